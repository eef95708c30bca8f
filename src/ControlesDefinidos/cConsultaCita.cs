/*
 * Lists a branch's appointments for a date range over a PostgreSQL connection and lets the user
 * act on them: assign a seller, generate a work order with inspection sheet, give that order a
 * cone, open it, or cancel or reprogram several appointments at once. The host must set Conexion
 * before Sucursal. The connection fills the branch combo, and only after that can Sucursal select
 * a branch, whose ValueChanged reloads the grid through CargarDatos. Activating a grid row sets
 * the button states and the inspection panel. The generate and cone actions always reload the grid
 * when they finish; closing appointments reloads it only on success.
 */
using Devart.Data.PostgreSql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Galnelin.Core;

using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Diagnostics;

namespace TeleMarketing.ControlesDefinidos
{
	public class cConsultaCita : UserControl
	{
		/// <summary>
		/// Signature of the HideBar event raised by Esconder; it carries no arguments, so
		/// subscribers only learn that hiding was requested.
		/// </summary>
		public delegate void HideBarHandler();

		/// <summary>
		/// Shared by every query and transaction in this control and null until Conexion is set; no
		/// method here opens it, and BeginTransaction, ExecuteScalar and ExecuteNonQuery need it
		/// already open.
		/// </summary>
		private PgSqlConnection psConnection;
		private string sSucursal;
		private string sUser;
		/// <summary>
		/// When non-null, CargarDatos filters by sCodigoVendedor and switches the grid to the
		/// per-seller layout; when null it shows every seller's appointments.
		/// </summary>
		private Planillass.Clases.Empleado empleado;
		/// <summary>
		/// Seller code, used only as the :vendedor filter when MiEmpleado is set.
		/// </summary>
		private string sCodigoVendedor;
		private Galnelin.Core.Users_Login.UsersLogin pUser;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel lblTitulo;
		private TeleMarketing.Datasets.dsCitas dsCitas1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdCitas;
		private System.Windows.Forms.Panel panel5;
		private Infragistics.Win.Misc.UltraButton cmdVerOT;
		private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
		private System.Windows.Forms.ToolTip Tips;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private Galnelin.WorkShop.DataSets.dsMecanico dsMecanico1;
		private System.Windows.Forms.Splitter splitter1;
		private Infragistics.Win.Misc.UltraButton cmdGenerarOT;
		private Infragistics.Win.Misc.UltraButton cmdAsignarCono;
		private Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_HojaInspeccion cHojaInspeccion;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbVendedor;
		private Infragistics.Win.Misc.UltraButton cmdCerrarCitas;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbDesde;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbHasta;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opAccion;
		private Infragistics.Win.UltraWinGrid.UltraCombo cmbSucursal;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		public cConsultaCita()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Reloads the seller combo, then refills dsCitas1.cita from sp_consulta_citas for the
		/// branch and date range chosen in the combos; the extra 'cerrar' column is always false.
		/// </summary>
		public void CargarDatos()
		{
			CargarComboVendedores();
			string sqlComm = "";
			// Without an employee the seller column is shown for assignment; the accion and
			// Guardar columns keep whatever visibility they already had.
			if (MiEmpleado == null)
			{
				sqlComm = "select *, false as cerrar from telemercadeo.sp_consulta_citas (:sucursal, :desde, :hasta)";
				grdCitas.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
				
				grdCitas.DisplayLayout.Bands[0].Columns["codigovendedor_asignado"].Hidden = false;
				
				
			}
			else
			{
				// Per-seller mode shows only appointments already assigned to sCodigoVendedor,
				// hides the assignment column and shows accion for closing.
				sqlComm = "select *, false as cerrar from telemercadeo.sp_consulta_citas (:sucursal, :desde, :hasta) where codigovendedor_asignado = :vendedor";
				grdCitas.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                grdCitas.DisplayLayout.Bands[0].Columns["codigovendedor_asignado"].Hidden = true;
                grdCitas.DisplayLayout.Bands[0].Columns["accion"].Hidden = false;
                grdCitas.DisplayLayout.Bands[0].Columns["Guardar"].Hidden = true;
            }


			PgSqlCommand cmd = new PgSqlCommand(sqlComm, psConnection);
			cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = cmbSucursal.Value;
			cmd.Parameters.Add("desde", PgSqlType.Date).Value = cmbDesde.Value;
			cmd.Parameters.Add("hasta", PgSqlType.Date).Value = cmbHasta.Value;
			// The :vendedor parameter exists only in the filtered query, so it is added under the
			// same condition that chose that query.
			if (MiEmpleado != null)
			{
				cmd.Parameters.Add("vendedor", PgSqlType.VarChar).Value = sCodigoVendedor;
			}
			PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
			// Clearing first keeps rows from an earlier branch or range out of the new result.
			dsCitas1.Clear();
			da.Fill(dsCitas1.cita);
			
			// The date comes from Tools.Now on the connection, not from the date pickers, so the
			// title does not show the chosen range.
			lblTitulo.Text = "DETALLE DE CITAS PARA EL DIA: " + Galnelin.Core.Tools.Now(psConnection).ToLongDateString();
		}

		/// <summary>
		/// Fills cmbVendedor, the drop-down editor of the codigovendedor_asignado column, with
		/// active non-telemarketing sellers. It uses the Sucursal property, not the branch picked
		/// in cmbSucursal. Codes are trimmed with btrim, just as AfterCellUpdate trims the value it
		/// sends.
		/// </summary>
		private void CargarComboVendedores()
		{
			string sqlComm = @"select  btrim(ve.codigovendedor) as codigovendedor,
                                   initcap(ve.nombre) as nombre
                            from public.vendedores ve
                            where not ve.telemercadeo and
	                              ve.activo and
                                  ve.sucursal = :sucursal
                            order by codigovendedor";

			PgSqlCommand cmd = new PgSqlCommand(sqlComm, psConnection);
			cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

			DataTable dt = new DataTable("dt1");
			PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
			da.Fill(dt);

			cmbVendedor.DataSource = dt;
			cmbVendedor.ValueMember = "codigovendedor";
			cmbVendedor.DisplayMember = "nombre";
		}
		
