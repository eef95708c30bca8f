/*
 * Records a telemarketing log entry by calling the PostgreSQL function
 * telemercadeo.sp_insert_televentas_log. The entry holds the event, whether it starts or ends, the
 * seller, work queue, client and phone. The constructor only stores the connection and sets
 * "unset" defaults, so callers must fill Evento, TipoEvento and VendedorId before calling
 * RegistrarEntradaEnLog. That method checks the connection through Conexion.CargarConexion,
 * validates the fields, then runs the insert, reporting each failure in a CajasdeMensajes error
 * box.
 */
using Core.BarcodeReader;
using Infragistics.Win.Misc;
using System;
using System.Linq;

namespace TeleMarketing.Clases.LogClasses
{
    public class EntradaLog
    {
        #region VARIABLES PRIVADAS

        /// <summary>
        /// Passed by ref to CargarConexion, so that call may replace the connection before the
        /// command uses it.
        /// </summary>
        Devart.Data.PostgreSql.PgSqlConnection psConnection;
        
        #endregion
        #region CTOR
        public EntradaLog(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            psConnection = pConnection;
            // The Ninguno values act as "not set" markers that RegistrarEntradaEnLog refuses to
            // send.
            this.TipoEvento = EnumeradoresLog.LogTipoEvento.Ninguno;
            this.Evento = EnumeradoresLog.LogEventos.Ninguno;
            // Usuario is filled from the connection's user but is never sent as a parameter to the
            // log function.
            this.Usuario = psConnection.UserId;
            this.VendedorId = "";
            this.ColaTrabajoID = 0;
            this.Telefono = "";
            this.ClienteID = "";
        }
        #endregion
        #region PROPIEDADES
        public EnumeradoresLog.LogTipoEvento TipoEvento { get; set; }
        public EnumeradoresLog.LogEventos Evento { get; set; }
        public String VendedorId { get; set; }
        public string Usuario { get; set; }
        public int ColaTrabajoID { get; set; }
        public string ClienteID { get; set; }
        public string Telefono { get; set; }
        #endregion
        #region FUNCIONES PUBLICAS
        /// <summary>
        /// Returns true only when the command runs without an exception. The checks go in order:
        /// connection, Evento, TipoEvento, then VendedorId. Each failing path shows one message and
        /// falls through to false.
        /// </summary>
        public bool RegistrarEntradaEnLog()
        {
            if (Core.BarcodeReader.Conexion.CargarConexion(ref psConnection))
            {
                if (this.Evento != EnumeradoresLog.LogEventos.Ninguno)
                {
                    if (this.TipoEvento != EnumeradoresLog.LogTipoEvento.Ninguno)
                    {
                        // Only the empty string is rejected here, so a null VendedorId passes this
                        // check.
                        if (this.VendedorId != "")
                        {
                            Devart.Data.PostgreSql.PgSqlCommand psCommand = new Devart.Data.PostgreSql.PgSqlCommand("select * from telemercadeo.sp_insert_televentas_log ( :p_eventoid, :p_eventotipo, :p_vendedorid, :p_colatrabajoid, :p_clienteid,:p_telefono ) ", psConnection);
                            // Enum members go out as their int codes, e.g. Evento EsfuerzoContacto
                            // sends 2 and TipoEvento Fin also sends 2.
                            psCommand.Parameters.Add("p_eventoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.Evento;
                            psCommand.Parameters.Add("p_eventotipo", Devart.Data.PostgreSql.PgSqlType.Int).Value = this.TipoEvento;
                            psCommand.Parameters.Add("p_vendedorid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.VendedorId;
                            psCommand.Parameters.Add("p_colatrabajoid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.ColaTrabajoID;
                            psCommand.Parameters.Add("p_clienteid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.ClienteID;
                            psCommand.Parameters.Add("p_telefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = this.Telefono;
                            try
                            {
                                // Any rows the select returns are ignored; only success or an
                                // exception decides the result.
                                psCommand.ExecuteNonQuery();
                                return true;
                            }
                            catch (Exception e)
                            {
                                CajasdeMensajes.AvisoError("Ocurrio un error al postear el evento disparado" + e.Message);
                            }

                        }
                        else
                        { CajasdeMensajes.AvisoError("Seleccione o ingrese el televendedor."); }

                    }
                    else
                    {
                        CajasdeMensajes.AvisoError("No se selecciono el tipo de evento: Inicio ó Fin...");
                    }
                    
                }
                else
                {
                    CajasdeMensajes.AvisoError("No se selecciono el evento a registrar...");
                }

            }
            else
            {
                // A failed connection load shows its own message and skips all field validation.
                Core.BarcodeReader.CajasdeMensajes.ConexionLimitada();
                
            }

            return false;
        }



        #endregion
        
    }
}
