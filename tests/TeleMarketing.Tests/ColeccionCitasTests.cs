/*
 * Creates four appointments, three on 6 May and one on 7 May. RecuperarCitas for the 6th and the
 * branch must return just those three, in creation order, each marked as recovered.
 */
using System;
using System.Linq;
using TeleMarketing.Clases;
using Xunit;

namespace TeleMarketing.Tests
{
	public class ColeccionCitasTests : PruebaBD
	{
		[Fact]
		public void CitasDeUnaFechaEnOrdenDeCitaId()
		{
			string sCliente = Nuevo(), sSucursal = Nuevo();
			int iVehiculo = ClienteConVehiculo(sCliente);
			// Each value is the day of the month, so the second appointment is the one that must
			// be left out.
			int[] aCitas = new[] { 6, 7, 6, 6 }.Select(iDia =>
			{
				Cita cita = new Cita(psConnection);
				cita.CrearNuevaCita(sCliente, iVehiculo, "V01", "", new DateTime(2030, 5, iDia), "", sSucursal, 0);
				cita.SalvarDatos();
				return cita.CITAID;
			}).ToArray();

			ColeccionCitas coleccion = new ColeccionCitas(psConnection);
			coleccion.RecuperarCitas(new DateTime(2030, 5, 6), sSucursal);
			Assert.Equal(new[] { aCitas[0], aCitas[2], aCitas[3] }, coleccion.CITASCOLECCION.Cast<Cita>().Select(c => c.CITAID));
			Assert.All(coleccion.CITASCOLECCION.Cast<Cita>(), c => Assert.True(c.RECUPERADA));
		}
	}
}
