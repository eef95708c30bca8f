// Stand-in for Devart.Data.PostgreSql (dotConnect for PostgreSQL): only the types and members the callers in src/ use,
// handing the work on to Npgsql. Values are sent as the parameter's PgSqlType says (VarChar as an untyped literal, as the
// real driver inlines it), readers are buffered so the connection stays free, commands join the open transaction and
// Npgsql/server errors come out as PgSqlException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
	public enum PgSqlType { VarChar, Integer, Int, Int32, Date, Time, Timestamp, Boolean, Bool }

	public class PgSqlException : DbException
	{
		public PgSqlException(string pMensaje, Exception pInterna) : base(pMensaje, pInterna) { }

		internal static T Ejecutar<T>(Func<T> pAccion)
		{
			try { return pAccion(); }
			catch (NpgsqlException e) { throw new PgSqlException(e.Message, e); }
		}
	}

	public class PgSqlConnection
	{
		internal NpgsqlConnection npConnection;
		internal NpgsqlTransaction npTransaction;

		/// <summary>Acepta las claves User Id, Password, Host, Port y Database; las que Npgsql no conoce se ignoran.</summary>
		public PgSqlConnection(string pCadena)
		{
			var dbCadena = new DbConnectionStringBuilder { ConnectionString = pCadena };
			var npCadena = new NpgsqlConnectionStringBuilder();
			foreach (string sClave in dbCadena.Keys)
				try { npCadena[sClave] = dbCadena[sClave]; } catch (ArgumentException) { }
			npConnection = new NpgsqlConnection(npCadena.ConnectionString);
		}

		public string UserId => npConnection.UserName;
		public ConnectionState State => npConnection.State;
		public void Open() => PgSqlException.Ejecutar(() => { npConnection.Open(); return 0; });
		public void Close() { npConnection.Close(); npTransaction = null; }

		public PgSqlTransaction BeginTransaction() =>
			PgSqlException.Ejecutar(() => new PgSqlTransaction(this, npTransaction = npConnection.BeginTransaction()));

		internal NpgsqlTransaction TransaccionAbierta => npTransaction?.Connection != null ? npTransaction : null;
	}

	public class PgSqlTransaction
	{
		private PgSqlConnection psConnection;
		private NpgsqlTransaction npTransaction;

		internal PgSqlTransaction(PgSqlConnection pConnection, NpgsqlTransaction pTransaction)
		{
			psConnection = pConnection;
			npTransaction = pTransaction;
		}

		public void Commit() => Terminar(npTransaction.Commit);
		public void Rollback() => Terminar(npTransaction.Rollback);

		private void Terminar(Action pAccion)
		{
			if (psConnection.npTransaction == npTransaction) psConnection.npTransaction = null;
			PgSqlException.Ejecutar(() => { pAccion(); return 0; });
		}
	}

	public class PgSqlParameter
	{
		public PgSqlParameter(string pNombre, PgSqlType pTipo)
		{
			ParameterName = pNombre;
			PgSqlType = pTipo;
		}

		public string ParameterName { get; set; }
		public PgSqlType PgSqlType { get; set; }
		public object Value { get; set; }

		/// <summary>Convierte el valor a lo que significa el tipo del parametro, como lo enviaria el driver real.</summary>
		internal NpgsqlParameter ANpgsql()
		{
			object oValor = Value;
			if (oValor == null || oValor is DBNull || (oValor as string == "" && PgSqlType != PgSqlType.VarChar))
				return new NpgsqlParameter(ParameterName, Tipo()) { Value = DBNull.Value };
			switch (PgSqlType)
			{
				case PgSqlType.VarChar: oValor = Convert.ToString(oValor); break;
				case PgSqlType.Integer: case PgSqlType.Int: case PgSqlType.Int32: oValor = Convert.ToInt32(oValor); break;
				case PgSqlType.Boolean: case PgSqlType.Bool: oValor = Convert.ToBoolean(oValor); break;
				case PgSqlType.Date: oValor = Convert.ToDateTime(oValor).Date; break;
				case PgSqlType.Timestamp: oValor = Convert.ToDateTime(oValor); break;
				case PgSqlType.Time: if (oValor is DateTime dHora) oValor = dHora.TimeOfDay; break;
			}
			return new NpgsqlParameter(ParameterName, Tipo()) { Value = oValor };
		}

		private NpgsqlDbType Tipo()
		{
			switch (PgSqlType)
			{
				case PgSqlType.VarChar: return NpgsqlDbType.Unknown;
				case PgSqlType.Boolean: case PgSqlType.Bool: return NpgsqlDbType.Boolean;
				case PgSqlType.Date: return NpgsqlDbType.Date;
				case PgSqlType.Time: return NpgsqlDbType.Time;
				case PgSqlType.Timestamp: return NpgsqlDbType.Timestamp;
				default: return NpgsqlDbType.Integer;
			}
		}
	}

	public class PgSqlParameterCollection : List<PgSqlParameter>
	{
		public PgSqlParameter Add(string pNombre, PgSqlType pTipo)
		{
			var psParametro = new PgSqlParameter(pNombre, pTipo);
			Add(psParametro);
			return psParametro;
		}

		public PgSqlParameter this[string pNombre] => Find(p => p.ParameterName == pNombre);
	}

	public class PgSqlCommand
	{
		public PgSqlCommand() { }

		public PgSqlCommand(string pTexto, PgSqlConnection pConnection = null)
		{
			CommandText = pTexto;
			Connection = pConnection;
		}

		public PgSqlConnection Connection { get; set; }
		public string CommandText { get; set; }
		public PgSqlParameterCollection Parameters { get; } = new PgSqlParameterCollection();

		/// <summary>Comando de Npgsql con los placeholders :nombre, los valores convertidos y la transaccion abierta.</summary>
		internal NpgsqlCommand ANpgsql()
		{
			var npCommand = new NpgsqlCommand(CommandText, Connection.npConnection, Connection.TransaccionAbierta);
			foreach (PgSqlParameter psParametro in Parameters)
				npCommand.Parameters.Add(psParametro.ANpgsql());
			return npCommand;
		}

		public int ExecuteNonQuery() => PgSqlException.Ejecutar(() => ANpgsql().ExecuteNonQuery());
		public object ExecuteScalar() => PgSqlException.Ejecutar(() => ANpgsql().ExecuteScalar());

		/// <summary>Lee todo el resultado y cierra el lector de Npgsql enseguida.</summary>
		public PgSqlDataReader ExecuteReader()
		{
			// The whole result is read into a DataTable before the reader is returned. A Devart
			// reader instead streams rows from the server and keeps the connection busy until it
			// is closed.
			var dtResultado = new DataTable();
			PgSqlException.Ejecutar(() => new NpgsqlDataAdapter(ANpgsql()).Fill(dtResultado));
			return new PgSqlDataReader(dtResultado);
		}
	}

	/// <summary>Recorre el resultado ya leido; la conexion queda libre aunque no se cierre.</summary>
	public class PgSqlDataReader
	{
		private DataRowCollection drFilas;
		private int iFila = -1;

		internal PgSqlDataReader(DataTable pTabla) { drFilas = pTabla.Rows; }

		public bool Read() => ++iFila < drFilas.Count;
		/// <summary>
		/// Close does nothing in this stub because the rows are already buffered. In Devart, Close
		/// ends the read and frees the connection for other commands.
		/// </summary>
		public void Close() { }
		public object GetValue(int i) => drFilas[iFila][i];
		public bool IsDBNull(int i) => GetValue(i) is DBNull;
		public string GetString(int i) => (string)GetValue(i);
		public int GetInt32(int i) => Convert.ToInt32(GetValue(i));
		public decimal GetDecimal(int i) => Convert.ToDecimal(GetValue(i));
		public bool GetBoolean(int i) => (bool)GetValue(i);
		public DateTime GetDateTime(int i) => (DateTime)GetValue(i);
		public TimeSpan GetTimeSpan(int i) => (TimeSpan)GetValue(i);
	}

	public class PgSqlDataAdapter
	{
		public PgSqlDataAdapter(PgSqlCommand pCommand) { SelectCommand = pCommand; }
		public PgSqlDataAdapter(string pTexto, PgSqlConnection pConnection) : this(new PgSqlCommand(pTexto, pConnection)) { }

		public PgSqlCommand SelectCommand { get; set; }

		public int Fill(DataTable pTabla) =>
			PgSqlException.Ejecutar(() => new NpgsqlDataAdapter(SelectCommand.ANpgsql()).Fill(pTabla));

		public int Fill(DataSet pDataSet, string pTabla) =>
			PgSqlException.Ejecutar(() => new NpgsqlDataAdapter(SelectCommand.ANpgsql()).Fill(pDataSet, pTabla));
	}
}
