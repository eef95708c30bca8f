/*
 * These are the event handlers of the appointment assistant form. The first time the form is
 * activated, it builds and shows a service history report for the vehicle in the first row of
 * dsMarketing1.vehiculos. Availability in the calendar is reloaded from the branch combo for the
 * weeks the month view shows. Rescheduling and cancelling both open a transaction on psConnection
 * and call InsertarEco and then GuardarEcoxTel before running their own database calls. They
 * commit on success and roll back on any exception, and both depend on iColaTrabajoID identifying
 * the current work-queue entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using TeleMarketing.Datasets;



namespace TeleMarketing.Formularios
{
	public partial class frmAsistenteParaCitas : System.Windows.Forms.Form 
   {
      /// <summary>
      /// Only frmAsistenteParaCitas_Activated calls this handler, and it calls it directly, so it
      /// runs on the UI thread. That is what allows it to create and show the report window here.
      /// </summary>
      private void TrabajadorBackGround_DoWork(object sender, DoWorkEventArgs e)
      {

         // Row 0 of vehiculos must exist, or the cast and indexer throw. The history window starts
         // 18 months before the date reported through psConnection.
         Galnelin.WorkShop.Reportes.rptHistorialVehiculo rHistorial = new Galnelin.WorkShop.Reportes.rptHistorialVehiculo(this.psConnection, ((TeleMarketing.Datasets.dsMarketing.vehiculosRow)this.dsMarketing1.vehiculos.Rows[0]).placa, Galnelin.Core.Tools.Now(this.psConnection).Date.AddMonths(-18), ((TeleMarketing.Datasets.dsMarketing.vehiculosRow)this.dsMarketing1.vehiculos.Rows[0]).vehiculoid, true);
         rHistorial.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
         rHistorial.Run();

         // The second argument is the appSettings value under the key "laser1", passed to the
         // report viewer along with the report that has already run.
         Telemarketing.Formularios.frmReporteador frmShow = new Telemarketing.Formularios.frmReporteador(rHistorial, System.Configuration.ConfigurationSettings.AppSettings["laser1"]);
         frmShow.Show();
         frmShow.Activate();
      }

      private void grdContactos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
      }

      private void cmdResetearTelefonos_Click(object sender, System.EventArgs e)
      {
         // Clearing first keeps the reload from appending a second copy of the client's phone
         // numbers.
         this.dtTelefonos.Clear();
         this.CargarTelefonosClientes(this.txtCodigoCliente.Text.Trim());
         // The reset is recorded as a cancelled dialog action in dRespuestaDialogBoxX.
         this.dRespuestaDialogBoxX = TeleMarketing.Clases.Enumeraciones.DialogBoxes.CancelarAccion;
      }

      private void cmbSucursal_ValueChanged(object sender, EventArgs e)
      {
         // A branch change reuses the availability refresh, so the calendar reloads for the same
         // visible range with the new branch.
         this.cmdVerDisponibilidad_Click(sender, e);
      }

      private void cmdVerDisponibilidad_Click(object sender, EventArgs e)
      {
         DateTime fechaInicio;
         DateTime fechaFin;

         fechaInicio = this.cMes.FirstVisibleDay.Date;
         // The end date is the first visible day plus visible weeks times seven. For example, 6
         // visible weeks give a range of 42 days.
         fechaFin = fechaInicio.AddDays((cMes.VisibleWeeks * 7));

         // If cmbSucursal.Value is null, ToString throws here.
         LlenarCitasEnElControl(fechaInicio, fechaFin, this.cmbSucursal.Value.ToString());
         
      }

      private void uTab_RightToLeftChanged(object sender, EventArgs e)
      {

      }

      private void cmdActualizarCampoAceptaServicio_Click(object sender, EventArgs e)
      {
      }
      /// <summary>
      /// The text chosen below only labels the confirmation message. The value written is the
      /// checkbox state itself.
      /// </summary>
      private void cmdActualizarCampoAceptaServicio_Click_1(object sender, System.EventArgs e)
      {
         string Respuestaservicio = "Servicio Aceptado";
         if (!this.chkClienteAceptaServicio.Checked)
         {
            Respuestaservicio = "Servicio No Aceptado";
         }
         if (MessageBox.Show("La siguiente acción cambiará la aceptación de este servicio a " + Respuestaservicio + " ¿Desea continuar?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
         {
            try
            {
               Devart.Data.PostgreSql.PgSqlCommand cmdActualizar;
               cmdActualizar = new PgSqlCommand("update taller.cliente set acepto_servicio_televentas = :acepta where clienteid = :clienteid", psConnection);
               cmdActualizar.Parameters.Add("acepta", PgSqlType.VarChar).Value = this.chkClienteAceptaServicio.Checked;
               cmdActualizar.Parameters.Add("clienteid", PgSqlType.VarChar).Value = this.txtCodigoCliente.Value;
               // This update runs outside any transaction, and only PgSqlException is caught.
               // Other exception types propagate out of the handler.
               cmdActualizar.ExecuteNonQuery();
               MessageBox.Show("Se ha actualizado el registro del cliente...", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (PgSqlException ex)
            {
               MessageBox.Show("No se pudo actualizar el registro del cliente", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         }
      }

      private void txtDireccion_ValueChanged(object sender, EventArgs e)
      {
         // The browser navigates on every change of the address field, using its trimmed text.
         ExplorarInternet.Navigate(this.txtDireccion.Text.Trim());
      }

      /* Cuando la ubicación del formulario cambia
      si el panel del web browser está flotando íntegramente

      lo reubica a la par del formulario
      */
      private void frmAsistenteParaCitas_LocationChanged(object sender, EventArgs e)
      {
         // The pane is null when nothing is docked in this area, so its state cannot be read in
         // that case.
         if (this.windowDockingArea3.Pane != null)
         {
            if (this.windowDockingArea3.Pane.DockedState == Infragistics.Win.UltraWinDock.DockedState.Floating)
            {
               // The floating pane's top-left corner is placed at the form's right edge, at the
               // same top. A form at (100,50) that is 800 wide puts the pane at (900,50).
               Point pFloatingLocation = new Point(this.Location.X + this.Size.Width, this.Location.Y);
               this.windowDockingArea3.Pane.FloatingLocation = pFloatingLocation;
            }
         }
      }

      private void cmdReprogramarCita_Click(object sender, EventArgs e)
      {
         // A past date ends the handler without any message. Only the date part is compared,
         // against the date from psConnection.
         if (((DateTime)cmbFechaCita.Value).Date < Galnelin.Core.Tools.Now(this.psConnection).Date)
         {
            return;
         }
         else
         {
            // Both null and DBNull count as no previous work order chosen.
            if (this.cmbOrdenTrabajoAnterior.Value == DBNull.Value || this.cmbOrdenTrabajoAnterior.Value == null)
            {
               MessageBox.Show("Para reprogramar una cita primero debe seleccionar la orden de trabajo anterior...", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
               this.cmbOrdenTrabajoAnterior.Focus();
         return;
            }
            else
            {
               if (MessageBox.Show("Desea reprogramarle la cita al cliente " + this.txtNombreCliente.Value + " el dia " + this.txtFechaCitaEnLetras.Value + " en el taller de servicio de la " + this.cmbSucursal.Text.Trim() + "?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
               {
                  TeleMarketing.Clases.Cita unaCita;
                  unaCita = new TeleMarketing.Clases.Cita(psConnection);
                  // The appointment object is filled in before the transaction begins. Only the
                  // saves below run inside it.
                  unaCita.CrearNuevaCita(this.txtClienteID.Value.ToString(), Convert.ToInt32(this.txtVehiculoID.Value), this.sCodigoVendedor, this.txtObservaciones.Text, (DateTime)this.cmbFechaCita.Value, this.txtTelefono.Text.Trim(), this.cmbSucursal.Value.ToString(), this.iColaTrabajoID);
                  Devart.Data.PostgreSql.PgSqlTransaction miTrans;
                  miTrans = psConnection.BeginTransaction();
                  try
                  {
                     InsertarEco(true);
                     GuardarEcoxTel();

                     // The previous work order number must be set before SalvarDatos. The same
                     // number is then passed to ActualizarDatosOrdenTrabajo.
                     unaCita.OrdenTrabajoID = Convert.ToInt32(cmbOrdenTrabajoAnterior.Value);
                     unaCita.SalvarDatos();
                      
                     this.ActualizarDatosOrdenTrabajo(unaCita.OrdenTrabajoID, unaCita.FECHACITA);
                     miTrans.Commit();
                     MessageBox.Show("Cita reprogramada satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                     // Setting DialogResult closes the form when it was opened with ShowDialog.
                     this.DialogResult = DialogResult.OK;
                     return;
                  }
                  catch (Exception ex)
                  {
                     // Any exception from the echo inserts, the save or the work-order update
                     // undoes all of them together.
                     miTrans.Rollback();
                     MessageBox.Show("Error al reprogramar la cita " + ex.Message + ex.Source + ex.StackTrace);
                  }
               }
               else
               {
                  return;
               }
            }
         }
      }

      private void ActualizarDatosOrdenTrabajo(int pOrdenTrabajoID, DateTime pFechaCita)
      {
         PgSqlCommand cmdActualizar;
         // Parameters are matched by name, so adding them in a different order than the
         // placeholders does not matter.
         cmdActualizar = new PgSqlCommand("select *  from telemercadeo.sp_actualizar_datos_orden_trabajo_reprogramacion_cita ( :ordentrabajoid,:fechacita )", this.psConnection);
         cmdActualizar.Parameters.Add("fechacita", PgSqlType.Date).Value = pFechaCita;
         cmdActualizar.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pOrdenTrabajoID;
         
         // This command runs on psConnection, the same connection that holds the caller's open
         // transaction.
         cmdActualizar.ExecuteNonQuery();
      }

      private void frmAsistenteParaCitas_Activated(object sender, System.EventArgs e)
      {
         // The flag stops the report from reappearing each time the form regains focus. It is set
         // even when the worker is busy, in which case the report is never shown.
         if (!this.ReporteHistorialMostrado)
         {
            DoWorkEventArgs myDoWork = new DoWorkEventArgs(sender);
            if (!this.TrabajadorBackGround.IsBusy)
            {
               this.TrabajadorBackGround_DoWork(sender, myDoWork);
            }
            this.ReporteHistorialMostrado = true;
         }
      }

      private void cmdCancelarCita_Click(object sender, System.EventArgs e)
      {
         if (MessageBox.Show("¿Esta seguro de cancelar definitivamente la cita para este cliente?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
         {
            PgSqlTransaction myTrans;

            myTrans = this.psConnection.BeginTransaction();

            try
            {
               // Cancelling passes false to InsertarEco, whereas rescheduling passes true.
               InsertarEco(false);
               GuardarEcoxTel();                

               Devart.Data.PostgreSql.PgSqlCommand cmdCerrarCita;
               // The stored function closes the appointment that belongs to the current work-queue
               // entry in iColaTrabajoID.
               cmdCerrarCita = new PgSqlCommand("select * from telemercadeo.sp_cerrar_cita_segun_colatrabajo(:colatrabajoid)", psConnection);
               cmdCerrarCita.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = this.iColaTrabajoID;
               cmdCerrarCita.ExecuteNonQuery();
               // The previous queue entry is updated before Commit, so a failure here also rolls
               // back the echo rows and the closed appointment.
               this.UpdateColaTrabajoAnterior(this.iColaTrabajoID);
               myTrans.Commit();
               MessageBox.Show("Cita cancelada satisfactoriamente!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
               this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
               myTrans.Rollback();
               MessageBox.Show("Error al cancelar la cita..\n" + ex.Message);
            }
         }
      }
   }
}
