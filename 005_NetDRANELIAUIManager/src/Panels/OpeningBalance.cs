/*
 * Shows columns a, b and OpeningBalance for every row of the Account table in the fiscal database,
 * ordered by a.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     مانده اول دوره حساب ها
    /// </summary>
    public class OpeningBalance : GridPanel
    {
        public OpeningBalance() { }

        public OpeningBalance(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // Argument is not used, so both constructors show the same rows.
            return SO.Fill(SO.FiscalSqlConnection, "SELECT a, b, OpeningBalance FROM Account ORDER BY a");
        }
    }
}
