using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     خواندن و نوشتن یک فیلد از یک جدول
    /// </summary>
    public class SharedObjectsCommand
    {
        /// <summary>SELECT field FROM table WHERE filter [ORDER BY order]؛ null اگر ردیفی نباشد</summary>
        public object GetFieldValue(string field, string table, string filter, string order, SqlConnection con, SqlTransaction tr)
        {
            string sql = "SELECT " + field + " FROM " + table + (filter != "" ? " WHERE " + filter : "") + (order != "" ? " ORDER BY " + order : "");
            if (con.State != System.Data.ConnectionState.Open)
                con.Open();
            return new SqlCommand(sql, con, tr).ExecuteScalar();
        }

        /// <summary>UPDATE table SET field = value WHERE filter؛ value متن SQL است</summary>
        public void SetFieldValue(string field, string value, string type, string table, string filter, SqlConnection con, SqlTransaction tr)
        {
            bool opened = con.State != System.Data.ConnectionState.Open;
            if (opened)
                con.Open();
            new SqlCommand("UPDATE " + table + " SET " + field + " = " + value + " WHERE " + filter, con, tr).ExecuteNonQuery();
            if (opened)
                con.Close();
        }

        public void SetFieldValue(string field, string value, string type, string table, string filter, SqlConnection con)
        {
            SetFieldValue(field, value, type, table, filter, con, null);
        }
    }
}
