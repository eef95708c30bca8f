using System;
using System.Data;
using System.Reflection;

namespace TeleMarketing.Datasets
{
	/// <summary>
	/// Arma el esquema de una tabla: columnas en pares (nombre, tipo) y la llave primaria (null = sin llave).
	/// </summary>
	public static class Esquema
	{
		public static DataTable Columnas(DataTable tabla, string sLlave, params object[] columnas)
		{
			for (int i = 0; i < columnas.Length; i += 2)
				tabla.Columns.Add((string)columnas[i], (Type)columnas[i + 1]);
			if (sLlave != null)
				tabla.PrimaryKey = new DataColumn[] { tabla.Columns[sLlave] };
			return tabla;
		}
	}

	/// <summary>
	/// Tabla tipada cuyas filas son de la clase R (con constructor R(DataRowBuilder)).
	/// </summary>
	public abstract class TablaTipada<R> : DataTable where R : DataRow
	{
		protected TablaTipada(string sNombre, string sLlave, params object[] columnas) : base(sNombre)
		{
			Esquema.Columnas(this, sLlave, columnas);
		}

		protected override Type GetRowType() => typeof(R);

		protected override DataRow NewRowFromBuilder(DataRowBuilder rb) =>
			(R)Activator.CreateInstance(typeof(R), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { rb }, null);
	}

	/// <summary>
	/// Fila tipada: leer una columna nula lanza StrongTypingException, como en las filas generadas.
	/// </summary>
	public abstract class FilaTipada : DataRow
	{
		protected FilaTipada(DataRowBuilder rb) : base(rb) { }

		protected T Valor<T>(string sColumna)
		{
			object valor = this[sColumna];
			if (valor == DBNull.Value)
				throw new StrongTypingException("El valor de la columna '" + sColumna + "' de la tabla '" + Table.TableName + "' es DBNull.", null);
			return (T)valor;
		}
	}
}
