/*
 * Base for the read-only grid panels: a subclass supplies GetData, and the panel binds its result
 * to a grid that fills the control. Init and doRefresh both call GetData again, so each call
 * rereads the data and replaces the whole grid. FinalizePanel and HandleKey do nothing.
 */
using System.Data;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;
using Net.Landedor.UIManager.Panels;

namespace Net.DRANELIA.UIManager.Panels
{
    /// <summary>
    ///     پانلی که داده ای از دفتر جاری را در یک جدول نشان می دهد؛ دکمه doRefresh آن را دوباره می خواند
    /// </summary>
    public abstract class GridPanel : UserControl, PanelInitProto
    {
        /// <summary>
        /// All panels share the one SharedObjects.SO instance.
        /// </summary>
        protected readonly SharedObjects SO = SharedObjects.SO;
        protected readonly ListSale_Data Argument;
        protected readonly DataGridView Grid = new DataGridView();

        protected GridPanel() : this(null) { }

        protected GridPanel(object argument)
        {
            // A null argument, or one of another type, becomes a new ListSale_Data, so subclasses
            // can use Argument without a null check.
            Argument = argument as ListSale_Data ?? new ListSale_Data();
            RightToLeft = RightToLeft.Yes;
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(Grid);
        }

        /// <summary>داده پانل</summary>
        protected abstract DataTable GetData();

        public void Init()
        {
            doRefresh();
        }

        public void FinalizePanel()
        {
        }

        public void DisposePanel()
        {
            // Disposing the control also disposes the grid, which was added to Controls.
            Dispose();
        }

        public void HandleKey(object sender, Keys keyData, KeyEventArgs e)
        {
        }

        public void doRefresh()
        {
            // Setting DataSource rebinds the grid to the new table; a null result leaves it with
            // no rows.
            Grid.DataSource = GetData();
        }
    }
}
