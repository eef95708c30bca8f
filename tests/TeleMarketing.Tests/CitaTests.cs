/*
 * Tests Cita against the database. Each test creates an appointment with CrearNuevaCita and
 * SalvarDatos and reads it back with RecuperarCita, or changes or deletes it first, then checks
 * what was stored. The client, branch and vehicle live in instance fields, so each test builds its
 * own client.
 */
using System;
using TeleMarketing.Clases;
using Xunit;

namespace TeleMarketing.Tests
{
	public class CitaTests : PruebaBD
	{
		/// <summary>
		/// xUnit creates a new instance for every test, so these initializers and the constructor
		/// run again for each one.
		/// </summary>
		private string sCliente = Nuevo(), sSucursal = Nuevo();
		private int iVehiculo;

		public CitaTests() { iVehiculo = ClienteConVehiculo(sCliente); }

		private int Insertar(int pOrdenTrabajo)
		{
			Cita cita = new Cita(psConnection);
			cita.CrearNuevaCita(sCliente, iVehiculo, "V01", "cambio de aceite", new DateTime(2030, 5, 6), "2222-3333", sSucursal, 15);
			// OrdenTrabajoID is set after CrearNuevaCita and before SalvarDatos, so the saved row
			// carries it. A value of 0 is the case with no order.
			cita.OrdenTrabajoID = pOrdenTrabajo;
			cita.SalvarDatos();
			return cita.CITAID;
		}

		private Cita Recuperar(int pCitaID)
		{
			Cita cita = new Cita(psConnection);
			cita.RecuperarCita(pCitaID);
			return cita;
		}

		[Fact]
		public void InsertaYRecuperaSinOrdenDeTrabajo()
		{
			int iCita = Insertar(0);
			Cita cita = Recuperar(iCita);
			Assert.True(cita.RECUPERADA);
			// The whole record is compared as one array. Phone comes after branch here, the
			// reverse of their order in the CrearNuevaCita call.
			Assert.Equal(new object[] { iCita, sCliente, iVehiculo, "V01", "cambio de aceite", new DateTime(2030, 5, 6), sSucursal, "2222-3333", 15, 0 },
				new object[] { cita.CITAID, cita.CLIENTEID, cita.VEHICULOID, cita.VENDEDORID, cita.OBSERVACIONES, cita.FECHACITA, cita.SUCURSAL, cita.TELEFONO, cita.ColaTrabajoID, cita.OrdenTrabajoID });
			Assert.Equal("Juan Carlos Perez Lopez", cita.NOMBRECLIENTE);
			Assert.Equal("Toyota Corolla 2015 ABC123", cita.DESCRIPCIONVEHICULO);
		}

		[Fact]
		public void InsertaYRecuperaConOrdenDeTrabajo()
		{
			Assert.Equal(4321, Recuperar(Insertar(4321)).OrdenTrabajoID);
		}

		[Fact]
		public void Modifica()
		{
			int iCita = Insertar(0);
			Cita cita = new Cita(psConnection);
			cita.ModificarCita(iCita, sCliente, iVehiculo, new DateTime(2030, 5, 8), "frenos", sSucursal);
			cita.SalvarDatos();
			Assert.Equal(iCita, cita.CITAID);
			cita = Recuperar(iCita);
			Assert.Equal(new DateTime(2030, 5, 8), cita.FECHACITA);
			Assert.Equal("frenos", cita.OBSERVACIONES);
		}

		[Fact]
		public void Borra()
		{
			int iCita = Insertar(0);
			Cita cita = new Cita(psConnection);
			cita.BorrarCita(iCita);
			cita.SalvarDatos();
			Assert.Equal(iCita, cita.CITAID);
			Assert.False(Recuperar(iCita).RECUPERADA);
		}

		[Fact]
		public void SinAccionDaError()
		{
			// Calling SalvarDatos without first choosing create, modify or delete must throw a
			// plain Exception with this message.
			Exception e = Assert.Throws<Exception>(() => new Cita(psConnection).SalvarDatos());
			Assert.Equal("No se ha especificado la operacion SQL a realizar!", e.Message);
		}
	}
}
