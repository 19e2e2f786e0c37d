/*
 * Lists every column of every row in the FOrder table from the fiscal database, ordered by column
 * a.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     سفارش های خارجی
    /// </summary>
    public class FODefinitions : GridPanel
    {
        public FODefinitions() { }

        public FODefinitions(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // Argument is not used by this query.
            return SO.Fill(SO.FiscalSqlConnection, "SELECT * FROM FOrder ORDER BY a");
        }
    }
}
