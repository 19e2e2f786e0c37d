// Stand-in for System.Data.SqlClient.SqlConnection (SQL Server): opens, through MySqlConnector, the
// MariaDB server on the host of Data Source (host\instance; the instance picks nothing). A host that
// names this machine (".", "(local)", "localhost", its own name) is the server that the setting
// "MariaDbServer" names (app setting, else environment variable; "127.0.0.1:3306" when unset);
// another host is MariaDB's own port there, 3306. Initial Catalog is the database.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;

namespace SqlServer.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private string _connectionString = "";
        internal MySqlConnection Inner = new MySqlConnection();

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                Inner.ConnectionString = ToMariaDb(_connectionString);
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            try
            {
                Inner.Open();
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public override void Close() => Inner.Close();

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public new SqlTransaction BeginTransaction() => new SqlTransaction(this, Inner.BeginTransaction());

        public new SqlTransaction BeginTransaction(IsolationLevel iso) => new SqlTransaction(this, Inner.BeginTransaction(iso));

        protected override DbTransaction BeginDbTransaction(IsolationLevel iso) => BeginTransaction(iso);

        public new SqlCommand CreateCommand() => new SqlCommand(null, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Turns a SQL Server connection string into MySqlConnector's, keeping the
        /// catalog, login and timeout and taking the host of Data Source.</summary>
        internal static string ToMariaDb(string connectionString)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string server = ConfigurationManager.AppSettings["MariaDbServer"] ?? Environment.GetEnvironmentVariable("MariaDbServer") ?? "127.0.0.1:3306";
            string[] hostPort = server.Split(':');
            var mariaDb = new MySqlConnectionStringBuilder { Server = hostPort[0], Port = hostPort.Length > 1 ? uint.Parse(hostPort[1]) : 3306 };
            foreach (string key in given.Keys)
            {
                string value = given[key].ToString();
                switch (key.ToLowerInvariant())
                {
                    case "data source":
                        string host = value.Split('\\')[0].Trim();
                        if (!new[] { ".", "(local)", "localhost", Environment.MachineName }.Contains(host, StringComparer.OrdinalIgnoreCase))
                        {
                            mariaDb.Server = host;
                            mariaDb.Port = 3306;
                        }
                        break;
                    case "initial catalog":
                    case "database":
                        // SQL Server's system catalog has no MariaDB twin: no database is selected.
                        if (!value.Equals("master", StringComparison.OrdinalIgnoreCase))
                            mariaDb.Database = value;
                        break;
                    case "user id":
                    case "uid":
                        mariaDb.UserID = value;
                        break;
                    case "password":
                    case "pwd":
                        mariaDb.Password = value;
                        break;
                    case "timeout":
                    case "connect timeout":
                    case "connection timeout":
                        mariaDb.ConnectionTimeout = uint.Parse(value);
                        break;
                }
            }
            return mariaDb.ConnectionString;
        }
    }
}
