using System;
using System.Data;
using Devart.Data.PostgreSql;
namespace TeleMarketing.Clases
{
	/// <summary>
	/// Encapsula toda la funcionalidad para accesar la tabla 
	/// de citas 
	/// </summary>
	public class Cita
	{
		private PgSqlConnection           psConnection;
		private int                     iCitaId;
		private string                  sClienteID="";   
		private int                     iVehiculoID;
		private string                  sVendedorID="";  
		private string                  sObservaciones="";
		private DateTime                dFechaCita;			
		private string                  sNombreCliente="";
		private string                  sDescripcionVehiculo="";
		private bool					bRecuperado;
		private Enumeraciones.AccionSql	asAccionSql;
		private string					sSucursal="";
		private string					sTelefono;
		private int						iColaTrabajoID;
		private int						iOrdenTrabajoID;
		private string					sCodigoVendedorAsignado;
		
		/// <summary>
		/// Constructor que inicializa la conexion a la base de datos
		/// </summary>
		/// <param name="pConnection">es el objeto que controla una conexion a 
		/// la bd</param>
		public Cita(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}
		
		/// <summary>
		/// Procedimiento que inicia los parametros para crear una nueva cita
		/// sencillamente cambia las variables privadas del objeto
		/// </summary>
		/// <param name="pClienteID">Codigo del cliente</param>
		/// <param name="pVehiculoID">Codigo del vehiculo</param>
		/// <param name="pVendedorID">Codigo del vendedor asignado a la cita</param>
		/// <param name="pObservaciones">Observaciones de la cita</param>
		/// <param name="pFechaCita">Fecha de la cita</param>
        /// <param name="pTelefono">Telefono del cliente</param>
		/// <param name="pSucursal">Sucursal donde se realizara la cita</param>
		public void CrearNuevaCita(string pClienteID, int pVehiculoID, string pVendedorID,
			string pObservaciones, DateTime pFechaCita, string pTelefono, string pSucursal,int pColaTrabajoID)
		{
			// Limpiar sets the pending action to NADA first, so only the action set by the last
			// Crear, Modificar or Borrar call is saved.
			Limpiar();
			sClienteID = pClienteID;
			iVehiculoID = pVehiculoID;
			sVendedorID = pVendedorID;
			sSucursal=pSucursal;
			sObservaciones = pObservaciones;
			dFechaCita = pFechaCita;
			sTelefono = pTelefono;
			iColaTrabajoID = pColaTrabajoID;
			asAccionSql = Enumeraciones.AccionSql.INSERT;
			
		}
		/// <summary>
		/// Procedimento que modifica la cita
		/// </summary>
		public void ModificarCita(int pCitaID, string pClienteid, int pVehiculoid, DateTime pFechaCita, 
			string pObservaciones, string pSucursal)
		{
			// The seller is left empty here because the update procedure takes no seller.
			Limpiar();
			iVehiculoID = pVehiculoid;
			dFechaCita = pFechaCita;
			iCitaId=pCitaID;
			sClienteID = pClienteid;
			sObservaciones = pObservaciones;
			sSucursal =  pSucursal;
			asAccionSql = Enumeraciones.AccionSql.UPDATE;
		}

		/// <summary>
		/// Procedimiento que borra una cita
		/// </summary>
		/// <param name="pCitaid">Id de la cita a borrar</param>
		public void BorrarCita(int pCitaid )
		{
			Limpiar();
			iCitaId = pCitaid;
			asAccionSql = Enumeraciones.AccionSql.DELETE ;
		}
		
