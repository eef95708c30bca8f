/*
 * Drives the appointment step of the appointment wizard and the phone, e-mail and call actions
 * that lead to it. The first tab gathers client, vehicle and phone contact. SelectedTabChanging
 * blocks the second tab until a vehicle row is active and a contact phone row exists, and
 * SelectedTabChanged then copies those choices into the appointment fields, loads the calendar and
 * points the embedded browser at the script for the tab and queue type. Adding, modifying or
 * deleting an appointment prepares a Cita object, saves it inside a transaction on the shared
 * psConnection and rolls back on an exception. Checking a phone's llamar cell opens the ECO
 * questionnaire, whose group and response may advance the wizard or open phone entry.
 */
using System;
using System.Data;


using System.Windows.Forms;
using Galnelin.Core;
using TeleMarketing.Clases;

using Devart.Data.PostgreSql;

using static TeleMarketing.Clases.Enumeraciones;
using Galnelin.Core.Taller;
using Galnelin.WorkShop;

#region NOMBRE:frmAsistenteParaCitas

namespace TeleMarketing.Formularios
{
    public partial class frmAsistenteParaCitas : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs sp_determinar_nueva_cola_trabajo for the client code in txtCodigoCliente, the given
        /// date and sSucursal, then converts the first column of the first row to bool. An empty
        /// result (null) gives false, while a DBNull value makes Convert.ToBoolean throw
        /// InvalidCastException.
        /// </summary>
        private bool Determina_Nueva_CT(DateTime pFecha)
        {
            PgSqlCommand pgComando;
            pgComando = new PgSqlCommand("select * from telemercadeo.sp_determinar_nueva_cola_trabajo (:clienteid, :fecha, :sucursal)", psConnection);
            pgComando.Parameters.Add("clienteid", PgSqlType.VarChar).Value = txtCodigoCliente.Text.Trim();
            pgComando.Parameters.Add("fecha", PgSqlType.Date).Value = pFecha;
            pgComando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            return Convert.ToBoolean(pgComando.ExecuteScalar());



        }
        private void cmdAtras_Click(object sender, System.EventArgs e)
        {
            // Moving back changes the selected tab, so SelectedTabChanged runs again and reloads
            // the script page for that tab.
            this.uTab.PerformAction(Infragistics.Win.UltraWinTabControl.UltraTabControlAction.SelectPrevTab);
        }

        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdAgregarTelefono_Click(object sender, System.EventArgs e)
        {
            // The add path passes an empty phone and type with 1; the edit path below passes the
            // selected row's values with 2.
            frmMantenimientoClienteTelefonos frmnew = new
                frmMantenimientoClienteTelefonos(psConnection, txtCodigoCliente.Text.Trim(), "", "", 1);

            // The phone grid is reloaded only on OK, so a cancelled dialog leaves the grid as it
            // was.
            if (frmnew.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.CargarTelefonosClientes(txtCodigoCliente.Text.Trim());
            }
        }

