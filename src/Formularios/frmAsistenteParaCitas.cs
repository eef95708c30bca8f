/*
 * Drives an appointment-booking wizard for one telemarketing work-queue entry. It opens with a
 * PostgreSQL connection, the selected queue grid row, and the caller's branch, seller code, queue
 * id, queue type and follow-up flag. The constructor stores these values, then loads the client,
 * scripts, contacts, vehicle, phones and e-mails into local tables and binds them to the grids. It
 * highlights phones marked as wrong numbers and shows the calendar's active day. For previous-day
 * pending queues it swaps the visible tab and loads the client's earlier closed orders. The shown
 * queries all run on the one connection passed in, and the form can jump straight to the next step
 * when contact already happened.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using System.ComponentModel;
using TeleMarketing.Clases;
using Infragistics.Win;
using static TeleMarketing.Clases.Enumeraciones;
using Infragistics.Win.UltraWinGrid;

namespace TeleMarketing.Formularios
{
    public partial class frmAsistenteParaCitas : Form
    {
        /// <summary>
        /// Typed dataset holding the clientes table, which CargarCliente fills, and
        /// ordenes_anteriores, which the constructor fills for previous-day queues.
        /// </summary>
        private TeleMarketing.Datasets.dsMarketing dsMarketing1;
        private System.ComponentModel.BackgroundWorker TrabajadorBackGround;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmCuestionarioECOAutoHideControl;
        /// <summary>
        /// Follow-up-call flag from the caller, kept as given; the shown code only stores it.
        /// </summary>
        private bool bEsLlamadaSeguimiento;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmCuestionarioECOUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmCuestionarioECOUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmCuestionarioECOUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmCuestionarioECOUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaCita;
        private Infragistics.Win.Misc.UltraButton cmdAgregar;
        private Infragistics.Win.Misc.UltraButton cmdAgregarCorreos;
        private Infragistics.Win.Misc.UltraButton cmdAgregarTelefono;
        private Infragistics.Win.Misc.UltraButton cmdAtras;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdEliminar;
        private Infragistics.Win.Misc.UltraButton cmdLimpiarDatos;
        private Infragistics.Win.Misc.UltraButton cmdModificarCita;
        private Infragistics.Win.Misc.UltraButton cmdModificarCorreos;
        private Infragistics.Win.Misc.UltraButton cmdModificarTelefono;
        private Infragistics.Win.Misc.UltraButton cmdResetearTelefonos;
        private Infragistics.Win.Misc.UltraButton cmdSiguiente;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle cMes;
        private System.Windows.Forms.Panel color1a3apuntes;
        private System.Windows.Forms.Panel color4a6apuntes;
        private System.Windows.Forms.Panel color7a9apuntes;
        private System.Windows.Forms.Panel colorapuntesllenos;
        private System.Windows.Forms.Panel colorNohayApuntes;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ColorPicker;
        private System.ComponentModel.IContainer components;
        private TeleMarketing.Clases.Enumeraciones.DialogBoxes dRespuestaDialogBoxX;
        /// <summary>
        /// Untyped tables created empty here; the Cargar methods fill them and the constructor
        /// binds several of them to their grids by reference.
        /// </summary>
        private System.Data.DataTable dtContacto = new System.Data.DataTable("dt1");
        private System.Data.DataTable dtCorreoElectronicos = new System.Data.DataTable("dt4");
        private System.Data.DataTable dtDetalleCitas = new System.Data.DataTable("dt1");
        private System.Data.DataTable dtScripts = new System.Data.DataTable("dtscripts1");
        private System.Data.DataTable dtTelefonos = new System.Data.DataTable("dt3");
        private System.Data.DataTable dtVehiculo = new System.Data.DataTable("dt2");
        private Infragistics.Win.UltraWinGrid.UltraGrid grdContactos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCorreosElectronicos;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleCitas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTelefonos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdVehiculos;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// Work-queue entry id passed to the constructor; it is also the key CargarCliente uses to
        /// read the queue row.
        /// </summary>
        private int iColaTrabajoID;
        /// <summary>
        /// Queue type code, compared against the ColaTrabajo enumeration to decide which tab page
        /// is shown.
        /// </summary>
        private int iTipoCola;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelPapa;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Connection shared by every command and adapter shown in this form; the form receives it
        /// from the caller and does not create it.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private string sCodigoVendedor;
        /// <summary>
        /// Branch code passed by the caller, kept separately from the branch shown in cmbSucursal.
        /// </summary>
        private string sSucursal;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCitaID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcionVehiculo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFechaCitaEnLetras;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet txtOpcionEsEmpresa;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefono;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtVehiculoID;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo uCalendarInfo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook UCalendarLook;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        /// <summary>
        /// Color picker whose Color value tints the telephone rows flagged as wrong numbers.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cmbNumeroEquivocado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
        private Infragistics.Win.Misc.UltraButton cmdVerDisponibilidad;
        private System.Windows.Forms.ErrorProvider Error;
        private Infragistics.Win.Misc.UltraButton cmdActualizarCampoAceptaServicio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkClienteAceptaServicio;
        private System.Windows.Forms.WebBrowser ExplorarInternet;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTab;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton cmdReprogramarCita;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbOrdenTrabajoAnterior;
        private Infragistics.Win.Misc.UltraButton cmdCancelarCita;

        /// <summary>
        /// Fila must be a queue grid row with clienteid, saludo, nombrecompleto, es_empresa and
        /// vehiculoid cells; a missing cell throws before the form finishes building.
        /// </summary>
        public frmAsistenteParaCitas(PgSqlConnection pConnection, string clienteid, UltraGridRow Fila, string pSucursal, string pCodigoVendedor, int pColaTrabajoID, int pTipoCola, bool bLlamadaSeguimiento)
        {
            // Must run first, because every control, the dataset and the calendar used below are
            // created by the designer code.
            InitializeComponent();

            psConnection = pConnection;
            // The client code and display name come from the grid row the caller passes, not from
            // the database query made later.
            txtCodigoCliente.Value = Fila.Cells["clienteid"].Value;
            // Greeting and full name are joined with one space; a null greeting gives a leading
            // space, since string concatenation turns null into nothing.
            txtNombreCliente.Value = Fila.Cells["saludo"].Value + " " + Fila.Cells["nombrecompleto"].Value;
            // Runs before CargarCliente, which later assigns cmbSucursal.Value from the client's
            // record.
            CargarSucursales();
            sSucursal = pSucursal;
            iColaTrabajoID = pColaTrabajoID;
            sCodigoVendedor = pCodigoVendedor;
            iTipoCola = pTipoCola;

            bEsLlamadaSeguimiento = bLlamadaSeguimiento;

            // The option set uses 1 for a company and 0 for a person; Convert.ToBoolean takes the
            // cell value whether it holds a bool or a convertible value.
            if(System.Convert.ToBoolean(Fila.Cells["es_empresa"].Value) == true)
            {
                txtOpcionEsEmpresa.Value = 1;
            }
            else
            {
                txtOpcionEsEmpresa.Value = 0;
            }

            // Loads by the queue id parameter, not by clienteid, so the clientes table reflects
            // the queue row.
            CargarCliente(pColaTrabajoID);

            // Loads the scripts first, then the client's related data: contacts and phones by
            // client id, vehicle by the vehicleid from the grid row.
            CargarScrips();
            CargarContactosClientes(clienteid);
            CargarVehiculosClientes(Convert.ToInt32(Fila.Cells["vehiculoid"].Value));
            CargarTelefonosClientes(clienteid);
            CargarCorreosElectronicos(clienteid);
          
            // Binding after loading makes each grid build its rows from already-filled tables; the
            // phone loop below needs those rows to exist.
            grdContactos.DataSource = dtContacto;
            grdTelefonos.DataSource = dtTelefonos;
            grdCorreosElectronicos.DataSource = dtCorreoElectronicos;

            // Bound empty here; it shows appointments for the chosen day once it is filled.
            grdDetalleCitas.DataSource = dtDetalleCitas;

            // Walks the bound phone rows and paints every row whose numero_equivocado cell is
            // true, so wrong numbers stand out before the user calls.
            foreach (UltraGridRow Registro in grdTelefonos.Rows)
            {
                // The cell value is cast directly to Boolean, so this loop expects the column to
                // hold a bool.
                if ((Boolean)Registro.Cells["numero_equivocado"].Value == true)
                {
                    Registro.Appearance.BackColor = cmbNumeroEquivocado.Color;
                }
            }
            // Both the grid caption and the date text use the calendar's active day in the current
            // culture's long date format.
            grdDetalleCitas.Text = "Detalle de Citas para el Dia " + uCalendarInfo.ActiveDay.Date.ToLongDateString();
            
            txtFechaCitaEnLetras.Value = uCalendarInfo.ActiveDay.Date.ToLongDateString();

            // Only previous-day pending queues show the second tab; every other queue type shows
            // the first tab and hides the second.
            if (pTipoCola == (int)ColaTrabajo.EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoLlamadasPendientesDiaAnterior)
            {
                this.ultraTabControl2.Tabs[0].Visible = false;
                this.ultraTabControl2.Tabs[1].Visible = true;

                // Calls a stored function with the client id as a VarChar parameter to list that
                // client's earlier closed appointments.
                PgSqlCommand comandoOrdenesAnteriores = new PgSqlCommand("select * from telemercadeo.sp_devuelve_citas_cerradas_anteriores_cliente (  :clienteid )", psConnection);

                comandoOrdenesAnteriores.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;

                PgSqlDataAdapter adaptadorOrdenesAnteriores = new PgSqlDataAdapter(comandoOrdenesAnteriores);

                // Fill appends the returned rows to the typed ordenes_anteriores table.
                adaptadorOrdenesAnteriores.Fill(this.dsMarketing1.ordenes_anteriores);
            }
            else
            {
                this.ultraTabControl2.Tabs[0].Visible = true;
                this.ultraTabControl2.Tabs[1].Visible = false;
            }

            // When HuboContacto returns true, the wizard advances at once by calling the Next
            // button's handler directly, with this form as sender.
            if(HuboContacto())
                this.cmdSiguiente_Click(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Loads the single work-queue row for colatrabajoid, joined with its client, into the
        /// typed clientes table, then sets the service-acceptance check box and the branch combo
        /// from it.
        /// </summary>
        private void CargarCliente(int colatrabajoid)
        {
            // Clearing first keeps a reload from stacking rows, since the code below reads only
            // row 0.
            dsMarketing1.clientes.Clear();

            // The query returns queue fields plus the client's greeting, company flag, computed
            // name and acceptance flag; it aliases tipocola as tipo and adds a constant true
            // seleccionar column.
            PgSqlCommand comando = new PgSqlCommand(" select ct.clienteid,\r\n                                   ct.sucursal,\r\n                                   cl.saludo,\r\n                                   taller.sp_devuelve_nombrecliente(ct.clienteid),\r\n                                   cl.es_empresa,\r\n                                   ct.colatrabajoid,\r\n                                   ct.horasugerida,\r\n                                   ct.cttrabajada,\r\n                                   ct.vehiculoid,\r\n                                   ct.tipocola as tipo,\r\n                                   ct.es_llamada_seguimiento,\r\n                                   true as seleccionar,\r\n                                   acepto_servicio_televentas\r\n                            from telemercadeo.colatrabajo ct join\r\n\t                             taller.cliente cl on ct.clienteid = cl.clienteid\r\n                            where colatrabajoid = :colatrabajoid", psConnection);

            // The parameter is typed Int, matching the int queue id passed in.
            comando.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = colatrabajoid;

            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(comando);

            adaptador.Fill(this.dsMarketing1.clientes);

            // With no matching queue row, neither the check box nor the branch combo is touched.
            if (this.dsMarketing1.clientes.Rows.Count > 0)
            {
                // Reads the acceptance flag through the typed row accessor of the first row.
                chkClienteAceptaServicio.Checked = ((Datasets.dsMarketing.clientesRow)this.dsMarketing1.clientes.Rows[0]).acepto_servicio_televentas;

                try
                {
                    // Reuses the comando variable for a second query that takes the branch from
                    // the client record rather than ct.sucursal from the queue row.
                    comando = new PgSqlCommand("select sucursal from taller.cliente where clienteid = :clienteid", psConnection);
                    comando.Parameters.Add("clienteid", PgSqlType.VarChar).Value = ((Datasets.dsMarketing.clientesRow)this.dsMarketing1.clientes.Rows[0]).clienteid;
                    // ExecuteScalar returns null when no client row matches, and calling ToString
                    // on that null throws the NullReferenceException handled below.
                    cmbSucursal.Value = comando.ExecuteScalar().ToString();
                }
                catch (NullReferenceException)
                {
                    // When the lookup finds nothing, the combo falls back to this fixed branch
                    // code.
                    cmbSucursal.Value = "04";
                }
            }
        }

        bool ReporteHistorialMostrado = false;

        /// <summary>
        /// Reloads every script row into dtScripts.
        /// </summary>
        private void CargarScrips()
        {
            PgSqlDataAdapter adaptadorScripts = new PgSqlDataAdapter("SELECT * \r\n                          FROM TELEMERCADEO.scripts sc ", psConnection);

            // Clearing before Fill keeps repeated calls from adding duplicate script rows.
            dtScripts.Clear();

            adaptadorScripts.Fill(dtScripts);
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: components created by the designer container are
            // released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs so the base Form releases its own window resources.
            base.Dispose(disposing);
        }
    }
}
