/*
 * Shows columns a, b and SalePrice for every row of the Good table, ordered by a; the query
 * matches SalePriceList's exactly.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     قیمت های فروش کالاها
    /// </summary>
    public class PriceChangingForm : GridPanel
    {
        public PriceChangingForm() { }

        public PriceChangingForm(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // Argument plays no part in the query.
            return SO.Fill(SO.FiscalSqlConnection, "SELECT a, b, SalePrice FROM Good ORDER BY a");
        }
    }
}
