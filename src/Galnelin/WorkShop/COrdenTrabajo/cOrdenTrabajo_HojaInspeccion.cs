using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Muestra, de solo lectura, las hojas de inspeccion (taller.hojainspeccion) de una orden de trabajo.
	/// Connection debe estar asignada antes de LoadData. Los botones solo existen para que el
	/// contenedor los oculte.
	/// </summary>
	public class cOrdenTrabajo_HojaInspeccion : UserControl
	{
		public Button cmdNuevoHojaInspeccion = new Button();
		public Button cmdEliminarHojaInspeccion = new Button();
		public Button ultraButton1 = new Button();
		private Label lblTitulo = new Label();
		private DataGridView grdHojaInspeccion = new DataGridView();
		private DataTable dtHojaInspeccion = new DataTable("hojainspeccion");

		public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo { get; set; }
		public Galnelin.WorkShop.DataSets.dsMecanico DsMecanico { get; set; }
		public PgSqlConnection Connection { get; set; }
		public string User { get; set; }
		public bool ModificarMecanico { get; set; }

		public cOrdenTrabajo_HojaInspeccion()
		{
			Panel pnlBotones = new Panel { Dock = DockStyle.Top, Height = 30 };
			lblTitulo.SetBounds(4, 8, 300, 20);
			cmdNuevoHojaInspeccion.Text = "Nueva";
			cmdNuevoHojaInspeccion.SetBounds(310, 3, 80, 24);
			cmdEliminarHojaInspeccion.Text = "Eliminar";
			cmdEliminarHojaInspeccion.SetBounds(394, 3, 80, 24);
			ultraButton1.Text = "Imprimir";
			ultraButton1.SetBounds(478, 3, 80, 24);
			pnlBotones.Controls.AddRange(new Control[] { lblTitulo, cmdNuevoHojaInspeccion, cmdEliminarHojaInspeccion, ultraButton1 });
			grdHojaInspeccion.Dock = DockStyle.Fill;
			grdHojaInspeccion.ReadOnly = true;
			grdHojaInspeccion.AllowUserToAddRows = false;
			grdHojaInspeccion.AllowUserToDeleteRows = false;
			grdHojaInspeccion.DataSource = dtHojaInspeccion;
			Controls.Add(grdHojaInspeccion);
			Controls.Add(pnlBotones);
		}

		public void LoadData(int pOrdenTrabajoID)
		{
			Limpiar();
			PgSqlDataAdapter da = new PgSqlDataAdapter(@"select hojainspeccionid, fecha, kilometraje, combustible, observaciones, codigovendedor
				from taller.hojainspeccion where ordentrabajoid = :ordentrabajoid order by fecha", Connection);
			da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = pOrdenTrabajoID;
			da.Fill(dtHojaInspeccion);
			lblTitulo.Text = "Hoja de Inspeccion - Orden de Trabajo No." + pOrdenTrabajoID;
		}

		public void Limpiar()
		{
			dtHojaInspeccion.Clear();
			lblTitulo.Text = "";
		}
	}
}
