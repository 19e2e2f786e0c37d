using System.Data;

namespace Net.DRANELIA.Foundation.Logic
{
    /// <summary>
    ///     اشخاص دفتر (جدول rp)
    /// </summary>
    public class AccountMan
    {
        private readonly SharedObjects _so;

        public AccountMan(SharedObjects so)
        {
            _so = so;
        }

        /// <summary>
        ///     اشخاص برای نمایش تماس گیرنده؛ از دو ستون اول تنها یکی پر است: شخص از نوع ۱ (rp1id) یا ۲ (rp2id)
        /// </summary>
        public DataTable GetPersonDataTable_IDCaller()
        {
            return _so.Fill(_so.FiscalSqlConnection,
                "SELECT CASE WHEN rp2id IS NULL THEN rp1id END AS Rp1, CASE WHEN rp2id IS NOT NULL THEN rp2id END AS Rp2, rp1id, rp2id, Name, LName, TelCode, Phone1, Phone2, Phone3, Fax, TelAddress2, MobileNumber, sendDatess FROM rp");
        }
    }
}
