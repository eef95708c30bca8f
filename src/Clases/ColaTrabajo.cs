using System;
using System.Data;
using Devart.Data.PostgreSql;
namespace TeleMarketing.Clases
{
	/// <summary>
	/// Summary description for ColaTrabajo.
	/// </summary>
	public class ColaTrabajo
	{
		private PgSqlConnection psConnection;
		private Enumeraciones.AccionSql asAccionSql;
		private string sVendedorID="";
		private string sCLienteID="";
		private string sSucursal="";
		private DateTime fFecha;
		private Object tsHoraSugerida;
		private int iColaTrabajoID ;
		private bool bRecuperado ;
		private decimal dMontoPromedioConsumo;
		private bool bEsProgramada;
		private bool bCtTrabajada;
		private int  iCodigoVehiculo ;
		private bool bEsllamadaSeguimiento ;
		private int iTipoCola;
		/// <summary>
		/// Constructor que inicializa la conexion a la base de datos
		/// </summary>
		/// <param name="pConnection">es el objeto que controla una conexion a la bd</param>
		public ColaTrabajo(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
            // Starting at "" means the non-scheduled insert sends an empty note rather than null
            // unless a caller sets one.
            Apuntes = "";
		}
		
		/// <summary>
		/// Procedimiento que agrega un nuevo registro
		/// </summary>
		/// <param name="pVendedorid">codigo del vendedor</param>
		/// <param name="pClienteID">codigo del cliente</param>
		/// <param name="pSucursal">sucursal de donde se esta llamando</param>
		/// <param name="pHoraSugerida">es la hora en la que se debe llamar este cliente, es sugerida</param>
		/// <param name="pFecha">Fecha en que se debe de llamar este cliente, puede ser futura o el dia actual</param>
		/// <param name="pEs_Programada">es una llamada programada por el sistema? o es una llamada que el Ejecutivo agendo de manera manual</param>
		public void AgregarRegistro(string pVendedorid, string pClienteID,string pSucursal,Object pHoraSugerida, DateTime pFecha, bool pEs_Programada ,
			int pCodigoVehiculo, int pTipoCola, bool pEsllamadaSeguimiento)
		{
			sVendedorID = pVendedorid;
			sCLienteID = pClienteID;
			tsHoraSugerida = pHoraSugerida;
			fFecha = pFecha;
			sSucursal= pSucursal;
			bEsProgramada = pEs_Programada;
			iCodigoVehiculo = pCodigoVehiculo;
			iTipoCola = pTipoCola;
			bEsllamadaSeguimiento = pEsllamadaSeguimiento;
			asAccionSql = Enumeraciones.AccionSql.INSERT;
		}
		
