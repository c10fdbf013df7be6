// Stands in for System.Data.SqlServerCe.SqlCeCommand of Microsoft SQL Server Compact: runs the
// program's SQL on the connection's SQLite file, after SqlTranslator has turned the SQL Server
// Compact forms the program sends into SQLite's. The connection's open transaction is attached to
// every command.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand()
            : this(null, null)
        {
        }

        public SqlCeCommand(string commandText)
            : this(commandText, null)
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection, SqlCeTransaction transaction)
            : this(commandText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }

        /// <summary>
        /// Kept for the program's callers; the connection's open transaction is attached anyway.
        /// </summary>
        public SqlCeTransaction Transaction { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            SqlCeConnection connection = RequireConnection("ExecuteNonQuery");
            string table, column, definition;
            if (SqlTranslator.IsAlterColumn(CommandText, out table, out column, out definition))
            {
                SqlTranslator.AlterColumn(connection, table, column, definition);
                return -1;
            }
            using (SqliteCommand command = Prepare(connection))
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw SqlCeException.From(e);
                }
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            SqlCeConnection connection = RequireConnection("ExecuteReader");
            using (SqliteCommand command = Prepare(connection))
            {
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                        return new SqlCeDataReader(reader);
                }
                catch (SqliteException e)
                {
                    throw SqlCeException.From(e);
                }
            }
        }

        /// <summary>
        /// The first column of the first row; null when the command gives no row.
        /// </summary>
        public object ExecuteScalar()
        {
            RequireConnection("ExecuteScalar");
            return ExecuteReader().Scalar();
        }

        /// <summary>
        /// Each run makes and disposes its own SQLite command; what the command still holds, its
        /// connection and parameters, is let go here.
        /// </summary>
        public void Dispose()
        {
            Connection = null;
            parameters.Clear();
        }

        private SqlCeConnection RequireConnection(string method)
        {
            if (Connection == null)
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is Closed.");
            if (string.IsNullOrEmpty(CommandText))
                throw new InvalidOperationException(method + ": CommandText property has not been initialized");
            return Connection;
        }

        private SqliteCommand Prepare(SqlCeConnection connection)
        {
            SqlTranslator.Statement statement;
            try
            {
                statement = SqlTranslator.Translate(CommandText, connection);
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
            SqliteCommand command = new SqliteCommand(statement.Text, connection.OpenInner(), connection.CurrentTransaction);
            foreach (SqlCeParameter parameter in parameters.Items)
            {
                string name = parameter.ParameterName ?? "";
                if (!name.StartsWith("@"))
                    name = "@" + name;
                command.Parameters.Add(new SqliteParameter(name, SqlTranslator.ParameterValue(parameter.Value, statement.ColumnKindOf(name))));
            }
            return command;
        }
    }
}
