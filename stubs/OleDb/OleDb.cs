// Stand-in for System.Data.OleDb off Windows (Mono has no OleDb: Open and even the finalizer throw).
// Only the members the program calls, handed on to Mono.Data.Sqlite on the file named by the
// connection string's Data Source, so telvivan.mdb and RealTimeDB.mdb are SQLite files here.
// Access-only SQL the program sends is turned into SQLite's: "delete * from" and [names]]with]] escapes.
// Compiled in only when not building on Windows (see the "stubs" ItemGroup of the project).
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        /// <summary>
        /// Takes "Provider=...;Data Source='path'" and opens that path; backslashes become slashes.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"Data Source\s*=\s*'?([^';]*)'?", RegexOptions.IgnoreCase);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = source.Groups[1].Value.Trim().Replace('\\', '/');
            Connection = new SqliteConnection(builder.ConnectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }

        /// <summary>
        /// Only the table list is known: one row per user table, in a TABLE_NAME column.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable table = new DataTable();
            using (SqliteCommand command = new SqliteCommand(
                "SELECT name AS TABLE_NAME FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'", Connection))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                adapter.Fill(table);
            }
            return table;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Command;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            Command = new SqliteCommand(ToSqlite(commandText), connection.Connection);
            Parameters = new OleDbParameterCollection(Command);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return Command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return Command.ExecuteScalar();
        }

        public void Dispose()
        {
            Command.Dispose();
        }

        /// <summary>
        /// "delete * from" loses its star; a [name] becomes "name", with "]]" inside read as "]".
        /// </summary>
        private static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"^\s*delete\s+\*\s+from\b", "delete from", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\[((?:[^\]]|\]\])*)\]",
                m => "\"" + m.Groups[1].Value.Replace("]]", "]").Replace("\"", "\"\"") + "\"");
        }
    }

    /// <summary>
    /// Parameters are positional ("?" in the SQL), as with Jet; their names are not used.
    /// </summary>
    public sealed class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectCommand.Command))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
