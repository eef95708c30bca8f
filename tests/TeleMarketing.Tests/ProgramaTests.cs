using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TeleMarketing.Formularios;
using Xunit;

namespace TeleMarketing.Tests
{
	/// <summary>
	/// Cada comando del arranque abre su pantalla por Program.CrearPantalla con sus datos cargados.
	/// </summary>
	public class ProgramaTests : PruebaBD
	{
		private string sSucursal = Nuevo();
		private string sCliente = Nuevo();
		private int iVehiculo;

		public ProgramaTests()
		{
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, 'Taller Prueba')", sSucursal);
			iVehiculo = ClienteConVehiculo(sCliente);
		}

		private static T Campo<T>(object o, string sNombre) =>
			(T)o.GetType().GetField(sNombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

		private static object[] Columna(UltraGrid grid, string sColumna) =>
			grid.Rows.Cast<UltraGridRow>().Select(f => f.Cells[sColumna].Value).ToArray();

		private string Vendedor(bool bTelemercadeo)
		{
			string sCodigo = Nuevo();
			Sql("insert into public.vendedores (codigovendedor, nombre, sucursal, telemercadeo, color) values (:p0, 'Ana Ruiz', :p1, :p2::boolean, 'Violet')",
				sCodigo, sSucursal, bTelemercadeo.ToString());
			return sCodigo;
		}

		private int Cita(string sAsignado) => Convert.ToInt32(Sql("insert into telemercadeo.citas (clienteid, vehiculoid, fecha, sucursal, codigovendedor_asignado) " +
			"values (:p0, :p1::int, current_date, :p2, :p3) returning citaid", sCliente, iVehiculo.ToString(), sSucursal, sAsignado));

		private Form Abrir(params string[] args)
		{
			Form frm = Program.CrearPantalla(args, psConnection, sSucursal);
			frm.Show();
			Application.DoEvents();
			return frm;
		}

		private static void Cerrar(Form frm) => Ventanas.Responder(frm.Close, DialogResult.OK);

		[Fact]
		public void TeleventasMuestraVendedorYColaDelDia()
		{
			string sVendedor = Vendedor(true);
			Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid) values (:p0, :p1, :p2, current_date, :p3::int)",
				sVendedor, sCliente, sSucursal, iVehiculo.ToString());
			Form frm = Abrir("televentas", sVendedor);
			Assert.IsType<frmVentanaPrincipalTeleventas>(frm);
			Assert.Equal(new[] { "Ana Ruiz", "Taller Prueba" }, new[] { Campo<Control>(frm, "txtNombres").Text, Campo<Control>(frm, "txtNombreTienda").Text });
			Assert.Equal(new object[] { sCliente }, Columna(Campo<UltraGrid>(frm, "grdClientesAsignados"), "clienteid"));
			Cerrar(frm);
		}

		[Fact]
		public void ColaTrabajoListaAgentesYAsignados()
		{
			string sVendedor = Vendedor(true);
			Form frm = Abrir("colatrabajo");
			UltraGridRow agente = Campo<UltraGrid>(frm, "grdTelevendedores").Rows.Cast<UltraGridRow>().Single(f => f.Cells["codigovendedor"].Value.Equals(sVendedor));
			Assert.Equal(System.Drawing.Color.Violet, agente.Appearance.BackColor);
			DateTime dFecha = (DateTime)Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(frm, "cmbFechaTransferirColaTrabajoActual").Value;
			Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid) values (:p0, :p1, :p2, :p3::date, :p4::int)",
				sVendedor, sCliente, sSucursal, dFecha.ToString("yyyy-MM-dd"), iVehiculo.ToString());
			Campo<Button>(frm, "cmdRecargarListaAsignada").PerformClick();
			Assert.Equal(new object[] { sCliente }, Columna(Campo<UltraGrid>(frm, "grdDetalleClientesTelevendedores"), "clienteid"));
			Cerrar(frm);
		}

		[Fact]
		public void CitasListaLasDeLaSucursal()
		{
			int iCita = Cita("");
			Form frm = Abrir("citas");
			Assert.Equal(new object[] { iCita }, Columna(Campo<UltraGrid>(frm.Controls[0], "grdCitas"), "citaid"));
			Cerrar(frm);
		}

		/// <summary>El login elige al vendedor y teclea su clave en el dialogo; solo se listan sus citas</summary>
		[Fact]
		public void CitasLoginListaLasDelVendedor()
		{
			string sVendedor = Vendedor(false);
			Sql("insert into planilla.empleados (codigoempleado, codigopublico, codigovendedor, clave) values (:p0, :p0, :p1, md5('secreta'))", Nuevo(), sVendedor);
			int iCita = Cita(sVendedor);
			Cita("");
			Form frm = null;
			Ventanas.Responder(() => frm = Program.CrearPantalla(new[] { "citas", "login" }, psConnection, sSucursal), f =>
			{
				ComboBox cmbVendedor = Campo<ComboBox>(f, "cmbVendedor");
				cmbVendedor.SelectedIndex = 0;
				Campo<Control>(f, "txtPassword").Text = "secreta";
				Campo<Button>(f, "cmdAceptar").PerformClick();
			});
			frm.Show();
			Application.DoEvents();
			Assert.Equal(new object[] { iCita }, Columna(Campo<UltraGrid>(frm.Controls[0], "grdCitas"), "citaid"));
			Cerrar(frm);
		}

		[Fact]
		public void ComandoDesconocidoDaElUso()
		{
			Assert.Equal(Program.USO, Assert.Throws<ArgumentException>(() => Program.CrearPantalla(new[] { "citas", "otro" }, psConnection, sSucursal)).Message);
		}
	}
}
