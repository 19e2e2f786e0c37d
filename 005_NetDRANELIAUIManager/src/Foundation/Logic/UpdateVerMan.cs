using System;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic.UVer;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     آخرین نسخه برنامه که در سرور ثبت شده (جدول upver)
    /// </summary>
    public class UpdateVerMan
    {
        private readonly SharedObjects _so;

        public UpdateVerMan(SharedObjects so)
        {
            _so = so;
        }

        /// <summary>آخرین نسخه؛ null اگر چیزی ثبت نشده باشد</summary>
        public UpVer.upverRow GetLastVer()
        {
            UpVer ds = new UpVer();
            _so.OpenCloseConnection(_so.RootSqlConnection);
            SqlDataAdapter da = new SqlDataAdapter(new SqlCommand("SELECT TOP 1 * FROM upver ORDER BY a DESC", _so.RootSqlConnection));
            da.Fill(ds.upver);
            da.Dispose();
            return ds.upver.Rows.Count == 0 ? null : (UpVer.upverRow)ds.upver.Rows[0];
        }

        public string MakeStringVersion(object ver, string sub1, string sub2, string sub3)
        {
            return ver + "." + sub1 + "." + sub2 + "." + sub3;
        }

        /// <summary>آیا newVer از curVer تازه تر است؛ بخش ها (جدا شده با نقطه) به ترتیب مقایسه می شوند</summary>
        public bool CompareVersion(string newVer, string curVer)
        {
            string[] n = newVer.Split('.'), c = curVer.Split('.');
            for (int i = 0; i < Math.Max(n.Length, c.Length); i++)
            {
                string a = i < n.Length ? n[i] : "0", b = i < c.Length ? c[i] : "0";
                int ai, bi;
                int cmp = int.TryParse(a, out ai) && int.TryParse(b, out bi) ? ai.CompareTo(bi) : string.CompareOrdinal(a, b);
                if (cmp != 0)
                    return cmp > 0;
            }
            return false;
        }
    }
}
