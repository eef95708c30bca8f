/*
 * Holds one agent's work queue in memory: a typed clientes table keyed by colatrabajoid, a typed
 * vehiculos table keyed by vehiculoid, and a plain ordenes_anteriores table with no key. The
 * FK_vehiculos_clientes relation joins clientes.vehiculoid to vehiculos.vehiculoid without
 * constraints, so queue entries and vehicles can be loaded in any order, and a queue entry may
 * name a vehicle that is absent. Typed getters go through FilaTipada.Valor and throw
 * StrongTypingException on DBNull, so callers must check IsNull before reading optional columns.
 */
using System;
using System.Data;

namespace TeleMarketing.Datasets
{
	/// <summary>
	/// Cola de trabajo del agente (clientes), el vehiculo de cada cola (vehiculos, banda
	/// FK_vehiculos_clientes por vehiculoid) y las ordenes anteriores del cliente (ordenes_anteriores).
	/// </summary>
	public class dsMarketing : DataSet
	{
		/// <summary>
		/// The three tables must be added before the relation, because the relation fetches its
		/// columns through the clientes and vehiculos accessors, which look tables up by name and
		/// get null for a table not yet added.
		/// </summary>
		public dsMarketing()
		{
			DataSetName = "dsMarketing";
			Tables.Add(new clientesDataTable());
			Tables.Add(new vehiculosDataTable());
			// With a null key this table accepts duplicate rows, and Rows.Find cannot be used on
			// it.
			Tables.Add(Esquema.Columnas(new DataTable("ordenes_anteriores"), null,
				"descripcion", typeof(string), "ordentrabajoid", typeof(int), "fecha", typeof(DateTime), "sucursal", typeof(string)));
			// Passing false creates no unique or foreign-key constraint. clientes.vehiculoid is
			// not unique because the key is colatrabajoid, so several queue entries can share one
			// vehicle as their child.
			Relations.Add(new DataRelation("FK_vehiculos_clientes", clientes.Columns["vehiculoid"], vehiculos.Columns["vehiculoid"], false));
		}

		public clientesDataTable clientes => (clientesDataTable)Tables["clientes"];
		public vehiculosDataTable vehiculos => (vehiculosDataTable)Tables["vehiculos"];
		public DataTable ordenes_anteriores => Tables["ordenes_anteriores"];

		/// <summary>
		/// Keyed by colatrabajoid, so adding a second row with the same colatrabajoid throws
		/// ConstraintException, and the key column rejects DBNull.
		/// </summary>
		public class clientesDataTable : TablaTipada<clientesRow>
		{
			public clientesDataTable() : base("clientes", "colatrabajoid",
				"clienteid", typeof(string), "sucursal", typeof(string), "saludo", typeof(string), "nombrecompleto", typeof(string),
				"es_empresa", typeof(bool), "colatrabajoid", typeof(int), "horasugerida", typeof(TimeSpan), "cttrabajada", typeof(bool),
				"vehiculoid", typeof(int), "tipo", typeof(string), "es_llamada_seguimiento", typeof(bool), "seleccionar", typeof(bool),
				"acepto_servicio_televentas", typeof(bool), "apuntes", typeof(string)) { }

			/// <summary>
			/// Rows.Add maps the values by position onto the column order declared in the
			/// constructor above, so both lists must change together. The returned DataRow is a
			/// clientesRow because TablaTipada builds rows of that type.
			/// </summary>
			public clientesRow AddclientesRow(string clienteid, string sucursal, string saludo, string nombrecompleto, bool es_empresa,
				int colatrabajoid, TimeSpan horasugerida, bool cttrabajada, int vehiculoid, string tipo, bool es_llamada_seguimiento,
				bool seleccionar, bool acepto_servicio_televentas, string apuntes) =>
				(clientesRow)Rows.Add(clienteid, sucursal, saludo, nombrecompleto, es_empresa, colatrabajoid, horasugerida, cttrabajada,
					vehiculoid, tipo, es_llamada_seguimiento, seleccionar, acepto_servicio_televentas, apuntes);
		}

