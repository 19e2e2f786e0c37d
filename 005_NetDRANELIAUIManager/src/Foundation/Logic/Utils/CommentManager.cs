using System.Data;
using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic.Utils
{
    /// <summary>
    ///     یادداشت های روزانه کاربر (جدول CommentList دفتر)
    /// </summary>
    public class CommentManager
    {
        public SharedObjects _so;

        /// <summary>یادداشت های یک روز (yyyymmdd) برای کاربر: Comment، IsNotify</summary>
        public DataTable Get_CommentList(int jalaliDate, int uid)
        {
            return _so.Fill(_so.FiscalSqlConnection, "SELECT a, Comment, IsNotify FROM CommentList WHERE Date = @d AND u_a = @u ORDER BY a",
                new SqlParameter("@d", jalaliDate), new SqlParameter("@u", uid));
        }
    }
}
