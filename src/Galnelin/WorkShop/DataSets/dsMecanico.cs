using System.Data;

namespace Galnelin.WorkShop.DataSets
{
	/// <summary>
	/// Mecanicos del taller, llenados con SELECT * de taller.mecanico (Fill agrega las demas columnas).
	/// </summary>
	public class dsMecanico : DataSet
	{
		public dsMecanico()
		{
			DataSetName = "dsMecanico";
			DataTable mecanico = Tables.Add("mecanico");
			mecanico.PrimaryKey = new[] { mecanico.Columns.Add("mecanicoid", typeof(int)) };
		}
	}
}
