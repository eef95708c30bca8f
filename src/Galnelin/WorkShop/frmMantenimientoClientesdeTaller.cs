/*
 * Builds an edit form for one customer row from whatever columns the table returns, and saves the
 * editable ones with a single UPDATE. The constructor stores its arguments, lays out the controls
 * and loads the row. OnLoad may add the script panel. Guardar looks each column's control up again
 * by column name, so both loops depend on a control's Name being its column name. With no matching
 * row, nothing is listed and Guardar stays disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Mantenimiento de los datos del cliente de taller (taller.cliente). Cada columna de texto o
	/// logica se edita y se guarda de vuelta; las demas solo se muestran. Con MostrarScriptTeleventas
	/// muestra el script de televentas de la pestaña "Datos Cliente" para el tipo de cola (telemercadeo.scripts).
	/// </summary>
	public class frmMantenimientoClientesdeTaller : Form
	{
		private PgSqlConnection psConnection;
		private string sSucursal;
		private string sUsuario;
		private string sClienteID;
		private bool bModificar;
		private DataTable dtCliente = new DataTable("cliente");
		private TableLayoutPanel pnlDatos = new TableLayoutPanel();
		private Panel pnlScript = new Panel();
		private TextBox txtDireccion = new TextBox();
		private Button cmdGuardar = new Button();
		private Button cmdCerrar = new Button();

		/// <summary>
		/// OnLoad reads both this flag and TipoColaTrabajo, so they must be set before the form is
		/// shown.
		/// </summary>
		public bool MostrarScriptTeleventas { get; set; }
		/// <summary>Tipo de cola (ColaTrabajo.TipoCola) cuyo script se muestra; la cola normal si no se indica.</summary>
		public int TipoColaTrabajo { get; set; } = 1;

		public frmMantenimientoClientesdeTaller(PgSqlConnection pConnection, string pSucursal, string pUsuario, bool pModificar, string pClienteID)
		{
			psConnection = pConnection;
			sSucursal = pSucursal;
			sUsuario = pUsuario;
			bModificar = pModificar;
			sClienteID = pClienteID;
			// InitializeComponent must run first: it sets cmdGuardar.Enabled from bModificar, and
			// CargarCliente may then turn it off when no row is found.
			InitializeComponent();
			CargarCliente();
		}

		private void InitializeComponent()
		{
			Text = "Mantenimiento de Cliente de Taller";
			Size = new System.Drawing.Size(900, 520);
			StartPosition = FormStartPosition.CenterParent;
			pnlDatos.Dock = DockStyle.Fill;
			pnlDatos.AutoScroll = true;
			pnlDatos.ColumnCount = 2;
			pnlScript.Dock = DockStyle.Right;
			pnlScript.Width = 420;
			pnlScript.Visible = false;
			txtDireccion.Dock = DockStyle.Top;
			txtDireccion.ReadOnly = true;
			pnlScript.Controls.Add(txtDireccion);
			Panel pnlBotones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
			cmdGuardar.Text = "Guardar";
			cmdGuardar.SetBounds(8, 6, 90, 24);
			cmdGuardar.Enabled = bModificar;
			cmdGuardar.Click += new EventHandler(cmdGuardar_Click);
			cmdCerrar.Text = "Cerrar";
			cmdCerrar.SetBounds(106, 6, 90, 24);
			cmdCerrar.DialogResult = DialogResult.Cancel;
			pnlBotones.Controls.AddRange(new Control[] { cmdGuardar, cmdCerrar });
			Controls.AddRange(new Control[] { pnlDatos, pnlScript, pnlBotones });
			CancelButton = cmdCerrar;
		}

		/// <summary>
		/// Una fila etiqueta/control por columna de taller.cliente: texto en TextBox, logicos en
		/// CheckBox (editables si el formulario se abrio para modificar), el resto de solo lectura.
		/// </summary>
		private void CargarCliente()
		{
			PgSqlDataAdapter da = new PgSqlDataAdapter("select * from taller.cliente where clienteid = :clienteid", psConnection);
			da.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sClienteID;
			da.Fill(dtCliente);
			if (dtCliente.Rows.Count == 0)
			{
				cmdGuardar.Enabled = false;
				return;
			}
			DataRow fila = dtCliente.Rows[0];
			foreach (DataColumn col in dtCliente.Columns)
			{
				Control ctl;
				// Boolean columns become check boxes, and a null boolean shows unchecked. Every
				// other type becomes a text box, editable only for string columns other than
				// clienteid when bModificar is set. Numbers and dates are therefore shown as text
				// but never saved.
				if (col.DataType == typeof(bool))
					ctl = new CheckBox { Checked = fila[col] is bool && (bool)fila[col], Enabled = bModificar };
				else
					ctl = new TextBox { Text = Convert.ToString(fila[col]), Width = 300,
						ReadOnly = !bModificar || col.DataType != typeof(string) || col.ColumnName == "clienteid" };
				ctl.Name = col.ColumnName;
				pnlDatos.Controls.Add(new Label { Text = col.ColumnName, AutoSize = true });
				pnlDatos.Controls.Add(ctl);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!MostrarScriptTeleventas)
				return;
			PgSqlCommand cmd = new PgSqlCommand("select url_script from telemercadeo.scripts where tabkey = :key and tipo_colatrabajo = :tipocola", psConnection);
			cmd.Parameters.Add("key", PgSqlType.VarChar).Value = "Datos Cliente";
			cmd.Parameters.Add("tipocola", PgSqlType.Int).Value = TipoColaTrabajo;
			// With no matching script, ExecuteScalar gives null and Convert.ToString makes it an
			// empty string. The panel then opens with an empty address box and no browser.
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

		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			if (dtCliente.Rows.Count == 0)
				return;
			DataRow fila = dtCliente.Rows[0];
			PgSqlCommand cmd = new PgSqlCommand("", psConnection);
			string sSet = "";
			foreach (DataColumn col in dtCliente.Columns)
			{
				Control ctl = pnlDatos.Controls[col.ColumnName];
				object valor;
				// Check boxes are always written, which turns a null boolean into false. String
				// columns other than clienteid are also written, and the rest are skipped. A
				// string that was null and is still empty stays null, while a cleared string that
				// had a value is saved as an empty string.
				if (ctl is CheckBox)
					valor = ((CheckBox)ctl).Checked;
				else if (col.DataType == typeof(string) && col.ColumnName != "clienteid")
					valor = ctl.Text == "" && fila[col] == DBNull.Value ? (object)DBNull.Value : ctl.Text;
				else
					continue;
				// Each column name serves as both the SET target and the parameter name. For two
				// columns x and y the text becomes "x = :x, y = :y".
				sSet += (sSet == "" ? "" : ", ") + col.ColumnName + " = :" + col.ColumnName;
				cmd.Parameters.Add(col.ColumnName, ctl is CheckBox ? PgSqlType.Boolean : PgSqlType.VarChar).Value = valor;
			}
			if (sSet == "")
				return;
			cmd.CommandText = "update taller.cliente set " + sSet + " where clienteid = :clienteid";
			cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sClienteID;
			try
			{
				cmd.ExecuteNonQuery();
				MessageBox.Show("Datos del cliente guardados satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error al guardar los datos del cliente\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
