using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinGrid;

using System.Data.SqlClient;

using System.Net.Mail;
using Core;
using TeleMarketing.Datasets;

namespace TeleMarketing.Formularios
{
    public partial class frmAsistenteParaCitas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; the shared controls appear on both appointment tabs, so
        /// moving one changes both create and reschedule views.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsistenteParaCitas));
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordenes_anteriores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("llamar", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("respuesta", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado", 7);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(396);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(440);

            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", 2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(422);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(338);

            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("odometroactualproyectado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferenciaodometrorecorrido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_llamada_seguimiento");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(424);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(792);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", 5);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(389);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(792);

            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(507);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(470);
            Infragistics.Win.UltraWinSchedule.DayOfWeek dayOfWeek1 = new Infragistics.Win.UltraWinSchedule.DayOfWeek(System.DayOfWeek.Sunday);

            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DayOfWeekLook dayOfWeekLook1 = new Infragistics.Win.UltraWinSchedule.DayOfWeekLook(System.DayOfWeek.Sunday);
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DayOfWeekLook dayOfWeekLook2 = new Infragistics.Win.UltraWinSchedule.DayOfWeekLook(System.DayOfWeek.Saturday);
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();

            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("77cdf9a2-02e5-4e2d-9868-a3027cbe7385"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c791cfb4-f186-4aa1-b03b-c4c75c2d5473"), new System.Guid("77cdf9a2-02e5-4e2d-9868-a3027cbe7385"), -1, new System.Guid("00000000-0000-0000-0000-000000000000"), -1);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(700);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(163);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(700);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-7);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(87);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);

            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cmdEliminar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregar = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiarDatos = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarCita = new Infragistics.Win.Misc.UltraButton();
            this.cmdVerDisponibilidad = new Infragistics.Win.Misc.UltraButton();
            this.txtClienteID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtDescripcionVehiculo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtVehiculoID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFechaCitaEnLetras = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbFechaCita = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCitaID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtClienteNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTelefono = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbOrdenTrabajoAnterior = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsMarketing1 = new dsMarketing();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdCancelarCita = new Infragistics.Win.Misc.UltraButton();
            this.cmdReprogramarCita = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.colorNohayApuntes = new System.Windows.Forms.Panel();
            this.colorapuntesllenos = new System.Windows.Forms.Panel();
            this.color4a6apuntes = new System.Windows.Forms.Panel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.color7a9apuntes = new System.Windows.Forms.Panel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.color1a3apuntes = new System.Windows.Forms.Panel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ExplorarInternet = new System.Windows.Forms.WebBrowser();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.grdTelefonos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cmbNumeroEquivocado = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.cmdResetearTelefonos = new Infragistics.Win.Misc.UltraButton();
            this.cmdAgregarTelefono = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarTelefono = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.grdCorreosElectronicos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmdAgregarCorreos = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarCorreos = new Infragistics.Win.Misc.UltraButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.grdVehiculos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.grdContactos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdActualizarCampoAceptaServicio = new Infragistics.Win.Misc.UltraButton();
            this.chkClienteAceptaServicio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ColorPicker = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtOpcionEsEmpresa = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCodigoCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.grdDetalleCitas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cMes = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.uCalendarInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.UCalendarLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage5 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAtras = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.panelPapa = new System.Windows.Forms.Panel();
            this._frmCuestionarioECOUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmCuestionarioECOUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmCuestionarioECOUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmCuestionarioECOUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmCuestionarioECOAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.TrabajadorBackGround = new System.ComponentModel.BackgroundWorker();
            this.ultraTabPageControl5.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculoID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaCitaEnLetras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaCita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitaID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteNombre)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenTrabajoAnterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarketing1)).BeginInit();
            this.panel4.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroEquivocado)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCorreosElectronicos)).BeginInit();
            this.panel8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculos)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactos)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClienteAceptaServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpcionEsEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cMes)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.ultraTabSharedControlsPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).BeginInit();
            this.uTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.windowDockingArea3.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.panel11);
            this.ultraTabPageControl5.Controls.Add(this.cmdVerDisponibilidad);
            this.ultraTabPageControl5.Controls.Add(this.txtClienteID);
            this.ultraTabPageControl5.Controls.Add(this.cmbSucursal);
            this.ultraTabPageControl5.Controls.Add(this.txtDescripcionVehiculo);
            this.ultraTabPageControl5.Controls.Add(this.txtVehiculoID);
            this.ultraTabPageControl5.Controls.Add(this.txtFechaCitaEnLetras);
            this.ultraTabPageControl5.Controls.Add(this.cmbFechaCita);
            this.ultraTabPageControl5.Controls.Add(this.txtObservaciones);
            this.ultraTabPageControl5.Controls.Add(this.txtCitaID);
            this.ultraTabPageControl5.Controls.Add(this.txtClienteNombre);
            this.ultraTabPageControl5.Controls.Add(this.txtTelefono);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl5.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(324, 348);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel11.Controls.Add(this.cmdEliminar);
            this.panel11.Controls.Add(this.cmdAgregar);
            this.panel11.Controls.Add(this.cmdLimpiarDatos);
            this.panel11.Controls.Add(this.cmdModificarCita);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 307);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(324, 41);
            this.panel11.TabIndex = 31;
            // 
            // cmdEliminar
            // 
            appearance42.Image = ((object)(resources.GetObject("appearance42.Image")));
            this.cmdEliminar.Appearance = appearance42;
            this.cmdEliminar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdEliminar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdEliminar.Location = new System.Drawing.Point(203, 2);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(78, 36);
            this.cmdEliminar.TabIndex = 26;
            this.cmdEliminar.Text = "Eliminar";
            this.toolTip1.SetToolTip(this.cmdEliminar, "Elimina la cita seleccionada.");
            this.cmdEliminar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdEliminar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdAgregar
            // 
            appearance43.Image = ((object)(resources.GetObject("appearance43.Image")));
            this.cmdAgregar.Appearance = appearance43;
            this.cmdAgregar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdAgregar.Location = new System.Drawing.Point(43, 2);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(78, 36);
            this.cmdAgregar.TabIndex = 25;
            this.cmdAgregar.Text = "Agregar";
            this.toolTip1.SetToolTip(this.cmdAgregar, "Agregar una nueva cita en el dia seleccionado");
            this.cmdAgregar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAgregar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdLimpiarDatos
            // 
            appearance44.Image = ((object)(resources.GetObject("appearance44.Image")));
            this.cmdLimpiarDatos.Appearance = appearance44;
            this.cmdLimpiarDatos.Location = new System.Drawing.Point(288, 4);
            this.cmdLimpiarDatos.Name = "cmdLimpiarDatos";
            this.cmdLimpiarDatos.Size = new System.Drawing.Size(24, 24);
            this.cmdLimpiarDatos.TabIndex = 24;
            this.cmdLimpiarDatos.Text = "Limpiar Datos";
            this.cmdLimpiarDatos.Visible = false;
            // 
            // cmdModificarCita
            // 
            appearance45.Image = ((object)(resources.GetObject("appearance45.Image")));
            this.cmdModificarCita.Appearance = appearance45;
            this.cmdModificarCita.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdModificarCita.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdModificarCita.Location = new System.Drawing.Point(123, 2);
            this.cmdModificarCita.Name = "cmdModificarCita";
            this.cmdModificarCita.Size = new System.Drawing.Size(78, 36);
            this.cmdModificarCita.TabIndex = 19;
            this.cmdModificarCita.Text = "Modificar";
            this.toolTip1.SetToolTip(this.cmdModificarCita, "Modifica la cita seleccionada.");
            this.cmdModificarCita.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModificarCita.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificarCita.Click += new System.EventHandler(this.cmdModificarCita_Click);
            // 
            // cmdVerDisponibilidad
            // 
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.FontData.BoldAsString = "True";
            this.cmdVerDisponibilidad.Appearance = appearance46;
            this.cmdVerDisponibilidad.Location = new System.Drawing.Point(276, 161);
            this.cmdVerDisponibilidad.Name = "cmdVerDisponibilidad";
            this.cmdVerDisponibilidad.Size = new System.Drawing.Size(38, 23);
            this.cmdVerDisponibilidad.TabIndex = 37;
            this.cmdVerDisponibilidad.Text = "Ver Disp";
            this.toolTip1.SetToolTip(this.cmdVerDisponibilidad, "Ver Disponibilidad en Tienda seleccionada.");
            this.cmdVerDisponibilidad.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdVerDisponibilidad.Click += new System.EventHandler(this.cmdVerDisponibilidad_Click);
            // 
            // txtClienteID
            // 
            appearance47.BackColorDisabled = System.Drawing.Color.White;
            appearance47.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtClienteID.Appearance = appearance47;
            this.txtClienteID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClienteID.Enabled = false;
            this.txtClienteID.Location = new System.Drawing.Point(99, 14);
            this.txtClienteID.Name = "txtClienteID";
            this.txtClienteID.Size = new System.Drawing.Size(104, 21);
            this.txtClienteID.TabIndex = 25;
            this.toolTip1.SetToolTip(this.txtClienteID, "Codigo del Cliente.");
            // 
            // cmbSucursal
            // 
            this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
            this.cmbSucursal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSucursal.Location = new System.Drawing.Point(99, 162);
            this.cmbSucursal.Name = "cmbSucursal";
            this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbSucursal.Size = new System.Drawing.Size(172, 22);
            this.cmbSucursal.TabIndex = 36;
            this.cmbSucursal.ValueChanged += new System.EventHandler(this.cmbSucursal_ValueChanged);
            // 
            // txtDescripcionVehiculo
            // 
            appearance48.BackColorDisabled = System.Drawing.Color.White;
            appearance48.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtDescripcionVehiculo.Appearance = appearance48;
            this.txtDescripcionVehiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcionVehiculo.Enabled = false;
            this.txtDescripcionVehiculo.Location = new System.Drawing.Point(99, 86);
            this.txtDescripcionVehiculo.Name = "txtDescripcionVehiculo";
            this.txtDescripcionVehiculo.Size = new System.Drawing.Size(216, 21);
            this.txtDescripcionVehiculo.TabIndex = 16;
            this.txtDescripcionVehiculo.Text = "DESCRIPCION DEL VEHICULO";
            this.toolTip1.SetToolTip(this.txtDescripcionVehiculo, "Descripcion del Vehiculo.");
            // 
            // txtVehiculoID
            // 
            appearance49.BackColorDisabled = System.Drawing.Color.White;
            appearance49.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtVehiculoID.Appearance = appearance49;
            this.txtVehiculoID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVehiculoID.Enabled = false;
            this.txtVehiculoID.Location = new System.Drawing.Point(99, 62);
            this.txtVehiculoID.Name = "txtVehiculoID";
            this.txtVehiculoID.Size = new System.Drawing.Size(104, 21);
            this.txtVehiculoID.TabIndex = 28;
            this.toolTip1.SetToolTip(this.txtVehiculoID, "Codigo del vehiculo en el sistema.");
            // 
            // txtFechaCitaEnLetras
            // 
            appearance50.BackColorDisabled = System.Drawing.Color.White;
            appearance50.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtFechaCitaEnLetras.Appearance = appearance50;
            this.txtFechaCitaEnLetras.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFechaCitaEnLetras.Enabled = false;
            this.txtFechaCitaEnLetras.Location = new System.Drawing.Point(99, 135);
            this.txtFechaCitaEnLetras.Name = "txtFechaCitaEnLetras";
            this.txtFechaCitaEnLetras.Size = new System.Drawing.Size(216, 21);
            this.txtFechaCitaEnLetras.TabIndex = 34;
            this.toolTip1.SetToolTip(this.txtFechaCitaEnLetras, "Fecha de la cita.");
            // 
            // cmbFechaCita
            // 
            appearance26.BackColorDisabled = System.Drawing.Color.White;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextHAlignAsString = "Center";
            this.cmbFechaCita.Appearance = appearance26;
            this.cmbFechaCita.DateButtons.Add(dateButton2);
            this.cmbFechaCita.Enabled = false;
            this.cmbFechaCita.Location = new System.Drawing.Point(211, 110);
            this.cmbFechaCita.Name = "cmbFechaCita";
            this.cmbFechaCita.NonAutoSizeHeight = 23;
            this.cmbFechaCita.Size = new System.Drawing.Size(104, 21);
            this.cmbFechaCita.TabIndex = 18;
            this.toolTip1.SetToolTip(this.cmbFechaCita, "Fecha de la cita.");
            this.cmbFechaCita.Value = new System.DateTime(2010, 8, 3, 0, 0, 0, 0);
            this.cmbFechaCita.Visible = false;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObservaciones.Location = new System.Drawing.Point(99, 190);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(216, 73);
            this.txtObservaciones.TabIndex = 30;
            this.toolTip1.SetToolTip(this.txtObservaciones, "Observaciones.");
            // 
            // txtCitaID
            // 
            appearance25.BackColorDisabled = System.Drawing.Color.White;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCitaID.Appearance = appearance25;
            this.txtCitaID.Enabled = false;
            this.txtCitaID.Location = new System.Drawing.Point(211, 14);
            this.txtCitaID.Name = "txtCitaID";
            this.txtCitaID.Size = new System.Drawing.Size(104, 21);
            this.txtCitaID.TabIndex = 33;
            this.txtCitaID.Visible = false;
            // 
            // txtClienteNombre
            // 
            appearance27.BackColorDisabled = System.Drawing.Color.White;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtClienteNombre.Appearance = appearance27;
            this.txtClienteNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClienteNombre.Enabled = false;
            this.txtClienteNombre.Location = new System.Drawing.Point(99, 38);
            this.txtClienteNombre.Name = "txtClienteNombre";
            this.txtClienteNombre.Size = new System.Drawing.Size(216, 21);
            this.txtClienteNombre.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtClienteNombre, "Nombre completo del cliente.");
            // 
            // txtTelefono
            // 
            appearance28.BackColorDisabled = System.Drawing.Color.White;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTelefono.Appearance = appearance28;
            this.txtTelefono.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtTelefono.Enabled = false;
            this.txtTelefono.InputMask = "(###)####-####";
            this.txtTelefono.Location = new System.Drawing.Point(99, 110);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(104, 20);
            this.txtTelefono.TabIndex = 32;
            this.txtTelefono.Text = "()-";
            this.toolTip1.SetToolTip(this.txtTelefono, "Telefono del Contacto.");
            // 
            // ultraLabel22
            // 
            appearance29.TextHAlignAsString = "Left";
            this.ultraLabel22.Appearance = appearance29;
            this.ultraLabel22.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel22.Location = new System.Drawing.Point(4, 64);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(94, 14);
            this.ultraLabel22.TabIndex = 27;
            this.ultraLabel22.Text = "Numero Vehiculo:";
            // 
            // ultraLabel25
            // 
            appearance30.TextHAlignAsString = "Left";
            this.ultraLabel25.Appearance = appearance30;
            this.ultraLabel25.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel25.Location = new System.Drawing.Point(4, 166);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(65, 14);
            this.ultraLabel25.TabIndex = 35;
            this.ultraLabel25.Text = "Sucursal:";
            // 
            // ultraLabel7
            // 
            appearance31.TextHAlignAsString = "Left";
            this.ultraLabel7.Appearance = appearance31;
            this.ultraLabel7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel7.Location = new System.Drawing.Point(4, 113);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(72, 14);
            this.ultraLabel7.TabIndex = 21;
            this.ultraLabel7.Text = "Tel Contacto:";
            // 
            // ultraLabel8
            // 
            appearance32.TextHAlignAsString = "Left";
            this.ultraLabel8.Appearance = appearance32;
            this.ultraLabel8.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel8.Location = new System.Drawing.Point(4, 17);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(82, 14);
            this.ultraLabel8.TabIndex = 26;
            this.ultraLabel8.Text = "Codigo Cliente:";
            // 
            // ultraLabel23
            // 
            appearance33.TextHAlignAsString = "Left";
            this.ultraLabel23.Appearance = appearance33;
            this.ultraLabel23.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel23.Location = new System.Drawing.Point(4, 192);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(83, 14);
            this.ultraLabel23.TabIndex = 29;
            this.ultraLabel23.Text = "Observaciones:";
            // 
            // ultraLabel9
            // 
            appearance34.TextHAlignAsString = "Left";
            this.ultraLabel9.Appearance = appearance34;
            this.ultraLabel9.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel9.Location = new System.Drawing.Point(4, 90);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(51, 14);
            this.ultraLabel9.TabIndex = 22;
            this.ultraLabel9.Text = "Vehiculo:";
            // 
            // ultraLabel10
            // 
            appearance35.TextHAlignAsString = "Left";
            this.ultraLabel10.Appearance = appearance35;
            this.ultraLabel10.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel10.Location = new System.Drawing.Point(4, 137);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(65, 14);
            this.ultraLabel10.TabIndex = 23;
            this.ultraLabel10.Text = "Fecha Cita:";
            // 
            // ultraLabel11
            // 
            appearance36.TextHAlignAsString = "Left";
            this.ultraLabel11.Appearance = appearance36;
            this.ultraLabel11.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel11.Location = new System.Drawing.Point(4, 40);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Cliente:";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.cmbOrdenTrabajoAnterior);
            this.ultraTabPageControl6.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl6.Controls.Add(this.ultraButton3);
            this.ultraTabPageControl6.Controls.Add(this.panel4);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(324, 348);
            // 
            // cmbOrdenTrabajoAnterior
            // 
            this.cmbOrdenTrabajoAnterior.CheckedListSettings.CheckStateMember = "";
            this.cmbOrdenTrabajoAnterior.DataMember = "ordenes_anteriores";
            this.cmbOrdenTrabajoAnterior.DataSource = this.dsMarketing1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Appearance = appearance4;
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn16});
            this.cmbOrdenTrabajoAnterior.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbOrdenTrabajoAnterior.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.CellAppearance = appearance11;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.RowAppearance = appearance14;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbOrdenTrabajoAnterior.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbOrdenTrabajoAnterior.DisplayMember = "descripcion";
            this.cmbOrdenTrabajoAnterior.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbOrdenTrabajoAnterior.Location = new System.Drawing.Point(99, 272);
            this.cmbOrdenTrabajoAnterior.Name = "cmbOrdenTrabajoAnterior";
            this.cmbOrdenTrabajoAnterior.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbOrdenTrabajoAnterior.Size = new System.Drawing.Size(216, 22);
            this.cmbOrdenTrabajoAnterior.TabIndex = 39;
            this.cmbOrdenTrabajoAnterior.ValueMember = "ordentrabajoid";
            // 
            // dsMarketing1
            // 
            this.dsMarketing1.DataSetName = "dsMarketing";
            this.dsMarketing1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsMarketing1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel26
            // 
            appearance16.TextHAlignAsString = "Left";
            this.ultraLabel26.Appearance = appearance16;
            this.ultraLabel26.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel26.Location = new System.Drawing.Point(3, 272);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(83, 30);
            this.ultraLabel26.TabIndex = 38;
            this.ultraLabel26.Text = "Orden Anterior Incompleta:";
            // 
            // ultraButton3
            // 
            appearance17.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.ultraButton3.Appearance = appearance17;
            this.ultraButton3.Location = new System.Drawing.Point(23, 239);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(24, 24);
            this.ultraButton3.TabIndex = 24;
            this.ultraButton3.Text = "Limpiar Datos";
            this.ultraButton3.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel4.Controls.Add(this.cmdCancelarCita);
            this.panel4.Controls.Add(this.cmdReprogramarCita);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 307);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(324, 41);
            this.panel4.TabIndex = 32;
            // 
            // cmdCancelarCita
            // 
            appearance18.Image = global::TeleMarketing.Properties.Resources.delete;
            this.cmdCancelarCita.Appearance = appearance18;
            this.cmdCancelarCita.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdCancelarCita.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdCancelarCita.Location = new System.Drawing.Point(168, 3);
            this.cmdCancelarCita.Name = "cmdCancelarCita";
            this.cmdCancelarCita.Size = new System.Drawing.Size(149, 35);
            this.cmdCancelarCita.TabIndex = 26;
            this.cmdCancelarCita.Text = "Cancelar Cita";
            this.toolTip1.SetToolTip(this.cmdCancelarCita, "Cancela la cita y anula la orden de trabajo");
            this.cmdCancelarCita.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelarCita.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelarCita.Click += new System.EventHandler(this.cmdCancelarCita_Click);
            // 
            // cmdReprogramarCita
            // 
            appearance19.Image = global::TeleMarketing.Properties.Resources.disk;
            this.cmdReprogramarCita.Appearance = appearance19;
            this.cmdReprogramarCita.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdReprogramarCita.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdReprogramarCita.Location = new System.Drawing.Point(13, 3);
            this.cmdReprogramarCita.Name = "cmdReprogramarCita";
            this.cmdReprogramarCita.Size = new System.Drawing.Size(150, 35);
            this.cmdReprogramarCita.TabIndex = 25;
            this.cmdReprogramarCita.Text = "Guardar Reprogramación";
            this.toolTip1.SetToolTip(this.cmdReprogramarCita, "Agregar una nueva cita en el dia seleccionado");
            this.cmdReprogramarCita.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdReprogramarCita.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdReprogramarCita.Click += new System.EventHandler(this.cmdReprogramarCita_Click);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl7.Controls.Add(this.colorNohayApuntes);
            this.ultraTabPageControl7.Controls.Add(this.colorapuntesllenos);
            this.ultraTabPageControl7.Controls.Add(this.color4a6apuntes);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl7.Controls.Add(this.color7a9apuntes);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl7.Controls.Add(this.color1a3apuntes);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(324, 110);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel16.Location = new System.Drawing.Point(56, 8);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(221, 14);
            this.ultraLabel16.TabIndex = 8;
            this.ultraLabel16.Text = "NO HAY NINGUNA CITA PARA ESTE DIA";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel17.Location = new System.Drawing.Point(40, 50);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel17.TabIndex = 7;
            this.ultraLabel17.Text = "=";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel18.Location = new System.Drawing.Point(40, 8);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel18.TabIndex = 6;
            this.ultraLabel18.Text = "=";
            // 
            // colorNohayApuntes
            // 
            this.colorNohayApuntes.BackColor = System.Drawing.Color.White;
            this.colorNohayApuntes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorNohayApuntes.Location = new System.Drawing.Point(8, 11);
            this.colorNohayApuntes.Name = "colorNohayApuntes";
            this.colorNohayApuntes.Size = new System.Drawing.Size(32, 8);
            this.colorNohayApuntes.TabIndex = 0;
            this.toolTip1.SetToolTip(this.colorNohayApuntes, "No hay ninguna cita para este dia");
            // 
            // colorapuntesllenos
            // 
            this.colorapuntesllenos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.colorapuntesllenos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorapuntesllenos.Location = new System.Drawing.Point(8, 95);
            this.colorapuntesllenos.Name = "colorapuntesllenos";
            this.colorapuntesllenos.Size = new System.Drawing.Size(32, 8);
            this.colorapuntesllenos.TabIndex = 2;
            this.toolTip1.SetToolTip(this.colorapuntesllenos, "Este dia esta lleno de citas. Ya no se puede agregar citas.");
            // 
            // color4a6apuntes
            // 
            this.color4a6apuntes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.color4a6apuntes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.color4a6apuntes.Location = new System.Drawing.Point(8, 53);
            this.color4a6apuntes.Name = "color4a6apuntes";
            this.color4a6apuntes.Size = new System.Drawing.Size(32, 8);
            this.color4a6apuntes.TabIndex = 1;
            this.toolTip1.SetToolTip(this.color4a6apuntes, "Capacidad media de citas");
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel19.Location = new System.Drawing.Point(40, 29);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel19.TabIndex = 5;
            this.ultraLabel19.Text = "=";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel15.Location = new System.Drawing.Point(56, 92);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(187, 14);
            this.ultraLabel15.TabIndex = 12;
            this.ultraLabel15.Text = "ESTE DIA ESTA LLENO DE CITAS.";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel21.Location = new System.Drawing.Point(40, 92);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel21.TabIndex = 3;
            this.ultraLabel21.Text = "=";
            // 
            // color7a9apuntes
            // 
            this.color7a9apuntes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.color7a9apuntes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.color7a9apuntes.Location = new System.Drawing.Point(8, 74);
            this.color7a9apuntes.Name = "color7a9apuntes";
            this.color7a9apuntes.Size = new System.Drawing.Size(32, 8);
            this.color7a9apuntes.TabIndex = 2;
            this.toolTip1.SetToolTip(this.color7a9apuntes, "Cerca de la maxima capacidad de citas.");
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel14.Location = new System.Drawing.Point(56, 71);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(252, 14);
            this.ultraLabel14.TabIndex = 11;
            this.ultraLabel14.Text = "CERCA DE LA MAXIMA CAPACIDAD DE CITAS";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel13.Location = new System.Drawing.Point(56, 50);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(165, 14);
            this.ultraLabel13.TabIndex = 10;
            this.ultraLabel13.Text = "CAPACIDAD MEDIA DE CITAS";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel20.Location = new System.Drawing.Point(40, 71);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(11, 14);
            this.ultraLabel20.TabIndex = 4;
            this.ultraLabel20.Text = "=";
            // 
            // color1a3apuntes
            // 
            this.color1a3apuntes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.color1a3apuntes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.color1a3apuntes.Location = new System.Drawing.Point(8, 32);
            this.color1a3apuntes.Name = "color1a3apuntes";
            this.color1a3apuntes.Size = new System.Drawing.Size(32, 8);
            this.color1a3apuntes.TabIndex = 1;
            this.toolTip1.SetToolTip(this.color1a3apuntes, "Minima capacidad de citas.");
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel12.Location = new System.Drawing.Point(56, 29);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(170, 14);
            this.ultraLabel12.TabIndex = 9;
            this.ultraLabel12.Text = "MINIMA CAPACIDAD DE CITAS";
            // 
            // ExplorarInternet
            // 
            this.ExplorarInternet.Location = new System.Drawing.Point(-10000, 18);
            this.ExplorarInternet.MinimumSize = new System.Drawing.Size(20, 20);
            this.ExplorarInternet.Name = "ExplorarInternet";
            this.ExplorarInternet.Size = new System.Drawing.Size(381, 566);
            this.ExplorarInternet.TabIndex = 3;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.groupBox9);
            this.ultraTabPageControl3.Controls.Add(this.groupBox10);
            this.ultraTabPageControl3.Controls.Add(this.groupBox6);
            this.ultraTabPageControl3.Controls.Add(this.groupBox5);
            this.ultraTabPageControl3.Controls.Add(this.groupBox2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(837, 510);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.grdTelefonos);
            this.groupBox9.Controls.Add(this.panel7);
            this.groupBox9.Location = new System.Drawing.Point(0, 60);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(404, 214);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Telefonos";
            // 
            // grdTelefonos
            // 
            appearance83.BackColor = System.Drawing.Color.White;
            appearance83.BackColor2 = System.Drawing.SystemColors.Control;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdTelefonos.DisplayLayout.Appearance = appearance83;
            this.grdTelefonos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Telefono";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 143;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Tipo";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 118;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 83;
            ultraGridColumn5.Header.Caption = "Marcar";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 116;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 105;
            ultraGridColumn7.DataType = typeof(bool);
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 71;
            ultraGridColumn8.DataType = typeof(bool);
            ultraGridColumn8.DefaultCellValue = false;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 99;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.grdTelefonos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdTelefonos.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.grdTelefonos.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.grdTelefonos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdTelefonos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdTelefonos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdTelefonos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdTelefonos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTelefonos.Location = new System.Drawing.Point(3, 44);
            this.grdTelefonos.Name = "grdTelefonos";
            this.grdTelefonos.Size = new System.Drawing.Size(398, 167);
            this.grdTelefonos.TabIndex = 1;
            this.grdTelefonos.Text = "Telefono";
            this.toolTip1.SetToolTip(this.grdTelefonos, "Listado de telefonos del Cliente");
            this.grdTelefonos.Enter += new System.EventHandler(this.grdTelefonos_Enter);
            this.grdTelefonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTelefonos_KeyDown);
            this.grdTelefonos.CellChange += new CellEventHandler(grdTelefonos_CellChange);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmbNumeroEquivocado);
            this.panel7.Controls.Add(this.cmdResetearTelefonos);
            this.panel7.Controls.Add(this.cmdAgregarTelefono);
            this.panel7.Controls.Add(this.cmdModificarTelefono);
            this.panel7.Controls.Add(this.ultraLabel24);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 16);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(398, 28);
            this.panel7.TabIndex = 1;
            // 
            // cmbNumeroEquivocado
            // 
            appearance75.ForeColor = System.Drawing.Color.Black;
            this.cmbNumeroEquivocado.Appearance = appearance75;
            this.cmbNumeroEquivocado.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.cmbNumeroEquivocado.Location = new System.Drawing.Point(137, 4);
            this.cmbNumeroEquivocado.Name = "cmbNumeroEquivocado";
            this.cmbNumeroEquivocado.Size = new System.Drawing.Size(27, 21);
            this.cmbNumeroEquivocado.TabIndex = 6;
            this.cmbNumeroEquivocado.Text = "255, 89, 89";
            // 
            // cmdResetearTelefonos
            // 
            appearance76.Image = ((object)(resources.GetObject("appearance24.Image")));
            this.cmdResetearTelefonos.Appearance = appearance76;
            this.cmdResetearTelefonos.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdResetearTelefonos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdResetearTelefonos.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdResetearTelefonos.Location = new System.Drawing.Point(0, 0);
            this.cmdResetearTelefonos.Name = "cmdResetearTelefonos";
            this.cmdResetearTelefonos.Size = new System.Drawing.Size(131, 28);
            this.cmdResetearTelefonos.TabIndex = 2;
            this.cmdResetearTelefonos.Text = "Resetear Telefonos";
            this.toolTip1.SetToolTip(this.cmdResetearTelefonos, "Click aqui para resetear telefonos llamados.");
            this.cmdResetearTelefonos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdResetearTelefonos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdResetearTelefonos.Click += new System.EventHandler(this.cmdResetearTelefonos_Click);
            // 
            // cmdAgregarTelefono
            // 
            appearance77.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance77.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance77.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarTelefono.Appearance = appearance77;
            this.cmdAgregarTelefono.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAgregarTelefono.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdAgregarTelefono.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAgregarTelefono.Location = new System.Drawing.Point(286, 0);
            this.cmdAgregarTelefono.Name = "cmdAgregarTelefono";
            this.cmdAgregarTelefono.Size = new System.Drawing.Size(56, 28);
            this.cmdAgregarTelefono.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdAgregarTelefono, "Click aqui para crear un nuevo telefono al cliente.");
            this.cmdAgregarTelefono.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAgregarTelefono.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarTelefono.Click += new System.EventHandler(this.cmdAgregarTelefono_Click);
            // 
            // cmdModificarTelefono
            // 
            appearance78.Image = ((object)(resources.GetObject("appearance26.Image")));
            appearance78.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance78.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdModificarTelefono.Appearance = appearance78;
            this.cmdModificarTelefono.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdModificarTelefono.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdModificarTelefono.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdModificarTelefono.Location = new System.Drawing.Point(342, 0);
            this.cmdModificarTelefono.Name = "cmdModificarTelefono";
            this.cmdModificarTelefono.Size = new System.Drawing.Size(56, 28);
            this.cmdModificarTelefono.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdModificarTelefono, "Click aqui para modificar el telefono seleccionado.");
            this.cmdModificarTelefono.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModificarTelefono.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificarTelefono.Click += new System.EventHandler(this.cmdModificarTelefono_Click);
            // 
            // ultraLabel24
            // 
            appearance79.ForeColor = System.Drawing.Color.Black;
            appearance79.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance79;
            this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel24.Location = new System.Drawing.Point(165, 3);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(163, 21);
            this.ultraLabel24.TabIndex = 7;
            this.ultraLabel24.Text = "Numero Equivocado";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.grdCorreosElectronicos);
            this.groupBox10.Controls.Add(this.panel8);
            this.groupBox10.Location = new System.Drawing.Point(406, 60);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(430, 214);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Correos Electronicos";
            // 
            // grdCorreosElectronicos
            // 
            appearance80.BackColor = System.Drawing.Color.White;
            appearance80.BackColor2 = System.Drawing.SystemColors.Control;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdCorreosElectronicos.DisplayLayout.Appearance = appearance80;
            this.grdCorreosElectronicos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 106;
            ultraGridColumn27.Header.Caption = "Correo Electronico";
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Width = 151;
            ultraGridColumn28.Header.Caption = "Tipo";
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Width = 252;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            this.grdCorreosElectronicos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdCorreosElectronicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.grdCorreosElectronicos.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.grdCorreosElectronicos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCorreosElectronicos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdCorreosElectronicos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdCorreosElectronicos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdCorreosElectronicos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCorreosElectronicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCorreosElectronicos.Location = new System.Drawing.Point(3, 44);
            this.grdCorreosElectronicos.Name = "grdCorreosElectronicos";
            this.grdCorreosElectronicos.Size = new System.Drawing.Size(424, 167);
            this.grdCorreosElectronicos.TabIndex = 0;
            this.grdCorreosElectronicos.Text = "Correos Electronico";
            this.toolTip1.SetToolTip(this.grdCorreosElectronicos, "Listado de Correos Electronicos del Cliente");
            this.grdCorreosElectronicos.Enter += new System.EventHandler(this.grdCorreosElectronicos_Enter);
            this.grdCorreosElectronicos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCorreosElectronicos_KeyDown);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmdAgregarCorreos);
            this.panel8.Controls.Add(this.cmdModificarCorreos);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 16);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(424, 28);
            this.panel8.TabIndex = 2;
            // 
            // cmdAgregarCorreos
            // 
            appearance63.Image = ((object)(resources.GetObject("appearance20.Image")));
            appearance63.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance63.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarCorreos.Appearance = appearance63;
            this.cmdAgregarCorreos.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAgregarCorreos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdAgregarCorreos.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAgregarCorreos.Location = new System.Drawing.Point(312, 0);
            this.cmdAgregarCorreos.Name = "cmdAgregarCorreos";
            this.cmdAgregarCorreos.Size = new System.Drawing.Size(56, 28);
            this.cmdAgregarCorreos.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdAgregarCorreos, "Click aqui para crear una nueva direccion de correo electronico para este cliente" +
                    ".");
            this.cmdAgregarCorreos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAgregarCorreos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAgregarCorreos.Click += new System.EventHandler(this.cmdAgregarCorreos_Click);
            // 
            // cmdModificarCorreos
            // 
            appearance64.Image = ((object)(resources.GetObject("appearance21.Image")));
            appearance64.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance64.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdModificarCorreos.Appearance = appearance64;
            this.cmdModificarCorreos.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdModificarCorreos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdModificarCorreos.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdModificarCorreos.Location = new System.Drawing.Point(368, 0);
            this.cmdModificarCorreos.Name = "cmdModificarCorreos";
            this.cmdModificarCorreos.Size = new System.Drawing.Size(56, 28);
            this.cmdModificarCorreos.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdModificarCorreos, "Click aqui para modificar el correo electronico seleccionado.");
            this.cmdModificarCorreos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdModificarCorreos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdModificarCorreos.Click += new System.EventHandler(this.cmdModificarCorreos_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.grdVehiculos);
            this.groupBox6.Location = new System.Drawing.Point(406, 275);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(432, 232);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Lista de Vehiculos";
            // 
            // grdVehiculos
            // 
            this.grdVehiculos.DataMember = "vehiculos";
            this.grdVehiculos.DataSource = this.dsMarketing1;
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BackColor2 = System.Drawing.SystemColors.Control;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdVehiculos.DisplayLayout.Appearance = appearance65;
            this.grdVehiculos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand4.CardSettings.ShowCaption = false;
            ultraGridBand4.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridBand4.CardView = true;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 8;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 12;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 31;
            ultraGridColumn12.Header.Caption = "Especificaciones";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(305, 0);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(119, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 4;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 22;
            ultraGridColumn13.Header.Caption = "Último Servicio";
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 26;
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 28;
            ultraGridColumn15.Header.Caption = "Odometro";
            ultraGridColumn15.Header.VisiblePosition = 6;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn15.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(119, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 18;
            ultraGridColumn19.Header.Caption = "Color";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn19.Width = 22;
            ultraGridColumn20.Header.Caption = "Placa";
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn20.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(119, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Width = 22;
            ultraGridColumn21.Header.Caption = "Tipo Odometro";
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 4;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 22;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 33;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 35;
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 31;
            ultraGridColumn29.Header.Caption = "Último Mantenimiento";
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 6;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn29.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(119, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Width = 33;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 17;
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.Width = 13;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Width = 32;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn25,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdVehiculos.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdVehiculos.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.grdVehiculos.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.grdVehiculos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdVehiculos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdVehiculos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdVehiculos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdVehiculos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdVehiculos.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVehiculos.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdVehiculos.Location = new System.Drawing.Point(3, 16);
            this.grdVehiculos.Name = "grdVehiculos";
            this.grdVehiculos.Size = new System.Drawing.Size(426, 213);
            this.grdVehiculos.TabIndex = 0;
            this.grdVehiculos.Text = "Detalles de Vehiculo del Cliente";
            this.toolTip1.SetToolTip(this.grdVehiculos, "Detalle de Vehiculos del Cliente.");
            this.grdVehiculos.Enter += new System.EventHandler(this.grdVehiculos_Enter);
            this.grdVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVehiculos_KeyDown);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.grdContactos);
            this.groupBox5.Location = new System.Drawing.Point(3, 275);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(397, 232);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " ";
            // 
            // grdContactos
            // 
            appearance66.BackColor = System.Drawing.Color.White;
            appearance66.BackColor2 = System.Drawing.SystemColors.Control;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdContactos.DisplayLayout.Appearance = appearance66;
            this.grdContactos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.Caption = "Nombre";
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Width = 28;
            ultraGridColumn36.Header.Caption = "Apellido";
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Width = 159;
            ultraGridColumn37.Header.Caption = "Celular";
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Width = 80;
            ultraGridColumn38.Header.Caption = "Telefono";
            ultraGridColumn38.Header.VisiblePosition = 5;
            ultraGridColumn38.Width = 103;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            this.grdContactos.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdContactos.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            this.grdContactos.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
            this.grdContactos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdContactos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdContactos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdContactos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdContactos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdContactos.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.grdContactos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactos.Location = new System.Drawing.Point(3, 16);
            this.grdContactos.Name = "grdContactos";
            this.grdContactos.Size = new System.Drawing.Size(391, 213);
            this.grdContactos.TabIndex = 0;
            this.grdContactos.Text = "Detalle de Contactos";
            this.toolTip1.SetToolTip(this.grdContactos, "Detalle de Contactos del Cliente.");
            this.grdContactos.Enter += new System.EventHandler(this.grdContactos_Enter);
            this.grdContactos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdContactos_KeyDown);
            this.grdContactos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdContactos_InitializeLayout);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.cmdActualizarCampoAceptaServicio);
            this.groupBox2.Controls.Add(this.chkClienteAceptaServicio);
            this.groupBox2.Controls.Add(this.ColorPicker);
            this.groupBox2.Controls.Add(this.ultraPictureBox2);
            this.groupBox2.Controls.Add(this.txtOpcionEsEmpresa);
            this.groupBox2.Controls.Add(this.txtNombreCliente);
            this.groupBox2.Controls.Add(this.txtCodigoCliente);
            this.groupBox2.Controls.Add(this.ultraLabel4);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.ultraLabel6);
            this.groupBox2.Location = new System.Drawing.Point(1, -3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(835, 61);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos de Cliente:";
            // 
            // cmdActualizarCampoAceptaServicio
            // 
            appearance85.FontData.BoldAsString = "True";
            appearance85.Image = global::TeleMarketing.Properties.Resources.disk;
            this.cmdActualizarCampoAceptaServicio.Appearance = appearance85;
            this.cmdActualizarCampoAceptaServicio.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdActualizarCampoAceptaServicio.Location = new System.Drawing.Point(429, 30);
            this.cmdActualizarCampoAceptaServicio.Name = "cmdActualizarCampoAceptaServicio";
            this.cmdActualizarCampoAceptaServicio.Size = new System.Drawing.Size(148, 26);
            this.cmdActualizarCampoAceptaServicio.TabIndex = 43;
            this.cmdActualizarCampoAceptaServicio.Text = "Guardar Cambio";
            this.toolTip1.SetToolTip(this.cmdActualizarCampoAceptaServicio, "Ver Disponibilidad en Tienda seleccionada.");
            this.cmdActualizarCampoAceptaServicio.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdActualizarCampoAceptaServicio.Click += new System.EventHandler(this.cmdActualizarCampoAceptaServicio_Click_1);
            // 
            // chkClienteAceptaServicio
            // 
            this.chkClienteAceptaServicio.BackColor = System.Drawing.Color.Transparent;
            this.chkClienteAceptaServicio.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkClienteAceptaServicio.Location = new System.Drawing.Point(429, 10);
            this.chkClienteAceptaServicio.Name = "chkClienteAceptaServicio";
            this.chkClienteAceptaServicio.Size = new System.Drawing.Size(291, 20);
            this.chkClienteAceptaServicio.TabIndex = 42;
            this.chkClienteAceptaServicio.Text = "El Cliente acepta recordatorios de mantenimientos.";
            this.chkClienteAceptaServicio.Click += new System.EventHandler(this.cmdActualizarCampoAceptaServicio_Click);
            // 
            // ColorPicker
            // 
            this.ColorPicker.Location = new System.Drawing.Point(620, 6);
            this.ColorPicker.Name = "ColorPicker";
            this.ColorPicker.Size = new System.Drawing.Size(40, 21);
            this.ColorPicker.TabIndex = 7;
            this.ColorPicker.Text = "Control";
            this.ColorPicker.Visible = false;
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Black;
            this.ultraPictureBox2.DrawBorderShadow = true;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(726, 10);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.ultraPictureBox2.Size = new System.Drawing.Size(105, 48);
            this.ultraPictureBox2.TabIndex = 6;
            // 
            // txtOpcionEsEmpresa
            // 
            this.txtOpcionEsEmpresa.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.txtOpcionEsEmpresa.Enabled = false;
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "SI";
            valueListItem2.DataValue = ((short)(0));
            valueListItem2.DisplayText = "NO";
            this.txtOpcionEsEmpresa.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.txtOpcionEsEmpresa.Location = new System.Drawing.Point(272, 17);
            this.txtOpcionEsEmpresa.Name = "txtOpcionEsEmpresa";
            this.txtOpcionEsEmpresa.Size = new System.Drawing.Size(72, 16);
            this.txtOpcionEsEmpresa.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtOpcionEsEmpresa, "Determina si este cliente es empresa o no.");
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(96, 35);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(307, 21);
            this.txtNombreCliente.TabIndex = 1;
            this.txtNombreCliente.Text = "Srs. FRUTAS Y VERDURAS S.A.";
            this.toolTip1.SetToolTip(this.txtNombreCliente, "Nombre Completo del Cliente.");
            this.txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
            // 
            // txtCodigoCliente
            // 
            this.txtCodigoCliente.Location = new System.Drawing.Point(96, 13);
            this.txtCodigoCliente.Name = "txtCodigoCliente";
            this.txtCodigoCliente.ReadOnly = true;
            this.txtCodigoCliente.Size = new System.Drawing.Size(100, 21);
            this.txtCodigoCliente.TabIndex = 0;
            this.txtCodigoCliente.Text = "04M-014";
            this.toolTip1.SetToolTip(this.txtCodigoCliente, "Codigo del Cliente");
            this.txtCodigoCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoCliente_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(208, 17);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(69, 14);
            this.ultraLabel4.TabIndex = 2;
            this.ultraLabel4.Text = "Es Empresa:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 38);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(86, 14);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Nombre Cliente:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(82, 14);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Codigo Cliente:";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panel5);
            this.ultraTabPageControl4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(837, 510);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(837, 510);
            this.panel5.TabIndex = 21;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.grdDetalleCitas);
            this.panel10.Controls.Add(this.cMes);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(328, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(509, 510);
            this.panel10.TabIndex = 23;
            // 
            // grdDetalleCitas
            // 
            appearance84.BackColor = System.Drawing.Color.White;
            appearance84.BackColor2 = System.Drawing.SystemColors.Control;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdDetalleCitas.DisplayLayout.Appearance = appearance84;
            this.grdDetalleCitas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdDetalleCitas.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            this.grdDetalleCitas.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            this.grdDetalleCitas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleCitas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleCitas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalleCitas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdDetalleCitas.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdDetalleCitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalleCitas.Location = new System.Drawing.Point(0, 301);
            this.grdDetalleCitas.Name = "grdDetalleCitas";
            this.grdDetalleCitas.Size = new System.Drawing.Size(509, 209);
            this.grdDetalleCitas.TabIndex = 20;
            this.grdDetalleCitas.Text = "Detalle del Dia Tal";
            this.toolTip1.SetToolTip(this.grdDetalleCitas, "Detalle de citas segun el dia seleccionado");
            this.grdDetalleCitas.DoubleClick += new System.EventHandler(this.grdDetalleCitas_DoubleClick);
            // 
            // cMes
            // 
            this.cMes.AppointmentEndTimeVisible = true;
            this.cMes.AutoAppointmentDialog = false;
            this.cMes.BorderStyleDay = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cMes.CalendarInfo = this.uCalendarInfo;
            this.cMes.CalendarLook = this.UCalendarLook;
            this.cMes.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.RowCollapsed;
            this.cMes.DayOfWeekHeaderDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.ColumnCollapsed;
            this.cMes.Dock = System.Windows.Forms.DockStyle.Top;
            this.cMes.Location = new System.Drawing.Point(0, 0);
            this.cMes.Name = "cMes";
            this.cMes.Size = new System.Drawing.Size(509, 301);
            this.cMes.TabIndex = 17;
            this.toolTip1.SetToolTip(this.cMes, "Seleccione el dia en la que el cliente desea visitarnos.");
            this.cMes.WeekendDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum.Compressed;
            this.cMes.YearDisplayStyle = Infragistics.Win.UltraWinSchedule.YearDisplayStyleEnum.MonthsAndDates;
            this.cMes.AfterScroll += new Infragistics.Win.UltraWinSchedule.AfterScrollEventHandler(this.cMes_AfterScroll);
            // 
            // uCalendarInfo
            // 
            dayOfWeek1.IsWorkDay = true;
            this.uCalendarInfo.DaysOfWeek.Add(dayOfWeek1);
            this.uCalendarInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.uCalendarInfo.MaxSelectedDays = 1;
            this.uCalendarInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.uCalendarInfo_AfterActiveDayChanged);
            // 
            // UCalendarLook
            // 
            appearance87.BackColor = System.Drawing.Color.CadetBlue;
            appearance87.FontData.BoldAsString = "True";
            appearance87.ForeColor = System.Drawing.Color.White;
            this.UCalendarLook.ActiveDayAppearance = appearance87;
            appearance89.BackColor = System.Drawing.Color.DarkSalmon;
            appearance89.BackColorDisabled = System.Drawing.Color.DarkSalmon;
            appearance89.ForeColorDisabled = System.Drawing.Color.Black;
            dayOfWeekLook1.Appearance = appearance89;
            appearance88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dayOfWeekLook2.Appearance = appearance88;
            this.UCalendarLook.DaysOfWeekLook.Add(dayOfWeekLook1);
            this.UCalendarLook.DaysOfWeekLook.Add(dayOfWeekLook2);
            appearance90.BackColor = System.Drawing.Color.Goldenrod;
            this.UCalendarLook.SelectedHolidayAppearance = appearance90;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ultraTabControl2);
            this.panel9.Controls.Add(this.ultraTabControl3);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(328, 510);
            this.panel9.TabIndex = 21;
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage4);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 136);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdVerDisponibilidad,
            this.txtClienteID,
            this.cmbSucursal,
            this.txtDescripcionVehiculo,
            this.txtVehiculoID,
            this.txtFechaCitaEnLetras,
            this.cmbFechaCita,
            this.txtObservaciones,
            this.txtCitaID,
            this.txtClienteNombre,
            this.txtTelefono,
            this.ultraLabel22,
            this.ultraLabel25,
            this.ultraLabel7,
            this.ultraLabel8,
            this.ultraLabel23,
            this.ultraLabel9,
            this.ultraLabel10,
            this.ultraLabel11});
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.ultraTabControl2.Size = new System.Drawing.Size(328, 374);
            this.ultraTabControl2.TabIndex = 21;
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "Crear Nueva Cita";
            ultraTab1.Key = "Reprogramación de Cita";
            ultraTab1.TabPage = this.ultraTabPageControl6;
            ultraTab1.Text = "Reprogramar Cita";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1});
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Controls.Add(this.cmdVerDisponibilidad);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtClienteID);
            this.ultraTabSharedControlsPage4.Controls.Add(this.cmbSucursal);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtDescripcionVehiculo);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtVehiculoID);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtFechaCitaEnLetras);
            this.ultraTabSharedControlsPage4.Controls.Add(this.cmbFechaCita);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtObservaciones);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtCitaID);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtClienteNombre);
            this.ultraTabSharedControlsPage4.Controls.Add(this.txtTelefono);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel22);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel25);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel7);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel8);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel23);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel9);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage4.Controls.Add(this.ultraLabel11);
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(324, 348);
            // 
            // ultraTabControl3
            // 
            this.ultraTabControl3.Controls.Add(this.ultraTabSharedControlsPage5);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage5;
            this.ultraTabControl3.Size = new System.Drawing.Size(328, 136);
            this.ultraTabControl3.TabIndex = 19;
            ultraTab3.TabPage = this.ultraTabPageControl7;
            ultraTab3.Text = "Leyenda";
            this.ultraTabControl3.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3});
            // 
            // ultraTabSharedControlsPage5
            // 
            this.ultraTabSharedControlsPage5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage5.Name = "ultraTabSharedControlsPage5";
            this.ultraTabSharedControlsPage5.Size = new System.Drawing.Size(324, 110);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Buffer;
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance91.Image = ((object)(resources.GetObject("appearance32.Image")));
            this.cmdCancelar.Appearance = appearance91;
            this.cmdCancelar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdCancelar.Location = new System.Drawing.Point(5, 512);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(131, 45);
            this.cmdCancelar.TabIndex = 2;
            this.cmdCancelar.Text = "Cancelar";
            this.toolTip1.SetToolTip(this.cmdCancelar, "Click aqui para salir del formulario.");
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAtras
            // 
            this.cmdAtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance92.Image = ((object)(resources.GetObject("appearance33.Image")));
            this.cmdAtras.Appearance = appearance92;
            this.cmdAtras.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdAtras.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdAtras.Location = new System.Drawing.Point(636, 510);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(96, 48);
            this.cmdAtras.TabIndex = 1;
            this.cmdAtras.Text = "Atras";
            this.toolTip1.SetToolTip(this.cmdAtras, "Click aqui para regresar al paso anterior.");
            this.cmdAtras.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAtras.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAtras.Visible = false;
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // cmdSiguiente
            // 
            this.cmdSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance93.Image = ((object)(resources.GetObject("appearance34.Image")));
            this.cmdSiguiente.Appearance = appearance93;
            this.cmdSiguiente.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdSiguiente.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmdSiguiente.Location = new System.Drawing.Point(738, 510);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(96, 48);
            this.cmdSiguiente.TabIndex = 0;
            this.cmdSiguiente.Text = "Siguiente";
            this.toolTip1.SetToolTip(this.cmdSiguiente, "Click aqui para avanzar al siguiente paso.");
            this.cmdSiguiente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSiguiente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // _frmCuestionarioECOUnpinnedTabAreaLeft
            // 
            this._frmCuestionarioECOUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmCuestionarioECOUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Arial", 8.25F);
            this._frmCuestionarioECOUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmCuestionarioECOUnpinnedTabAreaLeft.Name = "_frmCuestionarioECOUnpinnedTabAreaLeft";
            this._frmCuestionarioECOUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmCuestionarioECOUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 508);
            this._frmCuestionarioECOUnpinnedTabAreaLeft.TabIndex = 4;
            // 
            // ultraDockManager1
            // 
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(1014, 220);
            dockableControlPane1.Closed = true;
            dockableControlPane1.Control = this.ExplorarInternet;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(351, 590, 250, 250);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "webBrowser1";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(381, 584);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            // 
            // _frmCuestionarioECOUnpinnedTabAreaRight
            // 
            this._frmCuestionarioECOUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmCuestionarioECOUnpinnedTabAreaRight.Font = new System.Drawing.Font("Arial", 8.25F);
            this._frmCuestionarioECOUnpinnedTabAreaRight.Location = new System.Drawing.Point(640, 0);
            this._frmCuestionarioECOUnpinnedTabAreaRight.Name = "_frmCuestionarioECOUnpinnedTabAreaRight";
            this._frmCuestionarioECOUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmCuestionarioECOUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 508);
            this._frmCuestionarioECOUnpinnedTabAreaRight.TabIndex = 5;
            // 
            // _frmCuestionarioECOUnpinnedTabAreaTop
            // 
            this._frmCuestionarioECOUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmCuestionarioECOUnpinnedTabAreaTop.Font = new System.Drawing.Font("Arial", 8.25F);
            this._frmCuestionarioECOUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmCuestionarioECOUnpinnedTabAreaTop.Name = "_frmCuestionarioECOUnpinnedTabAreaTop";
            this._frmCuestionarioECOUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmCuestionarioECOUnpinnedTabAreaTop.Size = new System.Drawing.Size(640, 0);
            this._frmCuestionarioECOUnpinnedTabAreaTop.TabIndex = 6;
            // 
            // _frmCuestionarioECOUnpinnedTabAreaBottom
            // 
            this._frmCuestionarioECOUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmCuestionarioECOUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Arial", 8.25F);
            this._frmCuestionarioECOUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 508);
            this._frmCuestionarioECOUnpinnedTabAreaBottom.Name = "_frmCuestionarioECOUnpinnedTabAreaBottom";
            this._frmCuestionarioECOUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmCuestionarioECOUnpinnedTabAreaBottom.Size = new System.Drawing.Size(640, 0);
            this._frmCuestionarioECOUnpinnedTabAreaBottom.TabIndex = 7;
            // 
            // _frmCuestionarioECOAutoHideControl
            // 
            this._frmCuestionarioECOAutoHideControl.Font = new System.Drawing.Font("Arial", 8.25F);
            this._frmCuestionarioECOAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._frmCuestionarioECOAutoHideControl.Name = "_frmCuestionarioECOAutoHideControl";
            this._frmCuestionarioECOAutoHideControl.Owner = this.ultraDockManager1;
            this._frmCuestionarioECOAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._frmCuestionarioECOAutoHideControl.TabIndex = 8;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(200, 100);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(200, 100);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 8);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 561);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(837, 0);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDireccion);
            this.panel3.Controls.Add(this.cmdSiguiente);
            this.panel3.Controls.Add(this.uTab);
            this.panel3.Controls.Add(this.cmdAtras);
            this.panel3.Controls.Add(this.cmdCancelar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(837, 561);
            this.panel3.TabIndex = 2;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccion.Location = new System.Drawing.Point(224, 534);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(353, 21);
            this.txtDireccion.TabIndex = 11;
            this.txtDireccion.Visible = false;
            this.txtDireccion.ValueChanged += new System.EventHandler(this.txtDireccion_ValueChanged);
            // 
            // uTab
            // 
            this.uTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uTab.Controls.Add(this.ultraTabSharedControlsPage2);
            this.uTab.Controls.Add(this.ultraTabPageControl3);
            this.uTab.Controls.Add(this.ultraTabPageControl4);

            this.uTab.Location = new System.Drawing.Point(0, 0);
            this.uTab.Name = "uTab";
            this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.uTab.Size = new System.Drawing.Size(837, 510);
            this.uTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.uTab.TabIndex = 13;
            ultraTab4.Key = "Datos Cliente";
            ultraTab4.TabPage = this.ultraTabPageControl3;
            ultraTab4.Text = "Datos Cliente";
            ultraTab5.Key = "Concertar Cita";
            ultraTab5.TabPage = this.ultraTabPageControl4;
            ultraTab5.Text = "Calendario y Confirmacion";
            this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5});
            this.uTab.RightToLeftChanged += new System.EventHandler(this.uTab_RightToLeftChanged);
            this.uTab.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.uTab_SelectedTabChanging);
            this.uTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point( -10000,  -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(837, 510);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage3);
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl1.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl1.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(200, 100);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ultraGrid2);
            this.groupBox4.Location = new System.Drawing.Point(0, 192);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(708, 204);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Lista de Vehiculos";
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
            this.ultraGrid2.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
            rowScrollRegion1.FirstRow = null;
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.FirstRow = null;
            rowScrollRegion2.ScrollPosition = 0;
            this.ultraGrid2.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.ultraGrid2.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Location = new System.Drawing.Point(3, 16);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(702, 185);
            this.ultraGrid2.TabIndex = 0;
            this.ultraGrid2.Text = "Detalles de Vehiculo del Cliente";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ultraGrid1);
            this.groupBox3.Location = new System.Drawing.Point(0, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(708, 128);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Lista de Contactos";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
            this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
            rowScrollRegion3.FirstRow = null;
            rowScrollRegion3.ScrollPosition = 0;
            rowScrollRegion4.FirstRow = null;
            rowScrollRegion4.ScrollPosition = 0;
            this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(3, 16);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(702, 109);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "Detalle de Contactos";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.groupBox1.Controls.Add(this.ultraPictureBox1);
            this.groupBox1.Controls.Add(this.ultraOptionSet1);
            this.groupBox1.Controls.Add(this.ultraTextEditor2);
            this.groupBox1.Controls.Add(this.ultraTextEditor1);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(708, 64);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de Cliente:";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Black;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPictureBox1.DrawBorderShadow = true;
            this.ultraPictureBox1.Location = new System.Drawing.Point(605, 16);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.ultraPictureBox1.Size = new System.Drawing.Size(100, 45);
            this.ultraPictureBox1.TabIndex = 6;
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = ((short)(1));
            valueListItem3.DisplayText = "SI";
            valueListItem4.DataValue = ((short)(0));
            valueListItem4.DisplayText = "NO";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSet1.Location = new System.Drawing.Point(272, 17);
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.Size = new System.Drawing.Size(72, 16);
            this.ultraOptionSet1.TabIndex = 5;
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.Location = new System.Drawing.Point(96, 35);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.ReadOnly = true;
            this.ultraTextEditor2.Size = new System.Drawing.Size(424, 21);
            this.ultraTextEditor2.TabIndex = 4;
            this.ultraTextEditor2.Text = "Srs. FRUTAS Y VERDURAS S.A.";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Location = new System.Drawing.Point(96, 13);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(100, 21);
            this.ultraTextEditor1.TabIndex = 3;
            this.ultraTextEditor1.Text = "04M-014";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(208, 17);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(69, 14);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Es Empresa:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(86, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Nombre Cliente:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(82, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Codigo Cliente:";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Galnelin Digitacion";
            // 
            // Error
            // 
            this.Error.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.Error.ContainerControl = this;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Controls.Add(this.dockableWindow2);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.windowDockingArea3.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(381, 584);
            this.windowDockingArea3.TabIndex = 0;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.ExplorarInternet);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(381, 584);
            this.dockableWindow2.TabIndex = 9;
            // 
            // frmAsistenteParaCitas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(837, 561);
            this.Controls.Add(this._frmCuestionarioECOAutoHideControl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "frmAsistenteParaCitas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asistente para Concertar Citas";
            this.Load += new System.EventHandler(this.frmAsistenteParaCitas_Load);
            this.Activated += new System.EventHandler(this.frmAsistenteParaCitas_Activated);
            this.LocationChanged += new System.EventHandler(this.frmAsistenteParaCitas_LocationChanged);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiculoID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaCitaEnLetras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaCita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitaID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteNombre)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdenTrabajoAnterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMarketing1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroEquivocado)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCorreosElectronicos)).EndInit();
            this.panel8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculos)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContactos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClienteAceptaServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpcionEsEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cMes)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.ultraTabSharedControlsPage4.ResumeLayout(false);
            this.ultraTabSharedControlsPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
            this.ultraTabControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).EndInit();
            this.uTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.windowDockingArea3.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
