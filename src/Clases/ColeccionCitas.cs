using System;
using System.Collections;
using System.Data;
using Devart.Data.PostgreSql;
namespace TeleMarketing.Clases
{
	/// <summary>
	/// Coleccion de citas
	/// </summary>
	public class ColeccionCitas
	{
		private PgSqlConnection psConnection;
		private ArrayList alColeccionCitas;
		/// <summary>
		/// Constructor que inicializa la conexion a la base de datos
		/// </summary>
		/// <param name="pConnection">es el objeto que controla una conexion a la bd</param>
		public ColeccionCitas(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		/// <summary>
		/// Procedimiento que recupera todas las citas de una
		/// sucursal y en la fecha indicada 
		/// </summary>
		/// <param name="pFecha">Fecha de las citas a buscar</param>
		/// <param name="pSucursal">sucursal donde se realizaran las citas</param>
		public void RecuperarCitas(DateTime pFecha, string pSucursal)
		{
			PgSqlCommand psCommand;
			psCommand = new PgSqlCommand("select citaid from telemercadeo.citas where sucursal = :sucursal and " +
				"		fecha = :fecha order by citaid asc",psConnection);
			psCommand.Parameters.Add("fecha",PgSqlType.Date).Value = pFecha;
			psCommand.Parameters.Add("sucursal",PgSqlType.VarChar).Value = pSucursal;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			try
			{
				// A new list is built on every call, so earlier results are dropped, and a date with
				// no appointments yields an empty list.
				alColeccionCitas = new ArrayList();
				while(psReader.Read())
				{
					Cita cita = new Cita(psConnection);
					// Each id costs one more query through Cita.RecuperarCita. The list keeps
					// ascending citaid order.
					cita.RecuperarCita(psReader.GetInt32(0));				
					alColeccionCitas.Add(cita);
				}
			}
			finally
			{
				psReader.Close();
			}

		}

		public ArrayList CITASCOLECCION
		{
			get
			{
				return alColeccionCitas;
			}
		}
	}
}
