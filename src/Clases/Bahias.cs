using System.Data;
using Devart.Data.PostgreSql;
using System.Drawing;
namespace TeleMarketing.Clases
{
	/// <summary>
	/// Encapsula la tabla de bahieas y su comportamiento
	/// </summary>
	public class Bahias
	{
		private PgSqlConnection psConnection;
		/// <summary>
		/// Stays 0 until RecuperarRegistro finds a row; while it is 0, every nonzero count in
		/// DeterminaColorDia is shown as a full day.
		/// </summary>
		private int  iCantidadBahias;
		private string  sSucursal;

		/// <summary>
		/// Constructor de bahias
		/// </summary>
		/// <param name="pConnection">conexion a la bd</param>
		public Bahias(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		/// <summary>
		/// Recupera registro de bahias
		/// </summary>
		public void RecuperarRegistro(string pSucursal)
		{
			// If no row matches pSucursal, both fields keep whatever they held before, so the same
			// object can show an earlier branch's data.
			PgSqlCommand psCommand =new PgSqlCommand("select sucursal, " +
				" cantidad_bahias from telemercadeo.taller_bahias where sucursal = :sucursal",psConnection);
			psCommand.Parameters.Add("sucursal",PgSqlType.VarChar).Value = pSucursal;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			if(psReader.Read())
			{
				sSucursal = psReader.GetString(0);
				iCantidadBahias = psReader.GetInt32(1);
			}
			psReader.Close();
		}

		/// <summary>
		/// Determina el colo de aparienca que tendra un dia determinada, queda aqui para que sea mas facil de cambiarlo
		/// despues.
		/// </summary>
		/// <param name="CantidadCitas">cuantas citas hay en la base de datos para esa fecha</param>
		/// <returns>color que se usara para apariencia de un dia determinado</returns>
		public Color DeterminaColorDia(int CantidadCitas)
		{

			// Thresholds use integer division by three. For example, with 10 bays, 10/3 = 3, so
			// 1–3 is green, 4–6 yellow, 7–9 red, and 10 or more blue.
			if(CantidadCitas==0)
			{
				return Color.White;
			}
			else if(CantidadCitas <= iCantidadBahias/3 )
			{
				// Up to a third of the bays are booked.
				return Color.FromArgb(192,255,192);
			}
			else if(CantidadCitas <= (iCantidadBahias/3)*2 )
			{
				// Up to two thirds of the bays are booked.
				return Color.FromArgb(255,255,192);
			}
			else if(CantidadCitas < iCantidadBahias )
			{
				// More than two thirds are booked, but not every bay.
				return Color.FromArgb(255,192,192);
			}
			else if(CantidadCitas == iCantidadBahias )
			{
				// Appointments equal the bay count exactly.
				return Color.FromArgb(128,128,255);
			}
			else
			{
				// More appointments than bays: shown as a full day, not as an empty one.
				return Color.FromArgb(128,128,255);
			}
		}

		/// <summary>
		/// Sucursal de la que se esta recuperando la informacion
		/// </summary>
		public string SUCURSAL
		{
			get
			{
				return sSucursal;
			}
		}
		/// <summary>
		/// cantidad de bahias de dicha sucursal
		/// </summary>
		public int CANTIDADBAHIAS
		{
			get
			{
				return iCantidadBahias;
			}
		}

	}
}
