// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind System.Data.OleDb, which
// Mono does not implement. Built into the program only when it is not built on Windows. It holds
// just the members that RenlaNexLogMDB calls and hands the work on to SQLite (Mono.Data.Sqlite):
// the "Data Source" of the connection string names an SQLite file, made by the build from
// src/RenlaNexLog.sql. Answers come back in Jet's types: whole numbers as Int32, a MAX over a date
// column as DateTime; "DELETE * FROM" is Jet's "DELETE FROM"; parameters bind by position.
// SQLite takes a parameter's value in its own type; as with Jet, a DBDate parameter keeps only the
// date of a DateTime.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType
	{
		BSTR = 8,
		Date = 7,
		DBDate = 133,
		Integer = 3
	}

	public class OleDbConnection
	{
		private SqliteConnection _connection;

		public OleDbConnection(string connectionString)
		{
			string dataSource = Regex.Match(connectionString, @"Data Source=([^;]*)").Groups[1].Value;
			_connection = new SqliteConnection("Data Source=" + dataSource + ";Version=3;FailIfMissing=True");
		}

		public ConnectionState State
		{
			get { return _connection.State; }
		}

		internal SqliteConnection Sqlite
		{
			get { return _connection; }
		}

		public void Open()
		{
			// As with Jet, opening an open connection is an error.
			if (_connection.State == ConnectionState.Open)
			{
				throw new InvalidOperationException("The connection is already open.");
			}
			_connection.Open();
		}

		public void Close()
		{
			_connection.Close();
		}
	}

	public class OleDbParameter
	{
		public OleDbParameter(string name, OleDbType type)
		{
			ParameterName = name;
			OleDbType = type;
		}

		public string ParameterName { get; set; }

		public OleDbType OleDbType { get; set; }

		public object Value { get; set; }
	}

	public class OleDbParameterCollection
	{
		internal List<OleDbParameter> items = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter parameter)
		{
			items.Add(parameter);
			return parameter;
		}

		public OleDbParameter Add(string name, OleDbType type)
		{
			return Add(new OleDbParameter(name, type));
		}
	}

	public class OleDbCommand
	{
		private string _commandText;
		private OleDbParameterCollection _parameters = new OleDbParameterCollection();

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			_commandText = commandText;
			Connection = connection;
		}

		public OleDbConnection Connection { get; set; }

		public OleDbParameterCollection Parameters
		{
			get { return _parameters; }
		}

		/// <summary>
		/// The command in SQLite's words, its parameters in the order that they were added.
		/// </summary>
		internal SqliteCommand toSqlite()
		{
			if (Connection.State != ConnectionState.Open)
			{
				throw new InvalidOperationException("The connection is not open.");
			}
			string sql = Regex.Replace(_commandText, @"DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase);
			sql = Regex.Replace(sql, @"@\w+", "?");
			SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
			foreach (OleDbParameter parameter in _parameters.items)
			{
				object value = parameter.OleDbType == OleDbType.DBDate && parameter.Value is DateTime
					? (object)((DateTime)parameter.Value).Date : parameter.Value;
				command.Parameters.Add(new SqliteParameter { Value = value });
			}
			return command;
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand command = toSqlite())
			{
				return command.ExecuteNonQuery();
			}
		}

		public object ExecuteScalar()
		{
			using (SqliteCommand command = toSqlite())
			{
				object result = command.ExecuteScalar();
				DateTime date;
				if (result is long)
				{
					return Convert.ToInt32(result);
				}
				// SQLite gives the text of a date column's aggregate.
				if (result is string && DateTime.TryParseExact((string)result, "yyyy-MM-dd HH:mm:ss.FFFFFFF",
					CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				{
					return date;
				}
				return result;
			}
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand { get; set; }

		public OleDbCommand InsertCommand { get; set; }

		public OleDbCommand DeleteCommand { get; set; }

		public int Fill(DataSet dataSet, string srcTable)
		{
			using (SqliteCommand command = SelectCommand.toSqlite())
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
			{
				return adapter.Fill(dataSet, srcTable);
			}
		}
	}
}
