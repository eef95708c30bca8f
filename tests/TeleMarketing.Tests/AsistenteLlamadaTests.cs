using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TeleMarketing.Formularios;
using Xunit;
using static TeleMarketing.Clases.Enumeraciones;

namespace TeleMarketing.Tests
{
	/// <summary>
	/// Asistente de citas, pestaña del cliente y flujo de la llamada (trabajos 7-10, 17, 18): se abre como lo abre la
	/// ventana del agente ("Concertar cita" sobre la fila de la cola) y se maneja mientras es modal.
	/// </summary>
	public class AsistenteLlamadaTests : PruebaBD
	{
		string sVendedor = Nuevo(), sSucursal = Nuevo(), sCliente = Nuevo();
		int iVehiculo, iCola;

		public AsistenteLlamadaTests()
		{
			Sql("insert into public.vendedores (codigovendedor, nombre, sucursal) values (:p0, 'Ana', :p1)", sVendedor, sSucursal);
			Sql("insert into public.localidades (sucursal, descripcion) values (:p0, 'Taller ' || :p0)", sSucursal);
			iVehiculo = ClienteConVehiculo(sCliente);
			Sql("update taller.cliente set sucursal = :p1 where clienteid = :p0", sCliente, sSucursal);
			Sql("insert into taller.clientetelefonos (clienteid, telefono, tipo, numero_equivocado) values (:p0, '2222-1111', 'CASA', false), (:p0, '9999-0000', 'CELULAR', true)", sCliente);
			Sql("insert into taller.clientecorreoelectronico (clienteid, correoelectronico, tipo) values (:p0, 'juan@correo.hn', 'PERSONAL')", sCliente);
			Sql("insert into taller.clientecontactos (clienteid, nombre, apellido) values (:p0, 'Maria', 'Perez')", sCliente);
			iCola = Convert.ToInt32(Sql("insert into telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, fecha, vehiculoid) values (:p0, :p1, :p2, current_date, :p3::int) returning colatrabajoid",
				sVendedor, sCliente, sSucursal, iVehiculo.ToString()));
			foreach (string tab in new[] { "Datos Cliente", "Concertar Cita" })
				Sql("insert into telemercadeo.scripts (tabkey, tipo_colatrabajo, url_script) select :p0, 1, 'about:blank#' || :p1 where not exists (select 1 from telemercadeo.scripts where tabkey = :p0 and tipo_colatrabajo = 1)",
					tab, tab.Replace(" ", ""));
		}

