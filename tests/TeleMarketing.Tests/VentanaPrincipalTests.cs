/*
 * Drives the televentas main window, opened through Program.CrearPantalla against the test
 * database. Each test inserts a branch, a seller and today's work-queue rows, and opens the window
 * with Abrir. It then clicks grid rows, buttons and explorer-bar items, and checks the grid, the
 * row colors, the state combo and the rows in telemercadeo.televentas_log. Modal dialogs are
 * answered through Ventanas.Responder. A trigger that the constructor installs rejects log inserts
 * for FALLA1 and FALLA2 seller codes, so the failure paths can run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TeleMarketing.Formularios;
using Xunit;

namespace TeleMarketing.Tests
{
	/// <summary>La ventana del ejecutivo de televentas (trabajos 1 a 6), abierta como `televentas CODIGOVENDEDOR`</summary>
	public class VentanaPrincipalTests : PruebaBD, IDisposable
	{
		/// <summary>
		/// Each test instance gets its own codes so its rows never collide with other tests; Abrir
		/// may still replace sVendedor.
		/// </summary>
		private string sVendedor = Nuevo(), sSucursal = Nuevo();
		private frmVentanaPrincipalTeleventas ventana;

		public VentanaPrincipalTests()
		{
			// This branch row supplies the "Taller Norte" text that the window shows in
			// txtNombreTienda.
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, 'Taller Norte')", sSucursal);
			// Los log del vendedor FALLA1... fallan al iniciar un estado, los de FALLA2... al terminarlo
			Sql(@"create or replace function telemercadeo.tr_prueba_falla() returns trigger language plpgsql as $$
				begin if new.vendedorid like 'FALLA' || new.eventotipo || '%' then raise exception 'falla de prueba'; end if; return new; end $$;
				drop trigger if exists prueba_falla on telemercadeo.televentas_log;
				create trigger prueba_falla before insert on telemercadeo.televentas_log for each row execute function telemercadeo.tr_prueba_falla()");
		}

		/// <summary>
		/// Queue rows must be inserted before calling this, because rows added after opening only
		/// appear after cmdRecargarDatos is clicked.
		/// </summary>
		private void Abrir(string pVendedor = null)
		{
			// Replacing the stored code makes Log() and the default seller of Cola follow a
			// FALLA-prefixed seller.
			sVendedor = pVendedor ?? sVendedor;
			// The seller is stored as connected with a user name so the closing test can see both
			// values cleared.
			Sql("insert into public.vendedores (codigovendedor, nombre, sucursal, identidad, conectado_sistema_televentas, usuario_conectado_sistema_televentas) " +
				"values (:p0, 'Ana Ruiz', :p1, '0801-1990-00001', true, 'ana')", sVendedor, sSucursal);
			ventana = (frmVentanaPrincipalTeleventas)Program.CrearPantalla(new[] { "televentas", sVendedor }, psConnection, sSucursal);
			ventana.Show();
		}

		/// <summary>
		/// The class lists IDisposable again, so the interface call reaches this method. It closes
		/// the window, answers any message box with OK, and then closes the connection through
		/// base.Dispose.
		/// </summary>
		public new void Dispose()
		{
			if (ventana != null && !ventana.IsDisposed)
				Ventanas.Responder(() => ventana.Close(), DialogResult.OK);
			ventana?.Dispose();
			base.Dispose();
		}

		private T Campo<T>(string pNombre) => Ventanas.Campo<T>(ventana, pNombre);
		private static T Campo<T>(Form f, string pNombre) => Ventanas.Campo<T>(f, pNombre);
		private UltraGrid Grid => Campo<UltraGrid>("grdClientesAsignados");
		/// <summary>
		/// Single throws when the queue id is missing from the grid or appears twice, so a lookup
		/// also checks that the row is present exactly once.
		/// </summary>
		private UltraGridRow Fila(int pCola) => Grid.Rows.Cast<UltraGridRow>().Single(f => Convert.ToInt32(f.Cells["colatrabajoid"].Value) == pCola);
		/// <summary>
		/// Row colors are compared against the colors configured in these pickers, not against
		/// fixed values.
		/// </summary>
		private Color Color(string pPicker) => Campo<Infragistics.Win.UltraWinEditors.UltraColorPicker>(pPicker).Color;

		/// <summary>Cliente con vehiculo y su cola de hoy para el vendedor y la sucursal de la prueba; devuelve colatrabajoid</summary>
		private int Cola(int pTipo = 1, bool pTrabajada = false, bool pSeguimiento = false, string pVendedor = null)
		{
			// Each queue gets a new client with its own ABC123 vehicle, so every row shows the
			// name "Juan Carlos Perez Lopez".
			string sCliente = Nuevo();
			int iVehiculo = ClienteConVehiculo(sCliente);
			// Sql binds every value as varchar, which is why the integer and boolean columns are
			// cast in the statement.
			return Convert.ToInt32(Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid, tipocola, cttrabajada, es_llamada_seguimiento) " +
				"values (:p0, :p1, :p2, current_date, :p3::int, :p4::int, :p5::boolean, :p6::boolean) returning colatrabajoid",
				pVendedor ?? sVendedor, sCliente, sSucursal, iVehiculo, pTipo, pTrabajada, pSeguimiento));
		}

		/// <summary>Entradas del log del vendedor: "evento/tipo" en orden</summary>
		private string Log() => Convert.ToString(Sql("select coalesce(string_agg(eventoid || '/' || eventotipo || ':' || colatrabajoid, ' ' order by logid), '') from telemercadeo.televentas_log where vendedorid = :p0", sVendedor));

		private int Estado => Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>("cmbEstadoActual").Value);

		private void ClicEstado(string pKey)
		{
			var barra = Campo<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>("uExplorerBar");
			// The explorer bar holds one Button per item, with the item in Tag; the item Key is
			// the state id, for example "5".
			barra.Controls.OfType<Button>().Single(b => ((Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem)b.Tag).Key == pKey).PerformClick();
		}

		[Fact]
		public void AbrirMuestraVendedorYColaDeHoy()
		{
			int iCola = Cola();
			// A queue for another seller and a copy of iCola dated yesterday must both be left out
			// of the grid.
			Cola(pVendedor: Nuevo());
			Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid) select vendedorid, clienteid, sucursal, current_date - 1, vehiculoid from telemercadeo.colatrabajo where colatrabajoid = :p0::int", iCola);
			Abrir();
			Assert.Equal(new[] { sVendedor, "Ana Ruiz", "0801-1990-00001", "Taller Norte" },
				new[] { "txtCodigoVendedor", "txtNombres", "txtNumeroIdentidad", "txtNombreTienda" }.Select(n => Campo<Control>(n).Text));
			Assert.Equal(new[] { iCola }, Grid.Rows.Cast<UltraGridRow>().Select(f => Convert.ToInt32(f.Cells["colatrabajoid"].Value)));
			Assert.Equal("Juan Carlos Perez Lopez", Fila(iCola).Cells["nombrecompleto"].Value);
			// Opening leaves the window in state 1 without writing a log entry, as the logs in
			// later tests begin with the end of state 1.
			Assert.Equal(1, Estado);
			int iNueva = Cola();
			Campo<Button>("cmdRecargarDatos").PerformClick();
			Assert.Equal(2, Grid.Rows.Count);
			// The queue inserted after opening shows up only after the reload, as a second row.
			Assert.Equal(iNueva, Convert.ToInt32(Grid.Rows[1].Cells["colatrabajoid"].Value));
		}

		/// <summary>Trabajada antes que seguimiento, antes que tipo 2, antes que tipo 3; tipo 1 sin color</summary>
		[Fact]
		public void PintaFilasSegunPrioridad()
		{
			// iTrabajada is also a follow-up of type 2, and iSeguimiento is also type 3; their
			// colors prove that worked beats follow-up and follow-up beats type.
			int iTrabajada = Cola(2, true, true), iSeguimiento = Cola(3, false, true), iTipo2 = Cola(2), iTipo3 = Cola(3), iNormal = Cola();
			Abrir();
			Assert.Equal(new[] { Color("ColorFilaTrabajadas"), Color("cmbColorLlamadaSeguimiento"), Color("ColorFechaAnterior"), Color("ColorProximaFecha"), System.Drawing.Color.Empty },
				new[] { iTrabajada, iSeguimiento, iTipo2, iTipo3, iNormal }.Select(c => Fila(c).Appearance.BackColor));
			// Four distinct colors are needed, otherwise the previous assertion could pass with
			// the priorities mixed up.
			Assert.Equal(4, new[] { iTrabajada, iSeguimiento, iTipo2, iTipo3 }.Select(c => Fila(c).Appearance.BackColor).Distinct().Count());
		}

		[Fact]
		public void ExpandirCargaElVehiculoUnaVez()
		{
			int iCola = Cola();
			Abrir();
			UltraGridRow fila = Fila(iCola);
			// Expanding, collapsing and expanding again must still leave a single vehicle child
			// row, so the vehicle is loaded only once.
			Grid.ExpandirFila(fila, true);
			Grid.ExpandirFila(fila, false);
			Grid.ExpandirFila(fila, true);
			UltraGridRow vehiculo = fila.ChildBands[0].Rows.Cast<UltraGridRow>().Single();
			Assert.Equal(new object[] { fila.Cells["vehiculoid"].Value, "ABC123", fila.Cells["clienteid"].Value },
				new[] { vehiculo.Cells["vehiculoid"].Value, vehiculo.Cells["placa"].Value, vehiculo.Cells["clienteid"].Value });
		}

		[Fact]
		public void CambiarEstadoTerminaElAnteriorEIniciaElNuevo()
		{
			Abrir();
			ClicEstado("5");
			ClicEstado("6");
			// Each entry reads state/type:queue, where type 1 starts a state and type 2 ends it,
			// as the FALLA1/FALLA2 split in the trigger shows. Clicking 5 and then 6 gives the end
			// of 1, the start of 5, the end of 5 and the start of 6, all with queue 0.
			Assert.Equal("1/2:0 5/1:0 5/2:0 6/1:0", Log());
			Assert.Equal(6, Estado);
			var combo = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>("cmbEstadoActual");
			Assert.Equal(combo.SelectedItem.Appearance.BackColor, Campo<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>("usbBarraEstado").Appearance.BackColor);
			// The status bar takes the color of the selected state, and that color differs from
			// state 1's, so the change is visible.
			Assert.NotEqual(combo.Items.Cast<Infragistics.Win.ValueListItem>().First().Appearance.BackColor, combo.SelectedItem.Appearance.BackColor);
		}

		/// <summary>Si el inicio del nuevo estado no se escribe, el fin del anterior se deshace y el estado sigue</summary>
		[Fact]
		public void CambiarEstadoFallidoConservaElEstado()
		{
			Abrir("FALLA1" + Nuevo());
			// FALLA1 makes the insert that starts state 4 fail; the empty log shows that the end
			// of state 1 was undone as well.
			var vistas = Ventanas.Responder(() => ClicEstado("4"), DialogResult.OK);
			Assert.Contains("No se pudo escribir en el log...Iniciando Nuevo Estado", vistas);
			Assert.Equal("", Log());
			Assert.Equal(1, Estado);
		}

		[Fact]
		public void CerrarTerminaElEstadoYLiberaAlVendedor()
		{
			Abrir();
			ClicEstado("7");
			ventana.Close();
			Assert.True(ventana.IsDisposed);
			Assert.Equal("1/2:0 7/1:0 7/2:0", Log());
			// The boolean concatenates as "false" and the cleared user coalesces to an empty
			// string.
			Assert.Equal("false|", Convert.ToString(Sql("select conectado_sistema_televentas || '|' || coalesce(usuario_conectado_sistema_televentas, '') from public.vendedores where codigovendedor = :p0", sVendedor)));
		}

		/// <summary>Si el fin del estado no se escribe la ventana sigue abierta y el vendedor conectado</summary>
		[Fact]
		public void CerrarFallidoDejaLaVentanaAbierta()
		{
			Abrir("FALLA2" + Nuevo());
			// FALLA2 makes the insert that ends the state fail, so the close is refused after a
			// message box.
			var vistas = Ventanas.Responder(() => ventana.Close(), DialogResult.OK);
			Assert.Contains("No se pudo escribir en el log...", vistas);
			Assert.False(ventana.IsDisposed);
			Assert.True(ventana.Visible);
			Assert.Equal(true, Sql("select conectado_sistema_televentas from public.vendedores where codigovendedor = :p0", sVendedor));
			// Replaces the seller code shown in the window before Dispose closes it again; the
			// trigger only rejects codes that start with FALLA2.
			Campo<Control>("txtCodigoVendedor").Text = Nuevo();
		}

		[Fact]
		public void F8PostergaLaCola()
		{
			int iCola = Cola(3, false, true);
			Abrir();
			Grid.ActiveRow = Fila(iCola);
			DateTime manana = DateTime.Today.AddDays(1);
			var vistas = Ventanas.Responder(() => Grid.PulsarTecla(Keys.F8), f =>
			{
				Campo<DateTimePicker>(f, "dtpFecha").Value = manana;
				// Only the time part of this picker matters: tomorrow at 15:30 gives the stored
				// 15:30:00.
				Campo<DateTimePicker>(f, "dtpHora").Value = manana.AddHours(15).AddMinutes(30);
				Campo<TextBox>(f, "txtApuntes").Text = "llamar en la tarde";
				Campo<Button>(f, "cmdAceptar").PerformClick();
			});
			Assert.Equal(new[] { "Postergar Cola de Trabajo" }, vistas);
			Assert.Equal("True", Convert.ToString(Sql("select cttrabajada from telemercadeo.colatrabajo where colatrabajoid = :p0::int", iCola)));
			// The new queue is found by a higher id for the same client. It must be type 4, dated
			// tomorrow at 15:30, carry the notes, be a follow-up, and keep the seller, client,
			// branch and vehicle (the final true).
			Assert.Equal("4|" + manana.ToString("yyyy-MM-dd") + "|15:30:00|llamar en la tarde|true|true", Convert.ToString(Sql(
				"select n.tipocola || '|' || n.fecha || '|' || n.horasugerida || '|' || n.apuntes || '|' || n.es_llamada_seguimiento || '|' || " +
				"((n.vendedorid, n.clienteid, n.sucursal, n.vehiculoid) = (a.vendedorid, a.clienteid, a.sucursal, a.vehiculoid)) " +
				"from telemercadeo.colatrabajo n, telemercadeo.colatrabajo a where a.colatrabajoid = :p0::int and n.colatrabajoid > a.colatrabajoid and n.clienteid = a.clienteid", iCola)));
			// The grid repaints the original row as worked without a reload.
			Assert.Equal(Color("ColorFilaTrabajadas"), Fila(iCola).Appearance.BackColor);
		}

		/// <summary>F8 en la fila del vehiculo posterga la cola de su fila de cliente</summary>
		[Fact]
		public void F8DesdeElVehiculoPostergaLaColaDelCliente()
		{
			int iCola = Cola();
			Abrir();
			Grid.ExpandirFila(Fila(iCola), true);
			Grid.ActiveRow = Fila(iCola).ChildBands[0].Rows[0];
			var vistas = Ventanas.Responder(() => Grid.PulsarTecla(Keys.F8), f =>
			{
				Campo<DateTimePicker>(f, "dtpFecha").Value = DateTime.Today.AddDays(1);
				Campo<Button>(f, "cmdAceptar").PerformClick();
			});
			Assert.Equal(new[] { "Postergar Cola de Trabajo" }, vistas);
			// The subquery finds the client only if the original queue is now worked; a count of 2
			// means that queue plus exactly one new queue.
			Assert.Equal(2L, Sql("select count(*) from telemercadeo.colatrabajo where clienteid = (select clienteid from telemercadeo.colatrabajo where colatrabajoid = :p0::int and cttrabajada)", iCola));
		}

		/// <summary>Cancelar no guarda nada; una cola trabajada (en la base, aunque la fila no lo muestre) se rechaza</summary>
		[Fact]
		public void F8CanceladoOTrabajadaNoPosterga()
		{
			int iCola = Cola(), iTrabajada = Cola();
			Abrir();
			// The row is marked worked only in the database after loading, so the rejection must
			// come from a database check, not from the grid.
			Sql("update telemercadeo.colatrabajo set cttrabajada = true where colatrabajoid = :p0::int", iTrabajada);
			Grid.ActiveRow = Fila(iCola);
			Ventanas.Responder(() => Grid.PulsarTecla(Keys.F8), DialogResult.Cancel);
			Grid.ActiveRow = Fila(iTrabajada);
			Assert.Equal(new[] { "Esta cola de trabajo ya fue trabajada!" }, Ventanas.Responder(() => Grid.PulsarTecla(Keys.F8), DialogResult.OK));
			// Neither attempt added a queue, and the cancelled one left iCola unworked.
			Assert.Equal(2L, Sql("select count(*) from telemercadeo.colatrabajo where vendedorid = :p0", sVendedor));
			Assert.Equal("False", Convert.ToString(Sql("select cttrabajada from telemercadeo.colatrabajo where colatrabajoid = :p0::int", iCola)));
		}

		/// <summary>Cola tipo 3 de un cliente con un telefono, y script de televentas de "Datos Cliente" para el tipo 3</summary>
		private int ColaConTelefono(out string sCliente)
		{
			int iCola = Cola(3);
			sCliente = Convert.ToString(Sql("select clienteid from telemercadeo.colatrabajo where colatrabajoid = :p0::int", iCola));
			Sql("insert into taller.clientetelefonos (clienteid, telefono, tipo) values (:p0, '2222-3333', 'CASA')", sCliente);
			// The script row for "Datos Cliente" and type 3 is replaced, so the window loads the
			// known URL 'about:blank'.
			Sql("delete from telemercadeo.scripts where tabkey = 'Datos Cliente' and tipo_colatrabajo = 3; " +
				"insert into telemercadeo.scripts (tabkey, tipo_colatrabajo, url_script) values ('Datos Cliente', 3, 'about:blank')");
			return iCola;
		}

		[Fact]
		public void ConcertarCitaRegistraEstadosYAbreElMantenimiento()
		{
			int iCola = ColaConTelefono(out string sCliente);
			Abrir();
			Grid.ActiveRow = Fila(iCola);
			string sScript = null;
			// El asistente vuelve con OK y contacto (telefono en el grupo 1); en el mantenimiento se cambia el saludo y se guarda
			var vistas = Ventanas.Responder(() => Campo<Button>("cmdConcertarCita").PerformClick(), f =>
			{
				if (f is frmAsistenteParaCitas)
					Campo<UltraGrid>(f, "grdTelefonos").Rows[0].Cells["grupo"].Value = 1;
				if (f is Galnelin.WorkShop.frmMantenimientoClientesdeTaller)
				{
					sScript = Campo<TextBox>(f, "txtDireccion").Text;
					f.Controls.Find("saludo", true)[0].Text = "Ing.";
					Campo<Button>(f, "cmdGuardar").PerformClick();
				}
				Ventanas.Cerrar(f, DialogResult.OK);
			});
			Assert.Contains("Mantenimiento de Cliente de Taller", vistas);
			// The maintenance form's txtDireccion field must hold the script URL given to it.
			Assert.Equal("about:blank", sScript);
			// Concerting moves the seller from state 1 to 2 and then 3; the entries for state 2
			// and the start of state 3 carry the queue id.
			Assert.Equal($"1/2:0 2/1:{iCola} 2/2:{iCola} 3/1:{iCola}", Log());
			Assert.Equal(3, Estado);
			Assert.Equal("Ing.", Sql("select saludo from taller.cliente where clienteid = :p0", sCliente));
			// The grid row picks up the greeting saved in the maintenance form.
			Assert.Equal("Ing.", Fila(iCola).Cells["saludo"].Value);
		}

		/// <summary>Desde la fila del vehiculo: la cola es la de la fila padre; sin log, y el mantenimiento se abre con cualquier OK</summary>
		[Fact]
		public void ConcertarCitaDesdeElVehiculo()
		{
			int iCola = ColaConTelefono(out string sCliente);
			Abrir();
			Grid.ExpandirFila(Fila(iCola), true);
			frmAsistenteParaCitas asistente = null;
			var vistas = Ventanas.Responder(() => Grid.DobleClic(Fila(iCola).ChildBands[0].Rows[0]), f =>
			{
				asistente = f as frmAsistenteParaCitas ?? asistente;
				Ventanas.Cerrar(f, DialogResult.OK);
			});
			// The wizard's private iColaTrabajoID shows that the parent row's queue was used.
			Assert.Equal(iCola, Campo<int>(asistente, "iColaTrabajoID"));
			Assert.Contains("Mantenimiento de Cliente de Taller", vistas);
			Assert.Equal("", Log());
		}

		/// <summary>Sin filas o con la cola trabajada no se abre el asistente ni se escribe el log</summary>
		[Fact]
		public void ConcertarCitaRechazaSinFilaOColaTrabajada()
		{
			Abrir();
			// With an empty grid the button shows only the message box, without opening the
			// wizard.
			Assert.Equal(new[] { "Debe escoger una fila" }, Ventanas.Responder(() => Campo<Button>("cmdConcertarCita").PerformClick(), DialogResult.OK));
			int iCola = Cola();
			Campo<Button>("cmdRecargarDatos").PerformClick();
			// The queue is marked worked after the reload, so the grid still shows it as pending
			// until the double-click is rejected.
			Sql("update telemercadeo.colatrabajo set cttrabajada = true where colatrabajoid = :p0::int", iCola);
			Assert.Equal(new[] { "Esta cola de trabajo ya fue trabajada!" }, Ventanas.Responder(() => Grid.DobleClic(Fila(iCola)), DialogResult.OK));
			Assert.Equal("", Log());
			// After the rejection the row is repainted in the worked color.
			Assert.Equal(Color("ColorFilaTrabajadas"), Fila(iCola).Appearance.BackColor);
		}
	}
}
