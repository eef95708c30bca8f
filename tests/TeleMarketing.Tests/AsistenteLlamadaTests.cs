using System;
using System.Collections.Generic;
using System.Linq;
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

		static T Campo<T>(object o, string nombre) => Ventanas.Campo<T>(o, nombre);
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

		/// <summary>Telefonos (el equivocado pintado), correos, contactos, vehiculo y sucursal del cliente; al cambiar de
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

		/// <summary>Sin script para la pestaña y el tipo de cola, el cambio de pestaña deja la direccion vacia</summary>
		[Fact]
		public void PestanaSinScript()
		{
			Sql("update telemercadeo.colatrabajo set tipocola = 4 where colatrabajoid = :p0::int", iCola.ToString());
			Sql("delete from telemercadeo.scripts where tipo_colatrabajo = 4");
			object[] visto = null;
			Llamar(a =>
			{
				Marcar(a, 0, 1, DialogBoxes.Concertar_Cita);
				Pulsar(a, "cmdSiguiente");
				visto = new object[] { Campo<Infragistics.Win.UltraWinTabControl.UltraTabControl>(a, "uTab").SelectedTab.Index, Campo<Control>(a, "txtDireccion").Text };
			});
			Assert.Equal(new object[] { 1, "" }, visto);
		}

		/// <summary>"Marcar" abre el cuestionario con quien se llama; Cancelar desmarca; Aceptar guarda grupo y respuesta
		/// en la fila; "llamar a otro numero" (grupo 2) abre el alta de telefono</summary>
		[Fact]
		public void MarcarAbreElCuestionario()
		{
			List<string> vistas = Llamar(a =>
			{
				Marcar(a, 0, 0, 0);
				Assert.Equal(false, Tels(a).Rows[0].Cells["llamar"].Value);
				Marcar(a, 0, 3, DialogBoxes.Cliente_No_Contesta);
				Marcar(a, 1, 2, DialogBoxes.Llamar_Otro_Numero);
				Assert.Equal(new object[] { true, 3, "18", true, 2, "14" }, new[] { 0, 1 }.SelectMany(i =>
					new[] { "llamar", "grupo", "respuesta" }.Select(c => Tels(a).Rows[i].Cells[c].Value)).Select(v => v is string || v is bool ? v : Convert.ToInt32(v)));
				Assert.False(a.HuboContacto());
			});
			Assert.Equal(new[] { "Cuestionario de la llamada", "Cuestionario de la llamada", "Cuestionario de la llamada", "Mantenimiento de Telefonos de Cliente" }, vistas.Skip(1));
		}

		/// <summary>Sin contacto, Siguiente exige llamar todos los telefonos; despues cierra la cola (eco, ecoxtel por
		/// telefono, cttrabajada; el numero equivocado queda marcado)</summary>
		[Fact]
		public void SinContactoCierraLaCola()
		{
			List<string> vistas = Llamar(a =>
			{
				Marcar(a, 0, 3, DialogBoxes.Numero_Equivocado);
				Pulsar(a, "cmdSiguiente");
				Assert.Equal(0L, Cuenta("eco"));
				Marcar(a, 1, 3, DialogBoxes.Cliente_No_Contesta);
				Pulsar(a, "cmdSiguiente");
				Assert.Equal(DialogResult.OK, a.DialogResult);
			});
			Assert.Equal(new[] { "Todavia quedan algunos telefonos que llamar, por favor intente de nuevo!", "¡No se logró contactar al cliente, cerrando cola de trabajo...!" },
				vistas.Skip(1).Where(v => !v.StartsWith("Cuestionario")));
			Assert.Equal(new object[] { true, false, "2222-1111:17,9999-0000:18", true },
				new[] { Cola("cttrabajada"), Sql("select respuesta from telemercadeo.eco where colatrabajoid = :p0::int", iCola.ToString()),
					Sql("select string_agg(telefono || ':' || respuesta, ',' order by telefono) from telemercadeo.ecoxtel where colatrabajoid = :p0::int and grupo = 3", iCola.ToString()),
					Sql("select numero_equivocado from taller.clientetelefonos where clienteid = :p0 and telefono = '2222-1111'", sCliente) });
		}

		/// <summary>Cuando un tercero pidio llamar a otra hora, la cola se posterga (frmPostegarColaTrabajo); si se
		/// cancela el postergar no se guarda nada y el asistente sigue abierto</summary>
		[Theory]
		[InlineData(DialogResult.OK)]
		[InlineData(DialogResult.Cancel)]
		public void TerceroPideOtroHorarioPosterga(DialogResult pPosponer)
		{
			posponer = pPosponer;
			bool abierto = false;
			Llamar(a =>
			{
				Marcar(a, 0, 2, DialogBoxes.Llamar_en_Otro_Horario);
				Marcar(a, 1, 3, DialogBoxes.Cliente_No_Contesta);
				Pulsar(a, "cmdSiguiente");
				abierto = a.DialogResult == DialogResult.None;
			});
			bool pospuesta = pPosponer == DialogResult.OK;
			Assert.Equal(!pospuesta, abierto);
			Assert.Equal(new object[] { pospuesta, pospuesta ? 1L : 0L, pospuesta ? 2L : 0L, pospuesta ? 1L : 0L }, new object[] { Cola("cttrabajada"), Cuenta("eco"), Cuenta("ecoxtel"),
				Convert.ToInt64(Sql("select count(*) from telemercadeo.colatrabajo where clienteid = :p0 and fecha = current_date + 3 and not cttrabajada", sCliente)) });
		}

		/// <summary>Con contacto, Siguiente segun la respuesta: postergar posterga, una objecion se guarda, otra respuesta
		/// cierra la cola, concertar cita pasa al calendario; las respuestas de cierre y las de seguimiento (grupo 4) siguen solas</summary>
		[Theory]
		[InlineData(1, DialogBoxes.Postergar_Cola_de_Trabajo_Cliente_Sin_Tiempo, true, "posterga")]
		[InlineData(4, DialogBoxes.Llamar_Otro_Horario_Llamada_Seguimiento, false, "posterga")]
		[InlineData(1, DialogBoxes.Otra_Objeciones, true, "objecion")]
		[InlineData(1, DialogBoxes.No_Contestaron, true, "objecion")]
		[InlineData(1, DialogBoxes.Trabajo_Realizado_en_Otro_Taller, true, "cierra")]
		[InlineData(1, DialogBoxes.Terminar_Cuestionario_Sin_Efectividad, false, "cierra")]
		[InlineData(4, DialogBoxes.Excelente_Trabajo_Llamada_Seguimiento, false, "cierra")]
		[InlineData(1, DialogBoxes.Concertar_Cita_Cliente_Insatisfecho, true, "calendario")]
		[InlineData(4, DialogBoxes.Concertar_Cita_por_Reclamo_Llamada_Seguimiento, false, "calendario")]
		public void ConContactoSiguienteSegunRespuesta(int pGrupo, DialogBoxes pRespuesta, bool pPulsarSiguiente, string pResultado)
		{
			int pestana = -1;
			Llamar(a =>
			{
				Marcar(a, 1, pGrupo, pRespuesta);
				if (pPulsarSiguiente) Pulsar(a, "cmdSiguiente");
				pestana = Campo<Infragistics.Win.UltraWinTabControl.UltraTabControl>(a, "uTab").SelectedTab.Index;
			});
			Assert.Equal(pResultado == "calendario" ? 1 : 0, pestana);
			Assert.Equal(new object[] { pResultado == "posterga" || pResultado == "cierra", pResultado == "calendario" ? 0L : 1L, pResultado == "objecion" ? (int)pRespuesta : (object)null,
					pResultado == "posterga" ? 1L : 0L },
				new object[] { Cola("cttrabajada"), Cuenta("eco"), Sql("select objecionid from telemercadeo.objecion_encabezado where colatrabajoid = :p0::int", iCola.ToString()),
					Convert.ToInt64(Sql("select count(*) from telemercadeo.colatrabajo where clienteid = :p0 and fecha = current_date + 3", sCliente)) });
		}

		/// <summary>Alta y cambio de telefono y de correo (numero, direccion o tipo vacios rechazados), las listas se
		/// recargan conservando lo marcado; "Resetear" recarga los telefonos sin marcar</summary>
		[Fact]
		public void MantieneTelefonosYCorreos()
		{
			Sql("insert into taller.tipotelefono select 'OFICINA' where not exists (select 1 from taller.tipotelefono where tipo = 'OFICINA')");
			Sql("insert into taller.tipocorreo select 'TRABAJO' where not exists (select 1 from taller.tipocorreo where tipo = 'TRABAJO')");
			Queue<string> valores = new Queue<string>(new[] { "(504)3333-4444", "(504)3333-5555", "ana@taller.hn", "ana2@taller.hn" });
			mantenimiento = f =>
			{
				bool tel = f is frmMantenimientoClienteTelefonos;
				Control numero = Campo<Control>(f, tel ? "txtNuevoTelefono" : "txtNuevoCorreo");
				Infragistics.Win.UltraWinEditors.UltraComboEditor tipo = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(f, tel ? "cmbTipoTelefono" : "cmbTipoCorreoElectronico");
				numero.Text = ""; tipo.Value = tel ? "OFICINA" : "TRABAJO";
				Pulsar(f, "cmdGuardar");
				numero.Text = valores.Dequeue(); tipo.Value = DBNull.Value;
				Pulsar(f, "cmdGuardar");
				tipo.Value = tel ? "OFICINA" : "TRABAJO";
				Pulsar(f, "cmdGuardar");
			};
			List<string> telefonos = new List<string>(), correos = new List<string>();
			List<string> vistas = Llamar(a =>
			{
				UltraGrid grdCorreos = Campo<UltraGrid>(a, "grdCorreosElectronicos");
				Marcar(a, 0, 3, DialogBoxes.Cliente_No_Contesta);
				Pulsar(a, "cmdAgregarTelefono");
				Tels(a).ActiveRow = Tels(a).Rows.Single(r => r.Cells["telefono"].Value.ToString() == "(504)3333-4444");
				Pulsar(a, "cmdModificarTelefono");
				Pulsar(a, "cmdAgregarCorreos");
				grdCorreos.ActiveRow = grdCorreos.Rows.Single(r => r.Cells["correoelectronico"].Value.ToString() == "ana@taller.hn");
				Pulsar(a, "cmdModificarCorreos");
				telefonos.AddRange(Tels(a).Rows.Select(r => r.Cells["telefono"].Value + ":" + r.Cells["llamar"].Value));
				correos.AddRange(grdCorreos.Rows.Select(r => r.Cells["correoelectronico"].Value + ":" + r.Cells["tipo"].Value));
				Pulsar(a, "cmdResetearTelefonos");
				telefonos.AddRange(Tels(a).Rows.Select(r => r.Cells["telefono"].Value + ":" + r.Cells["llamar"].Value));
			});
			Assert.Equal(new[] { "(504)3333-5555:False", "2222-1111:True", "9999-0000:False", "(504)3333-5555:False", "2222-1111:False", "9999-0000:False" }, telefonos);
			Assert.Equal(new[] { "ana2@taller.hn:TRABAJO", "juan@correo.hn:PERSONAL" }, correos);
			Assert.Equal(8, vistas.Count(v => v.StartsWith("Debes ")));
			Assert.Equal("OFICINA", Sql("select tipo from taller.clientetelefonos where clienteid = :p0 and telefono = '(504)3333-5555'", sCliente));
		}

		/// <summary>"Actualizar" guarda si el cliente acepta el servicio</summary>
		[Fact]
		public void ActualizaAceptaServicio()
		{
			Llamar(a =>
			{
				Infragistics.Win.UltraWinEditors.UltraCheckEditor chk = Campo<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(a, "chkClienteAceptaServicio");
				Assert.True(chk.Checked);
				chk.Checked = false;
				Pulsar(a, "cmdActualizarCampoAceptaServicio");
			});
			Assert.Equal(false, Sql("select acepto_servicio_televentas from taller.cliente where clienteid = :p0", sCliente));
		}
	}
}
