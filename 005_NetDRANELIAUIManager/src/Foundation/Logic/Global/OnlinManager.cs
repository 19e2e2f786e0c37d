using System;
using System.Data;
using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic.Global
{
    /// <summary>
    ///     کاربران برخط، شمارنده ورود و تاریخ پشتیبانی (اشتراک). هر فراخوانی اتصال خود را دارد
    ///     چون از رشته های دیگر هم صدا زده می شود. خدمات سایت فروشنده در این ماشین پاسخی ندارند.
    /// </summary>
    public class OnlinManager
    {
        /// <summary>تعداد ورودهای مجاز تا ثبت بسته</summary>
        private const int LoginLimit = 30;
        /// <summary>روزهای مهلت پس از گذشتن تاریخ پشتیبانی</summary>
        private const int PonyGraceDays = 30;
        /// <summary>تعداد ایستگاه های برخط مجاز وقتی بسته ثبت نشده است</summary>
        private const int LicencedUsers = 1;
        private readonly SharedObjects _so;

        public OnlinManager(SharedObjects so)
        {
            _so = so;
        }

        private DataTable Fill(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection con = new SqlConnection(SharedObjects.GetConnectionString("THR")))
                return _so.Fill(con, sql, parameters);
        }

        private object Scalar(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection con = new SqlConnection(SharedObjects.GetConnectionString("THR")))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                foreach (SqlParameter p in parameters)
                    cmd.Parameters.Add(p);
                return cmd.ExecuteScalar();
            }
        }

        private int Today
        {
            get { return _so.ShamsiDate.GetSystemJalaliDateInt(); }
        }

        /// <summary>تاریخ پشتیبانی بعدی از سایت فروشنده؛ "-1" یعنی پاسخی نیامد</summary>
        public string GetNextOnlinePayDateFromNet()
        {
            return "-1";
        }

        /// <summary>آخرین اطلاعات بسته؛ null اگر بسته ثبت نشده</summary>
        public DataRow GetLastPackInfoRow()
        {
            DataTable dt = Fill("SELECT TOP 1 * FROM PackInfo ORDER BY a DESC");
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        public void SetOfflinePonyDate(int ponyDate)
        {
            Scalar("INSERT INTO PackInfo (PonyDate) VALUES (@p)", new SqlParameter("@p", ponyDate));
        }

        /// <summary>بسته ای که تاریخ پشتیبانی آن و مهلتش گذشته غیرفعال می شود</summary>
        public void SetControlState()
        {
            DataRow row = GetLastPackInfoRow();
            if (row == null)
                return;
            bool disabled = checkPonyCondition() == 2;
            Scalar("UPDATE PackInfo SET Disabled = @d WHERE a = @a", new SqlParameter("@d", disabled ? 1 : 0), new SqlParameter("@a", row["a"]));
        }

        private int LastLoginDate()
        {
            object v = Scalar("SELECT MAX(JalaliDate) FROM LoginInfo");
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        /// <summary>ورودهای باقی مانده تا ثبت بسته</summary>
        public int GetCounter()
        {
            return Math.Max(0, LoginLimit - Convert.ToInt32(Scalar("SELECT COUNT(*) FROM LoginInfo")));
        }

        /// <summary>0 درست، 1 تاریخ سیستم عقب برده شده، 2 ورودهای مجاز تمام شده</summary>
        public int checkCondition()
        {
            if (Today < LastLoginDate())
                return 1;
            return GetCounter() > 0 ? 0 : 2;
        }

        /// <summary>روزهای باقی مانده تا تاریخ پشتیبانی</summary>
        public int GetPonyCounter()
        {
            DataRow row = GetLastPackInfoRow();
            if (row == null || Convert.ToInt32(row["PonyDate"]) < 13000000)
                return 0;
            return Math.Max(0, _so.ShamsiDate.GetDiff(Convert.ToInt32(row["PonyDate"]), Today));
        }

        /// <summary>تاریخ سیستم پیش از آخرین ورود است (عقب برده شده)</summary>
        public bool incompatiblePonyDateDetect()
        {
            return Today < LastLoginDate();
        }

        /// <summary>0 تاریخ پشتیبانی نگذشته، 1 در مهلت پس از آن، 2 مهلت هم گذشته</summary>
        public int checkPonyCondition()
        {
            DataRow row = GetLastPackInfoRow();
            if (row == null)
                return 0;
            int past = _so.ShamsiDate.GetDiff(Today, Convert.ToInt32(row["PonyDate"]));
            if (past <= 0)
                return 0;
            return past <= PonyGraceDays ? 1 : 2;
        }

        /// <summary>
        ///     آیا ایستگاه های برخط دیگر کمتر از تعداد مجاز است؛ ردیف های قبلی همین ایستگاه کنار می روند
        /// </summary>
        public bool ValidateOnUsers()
        {
            Scalar("DELETE FROM OnlineUsers WHERE HostName = @h", new SqlParameter("@h", System.Environment.MachineName));
            int others = Convert.ToInt32(Scalar("SELECT COUNT(DISTINCT HostName) FROM OnlineUsers"));
            DataRow row = GetLastPackInfoRow();
            int allowed = row != null && row.Table.Columns.Contains("Users") && row["Users"] != DBNull.Value ? Convert.ToInt32(row["Users"]) : LicencedUsers;
            return others < allowed;
        }

        public void InsertOnlineUser()
        {
            Scalar("INSERT INTO OnlineUsers (u_a, f_a, PackageCode, HostName) VALUES (@u, @f, @p, @h)",
                new SqlParameter("@u", _so.UID), new SqlParameter("@f", _so.dbID), new SqlParameter("@p", _so.PackageCode),
                new SqlParameter("@h", System.Environment.MachineName));
        }

        /// <summary>ورود را ثبت می کند (شمارنده ورود از این جدول است)</summary>
        public void InsertOnlineLoginInfo()
        {
            Scalar("INSERT INTO LoginInfo (u_a, f_a, PackageCode, HostName, JalaliDate) VALUES (@u, @f, @p, @h, @d)",
                new SqlParameter("@u", _so.UID), new SqlParameter("@f", _so.dbID), new SqlParameter("@p", _so.PackageCode),
                new SqlParameter("@h", System.Environment.MachineName), new SqlParameter("@d", Today));
            InsertOnlineUser();
        }

        /// <summary>فهرست دفترهای مسدود از سایت فروشنده؛ پاسخی در این ماشین نیست و چیزی تغییر نمی کند</summary>
        public void UpdateBlackFiscalList()
        {
        }

        /// <summary>خبرهای تازه سایت فروشنده؛ پاسخی در این ماشین نیست</summary>
        public void getLatestMessageFromSite()
        {
        }

        /// <summary>خبرهای نشان داده نشده (a، bodyText، Link)</summary>
        public DataTable GetMessageToShowUser()
        {
            return Fill("SELECT a, bodyText, Link FROM OnlineMessages WHERE Disabled = 0 ORDER BY a");
        }

        public void disableMessage(int a)
        {
            Scalar("UPDATE OnlineMessages SET Disabled = 1 WHERE a = @a", new SqlParameter("@a", a));
        }
    }
}
