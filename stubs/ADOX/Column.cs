// Stand-in for ADOX's Column, Properties and Property (COM, absent here). "Nullable" is read from the
// column itself; "Description" and "Jet OLEDB:Column Validation Rule", which SQLite has no place for,
// are kept in the side table MSysColumnProperties of the same file. Setting a validation rule also
// makes SQLite enforce it, as Jet does, through two triggers that refuse a value the rule rejects
// with a message naming the rule and the column.
using System;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADOX
{
    public interface _Column
    {
        Properties Properties { get; }
    }

    public class Column : _Column
    {
        public string Name { get; set; }

        internal Table Table { get; set; }

        public Properties Properties => new Properties(this);
    }

    public class Properties
    {
        private readonly Column _column;

        internal Properties(Column column)
        {
            _column = column;
        }

        public Property this[object Item]
        {
            get
            {
                var name = Convert.ToString(Item);
                // Only these three property names are known here. ADOX's Properties also holds the
                // provider's other column properties, such as Autoincrement and Default, which
                // this stub refuses with an ArgumentException.
                if (name != Property.Nullable && name != Property.Description && name != Property.ValidationRule)
                    throw new ArgumentException("The column has no property '" + name + "'.", nameof(Item));
                return new Property(_column, name);
            }
        }
    }

    public class Property
    {
        internal const string Nullable = "Nullable";
        internal const string Description = "Description";
        internal const string ValidationRule = "Jet OLEDB:Column Validation Rule";

        private readonly Column _column;

        internal Property(Column column, string name)
        {
            _column = column;
            Name = name;
        }

        public string Name { get; }

        public object Value
        {
            get
            {
                using (var con = _column.Table.Catalog.Open())
                {
                    if (Name == Nullable)
                    {
                        using (var cmd = con.CreateCommand())
                        {
                            cmd.CommandText = "PRAGMA table_info(" + Quote(_column.Table.Name) + ")";
                            using (var reader = cmd.ExecuteReader())
                                while (reader.Read())
                                    if (string.Equals(reader.GetString(1), _column.Name, StringComparison.OrdinalIgnoreCase))
                                        return Convert.ToInt64(reader.GetValue(3)) == 0 && Convert.ToInt64(reader.GetValue(5)) == 0;
                        }
                        throw new InvalidOperationException("Column '" + _column.Name + "' is gone.");
                    }
                    using (var cmd = Command(con, "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = 'MSysColumnProperties'"))
                        if (Convert.ToInt64(cmd.ExecuteScalar()) == 0) return "";
                    using (var cmd = Command(con, "SELECT Value FROM MSysColumnProperties WHERE TableName = ? AND ColumnName = ? AND PropName = ?",
                        _column.Table.Name, _column.Name, Name))
                        return cmd.ExecuteScalar() as string ?? "";
                }
            }
            set
            {
                if (Name == Nullable)
                    throw new InvalidOperationException("Nullable cannot be changed on an existing column.");
                string text = value == null || value is DBNull ? "" : Convert.ToString(value);
                using (var con = _column.Table.Catalog.Open())
                using (var transaction = con.BeginTransaction())
                {
                    Execute(con, "CREATE TABLE IF NOT EXISTS MSysColumnProperties (TableName TEXT(64) NOT NULL, ColumnName TEXT(64) NOT NULL, " +
                        "PropName TEXT(64) NOT NULL, Value TEXT, PRIMARY KEY (TableName, ColumnName, PropName))");
                    Execute(con, "INSERT OR REPLACE INTO MSysColumnProperties (TableName, ColumnName, PropName, Value) VALUES (?, ?, ?, ?)",
                        _column.Table.Name, _column.Name, Name, text);
                    if (Name == ValidationRule)
                        SetRule(con, text);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Replaces the column's rule triggers. Each comparison of the rule that starts with an
        /// operator ("&lt;=8 And &gt;=5") is applied to the new value; like Jet, a NULL value passes.
        /// </summary>
        private void SetRule(SqliteConnection con, string rule)
        {
            string table = _column.Table.Name, column = _column.Name, trigger = "MSysRule_" + table + "_" + column;
            Execute(con, "DROP TRIGGER IF EXISTS " + Quote(trigger + "_insert"));
            Execute(con, "DROP TRIGGER IF EXISTS " + Quote(trigger + "_update"));
            if (rule.Trim().Length == 0) return;

            // The rule is translated only by splitting it on And/Or and putting the column in
            // front of each part that begins with an operator. A part in any other form reaches
            // SQLite as written, whereas Jet evaluates its full rule syntax.
            var parts = Regex.Split(rule.Trim(), @"\s+(And|Or)\s+", RegexOptions.IgnoreCase);
            for (int i = 0; i < parts.Length; i += 2)
                if (Regex.IsMatch(parts[i], @"^(<=|>=|<>|<|>|=|Like\b|In\b|Is\b|Not\b)", RegexOptions.IgnoreCase))
                    parts[i] = "NEW." + Quote(column) + " " + parts[i];
            string condition = string.Join(" ", parts);
            string message = ("Field '" + table + "." + column + "' refuses the value: it is prohibited by the validation rule '" + rule + "' set for it.").Replace("'", "''");
            string body = " WHEN NOT (" + condition + ") BEGIN SELECT RAISE(ABORT, '" + message + "'); END";
            Execute(con, "CREATE TRIGGER " + Quote(trigger + "_insert") + " BEFORE INSERT ON " + Quote(table) + body);
            Execute(con, "CREATE TRIGGER " + Quote(trigger + "_update") + " BEFORE UPDATE OF " + Quote(column) + " ON " + Quote(table) + body);
        }

        private static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        private static void Execute(SqliteConnection con, string sql, params object[] values)
        {
            using (var cmd = Command(con, sql, values))
                cmd.ExecuteNonQuery();
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, params object[] values)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = sql;
            foreach (var value in values)
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            return cmd;
        }
    }
}
