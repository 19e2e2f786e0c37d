// Stand-in for System.Data.SqlClient.SqlException (SQL Server): raised for a connection that fails
// to open, for a statement MariaDB refuses and for a failed backup; Number is MariaDB's error number.
using System;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer.Data.SqlClient
{
    [Serializable]
    public sealed class SqlException : DbException
    {
        internal SqlException(MySqlException inner) : base(inner.Message, inner)
        {
            Number = inner.Number;
        }

        internal SqlException(string message) : base(message) { }

        public int Number { get; }
    }
}
