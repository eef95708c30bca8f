/*
 * Holds the queue administrator's data in five tables: the general queue (clientes keyed by
 * clienteid, with vehiculos keyed by vehiculoid), the agents (Televendedores keyed by
 * codigovendedor) and the per-vehicle assignment (clientes1 keyed by vehiculoid, with an unkeyed
 * vehiculos1). Two relations without constraints tie parents to children: FK_vehiculos_clientes by
 * clienteid and FK_vehiculos1_clientes1 by vehiculoid. Row types come from TablaTipada, and every
 * typed getter throws StrongTypingException on DBNull through FilaTipada.Valor.
 */
using System;
using System.Data;

namespace TeleMarketing.Datasets
{
	/// <summary>
	/// Datos del administrador de colas: cola general (clientes, con sus vehiculos por
	/// FK_vehiculos_clientes sobre clienteid), agentes (Televendedores) y la asignacion por vehiculo
	/// (clientes1, con sus vehiculos1 por FK_vehiculos1_clientes1 sobre vehiculoid).
	/// El orden de columnas de clientes1 y vehiculos1 es el de los Rows.Add(object[]) del formulario.
	/// </summary>
	public class dsMarketing_ : DataSet
	{
		/// <summary>
		/// Tables are added before relations because the relation lines read columns through the
		/// name-based accessors, which get null for a table not yet added.
		/// </summary>
		public dsMarketing_()
		{
			DataSetName = "dsMarketing_";
			Tables.Add(new clientesDataTable());
			Tables.Add(new vehiculosDataTable());
			Tables.Add(new TelevendedoresDataTable());
			Tables.Add(new clientes1DataTable());
			Tables.Add(new vehiculos1DataTable());
			// Joined on clienteid, so one client can have many vehicles and GetvehiculosRows
			// returns all of them. Without constraints, a vehicle whose clienteid has no clientes
			// row stays in the table with no parent.
			Relations.Add(new DataRelation("FK_vehiculos_clientes", clientes.Columns["clienteid"], vehiculos.Columns["clienteid"], false));
			// clientes1 is keyed by vehiculoid, so each vehiculos1 row has at most one parent.
			// clientes1RowParent returns that parent, or null when no clientes1 row has the same
			// vehiculoid.
			Relations.Add(new DataRelation("FK_vehiculos1_clientes1", clientes1.Columns["vehiculoid"], vehiculos1.Columns["vehiculoid"], false));
		}

		public clientesDataTable clientes => (clientesDataTable)Tables["clientes"];
		public vehiculosDataTable vehiculos => (vehiculosDataTable)Tables["vehiculos"];
		public TelevendedoresDataTable Televendedores => (TelevendedoresDataTable)Tables["Televendedores"];
		public clientes1DataTable clientes1 => (clientes1DataTable)Tables["clientes1"];
		public vehiculos1DataTable vehiculos1 => (vehiculos1DataTable)Tables["vehiculos1"];

		public class clientesDataTable : TablaTipada<clientesRow>
		{
			public clientesDataTable() : base("clientes", "clienteid",
				"clienteid", typeof(string), "nombrecompleto", typeof(string), "seleccionar", typeof(bool),
				"es_llamada_seguimiento", typeof(bool), "vehiculoid", typeof(int)) { }

			/// <summary>
			/// Rows.Find searches the clienteid key and returns null when no row matches, so
			/// callers must check the result.
			/// </summary>
			public clientesRow FindByclienteid(string clienteid) => (clientesRow)Rows.Find(clienteid);
		}

		public class clientesRow : FilaTipada
		{
			internal clientesRow(DataRowBuilder rb) : base(rb) { }
			public string clienteid { get => Valor<string>("clienteid"); set => this["clienteid"] = value; }
			/// <summary>
			/// The cast works because GetChildRows sizes its array with the child table's row type,
			/// which TablaTipada.GetRowType reports as vehiculosRow. A plain DataTable child would
			/// yield DataRow[], and the cast would throw.
			/// </summary>
			public vehiculosRow[] GetvehiculosRows() => (vehiculosRow[])GetChildRows("FK_vehiculos_clientes");
		}

