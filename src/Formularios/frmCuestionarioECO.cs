/*
 * Shows a read-only summary of the call and asks for a group and an answer from the DialogBoxes
 * enum. On Aceptar it stores both in public fields and closes with OK. Picking an item in cmbGrupo
 * refills lstRespuestas with the enum values that GrupoDe maps to that group, leaving out
 * CancelarAccion, so the combo index plus one is always the group number. The constructor's first
 * selection fires that handler once, so the list is filled before the form is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using static TeleMarketing.Clases.Enumeraciones;

namespace TeleMarketing.Formularios
{
	/// <summary>
	/// Cuestionario de la llamada (ECO): muestra a quien se llama y pide el grupo
	/// (1 hablo con el cliente, 2 hablo con otra persona, 3 sin contacto, 4 llamada de seguimiento)
	/// y la respuesta, un DialogBoxes de ese grupo.
	/// </summary>
	public class frmCuestionarioECO : Form
	{
		private ComboBox cmbGrupo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
		private ListBox lstRespuestas = new ListBox { Dock = DockStyle.Fill };
		private Button cmdAceptar = new Button { Text = "Aceptar", Dock = DockStyle.Right };
		private Button cmdCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };

		/// <summary>
		/// Set only by cmdAceptar_Click to the combo index plus one (1 to 4); stays 0 if the form
		/// is cancelled.
		/// </summary>
		public int grupo;
		/// <summary>
		/// Set only when Aceptar succeeds; if the form is cancelled it keeps its default value.
		/// RespuestaDialogBox returns this same field.
		/// </summary>
		public DialogBoxes respuesta;
		public DialogBoxes RespuestaDialogBox { get { return respuesta; } }

		public frmCuestionarioECO(PgSqlConnection pConnection, string pSucursal, string pClienteID, string pNombreCliente, object pEsEmpresa,
			string pTelefono, string pCodigoVendedor, int pColaTrabajoID, bool pEsLlamadaSeguimiento, DataTable pScripts,
			string pPlaca, string pDescripcionVehiculo, DataTable pTelefonos, int pVehiculoID, string pColor, int pOdometro,
			int pMillaje, string pTipoOdometro, int pTipoCola)
		{
			Text = "Cuestionario de la llamada";
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(520, 480);

			// Joins the scripts rows whose tipo_colatrabajo equals pTipoCola, one per line as
			// "tabkey: url_script"; with no matching row the Script section is left empty.
			string sScript = string.Join(Environment.NewLine, pScripts.Select("tipo_colatrabajo = " + pTipoCola)
				.Select(r => r["tabkey"] + ": " + r["url_script"]));
			TextBox txtDatos = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Top, Height = 170,
				Text = "Cliente: " + pClienteID + " " + pNombreCliente + Environment.NewLine +
					"Telefono: " + pTelefono + Environment.NewLine +
					"Vehiculo: " + pPlaca + " " + pDescripcionVehiculo + " " + pColor + Environment.NewLine +
					"Odometro: " + pOdometro + " " + pTipoOdometro + Environment.NewLine +
					"Cola de trabajo: " + pColaTrabajoID + (pEsLlamadaSeguimiento ? " (llamada de seguimiento)" : "") + Environment.NewLine +
					"Script:" + Environment.NewLine + sScript };

			Panel pnlBotones = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			pnlBotones.Controls.AddRange(new Control[] { cmdAceptar, cmdCancelar });
			// The Fill list is added first and the docked controls after it, so the later controls
			// take the bottom and top edges first. The combo sits below the text box, and the list
			// fills the space that is left.
			Controls.AddRange(new Control[] { lstRespuestas, cmbGrupo, txtDatos, pnlBotones });
			AcceptButton = cmdAceptar;
			CancelButton = cmdCancelar;

			// The item order is the rule: index 0 to 3 become groups 1 to 4, matching the numbers
			// GrupoDe returns.
			cmbGrupo.Items.AddRange(new object[] { "1 - Hablo con el cliente", "2 - Hablo con otra persona", "3 - No hubo contacto", "4 - Respuestas de llamada de seguimiento" });
			cmbGrupo.SelectedIndexChanged += delegate
			{
				// Rebuilds the list on every group change, which also drops the previous
				// selection. For example, index 1 gives group 2, which shows exactly
				// Llamar_Otro_Numero, Sin_Informacion and Llamar_en_Otro_Horario.
				lstRespuestas.DataSource = Enum.GetValues(typeof(DialogBoxes)).Cast<DialogBoxes>()
					.Where(d => d != DialogBoxes.CancelarAccion && GrupoDe(d) == cmbGrupo.SelectedIndex + 1).ToList();
			};
			// Setting the index fires the handler above and fills the list. Follow-up calls open
			// on group 4 (index 3); all other calls open on group 1.
			cmbGrupo.SelectedIndex = pEsLlamadaSeguimiento ? 3 : 0;
			cmdAceptar.Click += new EventHandler(cmdAceptar_Click);
		}

		/// <summary>
		/// Grupo al que pertenece una respuesta, por su nombre (No_Contestaron va con el cliente: el asistente la trata como objecion).
		/// </summary>
		static int GrupoDe(DialogBoxes d)
		{
			// This test runs first, so a name ending in "Llamada_Seguimiento" is group 4 even if a
			// later test would match it. Any value not matched below, including new enum members,
			// falls to group 1.
			if (d.ToString().EndsWith("Llamada_Seguimiento"))
				return 4;
			if (d == DialogBoxes.Llamar_Otro_Numero || d == DialogBoxes.Sin_Informacion || d == DialogBoxes.Llamar_en_Otro_Horario)
				return 2;
			if (d == DialogBoxes.Numero_Equivocado || d == DialogBoxes.Cliente_No_Contesta)
				return 3;
			return 1;
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			// With no answer selected, for example in a group whose list is empty, nothing is
			// stored and the form stays open.
			if (lstRespuestas.SelectedItem == null)
			{
				MessageBox.Show("Seleccione una respuesta!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			grupo = cmbGrupo.SelectedIndex + 1;
			respuesta = (DialogBoxes)lstRespuestas.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
