// Part of the Jet 4.0 OLE DB stand-in: what SQLite lacks of Jet's SQL. Positional @name placeholders,
// Jet's DDL types (Yes/No columns are never NULL), ALTER TABLE ... ALTER COLUMN, the LEN function,
// the schema of a table, and Jet's error texts for the faults 006 tests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Jet.OleDb
{
    internal static class JetSql
    {
        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s", RegexOptions.IgnoreCase);
        private static readonly Regex AddColumn = new Regex(@"^(\s*ALTER\s+TABLE\s+(?:\[[^\]]+\]|\S+)\s+ADD\s+(?:COLUMN\s+)?)(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex AlterColumnStatement = new Regex(@"^\s*ALTER\s+TABLE\s+(\[[^\]]+\]|\S+)\s+ALTER\s+(?:COLUMN\s+)?(\[[^\]]+\]|\S+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex ColumnDef = new Regex(@"^\s*(\[[^\]]+\]|""[^""]+""|\S+)\s+([A-Za-z]+)(\s*\([^)]*\))?(.*)$", RegexOptions.Singleline);

        /// <summary>Jet's LEN for SQLite: the length of the value's text, NULL for NULL.</summary>
        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        internal class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                return Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
            }
        }

        /// <summary>
        /// Turns each @name placeholder outside quotes into "?", so the parameters fill them by
        /// position, and gives the column definitions of CREATE TABLE and ADD COLUMN SQLite's types.
        /// </summary>
        public static string Translate(string sql)
        {
            var text = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    char end = c == '[' ? ']' : c;
                    int close = sql.IndexOf(end, i + 1);
                    // An unclosed quote or bracket runs to the end of the text here and goes on to
                    // SQLite unchanged, while Jet refuses such text with a syntax error.
                    if (close < 0) close = sql.Length - 1;
                    text.Append(sql, i, close - i + 1);
                    i = close;
                }
                else if (c == '@' && i + 1 < sql.Length && IsNameChar(sql[i + 1]))
                {
                    while (i + 1 < sql.Length && IsNameChar(sql[i + 1])) i++;
                    text.Append('?');
                }
                else
                    text.Append(c);
            }
            sql = text.ToString();

            var add = AddColumn.Match(sql);
            if (add.Success)
                return add.Groups[1].Value + TranslateColumn(add.Groups[2].Value);
            if (CreateTable.IsMatch(sql))
            {
                int open = sql.IndexOf('('), close = sql.LastIndexOf(')');
                if (open > 0 && close > open)
                    return sql.Substring(0, open + 1)
                        + string.Join(",", SplitDefinitions(sql.Substring(open + 1, close - open - 1)).Select(TranslateColumn))
                        + sql.Substring(close);
            }
            return sql;
        }

        private static bool IsNameChar(char c) => char.IsLetterOrDigit(c) || c == '_';

        /// <summary>One column definition with Jet's type word replaced; table constraints stay.</summary>
        private static string TranslateColumn(string definition)
        {
            if (Regex.IsMatch(definition, @"^\s*(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK)\b", RegexOptions.IgnoreCase))
                return definition;
            var m = ColumnDef.Match(definition);
            if (!m.Success) return definition;
            string name = m.Groups[1].Value, size = m.Groups[3].Value, rest = m.Groups[4].Value;
            switch (m.Groups[2].Value.ToUpperInvariant())
            {
                case "INTEGER": case "LONG": case "INT": case "INTEGER4":
                    return " " + name + " INT" + rest;
                case "BYTE": case "INTEGER1":
                    return " " + name + " TINYINT" + rest;
                case "SHORT": case "INTEGER2":
                    return " " + name + " SMALLINT" + rest;
                case "COUNTER": case "AUTOINCREMENT": case "IDENTITY":
                    // Here a COUNTER column always becomes SQLite's rowid key, so it is the
                    // table's primary key and any PRIMARY KEY written on it is dropped. Jet lets
                    // an AutoNumber field sit outside the primary key.
                    return " " + name + " INTEGER PRIMARY KEY AUTOINCREMENT" + Regex.Replace(rest, @"\bPRIMARY\s+KEY\b", "", RegexOptions.IgnoreCase);
                case "BIT": case "YESNO": case "LOGICAL": case "BOOLEAN":
                    return " " + name + " BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0" + Regex.Replace(rest, @"\bNOT\s+NULL\b", "", RegexOptions.IgnoreCase);
                case "UNIQUEIDENTIFIER":
                    return " " + name + " GUID" + rest;
                default:
                    // Other Jet types, such as TEXT(n), MEMO, CURRENCY and DATETIME, pass through
                    // unchanged. SQLite keeps the declared size but does not enforce it, so text
                    // longer than n is stored where Jet refuses it.
                    return definition;
            }
        }

        /// <summary>Splits a column list at the commas outside parentheses and quotes.</summary>
        private static List<string> SplitDefinitions(string list)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0) { parts.Add(list.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(list.Substring(start));
            return parts;
        }

        private static string Unquote(string name) => name.Trim().Trim('[', ']', '"');

        private static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        public static bool IsAlterColumn(string sql, out string table, out string column, out string type)
        {
            var m = AlterColumnStatement.Match(sql ?? "");
            table = m.Success ? Unquote(m.Groups[1].Value) : null;
            column = m.Success ? Unquote(m.Groups[2].Value) : null;
            type = m.Success ? m.Groups[3].Value : null;
            return m.Success;
        }

        /// <summary>
        /// Jet's ALTER COLUMN: the column gets the new type and keeps its other constraints. SQLite
        /// cannot change a column, so the table is copied into a new one with that definition (its
        /// values converted on the way), and its indexes and triggers are made again. Nothing
        /// happens when the column already has that type.
        /// </summary>
        public static int AlterColumn(SqliteConnection con, string table, string column, string type)
        {
            string createSql = Scalar(con, "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", table) as string;
            if (createSql == null)
                throw new SqliteException((int)SQLiteErrorCode.Error, "no such table: " + table);
            table = (string)Scalar(con, "SELECT name FROM sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", table);
            int open = createSql.IndexOf('('), close = createSql.LastIndexOf(')');
            var definitions = SplitDefinitions(createSql.Substring(open + 1, close - open - 1));
            int index = definitions.FindIndex(d => ColumnDef.Match(d) is var m && m.Success && string.Equals(Unquote(m.Groups[1].Value), column, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new SqliteException((int)SQLiteErrorCode.Error, "no such column: " + column);

            var old = ColumnDef.Match(definitions[index]);
            var target = ColumnDef.Match(TranslateColumn(old.Groups[1].Value + " " + type));
            string Normal(string s) => Regex.Replace(s, @"\s+", "").ToUpperInvariant();
            if (Normal(old.Groups[2].Value + old.Groups[3].Value) == Normal(target.Groups[2].Value + target.Groups[3].Value + target.Groups[4].Value))
                return 0;
            definitions[index] = " " + target.Groups[1].Value + " " + target.Groups[2].Value + target.Groups[3].Value + target.Groups[4].Value + old.Groups[4].Value;

            var others = new List<string>();
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type IN ('index', 'trigger') AND tbl_name = ? AND sql IS NOT NULL";
                cmd.Parameters.Add(new SqliteParameter { Value = table });
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) others.Add(reader.GetString(0));
            }
            string copy = table + "__jet_alter";
            using (var transaction = con.BeginTransaction())
            {
                Execute(con, "CREATE TABLE " + Quote(copy) + " (" + string.Join(",", definitions) + ")");
                Execute(con, "INSERT INTO " + Quote(copy) + " SELECT * FROM " + Quote(table));
                Execute(con, "DROP TABLE " + Quote(table));
                Execute(con, "ALTER TABLE " + Quote(copy) + " RENAME TO " + Quote(table));
                foreach (var sql in others) Execute(con, sql);
                transaction.Commit();
            }
            return 0;
        }

        private static void Execute(SqliteConnection con, string sql)
        {
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        private static object Scalar(SqliteConnection con, string sql, string value)
        {
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.Add(new SqliteParameter { Value = value });
                return cmd.ExecuteScalar();
            }
        }

        public static List<string> TableNames(SqliteConnection con)
        {
            var names = new List<string>();
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY name";
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) names.Add(reader.GetString(0));
            }
            return names;
        }

        internal class ColumnInfo
        {
            public string Name;
            public long Ordinal;
            public bool NotNull;
            public int OleDbType;
            public long? Length;
            public int? Precision;
            public short? Scale;
        }

        /// <summary>The table's columns in order, with the OLE DB type number of each declared type.</summary>
        public static List<ColumnInfo> TableColumns(SqliteConnection con, string table)
        {
            var columns = new List<ColumnInfo>();
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(" + Quote(table) + ")";
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        string declared = reader.IsDBNull(2) ? "" : reader.GetString(2).ToUpperInvariant();
                        var size = Regex.Matches(declared, @"\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToList();
                        var info = new ColumnInfo
                        {
                            Name = reader.GetString(1),
                            Ordinal = Convert.ToInt64(reader.GetValue(0)) + 1,
                            NotNull = Convert.ToInt64(reader.GetValue(3)) != 0 || Convert.ToInt64(reader.GetValue(5)) != 0,
                        };
                        string word = Regex.Match(declared, @"^[A-Z]*").Value;
                        switch (word)
                        {
                            case "INT": case "INTEGER": info.OleDbType = 3; break;
                            case "SMALLINT": info.OleDbType = 2; break;
                            case "TINYINT": info.OleDbType = 17; break;
                            case "BIT": info.OleDbType = 11; break;
                            case "GUID": info.OleDbType = 72; break;
                            case "DECIMAL": case "NUMERIC":
                                info.OleDbType = 131;
                                if (size.Count > 0) info.Precision = size[0];
                                info.Scale = (short)(size.Count > 1 ? size[1] : 0);
                                break;
                            // REAL counts as a double here, whereas Jet's REAL is a
                            // single-precision type with its own number. CURRENCY and binary
                            // columns fall to the default below and are reported as text, unlike
                            // in Jet.
                            case "REAL": case "DOUBLE": case "FLOAT": info.OleDbType = 5; break;
                            case "DATETIME": case "DATE": info.OleDbType = 7; break;
                            default:
                                info.OleDbType = 130;
                                info.Length = size.Count > 0 ? size[0] : 255;
                                break;
                        }
                        columns.Add(info);
                    }
            }
            return columns;
        }

        /// <summary>
        /// The engine's refusal as an OleDbException. Where 006 reads the text (a NULL in a required
        /// column, a file held by another program) it says what Jet says; a validation rule's text
        /// comes from the trigger that holds the rule; otherwise SQLite's own message is kept.
        /// </summary>
        public static OleDbException Error(SqliteException e, string path)
        {
            var lines = e.Message.Split('\n');
            string detail = lines[lines.Length - 1].Trim();
            var required = Regex.Match(detail, @"NOT NULL constraint failed: (\S+)");
            if (required.Success)
                detail = "The field '" + required.Groups[1].Value + "' cannot contain a Null value because the Required property for this field is set to True. Enter a value in this field.";
            else if (e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked)
                detail = "The file '" + path + "' is opened exclusively by another user or program. Try again when it is free.";
            else if (e.ErrorCode == SQLiteErrorCode.NotADatabase)
                detail = "Unrecognized database format '" + path + "'.";
            return new OleDbException(detail, e);
        }
    }
}
