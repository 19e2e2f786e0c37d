// Stand-in for System.Data.OleDb.OleDbConnection with the Jet 4.0 provider (Mono has no OLE DB). The
// data file named by "Data Source" is opened as an SQLite database through Mono.Data.Sqlite; a
// missing file fails instead of being created. Only what 006 calls: Open, Close, State and
// GetOleDbSchemaTable for the Tables and Columns rowsets.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Jet.OleDb
{
    public class OleDbConnection
    {
        private SqliteConnection _sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetSql.Len));
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>The file named by "Data Source" in the Jet connection string.</summary>
        public string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
                return builder.TryGetValue("Data Source", out var path) ? path.ToString() : "";
            }
        }

        public ConnectionState State => _sqlite == null ? ConnectionState.Closed : _sqlite.State;

        internal SqliteConnection Sqlite
        {
            get
            {
                if (State != ConnectionState.Open)
                    throw new InvalidOperationException("The connection is not open.");
                return _sqlite;
            }
        }

        public void Open()
        {
            if (State != ConnectionState.Closed)
                throw new InvalidOperationException("The connection is already open.");
            if (DataSource.Length == 0)
                throw new InvalidOperationException("The connection string names no Data Source.");
            // A file another program holds is reported after a few seconds, not after SQLite's usual 30.
            var builder = new SqliteConnectionStringBuilder { DataSource = DataSource, FailIfMissing = true, DefaultTimeout = 5 };
            _sqlite = new SqliteConnection(builder.ConnectionString);
            try
            {
                _sqlite.Open();
            }
            catch (SqliteException e)
            {
                _sqlite = null;
                throw JetSql.Error(e, DataSource);
            }
        }

        public void Close()
        {
            if (_sqlite != null)
                _sqlite.Close();
            _sqlite = null;
        }

        /// <summary>
        /// Tables: TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE (restrictions 3 and 4 are the
        /// name and the type). Columns: one row per column in table order, with the OLE DB type
        /// number in DATA_TYPE (restrictions 3 and 4 are the table and the column).
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var con = Sqlite;
            object Restriction(int i) => restrictions != null && restrictions.Length > i ? restrictions[i] : null;
            bool Matches(object restriction, string value) =>
                restriction == null || restriction is DBNull || string.Equals(restriction.ToString(), value, StringComparison.OrdinalIgnoreCase);

            var result = new DataTable(schema == OleDbSchemaGuid.Tables ? "Tables" : "Columns");
            if (schema == OleDbSchemaGuid.Tables)
            {
                foreach (var name in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                    result.Columns.Add(name, typeof(string));
                foreach (var table in JetSql.TableNames(con))
                {
                    var type = table.StartsWith("MSys", StringComparison.OrdinalIgnoreCase) ? "SYSTEM TABLE" : "TABLE";
                    if (Matches(Restriction(2), table) && Matches(Restriction(3), type))
                        result.Rows.Add(null, null, table, type);
                }
                return result;
            }
            if (schema != OleDbSchemaGuid.Columns)
                throw new ArgumentException("Only the Tables and Columns schema rowsets are available.", nameof(schema));

            result.Columns.Add("TABLE_CATALOG", typeof(string));
            result.Columns.Add("TABLE_SCHEMA", typeof(string));
            result.Columns.Add("TABLE_NAME", typeof(string));
            result.Columns.Add("COLUMN_NAME", typeof(string));
            result.Columns.Add("ORDINAL_POSITION", typeof(long));
            result.Columns.Add("IS_NULLABLE", typeof(bool));
            result.Columns.Add("DATA_TYPE", typeof(int));
            result.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
            result.Columns.Add("NUMERIC_PRECISION", typeof(int));
            result.Columns.Add("NUMERIC_SCALE", typeof(short));
            foreach (var table in JetSql.TableNames(con))
            {
                if (!Matches(Restriction(2), table)) continue;
                foreach (var column in JetSql.TableColumns(con, table))
                {
                    if (!Matches(Restriction(3), column.Name)) continue;
                    result.Rows.Add(null, null, table, column.Name, column.Ordinal, !column.NotNull, column.OleDbType,
                        (object)column.Length ?? DBNull.Value, (object)column.Precision ?? DBNull.Value, (object)column.Scale ?? DBNull.Value);
                }
            }
            return result;
        }
    }
}
