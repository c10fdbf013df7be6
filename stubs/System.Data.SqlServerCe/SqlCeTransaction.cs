// Stands in for System.Data.SqlServerCe.SqlCeTransaction of Microsoft SQL Server Compact: an SQLite
// transaction on the connection. Every command run on the connection while it is open takes part in
// it, as the program expects.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeTransaction : IDisposable
    {
        private readonly SqlCeConnection connection;
        internal SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public void Commit()
        {
            End(true);
        }

        public void Rollback()
        {
            End(false);
        }

        /// <summary>
        /// A transaction left open is rolled back.
        /// </summary>
        public void Dispose()
        {
            if (Inner != null)
                End(false);
        }

        private void End(bool commit)
        {
            if (Inner == null)
                throw new InvalidOperationException("This SqlCeTransaction has completed; it is no longer usable.");
            SqliteTransaction inner = Inner;
            Inner = null;
            connection.TransactionEnded(this);
            try
            {
                if (commit)
                    inner.Commit();
                else
                    inner.Rollback();
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
            finally
            {
                inner.Dispose();
            }
        }
    }
}
