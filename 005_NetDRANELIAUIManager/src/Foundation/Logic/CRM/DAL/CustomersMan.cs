using System.Data;
using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic.CRM.DAL
{
    /// <summary>
    ///     مشتریان دفتر (جدول rp)
    /// </summary>
    public class CustomersMan
    {
        public enum BirthDateReportType
        {
            All
        }

        private readonly SharedObjects _so;

        public CustomersMan(SharedObjects so)
        {
            _so = so;
        }

        /// <summary>مشتریانی که امروز (ماه و روز جلالی) زادروزشان است؛ rp1id منفی یعنی همه</summary>
        public DataTable GetBirthDateReport(BirthDateReportType type, int rp1id)
        {
            string monthDay = _so.ShamsiDate.GetSystemJalaliDateInt().ToString().Substring(4);
            return _so.Fill(_so.FiscalSqlConnection,
                "SELECT rp1id, Name, LName, MobileNumber, BirthDate, BirthDateLog FROM rp WHERE RIGHT(BirthDate, 4) = @md AND (@id < 0 OR rp1id = @id)",
                new SqlParameter("@md", monthDay), new SqlParameter("@id", rp1id));
        }
    }
}
