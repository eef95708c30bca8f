/*
 * Loads one seller row from public.vendedores by seller code into private fields, exposed through
 * read-only properties. It can also switch a seller's active state through a stored function.
 * RecuperarRegistro sets RECUPERADO to tell whether a row was found, and CambiarEstadoVendedor
 * changes only ACTIVO, from the function's returned value.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace TeleMarketing.Clases
{
	/// <summary>
	/// Summary description for Vendedor.
	/// </summary>
	public class Vendedor
	{
		private PgSqlConnection psConnection;		
		private string      sCodigoVendedor="";   
		private string      sNombre="";           
		private string      sSucursal="";         
		private DateTime    fFechaIngreso;        
		private string      sNumeroIdentidad="";
		private decimal     dSueldoBase ;     
		private bool        bActivo;              
		/// <summary>
		/// Stays false until RecuperarRegistro finds a row.
		/// </summary>
		private bool        bRecuperado;		  
		
		public Vendedor(PgSqlConnection pConnection)
		{
			psConnection = pConnection;
		}
		public void RecuperarRegistro(string pCodigoVendedor)
		{
			PgSqlCommand psCommand;
			// The order of this select list fixes the ordinals 0 to 6 read below, so adding or
			// moving a column means changing those Get calls too.
			psCommand = new PgSqlCommand("select codigovendedor, " +
				"		 nombre,\t\t " +
				"		 sucursal,\t\t " +
				"		 fechaingreso,\t " +
				"		 identidad,\t\t " +
				"		 sueldobase,\t " +
				"		 activo\t\t\t" +
				" from public.vendedores where codigovendedor = :codigovendedor",psConnection);
			psCommand.Parameters.Add("codigovendedor",PgSqlType.VarChar).Value = pCodigoVendedor;
			PgSqlDataReader psReader = psCommand.ExecuteReader();
			// Only the first row is read. When no row matches, the fields keep values from any
			// earlier call, so callers should check RECUPERADO first.
			if(psReader.Read())
			{
				sCodigoVendedor = psReader.GetString(0);
				sNombre = psReader.GetString(1);
				sSucursal = psReader.GetString(2);
				fFechaIngreso = psReader.GetDateTime(3);
				sNumeroIdentidad = psReader.GetString(4);
				dSueldoBase = psReader.GetDecimal(5);
				bActivo = psReader.GetBoolean(6);
				bRecuperado =true;
			}
			else
			{
				bRecuperado=false;
			}
			psReader.Close();
		}
		
		public void AgregarRegistro()
		{
		 	throw new NotImplementedException("Este procedimiento esta en contruccion");
		}
		public void CambiarEstadoVendedor(string pCodigoVendedor)
		{
			PgSqlCommand psCommand;
			psCommand = new PgSqlCommand("select * from telemercadeo.sp_habilitar_inhabilitar_vendedor (:codigovendedor)",
				psConnection);
			psCommand.Parameters.Add("codigovendedor",PgSqlType.VarChar).Value = pCodigoVendedor;
			// ACTIVO takes the function's scalar result even when pCodigoVendedor differs from the
			// loaded CODIGOVENDEDOR, so the two may then describe different sellers.
			bActivo = System.Convert.ToBoolean(psCommand.ExecuteScalar());
		}

		public string CODIGOVENDEDOR
		{
			get
			{
				return sCodigoVendedor;
			}
		}

		public string NOMBRE
		{
			get
			{
				return sNombre;
			}
		}

		public string SUCURSAL
		{
			get
			{
				return sSucursal;
			}
		}

		public DateTime FECHAINGRESO
		{
			get
			{
				return fFechaIngreso;
			}
		}

		public string NUMEROIDENTIDAD
		{
			get
			{
				return sNumeroIdentidad;
			}
		}

		public decimal SUELDOBASE
		{
			get
			{
				return dSueldoBase;
			}
		}

		public bool ACTIVO
		{
			get
			{
				return bActivo;
			}
		}

		public bool RECUPERADO
		{
			get
			{
				return bRecuperado;
			}
		} 
	}
}
