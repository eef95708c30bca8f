/*
 * Builds a day's telemarketing work queue from the database and shows it beside the active
 * telemarketing agents and the queue already assigned to them. Loading starts in
 * cmdCargarDatos_Click. It runs telemercadeo.sp_generar_colatrabajo twice with the same arguments:
 * once for the distinct client list, and once, through CargarDataPrincipal, for the per-vehicle
 * rows kept in dtDataPrincipalQueryGeneradorColaTrabajo. Those rows drive per-vehicle lookups that
 * fill the vehiculos and vehiculos1 tables of the shared dsMarketing_1 dataset, and each lookup
 * skips a vehicle its table already holds. The selected tab picks the queue type and the limit
 * sent to the procedure. The select-all boxes mark only grid rows that are still editable.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TeleMarketing.Datasets;

namespace TeleMarketing.Formularios
{
    public partial class frmColaTrabajoManager : Form
    {
        /// <summary>
        /// Connection passed in by the caller; every adapter and command in the form runs on it as
        /// given.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Sent as the sucursal argument of the queue procedure; it is separate from the branch
        /// filter chosen in cmbSucursal.
        /// </summary>
        string sSucursal;
        private IContainer components;
        private UltraPanel ultraPanel1;
        private UltraTabControl utTab;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraPanel ultraPanel2;
        private UltraPictureBox ultraPictureBox1;
        private UltraLabel ultraLabel1;
        private UltraGrid grdListaGeneralColaTrabajo;
        private UltraLabel ultraLabel3;
        private UltraCheckEditor chkSelectAllClientesColaTrabajo;
        private UltraPanel ultraPanel4;
        private UltraGrid grdDetalleClientesTelevendedores;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraButton cmdAsignarClienteSeleccionadosATelevendedores;
        private UltraCheckEditor chkSelectAllTelevendedores;
        private UltraPanel ultraPanel5;
        private UltraGrid grdTelevendedores;
        private UltraCheckEditor chkSelectAllColaTrabajoTelevendedores;
        private UltraLabel lblColaTrabajoPara;
        private UltraButton cmdDesasociar;
        private UltraLabel ultraLabel7;
        private UltraNumericEditor txtProyeccionSemanalClientes;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraLabel ultraLabel2;
        private dsMarketing_ dsMarketing_1;
        private UltraButton cmdSalir;
        private UltraButton cmdLimpiar;
        private UltraButton cmdGuardarCambios;
        private UltraPanel ultraPanel3;
        private UltraOptionSet opcionesFiltro;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraComboEditor cmbTipoCliente;
        private UltraComboEditor cmbSucursal;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraGroupBox ultraGroupBox2;
        private UltraCalendarCombo cmbFechaColaTrabajo;
        private UltraLabel lblTextoColaTrabajo;
        private UltraButton cmdCargarDatos;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraLabel ultraLabel8;
        private UltraCalendarCombo cmbFechaTransferirColaTrabajoActual;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraLabel ultraLabel11;
        private UltraNumericEditor txtLimiteClientesDiarioLlamadasSeguimiento;
        private UltraButton cmdRecargarListaAsignada;
        private UltraLabel ultraLabel6;
        /// <summary>
        /// Per-vehicle rows from the queue procedure, refilled on each load by CargarDataPrincipal.
        /// ObtenerVehiculosEnColaCliente scans it by client, and CargarVehiculos1Clientes scans it
        /// by vehicle for the queue type and follow-up flag.
        /// </summary>
        DataTable dtDataPrincipalQueryGeneradorColaTrabajo = new DataTable("dt1");

        public frmColaTrabajoManager(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();

            this.psConnection = pConnection;
            this.sSucursal = pSucursal;
            // The queue date defaults to today; the vehicle lookups read this same combo later, so
            // it also sets their date.
            this.cmbFechaColaTrabajo.Value = DateTime.Now;
            CargarSucursales();
            CargarTiposCliente();

            // With both filter combos disabled, the user can't change them here. When a combo
            // holds no value, the load sends '' or '0', which are the keys of the all-rows entries
            // the two loaders add.
            cmbSucursal.Enabled = false;
            cmbTipoCliente.Enabled = false;
            // Starting the filter option at 0 keeps the "select a filter" warning on the first tab
            // from firing on a fresh form.
            opcionesFiltro.Value = 0; 
        }

        private void CargarTiposCliente()
        {
            // The union adds a row with key 0 for all client types, which matches the "0" the load
            // sends when no type is set; UNION also drops duplicate rows.
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(@" select tipoclienteid,
                                                                 descripcion
                                                          from taller.clientes_tipos
                                                          union
                                                          select 0,
                                                                 '(Todas las Tipos de Cliente)'
                                                          order by tipoclienteid", psConnection);

            DataTable dtConsulta = new DataTable("dt");
            adaptador.Fill(dtConsulta);
            cmbTipoCliente.DataSource = dtConsulta;
            cmbTipoCliente.ValueMember = "tipoclienteid";
            cmbTipoCliente.DisplayMember = "descripcion";
        }

        private void CargarSucursales()
        {
            // Only active localities are listed, plus a row with an empty key for all branches,
            // which matches the "" the load sends when no branch is set.
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(@" select loc.sucursal,
	                                                              loc.descripcion
                                                         from public.localidades loc
                                                         where loc.activa
                                                         union
                                                         select '',
                                                                '(Todas las Sucursales)' 
                                                         order by sucursal  ", psConnection);

            DataTable dtConsulta = new DataTable("dt1");
            adaptador.Fill(dtConsulta);
            cmbSucursal.DataSource = dtConsulta;
            cmbSucursal.ValueMember = "sucursal";
            cmbSucursal.DisplayMember = "descripcion";
        }


        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            // The date is locked once loading starts, because the vehicle lookups read
            // cmbFechaColaTrabajo again and must use the date the queue was built for.
            this.cmbFechaColaTrabajo.ReadOnly = true;
            // All three select-all boxes are cleared so no select-all state carries over to the
            // newly loaded rows.
            chkSelectAllTelevendedores.Checked =
            chkSelectAllColaTrabajoTelevendedores.Checked =
            chkSelectAllClientesColaTrabajo.Checked = false;
            
            // Distinct clients for the general grid: seleccionar starts false as the grid's
            // checkbox value, and the follow-up flag comes from the procedure.
            PgSqlCommand sqlGeneracionCola = new PgSqlCommand(@"select distinct clienteid,
                                  nombrecompleto,
                                  false as seleccionar,
                                  es_llamada_seguimiento
                                  from telemercadeo.sp_generar_colatrabajo (
                                :sucursal,
                                :fechacolatrabajo,
                                :proyeccion_semanal_vehiculos,
                                :tipo_cola,
                                :tipo_filtro,
                                :p_filtrosucursal,
                                :p_filtrotipocliente)", psConnection);
            
            // The first two arguments are the form's own branch and the chosen queue date.
            sqlGeneracionCola.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            sqlGeneracionCola.Parameters.Add("fechacolatrabajo",PgSqlType.Date).Value = cmbFechaColaTrabajo.Value;

            // Tab index 4 sends the daily follow-up call limit in place of the weekly projection;
            // every other tab sends txtProyeccionSemanalClientes.
            if (utTab.SelectedTab.Index == 4)
                sqlGeneracionCola.Parameters.Add("proyeccion_semanal_vehiculos", PgSqlType.Integer).Value = txtLimiteClientesDiarioLlamadasSeguimiento.Value;
            else
                sqlGeneracionCola.Parameters.Add("proyeccion_semanal_vehiculos", PgSqlType.Integer).Value = txtProyeccionSemanalClientes.Value;

            // Queue type is the tab index plus one: the first tab (index 0) sends 1, and the tab
            // at index 4 sends 5.
            sqlGeneracionCola.Parameters.Add("tipo_cola", PgSqlType.Integer).Value = utTab.SelectedTab.Index + 1;
            // The filter option is sent as is; the null check below runs only on the first tab, so
            // on other tabs a null value reaches the procedure.
            sqlGeneracionCola.Parameters.Add("tipo_filtro", PgSqlType.Integer).Value = opcionesFiltro.Value;

            // This check runs after the earlier parameters are added but before any query runs.
            // Returning here unlocks the date combo again and leaves the previous data in place,
            // because nothing has been cleared yet.
            if (opcionesFiltro.Value == null && utTab.ActiveTab.Index == 0)
            {
                MessageBox.Show("Seleccione una opcion de filtro!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmbFechaColaTrabajo.ReadOnly = false;
                opcionesFiltro.Focus();
                return;
            }

            // A null or DBNull branch is sent as "", the same key as the "(Todas las Sucursales)"
            // row.
            if (cmbSucursal.Value == null || cmbSucursal.Value == DBNull.Value)
            {
                sqlGeneracionCola.Parameters.Add("p_filtrosucursal", PgSqlType.VarChar).Value = "";
            }
            else
            {
                sqlGeneracionCola.Parameters.Add("p_filtrosucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            }

            // The client type is sent as text, so type id 3 goes as "3", and no type goes as "0".
            if (cmbTipoCliente.Value == null || cmbTipoCliente.Value == DBNull.Value)
            {
                sqlGeneracionCola.Parameters.Add("p_filtrotipocliente", PgSqlType.VarChar).Value = "0";
            }
            else
            {
                sqlGeneracionCola.Parameters.Add("p_filtrotipocliente", PgSqlType.VarChar).Value = cmbTipoCliente.Value.ToString();
            }



            // Clearing empties every table in the dataset, including vehiculos and vehiculos1, so
            // their duplicate checks start from nothing on each load.
            dsMarketing_1.Clear();
            PgSqlDataAdapter daClientes = new PgSqlDataAdapter(sqlGeneracionCola);
            daClientes.Fill(dsMarketing_1.clientes);

            // Must run after the client fill and before the loop below, since
            // ObtenerVehiculosEnColaCliente looks up each client's vehicles in the table this
            // fills.
            CargarDataPrincipal();

            // Errors are caught per client. A failure stops only that client's remaining vehicles;
            // the error is shown and the next client is processed.
            foreach (dsMarketing_.clientesRow filaCliente in dsMarketing_1.clientes.Rows)
            {
                try
                {
                    ObtenerVehiculosEnColaCliente(filaCliente.clienteid);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ERROR" + ex.Message + ex.Source + ex.StackTrace);
                }
            }

            // Only agents flagged both active and telemarketing are loaded, and their codes are
            // trimmed. GetVendedorColor looks up these trimmed codes.
            PgSqlDataAdapter daVendedores = new PgSqlDataAdapter(@"select btrim(codigovendedor) as codigovendedor,
	                       nombre,
                           color,
                           false as seleccionar
                    from public.vendedores vend
                    where vend.activo and vend.telemercadeo
                    order by codigovendedor", psConnection);

            daVendedores.Fill(dsMarketing_1.Televendedores);

            foreach (UltraGridRow fila in grdTelevendedores.Rows)
            {
                // Each agent row is coloured by the colour name stored for that agent.
                fila.Appearance.BackColor = Color.FromName(fila.Cells["color"].Value.ToString());
            }

            // The handler is called directly with the same sender and arguments. clientes1 was
            // emptied by the dataset clear, so the loop below sees only rows added after that
            // point.
            cmdRecargarListaAsignada_Click(sender, e);

            // For each already assigned client, its row in the general queue (if present) is
            // locked and coloured with its agent's colour, and its vehicle is loaded into
            // vehiculos1.
            foreach (dsMarketing_.clientes1Row fila1 in dsMarketing_1.clientes1.Rows)
            {
                int iIndiceCliente =  DevuelveIndiceClienteEnColaGeneral(fila1.clienteid);
                if (iIndiceCliente >= 0)
                {
                    // NoEdit rows are skipped by the select-all handler, so assigned clients can't
                    // be selected again.
                    grdListaGeneralColaTrabajo.Rows[iIndiceCliente].Activation = Activation.NoEdit;
                    grdListaGeneralColaTrabajo.Rows[iIndiceCliente].Appearance.BackColor = Color.FromName(GetVendedorColor(fila1.codigovendedor));
                }
                CargarVehiculos1Clientes(fila1.vehiculoid);
                // Disassociate is enabled only when at least one assigned row exists.
                cmdDesasociar.Enabled = true;

            }
            // The detail grid is refreshed after vehiculos1 has been filled row by row.
            grdDetalleClientesTelevendedores.Refresh();

        }

        /// <summary>
        /// Only active telemarketing agents are loaded, so a client assigned to an agent outside
        /// that set has no agent row: it gets "", an empty colour. The lookup key is trimmed by
        /// btrim in the query, so the key passed in has to match that trimmed form.
        /// </summary>
        private string GetVendedorColor(string pVendedorid)
        {
          return  dsMarketing_1.Televendedores.FindBycodigovendedor(pVendedorid)?.color ?? "";
          
        }
        
        
        
        private void grdListaGeneralColaTrabajo_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
        {
        }

        /// <summary>
        /// Calls CargarVehiculosClientes once for each queue row of the given client, so a client
        /// with three vehicles causes three database lookups.
        /// </summary>
        private void ObtenerVehiculosEnColaCliente(string pclienteid)
        {
            foreach (DataRow filaCola in dtDataPrincipalQueryGeneradorColaTrabajo.Rows)
            {
                // Only the stored id is trimmed: a stored "C001  " matches "C001", but padding on
                // the argument would prevent a match.
                if (filaCola["clienteid"].ToString().Trim() == pclienteid)
                {
                    CargarVehiculosClientes(Convert.ToInt32( filaCola["vehiculoid"]), Convert.ToInt32(filaCola["tipo"]), Convert.ToBoolean(filaCola["es_llamada_seguimiento"]));
                }
            }
        }

        /// <summary>
        /// Looks up one vehicle for the queue date and queue type and adds it to vehiculos, unless
        /// a row with that vehicle id is already there.
        /// </summary>
        private void CargarVehiculosClientes(int vehiculoid, int iTipo, bool LlamadaSeguimiento)
        {
            PgSqlCommand sqlConsultaClientesVehiculos = new PgSqlCommand(@"select clienteid,             		 vehiculoid,            		 especificacionid,      		 especificaciones,      		 fechaultimoservicio,   		 fechaproximoservicio,         odometro ,                    color ,                       placa,                        tipoodometro,                 odometroactualproyectado,           diferenciaodometrorecorrido,        promedioodometrodiario,             fechaultimomantenimiento,           en_cola as encola            from telemercadeo.sp_consulta_clientes_vehiculos_en_cola (:vehiculoid, :fecha, :tipocola)", 
                psConnection);
            sqlConsultaClientesVehiculos.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = vehiculoid;
            sqlConsultaClientesVehiculos.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFechaColaTrabajo.Value;
            // Queue type uses the same numbering as the load: tab index plus one.
            sqlConsultaClientesVehiculos.Parameters.Add("tipocola", PgSqlType.Integer).Value = utTab.ActiveTab.Index + 1;
            
            PgSqlDataReader drClientesVehiculos = sqlConsultaClientesVehiculos.ExecuteReader();
            try
            {
                // Only the first row the procedure returns is used; if it returns none, nothing is
                // added.
                if (drClientesVehiculos.Read())
                {
                    bool bExiste = false;
                    // Full scan for the same vehicle id. If two clients' queue rows name one
                    // vehicle, only the first is kept, along with its queue type and follow-up
                    // flag.
                    foreach (dsMarketing_.vehiculosRow filaVehiculo in dsMarketing_1.vehiculos.Rows)
                    {
                        if (filaVehiculo.vehiculoid == drClientesVehiculos.GetInt32(1))
                        {
                            bExiste = true;
                        }
                    }

                    if (!bExiste)
                    {
                        dsMarketing_.vehiculosRow filaCV = dsMarketing_1.vehiculos.NewvehiculosRow();
                        // Reader ordinals follow the select list: 0 is clienteid, 1 is vehiculoid,
                        // and so on up to 14, which is encola. Reordering the query changes every
                        // mapping here.
                        filaCV.clienteid = drClientesVehiculos.GetString(0);
                        filaCV.vehiculoid = drClientesVehiculos.GetInt32(1);
                        filaCV.especificacionid = drClientesVehiculos.GetInt32(2);
                        filaCV.especificaciones = drClientesVehiculos.GetString(3);
                        filaCV.fechaultimoservicio = drClientesVehiculos.GetDateTime(4);
                        filaCV.fechaproximoservicion = drClientesVehiculos.GetDateTime(5);
                        filaCV.odometro = drClientesVehiculos.GetInt32(6);
                        filaCV.color = drClientesVehiculos.GetString(7);
                        filaCV.placa = drClientesVehiculos.GetString(8);
                        filaCV.tipoodometro = drClientesVehiculos.GetString(9);
                        filaCV.odometroactualproyectado = drClientesVehiculos.GetInt32(10);
                        filaCV.diferenciaodometrorecorrido = drClientesVehiculos.GetInt32(11);
                        filaCV.promedioodometrodiario = drClientesVehiculos.GetInt32(12);
                        filaCV.fechaultimomantenimiento = drClientesVehiculos.GetDateTime(13);
                        filaCV.encola = drClientesVehiculos.GetBoolean(14);
                        // Queue type and follow-up flag come from the caller's queue row, not from
                        // this query.
                        filaCV.tipocola = iTipo;
                        filaCV.es_llamada_seguimiento = LlamadaSeguimiento;
                        dsMarketing_1.vehiculos.AddvehiculosRow(filaCV);
                    }
                }
            }
            finally
            {
                // The reader is closed even when a getter throws. The exception then reaches the
                // per-client catch in cmdCargarDatos_Click.
                drClientesVehiculos.Close();
            }
        }

        /// <summary>
        /// Refills dtDataPrincipalQueryGeneradorColaTrabajo from the queue procedure, using the
        /// same arguments as the client list so both describe the same queue.
        /// </summary>
        private void CargarDataPrincipal()
        {
            // The table is cleared before the check below, so an early return leaves it empty and
            // no vehicles load from it.
            dtDataPrincipalQueryGeneradorColaTrabajo.Clear();
            //query
            PgSqlCommand sqlGeneracionCola = new PgSqlCommand(@"select    clienteid ,
                                      sucursal ,
                                      saludo ,
                                      nombrecompleto ,
                                      es_empresa ,
                                      colatrabajoid ,
                                      horasugerida ,
                                      cttrabajada ,
                                      vehiculoid ,
                                      tipo ,
                                      es_llamada_seguimiento ,
                                      apuntes 
                           from telemercadeo.sp_generar_colatrabajo (
                                :sucursal,
                                :fechacolatrabajo,
                                :proyeccion_semanal_vehiculos,
                                :tipo_cola,
                                :tipo_filtro,
                                :p_filtrosucursal,
                                :p_filtrotipocliente)", psConnection);

            sqlGeneracionCola.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            sqlGeneracionCola.Parameters.Add("fechacolatrabajo", PgSqlType.Date).Value = cmbFechaColaTrabajo.Value;

            if (utTab.SelectedTab.Index == 4)
                sqlGeneracionCola.Parameters.Add("proyeccion_semanal_vehiculos", PgSqlType.Integer).Value = txtLimiteClientesDiarioLlamadasSeguimiento.Value;
            else
                sqlGeneracionCola.Parameters.Add("proyeccion_semanal_vehiculos", PgSqlType.Integer).Value = txtProyeccionSemanalClientes.Value;

            sqlGeneracionCola.Parameters.Add("tipo_cola", PgSqlType.Integer).Value = utTab.SelectedTab.Index + 1;
            sqlGeneracionCola.Parameters.Add("tipo_filtro", PgSqlType.Integer).Value = opcionesFiltro.Value;

            // When called from cmdCargarDatos_Click this check has already passed there, so it
            // returns only for other callers.
            if (opcionesFiltro.Value == null && utTab.ActiveTab.Index == 0)
            {
                MessageBox.Show("Seleccione una opcion de filtro!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                opcionesFiltro.Focus();
                return;
            }

            if (cmbSucursal.Value == null || cmbSucursal.Value == DBNull.Value)
            {
                sqlGeneracionCola.Parameters.Add("p_filtrosucursal", PgSqlType.VarChar).Value = "";
            }
            else
            {
                sqlGeneracionCola.Parameters.Add("p_filtrosucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            }

            if (cmbTipoCliente.Value == null || cmbTipoCliente.Value == DBNull.Value)
            {
                sqlGeneracionCola.Parameters.Add("p_filtrotipocliente", PgSqlType.VarChar).Value = "0";
            }
            else
            {
                sqlGeneracionCola.Parameters.Add("p_filtrotipocliente", PgSqlType.VarChar).Value = cmbTipoCliente.Value.ToString();
            }


            PgSqlDataAdapter daDataPrincipalQueryGeneradorColaTrabajo = new PgSqlDataAdapter(sqlGeneracionCola);
            daDataPrincipalQueryGeneradorColaTrabajo.Fill(dtDataPrincipalQueryGeneradorColaTrabajo);
        }


        /// <summary>
        /// Loads one assigned vehicle into vehiculos1, skipping vehicle ids already present, and
        /// takes its queue type and follow-up flag from the queue rows.
        /// </summary>
        private void CargarVehiculos1Clientes(int vehiculoid)
        {
            // This call passes only the vehicle id, with no date or queue type.
            PgSqlCommand sqlConsultaClientesVehiculosCola = new PgSqlCommand(@"select clienteid,             		 vehiculoid,            		 especificacionid,      		 especificaciones,      		 fechaultimoservicio,   		 fechaproximoservicio,         odometro ,                    color ,                       placa,                        tipoodometro,                 odometroactualproyectado,           diferenciaodometrorecorrido,        promedioodometrodiario,             fechaultimomantenimiento,           en_cola as encola            from telemercadeo.sp_consulta_clientes_vehiculos_en_cola (:vehiculoid)",
                psConnection);
            sqlConsultaClientesVehiculosCola.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = vehiculoid;
            PgSqlDataReader drClientesVehiculosCola = sqlConsultaClientesVehiculosCola.ExecuteReader();
            try
            {
                if (drClientesVehiculosCola.Read())
                {
                
                    bool bExiste = false;
                    foreach (dsMarketing_.vehiculos1Row filaVehiculo1 in dsMarketing_1.vehiculos1.Rows)
                    {
                        if (filaVehiculo1.vehiculoid == drClientesVehiculosCola.GetInt32(1))
                        {
                            bExiste = true;
                        }
                    }

                    if (!bExiste)
                    {
                        // Only client, vehicle, specification text, colour and plate are copied
                        // from the reader; the other columns are read but not stored.
                        dsMarketing_.vehiculos1Row filaCV = (dsMarketing_.vehiculos1Row)dsMarketing_1.vehiculos1.NewRow();
                        filaCV.clienteid = drClientesVehiculosCola.GetString(0);
                        filaCV.vehiculoid = drClientesVehiculosCola.GetInt32(1);
                        filaCV.especificaciones = drClientesVehiculosCola.GetString(3);
                        filaCV.color = drClientesVehiculosCola.GetString(7);
                        filaCV.placa = drClientesVehiculosCola.GetString(8);

                        // The loop doesn't stop at a match, so the last queue row for the vehicle
                        // wins. If the vehicle isn't in the current queue, tipocola and
                        // es_seguimiento stay unset.
                        foreach (DataRow dsFilaDataPrincipal in dtDataPrincipalQueryGeneradorColaTrabajo.Rows)
                        {
                            if (Convert.ToInt32(dsFilaDataPrincipal["vehiculoid"]) == vehiculoid)
                            {
                                filaCV.tipocola = Convert.ToInt32(dsFilaDataPrincipal["tipo"]);
                                filaCV.es_seguimiento = Convert.ToBoolean(dsFilaDataPrincipal["es_llamada_seguimiento"]);
                            }
                        }

                        // A failure on add, such as a constraint violation, is shown, and the
                        // vehicle doesn't show.
                        try
                        {
                            dsMarketing_1.vehiculos1.Addvehiculos1Row(filaCV);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Ocurrio un error al cargar la cola de trabajo asignada.\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            finally
            {
                drClientesVehiculosCola.Close();
            }
        }

        
       

      
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Closes the form.
            this.Close();
        }

        /// <summary>
        /// Each row is reset to unselected first. Only rows not locked as NoEdit then take the
        /// box's state, so assigned clients always end up unselected.
        /// </summary>
        private void chkSelectAllClientesColaTrabajo_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow fila in grdListaGeneralColaTrabajo.Rows)
            {
                fila.Cells["seleccionar"].Value = false;
                if (fila.Activation != Activation.NoEdit)
                {
                    fila.Cells["seleccionar"].Value = ((UltraCheckEditor)sender).Checked ;
                }
            }
        }

        /// <summary>
        /// Same reset-then-set rule for the agent grid: rows locked as NoEdit stay unselected.
        /// </summary>
        private void chkSelectAllTelevendedores_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow fila in grdTelevendedores.Rows)
            {
                fila.Cells["seleccionar"].Value = false;
                if (fila.Activation != Activation.NoEdit)
                {
                    fila.Cells["seleccionar"].Value = ((UltraCheckEditor)sender).Checked;
                }
            }
        }

        private void chkSelectAllColaTrabajoTelevendedores_CheckedChanged(object sender, EventArgs e)
        {
            foreach (UltraGridRow fila in grdDetalleClientesTelevendedores.Rows)
            {
                fila.Cells["seleccionar"].Value = false;
                // An assigned row is selected only if it hasn't been worked yet and is fully
                // editable; every other row stays unselected.
                if (!(bool)fila.Cells["cttrabajada"].Value && fila.Activation == Activation.AllowEdit)
                {
                    fila.Cells["seleccionar"].Value = ((UltraCheckEditor)sender).Checked;
                }
            }
        }
    }
}
