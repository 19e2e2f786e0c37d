/*
 * Grid panel whose GetData returns every rp row ordered by rp1id, read through the fiscal
 * connection.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     اشخاص
    /// </summary>
    public class CRMDefinitions : GridPanel
    {
        public CRMDefinitions() { }

        public CRMDefinitions(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            return SO.Fill(SO.FiscalSqlConnection, "SELECT * FROM rp ORDER BY rp1id");
        }
    }
}
