/*
 * Main telesales window where a seller works a queue of workshop customers and logs their own
 * working state. The constructor fills the seller and branch boxes. Load sets the state to
 * available and loads the customer queue from a PostgreSQL set-returning function into the typed
 * dataset bound to the grid, then colors the rows. A customer's vehicle is fetched only when its
 * row is expanded. Making an appointment, changing state from the explorer bar and closing the
 * form each write log entries that close the state held in cmbEstadoActual before they open a new
 * one. Because of this, that combo's value is shared state that every handler reads. All queries
 * and child forms share the one connection passed to the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galnelin.Core;
using Galnelin.WorkShop;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using TeleMarketing.Clases;
using TeleMarketing.Clases.LogClasses;
using TeleMarketing.Datasets;

namespace TeleMarketing.Formularios
{
    /// <summary>
    /// Esta es la forma principal en la cual el teleoperador manejara todo lo referente a citas y demas.
    /// </summary>
    public partial class frmVentanaPrincipalTeleventas : Form
    {
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmVentanaPrincipalTeleventasAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVentanaPrincipalTeleventasUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmVentanaPrincipalTeleventasUnpinnedTabAreaTop;
        private Infragistics.Win.Misc.UltraButton cmdConcertarCita;
        private Infragistics.Win.Misc.UltraButton cmdRecargarDatos;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        /// <summary>
        /// Hidden picker; nothing in this class reads it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// Typed dataset bound to the grid: the clientes table feeds band 0, and the vehiculos
        /// table appears under each customer through the FK_vehiculos_clientes relation.
        /// </summary>
        private dsMarketing dsMarketing1;
        private Panel panel1;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox PictureLogo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox PictureLogoPequeño;
        /// <summary>
        /// Connection supplied by the caller and used by every query, log entry and child form
        /// here; the form never opens or closes it.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch code from the caller; it filters the queue query and goes to the appointment
        /// wizard, while sSucursalActiva is read from the grid row instead.
        /// </summary>
        private string sSucursal;
        private ToolTip ttHerramientasTips;
        /// <summary>
        /// Its trimmed Text is the seller id used in the queue query, in every log entry and in the
        /// update run on close.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoVendedor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombres;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreTienda;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroIdentidad;
        /// <summary>
        /// Hidden picker; nothing in this class reads it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker uColorPicker;
        /// <summary>
        /// Hosts the explorer bar of states in a pane docked on the right of the form.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager uDockManager;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar uExplorerBar;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;

        /// <summary>
        /// Customer queue grid; update, add and delete are disabled, so rows change only when data
        /// is reloaded.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdClientesAsignados;
        private Panel panel18;
        /// <summary>
        /// Legend swatch for the unworked queue only; PintarFilas does not read it, so those rows
        /// keep the grid's default back color.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Read-only swatch that doubles as the color source for worked rows in PintarFilas;
        /// changing its designer Color changes the painting.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorFilaTrabajadas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorFechaAnterior;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorProximaFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        /// <summary>
        /// Status bar whose back color follows the selected state; the second panel hosts
        /// cmbEstadoActual.
        /// </summary>
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbBarraEstado;
        /// <summary>
        /// Disabled combo with DataValues 1 to 7; its Value is the current state, and every "Fin"
        /// log entry reads it as the event being closed.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEstadoActual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        /// <summary>
        /// Read-only swatch that supplies the follow-up call row color in PintarFilas.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cmbColorLlamadaSeguimiento;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pConnection"></param>
        /// <param name="pSucursal"></param>
        /// <param name="pCodigoVendedor"></param>
        public frmVentanaPrincipalTeleventas(PgSqlConnection pConnection, string pSucursal, string pCodigoVendedor)
        {
            // Must run first so the text boxes exist before they are filled below.
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;

            //Datos del Vendedor
            var oVendedorasignado = new Vendedor(psConnection);
            // Loads the seller record by code; its fields fill the read-only boxes that the rest
            // of the form reads back.
            oVendedorasignado.RecuperarRegistro(pCodigoVendedor);
            var oSucursal = new Sucursal(psConnection);
            oSucursal.RecuperarRegistro(sSucursal);
            // From here on, this value rather than pCodigoVendedor identifies the seller, through
            // txtCodigoVendedor.Text.
            txtCodigoVendedor.Value = oVendedorasignado.CODIGOVENDEDOR;
            txtNombreTienda.Value = oSucursal.Descripcion;
            txtNumeroIdentidad.Value = oVendedorasignado.NUMEROIDENTIDAD;
            txtNombres.Value = oVendedorasignado.NOMBRE;
        }

        /// <summary>
        /// Cuando se cargue el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVentanaPrincipalTeleventas_Load(object sender, EventArgs e)
        {
            // Sets the starting state before any load, which fires ValueChanged to color the
            // status bar; the first "Fin" entry written later closes this state.
            cmbEstadoActual.Value = (int)EnumeradoresLog.LogEventos.Disponible;
            // Reuses the button handler so the first load and the manual reload follow the same
            // load-then-paint path.
            cmdRecargarDatos_Click(sender, e);
        }

        /// <summary>
        /// cuando se puleso sobre una fila del grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdClientesAsignados_DoubleClick(object sender, EventArgs e)
        {
            // Double-click is an alias for the Concertar Cita button.
            ConcertarCita();
        }

        /// <summary>
        /// cuando se inicializa el layout del grid de los clientes asignados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdClientesAsignados_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// cuando se hace click en el boton salir.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Triggers FormClosing, which may cancel the close if the log or the seller update
            // fails.
            Close();
        }

        /// <summary>
        /// Click en el boton cargar datos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRecargarDatos_Click(object sender, EventArgs e)
        {
            // Order matters: CargarDatosClientes clears and refills the dataset, and the rebuilt
            // rows have no color until PintarFilas runs.
            CargarDatosClientes();
            PintarFilas();
        }

        /// <summary>
        /// Metodo que se encarga de pintar cada una de las filas de la cola.
        /// </summary>
        private void PintarFilas()
        {
            // grid.Rows holds only the top-level customer rows, so vehicle rows are never painted.
            // Each row takes the first color that applies: worked, then follow-up call, then tipo
            // "2", then tipo "3". A worked follow-up row therefore gets ColorFilaTrabajadas
            // (NavajoWhite by default), and a row matching none keeps the default.
            foreach (UltraGridRow gridRowTemp in grdClientesAsignados.Rows)
            {
                if (Convert.ToBoolean(gridRowTemp.Cells["cttrabajada"].Value))
                {
                    gridRowTemp.Appearance.BackColor = ColorFilaTrabajadas.Color;
                    continue;
                }

                // The continue statements give this flag priority over tipo only when the row is
                // not yet worked.
                if (Convert.ToBoolean(gridRowTemp.Cells["es_llamada_seguimiento"].Value))
                {
                    gridRowTemp.Appearance.BackColor = cmbColorLlamadaSeguimiento.Color;
                    continue;
                }

                // tipo is a string column filled by GetString, so the comparison is against the
                // text "2" and not the number 2.
                if (gridRowTemp.Cells["tipo"].Value.ToString() == "2")
                {
                    gridRowTemp.Appearance.BackColor = ColorFechaAnterior.Color;
                    continue;
                }
                if (gridRowTemp.Cells["tipo"].Value.ToString() == "3")
                {
                    gridRowTemp.Appearance.BackColor = ColorProximaFecha.Color;
                }
            }
        }

        /// <summary>
        /// metodo para cargar los datos del grid sin vehiculos.
        /// </summary>
        private void CargarDatosClientes()
        {
            // The selected columns are read by ordinal below, so their order must stay aligned
            // with the AddclientesRow arguments.
            var cmdClientesTelemarketing =
                new PgSqlCommand("select clienteid, sucursal, saludo, nombrecompleto, es_empresa, colatrabajoid, horasugerida, cttrabajada, vehiculoid, tipo, es_llamada_seguimiento, apuntes from telemercadeo.sp_consulta_clientes_taller_en_cola(:sucursal, :vendedorid) ",
                                 psConnection);
            cmdClientesTelemarketing.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            // Seller code taken from the text box that the constructor filled.
            cmdClientesTelemarketing.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = txtCodigoVendedor.Text.Trim();
            // Clears both tables, so vehicles loaded on earlier expansions are dropped and fetched
            // again when a row is next expanded.
            dsMarketing1.Clear();
            // The reader is closed in finally so the shared connection is free for the next
            // command even if a read fails partway.
            PgSqlDataReader rLectura = cmdClientesTelemarketing.ExecuteReader();
            try
            {
                while (rLectura.Read())
                {
                    // Fourteen values for twelve selected columns: going by the grid band's column
                    // order, the literals false and true fill seleccionar and
                    // acepto_servicio_televentas, and apuntes (ordinal 11) comes last.
                    dsMarketing1.clientes.AddclientesRow(rLectura.GetString(0), rLectura.GetString(1), rLectura.GetString(2),
                                                         rLectura.GetString(3), rLectura.GetBoolean(4), rLectura.GetInt32(5),
                                                         rLectura.GetTimeSpan(6), rLectura.GetBoolean(7), rLectura.GetInt32(8),
                                                         rLectura.GetString(9), rLectura.GetBoolean(10),false, true, rLectura.GetString(11));
                }
            }
            finally
            {
                rLectura.Close();
            }
        }

        /// <summary>
        /// metodo para cargar los vehiculos.
        /// </summary>
        /// <param name="vehiculoid"></param>
        private void CargarVehiculosClientes(int vehiculoid)
        {
            // Fetches the vehicle for one vehiculoid; the query also lists encola under an alias
            // so it matches the dataset column name.
            var cmdVehiculosClientesTelemarketing =
                new PgSqlCommand(
                    "select clienteid,             " +
                    "\t\t vehiculoid,            " +
                    "\t\t especificacionid,      " +
                    "\t\t especificaciones,      " +
                    "\t\t fechaultimoservicio,   " +
                    "\t\t fechaproximoservicio,         " +
                    "odometro ,                    " +
                    "color ,                       " +
                    "placa,                        " +
                    "tipoodometro,                 " +
                    "odometroactualproyectado,           " +
                    "diferenciaodometrorecorrido,        " +
                    "promedioodometrodiario,             " +
                    "fechaultimomantenimiento,           " +
                    "en_cola as encola            " +
                    "from telemercadeo.sp_consulta_clientes_vehiculos_en_cola (:vehiculoid)",
                    psConnection);
            // The id comes from the customer row being expanded, so each customer shows at most
            // that one vehicle.
            cmdVehiculosClientesTelemarketing.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = vehiculoid;
            PgSqlDataReader rLectura2 = cmdVehiculosClientesTelemarketing.ExecuteReader();
            try
            {
                // Only the first result row is used; with no rows nothing is added and the
                // expanded customer shows no children.
                if (rLectura2.Read())
                {
                    bool vehiculoexiste = false;
                    // Linear scan so expanding the same customer again does not add the vehicle
                    // twice.
                    foreach (dsMarketing.vehiculosRow vehiculosRow in dsMarketing1.vehiculos.Rows)
                    {
                        if (vehiculosRow.vehiculoid == rLectura2.GetInt32(1))
                        {
                            vehiculoexiste = true;
                        }
                    }
                    if (!vehiculoexiste)
                    {
                        dsMarketing.vehiculosRow vehiculosRow = dsMarketing1.vehiculos.NewvehiculosRow();
                        // clienteid must equal the parent row's clienteid for the relation to show
                        // this vehicle under that customer.
                        vehiculosRow.clienteid = rLectura2.GetString(0);
                        vehiculosRow.vehiculoid = rLectura2.GetInt32(1);
                        vehiculosRow.especificacionid = rLectura2.GetInt32(2);
                        vehiculosRow.especificaciones = rLectura2.GetString(3);
                        vehiculosRow.fechaultimoservicio = rLectura2.GetDateTime(4);
                        vehiculosRow.fechaproximoservicio = rLectura2.GetDateTime(5);
                        vehiculosRow.odometro = rLectura2.GetInt32(6);
                        vehiculosRow.color = rLectura2.GetString(7);
                        vehiculosRow.placa = rLectura2.GetString(8);
                        vehiculosRow.tipoodometro = rLectura2.GetString(9);
                        vehiculosRow.odometroactualproyectado = rLectura2.GetInt32(10);
                        vehiculosRow.diferenciaodometrorecorrido = rLectura2.GetInt32(11);
                        vehiculosRow.promedioodometrodiario = rLectura2.GetInt32(12);
                        vehiculosRow.fechaultimomantenimiento = rLectura2.GetDateTime(13);
                        // tipocola and es_llamada_seguimiento are not selected, so those columns
                        // keep their defaults in the new row.
                        vehiculosRow.encola = rLectura2.GetBoolean(14);
                        dsMarketing1.vehiculos.AddvehiculosRow(vehiculosRow);
                    }
                }
            }
            finally
            {
                rLectura2.Close();
            }
        }

        /// <summary>
        /// Metodo que permite realizar una concertacion de cita.
        /// </summary>
        private void ConcertarCita()
        {
            // Without an active row there is nothing to work; this returns before the reload at
            // the end.
            if (grdClientesAsignados.ActiveRow == null)
            {
                MessageBox.Show("Debe escoger una fila", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Band 0 is a customer row carrying the queue columns; any other band is a vehicle row
            // whose queue data lives in its parent.
            if (grdClientesAsignados.ActiveRow.Band == grdClientesAsignados.DisplayLayout.Bands[0])
            {
                var oColaTrabajo = new ColaTrabajo(psConnection);
                // Reads the queue record again from the database instead of trusting the grid's
                // cttrabajada, which may be out of date.
                oColaTrabajo.RecuperarRegistro(Convert.ToInt32(grdClientesAsignados.ActiveRow.Cells["colatrabajoid"].Value));
                if (!oColaTrabajo.CtTrabajada)
                {
                    string sClienteID = grdClientesAsignados.ActiveRow.Cells["clienteid"].Value.ToString();
                    string sSucursalActiva = grdClientesAsignados.ActiveRow.Cells["sucursal"].Value.ToString();
                    var nColaTrabajoId = Convert.ToInt32(grdClientesAsignados.ActiveRow.Cells["colatrabajoid"].Value);


                    // Closes whatever state the combo shows, with an empty client id, before
                    // starting contact with this client.
                    var oEntradaLogFinDisponibilidad = new EntradaLog(psConnection)
                    {
                        VendedorId = txtCodigoVendedor.Text.Trim(),
                        TipoEvento = EnumeradoresLog.LogTipoEvento.Fin,
                        ClienteID = "",
                        Evento = (EnumeradoresLog.LogEventos) cmbEstadoActual.Value
                    };
                    // If this first entry fails, the method returns before writing anything else
                    // and skips the final reload.
                    if (!oEntradaLogFinDisponibilidad.RegistrarEntradaEnLog())
                    {
                        MessageBox.Show("No se pudo escribir en el log..Fin de Disponibilidad", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A failure here only warns; the wizard still opens, but the combo keeps the
                    // old state because it changes only on success.
                    var oEntradaLogEsfuerzoContacto = new EntradaLog(psConnection)
                    {
                        VendedorId = txtCodigoVendedor.Text.Trim(),
                        TipoEvento = EnumeradoresLog.LogTipoEvento.Inicio,
                        ClienteID = sClienteID,
                        ColaTrabajoID = nColaTrabajoId,
                        Evento = EnumeradoresLog.LogEventos.EsfuerzoContacto
                    };
                    if (!oEntradaLogEsfuerzoContacto.RegistrarEntradaEnLog())
                    {
                        MessageBox.Show("No se pudo escribir en el log...Inicio Esfuerzo de Contacto", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }else
                        cmbEstadoActual.Value = (int)EnumeradoresLog.LogEventos.EsfuerzoContacto;


                    // Passes the active grid row itself together with the queue type and follow-up
                    // flag of the record just read.
                    var asistenteCitas = new frmAsistenteParaCitas(psConnection, sClienteID, grdClientesAsignados.ActiveRow, sSucursal, txtCodigoVendedor.Text.Trim(), nColaTrabajoId, oColaTrabajo.TipoCola, oColaTrabajo.EsLlamadaSeguimiento);

                    if (asistenteCitas.ShowDialog(this) == DialogResult.OK)
                    {
                        // The customer maintenance form opens only when the wizard returns OK and
                        // reports contact; it gets this queue's type.
                        if (asistenteCitas.HuboContacto())
                            new frmMantenimientoClientesdeTaller(psConnection, sSucursalActiva, psConnection.UserId, true, sClienteID) { MostrarScriptTeleventas = true, TipoColaTrabajo = oColaTrabajo.TipoCola }.ShowDialog();
                    }

                    // Written whatever the wizard returned, so each contact effort that was opened
                    // is also closed. A full run logs Fin of the old state, Inicio
                    // EsfuerzoContacto, Fin EsfuerzoContacto and then Inicio PosLlamada.
                    var oEntradaLogFinEsfuerzoContacto = new EntradaLog(psConnection)
                    {
                        VendedorId = txtCodigoVendedor.Text.Trim(),
                        TipoEvento = EnumeradoresLog.LogTipoEvento.Fin,
                        ClienteID = sClienteID,
                        ColaTrabajoID = nColaTrabajoId,
                        Evento = EnumeradoresLog.LogEventos.EsfuerzoContacto
                    };
                    if (!oEntradaLogFinEsfuerzoContacto.RegistrarEntradaEnLog())
                    {
                        MessageBox.Show("No se pudo escribir en el log...Cerrar Esfuerzo de Contacto", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The seller stays in the after-call state until a state is picked in the
                    // explorer bar.
                    var oEntradaLogInicioPosllamada = new EntradaLog(psConnection)
                    {
                        VendedorId = txtCodigoVendedor.Text.Trim(),
                        TipoEvento = EnumeradoresLog.LogTipoEvento.Inicio,
                        ClienteID = sClienteID,
                        ColaTrabajoID = nColaTrabajoId,
                        Evento = EnumeradoresLog.LogEventos.PosLlamada
                    };
                    if (!oEntradaLogInicioPosllamada.RegistrarEntradaEnLog())
                    {
                        MessageBox.Show("No se pudo escribir en el log...Iniciar Posllamada", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }else
                        cmbEstadoActual.Value = (int)EnumeradoresLog.LogEventos.PosLlamada;
                }
                else
                {
                    // Repaints from current grid values only; fresh data arrives with the reload
                    // at the end of the method.
                    PintarFilas();
                    MessageBox.Show("Esta cola de trabajo ya fue trabajada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Vehicle-row path: the client id comes from the vehicle row, the queue from its
                // parent. This path writes no log entries and does not check HuboContacto.
                string sClienteID = grdClientesAsignados.ActiveRow.Cells["clienteid"].Value.ToString();
                var nColaTrabajoId = Convert.ToInt32(grdClientesAsignados.ActiveRow.ParentRow.Cells["colatrabajoid"].Value);
                string sSucursalActiva = grdClientesAsignados.ActiveRow.ParentRow.Cells["sucursal"].Value.ToString();
                var oColaTrabajo = new ColaTrabajo(psConnection);
                oColaTrabajo.RecuperarRegistro(nColaTrabajoId);
                if (!oColaTrabajo.CtTrabajada)
                {
                    var asistenteCitas = new frmAsistenteParaCitas(psConnection, sClienteID, grdClientesAsignados.ActiveRow.ParentRow, sSucursal, txtCodigoVendedor.Text.Trim(), nColaTrabajoId, oColaTrabajo.TipoCola, oColaTrabajo.EsLlamadaSeguimiento);

                    if (asistenteCitas.ShowDialog(this) == DialogResult.OK)
                    {
                        new frmMantenimientoClientesdeTaller(psConnection, sSucursalActiva, psConnection.UserId, true, sClienteID) { MostrarScriptTeleventas = true }.ShowDialog();
                    }
                }
                else
                {
                    PintarFilas();
                    MessageBox.Show("Esta cola de trabajo ya fue trabajada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Reloads and repaints after every path except the two early returns above.
            cmdRecargarDatos_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Click sobre el boton concertar cita.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdConcertarCita_Click(object sender, EventArgs e)
        {
            ConcertarCita();
        }

        /// <summary>
        /// Con F8 se posterga la cola de trabajo de la fila seleccionada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdClientesAsignados_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 works on either band because the queue is resolved from the customer row.
            if (e.KeyCode == Keys.F8 && grdClientesAsignados.ActiveRow != null)
            {
                // A vehicle row has no queue columns: its queue is the one of its customer row.
                var filaCola = grdClientesAsignados.ActiveRow.Band.Index == 0 ? grdClientesAsignados.ActiveRow : grdClientesAsignados.ActiveRow.ParentRow;
                var nColaTrabajoId = Convert.ToInt32(filaCola.Cells["colatrabajoid"].Value);
                var oColaTrabajo = new ColaTrabajo(psConnection);
                // Re-reads the queue from the database so a queue already worked elsewhere is not
                // postponed.
                oColaTrabajo.RecuperarRegistro(nColaTrabajoId);
                if (!oColaTrabajo.CtTrabajada)
                {
                    // The vehicle id comes from the customer row, the same row used for the queue
                    // id.
                    var postergarCola = new frmPostegarColaTrabajo(psConnection, nColaTrabajoId, Convert.ToInt32(filaCola.Cells["vehiculoid"].Value));
                    postergarCola.ShowDialog(this);
                    // Reloads whatever the dialog returned, then returns so the warning below is
                    // skipped.
                    cmdRecargarDatos_Click(sender, e);
                    return;
                }
                MessageBox.Show("Esta cola de trabajo ya fue trabajada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// cuando se va a expandir la fila del cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdClientesAsignados_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
        {
            try
            {
                // Loads the vehicle before the child band is drawn. A failure is reported with its
                // message, source and stack trace, and expansion is not cancelled.
                CargarVehiculosClientes(Convert.ToInt32(e.Row.Cells["vehiculoid"].Value));
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR" + ex.Message + ex.Source + ex.StackTrace);
            }
        }

        /// <summary>
        /// Empty handler attached to panel2's Paint event in the designer.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void ultraColorPicker2_ColorChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler attached to the grid's MouseHover event.
        /// </summary>
        private void grdClientesAsignados_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the balloon tooltip when no row is active, or when the queue row (the row itself
        /// or, for a vehicle, its parent) has tipo "1"; otherwise the tooltip is left as it is.
        /// </summary>
        private void grdClientesAsignados_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdClientesAsignados.ActiveRow == null)
            {
                ttHerramientasTips.Hide(this);
                return;
            }
            if (grdClientesAsignados.ActiveRow.Band.Index == 0)
            {
                if (grdClientesAsignados.ActiveRow.Cells["tipo"].Value.ToString() == "1")
                {
                    ttHerramientasTips.Hide(this);
                    return;
                }
            }
            else
            {
                if (grdClientesAsignados.ActiveRow.ParentRow.Cells["tipo"].Value.ToString() == "1")
                {
                    ttHerramientasTips.Hide(this);
                    return;
                }
            }
        }

        /// <summary>
        /// Closes the current state in the log and marks the seller disconnected, both inside one
        /// transaction; any failure cancels the close so the form stays open.
        /// </summary>
        private void frmVentanaPrincipalTeleventas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Built before the transaction starts, on the same shared connection the transaction
            // uses.
            var oEntradaLog = new EntradaLog(psConnection)
                                  {
                                      VendedorId = txtCodigoVendedor.Text.Trim(),
                                      TipoEvento = EnumeradoresLog.LogTipoEvento.Fin,
                                      ClienteID = "",
                                      Evento = (EnumeradoresLog.LogEventos)cmbEstadoActual.Value
                                  };

            PgSqlTransaction pgSqlTransaction = psConnection.BeginTransaction();
            try
            {

                if (!oEntradaLog.RegistrarEntradaEnLog())
                {
                    pgSqlTransaction.Rollback();
                    // Cancelling keeps the window open, so the seller can try to close again once
                    // the log write can succeed.
                    e.Cancel = true;
                    MessageBox.Show("No se pudo escribir en el log...", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Clears the connected user and the connected flag only for this seller's code.
                var cmdliberarasesor = new PgSqlCommand(@"update public.vendedores
                               set usuario_conectado_sistema_televentas = null,
        	                       conectado_sistema_televentas = false
                               where codigovendedor = :codigovendedor", psConnection);
                cmdliberarasesor.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = txtCodigoVendedor.Text.Trim();
                cmdliberarasesor.ExecuteNonQuery();
                // Commits only after both the log entry and the update succeed.
                pgSqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                pgSqlTransaction.Rollback();
                e.Cancel = true;
                MessageBox.Show("No se pudo escribir en el log...\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Switches state by writing Fin for the current state and Inicio for the clicked one
        /// inside a transaction. For example, with state 1 and the item keyed "5" clicked, it logs
        /// Fin 1 and Inicio 5, the combo becomes 5 and the status bar turns maroon. Clicking the
        /// current state still writes both entries.
        /// </summary>
        private void uExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            var oEntradaLog = new EntradaLog(psConnection)
            {
                VendedorId = txtCodigoVendedor.Text.Trim(),
                TipoEvento = EnumeradoresLog.LogTipoEvento.Fin,
                ClienteID = "",
                Evento = (EnumeradoresLog.LogEventos)cmbEstadoActual.Value
            };

            PgSqlTransaction pgSqlTransaction = psConnection.BeginTransaction();
            try
            {

                if (!oEntradaLog.RegistrarEntradaEnLog())
                {
                    pgSqlTransaction.Rollback();
                    MessageBox.Show("No se pudo escribir en el log...Cerrando Ultimo Estado", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                oEntradaLog = new EntradaLog(psConnection)
                {
                    VendedorId = txtCodigoVendedor.Text.Trim(),
                    TipoEvento = EnumeradoresLog.LogTipoEvento.Inicio,
                    ClienteID = "",
                    Evento = (EnumeradoresLog.LogEventos)Convert.ToInt32(e.Item.Key)
                };

                if (!oEntradaLog.RegistrarEntradaEnLog())
                {
                    pgSqlTransaction.Rollback();
                    MessageBox.Show("No se pudo escribir en el log...Iniciando Nuevo Estado", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Set only after both entries succeed and before the commit; this fires
                // ValueChanged, which recolors the status bar.
                cmbEstadoActual.Value = Convert.ToInt32(e.Item.Key);
                pgSqlTransaction.Commit();

            }
            catch (Exception ex)
            {
                // On an exception the state is left unchanged and neither entry is kept.
                pgSqlTransaction.Rollback();
                MessageBox.Show("Ocurrio un error.\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbEstadoActual_ValueChanged(object sender, EventArgs e)
        {
            // Copies the selected item's designer color to the status bar; for example, value 2
            // gives yellow.
            usbBarraEstado.Appearance.BackColor = cmbEstadoActual.SelectedItem.Appearance.BackColor;
        }

        /// <summary>
        /// Empty handler attached to the grid's InitializeLayout event; the band layout comes
        /// entirely from the designer.
        /// </summary>
        private void grdClientesAsignados_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {

        }
    }
}