		/// <summary>
		/// Sets the three action buttons from the newly active row. With a work order, Generar is
		/// off, Ver O/T is on and the inspection panel loads. Without one, only Generar is on and
		/// the panel is cleared.
		/// </summary>
		private void grdCitas_AfterRowActivate(object sender, EventArgs e)
		{
			if (grdCitas.ActiveRow.Cells["ordentrabajoid"].Value != DBNull.Value)
            {
				cmdGenerarOT.Enabled = false;
                // Cone assignment stays possible when the cone cell is empty or holds exactly CITA
                // or TEMP; any other value disables it.
                if (grdCitas.ActiveRow.Cells["cono"].Value != DBNull.Value && grdCitas.ActiveRow.Cells["cono"].Value != null)
                {
					if (grdCitas.ActiveRow.Cells["cono"].Value.ToString() == "CITA" || grdCitas.ActiveRow.Cells["cono"].Value.ToString() == "TEMP")
					{
						cmdAsignarCono.Enabled = true;
					}
					else
					{
						cmdAsignarCono.Enabled = false;
					}
                }
                else
                {
					cmdAsignarCono.Enabled = true;
				}
				cmdVerOT.Enabled = true;
				// The datasets are filled before they are handed to cHojaInspeccion, so LoadData
				// works on this order's data. The panel is made read-only by hiding its new,
				// delete and extra buttons and blocking mechanic changes.
				LoadOrdenTrabajo( Convert.ToInt32( grdCitas.ActiveRow.Cells["ordentrabajoid"].Value));
				cHojaInspeccion.DsOrdenTrabajo = dsOrdenTrabajo1;
				cHojaInspeccion.DsMecanico = dsMecanico1;
				cHojaInspeccion.Connection = psConnection;
				cHojaInspeccion.User = sUser;
				cHojaInspeccion.cmdEliminarHojaInspeccion.Visible = false;
				cHojaInspeccion.ModificarMecanico = false;
				cHojaInspeccion.ultraButton1.Visible = false;
				cHojaInspeccion.cmdNuevoHojaInspeccion.Visible = false;

				cHojaInspeccion.LoadData(Convert.ToInt32(grdCitas.ActiveRow.Cells["ordentrabajoid"].Value));
            }else
            {
				cmdGenerarOT.Enabled = true;
				cmdAsignarCono.Enabled = false;
				cmdVerOT.Enabled = false;
				cHojaInspeccion.Limpiar();
            }
		}
		/// <summary>
		/// Fills dsOrdenTrabajo1 with the order row and its mechanic, then dsMecanico1 with every
		/// mechanic. One adapter is reused by swapping CommandText, and the :codigo parameter added
		/// once serves both parameterised queries.
		/// </summary>
		private void LoadOrdenTrabajo(int iOT)
		{
			dsOrdenTrabajo1.Clear();
			
			string sql = @"SELECT * FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo;";
			
			string sqlMecanicos = @"SELECT * FROM taller.mecanico WHERE mecanicoid in (SELECT mecanicoid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);";
			
			PgSqlDataAdapter da = new PgSqlDataAdapter(sql, psConnection);
			da.SelectCommand.Parameters.Add("codigo", PgSqlType.Integer).Value = iOT;
			
			da.Fill(dsOrdenTrabajo1, "ordentrabajo");
			da.SelectCommand.CommandText = sqlMecanicos;
			da.Fill(dsOrdenTrabajo1, "mecanico");
			da.SelectCommand.CommandText = "SELECT * FROM taller.mecanico ;";
			dsMecanico1.Clear();
			da.Fill(dsMecanico1, "mecanico");
			
		}

		public string CodigoVendedor
		{
			get { return sCodigoVendedor; }
			set { sCodigoVendedor = value; }
		}
		public Planillass.Clases.Empleado MiEmpleado
		{
			get { return empleado; }
			set { empleado = value; }
		}
		/// <summary>
		/// Setting the branch selects it in cmbSucursal only when a connection exists, which fires
		/// cmbSucursal_ValueChanged and reloads the grid. If it is set before Conexion, the value
		/// is stored but not selected.
		/// </summary>
		public string Sucursal
		{
			get { return sSucursal; }
			set
			{
				sSucursal = value;
				if (psConnection != null && sSucursal != null)
				{
					cmbSucursal.Value = sSucursal;
				}
			}
		}
		public string User
		{
			get { return sUser; }
			set { sUser = value; }
		}
		/// <summary>
		/// Assigning a connection fills cmbSucursal with active branches of type 'T'; assigning
		/// null leaves the combo's previous list in place.
		/// </summary>
		public PgSqlConnection Conexion
		{
			get { return psConnection; }
			set
			{
				psConnection = value;
				if (psConnection != null)
				{
					string sqlComm = @"select sucursal,
                                           descripcion
                                    from public.localidades loc
                                    where loc.activa and
                                          loc.tipo = 'T'
                                    order by loc.sucursal";

					PgSqlDataAdapter da = new PgSqlDataAdapter(new PgSqlCommand(sqlComm, psConnection));
					DataTable dt = new DataTable("dt");
					da.Fill(dt);
					cmbSucursal.DataSource = dt;
					cmbSucursal.DisplayMember = "descripcion";
					cmbSucursal.ValueMember = "sucursal";
				}
			}
		}
		private void cmdCargarDatos_Click(object sender, EventArgs e)
		{
			CargarDatos();
		}
		private void cmdHideThisBar_Click(object sender, EventArgs e)
		{
			Esconder();
		}
		/// <summary>
		/// Raised by Esconder through ThisHide; nothing happens when no handler is attached.
		/// </summary>
		public event HideBarHandler HideBar;
		public void Esconder()
		{
			ThisHide();
		}
		protected void ThisHide()
		{
			if (HideBar != null)
			{
				HideBar();
			}
		}
		
