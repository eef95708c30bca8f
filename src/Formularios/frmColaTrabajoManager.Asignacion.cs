/*
 * Drives the work-queue form: it splits the selected clients among the selected telemarketing
 * agents, moves clients back out of an agent's queue, and saves the result to the colatrabajo
 * table. Assignment copies each client and its vehicles from the general grid into the clientes1
 * and vehiculos1 tables of dsMarketing_1. It then locks and colours the client's row so it cannot
 * be picked again. Saving reads those vehiculos1 rows inside one transaction. Unassigning updates
 * the database at once for the date in cmbFechaTransferirColaTrabajoActual. The selected tab
 * decides the queue type, the date offsets and the label texts, and switching tabs clears the
 * dataset first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core.Clases.CajaDialogo;

using Infragistics.Win.UltraWinGrid;

using Devart.Data.PostgreSql;

using TeleMarketing.Clases;
using static TeleMarketing.Clases.ColaTrabajo;
using TeleMarketing.Datasets;



namespace TeleMarketing.Formularios {
    public partial class frmColaTrabajoManager : Form {

        /// <summary>
        /// Splits the checked clients of the general grid among the checked agents in the order the
        /// two grids list them; each agent takes up to the ceiling quota before the next agent
        /// starts.
        /// </summary>
        private void cmdAsignarClienteSeleccionadosATelevendedores_Click(object sender, EventArgs e) {
            #region explicacion del Algoritmo

            /* 
             * Aqui se crea un ArrayList de Clientes y la cuenta de elementos de la lista creada
             * arrClientesSeleccionadosParaCola.Count (C), tambien se crea otro ArrayList de televendedores
             * seleccionados y se calcula la cuenta de elementos de la lista creada arrTelevendedoresSeleccionadosParaCola.Count (T)
            
             * En la que C representa el total de Clientes seleccionados para asignarles cola de trabajo y
             * T representa el total de televendedores seleccionados
             
             * Entonces queda:  arrClientesSeleccionadosParaCola.Count (C) = Los mismos Clientes a usar...
             *                  arrTelevendedoresSeleccionadosParaCola.Count (T) = Los mismos televendedores a asignar

             
             * Ahora el total clientes a asignar por televendedor se calcula de la siguiente manera:

                int iTotalClientesPorVendedor = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(arrClientesSeleccionadosParaCola.Count) / Convert.ToDecimal(arrTelevendedoresSeleccionadosParaCola.Count)));
                Ejemplo                 

                Asignar a 8 Clientes ||| 2 Televendedores ::: 8 / 2 = 4 direcrtamente a cada Televendedor
                Asignar a 8 Clientes ||| 3 Televendedores ::: 8 / 3 = 2.66, redondeado hacia arriba = 3 
                Aqui los dos primeros Televendedores recibirian 3 Clientes cada uno y el 3ro se lleva los 2 Clientes restantes, haciendo un total de 8 Clientes.

            */        
             #endregion
            
            ArrayList arrClientesSeleccionadosParaCola = new ArrayList();
            // Rows set to NoEdit were already given to an agent by an earlier run, so they are
            // skipped even if still checked. The seleccionar cell must hold a bool or the cast
            // fails.
            foreach (UltraGridRow rRow in grdListaGeneralColaTrabajo.Rows) {
                if ((bool)rRow.Cells["seleccionar"].Value == true && rRow.Activation != Activation.NoEdit) {
                    // Slot 0 holds the grid row and slot 1 a taken flag, which the distribution
                    // loop sets once the client is handed to an agent.
                    Object[] objClienteSeleccionado = new Object[2];
                    objClienteSeleccionado[0] = rRow;
                    objClienteSeleccionado[1] = false;
                    arrClientesSeleccionadosParaCola.Add(objClienteSeleccionado);
                }
            }
            // Agents are gathered with the same pair layout and the same checked-and-editable rule
            // as clients.
            ArrayList arrTelevendedoresSeleccionadosParaCola = new ArrayList();
            foreach (UltraGridRow rRow in grdTelevendedores.Rows) {
                if ((bool)rRow.Cells["seleccionar"].Value == true && rRow.Activation != Activation.NoEdit) {
                    Object[] objTeleVendedorSeleccionado = new Object[2];
                    objTeleVendedorSeleccionado[0] = rRow;
                    objTeleVendedorSeleccionado[1] = false;
                    arrTelevendedoresSeleccionadosParaCola.Add(objTeleVendedorSeleccionado);
                }
            }
            // With no clients or no agents a warning is shown and nothing is changed, so the
            // division below never has a zero divisor.
            if (arrClientesSeleccionadosParaCola.Count > 0) {
                if (arrTelevendedoresSeleccionadosParaCola.Count > 0) {
                    // Another trace: 7 clients and 3 agents give ceiling(2.33) = 3, so the shares
                    // are 3, 3 and 1. With 2 clients and 3 agents the quota is 1, and the third
                    // agent gets none because every flag is already set.
                    int iTotalClientesPorVendedor = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(arrClientesSeleccionadosParaCola.Count) / Convert.ToDecimal(arrTelevendedoresSeleccionadosParaCola.Count)));
                    ArrayList arrClientesTelevendedores = new ArrayList();
                    foreach (Object[] objTeleVendedorSeleccionado in arrTelevendedoresSeleccionadosParaCola) {
                        // The quota is copied per agent so that each agent starts with the full
                        // share; the copy counts down as clients are taken.
                        int iTotalClientesPorVendedorTemp = iTotalClientesPorVendedor;
                        // Each agent scans the whole client list from the start and uses the taken
                        // flag to skip clients that earlier agents received.
                        foreach (Object[] objClienteSeleccionado in arrClientesSeleccionadosParaCola) {
                            if ((bool)objClienteSeleccionado[1] == false) {
                                // The quota is checked only when an untaken client is reached, so
                                // the loop stops at the first client this agent cannot take and
                                // leaves it for the next agent.
                                if (iTotalClientesPorVendedorTemp <= 0) {
                                 break;   
                                }
                                Object[] objClienteTelevendedor = new Object[2];
                                objClienteTelevendedor[0] = objTeleVendedorSeleccionado[0];
                                objClienteTelevendedor[1] = objClienteSeleccionado[0];
                                // Marking the client as taken here is what keeps later agents from
                                // receiving it again.
                                objClienteSeleccionado[1] = true;
                                arrClientesTelevendedores.Add(objClienteTelevendedor);
                                iTotalClientesPorVendedorTemp -= 1;


                                #region copiar los registros de la grilla de clientes a la del detalle                                
                                // Client id sits in slot 0 of this array, and the lookup further
                                // down reads that slot; the per-vehicle loop replaces the array
                                // but keeps the same client id there.
                                Object[] objDataRow = new Object[5];
                                objDataRow[0] = ((UltraGridRow)objClienteSeleccionado[0]).Cells["clienteid"].Value;
                                objDataRow[1] = ((UltraGridRow)objClienteSeleccionado[0]).Cells["nombrecompleto"].Value;
                                objDataRow[2] = false;
                                objDataRow[3] = ((UltraGridRow)objTeleVendedorSeleccionado[0]).Cells["codigovendedor"].Value;
                                objDataRow[4] = ((UltraGridRow)objClienteSeleccionado[0]).Cells["vehiculoid"].Value; 

                            // Adds one clientes1 row per vehicle that the client has in the
                            // clientes table. Each row holds the client id, the name, a false
                            // flag, the agent's seller code and that vehicle's id.
                            foreach (dsMarketing_.vehiculosRow drClienteVehiculos in  dsMarketing_1.
                                                                               clientes.
                                                                               FindByclienteid(((UltraGridRow)objClienteSeleccionado[0]).Cells["clienteid"].Value.ToString()).
                                                                               GetvehiculosRows()) {

                                objDataRow = new Object[5];
                                objDataRow[0] = ((UltraGridRow)objClienteSeleccionado[0]).Cells["clienteid"].Value;
                                objDataRow[1] = ((UltraGridRow)objClienteSeleccionado[0]).Cells["nombrecompleto"].Value;
                                objDataRow[2] = false;
                                objDataRow[3] = ((UltraGridRow)objTeleVendedorSeleccionado[0]).Cells["codigovendedor"].Value;
                                objDataRow[4] = drClienteVehiculos.vehiculoid; 
                                dsMarketing_1.clientes1.Rows.Add(objDataRow); 
                            }

                        
                            // Copies each vehicle row of the client's first child band into
                            // vehiculos1. These rows are the ones saved later, and the follow-up
                            // flag is taken from the parent client row.
                            foreach (UltraGridRow rVehiculos in ((UltraGridRow)objClienteSeleccionado[0]).ChildBands[0].Rows) {
                                Object[] objDataRowVehiculoCliente = new Object[7];
                                objDataRowVehiculoCliente[0] = rVehiculos.Cells["clienteid"].Value;
                                objDataRowVehiculoCliente[1] = rVehiculos.Cells["vehiculoid"].Value;
                                objDataRowVehiculoCliente[2] = rVehiculos.Cells["especificaciones"].Value;
                                objDataRowVehiculoCliente[3] = rVehiculos.Cells["color"].Value;
                                objDataRowVehiculoCliente[4] = rVehiculos.Cells["placa"].Value;
                                objDataRowVehiculoCliente[5] = rVehiculos.Cells["tipocola"].Value;
                                objDataRowVehiculoCliente[6] = ((UltraGridRow)objClienteSeleccionado[0]).Cells["es_llamada_seguimiento"].Value;
                                dsMarketing_1.vehiculos1.Rows.Add(objDataRowVehiculoCliente);
                            }
                                #endregion

                                #region elimina de la grilla general la fila
                                // The general grid row is found again by client id and not by the
                                // selected row's index. It is unchecked, made read-only and
                                // painted with the agent's colour name, which marks it as
                                // assigned.
                                int iRowClienteGeneralIndexDesasociado = DevuelveIndiceClienteEnColaGeneral(objDataRow[0]);
                                if (iRowClienteGeneralIndexDesasociado >= 0) {
                                    grdListaGeneralColaTrabajo.Rows[iRowClienteGeneralIndexDesasociado].Cells["seleccionar"].Value = false;
                                    grdListaGeneralColaTrabajo.Rows[iRowClienteGeneralIndexDesasociado].Activation = Activation.NoEdit;
                                    grdListaGeneralColaTrabajo.Rows[iRowClienteGeneralIndexDesasociado].Appearance.BackColor = Color.FromName(((UltraGridRow)objTeleVendedorSeleccionado[0]).Cells["color"].Value.ToString());
                                }
                                #endregion
                                // Unassigning is offered as soon as at least one client has been
                                // assigned.
                                cmdDesasociar.Enabled = true;
                            }
                        }
                        // After its share the agent's checkbox is cleared; the list of selected
                        // agents was already built, so this does not change the current run.
                        grdTelevendedores.Rows[((UltraGridRow)objTeleVendedorSeleccionado[0]).Index].Cells["seleccionar"].Value = false; //desmarca la casilla de seleccion del televendedor para calcular el siguiente que falte
                    }
                    // All three select-all boxes are reset so that a later click does not reuse
                    // the old selection.
                    chkSelectAllTelevendedores.Checked = chkSelectAllColaTrabajoTelevendedores.Checked = chkSelectAllClientesColaTrabajo.Checked = false;

                } else {
                    MessageBox.Show("¡Por Favor seleccione el ó los Televendedores!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            } else {
                MessageBox.Show("¡Por Favor seleccione el cliente a asignar!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Finds the row in the general grid whose trimmed clienteid text equals the trimmed text
        /// of the value passed in, and returns its index. It returns the first match, or -1 when
        /// there is none.
        /// </summary>
        private int DevuelveIndiceClienteEnColaGeneral(Object pCodigoCliente) {
            foreach (UltraGridRow urCliente in grdListaGeneralColaTrabajo.Rows) {
                if (urCliente.Cells["clienteid"].Value.ToString().Trim() == pCodigoCliente.ToString().Trim())
                    return urCliente.Index;
            }
            return -1;
        }

        /// <summary>
        /// Puts the active agent's name in the detail caption, or the default text when no row is
        /// active.
        /// </summary>
        private void grdTelevendedores_AfterRowActivate(object sender, EventArgs e) {
            if (grdTelevendedores.ActiveRow != null)
                lblColaTrabajoPara.Text = "Cola de Trabajo para " + grdTelevendedores.ActiveRow.Cells["nombre"].Value;
            else
                lblColaTrabajoPara.Text = "Aqui puede ver el detalle de cola de trabajo...";
        }

        /// <summary>
        /// Clears every table of dsMarketing_1, which drops the pending assignment without writing
        /// anything. It also unlocks the source date, resets the select-all boxes and disables
        /// unassigning.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e) {
            cmbFechaColaTrabajo.ReadOnly = false;
            lblColaTrabajoPara.Text = "Aqui puede ver el detalle de cola de trabajo...";
            dsMarketing_1.Clear();
            chkSelectAllClientesColaTrabajo.Checked = chkSelectAllColaTrabajoTelevendedores.Checked = chkSelectAllTelevendedores.Checked = false;
            cmdDesasociar.Enabled = false;
            cmbFechaColaTrabajo.Focus();  
        }

        //desasociar cliente de la cola de trabajo de un televendedor
        private void cmdDesasociar_Click(object sender, EventArgs e) {
            // Checks the selection first. If any selected detail row is already marked as worked,
            // the whole action stops, so the first loop never runs half-way.
            foreach (UltraGridRow row in grdDetalleClientesTelevendedores.Rows) {
                if ((bool)row.Cells["seleccionar"].Value == true && Convert.ToBoolean(row.Cells["cttrabajada"].Value)==true) {
                    CajaDialogo.Mostrar("NO se puede desasociar, El Cliente " + row.Cells["nombrecompleto"].Value.ToString() + ", ya fue trabajado por agente de televentas.", MessageBoxIcon.Warning);
                return;
                }    
            }
            if (CajaDialogo.Question("¿Desea desasociar los clientes del agente de televentas?") == DialogResult.No)
                return;

            // Client ids are collected while the grid is walked. The detail rows are deleted only
            // in a second loop, because deleting rows while enumerating the same Rows collection
            // would change it.
            ArrayList arrClientesDesasociados = new ArrayList();
            foreach (UltraGridRow rowClientesTeleVendedor in grdDetalleClientesTelevendedores.Rows) {
                if ((bool)rowClientesTeleVendedor.Cells["seleccionar"].Value == true) {
                    arrClientesDesasociados.Add(rowClientesTeleVendedor.Cells["clienteid"].Value);
                    int iRowClienteGeneralIndexDesasociado = DevuelveIndiceClienteEnColaGeneral(rowClientesTeleVendedor.Cells["clienteid"].Value);
                    if (iRowClienteGeneralIndexDesasociado >= 0) {
                        grdListaGeneralColaTrabajo.Rows[iRowClienteGeneralIndexDesasociado].Cells["seleccionar"].Value = false;
                        // Undoes what assignment did to the general grid row: editable again,
                        // unchecked and white, so the client can be given to another agent.
                        grdListaGeneralColaTrabajo.Rows[iRowClienteGeneralIndexDesasociado].Activation = Activation.AllowEdit;
                        grdListaGeneralColaTrabajo.Rows[iRowClienteGeneralIndexDesasociado].Appearance.BackColor = Color.White;
                    }

                }
            }
            // Each id is cast to string, so the clienteid cells must hold strings. The index is
            // searched again for every id because indexes move down after each delete.
            foreach (String sCliente in arrClientesDesasociados) {
                int iRowClienteTeleVendedorIndexDesasociado = BuscarCliente(sCliente);
                if (iRowClienteTeleVendedorIndexDesasociado >= 0) {
                    // Writes to the database right away, outside the save transaction, for the
                    // date in the target-date combo.
                    BorrarColaTrabajo(cmbFechaTransferirColaTrabajoActual.Value, sCliente);
                    grdDetalleClientesTelevendedores.Rows[iRowClienteTeleVendedorIndexDesasociado].Delete(false);
                }
            }
            // The button stays enabled while any vehicle row is still pending in vehiculos1.
            if (dsMarketing_1.vehiculos1.Rows.Count == 0)
                cmdDesasociar.Enabled = false;
            chkSelectAllColaTrabajoTelevendedores.Checked = false ;
        }

        /// <summary>
        /// Marks a client's work-queue record for the given date as no longer assigned (ct_asignada
        /// = false) and does not delete it.
        /// </summary>
        private void BorrarColaTrabajo(Object pFechaColaTrabajo, String ClienteID) {
            String SqlBorrarColaTrabajoPorFecha = "";
            PgSqlCommand psCommandBorrarColaTrabajo = new PgSqlCommand("", this.psConnection);
            psCommandBorrarColaTrabajo.Parameters.Add("fecha", PgSqlType.Date).Value = pFechaColaTrabajo;
            psCommandBorrarColaTrabajo.Parameters.Add("clienteid", PgSqlType.VarChar).Value = ClienteID;
            // Tab position plus one is matched against TipoColaTrabajo values, so the tab order
            // must follow the enum order.
            switch (utTab.ActiveTab.Index + 1) {
                case (int)TeleMarketing.Clases.ColaTrabajo.EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal:
                    SqlBorrarColaTrabajoPorFecha = 
                    @"update telemercadeo.colatrabajo 
                            set ct_asignada = false
                            where fecha = :fecha and
                                  tipocola = :tipocola and 
                                  clienteid = :clienteid";
                    psCommandBorrarColaTrabajo.Parameters.Add("tipocola", PgSqlType.Int).Value = EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal;
                    break;
                case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoPostergadasAutomaticaManual:
                    SqlBorrarColaTrabajoPorFecha = 
                    @"update telemercadeo.colatrabajo 
                            set ct_asignada = false
                            where fecha = :fecha and
                                  tipocola = :tipocola and 
                                  clienteid = :clienteid";
                    psCommandBorrarColaTrabajo.Parameters.Add("tipocola", PgSqlType.Int).Value = EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoPostergadasAutomaticaManual;
                    break;
                // For the follow-up tab the SQL filters on es_llamada_seguimiento and a literal
                // tipocola instead of the :tipocola parameter.
                case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoLlamadasSeguimiento:
                    SqlBorrarColaTrabajoPorFecha = 
                    @"update telemercadeo.colatrabajo 
                            set ct_asignada = false
                            where fecha = :fecha and
                                  tipocola = 1 and 
                                  es_llamada_seguimiento and
                                  clienteid = :clienteid";
                    psCommandBorrarColaTrabajo.Parameters.Add("tipocola", PgSqlType.Int).Value = EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal;
                    break;
            }
            psCommandBorrarColaTrabajo.CommandText = SqlBorrarColaTrabajoPorFecha;
            psCommandBorrarColaTrabajo.ExecuteNonQuery();           
        }

        /// <summary>
        /// Returns the index of the first detail-grid row whose clienteid text equals the string
        /// passed in, or -1. Unlike the general-grid lookup, no trimming is done here.
        /// </summary>
        private int BuscarCliente(String cadenacliente) {
            foreach (UltraGridRow row in grdDetalleClientesTelevendedores.Rows) {
                if(row.Cells["clienteid"].Value.ToString() == cadenacliente) {
                    return row.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Checks, in order: pending vehicle rows exist, a target date is set, the date is not
        /// before today as given by Tools.Now on the connection, and it is not a Sunday. Only then
        /// does it ask to confirm the save.
        /// </summary>
        private void cmdGuardarCambios_Click(object sender, EventArgs e) {
            if (dsMarketing_1.vehiculos1.Rows.Count == 0) {
                MessageBox.Show("¡No se puede salvar en este momento, ya que no hecho ninguna modificación a la cola de trabajo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (cmbFechaTransferirColaTrabajoActual.Value == DBNull.Value || cmbFechaTransferirColaTrabajoActual.Value == null) {
                MessageBox.Show("¡Seleccione la fecha donde se transferirá el detalle de cola de trabajo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the Date parts are compared, so saving to today is allowed whatever the time of
            // day.
            if(((DateTime)cmbFechaTransferirColaTrabajoActual.Value).Date < Galnelin.Core.Tools.Now(psConnection).Date)
            {
                MessageBox.Show("No puede enviar la cola de trabajo a fechas que ya pasaron.");
                return;
            }

            if(((DateTime)cmbFechaTransferirColaTrabajoActual.Value).Date.DayOfWeek == DayOfWeek.Sunday)
            {
                MessageBox.Show("El dia seleccionado es DOMINGO, no puede guardar una cola de trabajo para ese dia.");
                return;
            }

            if (MessageBox.Show("¿Desea guardar la cola de trabajo?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // All inserts run between BeginTransaction and Commit. Any exception rolls the
                // batch back and shows the message, the stack trace and the source.
                PgSqlTransaction psTransaction = psConnection.BeginTransaction();
                try {

                    InsertarDetalleColaTrabajo();

                    psTransaction.Commit();
                    MessageBox.Show("¡Cola de Trabajo Registrada satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);


                } catch (Exception e1) {
                    psTransaction.Rollback();
                    MessageBox.Show("Ocurrio un error al salvar la cola de trabajo.\n" + e1.Message + e1.StackTrace + e1.Source, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Calls sp_insert_colatrabajo once for each vehiculos1 row that has a parent clientes1
        /// row. The agent code comes from that parent, the branch from sSucursal, the time is null
        /// and the date comes from the target combo.
        /// </summary>
        private void InsertarDetalleColaTrabajo() {
            foreach (dsMarketing_.vehiculos1Row drVehiculos in dsMarketing_1.vehiculos1.Rows) {
                if (drVehiculos.clientes1RowParent != null) {
                    PgSqlCommand psCommandInsertarDetalleColaTrabajo = new PgSqlCommand(
                        @"select * from  telemercadeo.sp_insert_colatrabajo(  :vendedorid,
                                                                                   :clienteid,
                                                                                   :sucursal,
                                                                                   :hora,
                                                                                   :fecha,
                                                                                   :vehiculoid,
                                                                                   :tipocola,
                                                                                   :llamadaseguimiento) ", psConnection);
                    psCommandInsertarDetalleColaTrabajo.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = drVehiculos.clientes1RowParent.codigovendedor.Trim();
                    psCommandInsertarDetalleColaTrabajo.Parameters.Add("clienteid", PgSqlType.VarChar).Value = drVehiculos.clienteid;
                    psCommandInsertarDetalleColaTrabajo.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                    psCommandInsertarDetalleColaTrabajo.Parameters.Add("hora", PgSqlType.Time).Value = DBNull.Value;
                    psCommandInsertarDetalleColaTrabajo.Parameters.Add("fecha", PgSqlType.Date).Value = cmbFechaTransferirColaTrabajoActual.Value;
                    psCommandInsertarDetalleColaTrabajo.Parameters.Add("vehiculoid", PgSqlType.Int).Value = drVehiculos.vehiculoid;

                    try {
                        // Tab index 4 is saved as the normal queue type; every other tab saves its
                        // index plus one as tipocola.
                        if (utTab.SelectedTab.Index == 4)
                            psCommandInsertarDetalleColaTrabajo.Parameters.Add("tipocola", PgSqlType.Int).Value = (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal;
                        else
                            psCommandInsertarDetalleColaTrabajo.Parameters.Add("tipocola", PgSqlType.Int).Value = (utTab.SelectedTab.Index + 1);
                        // If reading es_seguimiento throws, for example when the typed column
                        // holds DBNull, the parameter already exists, because the left side of the
                        // assignment runs first. The catch then sets tipocola again and saves the
                        // follow-up flag as false.
                        psCommandInsertarDetalleColaTrabajo.Parameters.Add("llamadaseguimiento", PgSqlType.Bool).Value = drVehiculos.es_seguimiento;
                    } catch (Exception) {
                        if (utTab.SelectedTab.Index == 4)
                            psCommandInsertarDetalleColaTrabajo.Parameters["tipocola"].Value = (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal;
                        else
                            psCommandInsertarDetalleColaTrabajo.Parameters["tipocola"].Value = (utTab.SelectedTab.Index + 1);
                        psCommandInsertarDetalleColaTrabajo.Parameters["llamadaseguimiento"].Value = false;
                    }

                    psCommandInsertarDetalleColaTrabajo.ExecuteNonQuery();
                }
            }
        }
        
        /// <summary>
        /// Both filter combos are disabled first, so a null or unknown option leaves both off.
        /// Option 0 enables both, 1 only the branch and 2 only the client type.
        /// </summary>
        private void opcionesFiltro_ValueChanged(object sender, EventArgs e) {
            cmbSucursal.Enabled = false;
            cmbTipoCliente.Enabled = false;
            if (opcionesFiltro.Value != null) {
                switch ((int)opcionesFiltro.Value) {
                    case 0:
                        cmbSucursal.Enabled = true;
                        cmbTipoCliente.Enabled = true;
                        break;
                    case 1:
                        cmbSucursal.Enabled = true;
                        cmbTipoCliente.Enabled = false;
                        break;
                    case 2:
                        cmbSucursal.Enabled = false;
                        cmbTipoCliente.Enabled = true;
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Switching tabs clears the pending assignment, then recomputes the target date and sets
        /// the date caption to match the queue type.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
            cmdLimpiar_Click(sender, e);    
            RefrescarFechas();
            if (utTab.SelectedTab != null) {
                switch (utTab.SelectedTab.Index) {
                    case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal - 1:
                        lblTextoColaTrabajo.Text = "Donde la Fecha de Vencimiento del Próximo Servicio es:";
                        break;
                    case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoPostergadasAutomaticaManual - 1:
                        lblTextoColaTrabajo.Text = "Donde la Llamada fue Postergada el Dia:";
                        break;
                    case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoLlamadasSeguimiento - 1:
                        lblTextoColaTrabajo.Text = "Donde la Fecha de Orden de Trabajo Liberada:";
                        break;
                    default:
                        break;
                }
            }                       
        }

        /// <summary>
        /// A Sunday only brings up a warning here; the assigned list is still reloaded for that
        /// date, and saving is what blocks it.
        /// </summary>
        private void cmbFechaTransferirColaTrabajoActual_ValueChanged(object sender, EventArgs e)
        {            
            if(((DateTime)cmbFechaTransferirColaTrabajoActual.Value).Date.DayOfWeek == DayOfWeek.Sunday)
            {
                MessageBox.Show("El dia seleccionado es DOMINGO, no puede guardar una cola de trabajo para ese dia.");
            }
            cmdRecargarListaAsignada_Click(sender, e);
        }

        private void cmbFechaColaTrabajo_ValueChanged(object sender, EventArgs e)
        {
            RefrescarFechas();
        }

        /// <summary>
        /// Sets the target date from the source date. The normal and postponed tabs use one week
        /// earlier and the follow-up tab one week later.
        /// </summary>
        private void RefrescarFechas()
        {
            TimeSpan ts;
            if (utTab.SelectedTab != null)
            {
                switch (utTab.SelectedTab.Index)
                {
                    case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoNormal - 1:
                        ts = new System.TimeSpan(-7, 0, 0, 0);
                        // Subtracting 7 days keeps the weekday, so this branch runs only when the
                        // source date is a Sunday. Using -6 then gives the Monday after the
                        // earlier Sunday.
                        if (((DateTime)cmbFechaColaTrabajo.Value).Add(ts).DayOfWeek == DayOfWeek.Sunday)
                        {
                            ts = new System.TimeSpan(-6, 0, 0, 0);
                            cmbFechaTransferirColaTrabajoActual.Value = ((DateTime)cmbFechaColaTrabajo.Value).Add(ts);
                        }
                        else
                        {
                            cmbFechaTransferirColaTrabajoActual.Value = ((DateTime)cmbFechaColaTrabajo.Value).Add(ts);
                        }
                        break;
                    case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoPostergadasAutomaticaManual - 1:
                        ts = new System.TimeSpan(-7, 0, 0, 0);
                        if (((DateTime)cmbFechaColaTrabajo.Value).Add(ts).DayOfWeek == DayOfWeek.Sunday)
                        {
                            ts = new System.TimeSpan(-6, 0, 0, 0);
                            cmbFechaTransferirColaTrabajoActual.Value = ((DateTime)cmbFechaColaTrabajo.Value).Add(ts);
                        }
                        else
                        {
                            cmbFechaTransferirColaTrabajoActual.Value = ((DateTime)cmbFechaColaTrabajo.Value).Add(ts);
                        }
                        break;
                    case (int)EnumadoresColaTrabajo.TipoColaTrabajo.ColaTrabajoLlamadasSeguimiento - 1:
                        // For follow-ups a Sunday source date would land on a Sunday; +6 moves the
                        // target to the Saturday before it.
                        ts = new System.TimeSpan(7, 0, 0, 0);
                        if (((DateTime)cmbFechaColaTrabajo.Value).Add(ts).DayOfWeek == DayOfWeek.Sunday)
                        {
                            ts = new System.TimeSpan(6, 0, 0, 0);
                            cmbFechaTransferirColaTrabajoActual.Value = ((DateTime)cmbFechaColaTrabajo.Value).Add(ts);
                        }
                        else
                        {
                            cmbFechaTransferirColaTrabajoActual.Value = ((DateTime)cmbFechaColaTrabajo.Value).Add(ts);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