		public class vehiculosDataTable : TablaTipada<vehiculosRow>
		{
			/// <summary>
			/// Same columns as the vehiculos table in dsMarketing except fechaproximoservicion,
			/// which is spelled this way here and must be used in that form when filling by column
			/// name.
			/// </summary>
			public vehiculosDataTable() : base("vehiculos", "vehiculoid",
				"clienteid", typeof(string), "vehiculoid", typeof(int), "especificacionid", typeof(int), "especificaciones", typeof(string),
				"fechaultimoservicio", typeof(DateTime), "fechaproximoservicion", typeof(DateTime), "odometro", typeof(int),
				"color", typeof(string), "placa", typeof(string), "tipoodometro", typeof(string), "odometroactualproyectado", typeof(int),
				"diferenciaodometrorecorrido", typeof(int), "promedioodometrodiario", typeof(int), "fechaultimomantenimiento", typeof(DateTime),
				"encola", typeof(bool), "tipocola", typeof(int), "es_llamada_seguimiento", typeof(bool)) { }

			/// <summary>
			/// Build the row with NewvehiculosRow, fill vehiculoid (non-null, since it is the key),
			/// then call AddvehiculosRow. Adding a duplicate vehiculoid throws ConstraintException.
			/// </summary>
			public vehiculosRow NewvehiculosRow() => (vehiculosRow)NewRow();
			public void AddvehiculosRow(vehiculosRow row) => Rows.Add(row);
		}

		public class vehiculosRow : FilaTipada
		{
			internal vehiculosRow(DataRowBuilder rb) : base(rb) { }
			public string clienteid { get => Valor<string>("clienteid"); set => this["clienteid"] = value; }
			public int vehiculoid { get => Valor<int>("vehiculoid"); set => this["vehiculoid"] = value; }
			public int especificacionid { get => Valor<int>("especificacionid"); set => this["especificacionid"] = value; }
			public string especificaciones { get => Valor<string>("especificaciones"); set => this["especificaciones"] = value; }
			public DateTime fechaultimoservicio { get => Valor<DateTime>("fechaultimoservicio"); set => this["fechaultimoservicio"] = value; }
			public DateTime fechaproximoservicion { get => Valor<DateTime>("fechaproximoservicion"); set => this["fechaproximoservicion"] = value; }
			public int odometro { get => Valor<int>("odometro"); set => this["odometro"] = value; }
			public string color { get => Valor<string>("color"); set => this["color"] = value; }
			public string placa { get => Valor<string>("placa"); set => this["placa"] = value; }
			public string tipoodometro { get => Valor<string>("tipoodometro"); set => this["tipoodometro"] = value; }
			public int odometroactualproyectado { get => Valor<int>("odometroactualproyectado"); set => this["odometroactualproyectado"] = value; }
			public int diferenciaodometrorecorrido { get => Valor<int>("diferenciaodometrorecorrido"); set => this["diferenciaodometrorecorrido"] = value; }
			public int promedioodometrodiario { get => Valor<int>("promedioodometrodiario"); set => this["promedioodometrodiario"] = value; }
			public DateTime fechaultimomantenimiento { get => Valor<DateTime>("fechaultimomantenimiento"); set => this["fechaultimomantenimiento"] = value; }
			public bool encola { get => Valor<bool>("encola"); set => this["encola"] = value; }
			/// <summary>
			/// tipocola and es_llamada_seguimiento have typed access here, unlike the vehiculosRow
			/// of dsMarketing.
			/// </summary>
			public int tipocola { get => Valor<int>("tipocola"); set => this["tipocola"] = value; }
			public bool es_llamada_seguimiento { get => Valor<bool>("es_llamada_seguimiento"); set => this["es_llamada_seguimiento"] = value; }
		}

