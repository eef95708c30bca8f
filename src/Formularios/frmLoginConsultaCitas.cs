/*
 * Shows a dialog where the user picks a seller and enters a password. The constructor loads the
 * active, non-telemarketing sellers of one branch from PostgreSQL into the combo. cmdAceptar_Click
 * checks the password through Empleado and sets DialogResult to OK when it matches. The Return key
 * moves focus from the combo to the password box and then to the accept button. Callers read the
 * chosen codes through the two properties after the dialog returns, while the combo still has an
 * active row.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Planillass.Clases;

namespace TeleMarketing.Formularios
{
    public partial class frmLoginConsultaCitas : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;

        public string CodigoEmpleadoVendedorSeleccionado
        {
            // Needs an active row in the combo, so read it only after the dialog has returned OK.
            get { return cmbVendedor.ActiveRow.Cells["codigoempleado"].Value.ToString();}
        }

        public string CodigoVendedorSeleccionado
        {
            // Trimmed, unlike the employee code returned by the property above.
            get { return cmbVendedor.ActiveRow.Cells["codigovendedor"].Value.ToString().Trim(); }
        }

        public frmLoginConsultaCitas(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            // Runs after both fields are set, because the query uses the connection and the
            // branch.
            CargarComboVendedores();

        }

        private void CargarComboVendedores()
        {
            // Joins sellers to employees on the seller code and keeps only active sellers of the
            // given branch whose telemercadeo flag is false, ordered by seller code.
            PgSqlCommand pcqry =
                    new PgSqlCommand(@"select codigopublico,
                                   initcap(ve.nombre) as nombre,       	                               
                                   emp.codigovendedor,
                                   codigoempleado
                            from public.vendedores ve join
	                             planilla.empleados emp on ve.codigovendedor = emp.codigovendedor
                            where not ve.telemercadeo and
	                              ve.activo and
                                  ve.sucursal = :sucursal
                            order by codigovendedor", psConnection);
            pcqry.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            DataTable dtComboVendedor = new DataTable("dt1");
            PgSqlDataAdapter pda = new PgSqlDataAdapter(pcqry);
            pda.Fill(dtComboVendedor);
            // The name column stays visible in the drop-down; codigovendedor and codigoempleado
            // are hidden by the designer layout but stay available as cells.
            cmbVendedor.DataSource = dtComboVendedor;
            cmbVendedor.ValueMember = "codigopublico";
            // The closed combo shows only the public code, so the seller's name is shown
            // separately in txtNombre by cmbVendedor_RowSelected.
            cmbVendedor.DisplayMember = "codigopublico";

        }

        private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void frmLoginConsultaCitas_Activated(object sender, EventArgs e)
        {
            cmbVendedor.Focus();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close ();
        }

        private void cmbVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPassword.Focus ();
            }

        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdAceptar.Focus ();
            }

        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {

            // The checks run in order: a seller is chosen, the password is non-empty, the employee
            // loads, and the password verifies. The first check that fails shows a message and
            // moves focus.
            if (cmbVendedor.Value != DBNull.Value && cmbVendedor.Value != null)
            {
                if (txtPassword.Text != "")
                {
                    Empleado emp = new Empleado(psConnection);
                    // Looks up the employee by the hidden codigoempleado cell of the chosen row,
                    // not by the displayed public code.
                    emp.CargarDatosEmpleado(cmbVendedor.ActiveRow.Cells["codigoempleado"].Value.ToString());
                    if (emp.Recuperado)
                    {
                        if (emp.VerificarUsuarioClaveEmpleado(txtPassword.Value.ToString().Trim()))
                        {
                            // On a modal form this closes the dialog and returns OK to the caller.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("Clave invalida");
                            txtPassword.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se pudo recuperar el empleado");
                    }
                }
                else
                {
                    MessageBox.Show("Ingrese la clave");
                    cmbVendedor.Focus();
                }
            }
            else
            {
                MessageBox.Show("Seleccione el vendedor");
                cmbVendedor.Focus();
            }
        }

        private void cmbVendedor_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            // Runs when the typed text matches no row, so the name box does not keep a stale name.
            txtNombre.Text = "";
        }

        private void cmbVendedor_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // A null row means the selection was cleared.
            if (e.Row == null)
            {
                txtNombre.Text = "";

            }
            else
            {
                txtNombre.Value = e.Row.Cells["nombre"].Value;
            }
        }
    }
}
