using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SolarStationMonitor.Model.Action.SqlOperations
{
    /// <summary>
    /// ISqlOperator on telvivan.mdb beside the program (Jet through OleDb). Each table's first column
    /// is its key (the first two for the maintenance-record delete); values go in as parameters, in
    /// the table's column order.
    /// </summary>
    class AccessSqlOperator : ISqlOperator
    {
        private static readonly string connectionString =
            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + Path.Combine(Application.StartupPath, "telvivan.mdb") + "'";

        /// <summary>
        /// The first operation of the run makes the database files that are missing.
        /// </summary>
        static AccessSqlOperator()
        {
            AccessDatabaseManager.CreateMissingDatabases();
        }

        public DataTable ReadTable(string tableName)
        {
            return Query("SELECT * FROM [" + tableName + "]");
        }

        public DataTable ReadTable(string tableName, string keyName)
        {
            return Query("SELECT * FROM [" + tableName + "]" + Where(Columns(tableName), 1), keyName);
        }

        /// <summary>
        /// Every column of the first row with that key, DBNull as ""; null when there is no such row.
        /// </summary>
        public string[] ReadOneData(string tableName, string keyName)
        {
            DataTable table = ReadTable(tableName, keyName);
            if (table.Rows.Count == 0)
                return null;
            return DataConverter.DataTableToListArray(table)[0].ToArray();
        }

        public void InsertData(string tableName, string[] dataValue)
        {
            string marks = String.Join(", ", Array.ConvertAll(dataValue, value => "?"));
            Execute("INSERT INTO [" + tableName + "] VALUES (" + marks + ")", dataValue);
        }

        /// <summary>
        /// Sets every column but the first to dataValue[1..] in the row whose key is dataValue[0].
        /// </summary>
        public void UpdateData(string tableName, string[] dataValue)
        {
            string[] columns = Columns(tableName);
            StringBuilder sql = new StringBuilder("UPDATE [" + tableName + "] SET ");
            string[] values = new string[dataValue.Length];
            for (int i = 1; i < dataValue.Length; i++)
            {
                sql.Append(i > 1 ? ", [" : "[").Append(columns[i]).Append("] = ?");
                values[i - 1] = dataValue[i];
            }
            values[dataValue.Length - 1] = dataValue[0];
            Execute(sql + Where(columns, 1), values);
        }

        public void RemoveData(string tableName, string keyName)
        {
            Execute("DELETE FROM [" + tableName + "]" + Where(Columns(tableName), 1), keyName);
        }

        public void RemoveData(string tableName, string keyName, string secondKetName)
        {
            Execute("DELETE FROM [" + tableName + "]" + Where(Columns(tableName), 2), keyName, secondKetName);
        }

        /// <summary>
        /// " WHERE [col0] = ? AND ..." over the first keyCount columns.
        /// </summary>
        private static string Where(string[] columns, int keyCount)
        {
            StringBuilder where = new StringBuilder(" WHERE ");
            for (int i = 0; i < keyCount; i++)
            {
                where.Append(i > 0 ? " AND [" : "[").Append(columns[i]).Append("] = ?");
            }
            return where.ToString();
        }

        /// <summary>
        /// The table's column names, in order.
        /// </summary>
        private static string[] Columns(string tableName)
        {
            DataTable table = Query("SELECT * FROM [" + tableName + "] WHERE 1 = 0");
            string[] columns = new string[table.Columns.Count];
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = table.Columns[i].ColumnName;
            }
            return columns;
        }

        private static DataTable Query(string sql, params string[] values)
        {
            DataTable table = new DataTable();
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand command = CreateCommand(sql, connection, values))
            {
                connection.Open();
                new OleDbDataAdapter(command).Fill(table);
            }
            return table;
        }

        private static void Execute(string sql, params string[] values)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand command = CreateCommand(sql, connection, values))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Null and "" are stored as DBNull (Jet text columns made by DDL refuse ""); reading gives "" back.
        /// </summary>
        private static OleDbCommand CreateCommand(string sql, OleDbConnection connection, string[] values)
        {
            OleDbCommand command = new OleDbCommand(sql, connection);
            foreach (string value in values)
            {
                command.Parameters.AddWithValue("?", String.IsNullOrEmpty(value) ? (object)DBNull.Value : value);
            }
            return command;
        }
    }
}
