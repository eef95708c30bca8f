using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
	/// <summary>
	/// Encapsula la lectura de public.localidades
	/// </summary>
	public class Sucursal
	{
		private PgSqlConnection psConnection;
		private string sCodigo = "";
		private string sDescripcion = "";
		private bool bRecuperado;

		public Sucursal(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		public void RecuperarRegistro(string pSucursal)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select sucursal, descripcion from public.localidades where sucursal = :sucursal", psConnection);
			psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			if (psReader.Read())
			{
				sCodigo = psReader.GetString(0);
				sDescripcion = psReader.GetString(1);
				bRecuperado = true;
			}
			else
			{
				bRecuperado = false;
			}
			psReader.Close();
		}

		public string Codigo { get { return sCodigo; } }
		public string Descripcion { get { return sDescripcion; } }
		public bool Recuperado { get { return bRecuperado; } }
	}
}
