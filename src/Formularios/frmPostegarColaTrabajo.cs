/*
 * Postpones a work-queue entry. On Aceptar it reads the original ColaTrabajo again and refuses if
 * that entry is missing or already worked. Otherwise, inside one transaction, it adds a postponed
 * entry that copies the seller, client, branch and follow-up flag from the old entry, and then
 * marks the old row cttrabajada. The vehicle comes from the constructor; the date and time come
 * from the two pickers. The form closes with OK only after the commit; any exception rolls back
 * and leaves it open.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using TeleMarketing.Clases;

namespace TeleMarketing.Formularios
{
	/// <summary>
	/// Posterga una cola de trabajo: crea una cola postergada (fecha, hora y apuntes dados por el ejecutivo)
	/// para el mismo vendedor, cliente, sucursal y vehiculo, y marca la cola anterior como trabajada.
	/// </summary>
	public class frmPostegarColaTrabajo : Form
	{
		private PgSqlConnection psConnection;
		private int iColaTrabajoID;
		private int iVehiculoID;
		private DateTimePicker dtpFecha = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(90, 12), Width = 120 };
		private DateTimePicker dtpHora = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Location = new System.Drawing.Point(90, 40), Width = 120 };
		private TextBox txtApuntes = new TextBox { Multiline = true, Location = new System.Drawing.Point(90, 68), Size = new System.Drawing.Size(260, 80) };
		private Button cmdAceptar = new Button { Text = "Aceptar", Location = new System.Drawing.Point(194, 160) };
		private Button cmdCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(275, 160) };

		public frmPostegarColaTrabajo(PgSqlConnection pConnection, int pColaTrabajoID, int pVehiculoID)
		{
			psConnection = pConnection;
			iColaTrabajoID = pColaTrabajoID;
			iVehiculoID = pVehiculoID;

			Text = "Postergar Cola de Trabajo";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new System.Drawing.Size(365, 195);
			Controls.Add(new Label { Text = "Fecha:", Location = new System.Drawing.Point(12, 15), AutoSize = true });
			Controls.Add(new Label { Text = "Hora:", Location = new System.Drawing.Point(12, 43), AutoSize = true });
			Controls.Add(new Label { Text = "Apuntes:", Location = new System.Drawing.Point(12, 71), AutoSize = true });
			Controls.AddRange(new Control[] { dtpFecha, dtpHora, txtApuntes, cmdAceptar, cmdCancelar });
			AcceptButton = cmdAceptar;
			CancelButton = cmdCancelar;
			cmdAceptar.Click += new EventHandler(cmdAceptar_Click);
		}

		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			// The entry is read at click time, not when the form opened, so an entry marked worked
			// in the meantime is caught here.
			ColaTrabajo oAnterior = new ColaTrabajo(psConnection);
			oAnterior.RecuperarRegistro(iColaTrabajoID);
			// A missing record gets the same "already worked" message as a worked one.
			if (!oAnterior.RECUPERADO || oAnterior.CtTrabajada)
			{
				MessageBox.Show("Esta cola de trabajo ya fue trabajada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			PgSqlTransaction psTransaction = psConnection.BeginTransaction();
			try
			{
				ColaTrabajo oNueva = new ColaTrabajo(psConnection);
				// The date comes from the date part of dtpFecha, and the time is the full value of
				// dtpHora. The new entry gets the postponed queue type and the vehicle passed to
				// the constructor.
				oNueva.AgregarRegistro(oAnterior.VENDEDORID, oAnterior.CLIENTEID, oAnterior.SUCURSAL, dtpHora.Value, dtpFecha.Value.Date, false,
					iVehiculoID, (int)ColaTrabajo.EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoPostergadasAutomaticaManual, oAnterior.EsLlamadaSeguimiento);
				// Leading and trailing spaces are trimmed; an empty box stores an empty string.
				oNueva.Apuntes = txtApuntes.Text.Trim();
				oNueva.SalvarDatos();

				// The old entry is marked worked only after the new one is saved, and both steps
				// sit in the same try. A failure in either one rolls back the transaction.
				PgSqlCommand oCommand = new PgSqlCommand("update telemercadeo.colatrabajo set cttrabajada = true where colatrabajoid = :colatrabajoid", psConnection);
				oCommand.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = iColaTrabajoID;
				oCommand.ExecuteNonQuery();
				psTransaction.Commit();
			}
			catch (Exception loError)
			{
				// After the rollback the form stays open, so the user can try again or cancel.
				psTransaction.Rollback();
				MessageBox.Show("No se pudo postergar la cola de trabajo\n" + loError.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