		/// <summary>
		/// Procedimiento que recupera un registro
		/// </summary>
		public void RecuperarRegistro(int pColaTrabajoID)
        {
			PgSqlCommand psCommand = new PgSqlCommand("select colatrabajoid," +
                                                        "			 vendedorid," +
                                                        "			 clienteid," +
                                                        "			 sucursal," +
                                                        "			 horasugerida," +
                                                        "			 fecha," +
                                                        "			 montopromedioconsumo,"+
                                                        "        cttrabajada,"+ 
                                                        "           vehiculoid,"+
                                                        "           tipocola, "+
                                                        "           es_llamada_seguimiento " +
					                                    "    from telemercadeo.colatrabajo where colatrabajoid = :colatrabajoid ",psConnection);
			psCommand.Parameters.Add("colatrabajoid",PgSqlType.Integer).Value = pColaTrabajoID;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			if(psReader.Read())
			{
				bRecuperado = true;
				iColaTrabajoID = psReader.GetInt32(0);
				sVendedorID = psReader.GetString(1);
				sCLienteID = psReader.GetString(2);
				sSucursal = psReader.GetString(3);	 
				// After a read, the suggested hour is held as a string, while SalvarDatos casts a
				// non-empty value to DateTime. A retrieved record therefore cannot be re-inserted
				// unchanged.
				tsHoraSugerida = psReader.GetTimeSpan(4).ToString();
				fFecha = psReader.GetDateTime(5);	
				// Columns are read out of order by index, so keep these indexes aligned with the
				// select list.
				iTipoCola = psReader.GetInt32(9);
				dMontoPromedioConsumo = psReader.GetDecimal(6);	
				bCtTrabajada = psReader.GetBoolean(7);
				iCodigoVehiculo = psReader.GetInt32(8);
				bEsllamadaSeguimiento = psReader.GetBoolean(10);
			}
			else
			{
				bRecuperado = false;
			}
			psReader.Close();
		}
		
		
		/// <summary>
		/// Procedimiento que guarda los cambios realizados a la cola de trabajo
		/// </summary>
		public void SalvarDatos()
		{
			PgSqlCommand psCommand = new PgSqlCommand();
			psCommand.Connection = psConnection;
			switch(asAccionSql)
			{
				case Enumeraciones.AccionSql.INSERT:
				{
					// Scheduled calls use a procedure with no apuntes argument. The apuntes
					// parameter is still added below for both procedures.
					if(!bEsProgramada)
					{
						psCommand.CommandText = "select * from telemercadeo.sp_insert_colatrabajo (:vendedorid,:clienteid,:sucursal,:hora,:fecha,:vehiculoid, :tipocola, :llamadaseguimiento, :apuntes)";
					}
					else
					{
						psCommand.CommandText = "select * from telemercadeo.sp_insert_colatrabajo_programada (:vendedorid,:clienteid,:sucursal,:hora,:fecha, :vehiculoid,  :tipocola, :llamadaseguimiento)";
					}
					psCommand.Parameters.Add("vendedorid",PgSqlType.VarChar).Value = sVendedorID;
					psCommand.Parameters.Add("clienteid",PgSqlType.VarChar).Value = sCLienteID;
					psCommand.Parameters.Add("sucursal",PgSqlType.VarChar).Value = sSucursal;
					psCommand.Parameters.Add("tipocola",PgSqlType.Integer).Value = iTipoCola;
					psCommand.Parameters.Add("llamadaseguimiento",PgSqlType.Boolean).Value = bEsllamadaSeguimiento;

                    psCommand.Parameters.Add("apuntes", PgSqlType.VarChar).Value = Apuntes;

					// Null, empty and DBNull are all sent as NULL.
					if(tsHoraSugerida==null || tsHoraSugerida.ToString()=="" || tsHoraSugerida==System.DBNull.Value)
					{
						psCommand.Parameters.Add("hora",PgSqlType.Time).Value = System.DBNull.Value;
					}
					else
					{
						// Any other value must be a DateTime, or the cast throws. Only its time of
						// day is sent.
						psCommand.Parameters.Add("hora",PgSqlType.Time).Value = ((DateTime) tsHoraSugerida).TimeOfDay;
					}

					psCommand.Parameters.Add("fecha",PgSqlType.Date).Value = fFecha;
					psCommand.Parameters.Add("vehiculoid",PgSqlType.Integer).Value = iCodigoVehiculo;
					
					
					break;
				}
				case Enumeraciones.AccionSql.UPDATE:
				{
					throw new Exception("No esta implementada la actualizacion de una cola de trabajo! ");
				}
				case Enumeraciones.AccionSql.DELETE:
				{
					throw new Exception("No esta implementado el borrado de una cola de trabajo! ");
				}
				case Enumeraciones.AccionSql.NADA:
				{
					throw new Exception("No se ha especificado una operacion a realizar! ");
				}
			}
			// The procedure's returned value becomes the new queue id.
			iColaTrabajoID = System.Convert.ToInt32(psCommand.ExecuteScalar());
		}
		
		public string Apuntes { get; set; }

		public int COLATRABAJOID
		{
			get
			{
				return iColaTrabajoID;
			}
		}
		
		public string VENDEDORID
		{
			get
			{
				return sVendedorID;
			}
		}
		
		public string CLIENTEID
		{
			get
			{
				return sCLienteID;
			}
		}
		
		public string SUCURSAL
		{
			get
			{
				return sSucursal;
			}
		}
		
		public Object HORASUGERIDA
		{
			get
			{
				return tsHoraSugerida;
			}
		}
		
		public DateTime FECHA
		{
			get
			{
				return fFecha;
			}
		}
		
		public decimal MONTOPROMEDIOCONSUMO
		{
			get
			{
				return dMontoPromedioConsumo;
			}
		}
		
		public bool RECUPERADO
		{
			get
			{
				return bRecuperado;
			}
		}

		public bool CtTrabajada
		{
			get
			{
				return bCtTrabajada;
			}
		}

		public int CodigoVehiculo
		{
			get
			{
				return iCodigoVehiculo;
			}
		}


		/// <summary>
		/// Es un valor utilizado para identificar que tipo de cola es, 
		/// aqui se puede determinar si la llamada es una llamada pendiente del dia anterior
		/// es postergada anterior o una llamada salida de la busqueda manual
		/// </summary>
		public int TipoCola
		{
			get
			{
				return iTipoCola;
			}
			set
			{
				iTipoCola =  value;
			}

		}

		public bool EsLlamadaSeguimiento
		{
			get
			{
				return bEsllamadaSeguimiento;
			}
		}


		public class EnumadoresColaTrabajo
		{
			/// <summary>
			/// These numbers are the values stored in tipocola, so changing them breaks existing
			/// rows.
			/// </summary>
			public enum TipoColaTrabajo
			{
				ColaTrabajoNormal = 1,
				ColaTrabajoLlamadasPendientesDiaAnterior = 2,
				ColaTrabajoLlamadasParaRecordatorioCitas = 3,
				ColaTrabajoPostergadasAutomaticaManual = 4,
				ColaTrabajoLlamadasSeguimiento = 5
			}
		}

	}
}
