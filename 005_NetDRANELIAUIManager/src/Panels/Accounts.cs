/*
 * Grid panel whose GetData returns columns a and b of Account ordered by a, read through the
 * fiscal connection.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     حساب ها
    /// </summary>
    public class Accounts : GridPanel
    {
        public Accounts() { }

        public Accounts(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            return SO.Fill(SO.FiscalSqlConnection, "SELECT a, b FROM Account ORDER BY a");
        }
    }
}
