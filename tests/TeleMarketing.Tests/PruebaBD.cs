using System;
using Devart.Data.PostgreSql;

namespace TeleMarketing.Tests
{
	/// <summary>
	/// Base de las pruebas: abre una conexion a la base de datos de prueba (TELEMARKETING_TEST_CONN, la pone tests/run-tests.sh)
	/// </summary>
	public abstract class PruebaBD : IDisposable
	{
		protected PgSqlConnection psConnection = new PgSqlConnection(Environment.GetEnvironmentVariable("TELEMARKETING_TEST_CONN"));

		/// <summary>Mono's null WebBrowser: disposing any browser (also a finalizer on the GC thread) leaves a browser that has not
		/// navigated yet without navigation; the windows of earlier tests are finalized here, before this test makes its own</summary>
		protected PruebaBD()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			psConnection.Open();
		}

		public void Dispose() { psConnection.Close(); }

		/// <summary>Codigo unico para las filas de cada prueba</summary>
		protected static string Nuevo() => Guid.NewGuid().ToString("N").Substring(0, 12);

		/// <summary>Ejecuta sql con los valores en :p0, :p1...; devuelve la primera columna</summary>
		protected object Sql(string pSql, params object[] pValores)
		{
			PgSqlCommand psCommand = new PgSqlCommand(pSql, psConnection);
			for (int i = 0; i < pValores.Length; i++)
				psCommand.Parameters.Add("p" + i, PgSqlType.VarChar).Value = pValores[i];
			return psCommand.ExecuteScalar();
		}

		/// <summary>Cliente Juan Carlos Perez Lopez con un Toyota Corolla 2015 ABC123; devuelve el id del vehiculo</summary>
		protected int ClienteConVehiculo(string pClienteID)
		{
			Sql("insert into taller.cliente (clienteid, nombre1, nombre2, apellido1, apellido2) values (:p0, 'Juan', 'Carlos', 'Perez', 'Lopez')", pClienteID);
			return Convert.ToInt32(Sql("insert into taller.vehiculos (clienteid, placa, marca, modelo, anio) values (:p0, 'ABC123', 'Toyota', 'Corolla', 2015) returning vehiculoid", pClienteID));
		}
	}
}
