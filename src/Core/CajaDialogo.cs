using System.Windows.Forms;

namespace Core.Clases.CajaDialogo
{
	/// <summary>
	/// Cajas de dialogo con el titulo de la aplicacion
	/// </summary>
	public class CajaDialogo
	{
		public static void Mostrar(string pMensaje, MessageBoxIcon pIcono)
		{
			MessageBox.Show(pMensaje, "GALNELIN", MessageBoxButtons.OK, pIcono);
		}

		/// <summary>
		/// Pregunta de Si/No
		/// </summary>
		public static DialogResult Question(string pMensaje)
		{
			return MessageBox.Show(pMensaje, "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
