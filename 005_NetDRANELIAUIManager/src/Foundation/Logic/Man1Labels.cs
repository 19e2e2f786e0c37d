/*
 * Looks up one label text by id in the Man1 table of the root catalog shared through
 * SharedObjects.SO and returns it wrapped in a Man1Row.
 */
using System.Data;
using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     برچسب های برنامه (جدول Man1 در THR)
    /// </summary>
    public class Man1Labels
    {
        public class Man1Row
        {
            public string S;
        }

        public Man1Row GetMan1Data(string id)
        {
            SqlCommand cmd = new SqlCommand("SELECT S FROM Man1 WHERE id = @id", SharedObjects.SO.RootSqlConnection);
            cmd.Parameters.AddWithValue("@id", id);
            // ExecuteScalar needs RootSqlConnection to be open already. When no row matches (null)
            // or S is NULL, the returned S is null.
            object s = cmd.ExecuteScalar();
            return new Man1Row { S = s == null || s == System.DBNull.Value ? null : s.ToString() };
        }
    }
}
