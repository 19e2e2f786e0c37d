using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CustomChartCtl
{
    /// <summary>
    /// Edits the chart's table in a grid. CustomChart hosts it inside its panel in place of the
    /// chart; SaveChanges hands the edited table back to the chart.
    /// </summary>
    public class FrmGrid : Form
    {
        public System.Windows.Forms.DataGridView Grid1;
        private CustomChart _Chart;
        private DataTable _DataSource;

        public FrmGrid()
        {
            InitializeComponent();
        }

        public FrmGrid(CustomChart Chart)
            : this()
        {
            _Chart = Chart;
        }

        public DataTable DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                _DataSource = value;
            }
        }

        public void LoadItems(DataGridView Grid, DataTable dt)
        {
            Grid.DataSource = dt;
        }

        public void SaveChanges()
        {
            // The placeholder form has no chart. A closed form still holds its table, so the
            // edits are taken from the table and not from the grid.
            if (_Chart == null || _DataSource == null || _DataSource.Columns.Count == 0)
            {
                return;
            }
            if (!Grid1.IsDisposed)
            {
                Grid1.EndEdit();
                ((CurrencyManager)Grid1.BindingContext[_DataSource]).EndCurrentEdit();
            }
            // A row with no value at all is the grid's empty last row: Mono's grid adds it to the
            // table as soon as it is entered.
            foreach (DataRow dr in _DataSource.Select().Where(r => r.ItemArray.All(v => v == DBNull.Value)).ToArray())
            {
                _DataSource.Rows.Remove(dr);
            }
            _Chart.DataSource = _DataSource;
        }

        private void InitializeComponent()
        {
            this.Grid1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid1
            // 
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Name = "Grid1";
            this.Grid1.TabIndex = 0;
            // 
            // FrmGrid
            // 
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.Grid1);
            this.Name = "FrmGrid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ورود اطلاعات نمودار";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