		/// <summary>
		/// Opens the full work order form, not modally, for the active row's order, passing the
		/// shared connection, branch and user.
		/// </summary>
		private void cmdVerOT_Click(object sender, EventArgs e)
		{
			if (grdCitas.ActiveRow.Cells["ordentrabajoid"].Value != DBNull.Value)
			{
				Galnelin.WorkShop.frmOrden_Trabajo frmOT = new Galnelin.WorkShop.frmOrden_Trabajo(psConnection, sSucursal, sUser, pUser);
				frmOT.RecuperarOrdenTrabajo(Convert.ToInt32(grdCitas.ActiveRow.Cells["ordentrabajoid"].Value));
				frmOT.Show();
			}
		}
		/// <summary>
		/// Checks, in order: an active row, an existing work order according to
		/// sp_obtener_orden_trabajo_desde_cita, an assigned seller, a recoverable order, and a cone
		/// still TEMP or CITA. Each failed check shows a warning, and the grid is reloaded at the
		/// end in every case.
		/// </summary>
		private void cmdAsignarCono_Click(object sender, EventArgs e)
		{
			if (grdCitas.ActiveRow != null)
			{
				if (!ColumnaOrdenTrabajoIsEmptyOrDbNull(Convert.ToInt32(grdCitas.ActiveRow.Cells["citaid"].Value)))
				{
					if (grdCitas.ActiveRow.Cells["codigovendedor_asignado"].Value != DBNull.Value && grdCitas.ActiveRow.Cells["codigovendedor_asignado"].Value != null)
					{
						int iOT = Convert.ToInt32(grdCitas.ActiveRow.Cells["ordentrabajoid"].Value);
						string sVendedor = grdCitas.ActiveRow.Cells["codigovendedor_asignado"].Value.ToString();
						Galnelin.Core.Taller.OrdenTrabajo vOT = new Galnelin.Core.Taller.OrdenTrabajo(psConnection);
						vOT.RecuperarRegistro(iOT);
						if (vOT.Recuperado)
						{
							// The cone is compared trimmed and upper-cased, so ' temp' also counts
							// as unassigned, unlike the exact comparison in
							// grdCitas_AfterRowActivate.
							if (vOT.Conito.Trim().ToUpper() == "TEMP" || vOT.Conito.Trim().ToUpper() == "CITA")
							{
								if (MessageBox.Show("Esta orden de trabajo no tiene un cono asignado todavia.\nDesea asignarle un cono?", "GALNELIN",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
								{
									Galnelin.WorkShop.frmListaConosAsignables frmListaCono = new Galnelin.WorkShop.frmListaConosAsignables(psConnection, sSucursal, iOT);
									if (frmListaCono.ShowDialog() == DialogResult.OK)
									{
										string sCono = frmListaCono.cono;
										// The chosen cone is set on the order object and
										// ModificarRegistro runs before tran begins. InsertarVeco
										// and SalvarBaseDatos run inside the try; an exception in
										// either rolls back tran and shows the message with its
										// stack trace.
										vOT.Conito = sCono;
										vOT.ModificarRegistro();
										PgSqlTransaction tran = psConnection.BeginTransaction();
										try
										{
											InsertarVeco(grdCitas.ActiveRow.Cells["citaid"].Value);
											vOT.SalvarBaseDatos(tran, sVendedor);



											tran.Commit();
											MessageBox.Show(@"Cono " + sCono + " asignado a orden de trabajo " + iOT + " satisfactoriamente!!", "GALNELIN",
											MessageBoxButtons.OK, MessageBoxIcon.Information);
										}
										catch (Exception ex)
										{
											tran.Rollback();
											MessageBox.Show("Error al asignar cono\n" + ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);
										}
									}
								}
							}
							else
							{
								MessageBox.Show(@"Este orden ya tiene asignado un cono!", "GALNELIN",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
						else
						{
							MessageBox.Show("La orden no pudo ser recuperada! " + vOT.Message, "GALNELIN",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show(@"Antes de asignar un cono a esta cita primero debe asociar el vendedor que la atendera! ", "GALNELIN",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					MessageBox.Show(@"Antes de asignar un cono debe generar la orden de trabajo!", "GALNELIN",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			CargarDatos();
		}
		/// <summary>
		/// Loads the appointment by id and calls sp_insert_veco with its work queue, seller,
		/// branch, client and id. The timestamp is the server's current_timestamp, and the varchar
		/// casts fix the parameter types the procedure receives.
		/// </summary>
		private void InsertarVeco(object citaid)
		{

			Clases.Cita objCita = new Clases.Cita(psConnection);
			objCita.RecuperarCita(Convert.ToInt32(citaid));

			var sql = "select * from telemercadeo.sp_insert_veco( :colatrabajoid,cast(current_timestamp as timestamp),(:vendedorid)::varchar,(:sucursal)::varchar, (:clienteid)::varchar , :citaid);";

			PgSqlCommand pgcmd = new PgSqlCommand(sql, psConnection);
			pgcmd.Parameters.Add("colatrabajoid", PgSqlType.Integer).Value =objCita.ColaTrabajoID;
			pgcmd.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = objCita.VENDEDORID;
			pgcmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = objCita.SUCURSAL;
			pgcmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = objCita.CLIENTEID;
			pgcmd.Parameters.Add("citaid", PgSqlType.Integer).Value = objCita.CITAID;

			pgcmd.ExecuteNonQuery();

		}
		
		/// <summary>
		/// Opens frmHojaInspeccion modally for the active appointment, but only when a seller is
		/// assigned and no work order exists yet. The grid reloads afterwards whatever the outcome.
		/// </summary>
		private void cmdGenerarOT_Click(object sender, EventArgs e)
		{
			if (grdCitas.ActiveRow != null)
			{
				int iCita = Convert.ToInt32(grdCitas.ActiveRow.Cells["citaid"].Value);
				if (grdCitas.ActiveRow.Cells["codigovendedor_asignado"].Value != DBNull.Value && grdCitas.ActiveRow.Cells["codigovendedor_asignado"].Value != null)
				{
					if (ColumnaOrdenTrabajoIsEmptyOrDbNull(iCita))
					{
						int iOT = 0;
						Clases.Cita ct = new Clases.Cita(psConnection);
						ct.RecuperarCita(iCita);

						// The vehicle is loaded before RECUPERADA is checked; its Placa is used
						// only when the appointment was found.
						Galnelin.Core.Taller.Vehiculo aVehiculo = new Galnelin.Core.Taller.Vehiculo(psConnection);
						aVehiculo.RecuperarRegistro(ct.VEHICULOID);

						if (ct.RECUPERADA)
						{
							Galnelin.WorkShop.frmHojaInspeccion f = new Galnelin.WorkShop.frmHojaInspeccion(psConnection,
								ct.CITAID, ct.CLIENTEID, ct.NOMBRECLIENTE, ct.VEHICULOID, aVehiculo.Placa,
								true, iOT, ct.FECHACITA, sSucursal,
															 grdCitas.ActiveRow.Cells["codigovendedor_asignado"].Value.ToString(),
															 ct.TELEFONO,ct.ColaTrabajoID);

							if (f.ShowDialog(this) == DialogResult.OK)
							{
								MessageBox.Show("Orden de Trabajo con Hoja de Inspeccion generada satisfactoriamente!",
									"GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Warning);
							}
						}
						else
						{
							MessageBox.Show("No pudo ser recuperada la cita!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show("Esta cita ya tiene generada una Orden de Trabajo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					MessageBox.Show("Debe asignar un vendedor a esta cita!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show("Seleccione una fila del detalle de citas!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			CargarDatos();
		}

		/// <summary>
		/// Returns true when the procedure yields no row, where ExecuteScalar gives null, or a NULL
		/// first column. Any non-null value, even 0, counts as an existing order.
		/// </summary>
		private bool ColumnaOrdenTrabajoIsEmptyOrDbNull(int iCodigoCita)
		{
			PgSqlCommand pgcmd = new PgSqlCommand("select * from telemercadeo.sp_obtener_orden_trabajo_desde_cita(:citaid)", psConnection);
            pgcmd.Parameters.Add("citaid", PgSqlType.Integer).Value = iCodigoCita;
            var value = pgcmd.ExecuteScalar();
			return value == null || value == DBNull.Value;
		}

		/// <summary>
		/// Every key is marked handled. Enter with no active cell first activates the accion cell,
		/// or citaid when accion is hidden, then ends edit mode; Up and Down move one cell
		/// vertically.
		/// </summary>
		private void grdCitas_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
			switch (e.KeyCode)
			{
				case Keys.Return:
					if (grdCitas.ActiveCell == null && grdCitas.ActiveRow != null)
					{
						if (!grdCitas.ActiveRow.Cells["accion"].Hidden)
						{
							grdCitas.ActiveCell = grdCitas.ActiveRow.Cells["accion"];
						}else
						{
							grdCitas.ActiveCell = grdCitas.ActiveRow.Cells["citaid"];
						}
					}
					grdCitas.PerformAction(UltraGridAction.ExitEditMode, false, false);
					
					break;

				case Keys.Up:
					grdCitas.PerformAction(UltraGridAction.AboveCell, false, false);
					break;
				case Keys.Down:
					grdCitas.PerformAction(UltraGridAction.BelowCell, false, false);
					break;
			}
		}

		private void grdCitas_AfterRowUpdate(object sender, RowEventArgs e)
		{

		}

		/// <summary>
		/// Only a change to codigovendedor_asignado on a row with a citaid is saved, through
		/// sp_modificar_vendedor_a_cita_orden_trabajo with the trimmed code.
		/// </summary>
		private void grdCitas_AfterCellUpdate(object sender, CellEventArgs e)
		{
			string sCampo = e.Cell.Column.Key;

			if (sCampo == "codigovendedor_asignado" && e.Cell.Row.Cells["citaid"].Value != DBNull.Value && e.Cell.Row.Cells["citaid"].Value != null)
			{
				PgSqlTransaction pgtr = psConnection.BeginTransaction();
				try
				{

					var command = @"select * from telemercadeo.sp_modificar_vendedor_a_cita_orden_trabajo( :citaid, :codigovendedor)";

					PgSqlCommand pgcmd = new PgSqlCommand(command, psConnection);
					pgcmd.Parameters.Add("citaid", PgSqlType.Integer).Value = e.Cell.Row.Cells["citaid"].Value;
					pgcmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = e.Cell.Value.ToString().Trim();
					pgcmd.ExecuteNonQuery();

					pgtr.Commit();
				}
				catch (PgSqlException ex)
				{
					pgtr.Rollback();
					MessageBox.Show("Error al modificar el codigo de vendedor de la cita, No se efectuo ninguna modificación.\n" + ex.Message);

					// AfterCellUpdate is switched off while the cell is reset to DBNull, so the
					// reset does not re-enter this handler and call the procedure again. Only
					// PgSqlException is caught here.
					grdCitas.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, false);
					e.Cell.Value = System.DBNull.Value;
					grdCitas.EventManager.SetEnabled(GridEventIds.AfterCellUpdate, true);
					
				}
			}

		}

		private void grdCitas_ClickCellButton(object sender, CellEventArgs e)
		{
			string sCampo = e.Cell.Column.Key;
			if (sCampo == "Guardar")
			{

			}
		}

		/// <summary>
		/// The first pass only checks that some row has an accion. The second pass calls
		/// sp_cerrar_cita, in one transaction, for each such row with the chosen text, 'Cancelar
		/// Cita' or 'Reprogramar Cita'. Example: of three rows, one with accion set gives one call;
		/// any exception rolls back tran and the grid is not reloaded.
		/// </summary>
		private void cmdCerrarCitas_Click(object sender, EventArgs e)
		{
			bool bCerrandoCitasSinSeleccionar = true;
			foreach (UltraGridRow regCita in grdCitas.Rows)
			{
				if(regCita.Cells["accion"].Value != System.DBNull.Value && regCita.Cells["accion"].Value != null)
				{
					bCerrandoCitasSinSeleccionar = false;
					break;
				}
			}
			if(bCerrandoCitasSinSeleccionar == true)
            {
				MessageBox.Show("¡No se ha seleccionado ninguna cita que cancelar!", "GALNELIN",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
            }
			if (MessageBox.Show("¿Desea realizar la accion seleccionada para las citas de los clientes que no asistieron a su respectiva cita?", "GALNELIN",
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				PgSqlTransaction pgtr = psConnection.BeginTransaction();
				try
				{
					foreach (UltraGridRow regCita in grdCitas.Rows)
					{
						if(regCita.Cells["accion"].Value != System.DBNull.Value && regCita.Cells["accion"].Value != null)
						{
							var sql = "select * from telemercadeo.sp_cerrar_cita(:citaid, :accion); ";
							PgSqlCommand pgcmd = new PgSqlCommand(sql, psConnection);
							pgcmd.Parameters.Add("citaid", PgSqlType.Integer).Value = regCita.Cells["citaid"].Value;
							pgcmd.Parameters.Add("accion", PgSqlType.VarChar).Value = regCita.Cells["accion"].Value;
                            pgcmd.ExecuteNonQuery();
                        }
					}
					pgtr.Commit();
					MessageBox.Show("Se han cerrado las citas seleccionadas satisfactoriamente", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
					CargarDatos();
				}
				catch (Exception ex)
				{
					pgtr.Rollback();
					MessageBox.Show("Error: \n" + ex.Message);
				}
			}
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{

		}

		/// <summary>
		/// Any real branch selection, including one made by the Sucursal setter, reloads the grid;
		/// null or DBNull does not.
		/// </summary>
		private void cmbSucursal_ValueChanged(object sender, EventArgs e)
		{
			if (cmbSucursal.Value != System.DBNull.Value && cmbSucursal.Value != null)
            {
				cmdCargarDatos_Click(sender, e);
			}
		}

		/// <summary>
		/// Disposes the designer components, which include the Tips tooltip, before the base
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: branch, date and load controls above grdCitas, with the inspection
		/// panel and action bar below. codigovendedor_asignado edits through cmbVendedor and accion
		/// through opAccion with its two values; both editors are invisible on their own. Generar,
		/// Asignar Conito and Ver O/T start disabled until a row is activated.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem itemCancelarCita = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem itemReprogramarCita = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearanceTitulo = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceSucursal = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand bandSucursal = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn colSucursalCodigo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colSucursalDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButtonHasta = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButtonDesde = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cConsultaCita));
			Infragistics.Win.Appearance appearanceCerrarCitas = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand bandCita = new Infragistics.Win.UltraWinGrid.UltraGridBand("cita", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn colCitaid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("citaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colClienteid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colVehiculoid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colVendedorid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colSucursal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colFecha = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colTelefono = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.Appearance appearanceTelefono = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn colColatrabajoid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("colatrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colObservaciones = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colNombrecliente = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colDescripcionvehiculo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcionvehiculo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colNombrevendedor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colOrdentrabajoid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.Appearance appearanceOrdenTrabajo = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn colVendedorAsignado = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor_asignado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colGuardar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Guardar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colCono = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cono");
			Infragistics.Win.Appearance appearanceCono = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn colCerrar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cerrar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colAccion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("accion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn colFechacita = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechacita");
			this.cmbVendedor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.opAccion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmbSucursal = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.cmbDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
			this.cHojaInspeccion = new Galnelin.WorkShop.COrdenTrabajo.cOrdenTrabajo_HojaInspeccion();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel5 = new System.Windows.Forms.Panel();
			this.cmdCerrarCitas = new Infragistics.Win.Misc.UltraButton();
			this.cmdGenerarOT = new Infragistics.Win.Misc.UltraButton();
			this.cmdAsignarCono = new Infragistics.Win.Misc.UltraButton();
			this.cmdVerOT = new Infragistics.Win.Misc.UltraButton();
			this.Tips = new System.Windows.Forms.ToolTip(this.components);
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.dsMecanico1 = new Galnelin.WorkShop.DataSets.dsMecanico();
			this.grdCitas = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCitas1 = new TeleMarketing.Datasets.dsCitas();
			((System.ComponentModel.ISupportInitialize)(this.cmbVendedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opAccion)).BeginInit();
			this.panel4.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHasta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCitas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCitas1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbVendedor
			// 
			this.cmbVendedor.CheckedListSettings.CheckStateMember = "";
			this.cmbVendedor.Location = new System.Drawing.Point(340, 6);
			this.cmbVendedor.Name = "cmbVendedor";
			this.cmbVendedor.NullText = "(Elija Vendedor)";
			this.cmbVendedor.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbVendedor.Size = new System.Drawing.Size(100, 22);
			this.cmbVendedor.TabIndex = 20;
			this.cmbVendedor.Visible = false;
			// 
			// opAccion
			// 
			this.opAccion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			itemCancelarCita.DataValue = "Cancelar Cita";
			itemCancelarCita.DisplayText = "Cancelar Cita";
			itemReprogramarCita.DataValue = "Reprogramar Cita";
			itemReprogramarCita.DisplayText = "Reprogramar Cita";
			this.opAccion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            itemCancelarCita,
            itemReprogramarCita});
			this.opAccion.Location = new System.Drawing.Point(210, 8);
			this.opAccion.Name = "opAccion";
			this.opAccion.Size = new System.Drawing.Size(130, 32);
			this.opAccion.TabIndex = 10;
			this.opAccion.Visible = false;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 474);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(870, 0);
			this.panel3.TabIndex = 1;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.lblTitulo);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(870, 16);
			this.panel4.TabIndex = 4;
			// 
			// lblTitulo
			// 
			appearanceTitulo.ForeColor = System.Drawing.Color.White;
			appearanceTitulo.TextHAlignAsString = "Center";
			appearanceTitulo.TextVAlignAsString = "Middle";
			this.lblTitulo.Appearance = appearanceTitulo;
			this.lblTitulo.BackColorInternal = System.Drawing.SystemColors.ControlDarkDark;
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTitulo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Location = new System.Drawing.Point(0, 0);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(870, 16);
			this.lblTitulo.TabIndex = 0;
			this.lblTitulo.Text = "DETALLE DE CITAS PARA EL DIA: ";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmbSucursal);
			this.panel1.Controls.Add(this.ultraLabel3);
			this.panel1.Controls.Add(this.cmbHasta);
			this.panel1.Controls.Add(this.cmbDesde);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Controls.Add(this.cmdCargarDatos);
			this.panel1.Controls.Add(this.cmbVendedor);
			this.panel1.Controls.Add(this.cHojaInspeccion);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.grdCitas);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(870, 458);
			this.panel1.TabIndex = 7;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// cmbSucursal
			// 
			this.cmbSucursal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbSucursal.CheckedListSettings.CheckStateMember = "";
			appearanceSucursal.BackColor = System.Drawing.SystemColors.Window;
			appearanceSucursal.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cmbSucursal.DisplayLayout.Appearance = appearanceSucursal;
			colSucursalCodigo.Header.VisiblePosition = 0;
			colSucursalCodigo.Width = 50;
			colSucursalDescripcion.Header.VisiblePosition = 1;
			colSucursalDescripcion.Width = 250;
			bandSucursal.Columns.AddRange(new object[] {
            colSucursalCodigo,
            colSucursalDescripcion});
			this.cmbSucursal.DisplayLayout.BandsSerializer.Add(bandSucursal);
			this.cmbSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearanceGroupByBox.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearanceGroupByBox.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearanceGroupByBox.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearanceGroupByBox.BorderColor = System.Drawing.SystemColors.Window;
			this.cmbSucursal.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
			appearanceBandLabel.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cmbSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
			this.cmbSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearancePrompt.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearancePrompt.BackColor2 = System.Drawing.SystemColors.Control;
			appearancePrompt.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearancePrompt.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cmbSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
			this.cmbSucursal.DisplayLayout.MaxColScrollRegions = 1;
			this.cmbSucursal.DisplayLayout.MaxRowScrollRegions = 1;
			appearanceActiveCell.BackColor = System.Drawing.SystemColors.Window;
			appearanceActiveCell.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmbSucursal.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
			appearanceActiveRow.BackColor = System.Drawing.SystemColors.Highlight;
			appearanceActiveRow.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cmbSucursal.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
			this.cmbSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cmbSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearanceCardArea.BackColor = System.Drawing.SystemColors.Window;
			this.cmbSucursal.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
			appearanceCell.BorderColor = System.Drawing.Color.Silver;
			appearanceCell.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cmbSucursal.DisplayLayout.Override.CellAppearance = appearanceCell;
			this.cmbSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cmbSucursal.DisplayLayout.Override.CellPadding = 0;
			appearanceGroupByRow.BackColor = System.Drawing.SystemColors.Control;
			appearanceGroupByRow.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearanceGroupByRow.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearanceGroupByRow.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearanceGroupByRow.BorderColor = System.Drawing.SystemColors.Window;
			this.cmbSucursal.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
			appearanceHeader.TextHAlignAsString = "Left";
			this.cmbSucursal.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
			this.cmbSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cmbSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearanceRow.BackColor = System.Drawing.SystemColors.Window;
			appearanceRow.BorderColor = System.Drawing.Color.Silver;
			this.cmbSucursal.DisplayLayout.Override.RowAppearance = appearanceRow;
			this.cmbSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearanceTemplateAddRow.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmbSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
			this.cmbSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cmbSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cmbSucursal.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cmbSucursal.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.cmbSucursal.Location = new System.Drawing.Point(640, 23);
			this.cmbSucursal.Name = "cmbSucursal";
			this.cmbSucursal.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.cmbSucursal.Size = new System.Drawing.Size(227, 22);
			this.cmbSucursal.TabIndex = 26;
			this.cmbSucursal.ValueChanged += new System.EventHandler(this.cmbSucursal_ValueChanged);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraLabel3.Location = new System.Drawing.Point(525, 27);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(113, 18);
			this.ultraLabel3.TabIndex = 25;
			this.ultraLabel3.Text = "Citas de la Sucursal:";
			// 
			// cmbHasta
			// 
			this.cmbHasta.DateButtons.Add(dateButtonHasta);
			this.cmbHasta.Location = new System.Drawing.Point(89, 26);
			this.cmbHasta.Name = "cmbHasta";
			this.cmbHasta.NonAutoSizeHeight = 21;
			this.cmbHasta.Size = new System.Drawing.Size(98, 21);
			this.cmbHasta.TabIndex = 24;
			// 
			// cmbDesde
			// 
			this.cmbDesde.DateButtons.Add(dateButtonDesde);
			this.cmbDesde.Location = new System.Drawing.Point(89, 3);
			this.cmbDesde.Name = "cmbDesde";
			this.cmbDesde.NonAutoSizeHeight = 21;
			this.cmbDesde.Size = new System.Drawing.Size(98, 21);
			this.cmbDesde.TabIndex = 23;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(13, 29);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(100, 18);
			this.ultraLabel2.TabIndex = 22;
			this.ultraLabel2.Text = "Fecha Hasta:";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(13, 7);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 18);
			this.ultraLabel1.TabIndex = 21;
			this.ultraLabel1.Text = "Fecha desde:";
			// 
			// cmdCargarDatos
			// 
			appearance7.Image = resources.GetObject("appearance7.Image");
			this.cmdCargarDatos.Appearance = appearance7;
			this.cmdCargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdCargarDatos.Location = new System.Drawing.Point(193, 3);
			this.cmdCargarDatos.Name = "cmdCargarDatos";
			this.cmdCargarDatos.Size = new System.Drawing.Size(130, 44);
			this.cmdCargarDatos.TabIndex = 6;
			this.cmdCargarDatos.Text = "Cargar Citas";
			this.Tips.SetToolTip(this.cmdCargarDatos, "Click aqui para recargar las citas");
			this.cmdCargarDatos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdCargarDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
			// 
			// cHojaInspeccion
			// 
			this.cHojaInspeccion.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cHojaInspeccion.Location = new System.Drawing.Point(0, 263);
			this.cHojaInspeccion.Name = "cHojaInspeccion";
			this.cHojaInspeccion.Size = new System.Drawing.Size(870, 147);
			this.cHojaInspeccion.TabIndex = 19;
			this.cHojaInspeccion.User = null;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(870, 50);
			this.splitter1.TabIndex = 17;
			this.splitter1.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel5.Controls.Add(this.opAccion);
			this.panel5.Controls.Add(this.cmdCerrarCitas);
			this.panel5.Controls.Add(this.cmdGenerarOT);
			this.panel5.Controls.Add(this.cmdAsignarCono);
			this.panel5.Controls.Add(this.cmdVerOT);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(0, 410);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(870, 48);
			this.panel5.TabIndex = 12;
			// 
			// cmdCerrarCitas
			// 
			appearanceCerrarCitas.Image = TeleMarketing.Properties.Resources.flag_red;
			this.cmdCerrarCitas.Appearance = appearanceCerrarCitas;
			this.cmdCerrarCitas.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdCerrarCitas.Location = new System.Drawing.Point(3, 3);
			this.cmdCerrarCitas.Name = "cmdCerrarCitas";
			this.cmdCerrarCitas.Size = new System.Drawing.Size(201, 42);
			this.cmdCerrarCitas.TabIndex = 9;
			this.cmdCerrarCitas.Text = "Ejecutar Acción sobre Citas";
			this.Tips.SetToolTip(this.cmdCerrarCitas, "Clic aqui para ejecutar la acción seleccionada para cada una de las citas.");
			this.cmdCerrarCitas.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdCerrarCitas.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCerrarCitas.Click += new System.EventHandler(this.cmdCerrarCitas_Click);
			// 
			// cmdGenerarOT
			// 
			appearance9.Image = resources.GetObject("appearance9.Image");
			this.cmdGenerarOT.Appearance = appearance9;
			this.cmdGenerarOT.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdGenerarOT.Enabled = false;
			this.cmdGenerarOT.Location = new System.Drawing.Point(508, 3);
			this.cmdGenerarOT.Name = "cmdGenerarOT";
			this.cmdGenerarOT.Size = new System.Drawing.Size(168, 42);
			this.cmdGenerarOT.TabIndex = 8;
			this.cmdGenerarOT.Text = "Generar Hoja de Inspeccion y  O/T";
			this.Tips.SetToolTip(this.cmdGenerarOT, "Click aqui para Autorizar Orden de Trabajo y Asignar Cono.");
			this.cmdGenerarOT.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdGenerarOT.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGenerarOT.Click += new System.EventHandler(this.cmdGenerarOT_Click);
			// 
			// cmdAsignarCono
			// 
			appearance5.Image = resources.GetObject("appearance5.Image");
			this.cmdAsignarCono.Appearance = appearance5;
			this.cmdAsignarCono.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdAsignarCono.Enabled = false;
			this.cmdAsignarCono.Location = new System.Drawing.Point(679, 3);
			this.cmdAsignarCono.Name = "cmdAsignarCono";
			this.cmdAsignarCono.Size = new System.Drawing.Size(103, 42);
			this.cmdAsignarCono.TabIndex = 7;
			this.cmdAsignarCono.Text = "Asignar Conito";
			this.Tips.SetToolTip(this.cmdAsignarCono, "Click aqui para Asignar Conito");
			this.cmdAsignarCono.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdAsignarCono.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdAsignarCono.Click += new System.EventHandler(this.cmdAsignarCono_Click);
			// 
			// cmdVerOT
			// 
			appearance6.Image = resources.GetObject("appearance6.Image");
			this.cmdVerOT.Appearance = appearance6;
			this.cmdVerOT.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.cmdVerOT.Enabled = false;
			this.cmdVerOT.Location = new System.Drawing.Point(785, 3);
			this.cmdVerOT.Name = "cmdVerOT";
			this.cmdVerOT.Size = new System.Drawing.Size(82, 42);
			this.cmdVerOT.TabIndex = 6;
			this.cmdVerOT.Text = "Ver O/T";
			this.Tips.SetToolTip(this.cmdVerOT, "Click aqui para Autorizar Orden de Trabajo y Asignar Cono.");
			this.cmdVerOT.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdVerOT.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdVerOT.Click += new System.EventHandler(this.cmdVerOT_Click);
			// 
			// Tips
			// 
			this.Tips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.Tips.ToolTipTitle = "Galnelin";
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsMecanico1
			// 
			this.dsMecanico1.DataSetName = "dsMecanico";
			this.dsMecanico1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grdCitas
			// 
			this.grdCitas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdCitas.DataMember = null;
			this.grdCitas.DataSource = this.dsCitas1;
			colCitaid.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			colCitaid.Header.Caption = "#Cita";
			colCitaid.Header.VisiblePosition = 0;
			colCitaid.RowLayoutColumnInfo.OriginX = 2;
			colCitaid.RowLayoutColumnInfo.OriginY = 0;
			colCitaid.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
			colCitaid.RowLayoutColumnInfo.SpanX = 2;
			colCitaid.RowLayoutColumnInfo.SpanY = 2;
			colClienteid.Header.VisiblePosition = 1;
			colClienteid.Hidden = true;
			colClienteid.RowLayoutColumnInfo.OriginX = 2;
			colClienteid.RowLayoutColumnInfo.OriginY = 0;
			colClienteid.RowLayoutColumnInfo.SpanX = 2;
			colClienteid.RowLayoutColumnInfo.SpanY = 2;
			colVehiculoid.Header.VisiblePosition = 2;
			colVehiculoid.Hidden = true;
			colVehiculoid.RowLayoutColumnInfo.OriginX = 4;
			colVehiculoid.RowLayoutColumnInfo.OriginY = 0;
			colVehiculoid.RowLayoutColumnInfo.SpanX = 2;
			colVehiculoid.RowLayoutColumnInfo.SpanY = 2;
			colVendedorid.Header.VisiblePosition = 3;
			colVendedorid.Hidden = true;
			colVendedorid.RowLayoutColumnInfo.OriginX = 6;
			colVendedorid.RowLayoutColumnInfo.OriginY = 0;
			colVendedorid.RowLayoutColumnInfo.SpanX = 2;
			colVendedorid.RowLayoutColumnInfo.SpanY = 2;
			colSucursal.Header.VisiblePosition = 4;
			colSucursal.Hidden = true;
			colSucursal.RowLayoutColumnInfo.OriginX = 8;
			colSucursal.RowLayoutColumnInfo.OriginY = 0;
			colSucursal.RowLayoutColumnInfo.SpanX = 2;
			colSucursal.RowLayoutColumnInfo.SpanY = 2;
			colFecha.Header.VisiblePosition = 5;
			colFecha.Hidden = true;
			colFecha.RowLayoutColumnInfo.OriginX = 10;
			colFecha.RowLayoutColumnInfo.OriginY = 0;
			colFecha.RowLayoutColumnInfo.SpanX = 2;
			colFecha.RowLayoutColumnInfo.SpanY = 2;
			colTelefono.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearanceTelefono.ForeColor = System.Drawing.Color.Blue;
			colTelefono.CellAppearance = appearanceTelefono;
			colTelefono.Format = "(###)####-####";
			colTelefono.Header.Caption = "Telefono";
			colTelefono.Header.VisiblePosition = 6;
			colTelefono.RowLayoutColumnInfo.OriginX = 14;
			colTelefono.RowLayoutColumnInfo.OriginY = 0;
			colTelefono.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
			colTelefono.RowLayoutColumnInfo.SpanX = 2;
			colTelefono.RowLayoutColumnInfo.SpanY = 2;
			colColatrabajoid.Header.VisiblePosition = 7;
			colColatrabajoid.Hidden = true;
			colColatrabajoid.RowLayoutColumnInfo.OriginX = 16;
			colColatrabajoid.RowLayoutColumnInfo.OriginY = 0;
			colColatrabajoid.RowLayoutColumnInfo.SpanX = 2;
			colColatrabajoid.RowLayoutColumnInfo.SpanY = 2;
			colObservaciones.Header.VisiblePosition = 8;
			colObservaciones.Hidden = true;
			colObservaciones.RowLayoutColumnInfo.OriginX = 18;
			colObservaciones.RowLayoutColumnInfo.OriginY = 0;
			colObservaciones.RowLayoutColumnInfo.SpanX = 2;
			colObservaciones.RowLayoutColumnInfo.SpanY = 2;
			colNombrecliente.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			colNombrecliente.Header.Caption = "Cliente";
			colNombrecliente.Header.VisiblePosition = 9;
			colNombrecliente.RowLayoutColumnInfo.OriginX = 10;
			colNombrecliente.RowLayoutColumnInfo.OriginY = 0;
			colNombrecliente.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(174, 0);
			colNombrecliente.RowLayoutColumnInfo.SpanX = 2;
			colNombrecliente.RowLayoutColumnInfo.SpanY = 2;
			colDescripcionvehiculo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			colDescripcionvehiculo.Format = "(###)####-####";
			colDescripcionvehiculo.Header.Caption = "Vehiculo";
			colDescripcionvehiculo.Header.VisiblePosition = 10;
			colDescripcionvehiculo.RowLayoutColumnInfo.OriginX = 12;
			colDescripcionvehiculo.RowLayoutColumnInfo.OriginY = 0;
			colDescripcionvehiculo.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(206, 0);
			colDescripcionvehiculo.RowLayoutColumnInfo.SpanX = 2;
			colDescripcionvehiculo.RowLayoutColumnInfo.SpanY = 2;
			colNombrevendedor.Header.VisiblePosition = 11;
			colNombrevendedor.Hidden = true;
			colNombrevendedor.RowLayoutColumnInfo.OriginX = 10;
			colNombrevendedor.RowLayoutColumnInfo.OriginY = 0;
			colNombrevendedor.RowLayoutColumnInfo.SpanX = 2;
			colNombrevendedor.RowLayoutColumnInfo.SpanY = 2;
			colOrdentrabajoid.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearanceOrdenTrabajo.FontData.BoldAsString = "True";
			appearanceOrdenTrabajo.FontData.SizeInPoints = 9F;
			appearanceOrdenTrabajo.ForeColor = System.Drawing.Color.Red;
			colOrdentrabajoid.CellAppearance = appearanceOrdenTrabajo;
			colOrdentrabajoid.Header.Caption = "O/T";
			colOrdentrabajoid.Header.VisiblePosition = 12;
			colOrdentrabajoid.RowLayoutColumnInfo.OriginX = 6;
			colOrdentrabajoid.RowLayoutColumnInfo.OriginY = 0;
			colOrdentrabajoid.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
			colOrdentrabajoid.RowLayoutColumnInfo.SpanX = 2;
			colOrdentrabajoid.RowLayoutColumnInfo.SpanY = 2;
			colVendedorAsignado.EditorComponent = this.cmbVendedor;
			colVendedorAsignado.Header.Caption = "Vend. Asignado";
			colVendedorAsignado.Header.VisiblePosition = 13;
			colVendedorAsignado.RowLayoutColumnInfo.OriginX = 16;
			colVendedorAsignado.RowLayoutColumnInfo.OriginY = 0;
			colVendedorAsignado.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 0);
			colVendedorAsignado.RowLayoutColumnInfo.SpanX = 2;
			colVendedorAsignado.RowLayoutColumnInfo.SpanY = 2;
			colVendedorAsignado.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			colGuardar.Header.VisiblePosition = 14;
			colGuardar.NullText = "(Click para Guardar)";
			colGuardar.RowLayoutColumnInfo.OriginX = 18;
			colGuardar.RowLayoutColumnInfo.OriginY = 0;
			colGuardar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
			colGuardar.RowLayoutColumnInfo.SpanX = 2;
			colGuardar.RowLayoutColumnInfo.SpanY = 2;
			colGuardar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			colCono.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearanceCono.FontData.BoldAsString = "True";
			appearanceCono.ForeColor = System.Drawing.Color.Blue;
			colCono.CellAppearance = appearanceCono;
			colCono.Header.Caption = "Cono";
			colCono.Header.VisiblePosition = 15;
			colCono.RowLayoutColumnInfo.OriginX = 8;
			colCono.RowLayoutColumnInfo.OriginY = 0;
			colCono.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
			colCono.RowLayoutColumnInfo.SpanX = 2;
			colCono.RowLayoutColumnInfo.SpanY = 2;
			colCerrar.Header.Caption = "Seleccionar";
			colCerrar.Header.VisiblePosition = 16;
			colCerrar.Hidden = true;
			colCerrar.RowLayoutColumnInfo.OriginX = 0;
			colCerrar.RowLayoutColumnInfo.OriginY = 0;
			colCerrar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(23, 0);
			colCerrar.RowLayoutColumnInfo.SpanX = 1;
			colCerrar.RowLayoutColumnInfo.SpanY = 2;
			colAccion.EditorComponent = this.opAccion;
			colAccion.Header.Caption = "Acción";
			colAccion.Header.VisiblePosition = 17;
			colAccion.RowLayoutColumnInfo.OriginX = 0;
			colAccion.RowLayoutColumnInfo.OriginY = 0;
			colAccion.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(210, 0);
			colAccion.RowLayoutColumnInfo.SpanX = 2;
			colAccion.RowLayoutColumnInfo.SpanY = 2;
			colFechacita.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			colFechacita.Header.Caption = "Fecha Cita";
			colFechacita.Header.VisiblePosition = 18;
			colFechacita.RowLayoutColumnInfo.OriginX = 4;
			colFechacita.RowLayoutColumnInfo.OriginY = 0;
			colFechacita.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
			colFechacita.RowLayoutColumnInfo.SpanX = 2;
			colFechacita.RowLayoutColumnInfo.SpanY = 2;
			bandCita.Columns.AddRange(new object[] {
            colCitaid,
            colClienteid,
            colVehiculoid,
            colVendedorid,
            colSucursal,
            colFecha,
            colTelefono,
            colColatrabajoid,
            colObservaciones,
            colNombrecliente,
            colDescripcionvehiculo,
            colNombrevendedor,
            colOrdentrabajoid,
            colVendedorAsignado,
            colGuardar,
            colCono,
            colCerrar,
            colAccion,
            colFechacita});
			bandCita.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdCitas.DisplayLayout.BandsSerializer.Add(bandCita);
			this.grdCitas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdCitas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdCitas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdCitas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdCitas.Location = new System.Drawing.Point(0, 51);
			this.grdCitas.Name = "grdCitas";
			this.grdCitas.Size = new System.Drawing.Size(870, 211);
			this.grdCitas.TabIndex = 13;
			this.grdCitas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdCitas_AfterCellUpdate);
			this.grdCitas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCitas_KeyDown);
			this.grdCitas.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdCitas_AfterRowUpdate);
			this.grdCitas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdCitas_ClickCellButton);
			this.grdCitas.AfterRowActivate += new System.EventHandler(this.grdCitas_AfterRowActivate);
			// 
			// dsCitas1
			// 
			this.dsCitas1.DataSetName = "dsCitas";
			this.dsCitas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cConsultaCita
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "cConsultaCita";
			this.Size = new System.Drawing.Size(870, 474);
			((System.ComponentModel.ISupportInitialize)(this.cmbVendedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opAccion)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbHasta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMecanico1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCitas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCitas1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
