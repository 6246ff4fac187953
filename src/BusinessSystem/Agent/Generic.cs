using System.Configuration;
using System.Data;
using MySqlConnector;

namespace Fgs.Agent
{
    /// <summary>Table reads, and the database access the Kingshop agents share.</summary>
    public static class Generic
    {
        public static DataTable GetTableData(string tableName)
        {
            return Query(tableName, "SELECT * FROM " + tableName);
        }

        /// <summary>The fields of the rows whose idField is idValue; all rows when idField is empty.</summary>
        public static DataTable SelectTableDataByID(string tableName, string fields, string idField, string idValue)
        {
            string sql = "SELECT " + fields + " FROM " + tableName;
            if (idField == "") return Query(tableName, sql);
            return Query(tableName, sql + " WHERE " + idField + " = @p0", idValue);
        }

        internal static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Kingshop"].ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>Runs the query with its arguments as @p0, @p1 ... into a table of that name.</summary>
        internal static DataTable Query(string tableName, string sql, params object[] args)
        {
            DataTable table = new DataTable(tableName);
            using (MySqlConnection connection = Open())
                new MySqlDataAdapter(Command(connection, null, sql, args)).Fill(table);
            return table;
        }

        internal static object Execute(MySqlTransaction transaction, string sql, params object[] args)
        {
            return Command(transaction.Connection, transaction, sql, args).ExecuteScalar();
        }

        private static MySqlCommand Command(MySqlConnection connection, MySqlTransaction transaction, string sql, object[] args)
        {
            MySqlCommand command = new MySqlCommand(sql, connection, transaction);
            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue("@p" + i, args[i]);
            return command;
        }
    }
}
