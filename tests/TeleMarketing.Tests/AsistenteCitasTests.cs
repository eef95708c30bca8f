/*
 * Drives the appointment wizard end to end against a seeded database and checks what the calendar
 * shows and which rows it writes. The constructor seeds a branch, a seller, a client with one
 * vehicle and one phone, a bay count and the tab scripts. Cola and Cita add queue rows and
 * appointments per test. Asistente opens the agent screen as that seller, selects the queue row
 * and presses Concertar cita. It then routes each window that appears: the wizard gets its phone
 * ticked, Siguiente and the scenario; the questionnaire gets an answer; every other window goes
 * through pOtra or is closed. Tests assert on values captured inside the scenario, on the message
 * texts that Responder returns, and on row counts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using TeleMarketing.Formularios;
using Xunit;
using static TeleMarketing.Clases.Enumeraciones;

namespace TeleMarketing.Tests
{
	/// <summary>
	/// Asistente de citas (trabajos 11-16): se abre desde la ventana del agente ("Concertar cita"), se llama al telefono,
	/// el cuestionario contesta "Concertar cita" y Siguiente lleva al calendario.
	/// </summary>
	public class AsistenteCitasTests : PruebaBD
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own values from Nuevo,
		/// and the queries below filter by them.
		/// </summary>
		private string sSucursal = Nuevo(), sVendedor = Nuevo(), sCliente = Nuevo();
		private int iVehiculo;
		/// <summary>
		/// Set to the server's date rather than DateTime.Today, so the dates these tests build line
		/// up with the server-side date check that FechaActualEsLaDelServidor covers.
		/// </summary>
		private DateTime dHoy;

		public AsistenteCitasTests()
		{
			// The agent screen is opened as this seller, so the seller must be tied to the same
			// branch that is passed to CrearPantalla.
			Sql("insert into public.vendedores (codigovendedor, nombre, sucursal, telemercadeo) values (:p0, 'Ana', :p1, true)", sVendedor, sSucursal);
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, 'Taller ' || :p0)", sSucursal);
			// Three bays for the branch; Trabajo11 expects day colours to differ at one, two and
			// three appointments.
			Sql("insert into telemercadeo.taller_bahias (sucursal, cantidad_bahias) values (:p0, 3)", sSucursal);
			iVehiculo = ClienteConVehiculo(sCliente);
			Sql("update taller.cliente set sucursal = :p1 where clienteid = :p0", sCliente, sSucursal);
			// Trabajo12 expects this exact phone text to be copied onto both the appointment and
			// the ecoxtel row.
			Sql("insert into taller.clientetelefonos (clienteid, telefono, tipo) values (:p0, '(504)2222-3333', 'CASA')", sCliente);
			// The cross join yields six tab and queue-type pairs, 2 × 3. Only the missing pairs
			// are inserted, so rows that already exist are not duplicated.
			Sql(@"insert into telemercadeo.scripts (tabkey, tipo_colatrabajo, url_script) select k, t, 'about:blank'
				from unnest(array['Datos Cliente', 'Concertar Cita']) k, generate_series(1, 3) t
				where not exists (select 1 from telemercadeo.scripts s where s.tabkey = k and s.tipo_colatrabajo = t)");
			// Only the date part is kept, so the AddDays offsets below land on whole calendar
			// days.
			dHoy = Galnelin.Core.Tools.Now(psConnection).Date;
		}

		private static T C<T>(object o, string pCampo) => Ventanas.Campo<T>(o, pCampo);

		/// <summary>
		/// Integers are passed as strings and cast in SQL (:p3::int), the same pattern every helper
		/// here uses. The queue is dated current_date and carries the given tipocola.
		/// </summary>
		private int Cola(int pTipo) => Convert.ToInt32(Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid, tipocola) " +
			"values (:p0, :p1, :p2, current_date, :p3::int, :p4::int) returning colatrabajoid", sVendedor, sCliente, sSucursal, iVehiculo.ToString(), pTipo.ToString()));

		/// <summary>
		/// With the defaults, the appointment goes to this branch with colatrabajoid 0 and a null
		/// orden_trabajo, since pOrden?.ToString() is null. Only the yyyy-MM-dd part of pFecha is
		/// sent, so any time of day is dropped.
		/// </summary>
		private int Cita(string pVendedor, DateTime pFecha, string pSucursal = null, int pCola = 0, int? pOrden = null) =>
			Convert.ToInt32(Sql("insert into telemercadeo.citas (clienteid, vehiculoid, vendedorid, fecha, sucursal, colatrabajoid, orden_trabajo) " +
				"values (:p0, :p1::int, :p2, :p3::date, :p4, :p5::int, :p6::int) returning citaid", sCliente, iVehiculo.ToString(), pVendedor,
				pFecha.ToString("yyyy-MM-dd"), pSucursal ?? sSucursal, pCola.ToString(), pOrden?.ToString()));

		/// <summary>
		/// The caller supplies everything after count(*), starting with from.
		/// </summary>
		private long Cuenta(string pSql, params object[] pValores) => Convert.ToInt64(Sql("select count(*) " + pSql, pValores));

		/// <summary>
		/// Abre "televentas" como el programa, escoge la cola y pulsa "Concertar cita"; en el asistente llama al telefono
		/// (cuestionario: grupo 1, Concertar cita), pulsa Siguiente y corre pEscenario. Otras ventanas pasan antes por pOtra
		/// (true: atendida); los MessageBox se contestan con Si y el resto se cancela.
		/// </summary>
		private List<string> Asistente(int pCola, Action<frmAsistenteParaCitas> pEscenario, Func<Form, bool> pOtra = null)
		{
			// Failures inside the callback are stored here and rethrown after every form is
			// closed.
			Exception error = null;
			Form agente = Program.CrearPantalla(new[] { "televentas", sVendedor }, psConnection, sSucursal);
			agente.Show();
			// One message pump lets the newly shown window finish its pending startup handling
			// before its grid is read.
			Application.DoEvents();
			UltraGrid grid = C<UltraGrid>(agente, "grdClientesAsignados");
			// First throws if the queue row created by the test is not listed in the grid.
			grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().First(r => Convert.ToInt32(r.Cells["colatrabajoid"].Value) == pCola);
			try
			{
				return Ventanas.Responder(() => C<Button>(agente, "cmdConcertarCita").PerformClick(), f =>
				{
					if (f is frmAsistenteParaCitas a)
					{
						try
						{
							UltraGrid tel = C<UltraGrid>(a, "grdTelefonos");
							// Row 0 is the only phone seeded by the constructor.
							tel.EditarCelda(tel.Rows[0].Cells["llamar"], true);
							C<Button>(a, "cmdSiguiente").PerformClick();
							pEscenario(a);
						}
						catch (Exception ex) { error = ex; }
						// Runs even after a scenario error, so the wizard's modal call can return
						// instead of leaving the test stuck.
						if (a.Visible) Ventanas.Cerrar(a, DialogResult.Cancel);
					}
					else if (f is frmCuestionarioECO q)
					{
						// Index 0 selects the first group.
						C<ComboBox>(q, "cmbGrupo").SelectedIndex = 0;
						C<ListBox>(q, "lstRespuestas").SelectedItem = DialogBoxes.Concertar_Cita;
						C<Button>(q, "cmdAceptar").PerformClick();
					}
					else if (pOtra == null || !pOtra(f))
						Ventanas.Cerrar(f, Ventanas.EsMensaje(f) ? Si(Ventanas.Texto(f)) : DialogResult.Cancel);
				});
			}
			finally
			{
				// Closes everything, including the agent window, so no form carries over into the
				// next test. A scenario failure is then raised in place of a normal return.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
				if (error != null) throw new Exception("Escenario", error);
			}
		}

		/// <summary>
		/// Text starting with "Le gustaria" is answered No; text starting with "Desea" or "¿" gets
		/// Yes; any other text gets OK. Trabajo13 therefore intercepts the "Le gustaria" question
		/// through pOtra to answer Yes.
		/// </summary>
		private static DialogResult Si(string pTexto) => pTexto.StartsWith("Le gustaria") ? DialogResult.No : pTexto.StartsWith("Desea") || pTexto.StartsWith("¿") ? DialogResult.Yes : DialogResult.OK;

		private static void Agregar(frmAsistenteParaCitas a, DateTime pFecha)
		{
			// The day is picked on the calendar first, so Agregar uses that day as the appointment
			// date.
			C<UltraMonthViewSingle>(a, "cMes").PulsarDia(pFecha);
			C<Button>(a, "cmdAgregar").PerformClick();
		}

		[Fact]
		public void Trabajo11_CalendarioColoreaLosDiasYListaLasCitasDelDia()
		{
			int iCola = Cola(1);
			DateTime d1 = dHoy.AddDays(1), d2 = dHoy.AddDays(2), d3 = dHoy.AddDays(3);
			// Other-seller appointments: one on d1, two on d2, three on d3, matching the three
			// colours asserted below.
			Cita("OTRO", d1);
			Cita("OTRO", d2); Cita("OTRO", d2);
			Cita("OTRO", d3); Cita("OTRO", d3); Cita("OTRO", d3);
			string sOtra = Nuevo();
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, 'Otra')", sOtra);
			// This appointment is in a second branch, so it shows only while cmbSucursal points
			// there. visto["otra"] then lists just d1.
			Cita("OTRO", d1, sOtra);
			Dictionary<string, object> visto = new Dictionary<string, object>();
			Asistente(iCola, a =>
			{
				UltraMonthViewSingle mes = C<UltraMonthViewSingle>(a, "cMes");
				UltraGrid detalle = C<UltraGrid>(a, "grdDetalleCitas");
				visto["tab"] = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(a, "uTab").SelectedTab.Index;
				visto["d1"] = mes.CalendarInfo.GetDay(d1, true).Appointments.Select(x => x.Appearance.BackColor).ToList();
				visto["d2"] = mes.CalendarInfo.GetDay(d2, true).Appointments.Select(x => x.Appearance.BackColor).ToList();
				// Distinct collapses the three equal colours of d3 into a single entry.
				visto["d3"] = mes.CalendarInfo.GetDay(d3, true).Appointments.Select(x => x.Appearance.BackColor).Distinct().ToList();
				// Clicking d2 should fill the detail grid with its two rows and copy d2 into
				// cmbFechaCita.
				mes.PulsarDia(d2);
				visto["lista"] = detalle.Rows.Count;
				visto["fecha"] = C<UltraCalendarCombo>(a, "cmbFechaCita").Value;
				C<UltraCombo>(a, "cmbSucursal").Value = sOtra;
				visto["otra"] = mes.CalendarInfo.Appointments.Select(x => x.StartDateTime).ToList();
				C<UltraCombo>(a, "cmbSucursal").Value = sSucursal;
				// This date lies past the visible range. For example, with 6 visible weeks it is
				// 45 days after FirstVisibleDay, which is three days into the page reached by
				// scrolling VisibleWeeks. It is inserted after the calendar has loaded, so seeing
				// it after the scroll shows the calendar reloads when scrolled.
				DateTime lejos = mes.FirstVisibleDay.Date.AddDays(7 * mes.VisibleWeeks + 3);
				Cita("OTRO", lejos);
				mes.Desplazar(mes.VisibleWeeks);
				visto["lejos"] = mes.CalendarInfo.GetDay(lejos, true).Appointments.Count;
			});
			Color verde = Color.FromArgb(192, 255, 192), amarillo = Color.FromArgb(255, 255, 192);
			// Tab index 1 is the calendar tab that Siguiente moves to.
			Assert.Equal(1, visto["tab"]);
			Assert.Equal(new[] { verde }, visto["d1"]);
			Assert.Equal(new[] { amarillo, amarillo }, visto["d2"]);
			Assert.Equal(new[] { Color.FromArgb(128, 128, 255) }, visto["d3"]);
			Assert.Equal(2, visto["lista"]);
			Assert.Equal(d2, visto["fecha"]);
			Assert.Equal(new[] { d1 }, visto["otra"]);
			Assert.Equal(1, visto["lejos"]);
		}

		/// <summary>Fechas pasadas rechazadas (fecha del servidor); la de hoy se acepta: cita, eco y ecoxtel juntos</summary>
		[Fact]
		public void Trabajo12_AgregarSinPreordenGuardaCitaYEsfuerzo()
		{
			int iCola = Cola(1);
			List<string> vistas = Asistente(iCola, a =>
			{
				// Yesterday is rejected first; the observations are then typed in and today is
				// accepted.
				Agregar(a, dHoy.AddDays(-1));
				C<TextBox>(a, "txtObservaciones").Text = "cambio de aceite";
				Agregar(a, dHoy);
			});
			Assert.Contains("La fecha de la cita debe ser mayor o igual que la fecha actual!", vistas);
			Assert.Contains("Cita posteada satisfactoriamente!!", vistas);
			// The appointment stores the phone that was called and a null orden_trabajo when there
			// is no pre-order.
			Assert.Equal(1L, Cuenta("from telemercadeo.citas where colatrabajoid = :p0::int and vendedorid = :p1 and fecha = current_date and observaciones = 'cambio de aceite' and telefono = '(504)2222-3333' and orden_trabajo is null", iCola.ToString(), sVendedor));
			Assert.Equal(1L, Cuenta("from telemercadeo.eco where colatrabajoid = :p0::int and respuesta", iCola.ToString()));
			Assert.Equal(1L, Cuenta("from telemercadeo.ecoxtel where colatrabajoid = :p0::int and grupo = 1 and respuesta = 1 and telefono = '(504)2222-3333'", iCola.ToString()));
			Assert.Equal(1L, Cuenta("from telemercadeo.colatrabajo where colatrabajoid = :p0::int and cttrabajada", iCola.ToString()));
		}
	

		/// <summary>
		/// La fecha de hoy es la del servidor, no la de la estacion: con el servidor en otra zona horaria (su fecha distinta de
		/// DateTime.Today) la fecha de la estacion se rechaza si ya paso en el servidor, o la del servidor se acepta.
		/// </summary>
		[Fact]
		public void FechaActualEsLaDelServidor()
		{
			// Etc/GMT-14 means UTC+14, because the POSIX sign is inverted. If the server date
			// still matches the local date, UTC-12 is tried instead, so the two dates differ in
			// one direction or the other.
			Sql("set time zone 'Etc/GMT-14'");
			if (Galnelin.Core.Tools.Now(psConnection).Date == DateTime.Today) Sql("set time zone 'Etc/GMT+12'");
			// If the server is ahead, local today is already past for the server and must be
			// rejected. If the server is behind, the server's date is used and must be accepted.
			// Example: local 10th, server 11th gives dCita the 10th, an error message and zero
			// rows.
			DateTime dServidor = Galnelin.Core.Tools.Now(psConnection).Date, dCita = dServidor > DateTime.Today ? DateTime.Today : dServidor;
			int iCola = Cola(1);
			List<string> vistas = Asistente(iCola, a => Agregar(a, dCita));
			Assert.Equal(dServidor > DateTime.Today, vistas.Contains("La fecha de la cita debe ser mayor o igual que la fecha actual!"));
			Assert.Equal(dServidor > DateTime.Today ? 0L : 1L, Cuenta("from telemercadeo.citas where colatrabajoid = :p0::int", iCola.ToString()));
		}

		/// <summary>Con pre-orden: la orden de trabajo y la cita enlazada; luego la promocion que toma el cliente, si toma una, y la hoja de inspeccion</summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Trabajo13_AgregarConPreordenCreaOrdenYPromocionOHoja(bool pTomaPromocion)
		{
			int iCola = Cola(1);
			DateTime d = dHoy.AddDays(2);
			// The id is kept as a string so it can be compared with grid cell text and passed to
			// ::int casts.
			string sPromocion = Sql("insert into taller.promociones (descripcion, fecha_inicio, fecha_fin, sucursal, marca) values ('Frenos', current_date, current_date + 30, :p0, 'Toyota') returning promocionid", sSucursal).ToString();
			Asistente(iCola, a => Agregar(a, d), f =>
			{
				if (Ventanas.Texto(f).StartsWith("Le gustaria")) Ventanas.Cerrar(f, DialogResult.Yes);
				else if (f is Galnelin.WorkShop.frmPromocionesComboTaller && pTomaPromocion)
				{
					DataGridView g = C<DataGridView>(f, "grdPromociones");
					// When pTomaPromocion is false, the promotion window falls through to return
					// false, and Asistente cancels it.
					g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["promocionid"].Value.ToString() == sPromocion).Cells[1];
					C<Button>(f, "cmdAceptar").PerformClick();
				}
				else if (f is Galnelin.WorkShop.frmHojaInspeccion)
				{
					// The 45000 is checked again through the join on hojainspeccion.
					C<TextBox>(f, "txtKilometraje").Text = "45000";
					C<Button>(f, "cmdGuardar").PerformClick();
				}
				else return false;
				return true;
			});
			// The order number is read back from the appointment saved on d.
			string sOrden = Convert.ToString(Sql("select orden_trabajo from telemercadeo.citas where colatrabajoid = :p0::int and fecha = :p1::date", iCola.ToString(), d.ToString("yyyy-MM-dd")));
			Assert.Equal(1L, Cuenta("from taller.ordentrabajo where ordentrabajoid = :p0::int and clienteid = :p1 and vehiculoid = :p2::int and fecha = :p3::date and sucursal = :p4 and vendedorid = :p5 and conito = 'CITA'",
				sOrden, sCliente, iVehiculo.ToString(), d.ToString("yyyy-MM-dd"), sSucursal, sVendedor));
			Assert.Equal(1L, Cuenta("from telemercadeo.eco where colatrabajoid = :p0::int and respuesta", iCola.ToString()));
			Assert.Equal(pTomaPromocion ? 1L : 0L, Cuenta("from taller.ordentrabajo_promociones where ordentrabajoid = :p0::int and promocionid = :p1::int", sOrden, sPromocion));
			Assert.Equal(1L, Cuenta("from taller.hojainspeccion h join telemercadeo.citas c on c.hojainspeccion = h.hojainspeccionid where h.ordentrabajoid = :p0::int and h.kilometraje = 45000", sOrden));
		}

		/// <summary>Las citas propias se cargan, modifican y eliminan (el calendario se recarga); las de otro vendedor son de consulta</summary>
		[Fact]
		public void Trabajo14_DobleClicCargaLaCitaPropiaParaModificarYEliminar()
		{
			int iCola = Cola(1);
			DateTime d3 = dHoy.AddDays(3), d4 = dHoy.AddDays(4);
			// One appointment belongs to this seller and one to another seller, both on d3.
			int iPropia = Cita(sVendedor, d3), iAjena = Cita("OTRO", d3);
			Dictionary<string, object> visto = new Dictionary<string, object>();
			List<string> vistas = Asistente(iCola, a =>
			{
				UltraMonthViewSingle mes = C<UltraMonthViewSingle>(a, "cMes");
				UltraGrid detalle = C<UltraGrid>(a, "grdDetalleCitas");
				Button modificar = C<Button>(a, "cmdModificarCita");
				mes.PulsarDia(d3);
				// Loading the other seller's appointment must leave Modificar disabled; loading
				// our own must enable it.
				detalle.DobleClic(detalle.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["citaid"].Value == iAjena));
				visto["ajena"] = modificar.Enabled;
				detalle.DobleClic(detalle.Rows.Cast<UltraGridRow>().First(r => (int)r.Cells["citaid"].Value == iPropia));
				visto["propia"] = modificar.Enabled;
				C<TextBox>(a, "txtObservaciones").Text = "frenos";
				// Picking d4 before Modificar moves the loaded appointment to d4. Eliminar then
				// removes that same appointment, so d4 drops back to zero.
				mes.PulsarDia(d4);
				modificar.PerformClick();
				visto["modificada"] = Cuenta("from telemercadeo.citas where citaid = :p0::int and fecha = :p1::date and observaciones = 'frenos'", iPropia.ToString(), d4.ToString("yyyy-MM-dd"));
				visto["d4"] = mes.CalendarInfo.GetDay(d4, true).Appointments.Count;
				C<Button>(a, "cmdEliminar").PerformClick();
				visto["d4eliminada"] = mes.CalendarInfo.GetDay(d4, true).Appointments.Count;
			});
			Assert.Equal(new object[] { false, true, 1L, 1, 0 }, new[] { visto["ajena"], visto["propia"], visto["modificada"], visto["d4"], visto["d4eliminada"] });
			Assert.Equal(0L, Cuenta("from telemercadeo.citas where citaid = :p0::int", iPropia.ToString()));
			Assert.Equal(1L, Cuenta("from telemercadeo.citas where citaid = :p0::int and fecha = :p1::date", iAjena.ToString(), d3.ToString("yyyy-MM-dd")));
		}

		private string OrdenAnteriorCerrada()
		{
			// The order is dated 30 days ago.
			string sOrden = Sql("insert into taller.ordentrabajo (clienteid, vehiculoid, fecha, sucursal) values (:p0, :p1::int, current_date - 30, :p2) returning ordentrabajoid", sCliente, iVehiculo.ToString(), sSucursal).ToString();
			// The closed appointment links the order to this client and seller; it is created
			// inside the argument list and its id is then used to close it.
			Sql("update telemercadeo.citas set cerrada = true where citaid = :p0::int", Cita(sVendedor, dHoy.AddDays(-30), null, 0, int.Parse(sOrden)).ToString());
			return sOrden;
		}

		/// <summary>Cola tipo 2: fecha pasada ignorada, sin orden anterior rechazado; con ella la cita nueva va en esa orden y la orden cambia de fecha</summary>
		[Fact]
		public void Trabajo15_ReprogramarEnLaOrdenAnterior()
		{
			// Queue type 2 is the one whose wizard offers reprogramming.
			int iCola = Cola(2);
			string sOrden = OrdenAnteriorCerrada();
			DateTime d5 = dHoy.AddDays(5);
			List<string> vistas = Asistente(iCola, a =>
			{
				UltraMonthViewSingle mes = C<UltraMonthViewSingle>(a, "cMes");
				Button reprogramar = C<Button>(a, "cmdReprogramarCita");
				// Pressing with a past day must produce no message, because Assert.Single allows
				// only the later missing-order warning.
				mes.PulsarDia(dHoy.AddDays(-1));
				reprogramar.PerformClick();
				mes.PulsarDia(d5);
				reprogramar.PerformClick();
				// The combo is given the order id as an int.
				C<UltraCombo>(a, "cmbOrdenTrabajoAnterior").Value = int.Parse(sOrden);
				reprogramar.PerformClick();
			});
			Assert.Single(vistas, v => v.StartsWith("Para reprogramar una cita primero debe seleccionar la orden de trabajo anterior"));
			Assert.Contains("Cita reprogramada satisfactoriamente!!", vistas);
			// The new appointment sits on the old order, with the new date and not closed.
			Assert.Equal(1L, Cuenta("from telemercadeo.citas where colatrabajoid = :p0::int and orden_trabajo = :p1::int and fecha = :p2::date and not cerrada", iCola.ToString(), sOrden, d5.ToString("yyyy-MM-dd")));
			Assert.Equal(1L, Cuenta("from taller.ordentrabajo where ordentrabajoid = :p0::int and fecha = :p1::date", sOrden, d5.ToString("yyyy-MM-dd")));
			Assert.Equal(1L, Cuenta("from telemercadeo.eco where colatrabajoid = :p0::int and respuesta", iCola.ToString()));
		}

		[Fact]
		public void Trabajo16_CancelarLaCitaDeLaCola()
		{
			int iCola = Cola(2);
			// This appointment is linked to the queue, and Cancelar cita closes it.
			int iCita = Cita(sVendedor, dHoy.AddDays(2), null, iCola);
			List<string> vistas = Asistente(iCola, a => C<Button>(a, "cmdCancelarCita").PerformClick());
			Assert.Contains("Cita cancelada satisfactoriamente!!", vistas);
			Assert.Equal(1L, Cuenta("from telemercadeo.citas where citaid = :p0::int and cerrada and accion = 'Cancelar Cita'", iCita.ToString()));
			Assert.Equal(1L, Cuenta("from telemercadeo.colatrabajo where colatrabajoid = :p0::int and cttrabajada", iCola.ToString()));
			// A cancellation records a negative eco response while still marking the queue as
			// worked.
			Assert.Equal(1L, Cuenta("from telemercadeo.eco where colatrabajoid = :p0::int and not respuesta", iCola.ToString()));
			Assert.Equal(1L, Cuenta("from telemercadeo.ecoxtel where colatrabajoid = :p0::int", iCola.ToString()));
		}
}
}
