using System;
using System.Data;

namespace TeleMarketing.Datasets
{
	/// <summary>
	/// Citas de la sucursal en un rango de fechas (telemercadeo.sp_consulta_citas mas cerrar);
	/// Guardar y accion son columnas de la grilla que la consulta no trae.
	/// </summary>
	public class dsCitas : DataSet
	{
		public dsCitas()
		{
			DataSetName = "dsCitas";
			Tables.Add(Esquema.Columnas(new DataTable("cita"), "citaid",
				"citaid", typeof(int), "clienteid", typeof(string), "vehiculoid", typeof(int), "vendedorid", typeof(string),
				"sucursal", typeof(string), "fecha", typeof(DateTime), "telefono", typeof(string), "colatrabajoid", typeof(int),
				"observaciones", typeof(string), "nombrecliente", typeof(string), "descripcionvehiculo", typeof(string),
				"nombrevendedor", typeof(string), "ordentrabajoid", typeof(int), "codigovendedor_asignado", typeof(string),
				"Guardar", typeof(string), "cono", typeof(string), "cerrar", typeof(bool), "accion", typeof(string), "fechacita", typeof(DateTime)));
		}

		public DataTable cita => Tables["cita"];
	}
}
