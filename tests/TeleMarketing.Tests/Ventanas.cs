using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TeleMarketing.Tests
{
	/// <summary>
	/// Contesta las ventanas modales que abre una accion de la interfaz: con Mono un MessageBox es un Form de
	/// Application.OpenForms, y un Timer lo atiende dentro del ciclo modal.
	/// </summary>
	public static class Ventanas
	{
		/// <summary>El mensaje de un MessageBox; el titulo de cualquier otro formulario</summary>
		public static string Texto(Form f) =>
			f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string ?? f.Text;

		/// <summary>Campo (control) privado de un formulario</summary>
		public static T Campo<T>(object o, string pNombre) =>
			(T)o.GetType().GetField(pNombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

		public static bool EsMensaje(Form f) => f.GetType().Name == "MessageBoxForm";

		/// <summary>Cierra la ventana con la respuesta dada</summary>
		public static void Cerrar(Form f, DialogResult r) { f.DialogResult = r; f.Close(); }

		/// <summary>
		/// Ejecuta pAccion; cada ventana modal que se abre pasa por pResponder (fuera del Timer, para que pueda abrir
		/// otras). Devuelve los textos de las ventanas vistas, en orden.
		/// </summary>
		public static List<string> Responder(Action pAccion, Action<Form> pResponder)
		{
			List<string> vistas = new List<string>();
			HashSet<Form> atendidas = new HashSet<Form>();
			Timer t = new Timer { Interval = 50 };
			t.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.Modal && f.Visible && atendidas.Add(f))
					{
						vistas.Add(Texto(f));
						f.BeginInvoke(new Action(() => pResponder(f)));
					}
			};
			t.Start();
			try { pAccion(); }
			finally { t.Stop(); t.Dispose(); }
			return vistas;
		}

		/// <summary>Responde cada MessageBox con r, y cierra cualquier otra ventana con Cancel</summary>
		public static List<string> Responder(Action pAccion, DialogResult r) =>
			Responder(pAccion, f => Cerrar(f, EsMensaje(f) ? r : DialogResult.Cancel));
	}
}
