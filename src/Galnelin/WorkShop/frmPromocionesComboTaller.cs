/*
 * Lets the operator choose one promotion for the vehicle of a work order and records that choice.
 * The constructor stores the ids, builds the grid and loads the offers once. OnLoad may open a
 * side panel with a web script, so MostrarVisorScriptTeleventas must be set before the form is
 * shown. Tomar Promocion inserts one row and closes the form. Ninguna and Escape close it without
 * writing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Promociones vigentes del taller para el vehiculo (taller.promociones activas de la sucursal,
	/// de la marca del vehiculo o de todas, que el vehiculo no haya tomado ya). La que el cliente toma se registra
	/// en la orden de trabajo (taller.ordentrabajo_promociones) y devuelve Yes; si no, Cancel. El asistente abre la hoja
	/// de inspeccion en ambos casos (solo OK la omitiria).
	/// Con MostrarVisorScriptTeleventas muestra el script "Promociones" del tipo de cola de la cita.
	/// </summary>
	public class frmPromocionesComboTaller : Form
	{
		private PgSqlConnection psConnection;
		private string sSucursal;
		private int iVehiculoID;
		private int iOrdenTrabajoID;
		private string sClienteID;
		private int iCitaID;
		private DataTable dtPromociones = new DataTable("promociones");
		private DataGridView grdPromociones = new DataGridView();
		private Panel pnlScript = new Panel();
		private TextBox txtDireccion = new TextBox();
		private Button cmdAceptar = new Button();
		private Button cmdCancelar = new Button();

		public bool MostrarVisorScriptTeleventas { get; set; }

		public frmPromocionesComboTaller(PgSqlConnection pConnection, string pSucursal, int pVehiculoID, int pOrdenTrabajoID, string pClienteID, int pCitaID)
		{
			psConnection = pConnection;
			sSucursal = pSucursal;
			iVehiculoID = pVehiculoID;
			iOrdenTrabajoID = pOrdenTrabajoID;
			sClienteID = pClienteID;
			iCitaID = pCitaID;
			InitializeComponent();
			CargarPromociones();
		}

		private void InitializeComponent()
		{
			Text = "Promociones del Taller - Orden de Trabajo No." + iOrdenTrabajoID;
			Size = new System.Drawing.Size(900, 450);
			StartPosition = FormStartPosition.CenterParent;
			grdPromociones.Dock = DockStyle.Fill;
			grdPromociones.ReadOnly = true;
			grdPromociones.AllowUserToAddRows = false;
			grdPromociones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdPromociones.MultiSelect = false;
			pnlScript.Dock = DockStyle.Right;
			pnlScript.Width = 420;
			pnlScript.Visible = false;
			txtDireccion.Dock = DockStyle.Top;
			txtDireccion.ReadOnly = true;
			pnlScript.Controls.Add(txtDireccion);
			Panel pnlBotones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
			cmdAceptar.Text = "Tomar Promocion";
			cmdAceptar.SetBounds(8, 6, 120, 24);
			cmdAceptar.Click += new EventHandler(cmdAceptar_Click);
			cmdCancelar.Text = "Ninguna";
			cmdCancelar.SetBounds(136, 6, 90, 24);
			cmdCancelar.DialogResult = DialogResult.Cancel;
			pnlBotones.Controls.AddRange(new Control[] { cmdAceptar, cmdCancelar });
			Controls.AddRange(new Control[] { grdPromociones, pnlScript, pnlBotones });
			CancelButton = cmdCancelar;
		}

		private void CargarPromociones()
		{
			// A promotion is listed only if it is active, today falls within its dates (both ends
			// included by between), and it has no brand or the vehicle's brand. A promotion
			// already recorded for this vehicle under any order is left out, so the list never
			// offers it twice for the same vehicle.
			PgSqlDataAdapter da = new PgSqlDataAdapter(@"select pr.promocionid, pr.descripcion, pr.precio, pr.fecha_inicio, pr.fecha_fin
				from taller.promociones pr
				where pr.sucursal = :sucursal and pr.activa and current_date between pr.fecha_inicio and pr.fecha_fin and
					(pr.marca is null or pr.marca = (select ve.marca from taller.vehiculos ve where ve.vehiculoid = :vehiculoid)) and
					not exists (select 1 from taller.ordentrabajo_promociones op where op.promocionid = pr.promocionid and op.vehiculoid = :vehiculoid)
				order by pr.descripcion", psConnection);
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
			da.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = iVehiculoID;
			da.Fill(dtPromociones);
			grdPromociones.DataSource = dtPromociones;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!MostrarVisorScriptTeleventas)
				return;
			// The script is chosen by the queue type of the appointment's work queue. If the
			// appointment or its queue is missing, the subquery yields null, so no script matches.
			// The panel then shows an empty address and no browser.
			PgSqlCommand cmd = new PgSqlCommand(@"select sc.url_script from telemercadeo.scripts sc
				where sc.tabkey = :key and sc.tipo_colatrabajo = (select ct.tipocola from telemercadeo.citas ci join telemercadeo.colatrabajo ct
					on ci.colatrabajoid = ct.colatrabajoid where ci.citaid = :citaid)", psConnection);
			cmd.Parameters.Add("key", PgSqlType.VarChar).Value = "Promociones";
			cmd.Parameters.Add("citaid", PgSqlType.Integer).Value = iCitaID;
			txtDireccion.Text = Convert.ToString(cmd.ExecuteScalar());
			pnlScript.Visible = true;
			if (txtDireccion.Text != "")
			{
				WebBrowser ExplorarInternet = new WebBrowser { Dock = DockStyle.Fill };
				pnlScript.Controls.Add(ExplorarInternet);
				ExplorarInternet.BringToFront();
				ExplorarInternet.Navigate(txtDireccion.Text);
			}
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			// When no promotion qualifies, the grid is empty, and this warning is all that Tomar
			// Promocion does.
			if (grdPromociones.CurrentRow == null)
			{
				MessageBox.Show("Seleccione la promocion que toma el cliente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			PgSqlCommand cmd = new PgSqlCommand(@"insert into taller.ordentrabajo_promociones(ordentrabajoid, promocionid, citaid, clienteid, vehiculoid)
				values(:ordentrabajoid, :promocionid, :citaid, :clienteid, :vehiculoid)", psConnection);
			cmd.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = iOrdenTrabajoID;
			// The id is read from the bound cell by column name, so the query above must keep
			// selecting promocionid.
			cmd.Parameters.Add("promocionid", PgSqlType.Integer).Value = Convert.ToInt32(grdPromociones.CurrentRow.Cells["promocionid"].Value);
			cmd.Parameters.Add("citaid", PgSqlType.Integer).Value = iCitaID;
			cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sClienteID;
			cmd.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = iVehiculoID;
			try
			{
				cmd.ExecuteNonQuery();
				// On success the result is Yes rather than OK. A failed insert shows the error and
				// leaves the form open for another choice or for Ninguna.
				DialogResult = DialogResult.Yes;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error al registrar la promocion\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
