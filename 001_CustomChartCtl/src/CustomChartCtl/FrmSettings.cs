/*
 * Edits a dotnetCHARTING chart's colours. A list shows each series name with a swatch taken from
 * the palette entry of the same index, and three buttons share one ColorDialog to recolour the
 * selected series or either background. LoadSeriesInfo must run before use: it fills the list and
 * the two background buttons from the chart it is given, and makes that chart the one edited. An
 * accepted pick is written to the chart and followed by RefreshChart; a cancelled dialog changes
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;

namespace CustomChartCtl
{
    /// <summary>
    /// The colour settings: a colour per series (the chart's palette slot of the same index) and
    /// the two background colours. Each choice reaches the chart at once, since CustomChart only
    /// disposes this form when it closes.
    /// </summary>
    public class FrmSettings : Form
    {
        private Chart _Chart;
        private System.Windows.Forms.ListBox lstSeries;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnBackColor1;
        private System.Windows.Forms.Button btnBackColor2;
        private System.Windows.Forms.ColorDialog ColorDialog1;

        public FrmSettings(Chart chart)
        {
            InitializeComponent();
            _Chart = chart;
        }

        public void LoadSeriesInfo(Chart chart)
        {
            _Chart = chart;
            lstSeries.Items.Clear();
            for (int i = 0; i < chart.SeriesCollection.Count; i++)
            {
                lstSeries.Items.Add(chart.SeriesCollection[i].Name);
            }
            btnBackColor1.BackColor = chart.ChartArea.Background.Color;
            btnBackColor2.BackColor = chart.YAxis.AlternateGridBackground.Color;
        }

        private void SetSeriesColor(int i, Color col)
        {
            _Chart.Palette[i] = col;
            // Swatches are read from the palette when an item is drawn, so the list is repainted
            // to show the new colour.
            lstSeries.Invalidate();
            _Chart.RefreshChart();
        }

        private void SetBackColor1(Color col)
        {
            _Chart.ChartArea.Background.Color = col;
            btnBackColor1.BackColor = col;
            _Chart.RefreshChart();
        }

        private void SetBackColor2(Color col)
        {
            _Chart.YAxis.AlternateGridBackground.Color = col;
            btnBackColor2.BackColor = col;
            _Chart.RefreshChart();
        }

        private bool PickColor(Color col)
        {
            // The dialog opens on the current colour; callers read ColorDialog1.Color only when
            // this returns true, after OK.
            ColorDialog1.Color = col;
            return ColorDialog1.ShowDialog(this) == DialogResult.OK;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the click is then ignored. The
            // palette needs an entry for each listed series. A double-click on the list also runs
            // this handler.
            int i = lstSeries.SelectedIndex;
            if (i >= 0 && PickColor(_Chart.Palette[i]))
            {
                SetSeriesColor(i, ColorDialog1.Color);
            }
        }

        private void btnBackColor1_Click(object sender, EventArgs e)
        {
            if (PickColor(_Chart.ChartArea.Background.Color))
            {
                SetBackColor1(ColorDialog1.Color);
            }
        }

        private void btnBackColor2_Click(object sender, EventArgs e)
        {
            if (PickColor(_Chart.YAxis.AlternateGridBackground.Color))
            {
                SetBackColor2(ColorDialog1.Color);
            }
        }

        private void lstSeries_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            e.DrawBackground();
            // With 22-pixel items the swatch is 34 by 18 pixels and ends 6 pixels from the right
            // edge; the text area stops 46 pixels short, which keeps it clear of the swatch.
            Rectangle swatch = new Rectangle(e.Bounds.Right - 40, e.Bounds.Top + 2, 34, e.Bounds.Height - 4);
            using (SolidBrush b = new SolidBrush(_Chart.Palette[e.Index]))
            {
                e.Graphics.FillRectangle(b, swatch);
            }
            e.Graphics.DrawRectangle(Pens.Black, swatch);
            TextRenderer.DrawText(e.Graphics, lstSeries.Items[e.Index].ToString(), e.Font,
                new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 46, e.Bounds.Height),
                e.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        private void InitializeComponent()
        {
            this.lstSeries = new System.Windows.Forms.ListBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnBackColor1 = new System.Windows.Forms.Button();
            this.btnBackColor2 = new System.Windows.Forms.Button();
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // lstSeries
            // 
            this.lstSeries.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstSeries.ItemHeight = 22;
            this.lstSeries.Location = new System.Drawing.Point(170, 12);
            this.lstSeries.Name = "lstSeries";
            this.lstSeries.Size = new System.Drawing.Size(220, 200);
            this.lstSeries.TabIndex = 0;
            this.lstSeries.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstSeries_DrawItem);
            this.lstSeries.DoubleClick += new System.EventHandler(this.btnColor_Click);
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(12, 12);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(150, 30);
            this.btnColor.TabIndex = 1;
            this.btnColor.Text = "رنگ گروه مقادير";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnBackColor1
            // 
            this.btnBackColor1.Location = new System.Drawing.Point(12, 60);
            this.btnBackColor1.Name = "btnBackColor1";
            this.btnBackColor1.Size = new System.Drawing.Size(150, 30);
            this.btnBackColor1.TabIndex = 2;
            this.btnBackColor1.Text = "رنگ زمينه";
            this.btnBackColor1.Click += new System.EventHandler(this.btnBackColor1_Click);
            // 
            // btnBackColor2
            // 
            this.btnBackColor2.Location = new System.Drawing.Point(12, 100);
            this.btnBackColor2.Name = "btnBackColor2";
            this.btnBackColor2.Size = new System.Drawing.Size(150, 30);
            this.btnBackColor2.TabIndex = 3;
            this.btnBackColor2.Text = "رنگ نوارهاي زمينه";
            this.btnBackColor2.Click += new System.EventHandler(this.btnBackColor2_Click);
            // 
            // FrmSettings
            // 
            this.ClientSize = new System.Drawing.Size(402, 224);
            this.Controls.Add(this.lstSeries);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnBackColor1);
            this.Controls.Add(this.btnBackColor2);
            this.Name = "FrmSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تنظيم رنگ ها";
            this.ResumeLayout(false);
        }
    }
}
