/*
 * Reloads a saved assignment of work-queue customers to telemarketing agents and shows it in the
 * form's grids. The reload handler calls a PostgreSQL stored function with parameters taken from
 * the branch, the chosen date, the active tab and the filter combos. If the agent grid is empty,
 * it loads the agent list first. It then clears some rows from the detail grid and fills the
 * clientes1 table from the function. Each loaded customer is locked and coloured in the general
 * queue grid, and its vehicle data is loaded. Dispose releases the designer components.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Devart.Data.PostgreSql;
using Microsoft.Win32;

namespace TeleMarketing.Formularios
{
    public partial class frmColaTrabajoManager : Form
    {
        private void cmdRecargarListaAsignada_Click(object sender, EventArgs e)
        {
            //Cargar la asignación previa

            PgSqlCommand pgsqlCmd = new PgSqlCommand("select * from telemercadeo.sp_mostrar_colatrabajo_asignada_televendedores(:sucursal, :fecha, :tipo_cola, :tipo_filtro, :p_filtrosucursal, :p_filtrotipocliente)", psConnection);
            // The data adapter below only runs this command later, at the Fill into clientes1, so
            // every parameter must be added before that point.
            pgsqlCmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            pgsqlCmd.Parameters.Add("fecha", PgSqlType.Date).Value = cmbFechaTransferirColaTrabajoActual.Value;

            //Se saca el Tipo de cola (la pestaña activa)
            pgsqlCmd.Parameters.Add("tipo_cola", PgSqlType.Int32).Value = utTab.SelectedTab.Index + 1;

            pgsqlCmd.Parameters.Add("tipo_filtro", PgSqlType.Int32).Value = opcionesFiltro.Value; /*Sucursal y Tipo de Cliente (0) Sucursal (1) Tipo de Cliente (2)*/

            // A null or DBNull branch selection is sent as an empty string, never as a database
            // null.
            if (cmbSucursal.Value == null || cmbSucursal.Value == System.DBNull.Value)
            {
                pgsqlCmd.Parameters.Add("p_filtrosucursal", PgSqlType.VarChar).Value = "";
            }
            else
            {
                pgsqlCmd.Parameters.Add("p_filtrosucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
            }

            if (cmbTipoCliente.Value == null || cmbTipoCliente.Value == DBNull.Value)
            {
                pgsqlCmd.Parameters.Add("p_filtrotipocliente", PgSqlType.VarChar).Value = "0"; //Todos
            }
            else
            {
                // The selected value is sent as text, because the parameter is declared VarChar.
                pgsqlCmd.Parameters.Add("p_filtrotipocliente", PgSqlType.VarChar).Value = Convert.ToString(cmbTipoCliente.Value);
            }

            PgSqlDataAdapter pgsda = new PgSqlDataAdapter(pgsqlCmd);

            // The agent list is loaded only when the grid is empty, so repeated reloads don't add
            // the same agents to Televendedores again.
            if (grdTelevendedores.Rows.Count == 0)
            {
                // Only active agents flagged for telemarketing are read, with trimmed codes and
                // sorted by code, and each starts with seleccionar set to false.
                PgSqlDataAdapter pgsdaVendedores = new PgSqlDataAdapter("select btrim(codigovendedor) as codigovendedor,\r\n	                       nombre,\r\n                           color,\r\n                           false as seleccionar\r\n                    from public.vendedores vend\r\n                    where vend.activo and vend.telemercadeo\r\n                    order by codigovendedor", psConnection);
                pgsdaVendedores.Fill(dsMarketing_1.Televendedores);

                foreach (UltraGridRow vendedor in grdTelevendedores.Rows)
                {
                    // The colour column holds a colour name that is turned into the row's
                    // background colour.
                    vendedor.Appearance.BackColor = Color.FromName(vendedor.Cells["color"].Value.ToString());
                }
            }

            //limpiar el detalle si no se había transferido
            Boolean loopTry = true;
            // Deleting a row changes the row collection, so each deletion breaks out and the scan
            // starts again from the first row. The loop ends after a full pass deletes nothing.
            // Example: rows A (has colatrabajoid), B (no clienteid), C: pass 1 deletes A, pass 2
            // deletes B, pass 3 finds nothing and ends.
            while (loopTry)
            {
                Boolean cLimpio = true;

                for (int n = 0; n < grdDetalleClientesTelevendedores.Rows.Count; n++)
                {
                    if (grdDetalleClientesTelevendedores.Rows[n].Cells["colatrabajoid"].Value != System.DBNull.Value && grdDetalleClientesTelevendedores.Rows[n].Cells["colatrabajoid"].Value != null)
                    {
                        //no se puede mover de posición, solo borrar (se supone que no se aceptan cambios en el datatable original, al desasociar solo se borra de la grilla)
                        grdDetalleClientesTelevendedores.Rows[n].Delete(false);
                        cLimpio = false;
                        break;
                    }
                    else if (grdDetalleClientesTelevendedores.Rows[n].Cells["clienteid"].Value == System.DBNull.Value || grdDetalleClientesTelevendedores.Rows[n].Cells["clienteid"].Value == null)
                    {
                        //no se puede mover de posición, solo borrar
                        grdDetalleClientesTelevendedores.Rows[n].Delete(false);
                        cLimpio = false;
                        break;
                    }
                }
                if (cLimpio)
                {
                    loopTry = false;
                }
            }

            grdDetalleClientesTelevendedores.Refresh();

            // Deletions made above stay pending in clientes1 until accepted; accepting them first
            // drops those rows before the new ones are filled in.
            dsMarketing_1.clientes1.AcceptChanges();  //se aceptan los cambios pendientes de clientes1 antes de cargar la asignación

            try
            {
                // If the load fails, a message is shown and the method keeps going with whatever
                // clientes1 already holds.
                pgsda.Fill(dsMarketing_1.clientes1);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Ocurrio un error al cargar la cola de trabajo asignada.\n" + Ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The button is turned back on only when at least one customer row below is processed
            // without an exception.
            cmdDesasociar.Enabled = false; 

            //limpiar el detalle si no se había transferido
            loopTry = true;
            while (loopTry)
            {
                Boolean cLimpio = true;

                for (int n = 0; n < grdDetalleClientesTelevendedores.Rows.Count; n++)
                {
                    // This pass removes only rows with no clienteid; rows carrying a colatrabajoid
                    // are now the freshly loaded assignment and are kept.
                    if (grdDetalleClientesTelevendedores.Rows[n].Cells["clienteid"].Value == System.DBNull.Value || grdDetalleClientesTelevendedores.Rows[n].Cells["clienteid"].Value == null)
                    {
                        //no se puede mover de posición, solo borrar
                        grdDetalleClientesTelevendedores.Rows[n].Delete(false);
                        cLimpio = false;
                        break;
                    }
                }
                if (cLimpio)
                {
                    loopTry = false;
                }
            }

            foreach (Datasets.dsMarketing_.clientes1Row ClienteRow in dsMarketing_1.clientes1.Rows)
            {
                try
                {
                    // A negative index means the customer is not in the general queue grid; its
                    // vehicles are still loaded.
                    int indice = DevuelveIndiceClienteEnColaGeneral(ClienteRow.clienteid);
                    if (indice >= 0)
                    {
                        // An assigned customer is locked (NoEdit, which the select-all and assign
                        // loops skip) in the general queue and shown in its agent's colour.
                        grdListaGeneralColaTrabajo.Rows[indice].Activation = Activation.NoEdit;
                        grdListaGeneralColaTrabajo.Rows[indice].Appearance.BackColor = Color.FromName(GetVendedorColor(ClienteRow.codigovendedor));
                    }
                    // The try is per row, so a failing customer shows its own message and the loop
                    // goes on to the next one.
                    CargarVehiculos1Clientes(ClienteRow.vehiculoid);
                    cmdDesasociar.Enabled = true;
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Ocurrio un error al cargar la cola de trabajo asignada.\n" + Ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            grdDetalleClientesTelevendedores.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, and only when
            // the container exists, then lets the base form dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
