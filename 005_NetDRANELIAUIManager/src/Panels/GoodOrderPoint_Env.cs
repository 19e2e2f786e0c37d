using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     کالاهایی که موجودی انبار آنها به نقطه سفارش رسیده
    /// </summary>
    public class GoodOrderPoint_Env : GridPanel
    {
        public GoodOrderPoint_Env() { }

        public GoodOrderPoint_Env(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            return SO.AccountingReportMan.GetGoodInventoryReport_ENV(Argument, false);
        }
    }
}
