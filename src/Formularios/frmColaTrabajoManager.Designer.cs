namespace TeleMarketing.Formularios {
    partial class frmColaTrabajoManager {
        private System.Windows.Forms.FlowLayoutPanel flpFiltros;
        private System.Windows.Forms.FlowLayoutPanel flpTelevendedores;
        private System.Windows.Forms.FlowLayoutPanel flpDetalle;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;

        /// <summary>
        /// Arma la pantalla: pestañas por tipo de cola (indice + 1 = tipocola) con los filtros compartidos,
        /// la cola general (clientes con sus vehiculos), los televendedores y el detalle asignado (clientes1 con vehiculos1).
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.dsMarketing_1 = new TeleMarketing.Datasets.dsMarketing_();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flpFiltros = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTextoColaTrabajo = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaColaTrabajo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProyeccionSemanalClientes = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLimiteClientesDiarioLlamadasSeguimiento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.opcionesFiltro = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoCliente = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSelectAllClientesColaTrabajo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grdListaGeneralColaTrabajo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.flpTelevendedores = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSelectAllTelevendedores = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdAsignarClienteSeleccionadosATelevendedores = new Infragistics.Win.Misc.UltraButton();
            this.grdTelevendedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flpDetalle = new System.Windows.Forms.FlowLayoutPanel();
            this.lblColaTrabajoPara = new Infragistics.Win.Misc.UltraLabel();
            this.chkSelectAllColaTrabajoTelevendedores = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdDesasociar = new Infragistics.Win.Misc.UltraButton();
            this.cmdRecargarListaAsignada = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalleClientesTelevendedores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaTransferirColaTrabajoActual = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmdGuardarCambios = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // dsMarketing_1
            // 
            this.dsMarketing_1.DataSetName = "dsMarketing_";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Height = 30;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.ultraLabel1.Text = "Administrador de Cola de Trabajo";
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Controls.Add(this.ultraTabPageControl3);
            this.utTab.Controls.Add(this.ultraTabPageControl4);
            this.utTab.Controls.Add(this.ultraTabPageControl5);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.utTab.Height = 160;
            this.utTab.Name = "utTab";
            this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraGroupBox2});
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "ColaTrabajoNormal";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Cola de Trabajo Normal";
            ultraTab2.Key = "ColaTrabajoLlamadasPendientesDiaAnterior";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Llamadas Pendientes del Día Anterior";
            ultraTab3.Key = "ColaTrabajoLlamadasParaRecordatorioCitas";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Llamadas para Recordatorio de Citas";
            ultraTab4.Key = "ColaTrabajoPostergadasAutomaticaManual";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Postergadas Automática / Manual";
            ultraTab5.Key = "ColaTrabajoLlamadasSeguimiento";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Llamadas de Seguimiento";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraGroupBox2);
            // 
            // ultraGroupBox2: filtros compartidos por todas las pestañas
            // 
            this.ultraGroupBox2.Controls.Add(this.flpFiltros);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Text = "Generar cola de trabajo";
            this.flpFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFiltros.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblTextoColaTrabajo,
            this.cmbFechaColaTrabajo,
            this.ultraLabel7,
            this.txtProyeccionSemanalClientes,
            this.ultraLabel11,
            this.txtLimiteClientesDiarioLlamadasSeguimiento,
            this.ultraGroupBox1,
            this.ultraLabel9,
            this.cmbSucursal,
            this.ultraLabel10,
            this.cmbTipoCliente,
            this.cmdCargarDatos});
            this.lblTextoColaTrabajo.AutoSize = true;
            this.lblTextoColaTrabajo.Text = "Donde la Fecha de Vencimiento del Próximo Servicio es:";
            this.cmbFechaColaTrabajo.Width = 100;
            this.cmbFechaColaTrabajo.ValueChanged += new System.EventHandler(this.cmbFechaColaTrabajo_ValueChanged);
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Text = "Proyección semanal de clientes:";
            this.txtProyeccionSemanalClientes.Minimum = 0;
            this.txtProyeccionSemanalClientes.Value = 100;
            this.txtProyeccionSemanalClientes.Width = 60;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Text = "Límite diario de llamadas de seguimiento:";
            this.txtLimiteClientesDiarioLlamadasSeguimiento.Minimum = 0;
            this.txtLimiteClientesDiarioLlamadasSeguimiento.Value = 20;
            this.txtLimiteClientesDiarioLlamadasSeguimiento.Width = 60;
            // 
            // ultraGroupBox1 / opcionesFiltro (0 sucursal y tipo de cliente, 1 sucursal, 2 tipo de cliente)
            // 
            this.ultraGroupBox1.Controls.Add(this.opcionesFiltro);
            this.ultraGroupBox1.Size = new System.Drawing.Size(200, 90);
            this.ultraGroupBox1.Text = "Filtrar por";
            this.opcionesFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opcionesFiltro.Items.Add(new Infragistics.Win.ValueListItem(0, "Sucursal y Tipo de Cliente"));
            this.opcionesFiltro.Items.Add(new Infragistics.Win.ValueListItem(1, "Sucursal"));
            this.opcionesFiltro.Items.Add(new Infragistics.Win.ValueListItem(2, "Tipo de Cliente"));
            this.opcionesFiltro.ValueChanged += new System.EventHandler(this.opcionesFiltro_ValueChanged);
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Text = "Sucursal:";
            this.cmbSucursal.Width = 160;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Text = "Tipo de Cliente:";
            this.cmbTipoCliente.Width = 160;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.AutoSize = true;
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // ultraPanel2: cola general a la izquierda, televendedores y detalle a la derecha
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.grdListaGeneralColaTrabajo);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkSelectAllClientesColaTrabajo);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Width = 480;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Text = "Clientes de la cola de trabajo generada";
            this.chkSelectAllClientesColaTrabajo.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSelectAllClientesColaTrabajo.Text = "Seleccionar todos";
            this.chkSelectAllClientesColaTrabajo.CheckedChanged += new System.EventHandler(this.chkSelectAllClientesColaTrabajo_CheckedChanged);
            this.grdListaGeneralColaTrabajo.DataMember = "clientes";
            this.grdListaGeneralColaTrabajo.DataSource = this.dsMarketing_1;
            this.grdListaGeneralColaTrabajo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListaGeneralColaTrabajo.Name = "grdListaGeneralColaTrabajo";
            this.grdListaGeneralColaTrabajo.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdListaGeneralColaTrabajo_BeforeRowExpanded);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.grdDetalleClientesTelevendedores);
            this.ultraPanel4.ClientArea.Controls.Add(this.flpDetalle);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraPanel5);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ultraPanel5: televendedores
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.grdTelevendedores);
            this.ultraPanel5.ClientArea.Controls.Add(this.flpTelevendedores);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Height = 200;
            this.flpTelevendedores.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTelevendedores.Height = 32;
            this.flpTelevendedores.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel4,
            this.chkSelectAllTelevendedores,
            this.cmdAsignarClienteSeleccionadosATelevendedores});
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Text = "Televendedores";
            this.chkSelectAllTelevendedores.Text = "Seleccionar todos";
            this.chkSelectAllTelevendedores.AutoSize = true;
            this.chkSelectAllTelevendedores.CheckedChanged += new System.EventHandler(this.chkSelectAllTelevendedores_CheckedChanged);
            this.cmdAsignarClienteSeleccionadosATelevendedores.Text = "Asignar";
            this.cmdAsignarClienteSeleccionadosATelevendedores.Click += new System.EventHandler(this.cmdAsignarClienteSeleccionadosATelevendedores_Click);
            this.grdTelevendedores.DataMember = "Televendedores";
            this.grdTelevendedores.DataSource = this.dsMarketing_1;
            this.grdTelevendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTelevendedores.Name = "grdTelevendedores";
            this.grdTelevendedores.AfterRowActivate += new System.EventHandler(this.grdTelevendedores_AfterRowActivate);
            // 
            // flpDetalle: detalle de la cola asignada
            // 
            this.flpDetalle.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpDetalle.Height = 32;
            this.flpDetalle.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblColaTrabajoPara,
            this.chkSelectAllColaTrabajoTelevendedores,
            this.cmdDesasociar,
            this.cmdRecargarListaAsignada});
            this.lblColaTrabajoPara.AutoSize = true;
            this.lblColaTrabajoPara.Text = "Aqui puede ver el detalle de cola de trabajo...";
            this.chkSelectAllColaTrabajoTelevendedores.Text = "Seleccionar todos";
            this.chkSelectAllColaTrabajoTelevendedores.AutoSize = true;
            this.chkSelectAllColaTrabajoTelevendedores.CheckedChanged += new System.EventHandler(this.chkSelectAllColaTrabajoTelevendedores_CheckedChanged);
            this.cmdDesasociar.Enabled = false;
            this.cmdDesasociar.Text = "Desasociar";
            this.cmdDesasociar.Click += new System.EventHandler(this.cmdDesasociar_Click);
            this.cmdRecargarListaAsignada.Text = "Recargar";
            this.cmdRecargarListaAsignada.Click += new System.EventHandler(this.cmdRecargarListaAsignada_Click);
            this.grdDetalleClientesTelevendedores.DataMember = "clientes1";
            this.grdDetalleClientesTelevendedores.DataSource = this.dsMarketing_1;
            this.grdDetalleClientesTelevendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalleClientesTelevendedores.Name = "grdDetalleClientesTelevendedores";
            // 
            // flpBotones
            // 
            this.flpBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpBotones.Height = 34;
            this.flpBotones.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel8,
            this.cmbFechaTransferirColaTrabajoActual,
            this.cmdGuardarCambios,
            this.cmdLimpiar,
            this.cmdSalir});
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Text = "Guardar la cola de trabajo para el día:";
            this.cmbFechaTransferirColaTrabajoActual.Width = 100;
            this.cmbFechaTransferirColaTrabajoActual.ValueChanged += new System.EventHandler(this.cmbFechaTransferirColaTrabajoActual_ValueChanged);
            this.cmdGuardarCambios.Text = "Guardar";
            this.cmdGuardarCambios.Click += new System.EventHandler(this.cmdGuardarCambios_Click);
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmColaTrabajoManager
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.flpBotones);
            this.Controls.Add(this.utTab);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmColaTrabajoManager";
            this.Text = "Cola de Trabajo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
