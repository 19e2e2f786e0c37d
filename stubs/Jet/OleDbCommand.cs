// Stand-in for System.Data.OleDb.OleDbCommand on the Jet 4.0 provider. The Jet SQL text is handed to
// SQLite as it is, except that @name placeholders are bound by position (as Jet binds them), Jet's
// column types in CREATE/ALTER TABLE get their SQLite equivalents, and ALTER TABLE ... ALTER COLUMN,
// which SQLite lacks, rebuilds the table (JetSql).
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace Jet.OleDb
{
    public class OleDbCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            var con = OpenConnection();
            try
            {
                if (JetSql.IsAlterColumn(CommandText, out var table, out var column, out var type))
                    return JetSql.AlterColumn(con, table, column, type);
                using (var cmd = Prepare(con))
                    return cmd.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw JetSql.Error(e, Connection.DataSource);
            }
        }

        /// <summary>Jet has no 64-bit integers, so a count or other whole number comes back as Int32.</summary>
        public object ExecuteScalar()
        {
            var con = OpenConnection();
            try
            {
                using (var cmd = Prepare(con))
                {
                    var value = cmd.ExecuteScalar();
                    return value is long l && l >= int.MinValue && l <= int.MaxValue ? (int)l : value;
                }
            }
            catch (SqliteException e)
            {
                throw JetSql.Error(e, Connection.DataSource);
            }
        }

        /// <summary>
        /// Adds the result's columns (by name, numbered when repeated) and rows to the table. Int64
        /// columns whose values all fit become Int32, the type Jet gives integers and counts.
        /// </summary>
        internal int Fill(DataTable table)
        {
            var con = OpenConnection();
            try
            {
                using (var cmd = Prepare(con))
                using (var reader = cmd.ExecuteReader())
                {
                    var types = new Type[reader.FieldCount];
                    for (int i = 0; i < types.Length; i++)
                        types[i] = reader.GetFieldType(i);
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    var columns = new DataColumn[types.Length];
                    for (int i = 0; i < types.Length; i++)
                    {
                        var type = types[i] ?? typeof(object);
                        int col = i;
                        if (type == typeof(long) && rows.TrueForAll(r => !(r[col] is long l) || (l >= int.MinValue && l <= int.MaxValue)))
                            type = typeof(int);
                        string name = reader.GetName(i), unique = name;
                        for (int n = 1; table.Columns.Contains(unique) && Array.IndexOf(columns, table.Columns[unique]) >= 0; n++)
                            unique = name + n;
                        columns[i] = table.Columns.Contains(unique) ? table.Columns[unique] : table.Columns.Add(unique, type);
                    }
                    table.BeginLoadData();
                    foreach (var values in rows)
                    {
                        var row = table.NewRow();
                        for (int i = 0; i < values.Length; i++)
                            row[columns[i]] = values[i] is long l && columns[i].DataType == typeof(int) ? (int)l : values[i];
                        table.Rows.Add(row);
                    }
                    table.EndLoadData();
                    return rows.Count;
                }
            }
            catch (SqliteException e)
            {
                throw JetSql.Error(e, Connection.DataSource);
            }
        }

        private SqliteConnection OpenConnection()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
            return Connection.Sqlite;
        }

        private SqliteCommand Prepare(SqliteConnection con)
        {
            var cmd = con.CreateCommand();
            cmd.CommandText = JetSql.Translate(CommandText);
            foreach (var parameter in Parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = parameter.Value ?? DBNull.Value });
            return cmd;
        }
    }
}
