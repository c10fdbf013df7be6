// Stands in for System.Data.SqlServerCe.SqlCeConnection of Microsoft SQL Server Compact: a
// connection to a database file, which here is an SQLite file opened through Mono.Data.Sqlite.
// The connection string keeps SQL Server Compact's form ("Data Source=<file>", also written
// "DataSource", and "Mode='Read Only'"); a missing file is an error, as in SQL Server Compact.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        private readonly string connectionString;
        private SqliteConnection inner;
        private SqlCeTransaction transaction;
        // Declared column types per table, valid while the schema version stays the same.
        private readonly Dictionary<string, Dictionary<string, string>> columnTypes =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        private long columnTypesVersion = -1;

        static SqlCeConnection()
        {
            // Text columns are declared COLLATE NOCASE; this makes that comparison the Polish
            // case-insensitive one of SQL Server Compact instead of SQLite's ASCII-only one.
            SqliteFunction.RegisterFunction(typeof(PolishNoCaseCollation));
        }

        public SqlCeConnection()
            : this("")
        {
        }

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString ?? "";
        }

        public ConnectionState State
        {
            get { return inner != null && inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string file = null;
            bool readOnly = false;
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = part.Substring(0, eq).Replace(" ", "").ToLowerInvariant();
                string value = part.Substring(eq + 1).Trim().Trim('\'', '"').Trim();
                if (key == "datasource")
                    file = value;
                else if (key == "mode" || key == "filemode")
                    readOnly = string.Equals(value.Replace(" ", ""), "ReadOnly", StringComparison.OrdinalIgnoreCase);
            }
            if (string.IsNullOrEmpty(file))
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            // The program builds Windows paths; the native library needs this system's separator.
            if (Path.DirectorySeparatorChar == '/')
                file = file.Replace('\\', '/');
            if (!File.Exists(file))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + file + " ]");
            SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True;Default Timeout=30;"
                + (readOnly ? "Read Only=True;" : ""));
            try
            {
                connection.Open();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw SqlCeException.From(e);
            }
            inner = connection;
            columnTypes.Clear();
            columnTypesVersion = -1;
        }

        /// <summary>
        /// Closing rolls back a transaction still open, as SQL Server Compact does.
        /// </summary>
        public void Close()
        {
            if (inner == null)
                return;
            if (transaction != null)
                transaction.Dispose();
            inner.Close();
            inner.Dispose();
            inner = null;
        }

        public void Dispose()
        {
            Close();
        }

        public SqlCeTransaction BeginTransaction()
        {
            SqliteConnection connection = OpenInner();
            try
            {
                transaction = new SqlCeTransaction(this, connection.BeginTransaction());
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
            return transaction;
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand("", this);
        }

        internal SqliteConnection OpenInner()
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open. The connection's current state is Closed.");
            return inner;
        }

        internal SqliteTransaction CurrentTransaction
        {
            get { return transaction == null ? null : transaction.Inner; }
        }

        internal void TransactionEnded(SqlCeTransaction ended)
        {
            if (transaction == ended)
                transaction = null;
        }

        /// <summary>
        /// The declared types of a table's columns (lower case), or null for a table the file
        /// does not have.
        /// </summary>
        internal Dictionary<string, string> ColumnTypes(string table)
        {
            SqliteConnection connection = OpenInner();
            using (SqliteCommand command = new SqliteCommand("PRAGMA schema_version;", connection, CurrentTransaction))
            {
                long version = Convert.ToInt64(command.ExecuteScalar());
                if (version != columnTypesVersion)
                {
                    columnTypes.Clear();
                    columnTypesVersion = version;
                }
            }
            Dictionary<string, string> types;
            if (columnTypes.TryGetValue(table, out types))
                return types;
            types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (SqliteCommand command = new SqliteCommand("PRAGMA table_info(\"" + table.Replace("\"", "\"\"") + "\");", connection, CurrentTransaction))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    types[Convert.ToString(reader["name"])] = Convert.ToString(reader["type"]).ToLowerInvariant();
            }
            if (types.Count == 0)
                types = null;
            columnTypes[table] = types;
            return types;
        }
    }
}
