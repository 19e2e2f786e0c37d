/*
 * Grid panel whose GetData returns every Cheque row ordered by DueDate, read through the fiscal
 * connection.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     چک ها
    /// </summary>
    public class ChequeList : GridPanel
    {
        public ChequeList() { }

        public ChequeList(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            return SO.Fill(SO.FiscalSqlConnection, "SELECT * FROM Cheque ORDER BY DueDate");
        }
    }
}
