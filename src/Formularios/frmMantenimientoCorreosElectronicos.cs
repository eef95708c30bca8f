/*
 * Adds or edits one email address of a client in the taller.clientecorreoelectronico table, as a
 * modal dialog over a connection the caller supplies. Mode 1 inserts a new row and mode 2 updates
 * the row that holds the previous address. The constructor fills the type list from
 * taller.tipocorreo before preselecting the given type. The Enter key moves focus from the
 * address, to the type, to the save button. Saving checks both fields and asks for confirmation
 * before running the statement, and the dialog closes with OK only if the statement does not
 * throw.
 */
using System;
using Devart.Data.PostgreSql;
using System.Windows.Forms;

namespace TeleMarketing.Formularios
{
	/// <summary>
	/// Descripción breve de frmMantenimientoCorreosElectronicos.
	/// </summary>
	public class frmMantenimientoCorreosElectronicos : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoCorreoElectronico;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtNuevoCorreo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The address passed in at construction; mode 2 uses it to find the row, even after the
		/// text box is edited.
		/// </summary>
		private string sCorreoAntiguo;
		/// <summary>
		/// Owned by the caller, who must open it; the form runs commands on it but never opens or
		/// closes it.
		/// </summary>
		private PgSqlConnection psConnection;
		private string sClienteid;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// The constructor sets it to 1 for insert or 2 for update; it also switches the save
		/// button's caption.
		/// </summary>
		private int iOpcionSql;

