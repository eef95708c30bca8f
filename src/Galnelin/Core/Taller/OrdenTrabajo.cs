/*
 * Holds one taller.ordentrabajo row in private fields exposed as properties and moves it to and
 * from the database. RecuperarRegistro loads a row and marks it existing. AgregarRegistro marks
 * the object new with code 0. SalvarBaseDatos then inserts or updates by that flag, reads the id
 * back through "returning" and switches the object to existing, so a second save updates the same
 * row. A missing row or failed save shows up through Recuperado, Message and the return value;
 * database errors are thrown.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Taller
{
	/// <summary>
	/// Encapsula el acceso a la tabla taller.ordentrabajo
	/// </summary>
	public class OrdenTrabajo
	{
		private PgSqlConnection psConnection;
		/// <summary>
		/// The ordentrabajoid key; it is 0 for a new order until the insert returns the generated
		/// id.
		/// </summary>
		private int iCodigo;
		private string sCodigoCliente = "";
		private int iCodigoContacto;
		private int iCodigoMecanico;
		private int iCodigoVehiculo;
		private string sConito = "";
		private string sCuentaCredito = "";
		private int iDiasCredito;
		private bool bEs_exonerada;
		private int iEstado;
		private DateTime dFecha;
		private int iKilometraje;
		private string sNotas = "";
		private string sOrdenCompra = "";
		private string sSucursal = "";
		private int iTipoCliente;
		private int iTipoFactura;
		private string sTipoOrden = "";
		private int iTipoPago;
		/// <summary>
		/// True after a successful read or save; AgregarRegistro sets it false, and a failed read
		/// clears it.
		/// </summary>
		private bool bRecuperado;
		/// <summary>
		/// Last error text; only a successful read clears it, so a successful save leaves an
		/// earlier message in place.
		/// </summary>
		private string sMessage = "";
		/// <summary>
		/// Chooses insert or update in SalvarBaseDatos. It starts false, so a save issues an update
		/// unless AgregarRegistro ran first.
		/// </summary>
		private bool bNueva;

		public OrdenTrabajo(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}

		/// <summary>
		/// Prepara una orden nueva; SalvarBaseDatos la inserta
		/// </summary>
		public void AgregarRegistro()
		{
			// Resets only the key and the flags; every other field keeps its earlier value, so a
			// reused object carries old data into the insert unless the caller overwrites it.
			iCodigo = 0;
			bRecuperado = false;
			bNueva = true;
		}

		/// <summary>
		/// Marca la orden recuperada para que SalvarBaseDatos la actualice
		/// </summary>
		public void ModificarRegistro()
		{
			// Only flips the flag; iCodigo must already hold a key from an earlier read or save
			// for the update to reach a row.
			bNueva = false;
		}

		public void RecuperarRegistro(int pCodigo)
		{
			PgSqlCommand psCommand = new PgSqlCommand("select ordentrabajoid, clienteid, contactoid, mecanicoid, vehiculoid, conito, " +
				" cuentacredito, diascredito, es_exonerada, estado, fecha, kilometraje, notas, ordencompra, sucursal, " +
				" tipocliente, tipofactura, tipoorden, tipopago " +
				" from taller.ordentrabajo where ordentrabajoid = :ordentrabajoid", psConnection);
			psCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = pCodigo;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			// Only the first returned row is read.
			if (psReader.Read())
			{
				iCodigo = psReader.GetInt32(0);
				// Convert.ToString turns a database NULL into an empty string, so the text fields
				// never end up null.
				sCodigoCliente = Convert.ToString(psReader.GetValue(1));
				iCodigoContacto = psReader.IsDBNull(2) ? 0 : psReader.GetInt32(2);
				iCodigoMecanico = psReader.IsDBNull(3) ? 0 : psReader.GetInt32(3);
				// vehiculoid here and fecha below are read without a null check, unlike the other
				// numeric columns, which default to 0, and the flag, which defaults to false.
				iCodigoVehiculo = psReader.GetInt32(4);
				sConito = Convert.ToString(psReader.GetValue(5));
				sCuentaCredito = Convert.ToString(psReader.GetValue(6));
				iDiasCredito = psReader.IsDBNull(7) ? 0 : psReader.GetInt32(7);
				bEs_exonerada = !psReader.IsDBNull(8) && psReader.GetBoolean(8);
				iEstado = psReader.IsDBNull(9) ? 0 : psReader.GetInt32(9);
				dFecha = psReader.GetDateTime(10);
				iKilometraje = psReader.IsDBNull(11) ? 0 : psReader.GetInt32(11);
				sNotas = Convert.ToString(psReader.GetValue(12));
				sOrdenCompra = Convert.ToString(psReader.GetValue(13));
				sSucursal = Convert.ToString(psReader.GetValue(14));
				iTipoCliente = psReader.IsDBNull(15) ? 0 : psReader.GetInt32(15);
				iTipoFactura = psReader.IsDBNull(16) ? 0 : psReader.GetInt32(16);
				sTipoOrden = Convert.ToString(psReader.GetValue(17));
				iTipoPago = psReader.IsDBNull(18) ? 0 : psReader.GetInt32(18);
				bRecuperado = true;
				bNueva = false;
				sMessage = "";
			}
			else
			{
				// On a miss, the fields, the key and the new/existing flag keep their previous
				// values; only Recuperado and Message change.
				bRecuperado = false;
				sMessage = "No existe la orden de trabajo " + pCodigo;
			}
			psReader.Close();
		}

		/// <summary>
		/// Inserta (tras AgregarRegistro) o actualiza la orden dentro de la transaccion dada.
		/// Devuelve si se guardo; los errores de la base de datos se propagan al llamador.
		/// El comando corre en la conexion, que ya esta dentro de pTransaction.
		/// </summary>
		public bool SalvarBaseDatos(PgSqlTransaction pTransaction, string pVendedor)
		{
			PgSqlCommand psCommand = new PgSqlCommand();
			psCommand.Connection = psConnection;
			if (bNueva)
			{
				// vendedorid is written from the pVendedor argument, not from a field, and
				// RecuperarRegistro does not read it back.
				psCommand.CommandText = "insert into taller.ordentrabajo (clienteid, contactoid, mecanicoid, vehiculoid, conito, " +
					" cuentacredito, diascredito, es_exonerada, estado, fecha, kilometraje, notas, ordencompra, sucursal, " +
					" tipocliente, tipofactura, tipoorden, tipopago, vendedorid) values (:clienteid, :contactoid, :mecanicoid, :vehiculoid, :conito, " +
					" :cuentacredito, :diascredito, :es_exonerada, :estado, :fecha, :kilometraje, :notas, :ordencompra, :sucursal, " +
					" :tipocliente, :tipofactura, :tipoorden, :tipopago, :vendedorid) returning ordentrabajoid";
			}
			else
			{
				psCommand.CommandText = "update taller.ordentrabajo set clienteid = :clienteid, contactoid = :contactoid, mecanicoid = :mecanicoid, " +
					" vehiculoid = :vehiculoid, conito = :conito, cuentacredito = :cuentacredito, diascredito = :diascredito, " +
					" es_exonerada = :es_exonerada, estado = :estado, fecha = :fecha, kilometraje = :kilometraje, notas = :notas, " +
					" ordencompra = :ordencompra, sucursal = :sucursal, tipocliente = :tipocliente, tipofactura = :tipofactura, " +
					" tipoorden = :tipoorden, tipopago = :tipopago, vendedorid = :vendedorid " +
					" where ordentrabajoid = :ordentrabajoid returning ordentrabajoid";
				// The key is bound only for an update; on insert the database generates it.
				psCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = iCodigo;
			}
			psCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sCodigoCliente;
			psCommand.Parameters.Add("contactoid", PgSqlType.Integer).Value = iCodigoContacto;
			psCommand.Parameters.Add("mecanicoid", PgSqlType.Integer).Value = iCodigoMecanico;
			psCommand.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = iCodigoVehiculo;
			psCommand.Parameters.Add("conito", PgSqlType.VarChar).Value = sConito;
			psCommand.Parameters.Add("cuentacredito", PgSqlType.VarChar).Value = sCuentaCredito;
			psCommand.Parameters.Add("diascredito", PgSqlType.Integer).Value = iDiasCredito;
			psCommand.Parameters.Add("es_exonerada", PgSqlType.Boolean).Value = bEs_exonerada;
			psCommand.Parameters.Add("estado", PgSqlType.Integer).Value = iEstado;
			psCommand.Parameters.Add("fecha", PgSqlType.Date).Value = dFecha;
			psCommand.Parameters.Add("kilometraje", PgSqlType.Integer).Value = iKilometraje;
			psCommand.Parameters.Add("notas", PgSqlType.VarChar).Value = sNotas;
			psCommand.Parameters.Add("ordencompra", PgSqlType.VarChar).Value = sOrdenCompra;
			psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
			psCommand.Parameters.Add("tipocliente", PgSqlType.Integer).Value = iTipoCliente;
			psCommand.Parameters.Add("tipofactura", PgSqlType.Integer).Value = iTipoFactura;
			psCommand.Parameters.Add("tipoorden", PgSqlType.VarChar).Value = sTipoOrden;
			psCommand.Parameters.Add("tipopago", PgSqlType.Integer).Value = iTipoPago;
			psCommand.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = pVendedor;
			// ExecuteScalar returns null when no row comes back, for example when an update
			// matches no ordentrabajoid, and the method then returns false.
			object oCodigo = psCommand.ExecuteScalar();
			if (oCodigo == null || Convert.IsDBNull(oCodigo))
			{
				// For a failed insert this message shows code 0.
				sMessage = "No se pudo guardar la orden de trabajo " + iCodigo;
				return false;
			}
			// After an insert this is the new id; after an update it is the same key. Either way
			// the object now updates on its next save.
			iCodigo = Convert.ToInt32(oCodigo);
			bNueva = false;
			bRecuperado = true;
			return true;
		}

		public int Codigo { get { return iCodigo; } }
		public bool Recuperado { get { return bRecuperado; } }
		public string Message { get { return sMessage; } }
		public string CodigoCliente { get { return sCodigoCliente; } set { sCodigoCliente = value; } }
		public int CodigoContacto { get { return iCodigoContacto; } set { iCodigoContacto = value; } }
		public int CodigoMecanico { get { return iCodigoMecanico; } set { iCodigoMecanico = value; } }
		public int CodigoVehiculo { get { return iCodigoVehiculo; } set { iCodigoVehiculo = value; } }
		public string Conito { get { return sConito; } set { sConito = value; } }
		public string CuentaCredito { get { return sCuentaCredito; } set { sCuentaCredito = value; } }
		public int DiasCredito { get { return iDiasCredito; } set { iDiasCredito = value; } }
		public bool Es_exonerada { get { return bEs_exonerada; } set { bEs_exonerada = value; } }
		public int Estado { get { return iEstado; } set { iEstado = value; } }
		public DateTime Fecha { get { return dFecha; } set { dFecha = value; } }
		public int Kilometraje { get { return iKilometraje; } set { iKilometraje = value; } }
		public string Notas { get { return sNotas; } set { sNotas = value; } }
		public string OrdenCompra { get { return sOrdenCompra; } set { sOrdenCompra = value; } }
		public string Sucursal { get { return sSucursal; } set { sSucursal = value; } }
		public int TipoCliente { get { return iTipoCliente; } set { iTipoCliente = value; } }
		public int TipoFactura { get { return iTipoFactura; } set { iTipoFactura = value; } }
		public string TipoOrden { get { return sTipoOrden; } set { sTipoOrden = value; } }
		public int TipoPago { get { return iTipoPago; } set { iTipoPago = value; } }
	}
}
