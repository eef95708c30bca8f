/*
 * A dialog that adds or edits one phone number for a client in taller.clientetelefonos, using a
 * PostgreSQL connection passed in by the caller. The constructor stores the connection, client id,
 * previous number and mode, then pre-fills the number field. It then loads phone types from
 * taller.tipotelefono into the combo and only afterwards selects the type it was given. Pressing
 * Enter moves focus from the number to the type and then to the save button. Saving checks both
 * fields and asks for confirmation. It then inserts or updates the row and closes with
 * DialogResult.OK, or shows the error and stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;


namespace TeleMarketing.Formularios
{
	/// <summary>
	/// Summary description for frmMantenimientoClienteTelefonos.
	/// </summary>
	public class frmMantenimientoClienteTelefonos : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtNuevoTelefono;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoTelefono;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The number as it was before editing. In mode 2 the update's WHERE clause matches on it
		/// to find the row.
		/// </summary>
		private string sTelefonoAntiguo;
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private string sClienteid;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Mode flag: 1 runs the insert and 2 runs the update. It also decides the pre-filled
		/// number and the save button caption.
		/// </summary>
		private int iOpcionSql;

		/// <summary>
		/// The connection is queried inside the constructor, so it must already be usable when the
		/// form is created.
		/// </summary>
		public frmMantenimientoClienteTelefonos(Devart.Data.PostgreSql.PgSqlConnection pConnection, string psClienteid, string psTelefonoAntiguo,string pTipoTelefono, int piOpcionSql)
		{
			InitializeComponent();


			psConnection = pConnection;
			sClienteid = psClienteid;
			sTelefonoAntiguo = psTelefonoAntiguo;
			iOpcionSql = piOpcionSql;
			
			// Starts new entries with this prefix, which fits the "(###)####-####" mask. In mode 2
			// the next block replaces it with the old number.
			txtNuevoTelefono.Value = "(504)";
			// Clears any selection until the loaded list exists.
			cmbTipoTelefono.Value = System.DBNull.Value;

			if (iOpcionSql == 2)
			{
				txtNuevoTelefono.Value = psTelefonoAntiguo;
				cmdGuardar.Text = "Modificar";
			}

			CargarTiposTelefono();
			// This is set only after the list is loaded, because CargarTiposTelefono clears the items
			// and the value has to match one of the loaded entries.
			cmbTipoTelefono.Value = pTipoTelefono;
		}

		private void CargarTiposTelefono()
		{
			// DISTINCT lists each type only once. Each value serves both as the item's data value
			// and as its display text.
			Devart.Data.PostgreSql.PgSqlDataReader dr = (new Devart.Data.PostgreSql.PgSqlCommand(@"SELECT distinct tipo FROM taller.tipotelefono;",psConnection)).ExecuteReader();

			cmbTipoTelefono.Items.Clear();

			while (dr.Read())
			{
				cmbTipoTelefono.Items.Add(dr.GetValue(0),dr.GetValue(0).ToString());
			}

			// Closes the reader before the same connection is used again by the save commands.
			dr.Close();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoClienteTelefonos));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbTipoTelefono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtNuevoTelefono = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoTelefono)).BeginInit();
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
			this.groupBox1.Size = new System.Drawing.Size(288, 110);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento de Telefonos";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmbTipoTelefono);
			this.panel1.Controls.Add(this.txtNuevoTelefono);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(282, 59);
			this.panel1.TabIndex = 2;
			// 
			// cmbTipoTelefono
			// 
			this.cmbTipoTelefono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbTipoTelefono.Location = new System.Drawing.Point(112, 29);
			this.cmbTipoTelefono.Name = "cmbTipoTelefono";
			this.cmbTipoTelefono.Size = new System.Drawing.Size(136, 21);
			this.cmbTipoTelefono.TabIndex = 5;
			this.toolTip1.SetToolTip(this.cmbTipoTelefono, "Seleccione el tipo de telefono");
			this.cmbTipoTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoTelefono_KeyDown);
			// 
			// txtNuevoTelefono
			// 
			this.txtNuevoTelefono.CausesValidation = false;
			this.txtNuevoTelefono.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.txtNuevoTelefono.InputMask = "(###)####-####";
			this.txtNuevoTelefono.Location = new System.Drawing.Point(112, 8);
			this.txtNuevoTelefono.Name = "txtNuevoTelefono";
			this.txtNuevoTelefono.Size = new System.Drawing.Size(136, 20);
			this.txtNuevoTelefono.TabIndex = 4;
			this.txtNuevoTelefono.Text = "()-";
			this.toolTip1.SetToolTip(this.txtNuevoTelefono, "Ingrese el Numero de Telefono");
			this.txtNuevoTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNuevoTelefono_KeyDown);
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
			this.ultraLabel1.Location = new System.Drawing.Point(16, 11);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Telefono:";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panel2.Controls.Add(this.cmdGuardar);
			this.panel2.Controls.Add(this.cmdCancelar);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 75);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(282, 32);
			this.panel2.TabIndex = 1;
			// 
			// cmdGuardar
			// 
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			this.cmdGuardar.Appearance = appearance1;
			this.cmdGuardar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdGuardar.Location = new System.Drawing.Point(98, 0);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(88, 32);
			this.cmdGuardar.TabIndex = 1;
			this.cmdGuardar.Text = "Guardar";
			this.toolTip1.SetToolTip(this.cmdGuardar, "Click aqui para salvar los cambios realizados");
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdCancelar
			// 
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			this.cmdCancelar.Appearance = appearance2;
			this.cmdCancelar.BackColorInternal = System.Drawing.SystemColors.Control;
			this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
			this.cmdCancelar.Location = new System.Drawing.Point(186, 0);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(96, 32);
			this.cmdCancelar.TabIndex = 0;
			this.cmdCancelar.Text = "Cancelar";
			this.toolTip1.SetToolTip(this.cmdCancelar, "Click aqui para cancelar");
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// frmMantenimientoClienteTelefonos
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(288, 110);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.Name = "frmMantenimientoClienteTelefonos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mantenimiento de Telefonos de Cliente";
			this.Activated += new System.EventHandler(this.frmMantenimientoClienteTelefonos_Activated);
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoTelefono)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Activated fires each time the form regains focus, so the number is reselected every
		/// time, ready to be typed over.
		/// </summary>
		private void frmMantenimientoClienteTelefonos_Activated(object sender, System.EventArgs e)
		{
			txtNuevoTelefono.SelectAll();
			txtNuevoTelefono.Focus();
		}

		private void txtNuevoTelefono_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				cmbTipoTelefono.Focus();
			}
		}

		private void cmbTipoTelefono_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				cmdGuardar.Focus();
			}
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// The number counts as missing if the editor holds null, DBNull or empty text.
			if(txtNuevoTelefono.Value == null || txtNuevoTelefono.Value == System.DBNull.Value || txtNuevoTelefono.Text == "")
			{
				MessageBox.Show("Debes ingresar un numero de telefono!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}

			// DropDown style lets the user type freely, so both Value and Text are checked before
			// the type is accepted.
			if(cmbTipoTelefono.Value == null || cmbTipoTelefono.Text == "" || cmbTipoTelefono.Value == System.DBNull.Value)
			{
				MessageBox.Show("Debes seleccionar un tipo de telefono!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}

			// Button2 makes "No" the default, so pressing Enter on this prompt does not save.
			if(MessageBox.Show("Esta seguro de guardar cambios?","GALNELIN",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes)
			{
				try
				{
					switch (iOpcionSql)
					{
						case 1:
							GuardarTelefono();
							break;

						case 2:
							ModificarTelefono();
							break;
					}

					MessageBox.Show("Cambios realizados satisfactoriamente!!!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					
					// Callers can test for DialogResult.OK to know that a row was written.
					this.DialogResult = DialogResult.OK;
					Close();

				}
				catch(Exception error)
				{
					// The dialog stays open after a failure, so the user can correct the input and
					// try again.
					MessageBox.Show("Error!"+error.Message+error.Source+error.StackTrace,"GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}
			}
		}

		private void ModificarTelefono()
		{
			// Changes both the number and the type of the row matching this client and the
			// previous number.
			Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("update taller.clientetelefonos set telefono = :newtelefono, tipo = :tipo where clienteid = :clienteid and telefono = :oldtelefono", psConnection);
			cmd.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sClienteid;
			cmd.Parameters.Add("newtelefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = txtNuevoTelefono.Value;
			cmd.Parameters.Add("oldtelefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sTelefonoAntiguo;
			cmd.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cmbTipoTelefono.Value;
			cmd.ExecuteNonQuery();
		}

		private void GuardarTelefono()
		{
			Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("insert into taller.clientetelefonos(clienteid,telefono,tipo)values(:clienteid,:telefono, :tipo)", psConnection);
			cmd.Parameters.Add("clienteid", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sClienteid;
			cmd.Parameters.Add("telefono", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = txtNuevoTelefono.Value;
			cmd.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = cmbTipoTelefono.Value;
			cmd.ExecuteNonQuery();
		}

		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			// Closing a modal form without setting DialogResult leaves it as Cancel, so callers
			// see that nothing was saved.
			this.Close();	
		}
	}
}
