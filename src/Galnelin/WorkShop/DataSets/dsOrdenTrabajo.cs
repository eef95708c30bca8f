using System.Data;

namespace Galnelin.WorkShop.DataSets
{
	/// <summary>
	/// Orden de trabajo y su mecanico, llenados con SELECT * de taller.ordentrabajo y taller.mecanico
	/// (Fill agrega las demas columnas de la consulta).
	/// </summary>
	public class dsOrdenTrabajo : DataSet
	{
		public dsOrdenTrabajo()
		{
			DataSetName = "dsOrdenTrabajo";
			DataTable ordentrabajo = Tables.Add("ordentrabajo");
			ordentrabajo.PrimaryKey = new[] { ordentrabajo.Columns.Add("ordentrabajoid", typeof(int)) };
			DataTable mecanico = Tables.Add("mecanico");
			mecanico.PrimaryKey = new[] { mecanico.Columns.Add("mecanicoid", typeof(int)) };
		}
	}
}
