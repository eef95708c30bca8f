using System;
using Xunit;

namespace TeleMarketing.Tests
{
	/// <summary>
	/// Los comandos del arranque abren su pantalla por Program.CrearPantalla en las pruebas de cada trabajo; aqui, un comando
	/// desconocido da el uso y un televendedor desconocido se rechaza.
	/// </summary>
	public class ProgramaTests : PruebaBD
	{
		[Fact]
		public void ComandoDesconocidoDaElUso()
		{
			Assert.Equal(Program.USO, Assert.Throws<ArgumentException>(() => Program.CrearPantalla(new[] { "citas", "otro" }, psConnection, Nuevo())).Message);
		}

		[Fact]
		public void TelevendedorDesconocidoSeRechaza()
		{
			string sVendedor = Nuevo();
			Assert.Equal(Program.VENDEDOR_DESCONOCIDO + sVendedor, Assert.Throws<ArgumentException>(() => Program.CrearPantalla(new[] { "televentas", sVendedor }, psConnection, Nuevo())).Message);
		}
	}
}
