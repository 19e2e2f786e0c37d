/*
 * Shows the difference report from the accounting report manager in the shared read-only grid; the
 * panel's Argument is its only input besides a fixed false flag.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     مغایرت موجودی انبار تعدادی و حسابداری
    /// </summary>
    public class DefferentQuantityEnvAndAcc : GridPanel
    {
        public DefferentQuantityEnvAndAcc() { }

        public DefferentQuantityEnvAndAcc(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // Argument is never null here, because GridPanel replaces a missing argument with a
            // new ListSale_Data.
            return SO.AccountingReportMan.GetDefferentQuantityEnvAndAccReport_ENV(Argument, false);
        }
    }
}
