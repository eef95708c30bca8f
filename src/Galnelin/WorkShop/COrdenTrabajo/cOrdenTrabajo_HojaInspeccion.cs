/*
 * LoadData first calls Limpiar, so every load starts from an empty control. It then looks up the
 * order by key in DsOrdenTrabajo to build the title and preselect the mechanic. Next it binds the
 * mechanic combo to DsMecanico and enables it from ModificarMecanico. Finally it fills the grid
 * with that order's inspection sheets, ordered by date, through Connection. The grid gets a new
 * DataTable on each load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Muestra, de solo lectura, una orden de trabajo: su cono y su mecanico, de los datasets que el contenedor
	/// llena y asigna (DsOrdenTrabajo: la orden; DsMecanico: los mecanicos), y sus hojas de inspeccion
	/// (taller.hojainspeccion, leidas por Connection). Todo debe estar asignado antes de LoadData. Los botones
	/// solo existen para que el contenedor los oculte.
	/// </summary>
	public class cOrdenTrabajo_HojaInspeccion : UserControl
	{
		public Button cmdNuevoHojaInspeccion = new Button();
		public Button cmdEliminarHojaInspeccion = new Button();
		public Button ultraButton1 = new Button();
		private Label lblTitulo = new Label();
		private ComboBox cmbMecanico = new ComboBox();
		private DataGridView grdHojaInspeccion = new DataGridView();

		public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo { get; set; }
		public Galnelin.WorkShop.DataSets.dsMecanico DsMecanico { get; set; }
		public PgSqlConnection Connection { get; set; }
		public string User { get; set; }
		/// <summary>
		/// Read only inside LoadData, so a change takes effect on the next load.
		/// </summary>
		public bool ModificarMecanico { get; set; }

		public cOrdenTrabajo_HojaInspeccion()
		{
			Panel pnlBotones = new Panel { Dock = DockStyle.Top, Height = 30 };
			lblTitulo.SetBounds(4, 8, 330, 20);
			cmdNuevoHojaInspeccion.Text = "Nueva";
			cmdNuevoHojaInspeccion.SetBounds(340, 3, 80, 24);
			cmdEliminarHojaInspeccion.Text = "Eliminar";
			cmdEliminarHojaInspeccion.SetBounds(424, 3, 80, 24);
			ultraButton1.Text = "Imprimir";
			ultraButton1.SetBounds(508, 3, 80, 24);
			Label lblMecanico = new Label { Text = "Mecanico:", Bounds = new System.Drawing.Rectangle(594, 8, 62, 20) };
			cmbMecanico.SetBounds(660, 4, 180, 21);
			cmbMecanico.DropDownStyle = ComboBoxStyle.DropDownList;
			pnlBotones.Controls.AddRange(new Control[] { lblTitulo, cmdNuevoHojaInspeccion, cmdEliminarHojaInspeccion, ultraButton1, lblMecanico, cmbMecanico });
			grdHojaInspeccion.Dock = DockStyle.Fill;
			grdHojaInspeccion.ReadOnly = true;
			grdHojaInspeccion.AllowUserToAddRows = false;
			grdHojaInspeccion.AllowUserToDeleteRows = false;
			Controls.Add(grdHojaInspeccion);
			Controls.Add(pnlBotones);
		}

		public void LoadData(int pOrdenTrabajoID)
		{
			Limpiar();
			// Rows.Find relies on the ordentrabajoid primary key set in dsOrdenTrabajo. An order
			// missing from the dataset gives null, which means no cone in the title and mechanic
			// value 0.
			DataRow drOrden = DsOrdenTrabajo.Tables["ordentrabajo"].Rows.Find(pOrdenTrabajoID);
			lblTitulo.Text = "Hoja de Inspeccion - Orden de Trabajo No." + pOrdenTrabajoID + (drOrden == null ? "" : " - Cono: " + drOrden["conito"]);
			// Display and value members are set before DataSource, so the binding uses these
			// columns from the start.
			cmbMecanico.DisplayMember = "nombre";
			cmbMecanico.ValueMember = "mecanicoid";
			cmbMecanico.DataSource = DsMecanico.Tables["mecanico"];
			cmbMecanico.SelectedValue = drOrden == null ? (object)0 : drOrden["mecanicoid"];
			cmbMecanico.Enabled = ModificarMecanico;
			// A new table is built for each load; the grid shows the selected columns, oldest
			// sheet first.
			DataTable dtHojaInspeccion = new DataTable("hojainspeccion");
			PgSqlDataAdapter da = new PgSqlDataAdapter(@"select hojainspeccionid, fecha, kilometraje, combustible, observaciones, codigovendedor
				from taller.hojainspeccion where ordentrabajoid = :ordentrabajoid order by fecha", Connection);
			da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = pOrdenTrabajoID;
			da.Fill(dtHojaInspeccion);
			grdHojaInspeccion.DataSource = dtHojaInspeccion;
		}

		public void Limpiar()
		{
			grdHojaInspeccion.DataSource = null;
			cmbMecanico.DataSource = null;
			lblTitulo.Text = "";
		}
	}
}
