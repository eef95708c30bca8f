/*
 * Drives frmColaTrabajoManager as Program.CrearPantalla opens it for "colatrabajo", using a branch
 * created for each test. Helpers seed salesmen, clients whose vehicles are due a given number of
 * days from dLunes, and existing queue rows. Abrir opens the screen and sets the filter, branch
 * and date. Clic presses a button while Ventanas.Responder answers every window and collects its
 * message. Tests then read the screen's grids and dataset, and query telemercadeo.colatrabajo
 * through Asignadas to check what was loaded, assigned, released or saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using TeleMarketing.Datasets;
using TeleMarketing.Formularios;
using Xunit;

namespace TeleMarketing.Tests
{
	/// <summary>El administrador de colas como lo abre `colatrabajo`, en una sucursal propia de cada prueba</summary>
	public class ColaTrabajoManagerTests : PruebaBD, IDisposable
	{
		/// <summary>
		/// Set again for each test instance, so queue rows of one test never share a branch with
		/// another test.
		/// </summary>
		readonly string sSucursal = Nuevo();
		/// <summary>Fecha de la cola (un lunes a 2 o 3 semanas); la cola normal se guarda para 7 dias antes</summary>
		readonly DateTime dLunes, dDestino;
		frmColaTrabajoManager frm;

		public ColaTrabajoManagerTests()
		{
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, :p0)", sSucursal);
			// Starting 14 days ahead keeps every date the tests derive, even dLunes minus 7, in
			// the future.
			DateTime d = DateTime.Today.AddDays(14);
			// Moves forward (8 - DayOfWeek) % 7 days to a Monday. A Wednesday (3) moves 5 days, a
			// Sunday (0) moves 1, and a Monday moves 0, so dLunes falls 14 to 20 days ahead.
			dLunes = d.AddDays((8 - (int)d.DayOfWeek) % 7);
			// The first tab proposes this date for dLunes, as FechaDestinoFiltrosYCambioDePestana
			// checks. Rows placed on it are loaded as already assigned.
			dDestino = dLunes.AddDays(-7);
		}

		/// <summary>
		/// frm is still null if Abrir never ran.
		/// </summary>
		public new void Dispose() { frm?.Dispose(); base.Dispose(); }

		/// <summary>
		/// Fetches a control or component of the form by its field name.
		/// </summary>
		T C<T>(string sNombre) => Ventanas.Campo<T>(frm, sNombre);
		static string F(DateTime d) => d.ToString("yyyy-MM-dd");

		string Agente(string sColor)
		{
			string s = Nuevo();
			// Each salesman is active for telemarketing and gets a color name, which the grids
			// later use as the row back color.
			Sql("insert into public.vendedores (codigovendedor, nombre, telemercadeo, color) values (:p0, :p0, true, :p1)", s, sColor);
			return s;
		}

		/// <summary>Cliente de la sucursal con un vehiculo por cada dia (desde dLunes) de proximo servicio</summary>
		string Cliente(params int[] pDias)
		{
			string s = Nuevo();
			Sql("insert into taller.cliente (clienteid, nombre1, sucursal) values (:p0, :p0, :p1)", s, sSucursal);
			// Each day offset adds one vehicle, with the client id as its plate, due on dLunes
			// plus that offset.
			foreach (int i in pDias)
				Sql("insert into taller.vehiculos (clienteid, placa, fechaproximoservicio) values (:p0, :p0, :p1::date)", s, F(dLunes.AddDays(i)));
			return s;
		}

		void EnCola(string pVendedor, string pCliente, DateTime pFecha, int pTipo, bool pTrabajada = false)
		{
			// Inserts one queue row for each vehicle of the client, so a client with two vehicles
			// gets two rows. Numbers and booleans are passed as text and cast in SQL.
			Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid, tipocola, cttrabajada) " +
				"select :p0, :p1, :p2, :p3::date, vehiculoid, :p4::int, :p5::boolean from taller.vehiculos where clienteid = :p1",
				pVendedor, pCliente, sSucursal, F(pFecha), pTipo.ToString(), pTrabajada.ToString());
		}

		/// <summary>Abre la pantalla, filtra por la sucursal y pone la fecha dLunes</summary>
		List<string> Abrir()
		{
			frm = (frmColaTrabajoManager)Program.CrearPantalla(new[] { "colatrabajo" }, psConnection, sSucursal);
			// Every window shown while opening is answered with OK. The returned list holds their
			// messages.
			return Ventanas.Responder(() =>
			{
				frm.Show();
				C<UltraOptionSet>("opcionesFiltro").Value = 1;
				C<UltraComboEditor>("cmbSucursal").Value = sSucursal;
				C<UltraCalendarCombo>("cmbFechaColaTrabajo").Value = dLunes;
			}, DialogResult.OK);
		}

		List<string> Clic(string sBoton, DialogResult r = DialogResult.OK) => Ventanas.Responder(() => C<UltraButton>(sBoton).PerformClick(), r);
		List<string> Destino(DateTime d) => Ventanas.Responder(() => C<UltraCalendarCombo>("cmbFechaTransferirColaTrabajoActual").Value = d, DialogResult.OK);
		UltraGrid Grid(string sNombre) => C<UltraGrid>(sNombre);
		/// <summary>
		/// Matches on clienteid, or on codigovendedor in grids without that column. First throws if
		/// no row matches.
		/// </summary>
		static UltraGridRow Fila(UltraGrid g, string pId) => g.Rows.First(f => f.Cells[g.DisplayLayout.Bands[0].Columns.Exists("clienteid") ? "clienteid" : "codigovendedor"].Value.ToString() == pId);
		static void Marcar(UltraGrid g, string pId) => g.EditarCelda(Fila(g, pId).Cells["seleccionar"], true);
		/// <summary>
		/// Gives the sorted client/salesman pairs of the branch that meet pCondicion, separated by
		/// spaces. When no row matches, string_agg yields null, which Convert.ToString turns into
		/// "".
		/// </summary>
		string Asignadas(string pCondicion) => Convert.ToString(Sql("select string_agg(clienteid || '/' || vendedorid, ' ' order by clienteid, vendedorid) from telemercadeo.colatrabajo " +
			"where sucursal = :p0 and " + pCondicion, sSucursal));

		[Fact]
		public void CargarDatosGeneraLaColaConVehiculosAgentesYAsignados()
		{
			string sA = Agente("LightBlue");
			// c1 is due on day 2, c2 on days 0 and 6, and c3 on day 3. The client due on day 7
			// lies outside the week and must not appear.
			string c1 = Cliente(2), c2 = Cliente(0, 6), c3 = Cliente(3);
			Cliente(7);
			// A second vehicle for c1, due the Sunday before dLunes. It must stay out, since c1 is
			// expected to have a single child row.
			Sql("insert into taller.vehiculos (clienteid, fechaproximoservicio) values (:p0, :p1::date)", c1, F(dLunes.AddDays(-1)));
			// A client who refused telemarketing, and below one with no branch, must both be left
			// out of the list.
			Sql("update taller.cliente set acepto_servicio_televentas = false where clienteid = :p0", Cliente(4));
			Sql("update taller.cliente set sucursal = null where clienteid = :p0", Cliente(5));
			// c3 is already assigned to sA, so it loads locked and painted in sA's color.
			EnCola(sA, c3, dDestino, 1);
			// asignado a un agente que ya no esta activo: no esta en la lista de agentes
			string sInactivo = Agente("Khaki"), c4 = Cliente(1);
			Sql("update public.vendedores set activo = false where codigovendedor = :p0", sInactivo);
			EnCola(sInactivo, c4, dDestino, 1);
			Assert.Empty(Abrir());
			Assert.Empty(Clic("cmdCargarDatos"));

			UltraGrid general = Grid("grdListaGeneralColaTrabajo");
			Assert.Equal(new[] { c1, c2, c3, c4 }.OrderBy(s => s), general.Rows.Select(f => f.Cells["clienteid"].Value.ToString()).OrderBy(s => s));
			// The child rows are the vehicles due in the week: two for c2 and one for each of the
			// others.
			Assert.Equal(new[] { 1, 2, 1, 1 }, new[] { c1, c2, c3, c4 }.Select(c => Fila(general, c).ChildBands[0].Rows.Count));
			Assert.Equal(Activation.NoEdit, Fila(general, c4).Activation);
			Assert.Equal(Color.LightBlue.ToArgb(), Fila(Grid("grdTelevendedores"), sA).Appearance.BackColor.ToArgb());
			Assert.Equal(Activation.NoEdit, Fila(general, c3).Activation);
			Assert.Equal(Color.LightBlue.ToArgb(), Fila(general, c3).Appearance.BackColor.ToArgb());
			Assert.Equal(Activation.AllowEdit, Fila(general, c1).Activation);
			// The detail grid holds only the rows already assigned before loading, one for c3 and
			// one for c4.
			Assert.Equal(2, Grid("grdDetalleClientesTelevendedores").Rows.Count);
			UltraGridRow asignada = Fila(Grid("grdDetalleClientesTelevendedores"), c3);
			Assert.Equal(new object[] { c3, sA }, new[] { asignada.Cells["clienteid"].Value, asignada.Cells["codigovendedor"].Value });
			Assert.Single(asignada.ChildBands[0].Rows);

			// una asignacion que no se puede leer se avisa
			Sql("alter function telemercadeo.sp_mostrar_colatrabajo_asignada_televendedores rename to sp_mostrar_asignada_renombrada");
			try { Assert.Contains("Ocurrio un error al cargar", Clic("cmdRecargarListaAsignada").Single()); }
			finally { Sql("alter function telemercadeo.sp_mostrar_asignada_renombrada rename to sp_mostrar_colatrabajo_asignada_televendedores"); }
		}

		/// <summary>Cuota = clientes / agentes redondeado hacia arriba: 7 clientes y 3 agentes dan 3, 3 y 1; los bloqueados no se marcan</summary>
		[Fact]
		public void AsignarRepartePorCuota()
		{
			string[] agentes = { Agente("LightBlue"), Agente("LightGreen"), Agente("Khaki") };
			// Seven clients, each due on one of days 0 to 6, so all fall inside the week.
			string[] clientes = Enumerable.Range(0, 7).Select(i => Cliente(i % 7)).ToArray();
			// cBloqueado is already assigned and locked, so selecting all must not tick it and the
			// quota counts only the seven.
			string cBloqueado = Cliente(1);
			EnCola(agentes[0], cBloqueado, dDestino, 1);
			Abrir();
			Clic("cmdCargarDatos");
			Clic("cmdRecargarListaAsignada");
			UltraGrid general = Grid("grdListaGeneralColaTrabajo"), agentesGrid = Grid("grdTelevendedores");
			// With no client ticked, and then with no salesman ticked, assigning is refused with a
			// message.
			Assert.Contains("seleccione el cliente", Clic("cmdAsignarClienteSeleccionadosATelevendedores").Single());
			C<UltraCheckEditor>("chkSelectAllClientesColaTrabajo").Checked = true;
			Assert.Equal(clientes.OrderBy(s => s), general.Rows.Where(f => (bool)f.Cells["seleccionar"].Value).Select(f => f.Cells["clienteid"].Value.ToString()).OrderBy(s => s));
			Assert.Contains("seleccione el ó los Televendedores", Clic("cmdAsignarClienteSeleccionadosATelevendedores").Single());

			foreach (string a in agentes) Marcar(agentesGrid, a);
			Assert.Empty(Clic("cmdAsignarClienteSeleccionadosATelevendedores"));
			dsMarketing_ ds = C<dsMarketing_>("dsMarketing_1");
			// Rows without colatrabajoid are the ones this assignment created rather than ones
			// loaded from the database.
			var nuevas = ds.clientes1.Rows.Cast<dsMarketing_.clientes1Row>().Where(f => f.IsNull("colatrabajoid")).ToList();
			Assert.Equal(clientes.OrderBy(s => s), nuevas.Select(f => f.clienteid).OrderBy(s => s));
			// The quota is 7 / 3 rounded up, which is 3. Taken in ordinal code order, the salesmen
			// get 3, 3 and the remaining 1.
			Assert.Equal(new[] { 3, 3, 1 }, agentes.OrderBy(a => a, StringComparer.Ordinal).Select(a => nuevas.Count(f => f.codigovendedor == a)));
			// Eight vehicle rows: one for each of the seven new clients, plus cBloqueado's
			// existing one.
			Assert.Equal(8, ds.vehiculos1.Rows.Count);
			// After assigning, every client row is locked and painted in its salesman's color, and
			// all ticks are cleared.
			Assert.All(general.Rows, f => Assert.Equal(Activation.NoEdit, f.Activation));
			Assert.Equal(Color.FromName(Fila(agentesGrid, nuevas[0].codigovendedor).Cells["color"].Value.ToString()).ToArgb(),
				Fila(general, nuevas[0].clienteid).Appearance.BackColor.ToArgb());
			Assert.False(C<UltraCheckEditor>("chkSelectAllClientesColaTrabajo").Checked);
			Assert.All(agentesGrid.Rows, f => Assert.False((bool)f.Cells["seleccionar"].Value));
			C<UltraCheckEditor>("chkSelectAllColaTrabajoTelevendedores").Checked = true;
			// Selecting all in the detail grid ticks all eight assigned vehicle rows.
			Assert.Equal(8, Grid("grdDetalleClientesTelevendedores").Rows.Count(f => (bool)f.Cells["seleccionar"].Value));
		}

		/// <summary>Los trabajados no se desasocian; No deja todo; Si pone ct_asignada = false y libera al cliente</summary>
		[Fact]
		public void DesasociarQuitaLosMarcados()
		{
			string sA = Agente("LightBlue"), sB = Agente("LightGreen");
			string c1 = Cliente(1, 2), c2 = Cliente(3);
			EnCola(sA, c1, dDestino, 1);
			// c2's row is marked as worked, so it must never be released.
			EnCola(sB, c2, dDestino, 1, true);
			Abrir();
			Clic("cmdCargarDatos");
			UltraGrid detalle = Grid("grdDetalleClientesTelevendedores");
			C<UltraCheckEditor>("chkSelectAllColaTrabajoTelevendedores").Checked = true;
			// Selecting all skips worked rows and ticks only c1's two vehicle rows.
			Assert.Equal(new[] { c1, c1 }, detalle.Rows.Where(f => (bool)f.Cells["seleccionar"].Value).Select(f => f.Cells["clienteid"].Value));
			Marcar(detalle, c2);
			// Ticking c2 by hand makes the release refuse with a message.
			Assert.Contains("ya fue trabajado", Clic("cmdDesasociar").Single());
			detalle.EditarCelda(Fila(detalle, c2).Cells["seleccionar"], false);
			// Answering No leaves all three rows in the grid and assigned in the database.
			Assert.Contains("desasociar", Clic("cmdDesasociar", DialogResult.No).Single());
			Assert.Equal(3, detalle.Rows.Count);
			Assert.Equal($"{c1}/{sA} {c1}/{sA}", Asignadas("ct_asignada and clienteid = '" + c1 + "'"));

			// Yes sets ct_asignada to false for c1's rows only. c1 then becomes editable again in
			// the general list, with a white background.
			Clic("cmdDesasociar", DialogResult.Yes);
			Assert.Equal("", Asignadas("ct_asignada and clienteid = '" + c1 + "'"));
			Assert.Equal($"{c2}/{sB}", Asignadas("ct_asignada"));
			Assert.Equal(c2, detalle.Rows.Single().Cells["clienteid"].Value);
			UltraGridRow libre = Fila(Grid("grdListaGeneralColaTrabajo"), c1);
			Assert.Equal(Activation.AllowEdit, libre.Activation);
			Assert.Equal(Color.White.ToArgb(), libre.Appearance.BackColor.ToArgb());
		}

		/// <summary>Nada que guardar, fecha pasada y domingo se rechazan; luego cada vehiculo asignado se guarda para la fecha destino, una vez</summary>
		[Fact]
		public void GuardarGuardaCadaVehiculoAsignado()
		{
			string sA = Agente("LightBlue"), sB = Agente("LightGreen");
			string c1 = Cliente(1, 2), c2 = Cliente(3);
			Abrir();
			Clic("cmdCargarDatos");
			// Saving before any assignment has been made is refused.
			Assert.Contains("no hecho ninguna modificación", Clic("cmdGuardarCambios").Single());
			C<UltraCheckEditor>("chkSelectAllClientesColaTrabajo").Checked = true;
			Marcar(Grid("grdTelevendedores"), sA);
			Marcar(Grid("grdTelevendedores"), sB);
			Clic("cmdAsignarClienteSeleccionadosATelevendedores");

			// Since dLunes is at least 14 days ahead, 35 days earlier is always in the past.
			Destino(dLunes.AddDays(-35));
			Assert.Contains("ya pasaron", Clic("cmdGuardarCambios").Single());
			// The day before a Monday is a Sunday. The warning appears both when the date is
			// picked and when saving.
			Assert.Contains("DOMINGO", Destino(dLunes.AddDays(-1)).Single());
			Assert.Contains("DOMINGO", Clic("cmdGuardarCambios").Single());
			Destino(dLunes.AddDays(1));
			// Answering No must write nothing at all.
			Assert.Contains("¿Desea guardar", Clic("cmdGuardarCambios", DialogResult.No).Single());
			Assert.Equal("", Asignadas("true"));
			// Answering Yes shows more than one message, and the last one confirms the save.
			Assert.Contains("Registrada", Clic("cmdGuardarCambios", DialogResult.Yes).Last());

			string sDe1 = sA, sDe2 = sB;
			// Either salesman may have received c1 (quota 2 / 2 = 1 client each). The owner of c2
			// is found from the rows, and the expected pairs are built to match.
			if (Asignadas("vendedorid = '" + sA + "'").StartsWith(c2)) { sDe1 = sB; sDe2 = sA; }
			// Each vehicle is saved once, on the destination date, as type 1, not a follow-up,
			// assigned and not worked.
			Assert.Equal(string.Join(" ", new[] { $"{c1}/{sDe1}", $"{c1}/{sDe1}", $"{c2}/{sDe2}" }.OrderBy(s => s, StringComparer.Ordinal)),
				Asignadas($"fecha = '{F(dLunes.AddDays(1))}' and tipocola = 1 and not es_llamada_seguimiento and ct_asignada and not cttrabajada"));

			// Guardar otra vez lo cargado de la base no agrega filas
			string sGuardadas = Asignadas("true");
			// Loading again and saving the rows read from the database must leave the table
			// unchanged.
			Clic("cmdCargarDatos");
			Assert.Contains("Registrada", Clic("cmdGuardarCambios", DialogResult.Yes).Last());
			Assert.Equal(sGuardadas, Asignadas("true"));
		}

		/// <summary>Cada tipo de cola sale de su fuente en la fecha: pendientes sin trabajar, citas abiertas, postergadas, ordenes liberadas (con limite diario)</summary>
		[Fact]
		public void CadaPestanaGeneraSuTipoDeCola()
		{
			string sA = Agente("LightBlue");
			// All vehicles are due 30 days out, so none is due in the week of dLunes. Each client
			// reaches its tab only through the source set up below.
			string cPendiente = Cliente(30), cTrabajada = Cliente(30), cCita = Cliente(30), cPostergada = Cliente(30), cSeguimiento1 = Cliente(30), cSeguimiento2 = Cliente(30);
			// Queue type 1 is pending and type 4 is postponed. The worked row must not appear on
			// any tab.
			EnCola(sA, cPendiente, dLunes, 1);
			EnCola(sA, cTrabajada, dLunes, 1, true);
			EnCola(sA, cPostergada, dLunes, 4);
			// An open appointment on dLunes is the only source for the third tab.
			Sql("insert into telemercadeo.citas (clienteid, vehiculoid, fecha, sucursal) select clienteid, vehiculoid, :p1::date, :p2 from taller.vehiculos where clienteid = :p0", cCita, F(dLunes), sSucursal);
			// Two orders released on dLunes feed the fifth tab. The daily limit of 1 set below
			// lets just one of them through, flagged as a follow-up call.
			foreach (string c in new[] { cSeguimiento1, cSeguimiento2 })
				Sql("insert into taller.ordentrabajo (clienteid, vehiculoid, sucursal, fecha_liberada) select clienteid, vehiculoid, :p1, :p2::timestamp from taller.vehiculos where clienteid = :p0", c, sSucursal, F(dLunes) + " 10:00");
			Abrir();
			UltraTabControl tab = C<UltraTabControl>("utTab");
			C<UltraNumericEditor>("txtLimiteClientesDiarioLlamadasSeguimiento").Value = 1;
			// Selects tab i and sets the date again, because changing tab clears the screen. It
			// then loads and returns the client ids, sorted.
			List<string> Generada(int i)
			{
				tab.SelectedTab = tab.Tabs[i];
				C<UltraCalendarCombo>("cmbFechaColaTrabajo").Value = dLunes;
				Clic("cmdCargarDatos");
				return Grid("grdListaGeneralColaTrabajo").Rows.Select(f => f.Cells["clienteid"].Value.ToString()).OrderBy(s => s).ToList();
			}
			Assert.Equal(new[] { cPendiente, cPostergada }.OrderBy(s => s), Generada(1));
			Assert.Equal(new[] { cCita }, Generada(2));
			Assert.Equal(new[] { cPostergada }, Generada(3));
			List<string> seguimiento = Generada(4);
			Assert.Single(seguimiento);
			Assert.Contains(seguimiento[0], new[] { cSeguimiento1, cSeguimiento2 });
			Assert.True((bool)Grid("grdListaGeneralColaTrabajo").Rows[0].Cells["es_llamada_seguimiento"].Value);
		}

		/// <summary>Fecha destino segun RefrescarFechas; las opciones de filtro habilitan los combos; cambiar de pestaña limpia</summary>
		[Fact]
		public void FechaDestinoFiltrosYCambioDePestana()
		{
			Cliente(1);
			Abrir();
			UltraTabControl tab = C<UltraTabControl>("utTab");
			UltraCalendarCombo fecha = C<UltraCalendarCombo>("cmbFechaColaTrabajo");
			DateTime Destino() => ((DateTime)C<UltraCalendarCombo>("cmbFechaTransferirColaTrabajoActual").Value).Date;
			DateTime dDomingo = dLunes.AddDays(6);
			// Expected destinations follow the selected date and tab. First tab: a Monday maps 7
			// days earlier and a Sunday 6 days earlier. Second tab: dLunes + 2 maps to dLunes.
			// Fourth tab: 7 days earlier. Fifth tab: 7 days later, or 6 days later for a Sunday.
			Assert.Equal(dLunes.AddDays(-7), Destino());
			fecha.Value = dDomingo;
			Assert.Equal(dLunes, Destino());
			tab.SelectedTab = tab.Tabs[1];
			fecha.Value = dLunes.AddDays(2);
			Assert.Equal(dLunes, Destino());
			tab.SelectedTab = tab.Tabs[3];
			Assert.Equal(dLunes.AddDays(-5), Destino());
			tab.SelectedTab = tab.Tabs[4];
			Assert.Equal(dLunes.AddDays(9), Destino());
			fecha.Value = dDomingo;
			Assert.Equal(dDomingo.AddDays(6), Destino());

			UltraOptionSet opciones = C<UltraOptionSet>("opcionesFiltro");
			var habilitados = new List<bool[]>();
			// Option 0 enables both combos, option 2 only the client type, and option 1 only the
			// branch.
			foreach (int i in new[] { 0, 2, 1 })
			{
				opciones.Value = i;
				habilitados.Add(new[] { C<UltraComboEditor>("cmbSucursal").Enabled, C<UltraComboEditor>("cmbTipoCliente").Enabled });
			}
			Assert.Equal(new[] { new[] { true, true }, new[] { false, true }, new[] { true, false } }, habilitados);

			tab.SelectedTab = tab.Tabs[0];
			fecha.Value = dLunes;
			Clic("cmdCargarDatos");
			Assert.Equal(1, Grid("grdListaGeneralColaTrabajo").Rows.Count);
			// Loading disables the date picker. Switching tab clears the general grid and enables
			// the date again.
			Assert.False(fecha.Enabled);
			tab.SelectedTab = tab.Tabs[3];
			Assert.Equal(0, Grid("grdListaGeneralColaTrabajo").Rows.Count);
			Assert.True(fecha.Enabled);
		}
	}
}
