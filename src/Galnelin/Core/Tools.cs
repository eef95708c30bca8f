using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
	/// <summary>
	/// Herramientas generales
	/// </summary>
	public class Tools
	{
		/// <summary>
		/// Fecha y hora del servidor de base de datos
		/// </summary>
		public static DateTime Now(PgSqlConnection pConnection)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select localtimestamp", pConnection);
			return Convert.ToDateTime(psCommand.ExecuteScalar());
		}
	}
}
