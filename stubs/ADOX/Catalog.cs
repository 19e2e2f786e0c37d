// Stand-in for ADOX's Catalog/CatalogClass (COM, absent here): set ActiveConnection to a Jet connection
// string and read the tables of its "Data Source", which is an SQLite file (see stubs/Jet).
using System;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace ADOX
{
    public class Catalog
    {
        private object _activeConnection;

        internal string DataSource { get; private set; }

        public object ActiveConnection
        {
            get { return _activeConnection; }
            set
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = Convert.ToString(value) };
                if (!builder.TryGetValue("Data Source", out var path) || !System.IO.File.Exists(path.ToString()))
                    throw new ArgumentException("The connection names no existing Data Source.", nameof(value));
                DataSource = path.ToString();
                _activeConnection = value;
            }
        }

        public Tables Tables
        {
            get
            {
                if (DataSource == null)
                    throw new InvalidOperationException("ActiveConnection is not set.");
                var tables = new List<Table>();
                using (var con = Open())
                using (var cmd = con.CreateCommand())
                {
                    // This lists plain tables only and leaves out just SQLite's own sqlite_
                    // tables, whereas ADOX's Tables also holds views and system tables and tells
                    // them apart by Type, which this stub's Table lacks.
                    cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY name";
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            tables.Add(new Table { Name = reader.GetString(0), Catalog = this });
                }
                return new Tables(tables);
            }
        }

        internal SqliteConnection Open()
        {
            var builder = new SqliteConnectionStringBuilder { DataSource = DataSource, FailIfMissing = true };
            var con = new SqliteConnection(builder.ConnectionString);
            con.Open();
            return con;
        }
    }

    public class CatalogClass : Catalog
    {
        public void let_ActiveConnection(object pVal)
        {
            ActiveConnection = pVal;
        }
    }
}
