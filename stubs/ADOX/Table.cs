// Stand-in for ADOX's Table, Tables and Columns (COM, absent here): the tables of the catalog's file
// and their columns, looked up by name (ignoring case); a name that is not there throws.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ADOX
{
    public interface _Table
    {
        Columns Columns { get; }
    }

    public class Table : _Table
    {
        public string Name { get; set; }

        internal Catalog Catalog { get; set; }

        public Columns Columns
        {
            get
            {
                var names = new List<string>();
                using (var con = Catalog.Open())
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA table_info(\"" + Name.Replace("\"", "\"\"") + "\")";
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            names.Add(reader.GetString(1));
                }
                return new Columns(this, names);
            }
        }
    }

    public class Tables : IEnumerable
    {
        private readonly List<Table> _tables;

        internal Tables(List<Table> tables)
        {
            _tables = tables;
        }

        public Table this[object Item]
        {
            get
            {
                // The item is always read as a name, so a number looks for a table named by that
                // number; ADOX's collections also accept an ordinal position.
                var name = Convert.ToString(Item);
                return _tables.Find(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new ArgumentException("The catalog has no table '" + name + "'.", nameof(Item));
            }
        }

        public IEnumerator GetEnumerator() => _tables.GetEnumerator();
    }

    public class Columns
    {
        private readonly Table _table;
        private readonly List<string> _names;

        internal Columns(Table table, List<string> names)
        {
            _table = table;
            _names = names;
        }

        public Column this[object Item]
        {
            get
            {
                // As in Tables, a number is read as a column name, not as a position.
                var name = Convert.ToString(Item);
                var found = _names.Find(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new ArgumentException("Table '" + _table.Name + "' has no column '" + name + "'.", nameof(Item));
                return new Column { Name = found, Table = _table };
            }
        }
    }
}
