/*
 * Shows columns a, b and SalePrice for every Good row, ordered by a; PriceChangingForm runs the
 * same query.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     فهرست قیمت فروش کالاها
    /// </summary>
    public class SalePriceList : GridPanel
    {
        public SalePriceList() { }

        public SalePriceList(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // Argument plays no part in the query.
            return SO.Fill(SO.FiscalSqlConnection, "SELECT a, b, SalePrice FROM Good ORDER BY a");
        }
    }
}
