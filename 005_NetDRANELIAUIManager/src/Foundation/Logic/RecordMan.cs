/*
 * Queries document rows from the current book's database, filling either a plain DataTable or the
 * typed tables of RecordDS so callers receive vRow and sepRow objects. Every query goes through
 * the private Fill, which opens FiscalSqlConnection if needed, so a book must be selected on
 * SharedObjects first. The single-row helpers return null when nothing matches.
 */
using System.Data;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic.Accounting.DS;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     اسناد دفتر جاری
    /// </summary>
    public class RecordMan
    {
        private readonly SharedObjects _so;

        public RecordMan(SharedObjects so)
        {
            _so = so;
        }

        /// <summary>
        /// Appends rows to the table it is given rather than creating a new one. This is how the
        /// typed RecordDS tables receive results as their own row types.
        /// </summary>
        private DataTable Fill(DataTable dt, string sql, params SqlParameter[] parameters)
        {
            _so.OpenCloseConnection(_so.FiscalSqlConnection);
            SqlCommand cmd = new SqlCommand(sql, _so.FiscalSqlConnection);
            foreach (SqlParameter p in parameters)
                cmd.Parameters.Add(p);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }

        /// <summary>اسناد حذف شده یا نشده از یک نوع (c)؛ id منفی یعنی همه</summary>
        public DataTable GetRecordDS(bool deleted, int type, int id)
        {
            // The @id < 0 test makes the id filter optional. With id -1 every matching document
            // comes back ordered by a; with id 12 at most the document whose a is 12 comes back.
            return Fill(new DataTable(), "SELECT * FROM v WHERE Deleted = @d AND c = @c AND (@id < 0 OR a = @id) ORDER BY a",
                new SqlParameter("@d", deleted), new SqlParameter("@c", type), new SqlParameter("@id", id));
        }

        private RecordDS.vRow First(DataTable dt)
        {
            // The cast holds because every caller passes a table taken from RecordDS.
            return dt.Rows.Count == 0 ? null : (RecordDS.vRow)dt.Rows[0];
        }

        public RecordDS.vRow GetFirstRecord(object transaction)
        {
            // First and last are decided by b and then a, and deleted documents are skipped.
            // Documents with equal b are ordered by a.
            return First(Fill(new RecordDS().v, "SELECT TOP 1 * FROM v WHERE Deleted = 0 ORDER BY b, a"));
        }

        public RecordDS.vRow GetLastRecord(object transaction)
        {
            return First(Fill(new RecordDS().v, "SELECT TOP 1 * FROM v WHERE Deleted = 0 ORDER BY b DESC, a DESC"));
        }

        public RecordDS.vRow GetFirstRecordEnv(object transaction)
        {
            // The Env variants read ev ordered by Env_b but still fill RecordDS.v, so callers
            // receive vRow objects.
            return First(Fill(new RecordDS().v, "SELECT TOP 1 * FROM ev ORDER BY Env_b, a"));
        }

        public RecordDS.vRow GetLastRecordEnv(object transaction)
        {
            return First(Fill(new RecordDS().v, "SELECT TOP 1 * FROM ev ORDER BY Env_b DESC, a DESC"));
        }

        /// <summary>کد تفکیک سند</summary>
        public RecordDS.sepRow GetSeperation(int id)
        {
            DataTable dt = Fill(new RecordDS().sep, "SELECT * FROM sep WHERE a = @a", new SqlParameter("@a", id));
            return dt.Rows.Count == 0 ? null : (RecordDS.sepRow)dt.Rows[0];
        }
    }
}
