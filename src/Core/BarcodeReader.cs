using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Core.BarcodeReader
{
	/// <summary>
	/// Deja lista la conexion a la base de datos antes de usarla
	/// </summary>
	public class Conexion
	{
		/// <summary>
		/// Abre la conexion si esta cerrada
		/// </summary>
		/// <returns>si la conexion quedo abierta y se puede usar</returns>
		public static bool CargarConexion(ref PgSqlConnection pConnection)
		{
			try
			{
				if (pConnection.State == ConnectionState.Closed)
					pConnection.Open();
			}
			catch (PgSqlException)
			{
				return false;
			}
			return pConnection.State == ConnectionState.Open;
		}
	}

	/// <summary>
	/// Mensajes comunes al usuario
	/// </summary>
	public class CajasdeMensajes
	{
		public static void AvisoError(string pMensaje)
		{
			MessageBox.Show(pMensaje, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void ConexionLimitada()
		{
			MessageBox.Show("No se pudo conectar con la base de datos.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
