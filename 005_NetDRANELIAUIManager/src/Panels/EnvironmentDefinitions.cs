/*
 * Lists every column of every row in the Good table from the fiscal database, ordered by column a.
 */
using System.Data;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     تعریف کالاها
    /// </summary>
    public class EnvironmentDefinitions : GridPanel
    {
        public EnvironmentDefinitions() { }

        public EnvironmentDefinitions(ListSale_Data argument) : base(argument) { }

        protected override DataTable GetData()
        {
            // The query ignores Argument, so both constructors show the same rows.
            return SO.Fill(SO.FiscalSqlConnection, "SELECT * FROM Good ORDER BY a");
        }
    }
}
