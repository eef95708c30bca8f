/*
 * Reads the plate of one vehicle from taller.vehiculos by its id. Placa is empty until
 * RecuperarRegistro runs, and only the first returned row is read.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
	/// <summary>
	/// Encapsula la lectura de la tabla taller.vehiculos
	/// </summary>
	public class Vehiculo
	{
		private PgSqlConnection psConnection;
		private string sPlaca = "";

		public Vehiculo(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		public void RecuperarRegistro(int pCodigo)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select placa from taller.vehiculos where vehiculoid = :vehiculoid", psConnection);
			psCommand.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = pCodigo;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			// Sin fila, la placa queda vacia
			sPlaca = psReader.Read() ? psReader.GetString(0) : "";
			psReader.Close();
		}

		public string Placa { get { return sPlaca; } }
	}
}
