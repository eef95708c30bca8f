namespace TeleMarketing.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// Imagenes del proyecto, leidas de Properties/Resources.resx (como una clase generada de recursos).
	/// </summary>
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new ResourceManager("TeleMarketing.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		private static Bitmap Imagen(string nombre) => (Bitmap)ResourceManager.GetObject(nombre);

		internal static Bitmap accept => Imagen("accept");
		internal static Bitmap cancel => Imagen("cancel");
		internal static Bitmap disk => Imagen("disk");
		internal static Bitmap delete => Imagen("delete");
		internal static Bitmap flag_red => Imagen("flag_red");
		internal static Bitmap messenger_green_icon_1 => Imagen("messenger_green_icon_1");
		internal static Bitmap Task_List_icon => Imagen("Task_List_icon");
		internal static Bitmap food_icon1 => Imagen("food_icon1");
		internal static Bitmap Wait_icon => Imagen("Wait_icon");
		internal static Bitmap coffee_icon => Imagen("coffee_icon");
	}
}
