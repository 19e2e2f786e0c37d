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
        ///     اشخاص برای نمایش تماس گیرنده؛ دو ستون اول نشان می دهند شخص از نوع ۱ (rp1id) یا ۲ (rp2id) است
        /// </summary>
        public DataTable GetPersonDataTable_IDCaller()
        {
            return _so.Fill(_so.FiscalSqlConnection,
                "SELECT rp2id IS NULL AS IsRp1, rp2id IS NOT NULL AS IsRp2, rp1id, rp2id, Name, LName, TelCode, Phone1, Phone2, Phone3, Fax, TelAddress2, MobileNumber, sendDatess FROM rp");
        }
    }
}
