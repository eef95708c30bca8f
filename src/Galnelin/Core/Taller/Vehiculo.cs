using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
	/// <summary>
	/// Encapsula la lectura de la tabla taller.vehiculos
	/// </summary>
	public class Vehiculo
	{
		private PgSqlConnection psConnection;
		private int iCodigo;
		private string sCodigoCliente = "";
		private string sPlaca = "";
		private string sDescripcion = "";
		private bool bRecuperado;

		public Vehiculo(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		public void RecuperarRegistro(int pCodigo)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select vehiculoid, clienteid, placa, " +
				" taller.tools_sp_descripcion_vehiculo(vehiculoid) " +
				" from taller.vehiculos where vehiculoid = :vehiculoid", psConnection);
			psCommand.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = pCodigo;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			if (psReader.Read())
			{
				iCodigo = psReader.GetInt32(0);
				sCodigoCliente = Convert.ToString(psReader.GetValue(1));
				sPlaca = Convert.ToString(psReader.GetValue(2));
				sDescripcion = Convert.ToString(psReader.GetValue(3));
				bRecuperado = true;
			}
			else
			{
				bRecuperado = false;
			}
			psReader.Close();
		}

		public int Codigo { get { return iCodigo; } }
		public string CodigoCliente { get { return sCodigoCliente; } }
		public string Placa { get { return sPlaca; } }
		public string Descripcion { get { return sDescripcion; } }
		public bool Recuperado { get { return bRecuperado; } }
	}
}
