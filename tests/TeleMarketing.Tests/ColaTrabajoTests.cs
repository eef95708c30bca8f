/*
 * Saves one work-queue entry with AgregarRegistro and SalvarDatos and reads it back with
 * RecuperarRegistro. It runs once as a manual entry with a time and once as a scheduled entry with
 * an empty time.
 */
using System;
using TeleMarketing.Clases;
using Xunit;

namespace TeleMarketing.Tests
{
	public class ColaTrabajoTests : PruebaBD
	{
		/// <summary>Manual (sp_insert_colatrabajo, con hora y apuntes) y programada (sp_insert_colatrabajo_programada, hora vacia = NULL)</summary>
		[Theory]
		[InlineData(false, "10:30:00", "llamar tarde")]
		[InlineData(true, "00:00:00", "")]
		public void InsertaYRecupera(bool pProgramada, string pHora, string pApuntes)
		{
			string sCliente = Nuevo();
			int iVehiculo = ClienteConVehiculo(sCliente);
			ColaTrabajo cola = new ColaTrabajo(psConnection) { Apuntes = "llamar tarde" };
			// The manual case passes a DateTime whose time comes back as "10:30:00". The scheduled
			// case passes an empty string and reads back "00:00:00".
			object oHora = pProgramada ? (object)"" : new DateTime(2000, 1, 1, 10, 30, 0);
			cola.AgregarRegistro("V01", sCliente, "S1", oHora, new DateTime(2030, 5, 6), pProgramada, iVehiculo, 2, true);
			cola.SalvarDatos();

			ColaTrabajo leida = new ColaTrabajo(psConnection);
			leida.RecuperarRegistro(cola.COLATRABAJOID);
			Assert.True(leida.RECUPERADO);
			Assert.Equal(new object[] { cola.COLATRABAJOID, "V01", sCliente, "S1", pHora, new DateTime(2030, 5, 6), 0m, false, iVehiculo, 2, true },
				new object[] { leida.COLATRABAJOID, leida.VENDEDORID, leida.CLIENTEID, leida.SUCURSAL, leida.HORASUGERIDA, leida.FECHA, leida.MONTOPROMEDIOCONSUMO, leida.CtTrabajada, leida.CodigoVehiculo, leida.TipoCola, leida.EsLlamadaSeguimiento });
			// Apuntes is "llamar tarde" in both runs, yet the scheduled row must store an empty
			// note. ToLower matches the PostgreSQL text form of the boolean.
			Assert.Equal($"{pProgramada} {pApuntes}".ToLower(), Sql("select es_programada || ' ' || apuntes from telemercadeo.colatrabajo where colatrabajoid = :p0", cola.COLATRABAJOID));
		}
	}
}
