/*
 * Looks up one employee by code and later checks a password against the stored code.
 * CargarDatosEmpleado must run first, because the password check uses the code it saved. After a
 * failed lookup that code is still the previous one, or empty if no lookup ever succeeded.
 */
using System;
using Devart.Data.PostgreSql;

namespace Planillass.Clases
{
	/// <summary>
	/// Encapsula la lectura de planilla.empleados
	/// </summary>
	public class Empleado
	{
		private PgSqlConnection psConnection;
		private string sCodigoEmpleado = "";
		private bool bRecuperado;

		public Empleado(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		public void CargarDatosEmpleado(string pCodigoEmpleado)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select codigoempleado from planilla.empleados where codigoempleado = :codigoempleado", psConnection);
			psCommand.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = pCodigoEmpleado;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			if (psReader.Read())
			{
				sCodigoEmpleado = psReader.GetString(0);
				bRecuperado = true;
			}
			else
			{
				bRecuperado = false;
			}
			psReader.Close();
		}

		/// <summary>
		/// Compara la clave con la del empleado cargado (md5 en planilla.empleados.clave)
		/// </summary>
		public bool VerificarUsuarioClaveEmpleado(string pClave)
		{
			// The server hashes the given password with md5 inside the query. A count above zero
			// means both the code and the hash match.
			PgSqlCommand psCommand = new PgSqlCommand("select count(*) from planilla.empleados " +
				" where codigoempleado = :codigoempleado and clave = md5(:clave)", psConnection);
			psCommand.Parameters.Add("codigoempleado", PgSqlType.VarChar).Value = sCodigoEmpleado;
			psCommand.Parameters.Add("clave", PgSqlType.VarChar).Value = pClave;
			return Convert.ToInt32(psCommand.ExecuteScalar()) > 0;
		}

		public bool Recuperado { get { return bRecuperado; } }
	}
}
