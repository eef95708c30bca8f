/*
 * Reads the description of one branch from public.localidades by its code. RecuperarRegistro must
 * run before Descripcion is useful, since the value starts empty. Only the first matching row is
 * read.
 */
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
		private string sDescripcion = "";

		public Sucursal(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		public void RecuperarRegistro(string pSucursal)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select descripcion from public.localidades where sucursal = :sucursal", psConnection);
			psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			// Sin fila, la descripcion queda vacia
			sDescripcion = psReader.Read() ? psReader.GetString(0) : "";
			psReader.Close();
		}

		public string Descripcion { get { return sDescripcion; } }
	}
}
