using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galnelin.WorkShop.Reportes;
using Infragistics.Win.UltraWinGrid;
using Telemarketing.Formularios;
using TeleMarketing.Formularios;
using Xunit;

namespace TeleMarketing.Tests
{
	/// <summary>El historial del vehiculo al activarse el asistente de citas</summary>
	public class HistorialVehiculoTests : PruebaBD
	{
		private string sCliente = Nuevo();

		/// <summary>pCantidad ordenes del vehiculo con fecha pDiasAtras dias antes de hoy</summary>
		private void Ordenes(int pVehiculoID, int pCantidad, int pDiasAtras)
		{
			Sql("insert into taller.ordentrabajo (clienteid, vehiculoid, fecha, notas) select :p0, :p1::int, current_date - :p2::int, 'Servicio ' || g " +
				"from generate_series(1, :p3::int) g", sCliente, pVehiculoID.ToString(), pDiasAtras.ToString(), pCantidad.ToString());
		}

		/// <summary>
		/// televentas -> Concertar cita: al activarse el asistente se abre el reporte con las 25 ordenes de los ultimos 18 meses
		/// del vehiculo (2 paginas); las 25 mas antiguas y las 25 de otro vehiculo de la misma placa darian mas paginas.
		/// </summary>
		[Fact]
		public void ConcertarCitaMuestraHistorial()
		{
			string sVendedor = Nuevo(), sSucursal = Nuevo();
			int iVehiculo = ClienteConVehiculo(sCliente);
			Ordenes(iVehiculo, 25, 30);
			Ordenes(iVehiculo, 25, 600);
			Ordenes(Convert.ToInt32(Sql("insert into taller.vehiculos (clienteid, placa) values (:p0, 'ABC123') returning vehiculoid", sCliente)), 25, 30);
			Sql("insert into public.vendedores (codigovendedor, nombre, sucursal) values (:p0, 'Ana', :p1)", sVendedor, sSucursal);
			Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid) values (:p0, :p1, :p2, current_date, :p3::int)",
				sVendedor, sCliente, sSucursal, iVehiculo.ToString());

			Form frmAgente = Program.CrearPantalla(new[] { "televentas", sVendedor }, psConnection, sSucursal);
			frmAgente.Show();
			UltraGrid grid = (UltraGrid)frmAgente.Controls.Find("grdClientesAsignados", true)[0];
			grid.ActiveRow = grid.Rows[0];
			frmReporteador frmReporte = null;
			Ventanas.Responder(() => ((Button)frmAgente.Controls.Find("cmdConcertarCita", true)[0]).PerformClick(), f =>
			{
				if (f is frmAsistenteParaCitas)
				{
					// Xvfb sin gestor de ventanas no activa la ventana: se activa como lo haria el usuario
					typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { EventArgs.Empty });
					frmReporte = Application.OpenForms.OfType<frmReporteador>().SingleOrDefault();
				}
				Ventanas.Cerrar(f, DialogResult.Cancel);
			});
			frmAgente.Close();
			Assert.NotNull(frmReporte);
			Assert.Equal(2, frmReporte.viewer1.Document.Pages.Count);
			frmReporte.Close();
		}

		/// <summary>Solo las ordenes del vehiculo desde la fecha dada (inclusive)</summary>
		[Fact]
		public void SoloOrdenesDelVehiculoDesdeLaFecha()
		{
			int iVehiculo = ClienteConVehiculo(sCliente);
			Ordenes(iVehiculo, 1, 0);
			Ordenes(iVehiculo, 1, 10);
			Ordenes(iVehiculo, 1, 11);
			Ordenes(Convert.ToInt32(Sql("insert into taller.vehiculos (clienteid, placa) values (:p0, 'ABC123') returning vehiculoid", sCliente)), 1, 0);
			DateTime dHoy = Convert.ToDateTime(Sql("select current_date"));
			rptHistorialVehiculo rpt = new rptHistorialVehiculo(psConnection, "ABC123", dHoy.AddDays(-10), iVehiculo, true);
			Assert.Equal(new[] { dHoy, dHoy.AddDays(-10) }, ((DataTable)rpt.DataSource).Rows.Cast<DataRow>().Select(r => (DateTime)r["fecha"]));
		}
	}
}
