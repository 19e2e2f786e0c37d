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
        ///     اشخاص برای نمایش تماس گیرنده؛ از دو ستون اول تنها یکی پر است: شخص از نوع ۱ (rp1id) یا ۲ (rp2id).
        ///     دستگاه "Ouj Segal" ستون های ۲ تا ۷ (شناسه، نام خانوادگی و نام هر نوع) و تلفن های rp1phone.. را می خواند
        /// </summary>
        public DataTable GetPersonDataTable_IDCaller()
        {
            return _so.Fill(_so.FiscalSqlConnection,
                "SELECT CASE WHEN rp2id IS NULL THEN rp1id END AS Rp1, CASE WHEN rp2id IS NOT NULL THEN rp2id END AS Rp2, "
                + "CASE WHEN rp2id IS NULL THEN rp1id END AS rp1Person, CASE WHEN rp2id IS NOT NULL THEN rp2id END AS rp2Person, "
                + "CASE WHEN rp2id IS NULL THEN LName END AS rp1LName, CASE WHEN rp2id IS NOT NULL THEN LName END AS rp2LName, "
                + "CASE WHEN rp2id IS NULL THEN Name END AS rp1Name, CASE WHEN rp2id IS NOT NULL THEN Name END AS rp2Name, "
                + "rp1id, rp2id, Name, LName, TelCode, Phone1, Phone2, Phone3, Fax, TelAddress2, MobileNumber, sendDatess, "
                + "CASE WHEN rp2id IS NULL THEN CONCAT(IFNULL(TelCode, ''), IFNULL(Phone1, '')) END AS rp1phone, CASE WHEN rp2id IS NULL THEN MobileNumber END AS rp1phone2, "
                + "CASE WHEN rp2id IS NOT NULL THEN CONCAT(IFNULL(TelCode, ''), IFNULL(Phone1, '')) END AS rp2phone, CASE WHEN rp2id IS NOT NULL THEN MobileNumber END AS rp2phone2 FROM rp");
        }
    }
}
