// Stand-in for the Jet OLE DB provider behind System.Data.OleDb (Mono's OleDbConnection throws in its
// constructor). Compiled into the programs that use it, so these types win over the framework's
// (warning CS0436). The given SQL is handed unchanged to SQLite (Mono.Data.Sqlite); the connection
// string's Data Source names the database file, and a relative path is taken beside the program.
// When a .sql script of the same name lies beside that file (data/NWIND.sql is copied there by the
// build) and the file is missing or older, the database is built from the script first.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal class OleDbConnection : System.ComponentModel.Component
	{
		private string connectionString = "";

		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value ?? ""; }
		}

		/// <summary>Opens an SQLite connection to the file the Data Source names.</summary>
		internal SqliteConnection CreateSqliteConnection()
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Data Source"]);
			string script = Path.ChangeExtension(path, ".sql");
			bool create = File.Exists(script) && (!File.Exists(path) || File.GetLastWriteTimeUtc(script) > File.GetLastWriteTimeUtc(path));
			if (create)
			{
				File.Delete(path);
			}
			SqliteConnection connection = new SqliteConnection("Data Source=" + path);
			connection.Open();
			if (create)
			{
				using (SqliteCommand command = new SqliteCommand(File.ReadAllText(script), connection))
				{
					command.ExecuteNonQuery();
				}
			}
			return connection;
		}
	}

	internal class OleDbCommand : System.ComponentModel.Component
	{
		private string commandText;
		private OleDbConnection connection;

		public string CommandText
		{
			get { return commandText; }
			set { commandText = value; }
		}

		public OleDbConnection Connection
		{
			get { return connection; }
			set { connection = value; }
		}
	}

	internal class OleDbDataAdapter : System.ComponentModel.Component
	{
		private OleDbCommand selectCommand;
		private DataTableMappingCollection tableMappings = new DataTableMappingCollection();

		public OleDbCommand SelectCommand
		{
			get { return selectCommand; }
			set { selectCommand = value; }
		}

		public DataTableMappingCollection TableMappings
		{
			get { return tableMappings; }
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			using (SqliteConnection connection = selectCommand.Connection.CreateSqliteConnection())
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(new SqliteCommand(selectCommand.CommandText, connection)))
			{
				foreach (DataTableMapping mapping in tableMappings)
				{
					adapter.TableMappings.Add(((ICloneable)mapping).Clone());
				}
				return adapter.Fill(dataSet, srcTable);
			}
		}
	}
}