		public frmMantenimientoCorreosElectronicos(PgSqlConnection pConnection, string psClienteid, string psCorreoAntiguo, string  pTipoCorreo, int piOpcionSql)
		{
			InitializeComponent();

			psConnection = pConnection;
			sClienteid = psClienteid;
			sCorreoAntiguo = psCorreoAntiguo;
			iOpcionSql = piOpcionSql;
			txtNuevoCorreo.Value = "";
			cmbTipoCorreoElectronico.Value = DBNull.Value;
			
			// In update mode, the box starts with the current address so the user can edit it.
			if (iOpcionSql == 2)
			{
				txtNuevoCorreo.Value = psCorreoAntiguo;
				cmdGuardar.Text = "Modificar";
			}

			// The items must be loaded before the next line, so the preselected type can be
			// matched among them.
			CargarTiposCorreo();

			cmbTipoCorreoElectronico.Value = pTipoCorreo;

		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMantenimientoCorreosElectronicos));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbTipoCorreoElectronico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtNuevoCorreo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCorreoElectronico)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 118);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mantenimiento de Correos Electronicos";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbTipoCorreoElectronico);
            this.panel1.Controls.Add(this.txtNuevoCorreo);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(322, 67);
            this.panel1.TabIndex = 2;
            // 
            // cmbTipoCorreoElectronico
            // 
            this.cmbTipoCorreoElectronico.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoCorreoElectronico.Location = new System.Drawing.Point(120, 29);
            this.cmbTipoCorreoElectronico.Name = "cmbTipoCorreoElectronico";
            this.cmbTipoCorreoElectronico.Size = new System.Drawing.Size(176, 21);
            this.cmbTipoCorreoElectronico.TabIndex = 5;
            this.cmbTipoCorreoElectronico.Text = null;
            this.toolTip1.SetToolTip(this.cmbTipoCorreoElectronico, "Elija el tipo de telefono");
            this.cmbTipoCorreoElectronico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoCorreoElectronico_KeyDown);
            // 
            // txtNuevoCorreo
            // 
            this.txtNuevoCorreo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.ManualFormat;
            this.txtNuevoCorreo.Location = new System.Drawing.Point(120, 8);
            this.txtNuevoCorreo.Name = "txtNuevoCorreo";
            this.txtNuevoCorreo.PromptChar = ' ';
            this.txtNuevoCorreo.Size = new System.Drawing.Size(176, 20);
            this.txtNuevoCorreo.TabIndex = 4;
            this.txtNuevoCorreo.Text = "()-";
            this.toolTip1.SetToolTip(this.txtNuevoCorreo, "Ingrese el correo electronico");
            this.txtNuevoCorreo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNuevoCorreo_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(92, 16);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Tipo de Telefono:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Correo Electronico:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel2.Controls.Add(this.cmdGuardar);
            this.panel2.Controls.Add(this.cmdCancelar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(322, 32);
            this.panel2.TabIndex = 1;
            // 
            // cmdGuardar
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdGuardar.Appearance = appearance1;
            this.cmdGuardar.BackColor = System.Drawing.SystemColors.Control;
            this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdGuardar.Location = new System.Drawing.Point(138, 0);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(88, 32);
            this.cmdGuardar.TabIndex = 1;
            this.cmdGuardar.Text = "Guardar";
            this.toolTip1.SetToolTip(this.cmdGuardar, "Click aqui para guarda cambios");
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.Location = new System.Drawing.Point(226, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(96, 32);
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.Text = "Cancelar";
            this.toolTip1.SetToolTip(this.cmdCancelar, "Click aqui para cancelar todo");
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmMantenimientoCorreosElectronicos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(328, 118);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmMantenimientoCorreosElectronicos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantemiento de Correos Electronicos";
            this.Activated += new System.EventHandler(this.frmMantenimientoCorreosElectronicos_Activated);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCorreoElectronico)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void CargarTiposCorreo()
		{
			// DISTINCT keeps one entry per type name, even if the table repeats it.
			PgSqlCommand cmdSqlCommand = new PgSqlCommand("SELECT distinct tipo FROM taller.tipocorreo;",this.psConnection);
			PgSqlDataReader drTipos;

			drTipos = cmdSqlCommand.ExecuteReader();
			cmbTipoCorreoElectronico.Items.Clear();
			while (drTipos.Read()) 
			{
				// The raw value is also the display text, so saving writes exactly the type string
				// read here.
				cmbTipoCorreoElectronico.Items.Add(drTipos.GetValue(0),drTipos.GetValue(0).ToString());
			}
			// The reader is closed here, so later commands can run on the same connection.
			drTipos.Close();
		}

		private void frmMantenimientoCorreosElectronicos_Activated(object sender, System.EventArgs e)
		{
			txtNuevoCorreo.Focus();
		}

		private void txtNuevoCorreo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmbTipoCorreoElectronico.Focus();
			}
		}

		private void cmbTipoCorreoElectronico_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmdGuardar.Focus();
			}
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// Text is checked as well as Value, so an empty box is rejected however the control
			// reports it.
			if (txtNuevoCorreo.Value == null || txtNuevoCorreo.Value == DBNull.Value || txtNuevoCorreo.Text == "")
			{
				MessageBox.Show("Debes ingresar un correo electronico!!","GALNELIN",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			if (cmbTipoCorreoElectronico.Value == null || cmbTipoCorreoElectronico.Text == "" || cmbTipoCorreoElectronico.Value == DBNull.Value )
			{
				MessageBox.Show("Debes seleccionar el tipo de correo!!","GALNELIN",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			// Button2 makes No the default, so pressing Enter on the prompt does not save.
			if (MessageBox.Show("Esta seguro de guardar cambios?","GALNELIN",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				try
				{
					// Database errors from either call skip the success message and land in the
					// catch, which leaves the dialog open.
					switch (iOpcionSql)
					{
						case 1:
							GuardarCorreo();
							break;

						case 2:
							ModificarCorreo();
							break;
					}

					MessageBox.Show("Cambios realizados satisfactoriamente!!!","GALNELIN",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
					// Setting OK lets the caller tell a saved change from a cancel.
					this.DialogResult = DialogResult.OK;
					this.Close();
				} 
				catch (System.Exception ex)
				{
					MessageBox.Show("Error!"+ex.Message+ex.Source+ex.StackTrace,"GALNELIN",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				}
			}
		}

		private void ModificarCorreo()
		{
			// The row is found by client and previous address. An unmatched pair updates nothing
			// and raises an error, so the dialog stays open and does not return OK.
			PgSqlCommand cmdSql = new PgSqlCommand("update taller.clientecorreoelectronico set correoelectronico = :newcorreo, tipo = :tipo where clienteid = :clienteid and correoelectronico = :oldcorreo",this.psConnection);

			// Parameters are bound by name, so their order here need not match the SQL.
			cmdSql.Parameters.Add("clienteid",PgSqlType.VarChar).Value = sClienteid;
			cmdSql.Parameters.Add("newcorreo",PgSqlType.VarChar).Value = txtNuevoCorreo.Value;
			cmdSql.Parameters.Add("oldcorreo",PgSqlType.VarChar).Value = sCorreoAntiguo;
			cmdSql.Parameters.Add("tipo",PgSqlType.VarChar).Value = cmbTipoCorreoElectronico.Value;

			if (cmdSql.ExecuteNonQuery() == 0)
				throw new System.Exception("No se encontro el correo electronico a modificar!!");
		}

		private void GuardarCorreo()
		{
			PgSqlCommand cmdSql = new PgSqlCommand("insert into taller.clientecorreoelectronico(clienteid,correoelectronico,tipo)values(:clienteid,:correo, :tipo)",this.psConnection);

			cmdSql.Parameters.Add("clienteid",PgSqlType.VarChar).Value = sClienteid;
			cmdSql.Parameters.Add("correo",PgSqlType.VarChar).Value = txtNuevoCorreo.Value;
			cmdSql.Parameters.Add("tipo",PgSqlType.VarChar).Value = cmbTipoCorreoElectronico.Value;

			// The affected row count is not checked here; only an exception from the database
			// reports a failure.
			cmdSql.ExecuteNonQuery();
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			// Closing without setting DialogResult leaves it at Cancel for a modal caller.
			this.Close();
		}
	}
}
