/*
 * Shows one work order as a read-only Campo/Valor grid, with an inspection-sheet control docked
 * below it. The constructor only prepares the grid and the control and hides three of its buttons.
 * Nothing appears until RecuperarOrdenTrabajo is called. It can be called again for another order,
 * because it clears the grid and builds fresh data sets each time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Muestra una orden de trabajo (taller.ordentrabajo, cliente y vehiculo) con su mecanico y sus hojas de inspeccion.
	/// </summary>
	public class frmOrden_Trabajo : Form
	{
		private PgSqlConnection psConnection;
		private string sSucursal;
		private string sUser;
		private Galnelin.Core.Users_Login.UsersLogin oUsersLogin;
		private DataGridView grdOrden = new DataGridView();
		private COrdenTrabajo.cOrdenTrabajo_HojaInspeccion cHojaInspeccion = new COrdenTrabajo.cOrdenTrabajo_HojaInspeccion();

		public frmOrden_Trabajo(PgSqlConnection pConnection, string pSucursal, string pUsuario, Galnelin.Core.Users_Login.UsersLogin pUsersLogin)
		{
			psConnection = pConnection;
			sSucursal = pSucursal;
			sUser = pUsuario;
			oUsersLogin = pUsersLogin;
			Text = "Orden de Trabajo";
			Size = new System.Drawing.Size(860, 600);
			grdOrden.Dock = DockStyle.Fill;
			grdOrden.ReadOnly = true;
			grdOrden.AllowUserToAddRows = false;
			grdOrden.Columns.Add("campo", "Campo");
			grdOrden.Columns.Add("valor", "Valor");
			grdOrden.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			cHojaInspeccion.Dock = DockStyle.Bottom;
			cHojaInspeccion.Height = 180;
			cHojaInspeccion.Connection = psConnection;
			cHojaInspeccion.User = sUser;
			cHojaInspeccion.cmdNuevoHojaInspeccion.Visible = false;
			cHojaInspeccion.cmdEliminarHojaInspeccion.Visible = false;
			cHojaInspeccion.ultraButton1.Visible = false;
			Controls.Add(grdOrden);
			Controls.Add(cHojaInspeccion);
		}

		/// <summary>Carga la orden, una fila Campo/Valor por columna, mas el nombre del cliente y la descripcion del vehiculo.</summary>
		public void RecuperarOrdenTrabajo(int pOrdenTrabajoID)
		{
			DataSets.dsOrdenTrabajo dsOrden = new DataSets.dsOrdenTrabajo();
			DataSets.dsMecanico dsMecanicos = new DataSets.dsMecanico();
			DataTable dt = dsOrden.Tables["ordentrabajo"];
			// The customer name and vehicle description come from two database functions, and each
			// shows as one more grid row.
			PgSqlDataAdapter da = new PgSqlDataAdapter(@"select ot.*, taller.sp_devuelve_nombrecliente(ot.clienteid) as nombrecliente,
				taller.tools_sp_descripcion_vehiculo(ot.vehiculoid) as descripcionvehiculo
				from taller.ordentrabajo ot where ot.ordentrabajoid = :ordentrabajoid", psConnection);
			da.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = pOrdenTrabajoID;
			da.Fill(dt);
			// The same adapter is reused with new text to load every mechanic, not only those of
			// the branch.
			da.SelectCommand.CommandText = "select * from taller.mecanico";
			da.Fill(dsMecanicos, "mecanico");
			grdOrden.Rows.Clear();
			Text = "Orden de Trabajo No." + pOrdenTrabajoID;
			// A missing order leaves the grid empty, but the inspection control is still loaded
			// with that order number.
			if (dt.Rows.Count > 0)
				foreach (DataColumn col in dt.Columns)
					grdOrden.Rows.Add(col.ColumnName, Convert.ToString(dt.Rows[0][col]));
			// Both data sets are assigned before LoadData is called, so the control has them when
			// it receives the order number.
			cHojaInspeccion.DsOrdenTrabajo = dsOrden;
			cHojaInspeccion.DsMecanico = dsMecanicos;
			cHojaInspeccion.LoadData(pOrdenTrabajoID);
		}
	}
}
