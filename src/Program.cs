/*
 * Starts the program from the command line. It opens one PostgreSQL connection from the
 * configuration, asks CrearPantalla for the window that fits the arguments, runs that window, and
 * closes the connection however Main ends. Exit code 0 means a window ran or the citas login was
 * cancelled. Exit code 1 means bad arguments or an unknown seller, and the message goes to
 * standard error.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using TeleMarketing.ControlesDefinidos;
using TeleMarketing.Formularios;

namespace TeleMarketing
{
	/// <summary>
	/// Arranque: abre la conexion de App.config y muestra la pantalla del comando tecleado.
	/// </summary>
	public static class Program
	{
		public const string USO = "Uso: TeleMarketing.exe televentas CODIGOVENDEDOR | colatrabajo | citas [login]";
		public const string VENDEDOR_DESCONOCIDO = "No existe el televendedor ";

		[STAThread]
		public static int Main(string[] args)
		{
			Application.EnableVisualStyles();
			PgSqlConnection psConnection = new PgSqlConnection(ConfigurationManager.ConnectionStrings["TeleMarketing"].ConnectionString);
			psConnection.Open();
			try
			{
				Form frmPantalla = CrearPantalla(args, psConnection, ConfigurationManager.AppSettings["sucursal"]);
				if (frmPantalla != null)
				{
					Application.Run(frmPantalla);
				}
				return 0;
			}
			catch (ArgumentException e) when (e.Message == USO || e.Message.StartsWith(VENDEDOR_DESCONOCIDO))
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
			finally
			{
				psConnection.Close();
			}
		}

		/// <summary>
		/// Crea la pantalla del comando; null cuando se cancela el login de citas. Un televendedor que public.vendedores
		/// no tiene se rechaza, como un comando desconocido.
		/// </summary>
		public static Form CrearPantalla(string[] args, PgSqlConnection psConnection, string sSucursal)
		{
			if (args.Length == 2 && args[0] == "televentas")
			{
				Clases.Vendedor vendedor = new Clases.Vendedor(psConnection);
				vendedor.RecuperarRegistro(args[1]);
				if (!vendedor.RECUPERADO)
				{
					throw new ArgumentException(VENDEDOR_DESCONOCIDO + args[1]);
				}
				return new frmVentanaPrincipalTeleventas(psConnection, sSucursal, args[1]);
			}
			if (args.Length == 1 && args[0] == "colatrabajo")
			{
				return new frmColaTrabajoManager(psConnection, sSucursal);
			}
			// Only "citas" or "citas login" are accepted here. Any other citas form falls through
			// to the usage error.
			if (args.Length >= 1 && args[0] == "citas" && (args.Length == 1 || (args.Length == 2 && args[1] == "login")))
			{
				cConsultaCita consulta = new cConsultaCita();
				consulta.Dock = DockStyle.Fill;
				consulta.Conexion = psConnection;
				consulta.User = psConnection.UserId;
				// With login, the employee and seller picked in the dialog are attached to the
				// control. Without it, the control has only the connection's user.
				if (args.Length == 2)
				{
					frmLoginConsultaCitas frmLogin = new frmLoginConsultaCitas(psConnection, sSucursal);
					if (frmLogin.ShowDialog() != DialogResult.OK)
					{
						return null;
					}
					Planillass.Clases.Empleado empleado = new Planillass.Clases.Empleado(psConnection);
					empleado.CargarDatosEmpleado(frmLogin.CodigoEmpleadoVendedorSeleccionado);
					consulta.MiEmpleado = empleado;
					consulta.CodigoVendedor = frmLogin.CodigoVendedorSeleccionado;
				}
				Form frmHost = new Form();
				frmHost.Text = "Consulta de Citas";
				frmHost.Size = new System.Drawing.Size(900, 600);
				frmHost.Controls.Add(consulta);
				// Because this host is the form passed to Application.Run, closing it through
				// HideBar ends the program.
				consulta.HideBar += frmHost.Close;
				consulta.Sucursal = sSucursal;
				return frmHost;
			}
			throw new ArgumentException(USO);
		}
	}
}
