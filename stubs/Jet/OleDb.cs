// Stand-in for the Jet OLEDB engine (Microsoft.Jet.OLEDB.4.0), which Mono does not have: its
// System.Data.OleDb throws NotImplementedException. These classes, compiled into FlightPlan.exe,
// take the place of System.Data's OleDbConnection, OleDbCommand, OleDbDataAdapter and
// OleDbCommandBuilder with just the members the program calls, and hand the work on to SQLite
// (Mono.Data.Sqlite). The .mdb named by Data Source is an SQLite file; where it does not exist yet
// but a script of the same name with .sql beside it does (FixDB.mdb, FixDB.sql), the database is
// made from that script, the step an installer did for Jet.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal readonly SqliteConnection Sqlite;
		readonly string path;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder b = new DbConnectionStringBuilder();
			b.ConnectionString = connectionString;
			// The program builds the path with a backslash, which SQLite does not take.
			path = ((string)b["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
			SqliteConnectionStringBuilder s = new SqliteConnectionStringBuilder();
			s.DataSource = path;
			Sqlite = new SqliteConnection(s.ToString());
		}

		public void Open()
		{
			string script = Path.ChangeExtension(path, ".sql");
			bool create = !File.Exists(path);
			// Jet does not open a missing file; SQLite would make an empty one.
			if (create && !File.Exists(script))
				throw new FileNotFoundException("Could not find file '" + path + "'.", path);
			Sqlite.Open();
			if (create)
				using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), Sqlite))
					cmd.ExecuteNonQuery();
		}

		public void Close() { Sqlite.Close(); }
	}

	public class OleDbCommand : IDisposable
	{
		internal readonly SqliteCommand Sqlite;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
			Parameters = new OleDbParameterCollection(Sqlite);
		}

		public OleDbParameterCollection Parameters { get; private set; }

		public int CommandTimeout
		{
			set { Sqlite.CommandTimeout = value; }
		}

		public int ExecuteNonQuery() { return Sqlite.ExecuteNonQuery(); }

		public void Dispose() { Sqlite.Dispose(); }
	}

	public class OleDbParameterCollection
	{
		readonly SqliteCommand command;

		internal OleDbParameterCollection(SqliteCommand command) { this.command = command; }

		/// <summary>
		/// OleDb binds '?' by position and ignores the name; SQLite binds a named parameter only by
		/// name, so the value is added without one, in order.
		/// </summary>
		public DbParameter AddWithValue(string parameterName, object value)
		{
			SqliteParameter p = new SqliteParameter();
			p.Value = value;
			command.Parameters.Add(p);
			return p;
		}
	}

	public class OleDbDataAdapter
	{
		internal readonly SqliteDataAdapter Sqlite = new SqliteDataAdapter();

		public OleDbCommand SelectCommand
		{
			set { Sqlite.SelectCommand = value.Sqlite; }
		}

		public int Fill(DataSet dataSet, string srcTable) { return Sqlite.Fill(dataSet, srcTable); }

		public int Update(DataSet dataSet, string srcTable) { return Sqlite.Update(dataSet, srcTable); }
	}

	public class OleDbCommandBuilder
	{
		public OleDbCommandBuilder(OleDbDataAdapter adapter) { new SqliteCommandBuilder(adapter.Sqlite); }
	}
}