		public class TelevendedoresDataTable : TablaTipada<TelevendedoresRow>
		{
			/// <summary>
			/// Keyed by codigovendedor, so each agent appears once, and FindBycodigovendedor relies
			/// on that key.
			/// </summary>
			public TelevendedoresDataTable() : base("Televendedores", "codigovendedor",
				"codigovendedor", typeof(string), "nombre", typeof(string), "color", typeof(string), "seleccionar", typeof(bool)) { }

			/// <summary>
			/// Returns null when no loaded agent has that code.
			/// </summary>
			public TelevendedoresRow FindBycodigovendedor(string codigovendedor) => (TelevendedoresRow)Rows.Find(codigovendedor);
		}

		public class TelevendedoresRow : FilaTipada
		{
			internal TelevendedoresRow(DataRowBuilder rb) : base(rb) { }
			/// <summary>
			/// Only color is typed; codigovendedor, nombre and seleccionar are read through the
			/// indexer.
			/// </summary>
			public string color { get => Valor<string>("color"); set => this["color"] = value; }
		}

		public class clientes1DataTable : TablaTipada<clientes1Row>
		{
			/// <summary>
			/// Keyed by vehiculoid, so a vehicle can be assigned to one agent only, and a second
			/// row for the same vehicle throws ConstraintException. cttrabajada defaults to false,
			/// so a row added with fewer values, or built by NewRow, holds false there instead of
			/// DBNull.
			/// </summary>
			public clientes1DataTable() : base("clientes1", "vehiculoid",
				"clienteid", typeof(string), "nombrecompleto", typeof(string), "seleccionar", typeof(bool), "codigovendedor", typeof(string),
				"vehiculoid", typeof(int), "cttrabajada", typeof(bool), "colatrabajoid", typeof(int)) { Columns["cttrabajada"].DefaultValue = false; }
		}

		public class clientes1Row : FilaTipada
		{
			internal clientes1Row(DataRowBuilder rb) : base(rb) { }
			public string clienteid { get => Valor<string>("clienteid"); set => this["clienteid"] = value; }
			public string codigovendedor { get => Valor<string>("codigovendedor"); set => this["codigovendedor"] = value; }
			public int vehiculoid { get => Valor<int>("vehiculoid"); set => this["vehiculoid"] = value; }
		}

		public class vehiculos1DataTable : TablaTipada<vehiculos1Row>
		{
			/// <summary>
			/// No key, so duplicate vehicles are allowed and Rows.Find cannot be used. The flag
			/// column is named es_seguimiento here, not es_llamada_seguimiento as in vehiculos.
			/// </summary>
			public vehiculos1DataTable() : base("vehiculos1", null,
				"clienteid", typeof(string), "vehiculoid", typeof(int), "especificaciones", typeof(string), "color", typeof(string),
				"placa", typeof(string), "tipocola", typeof(int), "es_seguimiento", typeof(bool)) { }

			/// <summary>
			/// The row must come from this table's NewRow, cast to vehiculos1Row. Adding a row
			/// created by another table throws ArgumentException.
			/// </summary>
			public void Addvehiculos1Row(vehiculos1Row row) => Rows.Add(row);
		}

		public class vehiculos1Row : FilaTipada
		{
			internal vehiculos1Row(DataRowBuilder rb) : base(rb) { }
			public string clienteid { get => Valor<string>("clienteid"); set => this["clienteid"] = value; }
			public int vehiculoid { get => Valor<int>("vehiculoid"); set => this["vehiculoid"] = value; }
			public string especificaciones { get => Valor<string>("especificaciones"); set => this["especificaciones"] = value; }
			public string color { get => Valor<string>("color"); set => this["color"] = value; }
			public string placa { get => Valor<string>("placa"); set => this["placa"] = value; }
			public int tipocola { get => Valor<int>("tipocola"); set => this["tipocola"] = value; }
			public bool es_seguimiento { get => Valor<bool>("es_seguimiento"); set => this["es_seguimiento"] = value; }
			public clientes1Row clientes1RowParent => (clientes1Row)GetParentRow("FK_vehiculos1_clientes1");
		}
	}
}