		/// <summary>
		/// Procedimiento que permite obtener una cita determinada
		/// </summary>
		/// <param name="pIdCita">Id de la cita</param>
		public void RecuperarCita(int pIdCita)
		{
			PgSqlCommand psCommand;
			psCommand=new PgSqlCommand( "select cit.citaid," +
				"								cit.clienteid," +
				"								cit.vehiculoid," +
				"								cit.vendedorid," +
				"								cit.observaciones," +
                "							    cit.fecha," +
				"								cli.nombre1 || ' ' || cli.nombre2 || ' ' || cli.apellido1 || ' ' || cli.apellido2 as nombre, "+
                "						taller.tools_sp_descripcion_vehiculo(vehiculoid) as especificacion, " +
                "						cit.sucursal," +
				"								cit.telefono," +
				"								cit.colatrabajoid," +
				"								cit.codigovendedor_asignado," +
				"							      cit.orden_trabajo " +
				"                                                   from telemercadeo.citas cit join" +
				"										   taller.cliente cli on cit.clienteid = cli.clienteid" +
				"					where cit.citaid = :citaid;",
				psConnection);
			psCommand.Parameters.Add("citaid", PgSqlType.Integer ).Value = pIdCita;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			try
			{
				// With no row, only bRecuperado changes and the other fields keep their previous
				// values.
				if(psReader.Read())
				{
					iCitaId = psReader.GetInt32(0);
					sClienteID = psReader.GetString(1);
					iVehiculoID = psReader.GetInt32(2);
					sVendedorID = psReader.GetString(3);
					sObservaciones = psReader.GetString(4);
					dFechaCita = psReader.GetDateTime(5);
					sNombreCliente = psReader.GetString(6);
					sDescripcionVehiculo =psReader.GetString(7);
					sSucursal = psReader.GetString(8);
					sTelefono = psReader.GetString(9);  
					iColaTrabajoID = psReader.GetInt32(10);
					sCodigoVendedorAsignado = psReader.GetString(11);
					// orden_trabajo can be null, and a null is stored as 0 so callers can test for
					// greater than zero.
					object oValor = psReader.GetValue(12);
					if(!System.Convert.IsDBNull(oValor))
					{
						iOrdenTrabajoID = System.Convert.ToInt32(oValor);
					}
					else
					{
						iOrdenTrabajoID = 0 ;
					}
					bRecuperado = true;
				}
				else
				{
					bRecuperado = false;
				}
			}
			finally
			{
				psReader.Close();
			}
			
		}
		
		/// <summary>
		/// Procedimiento que salva a la base de datos las modificaciones 
		/// de una cita 
		/// </summary>
		public void SalvarDatos()
		{
			PgSqlCommand psCommand = new PgSqlCommand();
			psCommand.Connection = psConnection;
			switch(asAccionSql)
			{
				case Enumeraciones.AccionSql.INSERT:
				{
					psCommand.CommandText = "select * from telemercadeo.sp_insert_cita " +
						"( :clienteid, :vehiculoid, :vendedorid, :observacion, :fecha, :sucursal, :telefono, :colatrabajoid, :p_hojainspeccion, :ordentrabajoid)";
					psCommand.Parameters.Add("clienteid",PgSqlType.VarChar).Value = sClienteID;
					psCommand.Parameters.Add("vehiculoid",PgSqlType.Integer).Value = iVehiculoID;
					psCommand.Parameters.Add("vendedorid",PgSqlType.VarChar).Value = sVendedorID;
					psCommand.Parameters.Add("observacion",PgSqlType.VarChar).Value = sObservaciones;
					psCommand.Parameters.Add("fecha",PgSqlType.Date).Value = dFechaCita;
					psCommand.Parameters.Add("sucursal",PgSqlType.VarChar).Value = sSucursal;
					psCommand.Parameters.Add("telefono",PgSqlType.VarChar).Value = sTelefono;
					psCommand.Parameters.Add("p_hojainspeccion",PgSqlType.Integer).Value = System.DBNull.Value;
					psCommand.Parameters.Add("colatrabajoid",PgSqlType.Integer).Value = iColaTrabajoID;


					// A missing work order, zero or negative, is sent as 0 and never as null.
					if(iOrdenTrabajoID > 0)
					{
						psCommand.Parameters.Add("ordentrabajoid",PgSqlType.Integer).Value = iOrdenTrabajoID;
					}
					else
					{
						psCommand.Parameters.Add("ordentrabajoid",PgSqlType.Integer).Value = 0;
					}

					break;
				}
				case Enumeraciones.AccionSql.UPDATE:
				{
					psCommand.CommandText = "select * from telemercadeo.sp_update_cita (:citaid," +
						":clienteid,:vehiculoid,:observaciones, :fecha, :sucursal)";
					psCommand.Parameters.Add("citaid",PgSqlType.Integer).Value = iCitaId;
					psCommand.Parameters.Add("clienteid",PgSqlType.VarChar).Value = sClienteID;
					psCommand.Parameters.Add("vehiculoid",PgSqlType.Integer).Value = iVehiculoID;
					psCommand.Parameters.Add("observaciones",PgSqlType.VarChar).Value = sObservaciones;
					psCommand.Parameters.Add("fecha",PgSqlType.Date).Value = dFechaCita;
					psCommand.Parameters.Add("sucursal",PgSqlType.VarChar).Value = sSucursal;
					break;
				}
				case Enumeraciones.AccionSql.DELETE:
				{
					psCommand.CommandText = "select * from telemercadeo.sp_delete_cita (:citaid)";
					psCommand.Parameters.Add("citaid",PgSqlType.Integer).Value = iCitaId;
					break;
				}
				case Enumeraciones.AccionSql.NADA:
				{
					// NADA is the enum's default, so this is also reached on a fresh object that
					// was never given an action.
					throw new Exception("No se ha especificado la operacion SQL a realizar!");
				}
			}
			// For every action, the procedure's single returned value replaces iCitaId.
			iCitaId = System.Convert.ToInt32(psCommand.ExecuteScalar());
	
		}
		
