/*
 * Shows the rows of view v whose Deleted column is 0, sorted by b and then by a.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     اسناد حسابداری
    /// </summary>
    public class RecordList : GridPanel
    {
        public RecordList() { }

        public RecordList(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // Argument plays no part in the query.
            return SO.Fill(SO.FiscalSqlConnection, "SELECT * FROM v WHERE Deleted = 0 ORDER BY b, a");
        }
    }
}
