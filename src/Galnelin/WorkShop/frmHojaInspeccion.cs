/*
 * Captures an inspection sheet for an appointment. Both constructors store the ids and build a
 * read-only header; the first chains to the second and then sets the contact id. On Guardar the
 * mileage is checked first. Then, in one transaction: when the order id is 0, an OrdenTrabajo is
 * filled with fixed defaults and inserted; the sheet row is inserted with the order id; and the
 * appointment row is pointed at both. The order used is kept only after the commit.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core.Taller;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Hoja de inspeccion (taller.hojainspeccion) de una orden de trabajo y su cita. Sin orden
	/// (codigo 0) crea primero la orden de trabajo de la cita; la cita queda enlazada a la orden y a
	/// la hoja (telemercadeo.citas.orden_trabajo, hojainspeccion), todo en una transaccion. Guardar devuelve OK.
	/// </summary>
	public class frmHojaInspeccion : Form
	{
		private PgSqlConnection psConnection;
		private int iCitaID;
		private string sClienteID;
		private int iVehiculoID;
		/// <summary>
		/// Set only by the first constructor; it is 0 when the form is built through the second
		/// one.
		/// </summary>
		private int iContactoID;
		private DateTime dFechaCita;
		private string sSucursal;
		private string sCodigoVendedor;
		/// <summary>
		/// 0 means no order yet. After a successful save it holds the order used, so a second
		/// Guardar on the same form does not create another order.
		/// </summary>
		private int iOrdenTrabajoID;
		private TextBox txtKilometraje = new TextBox();
		private ComboBox cmbCombustible = new ComboBox();
		private TextBox txtObservaciones = new TextBox();
		private Button cmdGuardar = new Button();
		private Button cmdCancelar = new Button();

		/// <summary>Desde el asistente de citas: la orden y la cita ya existen.</summary>
		public frmHojaInspeccion(PgSqlConnection pConnection, string pClienteID, string pNombreCliente, int pVehiculoID, string pPlaca,
			bool pNueva, int pContactoID, DateTime pFechaCita, string pSucursal, string pCodigoVendedor, string pTelefono,
			int pColaTrabajoID, int pOrdenTrabajoID, int pCitaID)
			: this(pConnection, pCitaID, pClienteID, pNombreCliente, pVehiculoID, pPlaca, pNueva, pOrdenTrabajoID, pFechaCita,
				pSucursal, pCodigoVendedor, pTelefono, pColaTrabajoID)
		{
			// Runs after the chained constructor, so it replaces the 0 that constructor leaves.
			iContactoID = pContactoID;
		}

		/// <summary>Desde la consulta de citas: con pOrdenTrabajoID 0 crea la orden de trabajo de la cita.</summary>
		public frmHojaInspeccion(PgSqlConnection pConnection, int pCitaID, string pClienteID, string pNombreCliente, int pVehiculoID,
			string pPlaca, bool pNueva, int pOrdenTrabajoID, DateTime pFechaCita, string pSucursal, string pCodigoVendedor,
			string pTelefono, int pColaTrabajoID)
		{
			psConnection = pConnection;
			iCitaID = pCitaID;
			sClienteID = pClienteID;
			iVehiculoID = pVehiculoID;
			iOrdenTrabajoID = pOrdenTrabajoID;
			dFechaCita = pFechaCita;
			sSucursal = pSucursal;
			sCodigoVendedor = pCodigoVendedor;
			// The header is built once and shows "(nueva)" while the order id is 0.
			InitializeComponent("Cliente: " + pClienteID + " " + pNombreCliente + "\r\nVehiculo: " + pPlaca + "   Telefono: " + pTelefono +
				"\r\nCita: " + pCitaID + " del " + pFechaCita.ToString("g") + "   Vendedor: " + pCodigoVendedor +
				"\r\nOrden de Trabajo: " + (pOrdenTrabajoID == 0 ? "(nueva)" : pOrdenTrabajoID.ToString()));
		}

		private void InitializeComponent(string sEncabezado)
		{
			Text = "Hoja de Inspeccion";
			Size = new System.Drawing.Size(520, 380);
			StartPosition = FormStartPosition.CenterParent;
			Controls.Add(new Label { Text = sEncabezado, Bounds = new System.Drawing.Rectangle(8, 8, 490, 64) });
			Controls.Add(new Label { Text = "Kilometraje:", Bounds = new System.Drawing.Rectangle(8, 84, 100, 20) });
			txtKilometraje.SetBounds(110, 82, 120, 20);
			Controls.Add(new Label { Text = "Combustible:", Bounds = new System.Drawing.Rectangle(8, 112, 100, 20) });
			cmbCombustible.SetBounds(110, 110, 120, 20);
			cmbCombustible.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbCombustible.Items.AddRange(new object[] { "Vacio", "1/4", "1/2", "3/4", "Lleno" });
			cmbCombustible.SelectedIndex = 0;
			Controls.Add(new Label { Text = "Observaciones:", Bounds = new System.Drawing.Rectangle(8, 140, 100, 20) });
			txtObservaciones.Multiline = true;
			txtObservaciones.SetBounds(110, 140, 380, 150);
			cmdGuardar.Text = "Guardar";
			cmdGuardar.SetBounds(110, 300, 90, 24);
			cmdGuardar.Click += new EventHandler(cmdGuardar_Click);
			cmdCancelar.Text = "Cancelar";
			cmdCancelar.SetBounds(208, 300, 90, 24);
			cmdCancelar.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { txtKilometraje, cmbCombustible, txtObservaciones, cmdGuardar, cmdCancelar });
			CancelButton = cmdCancelar;
		}

		private void cmdGuardar_Click(object sender, EventArgs e)
		{
			int iKilometraje;
			// Only non-negative whole numbers pass. Empty text, letters, decimals such as "12.5"
			// and values beyond the int range fail, and focus returns to the box.
			if (!int.TryParse(txtKilometraje.Text.Trim(), out iKilometraje) || iKilometraje < 0)
			{
				MessageBox.Show("Digite el kilometraje del vehiculo!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtKilometraje.Focus();
				return;
			}
			// A local copy, so a rollback leaves iOrdenTrabajoID as it was.
			int iOrden = iOrdenTrabajoID;
			PgSqlTransaction tran = psConnection.BeginTransaction();
			try
			{
				if (iOrden == 0)
				{
					OrdenTrabajo clsNuevaOrden = new OrdenTrabajo(psConnection);
					// Called before the fields are set, so the object is marked new and
					// SalvarBaseDatos inserts it.
					clsNuevaOrden.AgregarRegistro();
					clsNuevaOrden.CodigoCliente = sClienteID;
					clsNuevaOrden.CodigoContacto = iContactoID;
					clsNuevaOrden.CodigoMecanico = 0;
					clsNuevaOrden.CodigoVehiculo = iVehiculoID;
					// Fixed values for an order created from an appointment: cone "CITA", no
					// mechanic, state 1, the appointment date, type "S" and the codes set below.
					clsNuevaOrden.Conito = "CITA";
					clsNuevaOrden.CuentaCredito = "";
					clsNuevaOrden.DiasCredito = 0;
					clsNuevaOrden.Es_exonerada = false;
					clsNuevaOrden.Estado = 1;
					clsNuevaOrden.Fecha = dFechaCita;
					clsNuevaOrden.Kilometraje = iKilometraje;
					clsNuevaOrden.Notas = txtObservaciones.Text;
					clsNuevaOrden.OrdenCompra = "";
					clsNuevaOrden.Sucursal = sSucursal;
					clsNuevaOrden.TipoCliente = 1;
					clsNuevaOrden.TipoFactura = 1;
					clsNuevaOrden.TipoOrden = "S";
					clsNuevaOrden.TipoPago = 1;
					if (!clsNuevaOrden.SalvarBaseDatos(tran, sCodigoVendedor))
					{
						// A save that returns false rolls back before any sheet is written;
						// exceptions go to the catch instead.
						tran.Rollback();
						MessageBox.Show("No se pudo crear la orden de trabajo\n" + clsNuevaOrden.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					// The id the insert returned, used for both the sheet and the appointment
					// link.
					iOrden = clsNuevaOrden.Codigo;
				}
				PgSqlCommand cmd = new PgSqlCommand(@"insert into taller.hojainspeccion(ordentrabajoid, citaid, vehiculoid, kilometraje, combustible, observaciones, codigovendedor)
					values(:ordentrabajoid, :citaid, :vehiculoid, :kilometraje, :combustible, :observaciones, :codigovendedor) returning hojainspeccionid", psConnection);
				cmd.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = iOrden;
				cmd.Parameters.Add("citaid", PgSqlType.Integer).Value = iCitaID;
				cmd.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = iVehiculoID;
				cmd.Parameters.Add("kilometraje", PgSqlType.Integer).Value = iKilometraje;
				// The combo text, one of the five fixed captions; the first one is selected at
				// start, so it is never empty.
				cmd.Parameters.Add("combustible", PgSqlType.VarChar).Value = cmbCombustible.Text;
				cmd.Parameters.Add("observaciones", PgSqlType.VarChar).Value = txtObservaciones.Text;
				cmd.Parameters.Add("codigovendedor", PgSqlType.VarChar).Value = sCodigoVendedor;
				// The "returning" clause gives the new sheet id, which the appointment update
				// below needs.
				int iHoja = Convert.ToInt32(cmd.ExecuteScalar());
				// Runs in the same try as the inserts; if citaid matches no row, the update
				// changes nothing and the commit still goes ahead.
				PgSqlCommand cmdCita = new PgSqlCommand("update telemercadeo.citas set orden_trabajo = :ordentrabajoid, hojainspeccion = :hojainspeccion where citaid = :citaid", psConnection);
				cmdCita.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = iOrden;
				cmdCita.Parameters.Add("hojainspeccion", PgSqlType.Integer).Value = iHoja;
				cmdCita.Parameters.Add("citaid", PgSqlType.Integer).Value = iCitaID;
				cmdCita.ExecuteNonQuery();
				tran.Commit();
			}
			catch (Exception ex)
			{
				tran.Rollback();
				MessageBox.Show("Error al guardar la hoja de inspeccion\n" + ex.Message, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Copied back only after the commit succeeds.
			iOrdenTrabajoID = iOrden;
			// Setting DialogResult closes the modal form with OK; no explicit Close is needed.
			DialogResult = DialogResult.OK;
		}
	}
}
