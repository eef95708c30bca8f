namespace Galnelin.Core.Users_Login
{
	/// <summary>
	/// Usuario que inicio sesion; cConsultaCita solo lo pasa a frmOrden_Trabajo
	/// </summary>
	public class UsersLogin
	{
	}
}
