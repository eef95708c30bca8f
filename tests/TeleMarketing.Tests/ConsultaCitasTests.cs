/*
 * Drives the appointment consultation that Program.CrearPantalla opens for "citas" or "citas
 * login", with a cConsultaCita hosted in the form. The constructor seeds a branch, two salesmen
 * (only one with an employee login) and a client with a vehicle. Cita and Orden write rows
 * directly to the database. Tests act on the grid and buttons, answer pop-ups through
 * Ventanas.Responder, and check both the messages shown and the rows written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TeleMarketing.ControlesDefinidos;
using TeleMarketing.Formularios;
using Xunit;

namespace TeleMarketing.Tests
{
	/// <summary>The appointment consultation as `citas` / `citas login` start it.</summary>
	public class ConsultaCitasTests : PruebaBD, IDisposable
	{
		/// <summary>
		/// Set again for each test instance, so every test has its own branch, salesmen and client.
		/// </summary>
		private string sSucursal = Nuevo(), sVendedor = Nuevo(), sOtro = Nuevo(), sCliente = Nuevo();
		private int iVehiculo;
		private Form frmHost;
		private cConsultaCita consulta;

		public ConsultaCitasTests()
		{
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, 'Taller ' || :p0)", sSucursal);
			foreach (string v in new[] { sVendedor, sOtro })
				Sql("insert into public.vendedores (codigovendedor, nombre, sucursal) values (:p0, 'vendedor ' || :p0, :p1)", v, sSucursal);
			// Only sVendedor gets an employee row, with public code "P" plus its code and an md5
			// of "secreta". That is why the login combo offers a single entry.
			Sql("insert into planilla.empleados (codigoempleado, codigopublico, codigovendedor, clave) values ('E' || :p0, 'P' || :p0, :p0, md5('secreta'))", sVendedor);
			iVehiculo = ClienteConVehiculo(sCliente);
		}

		private int Cita(string pAsignado, int pDias = 0, string pOrden = null)
		{
			// Returns the new citaid. Values travel as strings and are cast in SQL. pDias is added
			// to current_date, so 0 is today and 1 is tomorrow. A null pAsignado is sent as an
			// empty string. Every appointment carries colatrabajoid 77 and vendedorid T01, which
			// the veco check later expects.
			return Convert.ToInt32(Sql(@"insert into telemercadeo.citas (clienteid, vehiculoid, vendedorid, fecha, sucursal, colatrabajoid, codigovendedor_asignado, orden_trabajo)
				values (:p0, cast(:p1 as int), 'T01', current_date + cast(:p2 as int), :p3, 77, :p4, cast(:p5 as int)) returning citaid",
				sCliente, iVehiculo.ToString(), pDias.ToString(), sSucursal, pAsignado ?? "", pOrden));
		}

		private int Orden(string pConito)
		{
			// Returns the new order id. The tests use conito "CITA" for an order that has no cone
			// yet, the same value a generated order is expected to get.
			return Convert.ToInt32(Sql("insert into taller.ordentrabajo (clienteid, vehiculoid, conito, sucursal) values (:p0, cast(:p1 as int), :p2, :p3) returning ordentrabajoid",
				sCliente, iVehiculo.ToString(), pConito, sSucursal));
		}

		private static T Campo<T>(object o, string nombre) =>
			Ventanas.Campo<T>(o, nombre);

		private UltraGrid Grid => Campo<UltraGrid>(consulta, "grdCitas");

		/// <summary>
		/// Returns null when the appointment is not in the grid.
		/// </summary>
		private UltraGridRow Fila(int pCita) => Grid.Rows.FirstOrDefault(f => Convert.ToInt32(f.Cells["citaid"].Value) == pCita);

		private List<int> Citas() => Grid.Rows.Select(f => Convert.ToInt32(f.Cells["citaid"].Value)).ToList();

		/// <summary>Opens the screen the way Main does and shows it</summary>
		private void Abrir(params string[] pArgs)
		{
			// DoEvents processes the window messages raised by Show, so the screen has loaded
			// before its single cConsultaCita is picked out.
			frmHost = Program.CrearPantalla(pArgs, psConnection, sSucursal);
			frmHost.Show();
			Application.DoEvents();
			consulta = frmHost.Controls.OfType<cConsultaCita>().Single();
		}

		/// <summary>Clicks a button of the screen on the active row, answering its windows</summary>
		private List<string> Pulsar(string pBoton, int pCita, Action<Form> pResponder)
		{
			// The buttons act on the grid's active row, so it must be set before the click.
			Grid.ActiveRow = Fila(pCita);
			return Ventanas.Responder(() => Campo<Button>(consulta, pBoton).PerformClick(), pResponder);
		}

		private static void Si(Form f) => Ventanas.Cerrar(f, DialogResult.Yes);

		/// <summary>
		/// frmHost is still null if Abrir never ran.
		/// </summary>
		public new void Dispose() { frmHost?.Close(); base.Dispose(); }

		[Fact]
		public void LoginRefusaYAceptaSoloLaClaveCorrecta()
		{
			int iMia = Cita(sVendedor);
			Cita(sOtro);
			// Any window other than the login is closed with OK. In the login, Aceptar is pressed
			// four times: with no salesman, with no password, with a wrong password, and with
			// "secreta".
			List<string> vistas = Ventanas.Responder(() => Abrir("citas", "login"), f =>
			{
				if (!(f is frmLoginConsultaCitas)) { Ventanas.Cerrar(f, DialogResult.OK); return; }
				UltraCombo cmb = Campo<UltraCombo>(f, "cmbVendedor");
				Assert.Equal(new[] { "P" + sVendedor }, cmb.Rows.Select(r => r.Cells["codigopublico"].Value.ToString()));
				Button aceptar = Campo<Button>(f, "cmdAceptar");
				aceptar.PerformClick();
				cmb.Value = "P" + sVendedor;
				aceptar.PerformClick();
				Campo<Control>(f, "txtPassword").Text = "otra";
				aceptar.PerformClick();
				Campo<Control>(f, "txtPassword").Text = "secreta";
				aceptar.PerformClick();
			});
			// The first captured text is skipped. The rest are the three refusals, in the order of
			// the clicks.
			Assert.Equal(new[] { "Seleccione el vendedor", "Ingrese la clave", "Clave invalida" }, vistas.Skip(1));
			Assert.True(consulta.MiEmpleado.Recuperado);
			Assert.Equal(sVendedor, consulta.CodigoVendedor);
			// After login only the logged-in salesman's appointment is listed, and the
			// assigned-salesman column is hidden.
			Assert.Equal(new[] { iMia }, Citas());
			Assert.True(Grid.DisplayLayout.Bands[0].Columns["codigovendedor_asignado"].Hidden);
		}

		[Fact]
		public void ListaLasCitasAbiertasDeLaSucursalEnElRango()
		{
			// Two open appointments today, one tomorrow, and one today that gets closed. The
			// default range shows only today's open ones. Moving cmbHasta to tomorrow and
			// reloading adds iManana, while the closed one stays out.
			int iHoy = Cita(sVendedor), iSinVendedor = Cita(null), iManana = Cita(sOtro, 1), iCerrada = Cita(sOtro);
			Sql("update telemercadeo.citas set cerrada = true where citaid = cast(:p0 as int)", iCerrada.ToString());
			Abrir("citas");
			Assert.Equal(new[] { iHoy, iSinVendedor }, Citas());
			Assert.Equal(sVendedor, Fila(iHoy).Cells["codigovendedor_asignado"].Value);
			Assert.False(Grid.DisplayLayout.Bands[0].Columns["codigovendedor_asignado"].Hidden);
			Campo<Infragistics.Win.UltraWinSchedule.UltraCalendarCombo>(consulta, "cmbHasta").Value = DateTime.Today.AddDays(1);
			Campo<Button>(consulta, "cmdCargarDatos").PerformClick();
			Assert.Equal(new[] { iHoy, iSinVendedor, iManana }, Citas());
		}

		[Fact]
		public void AsignarVendedorLoGuardaYUnFalloLimpiaLaCelda()
		{
			int iCita = Cita(null), iBorrada = Cita(null);
			Abrir("citas");
			// EditarCelda returns true when the edit is committed. The database must hold the new
			// salesman right away.
			Assert.True(Grid.EditarCelda(Fila(iCita).Cells["codigovendedor_asignado"], sOtro));
			Assert.Equal(sOtro, Sql("select codigovendedor_asignado from telemercadeo.citas where citaid = cast(:p0 as int)", iCita.ToString()));

			UltraGridRow fila = Fila(iBorrada);
			// Deleting the row out from under the grid makes the next save fail. The screen must
			// show one error, reset the cell to DBNull, and leave the first appointment's value
			// untouched.
			Sql("delete from telemercadeo.citas where citaid = cast(:p0 as int)", iBorrada.ToString());
			List<string> vistas = Ventanas.Responder(() => Grid.EditarCelda(fila.Cells["codigovendedor_asignado"], sOtro), DialogResult.OK);
			Assert.StartsWith("Error al modificar el codigo de vendedor", vistas.Single());
			Assert.Equal(DBNull.Value, fila.Cells["codigovendedor_asignado"].Value);
			Assert.Equal(sOtro, Sql("select codigovendedor_asignado from telemercadeo.citas where citaid = cast(:p0 as int)", iCita.ToString()));
		}

		[Fact]
		public void GeneraOrdenYHojaDeInspeccion()
		{
			int iCita = Cita(sVendedor);
			Abrir("citas");
			// The inspection-sheet form gets a mileage and is saved. Every other window is closed
			// with OK.
			List<string> vistas = Pulsar("cmdGenerarOT", iCita, f =>
			{
				if (f is Galnelin.WorkShop.frmHojaInspeccion)
				{
					Campo<TextBox>(f, "txtKilometraje").Text = "45000";
					Campo<Button>(f, "cmdGuardar").PerformClick();
				}
				else Ventanas.Cerrar(f, DialogResult.OK);
			});
			Assert.Equal("Orden de Trabajo con Hoja de Inspeccion generada satisfactoriamente!", vistas.Last());
			object iOT = Sql("select telemercadeo.sp_obtener_orden_trabajo_desde_cita(cast(:p0 as int))", iCita.ToString());
			// The generated order takes client, vehicle and salesman from the appointment, with
			// conito "CITA" and the typed mileage. The sheet points back to the appointment, and
			// the grid shows the order id.
			Assert.Equal(new object[] { sCliente, iVehiculo, "CITA", sVendedor, 45000 },
				new[] { "clienteid", "vehiculoid", "conito", "vendedorid", "kilometraje" }.Select(c => Sql("select " + c + " from taller.ordentrabajo where ordentrabajoid = cast(:p0 as int)", iOT.ToString())));
			Assert.Equal(iCita, Convert.ToInt32(Sql("select citaid from taller.hojainspeccion where ordentrabajoid = cast(:p0 as int)", iOT.ToString())));
			Assert.Equal(iOT, Fila(iCita).Cells["ordentrabajoid"].Value);
		}

		[Fact]
		public void RehusaSinVendedorOConOrden()
		{
			int iSinVendedor = Cita(null), iConOrden = Cita(sVendedor);
			Abrir("citas");
			// Si answers Yes to each window. Both refusals must show one message and create no
			// order, so the client keeps only the order made by Orden.
			Assert.Equal(new[] { "Debe asignar un vendedor a esta cita!" }, Pulsar("cmdGenerarOT", iSinVendedor, Si));
			Sql("update telemercadeo.citas set orden_trabajo = cast(:p0 as int) where citaid = cast(:p1 as int)", Orden("CITA").ToString(), iConOrden.ToString());
			Assert.Equal(new[] { "Esta cita ya tiene generada una Orden de Trabajo!" }, Pulsar("cmdGenerarOT", iConOrden, Si));
			Assert.Equal(1, Convert.ToInt32(Sql("select count(*) from taller.ordentrabajo where clienteid = :p0", sCliente)));
		}

		[Fact]
		public void AsignaUnConoLibreYRegistraElVeco()
		{
			int iOT = Orden("CITA"), iCita = Cita(sVendedor, 0, iOT.ToString());
			// Of three cones, C3 is inactive and C1 is taken by another order, so only C2 may be
			// offered.
			Sql("insert into taller.conos (cono, sucursal) values ('C1', :p0), ('C2', :p0), ('C3', :p0)", sSucursal);
			Sql("update taller.conos set activo = false where sucursal = :p0 and cono = 'C3'", sSucursal);
			Orden("C1");
			Abrir("citas");
			List<string> lista = null;
			List<string> vistas = Pulsar("cmdAsignarCono", iCita, f =>
			{
				if (f is Galnelin.WorkShop.frmListaConosAsignables)
				{
					ListBox lst = Campo<ListBox>(f, "lstConos");
					lista = lst.Items.Cast<string>().ToList();
					lst.SelectedItem = "C2";
					Campo<Button>(f, "cmdAceptar").PerformClick();
				}
				else Si(f);
			});
			Assert.Equal(new[] { "C2" }, lista);
			Assert.Equal("Cono C2 asignado a orden de trabajo " + iOT + " satisfactoriamente!!", vistas.Last());
			Assert.Equal("C2", Sql("select conito from taller.ordentrabajo where ordentrabajoid = cast(:p0 as int)", iOT.ToString()));
			Assert.Equal(sVendedor, Sql("select vendedorid from taller.ordentrabajo where ordentrabajoid = cast(:p0 as int)", iOT.ToString()));
			// Assigning a cone also writes a telemercadeo.veco row with the queue id 77 and
			// salesman T01 stored on the appointment, plus its client.
			Assert.Equal("77 T01 " + sCliente, Sql("select colatrabajoid || ' ' || vendedorid || ' ' || clienteid from telemercadeo.veco where citaid = cast(:p0 as int)", iCita.ToString()));
			Assert.Equal("C2", Fila(iCita).Cells["cono"].Value);
		}

		[Fact]
		public void RehusaSiLaOrdenYaTieneCono()
		{
			int iOT = Orden("CITA"), iCita = Cita(sVendedor, 0, iOT.ToString());
			Abrir("citas");
			// The cone is set after the screen has loaded, so the check is expected to see the
			// current database value.
			Sql("update taller.ordentrabajo set conito = 'C9' where ordentrabajoid = cast(:p0 as int)", iOT.ToString());
			Assert.Equal(new[] { "Este orden ya tiene asignado un cono!" }, Pulsar("cmdAsignarCono", iCita, Si));
			Assert.Equal(0, Convert.ToInt32(Sql("select count(*) from telemercadeo.veco where citaid = cast(:p0 as int)", iCita.ToString())));
		}

		[Fact]
		public void VerOrdenYHojaDeInspeccionDeLaFilaActiva()
		{
			int iOT = Orden("CITA"), iCita = Cita(sVendedor, 0, iOT.ToString()), iSinOrden = Cita(null);
			Sql("insert into taller.hojainspeccion (ordentrabajoid, citaid, vehiculoid, kilometraje, observaciones) values (cast(:p0 as int), cast(:p1 as int), cast(:p2 as int), 1234, 'rayon puerta')",
				iOT.ToString(), iCita.ToString(), iVehiculo.ToString());
			// The mechanic is inserted and its id, returned as text, is used right away in the
			// update.
			Sql("update taller.ordentrabajo set mecanicoid = cast(:p0 as int) where ordentrabajoid = cast(:p1 as int)",
				Sql("insert into taller.mecanico (nombre) values (:p0) returning mecanicoid::text", "Mec " + sCliente), iOT.ToString());
			Abrir("citas");
			// Making a row active fills cHojaInspeccion with that order's sheet and mechanic, with
			// the mechanic combo disabled. A row with no order leaves the sheet empty.
			Grid.ActiveRow = Fila(iCita);
			Control cHoja = Campo<Control>(consulta, "cHojaInspeccion");
			DataGridView hojas = Campo<DataGridView>(cHoja, "grdHojaInspeccion");
			Assert.Equal("rayon puerta", hojas.Rows[0].Cells["observaciones"].Value);
			Assert.Equal("Mec " + sCliente, Campo<ComboBox>(cHoja, "cmbMecanico").Text);
			Assert.False(Campo<ComboBox>(cHoja, "cmbMecanico").Enabled);
			// cmdVerOT opens a separate order window titled with the order number. It is closed
			// before the next row is made active.
			Campo<Button>(consulta, "cmdVerOT").PerformClick();
			Galnelin.WorkShop.frmOrden_Trabajo frmOT = Application.OpenForms.OfType<Galnelin.WorkShop.frmOrden_Trabajo>().Single();
			Assert.Equal("Orden de Trabajo No." + iOT, frmOT.Text);
			frmOT.Close();
			Grid.ActiveRow = Fila(iSinOrden);
			Assert.Equal(0, hojas.Rows.Count);
		}

		[Fact]
		public void EjecutaLaAccionSobreLasCitasMarcadas()
		{
			int iCancelar = Cita(sVendedor), iReprogramar = Cita(null), iQueda = Cita(null);
			Abrir("citas");
			// With no action chosen in any row, the button only warns.
			Assert.Equal(new[] { "¡No se ha seleccionado ninguna cita que cancelar!" }, Ventanas.Responder(() => Campo<Button>(consulta, "cmdCerrarCitas").PerformClick(), DialogResult.OK));
			Grid.EditarCelda(Fila(iCancelar).Cells["accion"], "Cancelar Cita");
			Grid.EditarCelda(Fila(iReprogramar).Cells["accion"], "Reprogramar Cita");
			// After Yes, each row with an action is closed with that action stored. The grid then
			// keeps only the untouched appointment.
			List<string> vistas = Ventanas.Responder(() => Campo<Button>(consulta, "cmdCerrarCitas").PerformClick(), DialogResult.Yes);
			Assert.Equal("Se han cerrado las citas seleccionadas satisfactoriamente", vistas.Last());
			Assert.Equal("Cancelar Cita", Sql("select accion from telemercadeo.citas where cerrada and citaid = cast(:p0 as int)", iCancelar.ToString()));
			Assert.Equal("Reprogramar Cita", Sql("select accion from telemercadeo.citas where cerrada and citaid = cast(:p0 as int)", iReprogramar.ToString()));
			Assert.Equal(new[] { iQueda }, Citas());
		}
	}
}