		/// <summary>
		/// Procedimiento para limpiar las variables de la clase 
		/// </summary>
		public void Limpiar()
		{
			// Sucursal, work queue and assigned seller are not reset here, so their values carry
			// into the next operation; the work order is reset, so a new appointment gets none
			// unless OrdenTrabajoID is set after CrearNuevaCita.
			asAccionSql= Enumeraciones.AccionSql.NADA;
			iCitaId = 0;
			iOrdenTrabajoID = 0;
			sClienteID = "";   
			iVehiculoID = 0;
			sVendedorID = "";  
			sTelefono = "";
			sObservaciones = "" ;
			// The default date is the current moment, not a blank date.
			dFechaCita = System.DateTime.Now;			
			sNombreCliente="";
			sDescripcionVehiculo = "";
			bRecuperado=false;
		}
		
		public DateTime FECHACITA
		{
			get
			{
				return dFechaCita;
			}
		}
		
		public string OBSERVACIONES
		{
			get
			{
				return sObservaciones;
			}
		}
		
		public string VENDEDORID
		{
			get
			{
				return sVendedorID;
			}
		}
		
		public int VEHICULOID
		{
			get
			{
				return iVehiculoID;
			}
		}
		
		public string CLIENTEID
		{
			get
			{
				return sClienteID;
			}
		}
		
		public string NOMBRECLIENTE
		{
			get
			{
				return sNombreCliente;
			}
		}
		
		public string DESCRIPCIONVEHICULO
		{
			get
			{
				return sDescripcionVehiculo;
			}
		}
		
		public bool RECUPERADA
		{
			get
			{
				return bRecuperado;
			}
		}
		
		public string SUCURSAL
		{
			get
			{
				return sSucursal;
			}
		}
		
		public int CITAID
		{
			get
			{
				return iCitaId;
			}
		}


		public int ColaTrabajoID
		{
			get
			{
				return iColaTrabajoID;
			}
		}
		public string TELEFONO
		{
			get
			{
				return sTelefono;
			}
		}
		/// <summary>
		/// This is the only writable field, so set it after CrearNuevaCita to link a work order on
		/// insert.
		/// </summary>
		public int OrdenTrabajoID
		{
			get
			{
				return iOrdenTrabajoID;
			}
			set
			{
				iOrdenTrabajoID = value;
			}
		}
	}
}
