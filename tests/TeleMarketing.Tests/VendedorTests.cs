/*
 * Checks the Vendedor class against one seller row that the constructor inserts into
 * public.vendedores under a fresh unique code. Each test builds its own Vendedor on the base
 * class's open connection, loads the row with RecuperarRegistro and then checks its properties or
 * its state toggling.
 */
using System;
using TeleMarketing.Clases;
using Xunit;

namespace TeleMarketing.Tests
{
	public class VendedorTests : PruebaBD
	{
		private string sCodigo = Nuevo();

		public VendedorTests()
		{
			Sql("insert into public.vendedores (codigovendedor, nombre, sucursal, fechaingreso, identidad, sueldobase, activo) " +
				"values (:p0, 'Ana Ruiz', 'S1', '2020-02-03', '0801-1990-00001', 1500.50, true)", sCodigo);
		}

		[Fact]
		public void Recupera()
		{
			Vendedor vendedor = new Vendedor(psConnection);
			vendedor.RecuperarRegistro(sCodigo);
			Assert.True(vendedor.RECUPERADO);
			Assert.Equal(new object[] { sCodigo, "Ana Ruiz", "S1", new DateTime(2020, 2, 3), "0801-1990-00001", 1500.50m, true },
				new object[] { vendedor.CODIGOVENDEDOR, vendedor.NOMBRE, vendedor.SUCURSAL, vendedor.FECHAINGRESO, vendedor.NUMEROIDENTIDAD, vendedor.SUELDOBASE, vendedor.ACTIVO });
			// A fresh random code has no row, so the same instance must turn RECUPERADO back to
			// false after its earlier successful load.
			vendedor.RecuperarRegistro(Nuevo());
			Assert.False(vendedor.RECUPERADO);
		}

		/// <summary>El lector de RecuperarRegistro queda sin cerrar; la misma conexion sigue sirviendo</summary>
		[Fact]
		public void CambiarEstadoAlterna()
		{
			Vendedor vendedor = new Vendedor(psConnection);
			vendedor.RecuperarRegistro(sCodigo);
			vendedor.CambiarEstadoVendedor(sCodigo);
			Assert.False(vendedor.ACTIVO);
			vendedor.CambiarEstadoVendedor(sCodigo);
			Assert.True(vendedor.ACTIVO);
			// The row starts active, and two toggles bring it back to true, so the database value
			// matches the property.
			Assert.Equal(true, Sql("select activo from public.vendedores where codigovendedor = :p0", sCodigo));
		}
	}
}
