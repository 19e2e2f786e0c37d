using System;
using System.Data;
using System.Drawing;
using System.IO;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic.Global;
using DongleDriver;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     مدیریت دفترها (جدول f در THR)، قفل سرور و پشتیبان گیری
    /// </summary>
    public class PackageMan
    {
        private readonly SharedObjects _so;

        public PackageMan(SharedObjects so)
        {
            _so = so;
        }

        private DataTable Fill(string sql, params SqlParameter[] parameters)
        {
            return _so.Fill(_so.RootSqlConnection, sql, parameters);
        }

        /// <summary>دفترهای پنهان نشده که پایگاه داده آنها هست</summary>
        public DataTable GetVisibleFiscalList()
        {
            DataTable dt = Fill("SELECT a AS FiscalID, b AS Name FROM f WHERE IsHidden = 0 ORDER BY a");
            foreach (DataRow r in dt.Select())
                if (!Package.DBExists(r["Name"].ToString()))
                    dt.Rows.Remove(r);
            return dt;
        }

        public bool IsFiscalHidden(string name)
        {
            DataTable dt = Fill("SELECT IsHidden FROM f WHERE b = @b", new SqlParameter("@b", name));
            return dt.Rows.Count > 0 && Convert.ToBoolean(dt.Rows[0][0]);
        }

        /// <summary>شناسه دفتر؛ صفر اگر نباشد</summary>
        public int GetFiscalID(string name)
        {
            DataTable dt = Fill("SELECT a FROM f WHERE b = @b", new SqlParameter("@b", name));
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        public DataRow GetFiscalDataRowByName(string name)
        {
            DataTable dt = Fill("SELECT * FROM f WHERE b = @b", new SqlParameter("@b", name));
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        public DataRow GetCurrentFiscal()
        {
            return GetFiscalDataRowByName(_so.dbName);
        }

        /// <summary>رشته پرچم های پیکربندی دفتر جاری (ستون e)</summary>
        public string GetFiscalConfigString()
        {
            DataRow r = GetCurrentFiscal();
            return r == null || r["e"] == DBNull.Value ? "" : r["e"].ToString();
        }

        /// <summary>منوهایی که کاربر در دفتر به آنها دسترسی دارد (ستون mn_a)</summary>
        public DataTable GetAccessToMenu(int uid, int dbId)
        {
            return Fill("SELECT mn_a FROM umn WHERE u_a = @u AND f_a = @f", new SqlParameter("@u", uid), new SqlParameter("@f", dbId));
        }

        public string GetBackgroundImage()
        {
            return GetBackgroundImage(_so.dbName);
        }

        /// <summary>مسیر تصویر زمینه ای که برای دفتر برگزیده شده؛ null اگر نباشد</summary>
        public string GetBackgroundImage(string db)
        {
            DataRow r = GetFiscalDataRowByName(db);
            return r == null || r["BackgroundImage"] == DBNull.Value ? null : r["BackgroundImage"].ToString();
        }

        public Image GetFiscalImage(string name)
        {
            DataRow r = GetFiscalDataRowByName(name);
            if (r == null || r["Logo"] == DBNull.Value)
                return null;
            return Image.FromStream(new MemoryStream((byte[])r["Logo"]));
        }

        /// <summary>سالی که زمینه نوروزی برای کاربر نشان داده شد؛ null اگر هرگز</summary>
        public string GetNoruzBackGroundChange_Date(object userKey)
        {
            DataTable dt = Fill("SELECT NoruzBackGroundDate FROM u WHERE b = @b", new SqlParameter("@b", userKey));
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? null : dt.Rows[0][0].ToString();
        }

        public void SetNoruzBackGroundChange_Date(object userKey)
        {
            SqlCommand cmd = new SqlCommand("UPDATE u SET NoruzBackGroundDate = @d WHERE b = @b", _so.RootSqlConnection);
            cmd.Parameters.AddWithValue("@d", _so.ShamsiDate.GetSystemJalaliDate().Substring(0, 4));
            cmd.Parameters.AddWithValue("@b", userKey);
            _so.OpenCloseConnection(_so.RootSqlConnection);
            cmd.ExecuteNonQuery();
        }

        /// <summary>متغیر عمومی (جدول PublicVariables)؛ ستون b مقدار است</summary>
        public DataRow GetPublicVariable(string name, SqlConnection con)
        {
            DataTable dt = _so.Fill(con, "SELECT * FROM PublicVariables WHERE a = @a", new SqlParameter("@a", name));
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        /// <summary>
        ///     قفل سرور را می جوید؛ بدون قفل ورود ممکن نیست
        /// </summary>
        public bool CheckServerLock()
        {
            return HardwareLock.Find(HardwareLock.Kind.Server);
        }

        /// <summary>پشتیبان پایگاه داده دفتر در پرونده path روی سرور</summary>
        public void BackupDatabaseFromPC_Default(string server, string db, string path)
        {
            SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + db + "] TO DISK = @path WITH INIT", _so.RootSqlConnection);
            cmd.Parameters.AddWithValue("@path", path);
            cmd.CommandTimeout = 0;
            _so.OpenCloseConnection(_so.RootSqlConnection);
            cmd.ExecuteNonQuery();
        }

        /// <summary>پشتیبان خودکار دفتر در پوشه Auto پوشه پشتیبان سرور</summary>
        public void CreateAutoBackup(string db)
        {
            string dir = (string)GetPublicVariable("SQL_DB_SERVER_BACKUP_DIR", _so.RootSqlConnection)["b"];
            BackupDatabaseFromPC_Default(Package.GetServerAddress(), db, dir + "\\Auto\\" + db + ".bak");
        }
    }
}