        private void cmdModificarTelefono_Click(object sender, System.EventArgs e)
        {

            // Without an active row there is no phone to edit, so the handler warns and stops
            // before reading any cell.
            if (this.grdTelefonos.ActiveRow == null)
            {
                MessageBox.Show("Debe seleccionar un telefono!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            string sTmpTelefono = this.grdTelefonos.ActiveRow.Cells["telefono"].Value.ToString();
            string sTmpTipo = this.grdTelefonos.ActiveRow.Cells["tipo"].Value.ToString();

            frmMantenimientoClienteTelefonos frmnew = new
                frmMantenimientoClienteTelefonos(psConnection, txtCodigoCliente.Text.Trim(), sTmpTelefono, sTmpTipo, 2);

            if (frmnew.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.CargarTelefonosClientes(txtCodigoCliente.Text.Trim());
            }


        }

        private void cmdAgregarCorreos_Click(object sender, System.EventArgs e)
        {
            // Same pattern as the phone buttons: 1 with empty values for a new address, and the
            // grid is reloaded only on OK.
            frmMantenimientoCorreosElectronicos frmnew = new
                frmMantenimientoCorreosElectronicos(psConnection, txtCodigoCliente.Text.Trim(), "", "", 1);

            if (frmnew.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.CargarCorreosElectronicos(txtCodigoCliente.Text.Trim());
            }
        }

        private void cmdModificarCorreos_Click(object sender, System.EventArgs e)
        {
            if (this.grdCorreosElectronicos.ActiveRow == null)
            {
                MessageBox.Show("Debe seleccionar un correo electronico!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            string sTmpCorreo = this.grdCorreosElectronicos.ActiveRow.Cells["correoelectronico"].Value.ToString();
            string sTmpTipo = this.grdCorreosElectronicos.ActiveRow.Cells["tipo"].Value.ToString();

            frmMantenimientoCorreosElectronicos frmnew = new
                frmMantenimientoCorreosElectronicos(psConnection, txtCodigoCliente.Text.Trim(), sTmpCorreo, sTmpTipo, 2);

            if (frmnew.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                this.CargarCorreosElectronicos(txtCodigoCliente.Text.Trim());
            }
        }

        private void cmdAgregar_Click(object sender, System.EventArgs e)
        {
            
            // When the button is disabled, as it is after one of the agent's own appointments is
            // loaded, the handler only moves focus to the observations box.
            if (cmdAgregar.Enabled)
            {
                // Only the date parts are compared, against the value Tools.Now returns for
                // psConnection. An appointment for today at 08:00 passes even when the current
                // time is 15:00, while any earlier day is refused.
                if (Convert.ToDateTime(cmbFechaCita.Value).Date < Galnelin.Core.Tools.Now(psConnection).Date)
                {
                    MessageBox.Show("La fecha de la cita debe ser mayor o igual que la fecha actual!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Button2 makes No the default, so pressing Enter does not book the appointment.
                if (MessageBox.Show("Desea concertar una cita para el cliente " + txtNombreCliente.Value + " el dia " + txtFechaCitaEnLetras.Value + " en el taller de servicio de la " + cmbSucursal.Text.Trim() + "?", "GALNELIN", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {


                    // Here Yes is the default. Answering No books the appointment alone; Yes also
                    // creates a work order and hands off to the promotions and inspection forms.
                    if (MessageBox.Show("Le gustaria realizar una pre-orden de trabajo y hoja de Inspeccion? ", "GALNELIN", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {


                        TeleMarketing.Clases.Cita clsNuevaCita = new TeleMarketing.Clases.Cita(psConnection);

                        // The appointment data is set before the transaction starts; only
                        // SalvarDatos below runs inside the try.
                        clsNuevaCita.CrearNuevaCita(txtClienteID.Value.ToString(), Convert.ToInt32(txtVehiculoID.Value), sCodigoVendedor,
                                                    this.txtObservaciones.Text, Convert.ToDateTime(cmbFechaCita.Value), this.txtTelefono.Text.Trim(),
                                                    this.cmbSucursal.Value.ToString(), iColaTrabajoID);

                        PgSqlTransaction ptTRansaction = psConnection.BeginTransaction();

                        // InsertarEco, GuardarEcoxTel and SalvarDatos share one try block, so an
                        // exception from any of them rolls back the transaction and leaves the
                        // form open.
                        try
                        {
                            InsertarEco(true);

                            GuardarEcoxTel();


                            clsNuevaCita.SalvarDatos();
                            ptTRansaction.Commit();
                            MessageBox.Show("Cita posteada satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Setting DialogResult closes the form when it is shown as a dialog.
                            this.DialogResult = DialogResult.OK;
                        }
                        catch (Exception eRae)
                        {
                            ptTRansaction.Rollback();
                            MessageBox.Show("Error al postear la cita " + eRae.Message + eRae.Source + eRae.StackTrace);
                            return;
                        }
                    }
                    else
                    {

                        // Stays 0 when no contact row is active; both the order and the inspection
                        // sheet receive this value.
                        int iContactoID = 0;

                        if (this.grdContactos.ActiveRow != null)
                        {
                            iContactoID = Convert.ToInt32(grdContactos.ActiveRow.Cells["contactoid"].Value);
                        }

                        TeleMarketing.Clases.Cita clsNuevaCita = new TeleMarketing.Clases.Cita(psConnection);

                        clsNuevaCita.CrearNuevaCita(txtClienteID.Value.ToString(), Convert.ToInt32(txtVehiculoID.Value), sCodigoVendedor,
                                           this.txtObservaciones.Text, Convert.ToDateTime(cmbFechaCita.Value), this.txtTelefono.Text.Trim(),
                                           this.cmbSucursal.Value.ToString(), iColaTrabajoID);

                        PgSqlTransaction ptTRansaction = psConnection.BeginTransaction();

                        int iOrdenTrabajoID = 0;

                        try
                        {

                            // The order is built with fixed values except client, contact,
                            // vehicle, date and branch, which come from the form.
                            OrdenTrabajo clsNuevaOrden = new OrdenTrabajo(psConnection);

                            clsNuevaOrden.AgregarRegistro();
                            clsNuevaOrden.CodigoCliente = txtClienteID.Value.ToString();
                            clsNuevaOrden.CodigoContacto = iContactoID;
                            clsNuevaOrden.CodigoMecanico = 0;
                            clsNuevaOrden.CodigoVehiculo = Convert.ToInt32(txtVehiculoID.Value);
                            clsNuevaOrden.Conito = "CITA";
                            clsNuevaOrden.CuentaCredito = "";
                            clsNuevaOrden.DiasCredito = 0;
                            clsNuevaOrden.Es_exonerada = false;
                            clsNuevaOrden.Estado = 1;
                            clsNuevaOrden.Fecha = Convert.ToDateTime(cmbFechaCita.Value);
                            clsNuevaOrden.Kilometraje = 0;
                            clsNuevaOrden.Notas = "";
                            clsNuevaOrden.OrdenCompra = "";
                            clsNuevaOrden.Sucursal = this.cmbSucursal.Value.ToString();
                            clsNuevaOrden.TipoCliente = 1;
                            clsNuevaOrden.TipoFactura = 1;
                            clsNuevaOrden.TipoOrden = "S";
                            clsNuevaOrden.TipoPago = 1;

                            // SalvarBaseDatos receives the transaction and the agent code. On
                            // false, the transaction is rolled back and neither the order nor the
                            // appointment is committed.
                            if (!clsNuevaOrden.SalvarBaseDatos(ptTRansaction, sCodigoVendedor))
                            {

                                ptTRansaction.Rollback();
                                MessageBox.Show("No se puedo crear la orden de trabajo");
                                return;
                            }

                            // The order number is kept in a variable declared outside the try, so
                            // the success message and the promotions and inspection forms can use
                            // it after the commit.
                            iOrdenTrabajoID = clsNuevaOrden.Codigo;

                            InsertarEco(true);

                            GuardarEcoxTel();


                            // Setting OrdenTrabajoID before SalvarDatos is what ties the stored
                            // appointment to the order just created.
                            clsNuevaCita.OrdenTrabajoID = clsNuevaOrden.Codigo;
                            clsNuevaCita.SalvarDatos();
                            ptTRansaction.Commit();

                        }
                        catch (Exception eRae)
                        {
                            ptTRansaction.Rollback();
                            MessageBox.Show("No se puedo crear la orden de trabajo \n" + eRae.Message + eRae.Source + eRae.StackTrace);
                            return;
                        }
                        // Reached only after a commit, because every failure path above has
                        // already returned.
                        MessageBox.Show("Cita Posteada satisfactoriamente!!\nSe ha creado la Orden de Trabajo No." + iOrdenTrabajoID + "\nA continuacion se creara la Hoja de Inspeccion", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                      

                        // Receives the new order number and the appointment's CITAID as read after
                        // SalvarDatos.
                        frmPromocionesComboTaller mostrarscriptCallOutCitas = new frmPromocionesComboTaller(psConnection,sSucursal, Convert.ToInt32(txtVehiculoID.Value), iOrdenTrabajoID, txtClienteID.Value.ToString(), clsNuevaCita.CITAID);
                        mostrarscriptCallOutCitas.MostrarVisorScriptTeleventas = true;
                        // The inspection sheet opens only when the promotions dialog ends with any
                        // result other than OK.
                        if (mostrarscriptCallOutCitas.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        {
                            // Vehicle id and plate come from the vehicle grid's active row, while
                            // the order and the appointment took the vehicle from txtVehiculoID.
                            frmHojaInspeccion frmnew = new
                                                   frmHojaInspeccion(psConnection, txtCodigoCliente.Text.Trim(), txtNombreCliente.Text.Trim(),
                                                                     Convert.ToInt32(grdVehiculos.ActiveRow.Cells["vehiculoid"].Value),
                                                                                          grdVehiculos.ActiveRow.Cells["placa"].Value.ToString(), true, iContactoID,
                                                                                          Convert.ToDateTime(cmbFechaCita.Value), cmbSucursal.Value.ToString(),
                                                                     sCodigoVendedor, this.txtTelefono.Text.Trim(), this.iColaTrabajoID,
                                                                     iOrdenTrabajoID, clsNuevaCita.CITAID);
                            frmnew.ShowDialog();
                        }

                        // The form's result is OK whichever path the promotions and inspection
                        // dialogs took.
                        this.DialogResult = DialogResult.OK;



                    }
                }
            }
            else
            {
                txtObservaciones.Focus();
            }



        }

        private void cmdModificarCita_Click(object sender, System.EventArgs e)
        {
            // Same enabled guard as Agregar; in this form the button is enabled when one of the
            // agent's own appointments is loaded by double-click.
            if (cmdModificarCita.Enabled)
            {
                if (MessageBox.Show("Desea modificar la cita para el cliente " + txtClienteNombre.Value + " para el dia " + txtFechaCitaEnLetras.Value + "?", "GALNELIN", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    TeleMarketing.Clases.Cita clsNuevaCita = new TeleMarketing.Clases.Cita(psConnection);
                    // txtCitaID holds the id loaded by grdDetalleCitas_DoubleClick. The client,
                    // vehicle, date, observations and branch come from the current field values.
                    clsNuevaCita.ModificarCita(Convert.ToInt32(txtCitaID.Value), txtClienteID.Value.ToString(), Convert.ToInt32(txtVehiculoID.Value),
                                    Convert.ToDateTime(cmbFechaCita.Value), this.txtObservaciones.Text, this.cmbSucursal.Value.ToString());

                    PgSqlTransaction ptTRansaction = psConnection.BeginTransaction();
                    bool bGuardada = false;

                    try
                    {

                        clsNuevaCita.SalvarDatos();
                        ptTRansaction.Commit();
                        bGuardada = true;
                        MessageBox.Show("Cita modificada satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The reloaded range starts at the first visible day and spans
                        // VisibleWeeks times 7 days. With 6 visible weeks starting on day D,
                        // appointments from D to D+42 are loaded.
                        LlenarCitasEnElControl(cMes.FirstVisibleDay.Date,
                                                    cMes.FirstVisibleDay.Date.AddDays(cMes.VisibleWeeks * 7), this.cmbSucursal.Value.ToString());

                        // Runs after the range reload. If it throws, the catch sees bGuardada as
                        // true and reports a refresh failure, not a save failure.
                        CargarDetalleApuntes(cMes.CalendarInfo.ActiveDay);
                    }
                    catch (Exception eRae)
                    {
                        // After the commit the change is saved and only the calendar refresh failed.
                        if (!bGuardada)
                            ptTRansaction.Rollback();
                        MessageBox.Show((bGuardada ? "Cita modificada, pero no se pudo recargar el calendario " : "Error al modificar la cita ") + eRae.Message + eRae.Source + eRae.StackTrace);
                        return;
                    }
                }
            }
            else
            {
                txtObservaciones.Focus();
            }

        }

        private void cmdEliminar_Click(object sender, System.EventArgs e)
        {
            if (cmdEliminar.Enabled)
            {
                if (MessageBox.Show("Desea eliminar la cita para el cliente " + txtNombreCliente.Value + "?", "GALNELIN", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TeleMarketing.Clases.Cita clsNuevaCita = new TeleMarketing.Clases.Cita(psConnection);

                    // The id comes from txtCitaID as set by the double-click load.
                    clsNuevaCita.BorrarCita(Convert.ToInt32(txtCitaID.Value));

                    PgSqlTransaction ptTRansaction = psConnection.BeginTransaction();
                    bool bGuardada = false;

                    try
                    {

                        clsNuevaCita.SalvarDatos();
                        ptTRansaction.Commit();
                        bGuardada = true;
                        MessageBox.Show("Cita eliminada satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Same window rule as after a modification: first visible day plus
                        // VisibleWeeks times 7 days.
                        LlenarCitasEnElControl(cMes.FirstVisibleDay.Date,
                                                    cMes.FirstVisibleDay.Date.AddDays(cMes.VisibleWeeks * 7), this.cmbSucursal.Value.ToString());

                        CargarDetalleApuntes(cMes.CalendarInfo.ActiveDay);
                    }
                    catch (Exception eRae)
                    {
                        // After the commit the change is saved and only the calendar refresh failed.
                        if (!bGuardada)
                            ptTRansaction.Rollback();
                        MessageBox.Show((bGuardada ? "Cita eliminada, pero no se pudo recargar el calendario " : "Error al eliminar la cita ") + eRae.Message + eRae.Source + eRae.StackTrace);
                        return;
                    }
                }
            }
            else
            {
                txtObservaciones.Focus();
            }

        }

        private void grdTelefonos_Enter(object sender, EventArgs e)
        {
            // Entering a grid commits the active row's pending edit, so values typed in a cell are
            // stored before other code reads the grid.
            grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow);
        }

        private void grdCorreosElectronicos_Enter(object sender, EventArgs e)
        {
            grdCorreosElectronicos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow);
        }

        private void grdContactos_Enter(object sender, EventArgs e)
        {
            grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow);
        }

        private void grdVehiculos_Enter(object sender, EventArgs e)
        {
            grdVehiculos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.CommitRow);
        }

        private void uTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {

            // Tabs are compared by position: index 0 is client selection and index 1 is the
            // calendar. The back button is hidden on the first tab.
            if (e.Tab == uTab.Tabs[0])
            {
                cmdAtras.Visible = false;
                cmdSiguiente.Text = "Siguiente";

                txtCodigoCliente.SelectAll();
                txtCodigoCliente.Focus();
            }
            else if (e.Tab == uTab.Tabs[1])
            {
                cmdAtras.Visible = true;
                cmdSiguiente.Text = "FINALIZAR";

                // FechaFinal is FirstVisibleDay plus VisibleWeeks*7 days, the same window used
                // after scrolling and after saving.
                DateTime FechaInicial = cMes.FirstVisibleDay.Date;
                DateTime FechaFinal = cMes.FirstVisibleDay.Date.AddDays(cMes.VisibleWeeks * 7);

                LlenarCitasEnElControl(FechaInicial, FechaFinal,this.cmbSucursal.Value.ToString());

                // A CitaID of 0 marks a new appointment. Agregar is enabled, and modify and delete
                // stay disabled until an own appointment is loaded by double-click.
                txtCitaID.Value = 0;
                txtClienteID.Value = txtCodigoCliente.Value;
                txtClienteNombre.Value = txtNombreCliente.Value;
                // These reads rely on SelectedTabChanging, which cancels the move to index 1 when
                // no vehicle row is active or no contact phone row is found (-1).
                txtVehiculoID.Value = grdVehiculos.ActiveRow.Cells["vehiculoid"].Value;
                txtDescripcionVehiculo.Value = grdVehiculos.ActiveRow.Cells["especificaciones"].Value;
                txtTelefono.Value = grdTelefonos.Rows[DevulveFilaTelefonoContacto()].Cells["telefono"].Value;
                // Observations start as DBNull on each entry into the calendar tab.
                txtObservaciones.Value = DBNull.Value;
                cmdAgregar.Enabled = true;
                cmdModificarCita.Enabled = false;
                cmdEliminar.Enabled = false;
                txtObservaciones.SelectAll();
                txtObservaciones.Focus();
            }

            // Update repaints the browser control synchronously before the script query runs.
            this.ExplorarInternet.Update();

            #region DETERMINAR PG DE LA PESTAÑA

            string sDireccionPagina;

            // Runs on every tab change, for both tabs. The script row is chosen by the tab key and
            // by iTipoCola, the current queue type.
            PgSqlCommand ncmdScriptsCargar = new PgSqlCommand("select url_script from telemercadeo.scripts where tabkey = :key and tipo_colatrabajo = :tipocola",
                                                               psConnection);

            //Para configurar script por tipo de Cola
            ncmdScriptsCargar.Parameters.Add("tipocola", PgSqlType.Int).Value = iTipoCola;
            ncmdScriptsCargar.Parameters.Add("key", PgSqlType.VarChar).Value = e.Tab.Key.ToString();
            // Convert.ToString yields an empty string both when no script row matches and when
            // url_script is DBNull. That empty value is then shown and passed to Navigate.
            sDireccionPagina = Convert.ToString(ncmdScriptsCargar.ExecuteScalar());



            this.txtDireccion.Text = sDireccionPagina;
            ExplorarInternet.Navigate(sDireccionPagina);

            #endregion



        }

        private void grdTelefonos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Acts only when the llamar cell becomes checked; unchecking does nothing here.
            if (e.Cell.Column.Key == "llamar" && Convert.ToBoolean(e.Cell.Text))
            {
                string sTelefono = e.Cell.Row.Cells["telefono"].Value.ToString();
                string sPlacaVehiculo = grdVehiculos.ActiveRow.Cells["placa"].Value.ToString();
                string sDescripcionVehiculo = grdVehiculos.ActiveRow.Cells["especificaciones"].Value.ToString();
                int iVehiculoID = (int)grdVehiculos.ActiveRow.Cells["vehiculoid"].Value;


                string sColor = grdVehiculos.ActiveRow.Cells["color"].Value.ToString();


                // Each odometer value defaults to 0 when the column it reads is DBNull.
                int iOdometro = 0;
                if (this.grdVehiculos.ActiveRow.Cells["odometroactualproyectado"].Value != DBNull.Value)
                {
                    iOdometro = Convert.ToInt32(this.grdVehiculos.ActiveRow.Cells["odometroactualproyectado"].Value);
                }

                int iMillaje = 0;
                if (this.grdVehiculos.ActiveRow.Cells["odometroactualproyectado"].Value != DBNull.Value)
                {
                    iMillaje = Convert.ToInt32(this.grdVehiculos.ActiveRow.Cells["odometroactualproyectado"].Value);
                }


                string sTipoOdometro = (string)grdVehiculos.ActiveRow.Cells["tipoodometro"].Value;

                // The questionnaire gets a separate table with telefono and the llamar flag under
                // the name llamado, so its rows are not those of dtTelefonos.
                DataTable dtTelefonosCopia = ObtenerListadoTelefonos();

                frmCuestionarioECO frmCuestionarioTemp = new frmCuestionarioECO(psConnection, sSucursal, txtCodigoCliente.Text.Trim(),
                                                                                      txtNombreCliente.Text.Trim(), txtOpcionEsEmpresa.Value, sTelefono,
                                                                                      sCodigoVendedor, iColaTrabajoID, this.bEsLlamadaSeguimiento, dtScripts,
                                                                                      sPlacaVehiculo, sDescripcionVehiculo, dtTelefonosCopia, iVehiculoID,
                                                                                      sColor, iOdometro, iMillaje, sTipoOdometro, iTipoCola);

                // On OK, the cell is made editable and set to true while the interactive
                // CellChange event is switched off, so these writes do not call this handler
                // again. grupo and respuesta are stored on the same row.
                if (frmCuestionarioTemp.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    e.Cell.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    grdTelefonos.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.CellChangeCausedByInteractiveChange, false);
                    e.Cell.Value = true;
                    e.Cell.Row.Cells["grupo"].Value = frmCuestionarioTemp.grupo;
                    e.Cell.Row.Cells["respuesta"].Value = (int)frmCuestionarioTemp.respuesta;
                    grdTelefonos.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.CellChangeCausedByInteractiveChange, true);



                    // Group 1 advances the wizard only for the five listed responses, group 2
                    // opens the add-phone form only for Llamar_Otro_Numero, and group 4 always
                    // advances. Any other group only records its values.
                    if (frmCuestionarioTemp.grupo == 1)
                    {
                        dRespuestaDialogBoxX = frmCuestionarioTemp.RespuestaDialogBox;
                        if (dRespuestaDialogBoxX == DialogBoxes.Terminar_Cuestionario_Con_Efectividad || dRespuestaDialogBoxX == DialogBoxes.Terminar_Cuestionario_Sin_Efectividad ||
                            dRespuestaDialogBoxX == DialogBoxes.Mostrar_Plataforma || dRespuestaDialogBoxX == DialogBoxes.Mostrar_Siguiente_Pantalla ||
                            dRespuestaDialogBoxX == DialogBoxes.Confirmado_Exitosamente)
                        {
                            this.cmdSiguiente_Click(sender, e);
                        }
                    }
                    else
                    {
                        dRespuestaDialogBoxX = frmCuestionarioTemp.RespuestaDialogBox;
                        if (frmCuestionarioTemp.grupo == 2)
                        {
                            if (dRespuestaDialogBoxX == DialogBoxes.Llamar_Otro_Numero)
                            {
                                this.cmdAgregarTelefono_Click(sender, e);
                            }

                        }
                        else if (frmCuestionarioTemp.grupo == 4)
                        {
                            this.cmdSiguiente_Click(sender, e);
                        }
                    }
                }
                else
                {
                    // A cancelled questionnaire unchecks the cell. Because the handler acts only
                    // on a checked cell, this does not reopen the dialog.
                    e.Cell.Value = false;
                }
                // Forms shown with ShowDialog are not disposed when they close, so this releases
                // the questionnaire once grupo and respuesta have been read.
                frmCuestionarioTemp.Dispose();

            }
        }

        private DataTable ObtenerListadoTelefonos()
        {
            DataTable dtTemporal = new DataTable("dtTabla");
            dtTemporal.Columns.Add("telefono", typeof(System.String));
            dtTemporal.Columns.Add("llamado", typeof(System.Boolean));

            // Adds one row per dtTelefonos row, in the same order, so positions in the copy match
            // those in dtTelefonos.
            foreach (DataRow element in dtTelefonos.Rows)
            {
                dtTemporal.Rows.Add(new object[] { element["telefono"], element["llamar"] });
            }

            return dtTemporal;

        }


        private void cMes_AfterScroll(object sender, Infragistics.Win.UltraWinSchedule.AfterScrollEventArgs e)
        {
            // Reloads appointments for the new visible window after the month view scrolls.
            DateTime FechaInicial = cMes.FirstVisibleDay.Date;
            DateTime FechaFinal = cMes.FirstVisibleDay.Date.AddDays(cMes.VisibleWeeks * 7);

            LlenarCitasEnElControl(FechaInicial, FechaFinal,this.cmbSucursal.Value.ToString());
        }

        private void grdDetalleCitas_DoubleClick(object sender, System.EventArgs e)
        {

            // Requires an active detail row and a Yes; No is the default button.
            if (this.grdDetalleCitas.ActiveRow != null)
            {
                if (MessageBox.Show("Desea cargar los datos de la cita actual?", "GALNELIN", MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    TeleMarketing.Clases.Cita clsNuevaCita = new TeleMarketing.Clases.Cita(psConnection);

                    clsNuevaCita.RecuperarCita(Convert.ToInt32(grdDetalleCitas.ActiveRow.Cells["citaid"].Value));
                    // When RECUPERADA is false, nothing on the form changes beyond the warning.
                    if (clsNuevaCita.RECUPERADA)
                    {
                        // Only appointments whose VENDEDORID equals sCodigoVendedor are loaded for
                        // editing. Another agent's appointment leaves the fields untouched and
                        // resets the buttons to new-appointment mode.
                        if (clsNuevaCita.VENDEDORID == sCodigoVendedor)
                        {
                            txtCitaID.Value = clsNuevaCita.CITAID;
                            txtClienteID.Value = clsNuevaCita.CLIENTEID;
                            txtClienteNombre.Value = clsNuevaCita.NOMBRECLIENTE;
                            txtVehiculoID.Value = clsNuevaCita.VEHICULOID;
                            txtTelefono.Value = clsNuevaCita.TELEFONO;
                            cmbFechaCita.Value = clsNuevaCita.FECHACITA;
                            this.txtObservaciones.Value = clsNuevaCita.OBSERVACIONES;

                            cmdAgregar.Enabled = false;
                            cmdModificarCita.Enabled = true;
                            cmdEliminar.Enabled = true;
                        }
                        else
                        {

                            MessageBox.Show("Esta cita la posteo otro vendedor y es solo de consulta!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cmdAgregar.Enabled = true;
                            cmdModificarCita.Enabled = false;
                            cmdEliminar.Enabled = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se puedo recuperar la cita!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void uTab_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {

            // Checks run only when moving to index 1; moving back to index 0 is never blocked.
            if (e.Tab.Index == 1)
            {

                if (grdVehiculos.ActiveRow == null)
                {
                    MessageBox.Show("Debe seleccionar el vehiculo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }

                // -1 from DevulveFilaTelefonoContacto means no phone row counts as a contact, and
                // cancelling keeps the user on the first tab.
                if (DevulveFilaTelefonoContacto() == -1)
                {
                    MessageBox.Show("No hubo contacto con el cliente, no puede continuar al siguiente paso!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }

            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmAsistenteParaCitas_Load(object sender, EventArgs e)
        {

        }
    }
}
#endregion
