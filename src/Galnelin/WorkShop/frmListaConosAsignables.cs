/*
 * Lets the user pick a free cone for one work order. The constructor lays out the list and buttons
 * and runs the query once. Aceptar and a double click share one handler, which closes the dialog
 * only when an item is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Lista los conos activos de la sucursal (taller.conos) que ninguna otra orden de trabajo
	/// abierta (estado 1) de la sucursal tiene; el elegido queda en cono y devuelve OK.
	/// </summary>
	public class frmListaConosAsignables : Form
	{
		private PgSqlConnection psConnection;
		private DataTable dtConos = new DataTable("conos");
		private ListBox lstConos = new ListBox();
		private Button cmdAceptar = new Button();
		private Button cmdCancelar = new Button();

		public string cono = "";

		public frmListaConosAsignables(PgSqlConnection pConnection, string pSucursal, int pOrdenTrabajoID)
		{
			psConnection = pConnection;
			Text = "Conos Asignables - Orden de Trabajo No." + pOrdenTrabajoID;
			Size = new System.Drawing.Size(300, 400);
			StartPosition = FormStartPosition.CenterParent;
			lstConos.Dock = DockStyle.Fill;
			// A double click with nothing selected goes through the same handler, so it shows the
			// warning instead of closing.
			lstConos.DoubleClick += new EventHandler(cmdAceptar_Click);
			Panel pnlBotones = new Panel { Dock = DockStyle.Bottom, Height = 36 };
			cmdAceptar.Text = "Aceptar";
			cmdAceptar.SetBounds(8, 6, 90, 24);
			cmdAceptar.Click += new EventHandler(cmdAceptar_Click);
			cmdCancelar.Text = "Cancelar";
			cmdCancelar.SetBounds(106, 6, 90, 24);
			cmdCancelar.DialogResult = DialogResult.Cancel;
			pnlBotones.Controls.AddRange(new Control[] { cmdAceptar, cmdCancelar });
			Controls.AddRange(new Control[] { lstConos, pnlBotones });
			CancelButton = cmdCancelar;

			// The order passed in is left out of the busy check, so the cone it already holds
			// still appears. A cone held by another open order of the branch is hidden. If no cone
			// is free, the list is empty and Aceptar can only warn.
			PgSqlDataAdapter da = new PgSqlDataAdapter(@"select co.cono from taller.conos co
				where co.sucursal = :sucursal and co.activo and not exists (select 1 from taller.ordentrabajo ot
					where ot.sucursal = co.sucursal and ot.conito = co.cono and ot.estado = 1 and ot.ordentrabajoid <> :ordentrabajoid)
				order by co.cono", psConnection);
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;
			da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = pOrdenTrabajoID;
			da.Fill(dtConos);
			// Each item is the cone value converted to text, so cono receives that text form
			// rather than the database value.
			foreach (DataRow fila in dtConos.Rows)
				lstConos.Items.Add(fila["cono"].ToString());
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			if (lstConos.SelectedItem == null)
			{
				MessageBox.Show("Seleccione un cono!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			cono = lstConos.SelectedItem.ToString();
			// Setting DialogResult closes the modal dialog. A caller should read cono only after
			// an OK result, since it stays empty otherwise.
			DialogResult = DialogResult.OK;
		}
	}
}
