/*
 * Checks that a branch with ten bays reads its bay count back from telemercadeo.taller_bahias, and
 * that DeterminaColorDia gives the expected band color for each count from 0 to 11.
 */
using System.Drawing;
using TeleMarketing.Clases;
using Xunit;

namespace TeleMarketing.Tests
{
	public class BahiasTests : PruebaBD
	{
		/// <summary>Con 10 bahias: 0 blanco, 1-3 verde, 4-6 amarillo, 7-9 rojo, 10 o mas azul</summary>
		[Fact]
		public void ColorDeCadaFranja()
		{
			string sSucursal = Nuevo();
			Sql("insert into telemercadeo.taller_bahias (sucursal, cantidad_bahias) values (:p0, 10)", sSucursal);
			Bahias bahias = new Bahias(psConnection);
			bahias.RecuperarRegistro(sSucursal);
			Assert.Equal(sSucursal, bahias.SUCURSAL);
			Assert.Equal(10, bahias.CANTIDADBAHIAS);

			Color verde = Color.FromArgb(192, 255, 192), amarillo = Color.FromArgb(255, 255, 192), rojo = Color.FromArgb(255, 192, 192);
			// Index i is the count passed in. Entries 10 and 11 both expect the blue shade, which
			// covers the open-ended top band.
			Color[] aEsperados = { Color.White, verde, verde, verde, amarillo, amarillo, amarillo, rojo, rojo, rojo, Color.FromArgb(128, 128, 255), Color.FromArgb(128, 128, 255) };
			for (int i = 0; i < aEsperados.Length; i++)
				Assert.Equal(aEsperados[i], bahias.DeterminaColorDia(i));
		}
	}
}
