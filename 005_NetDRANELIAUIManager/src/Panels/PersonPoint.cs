using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     کالاهایی که موجودی حسابداری آنها به نقطه سفارش رسیده
    /// </summary>
    public class PersonPoint : GridPanel
    {
        public PersonPoint() { }

        public PersonPoint(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            return SO.AccountingReportMan.GetRequestGood(Argument);
        }
    }
}