		static T Campo<T>(object o, string nombre) => (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		static UltraGrid Tels(Form a) => Campo<UltraGrid>(a, "grdTelefonos");
		static void Pulsar(Form f, string boton) => Campo<Button>(f, boton).PerformClick();

		/// <summary>Respuestas (grupo, respuesta) a los cuestionarios que se abran, en orden; null: Cancelar</summary>
		Queue<Tuple<int, DialogBoxes>> ecos = new Queue<Tuple<int, DialogBoxes>>();
		DialogResult posponer = DialogResult.OK;
		/// <summary>Mantenimiento de telefono o correo: rellena el formulario (el resto de ventanas se contesta solo)</summary>
		Action<Form> mantenimiento = f => Ventanas.Cerrar(f, DialogResult.Cancel);

		void Marcar(Form a, int fila, int grupo, DialogBoxes r)
		{
			ecos.Enqueue(grupo == 0 ? null : Tuple.Create(grupo, r));
			Tels(a).EditarCelda(Tels(a).Rows[fila].Cells["llamar"], true);
		}

		/// <summary>Cuestionario segun ecos, postergar segun posponer, mantenimientos segun mantenimiento, mensajes Si/OK, el resto Cancel</summary>
		void Contestar(Form f)
		{
			if (f is frmCuestionarioECO)
			{
				Tuple<int, DialogBoxes> r = ecos.Dequeue();
				if (r == null) { Ventanas.Cerrar(f, DialogResult.Cancel); return; }
				Campo<ComboBox>(f, "cmbGrupo").SelectedIndex = r.Item1 - 1;
				Campo<ListBox>(f, "lstRespuestas").SelectedItem = r.Item2;
				Pulsar(f, "cmdAceptar");
			}
			else if (f is frmPostegarColaTrabajo && posponer == DialogResult.OK)
			{
				Campo<DateTimePicker>(f, "dtpFecha").Value = DateTime.Today.AddDays(3);
				Pulsar(f, "cmdAceptar");
			}
			else if (f is frmMantenimientoClienteTelefonos || f is frmMantenimientoCorreosElectronicos) mantenimiento(f);
			else Ventanas.Cerrar(f, Ventanas.EsMensaje(f) ? DialogResult.Yes : DialogResult.Cancel);
		}

		/// <summary>Abre la ventana del agente, elige la fila de la cola y pulsa "Concertar cita"; pAsistente maneja el asistente
		/// (modal; si queda abierto se cancela), Contestar las demas ventanas. Devuelve los textos de las ventanas vistas.</summary>
		List<string> Llamar(Action<frmAsistenteParaCitas> pAsistente)
		{
			Form ventana = Program.CrearPantalla(new[] { "televentas", sVendedor }, psConnection, sSucursal);
			ventana.Show();
			try
			{
				UltraGrid grid = Campo<UltraGrid>(ventana, "grdClientesAsignados");
				grid.ActiveRow = grid.Rows.Single(r => Convert.ToInt32(r.Cells["colatrabajoid"].Value) == iCola);
				Exception error = null;
				List<string> vistas = Ventanas.Responder(() => Pulsar(ventana, "cmdConcertarCita"), f =>
				{
					try
					{
						if (f is frmAsistenteParaCitas a) pAsistente(a);
						else Contestar(f);
					}
					catch (Exception ex) { error = error ?? ex; }
					foreach (Form o in Application.OpenForms.Cast<Form>().Where(o => o.Modal && (o == f || error != null)).ToList())
						if (o.DialogResult == DialogResult.None) Ventanas.Cerrar(o, DialogResult.Cancel);
				});
				if (error != null) throw new Exception(error.Message, error);
				return vistas;
			}
			finally { ventana.Close(); }
		}

		object Cola(string columna) => Sql("select " + columna + " from telemercadeo.colatrabajo where colatrabajoid = :p0::int", iCola.ToString());
		long Cuenta(string tabla) => Convert.ToInt64(Sql("select count(*) from telemercadeo." + tabla + " where colatrabajoid = :p0::int", iCola.ToString()));

		/// <summary>Trabajo 7: telefonos (el equivocado pintado), correos, contactos, vehiculo y sucursal del cliente; al cambiar de
		/// pestaña el navegador va al script de esa pestaña y tipo de cola</summary>
		[Fact]
		public void AbreSobreElCliente()
		{
			List<string> direcciones = new List<string>();
			Llamar(a =>
			{
				UltraGrid tels = Tels(a);
				Assert.Equal(new[] { "2222-1111", "9999-0000" }, tels.Rows.Select(r => r.Cells["telefono"].Value.ToString()));
				Assert.NotEqual(tels.Rows[0].Appearance.BackColor, tels.Rows[1].Appearance.BackColor);
				Assert.Equal("juan@correo.hn", Campo<UltraGrid>(a, "grdCorreosElectronicos").Rows[0].Cells["correoelectronico"].Value);
				Assert.Equal("Maria", Campo<UltraGrid>(a, "grdContactos").Rows[0].Cells["nombre"].Value);
				Assert.Equal(iVehiculo, Campo<UltraGrid>(a, "grdVehiculos").Rows[0].Cells["vehiculoid"].Value);
				Assert.Equal(sSucursal, Campo<UltraCombo>(a, "cmbSucursal").Value);
				Marcar(a, 0, 1, DialogBoxes.Concertar_Cita);
				Pulsar(a, "cmdSiguiente");
				direcciones.Add(Campo<Control>(a, "txtDireccion").Text);
				Pulsar(a, "cmdAtras");
				direcciones.Add(Campo<Control>(a, "txtDireccion").Text);
			});
			Assert.Equal(new[] { "Concertar Cita", "Datos Cliente" }.Select(t =>
				Sql("select url_script from telemercadeo.scripts where tabkey = :p0 and tipo_colatrabajo = 1", t)), direcciones);
		}
	}
}
