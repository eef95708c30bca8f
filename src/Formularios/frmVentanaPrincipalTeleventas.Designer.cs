#pragma warning disable 1591
namespace TeleMarketing.Formularios {
    partial class frmVentanaPrincipalTeleventas {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("colatrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("horasugerida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cttrabajada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_llamada_seguimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apuntes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_vehiculos_clientes");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_vehiculos_clientes", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("odometro");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("odometroactualproyectado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferenciaodometrorecorrido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_llamada_seguimiento");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVentanaPrincipalTeleventas));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DayOfWeekLook dayOfWeekLook1 = new Infragistics.Win.UltraWinSchedule.DayOfWeekLook(System.DayOfWeek.Sunday);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DayOfWeekLook dayOfWeekLook2 = new Infragistics.Win.UltraWinSchedule.DayOfWeekLook(System.DayOfWeek.Saturday);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("249ec321-cecf-4f61-89d2-94cd75554ba3"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("65ca7f01-a4d2-433e-bda1-905adbed8cc8"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("249ec321-cecf-4f61-89d2-94cd75554ba3"), -1);
            this.cmbEstadoActual = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usbBarraEstado = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.grdClientesAsignados = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMarketing1 = new TeleMarketing.Datasets.dsMarketing();
            this.panel18 = new System.Windows.Forms.Panel();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ColorFilaTrabajadas = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ColorFechaAnterior = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ColorProximaFecha = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdRecargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmdConcertarCita = new Infragistics.Win.Misc.UltraButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtNombres = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNumeroIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoVendedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreTienda = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.PictureLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.PictureLogoPequeño = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ttHerramientasTips = new System.Windows.Forms.ToolTip(this.components);
            this.uDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmVentanaPrincipalTeleventasAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbColorLlamadaSeguimiento = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstadoActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uExplorerBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPicker)).BeginInit();
            this.panel1.SuspendLayout();
            this.usbBarraEstado.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientesAsignados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarketing1)).BeginInit();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorFilaTrabajadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorFechaAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorProximaFecha)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uColorPicker)).BeginInit();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreTienda)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorLlamadaSeguimiento)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbEstadoActual
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.FontData.SizeInPoints = 15F;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmbEstadoActual.Appearance = appearance1;
            this.cmbEstadoActual.BackColor = System.Drawing.Color.White;
            this.cmbEstadoActual.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEstadoActual.Enabled = false;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance2.ForeColor = System.Drawing.Color.Black;
            valueListItem1.Appearance = appearance2;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Disponible";
            appearance3.BackColor = System.Drawing.Color.Yellow;
            valueListItem2.Appearance = appearance3;
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "En Esfuerzo de Contacto";
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            valueListItem3.Appearance = appearance4;
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "En Tareas PosLlamada";
            appearance5.BackColor = System.Drawing.Color.Aqua;
            valueListItem4.Appearance = appearance5;
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "En Otras Tareas";
            appearance6.BackColor = System.Drawing.Color.Maroon;
            valueListItem5.Appearance = appearance6;
            valueListItem5.DataValue = 5;
            valueListItem5.DisplayText = "En Almuerzo";
            appearance7.BackColor = System.Drawing.Color.Navy;
            valueListItem6.Appearance = appearance7;
            valueListItem6.DataValue = 6;
            valueListItem6.DisplayText = "En Reunión";
            appearance20.BackColor = System.Drawing.Color.Purple;
            valueListItem7.Appearance = appearance20;
            valueListItem7.DataValue = 7;
            valueListItem7.DisplayText = "En Descanso";
            this.cmbEstadoActual.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.cmbEstadoActual.Location = new System.Drawing.Point(601, 3);
            this.cmbEstadoActual.Name = "cmbEstadoActual";
            this.cmbEstadoActual.Size = new System.Drawing.Size(398, 32);
            this.cmbEstadoActual.TabIndex = 1;
            this.cmbEstadoActual.ValueChanged += new System.EventHandler(this.cmbEstadoActual_ValueChanged);
            // 
            // uExplorerBar
            // 
            appearance13.Image = global::TeleMarketing.Properties.Resources.messenger_green_icon_1;
            ultraExplorerBarItem1.Key = "1";
            ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance13;
            ultraExplorerBarItem1.Text = "Disponible";
            appearance14.Image = global::TeleMarketing.Properties.Resources.Task_List_icon;
            ultraExplorerBarItem2.Key = "4";
            ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance14;
            ultraExplorerBarItem2.Text = "Otras Tareas";
            appearance15.Image = global::TeleMarketing.Properties.Resources.food_icon1;
            ultraExplorerBarItem3.Key = "5";
            ultraExplorerBarItem3.Settings.AppearancesLarge.Appearance = appearance15;
            ultraExplorerBarItem3.Text = "En Almuerzo";
            appearance16.Image = global::TeleMarketing.Properties.Resources.Wait_icon;
            ultraExplorerBarItem4.Key = "6";
            ultraExplorerBarItem4.Settings.AppearancesLarge.Appearance = appearance16;
            ultraExplorerBarItem4.Text = "En Reunion";
            appearance17.Image = global::TeleMarketing.Properties.Resources.coffee_icon;
            ultraExplorerBarItem5.Key = "7";
            ultraExplorerBarItem5.Settings.AppearancesLarge.Appearance = appearance17;
            ultraExplorerBarItem5.Text = "En Descanso";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5});
            appearance18.FontData.BoldAsString = "True";
            ultraExplorerBarGroup1.ItemSettings.AppearancesLarge.Appearance = appearance18;
            ultraExplorerBarGroup1.ItemSettings.Indent = -3;
            ultraExplorerBarGroup1.ItemSettings.MaxLines = 2;
            ultraExplorerBarGroup1.Key = "Estados";
            ultraExplorerBarGroup1.Text = "Estados";
            ultraExplorerBarGroup1.ToolTipText = "Lista los diferentes estados del agente de televentas.";
            this.uExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.uExplorerBar.Location = new System.Drawing.Point(0, 18);
            this.uExplorerBar.Name = "uExplorerBar";
            this.uExplorerBar.Size = new System.Drawing.Size(103, 546);
            this.uExplorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.ExplorerList;
            this.uExplorerBar.TabIndex = 0;
            this.uExplorerBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.uExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.ExplorerBarWindowsXP;
            this.uExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.uExplorerBar_ItemClick);
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(340, 24);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.Size = new System.Drawing.Size(43, 21);
            this.ColorPicker.TabIndex = 1;
            this.ColorPicker.Text = "Control";
            this.ColorPicker.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.usbBarraEstado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 41);
            this.panel1.TabIndex = 0;
            // 
            // usbBarraEstado
            // 
            this.usbBarraEstado.Controls.Add(this.cmbEstadoActual);
            this.usbBarraEstado.Location = new System.Drawing.Point(0, 1);
            this.usbBarraEstado.Name = "usbBarraEstado";
            ultraStatusPanel1.Width = 598;
            ultraStatusPanel2.Control = this.cmbEstadoActual;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Control;
            ultraStatusPanel2.Width = 400;
            this.usbBarraEstado.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.usbBarraEstado.Size = new System.Drawing.Size(1008, 40);
            this.usbBarraEstado.TabIndex = 0;
            this.usbBarraEstado.Text = "ultraStatusBar1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 554);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 10);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 513);
            this.panel3.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel14);
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel13);
            this.panel5.Controls.Add(this.panel17);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(203, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(805, 513);
            this.panel5.TabIndex = 1;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.grdClientesAsignados);
            this.panel14.Controls.Add(this.panel18);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 30);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(800, 426);
            this.panel14.TabIndex = 14;
            // 
            // grdClientesAsignados
            // 
            this.grdClientesAsignados.DataMember = null;
            this.grdClientesAsignados.DataSource = this.dsMarketing1;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdClientesAsignados.DisplayLayout.Appearance = appearance19;
            ultraGridBand1.AddButtonCaption = "cliente";
            ultraGridColumn1.Header.Caption = "Codigo Cliente";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 20);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Sucursal";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 3;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 20);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Saludo";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 20);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.Caption = "Nombre Completo";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 7;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(250, 20);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Es Empresa";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(27, 20);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Hora Sugerida";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.NullText = "(Ninguna)";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 20);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Llam. de Seguimiento";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 20);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Acepta servicio recordatorios";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 20);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Header.Caption = "Apuntes";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(740, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 18;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "Especificaciones";
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.Caption = "Ultimo Servicio";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn21.Header.VisiblePosition = 5;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance21;
            ultraGridColumn22.Header.Caption = "Odometro";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.Caption = "Color";
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn23.Width = 23;
            ultraGridColumn24.Header.Caption = "Placa";
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn25.Header.Caption = "Tipo Odometro";
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn26.Header.VisiblePosition = 11;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 12;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 13;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 10;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            this.grdClientesAsignados.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdClientesAsignados.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdClientesAsignados.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdClientesAsignados.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdClientesAsignados.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdClientesAsignados.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdClientesAsignados.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdClientesAsignados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClientesAsignados.Location = new System.Drawing.Point(0, 0);
            this.grdClientesAsignados.Name = "grdClientesAsignados";
            this.grdClientesAsignados.Size = new System.Drawing.Size(800, 378);
            this.grdClientesAsignados.TabIndex = 5;
            this.grdClientesAsignados.Text = "Clientes Asignados";
            this.ttHerramientasTips.SetToolTip(this.grdClientesAsignados, "Listado de Clientes Asignados al Vendedor");
            this.grdClientesAsignados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdClientesAsignados_KeyDown);
            this.grdClientesAsignados.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdClientesAsignados_BeforeRowExpanded);
            this.grdClientesAsignados.MouseHover += new System.EventHandler(this.grdClientesAsignados_MouseHover);
            this.grdClientesAsignados.DoubleClick += new System.EventHandler(this.grdClientesAsignados_DoubleClick);
            this.grdClientesAsignados.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdClientesAsignados_InitializeLayout_1);
            this.grdClientesAsignados.AfterRowActivate += new System.EventHandler(this.grdClientesAsignados_AfterRowActivate);
            // 
            // dsMarketing1
            // 
            this.dsMarketing1.DataSetName = "dsMarketing";
            this.dsMarketing1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMarketing1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.LightGray;
            this.panel18.Controls.Add(this.cmbColorLlamadaSeguimiento);
            this.panel18.Controls.Add(this.ultraLabel11);
            this.panel18.Controls.Add(this.ultraColorPicker1);
            this.panel18.Controls.Add(this.ultraLabel10);
            this.panel18.Controls.Add(this.ColorFilaTrabajadas);
            this.panel18.Controls.Add(this.ultraLabel5);
            this.panel18.Controls.Add(this.ColorFechaAnterior);
            this.panel18.Controls.Add(this.ColorProximaFecha);
            this.panel18.Controls.Add(this.ultraLabel9);
            this.panel18.Controls.Add(this.ultraLabel8);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(0, 378);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(800, 48);
            this.panel18.TabIndex = 4;
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ultraColorPicker1.Color = System.Drawing.Color.White;
            this.ultraColorPicker1.Location = new System.Drawing.Point(748, 25);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.ReadOnly = true;
            this.ultraColorPicker1.Size = new System.Drawing.Size(44, 21);
            this.ultraColorPicker1.TabIndex = 22;
            this.ultraColorPicker1.Text = "White";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ultraLabel10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(639, 28);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(153, 15);
            this.ultraLabel10.TabIndex = 23;
            this.ultraLabel10.Text = "Cola No Trabajada.";
            // 
            // ColorFilaTrabajadas
            // 
            this.ColorFilaTrabajadas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ColorFilaTrabajadas.Color = System.Drawing.Color.NavajoWhite;
            this.ColorFilaTrabajadas.Location = new System.Drawing.Point(748, 4);
            this.ColorFilaTrabajadas.Name = "ColorFilaTrabajadas";
            this.ColorFilaTrabajadas.ReadOnly = true;
            this.ColorFilaTrabajadas.Size = new System.Drawing.Size(44, 21);
            this.ColorFilaTrabajadas.TabIndex = 20;
            this.ColorFilaTrabajadas.Text = "NavajoWhite";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ultraLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(639, 7);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(153, 15);
            this.ultraLabel5.TabIndex = 21;
            this.ultraLabel5.Text = "Cola Trabajada:";
            // 
            // ColorFechaAnterior
            // 
            this.ColorFechaAnterior.Color = System.Drawing.Color.LightCoral;
            this.ColorFechaAnterior.Location = new System.Drawing.Point(339, 2);
            this.ColorFechaAnterior.Name = "ColorFechaAnterior";
            this.ColorFechaAnterior.ReadOnly = true;
            this.ColorFechaAnterior.Size = new System.Drawing.Size(44, 21);
            this.ColorFechaAnterior.TabIndex = 18;
            this.ColorFechaAnterior.Text = "LightCoral";
            // 
            // ColorProximaFecha
            // 
            this.ColorProximaFecha.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ColorProximaFecha.Location = new System.Drawing.Point(339, 24);
            this.ColorProximaFecha.Name = "ColorProximaFecha";
            this.ColorProximaFecha.ReadOnly = true;
            this.ColorProximaFecha.Size = new System.Drawing.Size(44, 21);
            this.ColorProximaFecha.TabIndex = 16;
            this.ColorProximaFecha.Text = "128, 255, 128";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(7, 28);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(340, 18);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Clientes a Llamar para recordarles que su cita esta proxima.";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(7, 7);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(340, 18);
            this.ultraLabel8.TabIndex = 17;
            this.ultraLabel8.Text = "Clientes a Llamar para reprogramarles una cita nuevamente.";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.ColorPicker);
            this.panel11.Controls.Add(this.cmdRecargarDatos);
            this.panel11.Controls.Add(this.cmdSalir);
            this.panel11.Controls.Add(this.panel15);
            this.panel11.Controls.Add(this.cmdConcertarCita);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 456);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(800, 57);
            this.panel11.TabIndex = 13;
            // 
            // cmdRecargarDatos
            // 
            this.cmdRecargarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.cmdRecargarDatos.Appearance = appearance22;
            this.cmdRecargarDatos.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdRecargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.cmdRecargarDatos.Location = new System.Drawing.Point(587, 6);
            this.cmdRecargarDatos.Name = "cmdRecargarDatos";
            this.cmdRecargarDatos.Size = new System.Drawing.Size(98, 43);
            this.cmdRecargarDatos.TabIndex = 1;
            this.cmdRecargarDatos.Text = "Cargar Datos";
            this.ttHerramientasTips.SetToolTip(this.cmdRecargarDatos, "Click aqui para recargar los datos");
            this.cmdRecargarDatos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdRecargarDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdRecargarDatos.Click += new System.EventHandler(this.cmdRecargarDatos_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.cmdSalir.Appearance = appearance23;
            this.cmdSalir.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.cmdSalir.Location = new System.Drawing.Point(691, 6);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(95, 43);
            this.cmdSalir.TabIndex = 2;
            this.cmdSalir.Text = "Salir";
            this.ttHerramientasTips.SetToolTip(this.cmdSalir, "Click aqui para salir de este formulario");
            this.cmdSalir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSalir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel15.Location = new System.Drawing.Point(792, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(8, 57);
            this.panel15.TabIndex = 8;
            // 
            // cmdConcertarCita
            // 
            this.cmdConcertarCita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.cmdConcertarCita.Appearance = appearance26;
            this.cmdConcertarCita.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdConcertarCita.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.cmdConcertarCita.Location = new System.Drawing.Point(477, 6);
            this.cmdConcertarCita.Name = "cmdConcertarCita";
            this.cmdConcertarCita.Size = new System.Drawing.Size(104, 43);
            this.cmdConcertarCita.TabIndex = 0;
            this.cmdConcertarCita.Text = "Concertar Cita";
            this.ttHerramientasTips.SetToolTip(this.cmdConcertarCita, "Click aqui para concertar una cita con el cliente seleccionado");
            this.cmdConcertarCita.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdConcertarCita.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdConcertarCita.Click += new System.EventHandler(this.cmdConcertarCita_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.ultraLabel7);
            this.panel12.Controls.Add(this.uColorPicker);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(322, 57);
            this.panel12.TabIndex = 0;
            // 
            // ultraLabel7
            // 
            appearance27.ForeColor = System.Drawing.Color.Red;
            appearance27.TextHAlignAsString = "Center";
            this.ultraLabel7.Appearance = appearance27;
            this.ultraLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(3, 13);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Padding = new System.Drawing.Size(0, 8);
            this.ultraLabel7.Size = new System.Drawing.Size(308, 32);
            this.ultraLabel7.TabIndex = 1;
            this.ultraLabel7.Text = "Pulse F8 para Postergar una Cola de Trabajo";
            // 
            // uColorPicker
            // 
            this.uColorPicker.Location = new System.Drawing.Point(0, 8);
            this.uColorPicker.Name = "uColorPicker";
            this.uColorPicker.Size = new System.Drawing.Size(8, 21);
            this.uColorPicker.TabIndex = 0;
            this.uColorPicker.Text = "Control";
            this.uColorPicker.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.Controls.Add(this.panel10);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(800, 30);
            this.panel13.TabIndex = 12;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ultraLabel4);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 9);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(800, 21);
            this.panel10.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.TextHAlignAsString = "Center";
            this.ultraLabel4.Appearance = appearance28;
            this.ultraLabel4.BackColorInternal = System.Drawing.SystemColors.ControlDarkDark;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Font = new System.Drawing.Font("Arial", 10.1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(800, 21);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "LISTADO DE CLIENTES ASIGNADOS AL VENDEDOR";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(800, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(5, 513);
            this.panel17.TabIndex = 10;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(203, 513);
            this.panel4.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 128);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(203, 385);
            this.panel7.TabIndex = 3;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel9.Controls.Add(this.ultraMonthViewMulti1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 122);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(203, 263);
            this.panel9.TabIndex = 1;
            // 
            // ultraMonthViewMulti1
            // 
            this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraMonthViewMulti1.CalendarInfo = this.ultraCalendarInfo1;
            this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
            this.ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraMonthViewMulti1.Location = new System.Drawing.Point(0, 0);
            this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            this.ultraMonthViewMulti1.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.NavigationGesturesOnly;
            this.ultraMonthViewMulti1.Size = new System.Drawing.Size(203, 263);
            this.ultraMonthViewMulti1.TabIndex = 0;
            // 
            // ultraCalendarInfo1
            // 
            this.ultraCalendarInfo1.MaxSelectedDays = 1;
            // 
            // ultraCalendarLook1
            // 
            appearance29.BackColor = System.Drawing.Color.SkyBlue;
            this.ultraCalendarLook1.ActiveDayAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dayOfWeekLook1.Appearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dayOfWeekLook2.Appearance = appearance31;
            this.ultraCalendarLook1.DaysOfWeekLook.Add(dayOfWeekLook1);
            this.ultraCalendarLook1.DaysOfWeekLook.Add(dayOfWeekLook2);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtNombres);
            this.panel8.Controls.Add(this.txtNumeroIdentidad);
            this.panel8.Controls.Add(this.txtCodigoVendedor);
            this.panel8.Controls.Add(this.txtNombreTienda);
            this.panel8.Controls.Add(this.ultraLabel6);
            this.panel8.Controls.Add(this.ultraLabel3);
            this.panel8.Controls.Add(this.ultraLabel2);
            this.panel8.Controls.Add(this.ultraLabel1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(203, 122);
            this.panel8.TabIndex = 0;
            // 
            // txtNombres
            // 
            appearance32.BackColorDisabled = System.Drawing.Color.White;
            this.txtNombres.Appearance = appearance32;
            this.txtNombres.Enabled = false;
            this.txtNombres.Location = new System.Drawing.Point(56, 78);
            this.txtNombres.Multiline = true;
            this.txtNombres.Name = "txtNombres";
            this.txtNombres.Size = new System.Drawing.Size(141, 38);
            this.txtNombres.TabIndex = 9;
            this.txtNombres.Text = "MARIO LOPEZ";
            this.ttHerramientasTips.SetToolTip(this.txtNombres, "Nombre del Vendedor");
            // 
            // txtNumeroIdentidad
            // 
            appearance33.BackColorDisabled = System.Drawing.Color.White;
            this.txtNumeroIdentidad.Appearance = appearance33;
            this.txtNumeroIdentidad.Enabled = false;
            this.txtNumeroIdentidad.Location = new System.Drawing.Point(56, 54);
            this.txtNumeroIdentidad.Name = "txtNumeroIdentidad";
            this.txtNumeroIdentidad.Size = new System.Drawing.Size(141, 21);
            this.txtNumeroIdentidad.TabIndex = 8;
            this.txtNumeroIdentidad.Text = "0000-0000-00000";
            this.ttHerramientasTips.SetToolTip(this.txtNumeroIdentidad, "Numero de Identidad del Vendedor");
            // 
            // txtCodigoVendedor
            // 
            appearance34.BackColorDisabled = System.Drawing.Color.White;
            this.txtCodigoVendedor.Appearance = appearance34;
            this.txtCodigoVendedor.Enabled = false;
            this.txtCodigoVendedor.Location = new System.Drawing.Point(56, 30);
            this.txtCodigoVendedor.Name = "txtCodigoVendedor";
            this.txtCodigoVendedor.Size = new System.Drawing.Size(141, 21);
            this.txtCodigoVendedor.TabIndex = 7;
            this.txtCodigoVendedor.Text = "04-10";
            this.ttHerramientasTips.SetToolTip(this.txtCodigoVendedor, "Codigo del Vendedor");
            // 
            // txtNombreTienda
            // 
            appearance35.BackColorDisabled = System.Drawing.Color.White;
            this.txtNombreTienda.Appearance = appearance35;
            this.txtNombreTienda.Enabled = false;
            this.txtNombreTienda.Location = new System.Drawing.Point(56, 6);
            this.txtNombreTienda.Name = "txtNombreTienda";
            this.txtNombreTienda.Size = new System.Drawing.Size(141, 21);
            this.txtNombreTienda.TabIndex = 6;
            this.txtNombreTienda.Text = "Tienda San Pedro Sula";
            this.ttHerramientasTips.SetToolTip(this.txtNombreTienda, "Sucursal en la que esta trabajando");
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(3, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(72, 14);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Ident.";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 78);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(53, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Nombre:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(95, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Asesor:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(51, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Sucursal:";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel6.Controls.Add(this.panel16);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(203, 128);
            this.panel6.TabIndex = 2;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel16.Controls.Add(this.PictureLogo);
            this.panel16.Controls.Add(this.PictureLogoPequeño);
            this.panel16.Location = new System.Drawing.Point(7, 8);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(190, 112);
            this.panel16.TabIndex = 4;
            // 
            // PictureLogo
            // 
            this.PictureLogo.BackColor = System.Drawing.Color.White;
            this.PictureLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureLogo.Image = ((object)(resources.GetObject("PictureLogo.Image")));
            this.PictureLogo.Location = new System.Drawing.Point(0, 0);
            this.PictureLogo.Name = "PictureLogo";
            this.PictureLogo.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.PictureLogo.Size = new System.Drawing.Size(190, 112);
            this.PictureLogo.TabIndex = 1;
            // 
            // PictureLogoPequeño
            // 
            this.PictureLogoPequeño.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureLogoPequeño.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.PictureLogoPequeño.Image = ((object)(resources.GetObject("PictureLogoPequeño.Image")));
            this.PictureLogoPequeño.Location = new System.Drawing.Point(232, 0);
            this.PictureLogoPequeño.Name = "PictureLogoPequeño";
            this.PictureLogoPequeño.Size = new System.Drawing.Size(24, 28);
            this.PictureLogoPequeño.TabIndex = 2;
            this.PictureLogoPequeño.Visible = false;
            // 
            // ttHerramientasTips
            // 
            this.ttHerramientasTips.IsBalloon = true;
            this.ttHerramientasTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttHerramientasTips.ToolTipTitle = "Galnelin Digitacion";
            // 
            // uDockManager
            // 
            this.uDockManager.AutoHideControl = this._frmVentanaPrincipalTeleventasAutoHideControl;
            dockableControlPane1.Control = this.uExplorerBar;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(67, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(-144, 56, 175, 230);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Recordatorio de Citas";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(103, 564);
            dockAreaPane1.Text = "Recordatorio de Citas Concertadas";
            dockAreaPane1.TextTab = "Recordatorio de Citas Confirmadas";
            this.uDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.uDockManager.HostControl = this;
            // 
            // _frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft
            // 
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.Name = "_frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft";
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.Owner = this.uDockManager;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 564);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft.TabIndex = 3;
            // 
            // _frmVentanaPrincipalTeleventasUnpinnedTabAreaRight
            // 
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.Location = new System.Drawing.Point(1116, 0);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.Name = "_frmVentanaPrincipalTeleventasUnpinnedTabAreaRight";
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.Owner = this.uDockManager;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 564);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight.TabIndex = 4;
            // 
            // _frmVentanaPrincipalTeleventasUnpinnedTabAreaTop
            // 
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.Name = "_frmVentanaPrincipalTeleventasUnpinnedTabAreaTop";
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.Owner = this.uDockManager;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.Size = new System.Drawing.Size(1116, 0);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop.TabIndex = 5;
            // 
            // _frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom
            // 
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 564);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.Name = "_frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom";
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.Owner = this.uDockManager;
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1116, 0);
            this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom.TabIndex = 6;
            // 
            // _frmVentanaPrincipalTeleventasAutoHideControl
            // 
            this._frmVentanaPrincipalTeleventasAutoHideControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmVentanaPrincipalTeleventasAutoHideControl.Location = new System.Drawing.Point(723, 0);
            this._frmVentanaPrincipalTeleventasAutoHideControl.Name = "_frmVentanaPrincipalTeleventasAutoHideControl";
            this._frmVentanaPrincipalTeleventasAutoHideControl.Owner = this.uDockManager;
            this._frmVentanaPrincipalTeleventasAutoHideControl.Size = new System.Drawing.Size(72, 420);
            this._frmVentanaPrincipalTeleventasAutoHideControl.TabIndex = 7;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(1008, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.uDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(108, 564);
            this.windowDockingArea1.TabIndex = 8;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.uExplorerBar);
            this.dockableWindow1.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.uDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(103, 564);
            this.dockableWindow1.TabIndex = 9;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(389, 6);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(162, 18);
            this.ultraLabel11.TabIndex = 24;
            this.ultraLabel11.Text = "Llamadas de Seguimiento:";
            // 
            // cmbColorLlamadaSeguimiento
            // 
            this.cmbColorLlamadaSeguimiento.Color = System.Drawing.Color.Violet;
            this.cmbColorLlamadaSeguimiento.Location = new System.Drawing.Point(537, 2);
            this.cmbColorLlamadaSeguimiento.Name = "cmbColorLlamadaSeguimiento";
            this.cmbColorLlamadaSeguimiento.ReadOnly = true;
            this.cmbColorLlamadaSeguimiento.Size = new System.Drawing.Size(44, 21);
            this.cmbColorLlamadaSeguimiento.TabIndex = 25;
            this.cmbColorLlamadaSeguimiento.Text = "Violet";
            // 
            // frmVentanaPrincipalTeleventas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1116, 564);
            this.Controls.Add(this._frmVentanaPrincipalTeleventasAutoHideControl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._frmVentanaPrincipalTeleventasUnpinnedTabAreaTop);
            this.Controls.Add(this._frmVentanaPrincipalTeleventasUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmVentanaPrincipalTeleventasUnpinnedTabAreaLeft);
            this.Controls.Add(this._frmVentanaPrincipalTeleventasUnpinnedTabAreaRight);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmVentanaPrincipalTeleventas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CENTRO DE ATENCIÓN A CLIENTES GALNELIN";
            this.Load += new System.EventHandler(this.frmVentanaPrincipalTeleventas_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVentanaPrincipalTeleventas_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstadoActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uExplorerBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPicker)).EndInit();
            this.panel1.ResumeLayout(false);
            this.usbBarraEstado.ResumeLayout(false);
            this.usbBarraEstado.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdClientesAsignados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarketing1)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorFilaTrabajadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorFechaAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorProximaFecha)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uColorPicker)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreTienda)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbColorLlamadaSeguimiento)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
#pragma warning restore 1591
