/*
 * Loads one client's branches, e-mails, phones, vehicles and contacts from PostgreSQL into the
 * tables and grids of a call wizard, and fills a month calendar with each day's appointments and a
 * detail grid for the active day. The phone grid's llamar, grupo and respuesta cells are the
 * shared state that HuboContacto, LlamoTodoTelefonos and
 * ContactoTercero_And_Respuesta_LlamarOtroHorario read and that GuardarEcoxTel writes back, one
 * row per called phone. cmdSiguiente_Click combines that state with dRespuestaDialogBoxX to close,
 * postpone or record an objection for the work queue iColaTrabajoID, or to move on to the
 * appointment tab. Appointments carry a '%'-joined record in Description that CargarDetalleApuntes
 * splits back into grid cells.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using TeleMarketing.Clases;
using static TeleMarketing.Clases.Enumeraciones;
using Core;
using System.Data;
using Galnelin.Core;
using TeleMarketing.Formularios;

namespace TeleMarketing.Formularios
{
	public partial class frmAsistenteParaCitas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the branch combo with active localidades of type 'T', sorted by branch code; the
		/// combo's value is the sucursal code and its text the description.
		/// </summary>
		private void CargarSucursales()
		{
			DataTable oTabla = new DataTable("dt1");
			PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(@"select sucursal,
                                   descripcion
                            from public.localidades loc
                            where loc.activa and
	                              loc.tipo = 'T'
                            order by sucursal",
				psConnection);

			oAdapter.Fill(oTabla);
			cmbSucursal.DataSource = oTabla;
			cmbSucursal.ValueMember = "sucursal";
			cmbSucursal.DisplayMember = "descripcion";
		}

		private void CargarCorreosElectronicos(string clienteid)
		{
			PgSqlCommand oCommand = new PgSqlCommand(@"select clienteid, 
		 correoelectronico, 
		 tipo from telemercadeo.sp_consulta_clientes_correoelectronico (:clienteid)",
				this.psConnection);
			oCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;

			PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(oCommand);

			// The table is cleared before filling so e-mails of a previously loaded client don't
			// stay mixed with the new ones.
			dtCorreoElectronicos.Clear();
			oAdapter.Fill(dtCorreoElectronicos);
		}

		/// <summary>
		/// Reloads the client's phones while keeping the call marks already made: the query returns
		/// every phone with grupo 0, llamar false and an empty respuesta, so marks would be lost
		/// without the snapshot taken first.
		/// </summary>
		private void CargarTelefonosClientes(string clienteid)
		{
			// Snapshot of the rows already called, each as an array in the order phone, llamar,
			// grupo, respuesta; VerificarEcoTel reads them back by those indexes 0 to 3.
			System.Collections.ArrayList filasLlamadas = new System.Collections.ArrayList();

			foreach (DataRow Fila in dtTelefonos.Rows)
			{
				if (Convert.ToBoolean(Fila["llamar"]))
				{
					filasLlamadas.Add(new object[] { Fila["telefono"], Fila["llamar"], Fila["grupo"], Fila["respuesta"] });
				}
			}

			PgSqlCommand oCommand = new PgSqlCommand(@"select clienteid, 
		 telefono, 
		 tipo, 
       0 as grupo, 
       false as llamar, 
       '' as respuesta,
       numero_equivocado,
       verificar_numero_equivocado
from telemercadeo.sp_consulta_clientes_telefonos (:clienteid)",
				this.psConnection);
			oCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;
			PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(oCommand);

			dtTelefonos.Clear();
			oAdapter.Fill(dtTelefonos);
			// Restoring is skipped when nothing had been called yet, for example on the first load
			// for a client.
			if (filasLlamadas.Count > 0)
			{
				VerificarEcoTel(filasLlamadas);
			}

			// Rows whose numero_equivocado flag is true get the colour chosen in
			// cmbNumeroEquivocado.
			foreach (UltraGridRow row in grdTelefonos.Rows)
			{
				if ((bool)row.Cells["numero_equivocado"].Value)
				{
					row.Appearance.BackColor = cmbNumeroEquivocado.Color;
				}
			}
		}

		/// <summary>
		/// For each saved call, finds the first grid row with the same phone once separators are
		/// removed and copies the call mark, group and answer back, then disables the row so the
		/// recorded call can't be edited again.
		/// </summary>
		private void VerificarEcoTel(System.Collections.ArrayList filasviejas)
		{
			foreach (Object[] filaVieja in filasviejas)
			{
				char[] separadores = {
										 '(', ')', '-', ' ', '_'
									 };
				foreach (UltraGridRow row in grdTelefonos.Rows)
				{
					// Both sides are cleaned before comparing, so "(809) 555-1234" and "809-555
					// 1234" both become "8095551234" and match.
					string telefonoViejo = LimpiarCadena(separadores, filaVieja[0].ToString());
					if (LimpiarCadena(separadores, row.Cells["telefono"].Value.ToString()) == telefonoViejo)
					{
						// As called from CargarTelefonosClientes every saved row already has
						// llamar true, since only those were snapshotted.
						if (Convert.ToBoolean(filaVieja[1]) == true)
						{
							row.Cells["llamar"].Value = true;
							row.Cells["grupo"].Value = filaVieja[2];
							row.Cells["respuesta"].Value = filaVieja[3];
							row.Activation = Activation.Disabled;
						}
						// Stops at the first matching row, so if the same number appears twice in
						// the grid only the first copy gets the old mark.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns the input with every character listed in caracteresnovalidos removed and the
		/// rest kept in order; an empty input gives an empty result.
		/// </summary>
		private string LimpiarCadena(char[] caracteresnovalidos, string sTelefono)
		{
			char[] telefono = sTelefono.ToCharArray();
			string telefonolimpio = "";
			foreach (char caracter in telefono)
			{
				bool encontro = false;
				foreach (char invalido in caracteresnovalidos)
				{
					if (caracter == invalido)
					{
						encontro = true;
						break;
					}
				}
				if (encontro == false)
				{
					telefonolimpio += caracter.ToString();
				}
			}
			return telefonolimpio;
		}

		/// <summary>
		/// Despite the plural name this loads by a single vehicle id, replacing the contents of the
		/// dataset's vehiculos table.
		/// </summary>
		private void CargarVehiculosClientes(int pVehiculoID)
		{
			PgSqlCommand oCommand = new PgSqlCommand(@"select clienteid,           
                          		 vehiculoid,           
                          		 especificacionid,     
                          		 especificaciones,     
                         		 fechaultimoservicio,  
                          		 fechaproximoservicio, 
                                 odometro ,             
                                 color ,                
                                 placa,                 
                                 tipoodometro,          
                                 odometroactualproyectado,    
                                 diferenciaodometrorecorrido, 
                                 promedioodometrodiario,      
                                 fechaultimomantenimiento,    
                                 en_cola                      
                         from telemercadeo.sp_consulta_clientes_vehiculos_en_cola (:vehiculoid)", this.psConnection);
			oCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = pVehiculoID;
			PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(oCommand);

			// Clearing first keeps rows from an earlier vehicle out of the table.
			this.dsMarketing1.vehiculos.Clear();
			oAdapter.Fill(this.dsMarketing1.vehiculos);
		}

		private void CargarContactosClientes(string clienteid)
		{
			PgSqlCommand oCommand = new PgSqlCommand(@"SELECT clienteid, contactoid, nombre, apellido, celular, telefono 
FROM telemercadeo.sp_consulta_clientes_contactos_taller(:clienteid)", this.psConnection);
			oCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;
			PgSqlDataAdapter oAdapter = new PgSqlDataAdapter(oCommand);

			dtContacto.Clear();
			oAdapter.Fill(dtContacto);
		}

		/// <summary>
		/// Returns true only when every phone row has llamar checked; with no rows the count 0
		/// equals the row count 0, so it also returns true.
		/// </summary>
		private bool LlamoTodoTelefonos()
		{
			Infragistics.Win.UltraWinGrid.UltraGridRows oFilas = grdTelefonos.Rows;
			int tot = 0;
			foreach (UltraGridRow row in oFilas)
			{
				if (Convert.ToBoolean(row.Cells["llamar"].Value))
				{
					tot++;
				}
			}
			if (tot == oFilas.Count)
			{
				//Aqui compara si ya se llamaron todo los telefonos.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Writes one echo record for the work queue; TipoEco is stored as respuesta, and
		/// cmdSiguiente_Click passes false when the client wasn't reached and true when contact was
		/// made.
		/// </summary>
		private void InsertarEco(bool TipoEco)
		{
			PgSqlCommand oCommand = new PgSqlCommand(@"select * from telemercadeo.sp_insert_eco (:colatrabajoid,:fechahora,:sucursal,:vendedorid,:respuesta, :clienteid);", this.psConnection);
			oCommand.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = this.iColaTrabajoID;
			// The timestamp is taken from Tools.Now with the same connection rather than from
			// DateTime.Now; parameters are bound by name, so their order needn't match the
			// placeholders.
			oCommand.Parameters.Add("fechahora", PgSqlType.Timestamp).Value = Tools.Now(this.psConnection);
			oCommand.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = sCodigoVendedor;
			oCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
			oCommand.Parameters.Add("respuesta", PgSqlType.Boolean).Value = TipoEco;
			oCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = this.txtCodigoCliente.Text.Trim();
			oCommand.ExecuteScalar();
		}

		/// <summary>
		/// Writes one record per called phone with the group and answer picked for it;
		/// GuardarEcoxTel calls it for each marked row.
		/// </summary>
		private void InsertarECOxTEL(int pgrupo, int prespuesta, string pTelefono)
		{
			PgSqlCommand oCommand = new PgSqlCommand(@"select * from telemercadeo.sp_insert_ecoxtel(:colatrabajoid, :vendedorid, :sucursal, :respuesta, :grupo, :telefono);", psConnection);
			oCommand.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = iColaTrabajoID;
			oCommand.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = sCodigoVendedor;
			oCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
			oCommand.Parameters.Add("respuesta", PgSqlType.Int).Value = prespuesta;
			oCommand.Parameters.Add("grupo", PgSqlType.Int).Value = pgrupo;
			oCommand.Parameters.Add("telefono", PgSqlType.VarChar).Value = pTelefono;
			oCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Contact counts as made when any phone row has group 1 or group 4; the first such row
		/// ends the search.
		/// </summary>
		public bool HuboContacto()
		{
			foreach (UltraGridRow row in this.grdTelefonos.Rows)
			{
				if (Convert.ToInt32(row.Cells["grupo"].Value) == 1 || Convert.ToInt32(row.Cells["grupo"].Value) == 4)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the index of the first phone row whose group and answer are both filled and
		/// whose group is "1" or whose answer is "20", or -1 when no row qualifies.
		/// </summary>
		private int DevulveFilaTelefonoContacto()
		{
			foreach (UltraGridRow row in this.grdTelefonos.Rows)
			{
				if (row.Cells["grupo"].Value.ToString().Trim() != "" && row.Cells["respuesta"].Value.ToString().Trim() != "")
				{
					if (row.Cells["grupo"].Value.ToString().Trim() == "1" || row.Cells["respuesta"].Value.ToString().Trim() == "20")
					{
						return row.Index;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Rebuilds the detail grid from the appointments of one calendar day.
		/// </summary>
		private void CargarDetalleApuntes(Infragistics.Win.UltraWinSchedule.Day e)
		{
			int numero = 0;
			Infragistics.Win.UltraWinSchedule.Appointment cita;

			// The columns are created and the grid bound only on the first call, when the table
			// has no columns yet; later calls reuse that layout.
			if (this.dtDetalleCitas.Columns.Count == 0)
			{
				this.dtDetalleCitas.Columns.Add("numero", typeof(System.Int32));
				this.dtDetalleCitas.Columns.Add("cliente", typeof(System.String));
				this.dtDetalleCitas.Columns.Add("vehiculo", typeof(System.String));
				this.dtDetalleCitas.Columns.Add("telefono", typeof(System.String));
				this.dtDetalleCitas.Columns.Add("clienteid", typeof(System.String));
				this.dtDetalleCitas.Columns.Add("vehiculoid", typeof(System.Int32));
				this.dtDetalleCitas.Columns.Add("citaid", typeof(System.Int32));

				this.grdDetalleCitas.DataSource = this.dtDetalleCitas;

				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["numero"].Header.Caption = "Orden";
				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["numero"].Width = 50;
				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["cliente"].Header.Caption = "Nombre Cliente";
				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["vehiculo"].Header.Caption = "Vehiculo";
				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["telefono"].Header.Caption = "Telefono";

				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["clienteid"].Hidden = true;
				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["vehiculoid"].Hidden = true;
				this.grdDetalleCitas.DisplayLayout.Bands[0].Columns["citaid"].Hidden = true;
			}

			// Old rows are cleared so the grid shows only the day just selected; with no
			// appointments it stays empty.
			this.dtDetalleCitas.Rows.Clear();
			foreach (Appointment apunte in e.Appointments)
			{
				// numero runs from 1 in the order the day lists its appointments, for example 1,
				// 2, 3 for three appointments.
				numero = numero + 1;
				cita = apunte;
				// Description is the '%'-joined record built in LlenarCitasEnElControl: 0 citaid,
				// 1 clienteid, 2 vehiculoid, 6 client name, 7 vehicle, 9 phone. The ids are read
				// from the start, the vehicle and phone from the end and the name from Subject,
				// so a '%' in the observations or the name shifts none of them.
				string[] Datos = cita.Description.Split('%');

				// Rows are added through the grid band, which adds them to the bound
				// dtDetalleCitas.
				UltraGridRow fila = this.grdDetalleCitas.DisplayLayout.Bands[0].AddNew();
				fila.Cells["numero"].Value = numero;
				// Only the order cell takes the appointment's colour, which is the colour given to
				// its whole day in LlenarCitasEnElControl.
				fila.Cells["numero"].Appearance.BackColor = cita.Appearance.BackColor;
				fila.Cells["cliente"].Value = cita.Subject;
				fila.Cells["vehiculo"].Value = Datos[Datos.Length - 3];
				fila.Cells["telefono"].Value = Datos[Datos.Length - 1];
				fila.Cells["clienteid"].Value = Datos[1];
				fila.Cells["vehiculoid"].Value = Datos[2];
				fila.Cells["citaid"].Value = Datos[0];
			}
		}

		/// <summary>
		/// Clears the calendar and adds one appointment per stored appointment for each day from
		/// fFechaInicio to fFechaFinal inclusive, then refreshes the detail grid and date for the
		/// active day.
		/// </summary>
		private void LlenarCitasEnElControl(DateTime fFechaInicio, DateTime fFechaFinal, string pSucursal)
		{
			Bahias oBahias;
			DateTime fFechaRecorrida;
			ColeccionCitas loCitas;
			Color colorDia;
			Infragistics.Win.UltraWinSchedule.Appointment cita;

			oBahias = new Bahias(this.psConnection);
			// The bay settings, which choose the day colours, are loaded for pSucursal, while the
			// appointments of each day below are read for the branch currently selected in
			// cmbSucursal.
			oBahias.RecuperarRegistro( pSucursal);

			this.cMes.CalendarInfo.Appointments.Clear();

			// When fFechaInicio is after fFechaFinal no day is loaded, but the detail grid and
			// date are still refreshed below.
			for (fFechaRecorrida = fFechaInicio; fFechaRecorrida <= fFechaFinal; fFechaRecorrida = fFechaRecorrida.AddDays(1))
			{
				loCitas = new ColeccionCitas(this.psConnection);
				loCitas.RecuperarCitas(fFechaRecorrida, this.cmbSucursal.Value.ToString());

				// The colour depends only on how many appointments the day has, so all
				// appointments of a day share one colour.
				colorDia = oBahias.DeterminaColorDia(loCitas.CITASCOLECCION.Count);

				foreach (Cita liCita in loCitas.CITASCOLECCION)
				{
					// Start and end are the same date, so every appointment sits on its day with
					// no duration.
					cita = new Infragistics.Win.UltraWinSchedule.Appointment(fFechaRecorrida, fFechaRecorrida);
					cita.Appearance.BackColor = colorDia;
					cita.Subject = liCita.NOMBRECLIENTE;
					cita.Description = liCita.CITAID.ToString() + "%" +
						liCita.CLIENTEID + "%" +
						liCita.VEHICULOID.ToString() + "%" +
						liCita.VENDEDORID + "%" +
						liCita.SUCURSAL + "%" +
						liCita.OBSERVACIONES + "%" +
						liCita.NOMBRECLIENTE + "%" +
						liCita.DESCRIPCIONVEHICULO + "%" +
						liCita.FECHACITA + "%" +
						liCita.TELEFONO;
					this.cMes.CalendarInfo.Appointments.Add(cita);
				}
			}
			// Needed because filling the calendar doesn't change the active day, so the
			// day-changed handler doesn't run to refresh the grid.
			CargarDetalleApuntes(this.cMes.CalendarInfo.ActiveDay);
			this.cmbFechaCita.Value = this.cMes.CalendarInfo.ActiveDay.Date;
		}

		/// <summary>
		/// Keeps the detail grid, the appointment date combo, the grid caption and the date text in
		/// step with the day picked in the calendar.
		/// </summary>
		private void uCalendarInfo_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
		{
			this.CargarDetalleApuntes(e.Day);
			this.cmbFechaCita.Value = e.Day.Date;
			this.grdDetalleCitas.Text = "Detalle de Citas para el Dia " + e.Day.Date.ToLongDateString();
			this.txtFechaCitaEnLetras.Value = e.Day.Date.ToLongDateString();
		}

		private void grdContactos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				this.grdVehiculos.Focus();
			}
		}

		/// <summary>
		/// The key handlers chain focus: Enter moves code to name to phones; then Ctrl+Enter moves
		/// phones to e-mails to contacts to vehicles to the next button.
		/// </summary>
		private void txtCodigoCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.txtNombreCliente.Focus();
			}
		}

		private void txtNombreCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.grdTelefonos.Focus();
			}
		}

		private void grdVehiculos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				this.cmdSiguiente.Focus();
			}
		}

		private void grdTelefonos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				this.grdCorreosElectronicos.Focus();
			}
		}

		private void grdCorreosElectronicos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				this.grdContactos.Focus();
			}
		}

		/// <summary>
		/// Next button: closes when its text reads FINALIZAR; on the second tab it does nothing; on
		/// the first tab it decides from the phone results whether to save and close or go on to
		/// the next tab.
		/// </summary>
		private void cmdSiguiente_Click(object sender, System.EventArgs e)
		{
			if (this.cmdSiguiente.Text.Trim().ToUpper() == "FINALIZAR")
			{
				this.Close();
			}
			else
			{
				// No action here for the second tab; any tab other than the first two falls
				// through to the tab advance at the end.
				if (this.uTab.SelectedTab == this.uTab.Tabs[1])
				{
					return;
				}
				else if (this.uTab.SelectedTab == this.uTab.Tabs[0])
				{
					//Esta verificando contra que hicieron la llamada y determina si aun no se ha hecho contacto
					if (!this.HuboContacto())
					{
						if (!LlamoTodoTelefonos())
						{
							MessageBox.Show("Todavia quedan algunos telefonos que llamar, por favor intente de nuevo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}

						//Verifica que dijo si le habia llamado otra persona, y que me dijeron llamar en otro horario

						if (ContactoTercero_And_Respuesta_LlamarOtroHorario())
						{
							// The postpone form works on the vehicle of the active row in the
							// vehicles grid.
							frmPostegarColaTrabajo oFrm = new frmPostegarColaTrabajo(	this.psConnection,
																						this.iColaTrabajoID,
																						Convert.ToInt32(this.grdVehiculos.ActiveRow.Cells["vehiculoid"].Value));

							if (oFrm.ShowDialog(this) == DialogResult.OK)
							{
								InsertarEco(false);
								GuardarEcoxTel();
								MessageBox.Show("Se ha reprogramado satisfactoriamente una cola de trabajo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								// Cancelling the postpone form leaves the wizard open with nothing
								// saved.
								return;
							}
						}
						else
						{
							//Desactiva la cola de trabajo que ya vencio.
							InsertarEco(false);
							// Without contact the echo is saved with false, and the queue entry is
							// marked as worked.
							GuardarEcoxTel();
							UpdateColaTrabajoAnterior(this.iColaTrabajoID);
							MessageBox.Show("¡No se logró contactar al cliente, cerrando cola de trabajo...!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						// Both no-contact paths that get this far end the wizard with OK.
						this.DialogResult = DialogResult.OK;
						this.Close();
						return;
					}
					else
					{
						//PUNTO DE ANALISIS
						switch (this.dRespuestaDialogBoxX)
						{
							// Postponing objections open the postpone form; if the user confirms,
							// the echo with true and the phone results are saved and the wizard
							// closes with OK.
							case DialogBoxes.Postergar_Cola_de_Trabajo:
							case DialogBoxes.Postergar_Cola_de_Trabajo_Cliente_Sin_Presupuesto:
							case DialogBoxes.Postergar_Cola_de_Trabajo_Cliente_Sin_Tiempo:
							case DialogBoxes.Postergar_Cola_de_TrabajoCliente_Insatisfecho:
							case DialogBoxes.Llamar_Otro_Horario_Llamada_Seguimiento:
								frmPostegarColaTrabajo oFrm = new frmPostegarColaTrabajo(this.psConnection, this.iColaTrabajoID,
									Convert.ToInt32(this.grdVehiculos.ActiveRow.Cells["vehiculoid"].Value));
								if (oFrm.ShowDialog(this) == DialogResult.OK)
								{
									InsertarEco(true);
									GuardarEcoxTel();
									this.DialogResult = DialogResult.OK;

									this.Close();
									return;
								}
								else
								{
									// Aqui se manipula de nuevo
									this.grdTelefonos.EventManager.SetEnabled(GridEventIds.CellChange, false);
									// Call-change and edit-mode events are off while the active
									// phone row is reset to not called and made editable again, so
									// the grid's handlers don't run for this change; they are
									// re-enabled right after.
									this.grdTelefonos.EventManager.SetEnabled(GridEventIds.AfterEnterEditMode, false);
									this.grdTelefonos.ActiveRow.Cells["llamar"].Value = false;
									this.grdTelefonos.ActiveRow.Cells["llamar"].Activation = Activation.AllowEdit;
									this.grdTelefonos.EventManager.SetEnabled(GridEventIds.CellChange, true);
									this.grdTelefonos.EventManager.SetEnabled(GridEventIds.AfterEnterEditMode, true);
								}
								return;
							default:
								// CancelarAccion, the starting value, means no objection has been picked yet, so the wizard
								// neither saves nor moves on.
								if (dRespuestaDialogBoxX == DialogBoxes.CancelarAccion)
								{
									return;
								}
								// && binds tighter than ||, so this matches any answer in the
								// range No_Contestaron to Ya_tenia_Cita, or
								// Cliente_Dijo_Yo_Llegare or Otra_Objeciones when they aren't one
								// of the listed appointment variants.
								if (dRespuestaDialogBoxX >= TeleMarketing.Clases.Enumeraciones.DialogBoxes.No_Contestaron &&
									dRespuestaDialogBoxX <= TeleMarketing.Clases.Enumeraciones.DialogBoxes.Ya_tenia_Cita ||
									((dRespuestaDialogBoxX == TeleMarketing.Clases.Enumeraciones.DialogBoxes.Cliente_Dijo_Yo_Llegare ||
									dRespuestaDialogBoxX == TeleMarketing.Clases.Enumeraciones.DialogBoxes.Otra_Objeciones) &&
									(dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita_Cliente_Insatisfecho &&
									dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita_Cliente_Sin_Tiempo &&
									dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita_por_Reclamo_Llamada_Seguimiento)))
								{
									//transaccion elaborada.
									PgSqlTransaction ptTRansaction = psConnection.BeginTransaction();
									// The echo, the phone results and the objection header are
									// committed together only after all three succeed; any
									// exception rolls them back and keeps the wizard open.
									try
									{
										InsertarEco(true);
										GuardarEcoxTel();

										// The objection header depends on the active vehicle row;
										// with no active row this throws, and the catch rolls back
										// the echo rows inserted before it.
										GuardarObjecionEncabezado(this.iColaTrabajoID, Convert.ToInt32(this.dRespuestaDialogBoxX),
										Convert.ToInt32(this.grdVehiculos.ActiveRow.Cells["vehiculoid"].Value));
										// This path closes without setting DialogResult to OK,
										// unlike the postpone paths.
										ptTRansaction.Commit();
										MessageBox.Show("Objecion guardada satisfactoriamente!!");
										this.Close();
										return;
									}
									catch (Exception loError)
									{
										ptTRansaction.Rollback();
										MessageBox.Show("No se pudo guarda la objecion \n" + loError.Message + "\n" + loError.Source + "\n" + loError.StackTrace);
										return;
									}
								}
								else if (dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita &&
									dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita_Cliente_Insatisfecho &&
									dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita_Cliente_Sin_Tiempo &&
									dRespuestaDialogBoxX != TeleMarketing.Clases.Enumeraciones.DialogBoxes.Concertar_Cita_por_Reclamo_Llamada_Seguimiento)
								{
									//eso es cuando no quiere llamar mas.
									try
									{
										// Any other answer that isn't an appointment variant saves
										// the echo and phone results and marks the queue entry as
										// worked, outside a transaction.
										InsertarEco(true);
										GuardarEcoxTel();
										UpdateColaTrabajoAnterior(this.iColaTrabajoID);
										MessageBox.Show("Transaccion Realizada Satisfactoriamente!!!");
										this.Close();
									}
									catch (Exception loError)
									{
										MessageBox.Show("No se pudo Realizar la Transaccion\n" + loError.Message + "\n" + loError.Source + "\n" + loError.StackTrace);
									}
									return;
								}
								// The four Concertar_Cita answers come here and fall through to
								// the tab advance, leading on to booking the appointment.
								break;
						}
					}
				}
				// Moves the tab control one tab forward.
				this.uTab.PerformAction(Infragistics.Win.UltraWinTabControl.UltraTabControlAction.TabForward);
			}
		}

		/// <summary>
		/// Saves one echo-per-phone record for each row marked as called, with its group and answer
		/// converted to integers.
		/// </summary>
		private void GuardarEcoxTel()
		{
			foreach (UltraGridRow row in grdTelefonos.Rows)
			{
				if (Convert.ToBoolean(row.Cells["llamar"].Value))
				{
					InsertarECOxTEL(Convert.ToInt32(row.Cells["grupo"].Value), Convert.ToInt32(row.Cells["respuesta"].Value), row.Cells["telefono"].Value.ToString());
				}
			}
		}

		/// <summary>
		/// Inserts the objection header linking the work queue, the chosen objection number and the
		/// vehicle.
		/// </summary>
		private void GuardarObjecionEncabezado(int pColaTrabajoid, int Respuesta, int vehiculoid)
		{
			string stCommand = "insert into telemercadeo.objecion_encabezado(";
			stCommand += "colatrabajoid,";
			stCommand += "objecionid, ";
			stCommand += "vehiculoid";
			stCommand += ") ";
			stCommand += "values(";
			stCommand += ":ctid,";
			stCommand += ":objecion,";
			stCommand += ":vehiculoid";
			stCommand += ") ";

			PgSqlCommand command = new PgSqlCommand(stCommand, this.psConnection);
			command.Parameters.Add("ctid", PgSqlType.Int).Value = pColaTrabajoid;
			command.Parameters.Add("objecion", PgSqlType.VarChar).Value = Respuesta;
			command.Parameters.Add("vehiculoid", PgSqlType.Int).Value = vehiculoid;
			command.ExecuteNonQuery();
			return;
		}

		/// <summary>
		/// Marks the work queue entry as worked by setting cttrabajada to true.
		/// </summary>
		private void UpdateColaTrabajoAnterior(int ColaTrabajoID)
		{
			PgSqlCommand oCommand = new PgSqlCommand(@"update telemercadeo.colatrabajo set cttrabajada = true where colatrabajoid = :colatrabajoid", psConnection);
			oCommand.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = ColaTrabajoID;
			oCommand.ExecuteNonQuery();
			return;
		}

		/// <summary>
		/// True when any phone row has group 2 with the answer Llamar_en_Otro_Horario;
		/// cmdSiguiente_Click then offers to postpone instead of closing the queue.
		/// </summary>
		private bool ContactoTercero_And_Respuesta_LlamarOtroHorario()
		{
			foreach (UltraGridRow row in this.grdTelefonos.Rows)
			{
				if (Convert.ToInt32(row.Cells["grupo"].Value) == 2 && Convert.ToInt32(row.Cells["respuesta"].Value) == (int)DialogBoxes.Llamar_en_Otro_Horario)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Loads the current work queue entry and, when Determina_Nueva_CT accepts its date,
		/// creates a new entry for the same seller, client, branch and date on the active vehicle
		/// row, with this wizard's queue type and follow-up flag.
		/// </summary>
		private void ProgramarUnaNuevaColaTrabajo()
		{
			ColaTrabajo oColaTrabajo = new ColaTrabajo(psConnection);
			oColaTrabajo.RecuperarRegistro(this.iColaTrabajoID);
			// When Determina_Nueva_CT rejects the date, nothing is created and the client is
			// reported as unreachable.
			if (Determina_Nueva_CT(oColaTrabajo.FECHA) == true)
			{
				ColaTrabajo nt = new ColaTrabajo(psConnection);
				nt.AgregarRegistro( this.sCodigoVendedor,
									this.txtCodigoCliente.Text.Trim(),
									this.sSucursal,
									System.DBNull.Value.ToString(),
									oColaTrabajo.FECHA,
									true,
									Convert.ToInt32(grdVehiculos.ActiveRow.Cells["vehiculoid"].Value),
									this.iTipoCola,
									this.bEsLlamadaSeguimiento);
				try
				{
					nt.SalvarDatos();
				}
				catch (Exception loError)
				{
					MessageBox.Show("Error Ocurrido durante la operacion " + loError.Message + loError.Source + loError.StackTrace);
				}
			}
			else
			{
				MessageBox.Show("No se puedo reprogramar la nueva cola de trabajo, ya que este cliente es inlocalizable!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
