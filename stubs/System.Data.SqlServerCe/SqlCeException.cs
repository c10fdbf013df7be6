// Stands in for System.Data.SqlServerCe.SqlCeException of Microsoft SQL Server Compact: the error
// the stand-in raises for every engine error, with SQL Server Compact's own text where the program
// compares it.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeException : DbException
    {
        // SQL Server Compact's text for adding a column that the table already has. DBUpdater's
        // step 1.47 looks for it.
        internal const string DuplicateColumn = "A column ID occurred more than once in the specification.";

        internal SqlCeException(string message)
            : base(message)
        {
        }

        internal SqlCeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Wraps an SQLite error. SQLite's "duplicate column name" becomes SQL Server Compact's
        /// duplicate-column error; every other error keeps SQLite's text.
        /// </summary>
        internal static SqlCeException From(SqliteException e)
        {
            if (e.Message.IndexOf("duplicate column name", StringComparison.OrdinalIgnoreCase) >= 0)
                return new SqlCeException(DuplicateColumn + " [ " + e.Message.Trim() + " ]", e);
            return new SqlCeException(e.Message, e);
        }
    }
}
