// Stand-in for System.Data.SqlClient.SqlTransaction (SQL Server): a MariaDB transaction through
// MySqlConnector.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer.Data.SqlClient
{
    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection _connection;
        internal readonly MySqlTransaction Inner;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        /// <summary>
        /// This stub still returns the connection after Commit or Rollback, while the public class
        /// returns null once the transaction has completed.
        /// </summary>
        public new SqlConnection Connection => _connection;
        protected override DbConnection DbConnection => _connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