		public class clientesRow : FilaTipada
		{
			/// <summary>
			/// Internal, yet reachable: TablaTipada.NewRowFromBuilder calls it through Activator
			/// with NonPublic binding flags.
			/// </summary>
			internal clientesRow(DataRowBuilder rb) : base(rb) { }
			public string clienteid { get => Valor<string>("clienteid"); set => this["clienteid"] = value; }
			public bool acepto_servicio_televentas { get => Valor<bool>("acepto_servicio_televentas"); set => this["acepto_servicio_televentas"] = value; }
		}

		public class vehiculosDataTable : TablaTipada<vehiculosRow>
		{
			/// <summary>
			/// tipocola and es_llamada_seguimiento have no typed property in vehiculosRow and are
			/// read through the indexer.
			/// </summary>
			public vehiculosDataTable() : base("vehiculos", "vehiculoid",
				"clienteid", typeof(string), "vehiculoid", typeof(int), "especificacionid", typeof(int), "especificaciones", typeof(string),
				"fechaultimoservicio", typeof(DateTime), "fechaproximoservicio", typeof(DateTime), "odometro", typeof(int),
				"color", typeof(string), "placa", typeof(string), "tipoodometro", typeof(string), "odometroactualproyectado", typeof(int),
				"diferenciaodometrorecorrido", typeof(int), "promedioodometrodiario", typeof(int), "fechaultimomantenimiento", typeof(DateTime),
				"encola", typeof(bool), "tipocola", typeof(int), "es_llamada_seguimiento", typeof(bool)) { }

			/// <summary>
			/// Creates a detached vehiculosRow. Set a unique, non-null vehiculoid on it before
			/// passing it to AddvehiculosRow, or Rows.Add throws.
			/// </summary>
			public vehiculosRow NewvehiculosRow() => (vehiculosRow)NewRow();
			public void AddvehiculosRow(vehiculosRow row) => Rows.Add(row);
		}

		public class vehiculosRow : FilaTipada
		{
			internal vehiculosRow(DataRowBuilder rb) : base(rb) { }
			public string clienteid { get => Valor<string>("clienteid"); set => this["clienteid"] = value; }
			/// <summary>
			/// Reading a column that holds DBNull throws StrongTypingException instead of returning
			/// a default. For example, reading vehiculoid on a row from NewvehiculosRow before it
			/// is set throws.
			/// </summary>
			public int vehiculoid { get => Valor<int>("vehiculoid"); set => this["vehiculoid"] = value; }
			public int especificacionid { get => Valor<int>("especificacionid"); set => this["especificacionid"] = value; }
			public string especificaciones { get => Valor<string>("especificaciones"); set => this["especificaciones"] = value; }
			public DateTime fechaultimoservicio { get => Valor<DateTime>("fechaultimoservicio"); set => this["fechaultimoservicio"] = value; }
			public DateTime fechaproximoservicio { get => Valor<DateTime>("fechaproximoservicio"); set => this["fechaproximoservicio"] = value; }
			public int odometro { get => Valor<int>("odometro"); set => this["odometro"] = value; }
			public string color { get => Valor<string>("color"); set => this["color"] = value; }
			public string placa { get => Valor<string>("placa"); set => this["placa"] = value; }
			public string tipoodometro { get => Valor<string>("tipoodometro"); set => this["tipoodometro"] = value; }
			public int odometroactualproyectado { get => Valor<int>("odometroactualproyectado"); set => this["odometroactualproyectado"] = value; }
			public int diferenciaodometrorecorrido { get => Valor<int>("diferenciaodometrorecorrido"); set => this["diferenciaodometrorecorrido"] = value; }
			public int promedioodometrodiario { get => Valor<int>("promedioodometrodiario"); set => this["promedioodometrodiario"] = value; }
			public DateTime fechaultimomantenimiento { get => Valor<DateTime>("fechaultimomantenimiento"); set => this["fechaultimomantenimiento"] = value; }
			public bool encola { get => Valor<bool>("encola"); set => this["encola"] = value; }
		}
	}
}
