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
            // The table's columns and rows are put in the grid, not bound to it: Mono's grid, bound
            // to a table, cancels the row it is adding as soon as an edit in it ends, and fails.
            // SaveChanges puts the grid's rows back into the table.
            foreach (DataColumn dc in dt.Columns)
            {
                Grid.Columns.Add(dc.ColumnName, dc.ColumnName);
                Grid.Columns[dc.Ordinal].ValueType = dc.DataType;
            }
            foreach (DataRow dr in dt.Rows)
            {
                Grid.Rows.Add(dr.ItemArray);
            }
        }

        public void SaveChanges()
        {
            // The placeholder form has no chart. A grid closed earlier put its rows in the table when it
            // closed; the grid button reaches it again while the print preview hides the chart.
            if (_Chart == null || _DataSource == null || _DataSource.Columns.Count == 0)
            {
                return;
            }
            if (!Grid1.IsDisposed)
            {
                Grid1.EndEdit();
                _DataSource.Rows.Clear();
                foreach (DataGridViewRow r in Grid1.Rows)
                {
                    if (!r.IsNewRow)
                    {
                        _DataSource.Rows.Add(r.Cells.Cast<DataGridViewCell>().Select(c => c.Value ?? DBNull.Value).ToArray());
                    }
                }
            }
            // A row whose values were all cleared is left out.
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
