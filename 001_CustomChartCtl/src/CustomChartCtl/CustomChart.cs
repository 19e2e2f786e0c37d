/*
 * A Windows Forms user control built around one dotnetCHARTING chart. It binds a DataTable so that
 * column 0 gives the categories and every column becomes a series. It pages through the elements
 * by rebinding the full table and trimming each series, and it prints or previews those pages. It
 * can also export the chart as an image or an HTML report, zoom and scroll the chart, and save or
 * load toolbar state as settings XML. The paging fields, the axis-title swap flag and the
 * annotation flag are shared by many handlers. DataSource must be set before paging, printing or
 * reporting, and LoadSettings must run before SaveSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;
using System.Data;
using System.IO;
using System.Drawing.Printing;
using System.Collections.Specialized;
using System.Xml;
using System.Configuration;

namespace CustomChartCtl
{
    public partial class CustomChart : UserControl
    {
        /// <summary>
        /// Signature of OnTemplateChanged. The handler receives the template combo's text, both
        /// when the selection changes and when Enter is pressed in the combo.
        /// </summary>
        public delegate void ComboIndexChanged(string TemplateName);
        /// <summary>
        /// Raised by the help button with that button's sender and event args. It is invoked
        /// without a null check, so a host has to subscribe before help can be clicked.
        /// </summary>
        public event EventHandler OnHelpClick;
        public event EventHandler OnSettingsClick;

        /// <summary>
        /// Signature of OnSaveClicked. It receives the template name and the settings XML that
        /// SaveSettings("") builds, so the host decides where templates are kept.
        /// </summary>
        public delegate void SaveClicked(string Name, string Text);
        public event SaveClicked OnSaveClicked;

        public event ComboIndexChanged OnTemplateChanged;

        /// <summary>
        /// Signature of OnDataSourceChanged. The DataSource setter raises it for a non-null table
        /// before binding, so handlers see the new table while the chart still shows the old
        /// series.
        /// </summary>
        public delegate void DataSourceChanged();

        /// <summary>
        /// Text drawn in bold 8pt Tahoma near the bottom-right corner of every printed page.
        /// </summary>
        private const string _DRANELIAGroup = "www.chartvendor.example";

        /// <summary>
        /// Set to true at the end of Page() and to false by UnPage(). Next and Back ignore clicks
        /// while it is false, and preview and print call PrePage first in that case.
        /// </summary>
        private bool _IsPaged = false;
        /// <summary>
        /// Elements per page. Page() divides by this value, so it must not be 0; btnPage_Click
        /// rejects 0. It is replaced by the page-size box, or by PrePage with the full element
        /// count.
        /// </summary>
        private int _PageSize = 10;
        private bool GeneratingReport = false;
        private bool DontPrint = false;
        private bool HasLastPage = false;
        public int nZoom = 2;
        /// <summary>
        /// True while the X and Y axis label texts are swapped for horizontal bars. Only
        /// ReplaceAxisTitles(false) toggles it; swaps made during paging leave it alone.
        /// </summary>
        private bool bTitlesReplaced = false;
        /// <summary>
        /// The complete table. BindData reads from it every time, so each page is cut from the full
        /// data rather than from the previous page.
        /// </summary>
        private DataTable _dataSource;
        /// <summary>
        /// Name of column 0. GetDataForColumn keeps it in every per-series table as the category
        /// column.
        /// </summary>
        private string PrimaryField;
        public NameValueCollection FieldNames;
        private string _Title;
        private ChartType _ChartType;
        /// <summary>
        /// A second Chart whose series collection BindData clears and refills alongside chart1's.
        /// It is created in the constructor and is not placed on the control here.
        /// </summary>
        public Chart _chart;
        /// <summary>
        /// Zero-based index of the page shown. Its setter mirrors the value into the page box.
        /// </summary>
        private int _CurrentPage;
        /// <summary>
        /// Zero-based index of the last page, not the number of pages. For example, 25 elements at
        /// 10 per page give 2, meaning pages 0, 1 and 2.
        /// </summary>
        private int _PageCount;
        /// <summary>
        /// Next page for the print handler to render. It is reset to 0 before each print or preview
        /// job.
        /// </summary>
        private int _CurPrintPage;
        public string DateAndTime;
        /// <summary>
        /// Number of elements on a final partial page. It is 0 when the element count divides
        /// evenly by the page size.
        /// </summary>
        private int nMod;
        /// <summary>
        /// Tick label template: the name token, padded with spaces and a zero-width non-joiner
        /// (U+200C).
        /// </summary>
        private string _TickStyle = " %Name  \u200C  ";
        /// <summary>
        /// Data-entry grid form. btnGrid_Click replaces it each time the grid opens and disposes it
        /// when the grid closes.
        /// </summary>
        private FrmGrid frm = new FrmGrid();
        private System.Windows.Forms.DataGridView _dgv;
        /// <summary>
        /// Chart size at 100%, captured on every resize while the chart is docked to fill. Zoom
        /// scales from these two values.
        /// </summary>
        private int _Width;
        private int _Height;
        /// <summary>
        /// Last types applied through SetSeriesType and SetChartType. SaveSettings writes these
        /// fields, not the chart's own properties, and ShowPage checks ChartType for horizontal
        /// bars.
        /// </summary>
        private SeriesType SeriesType;
        private ChartType ChartType;
        private bool _ShowAnnotations = false;
        /// <summary>
        /// Rebuilt by each BindData call, with one table per series named after its column.
        /// </summary>
        public DataSet _DataSet;
        /// <summary>
        /// The embedded preview currently hosted in panel1. ClosePreview closes whichever instance
        /// is stored here.
        /// </summary>
        private PrintPreviewDialog previewDialog = new PrintPreviewDialog();
        public FrmSettings _FrmSettings;
        /// <summary>
        /// These constants name child elements of the settings XML root. LoadSettings and
        /// SaveSettings both use them, so the two read and write the same layout.
        /// </summary>
        private const string StZoom = "Zoom";
        private const string StLineWidth = "LineWidth";
        private const string StAnnot = "Annotations";
        private const string StValues = "Values";
        private const string StChartType = "ChartType";
        private const string StSeriesType = "SeriesType";
        private const string StYScale = "YScale";
        private const string StUse3D = "Use3D";
        private const string StShadowEffect = "ShadowEffect";
        private const string StColors = "Colors";
        /// <summary>
        /// Set only by LoadSettings. SaveSettings loads this file as its skeleton, so a settings
        /// load must happen before any save.
        /// </summary>
        private string SettingsFName;
        private Scale _YScale;
        private ShadingEffectMode _ShadowEffect;
        private Font _Font;
        private Font _AnnotFont;
        private Font _TitleFont;

        public event DataSourceChanged OnDataSourceChanged;

        /// <summary>
        /// InitializeComponent must run first, because the DefaultFont setter and the combo
        /// assignments below touch the designer's controls.
        /// </summary>
        public CustomChart()
        {
            InitializeComponent();
            this._chart = new Chart();
            // Assigning DefaultFont runs its setter, which spreads the designer's 12pt chart font
            // to the axis, legend, title and toolbar fonts.
            DefaultFont = this.chart1.Font;
            this.Dock = DockStyle.Fill;
            // Setting these indices raises SelectedIndexChanged, so the bar series type and the
            // normal Y scale are applied to chart1 straight away.
            comboSeriesType.SelectedIndex = 0;
            comboYScale.SelectedIndex = 0;
            SeriesType = SeriesType.Bar;
        }

        /// <summary>
        /// Clears the annotation on every element of every series and leaves the SmartLabels that
        /// AddAnnotations built. It then clears the flag and redraws.
        /// </summary>
        public void RemoveAnnotations()
        {
            for (int j = 0; j < this.chart1.SeriesCollection.Count; j++)
            {
                int nCount = this.chart1.SeriesCollection[j].Elements.Count;
                for (int i = 0; i < nCount; i++)
                {
                    Element el = this.chart1.SeriesCollection[j].Elements[i];
                    el.Annotation = null;
                }
            }
            ShowAnnotations = false;
            this.RefreshChart();
        }

        /// <summary>
        /// Builds, for every element of every series, a SmartLabel and an Annotation from its Y
        /// value. For example, a YValue of 1234567 gives "1,234,567" followed by two spaces and
        /// U+200C. It then sets the flag and redraws.
        /// </summary>
        public void AddAnnotations()
        {
            for (int j = 0; j < this.chart1.SeriesCollection.Count; j++)
            {
                int nCount = this.chart1.SeriesCollection[j].Elements.Count;
                for (int i = 0; i < nCount; i++)
                {
                    // A new 10pt font in the default font's family, created for each element.
                    Font AnnotFont = new Font(DefaultFont.Name, 10, FontStyle.Regular);
                    Element el = this.chart1.SeriesCollection[j].Elements[i];
                    String s = DigitalGroup(el.YValue);
                    s += "  \u200C";
                    el.SmartLabel = new SmartLabel();
                    el.SmartLabel.Font = DefaultFont;
                    el.SmartLabel.Text = s;
                    el.SmartLabel.DynamicDisplay = true;
                    el.SmartLabel.Alignment = LabelAlignment.Left;
                    el.Annotation = new dotnetCHARTING.WinForms.Annotation(s, s, s);
                    el.Annotation.DynamicSize = false;
                    el.Annotation.Label.Font = AnnotFont;
                    el.Annotation.Position = new System.Drawing.Point(-10, -10);
                    int w, h;
                    // The box size comes from measuring the text plus an underscore, which adds
                    // one character of width; padding is 0 and adds nothing. A Graphics is created
                    // from the control's window handle for each element and disposed after
                    // measuring.
                    Graphics g = Graphics.FromHwnd(this.Handle);
                    int padding = 0;
                    w = Convert.ToInt32(g.MeasureString(s + "_", AnnotFont).Width) + padding / 2;
                    h = Convert.ToInt32(g.MeasureString(s + "_", AnnotFont).Height) + padding / 2;
                    g.Dispose();
                    Size size = new Size(w, h);
                    el.Annotation.Size = size;
                }
            }
            // The flag is set after the loop, so RefreshAnnot can read the earlier state before
            // calling this method and restore it afterwards.
            ShowAnnotations = true;
            this.RefreshChart();
        }

        /// <summary>
        /// Prints one page: pd_PrintPage draws the chart bitmap unscaled at the page origin.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
            pd.Print();
        }

        /// <summary>
        /// Rebuilds annotations for the elements now bound, then removes them again if they were
        /// off before. AddAnnotations always sets the flag to true, so the prior value has to be
        /// saved first. Both paths end with a redraw.
        /// </summary>
        public void RefreshAnnot()
        {
            bool bShowAnnot = ShowAnnotations;
            AddAnnotations();
            if (!bShowAnnot)
            {
                RemoveAnnotations(); 
            }
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Image img = this.chart1.GetChartBitmap();
            if (img != null)
            {
                Graphics g = e.Graphics;
                g.DrawImage(img, 0, 0, img.Width, img.Height);
            }
        }

        private void comboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.chart1.RefreshChart();
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            // Puts the rendered chart bitmap on the clipboard.
            Clipboard.SetImage(chart1.GetChartBitmap());
        }

        /// <summary>
        /// Saves the chart image in the format named by the chosen extension.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveFile1.DefaultExt = "jpg";
            SaveFile1.Filter = "JPEG Images|*.jpg|All Files|*.*";
            SaveFile1.Title = @"ذخيره تصوير نمودار در فايل";
            if (SaveFile1.ShowDialog() == DialogResult.OK)
            {
                string fname = SaveFile1.FileName;
                // The extension loses its dot and gets a capital first letter; for example,
                // "chart.jpg" gives "jpg" and then "Jpg". That text must match a member name of
                // the ImageFormat enum for Enum.Parse to succeed.
                string ext = Path.GetExtension(fname).Remove(0, 1);
                ext = ext.Substring(0, 1).ToUpper()
                    + ext.Substring(1, ext.Length - 1);
                ImageFormat imgFormat
                   = (ImageFormat)Enum.Parse(typeof(ImageFormat), ext);
                this.chart1.FileQuality = 100;
                this.chart1.FileManager.ImageFormat = imgFormat;
                // The file name gets the full path and TempDirectory gets its folder before
                // SaveImage writes the file.
                this.chart1.FileName = fname;
                this.chart1.TempDirectory = Path.GetDirectoryName(fname); 
                this.chart1.FileManager.SaveImage();
            }
        }

        /// <summary>
        /// Enter in the page box jumps to the typed page through btnGo_Click.
        /// </summary>
        private void txtPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnGo_Click(null, null);
            }
        }

        /// <summary>
        /// The typed number is the zero-based page index that ShowPage uses. Non-numeric text is
        /// ignored. A number above PageCount resets the box to 0 without changing the page. For
        /// example, with PageCount 2 (three pages), typing 3 writes 0 and typing 2 shows the last
        /// page.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                i = Convert.ToInt32(txtPage.Text);
            }
            catch 
            {
                return;
            }
            if (i > PageCount)
            {
                txtPage.Text = 0.ToString();
            }
            else
                ShowPage(i);
        }

        /// <summary>
        /// Moves forward while CurrentPage is below PageCount, the last index. On the last page the
        /// click only pins CurrentPage.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!IsPaged)
            {
                return;
            }
            if (CurrentPage < PageCount)
            {
                CurrentPage++;
                ShowPage(CurrentPage);
            }
            else
            {
                CurrentPage = PageCount;
            }
        }

        /// <summary>
        /// Moves back while CurrentPage is above 0. A negative value is pulled back to 0 without
        /// redrawing.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (!IsPaged)
            {
                return;
            }
            if (CurrentPage > 0)
            {
                CurrentPage--;
                ShowPage(CurrentPage);
            }
            else if (CurrentPage < 0)
            {
                CurrentPage = 0;
            }
        }

        /// <summary>
        /// Makes one page that holds every element, with the page size taken from the first series.
        /// For example, 12 elements give PageSize 12; 12/12 = 1 with remainder 0, so PageCount
        /// becomes 0 and there is one page. At least one series must exist.
        /// </summary>
        public void PrePage()
        {
            this.PageSize = GetElementCount();
            Page();
            this.RefreshAnnot();
        }

        /// <summary>
        /// Grows and then shrinks the control by one pixel to make it and its docked children run
        /// layout again once the preview is docked into panel1.
        /// </summary>
        private void DoResize()
        {
            this.Width++;
            this.Height++;
            this.Width--;
            this.Height--; 
        }

        /// <summary>
        /// Closes the embedded preview, shows the chart again and restores the preview button's
        /// icon.
        /// </summary>
        public void ClosePreview()
        {
            previewDialog.Close();
            this.chart1.Show();
            btnPreview.Image = CustomChartCtl.Properties.Resources.PrintPreview;
        }

        /// <summary>
        /// Toggles an embedded print preview. When the chart is visible, a new preview form is
        /// hosted inside panel1 as a borderless, non-top-level child that fills it, and the chart
        /// is hidden. Otherwise the preview is closed. Unpaged data is first made into one page by
        /// PrePage.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (this.DataSource == null)
            {
                return;
            }
            if (!this.IsPaged)
            {
                PrePage();
            }
            if (this.chart1.Visible) 
            {
                PrintDocument pdocMulti = new PrintDocument();
                previewDialog = new PrintPreviewDialog();

                PrintDialog PrintDialog0 = new PrintDialog();
                pdocMulti = new PrintDocument();
                previewDialog = new PrintPreviewDialog(); 
                // Resetting the counter makes the preview start rendering at page 0.
                _CurPrintPage = 0;
                pdocMulti.DefaultPageSettings.Landscape = true;
                pdocMulti.PrintPage += new PrintPageEventHandler(this.pdocMulti_PrintPage);
                previewDialog.Document = pdocMulti;

                previewDialog.Dock = DockStyle.Fill;
                previewDialog.ControlBox = false;
                previewDialog.FormBorderStyle = FormBorderStyle.None;
                previewDialog.TopLevel = false;
                previewDialog.Parent = this.panel1;
                previewDialog.FormClosing += new FormClosingEventHandler(previewDialog_FormClosing);
                previewDialog.Show();

                DoResize();

                chart1.Hide();
                btnPreview.Image = CustomChartCtl.Properties.Resources.NoPrintPreview;
            }
            else
            {
                ClosePreview(); 
            } 
        }

        /// <summary>
        /// Shows the chart again and restores the button icon when the hosted preview form closes.
        /// </summary>
        private void previewDialog_FormClosing(object sender, FormClosingEventArgs e)
        { 
            this.chart1.Show();
            btnPreview.Image = CustomChartCtl.Properties.Resources.PrintPreview;
        }

        /// <summary>
        /// Shows or hides the report browser and its close button together. The report button's
        /// icon changes to show which view the next click will return to.
        /// </summary>
        public void ShowReport(bool bVisible)
        {
            IE1.Visible = bVisible;
            btnCloseIE.Visible = bVisible;
            if (!bVisible)
            {
                btnReport.Image = CustomChartCtl.Properties.Resources.report;
            }
            else
            {
                btnReport.Image = CustomChartCtl.Properties.Resources.chart;
            }
        }

        /// <summary>
        /// Prints every page in landscape after the print dialog is confirmed; cancelling prints
        /// nothing. Unpaged data prints as a single page through PrePage.
        /// </summary>
        public void PrintMultiPage()
        {
            if (!this.IsPaged)
            {
                PrePage();
            }
            _CurPrintPage = 0;
            PrintDocument pdocMulti = new PrintDocument();
            PrintPreviewDialog previewDialog = new PrintPreviewDialog();
            PrintDialog PrintDialog0 = new PrintDialog(); 

            pdocMulti.DocumentName = this.Title;
            pdocMulti.DefaultPageSettings.Landscape = true;            
            this.DontPrint = false;
            pdocMulti.PrintPage += new PrintPageEventHandler(this.pdocMulti_PrintPage);
            PrintDialog0.Document = pdocMulti;
            PrintDialog0.UseEXDialog = true;
            if (PrintDialog0.ShowDialog() == DialogResult.OK)
            {
                pdocMulti.Print();
            }
        }

        /// <summary>
        /// Folder of the running executable. The report template, chart image, HTML report,
        /// settings file and temporary XML files all live there.
        /// </summary>
        public static string GetAppPath()
        { 
            return Path.GetDirectoryName(Application.ExecutablePath);
        }

        /// <summary>
        /// Fills the HTML report template from the application folder with the data table, titles,
        /// date and a saved chart image. An empty FileName asks the user for a path, and cancelling
        /// returns the HTML without writing or showing it. Otherwise the file is written and shown
        /// in IE1. DataSource must be set.
        /// </summary>
        public string GenerateHTMLReport(string FileName)
        {
            string rString, rHTMLTmpl;
            string fname = GetAppPath() + @"\dranelia_report.htm";
            TextReader Tr1 = new StreamReader(fname);
            rHTMLTmpl = Tr1.ReadToEnd();
            TagReader Tr = new TagReader(rHTMLTmpl);
            rString = "";
            // The body of the <tables> section is expanded below. The parts above and below it are
            // copied unchanged.
            string _tables = TagReader.GetTagContents(rHTMLTmpl, "tables");
            rString += Tr.GetAboveTag(rHTMLTmpl, "tables");
            string _header = TagReader.GetTagContents(_tables, "header");
            string _headerVal = "";
            // The column fragment is repeated once per column with %ColumnTitle% replaced. Columns
            // Month and Sales give two copies in the header.
            string _column = TagReader.GetTagContents(_header, "column");
            foreach (DataColumn dc in _dataSource.Columns)
            {
                string _colr = _column.Replace("%ColumnTitle%", dc.ColumnName);
                _headerVal += _colr;
            }
            string sComb = _tables.Replace(_header, _headerVal);
            string _values = TagReader.GetTagContents(_tables, "values");
            // For each row the whole values fragment is repeated, with its columnvalue fragment
            // replaced by one copy per column. Database nulls print as empty text, because
            // DBNull.ToString returns "".
            string _value = TagReader.GetTagContents(_values, "columnvalue");
            string _valueVal = "";
            foreach (DataRow dr in _dataSource.Rows)
            {
                string _sCol = "";
                foreach(DataColumn dc in _dataSource.Columns)
                {
                    object o = dr[dc];
                    string val = o.ToString();
                    string _colVal = _value.Replace("%ColumnValue%", val);
                    _sCol += _colVal;
                }
                string sComb1 = _values.Replace(_value, _sCol);
                _valueVal += sComb1;
            }
            sComb = sComb.Replace(_values, _valueVal);
            rString += sComb;
            rString += Tr.GetBelowTag(rHTMLTmpl, "tables");

            rString = rString.Replace(@"%PageTitle%", Title);
            rString = rString.Replace(@"%ReportTitle%", Title);
            rString = rString.Replace(@"%DateTime%", DateAndTime);
            // Prepends the application folder to each background=" attribute, turning relative
            // image names into paths under that folder.
            rString = rString.Replace("background=\"", "background=\"" + GetAppPath() + "\\");
            
            Bitmap img = this.chart1.GetChartBitmap();
            string ImageFileName = GetAppPath() + @"\Chart.jpg";
            this.chart1.FileManager.ImageFormat = ImageFormat.Jpeg;
            this.chart1.FileQuality = 100L;            
            this.chart1.FileName = ImageFileName;
            this.chart1.TempDirectory = GetAppPath(); 
            this.chart1.FileManager.SaveImage();
            rString = rString.Replace(@"%ChartImage%", 
                "<img width=" + (img.Width/2) + " height=" + (img.Height/2) + " border=1 src=\"file:///" + ImageFileName + "\">");
            
            if (FileName != null)
            {
                if (FileName == "")
                {
                    SaveFile1.Filter = "HTML Files|*.htm|All Files|*.*";
                    SaveFile1.DefaultExt = "htm";
                    SaveFile1.Title = @"Save Report As HTML"; 
                    if (SaveFile1.ShowDialog() == DialogResult.OK)
                    {
                        FileName = SaveFile1.FileName;                         
                    }
                    else
                    {
                        return rString; 
                    } 
                } 
            }

            TextWriter tw = new StreamWriter(FileName);
            tw.Write(rString);
            tw.Close();
            tw.Dispose(); 

            IE1.Dock = DockStyle.Fill;
            ShowReport(true);            
            IE1.Navigate(FileName);

            return rString;
        }

        /// <summary>
        /// Draws a fixed sample string four times in blue 12pt Courier New at y = 20, 55, 85 and
        /// 120. It uses Arabic (3073) and Thai digit substitution, each with National and then
        /// Traditional.
        /// </summary>
        public void SetDigitSubExample(PrintPageEventArgs e)
        {
            // Create graph objects and set the digit substitution method.
            // Draw string composed of digits as Arabic text.
            Graphics g = e.Graphics;
            SolidBrush Brush = new SolidBrush(Color.FromArgb(255, 0, 0, 255));
            Font drawFont = new Font("Courier New", 12);
            StringFormat stringFormat = new StringFormat();
            string date = "يكشنبه 9 دي 1386";
            // Send 'Method National' (arabic) to stringFormat object
            stringFormat.SetDigitSubstitution(
                3073, // Arabic language ID 0x0C01
                StringDigitSubstitute.National);
            g.DrawString(
                "Arabic:\n" + "Method of substitution = National:     " + date,
                drawFont, Brush, new PointF(10, 20), stringFormat);
            // Send 'Method Context' (arabic) to stringFormat object 
            stringFormat.SetDigitSubstitution(
                3073, // Arabic language ID 0x0C01
                StringDigitSubstitute.Traditional);
            g.DrawString("Method of substitution = Traditional:  " + date,
                drawFont, Brush, new PointF(10, 55), stringFormat);
            // Send 'Method National' (Thai) to stringFormat object 
            stringFormat.SetDigitSubstitution(
                System.Globalization.CultureInfo.GetCultureInfo("th-TH").LCID, // Thai language ID 0x041e
                StringDigitSubstitute.National);
            g.DrawString(
                "Thai:\n" + "Method of substitution = National:     " + date,
                drawFont, Brush, new PointF(10, 85), stringFormat);
            // Send 'Method Context' (Thai) to stringFormat object 
            stringFormat.SetDigitSubstitution(
                System.Globalization.CultureInfo.GetCultureInfo("th-TH").LCID, // Thai language ID 0x041e
                StringDigitSubstitute.Traditional);
            g.DrawString("Method of substitution = Traditional:  " + date,
                drawFont, Brush, new PointF(10, 120), stringFormat);
        }

        /// <summary>
        /// Renders one sheet per call. HasMorePages stays true until _CurPrintPage reaches
        /// PageCount. With PageCount 2, calls render pages 0, 1 and 2, and the third call ends the
        /// job, giving three sheets. With PageCount 0, one sheet prints.
        /// </summary>
        private void pdocMulti_PrintPage(object sender, PrintPageEventArgs e)
        {
            int margin = 50;
            int CurrentPage = this._CurPrintPage;
            Graphics g = e.Graphics;
            if (PageCount > 0)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
            e.PageSettings.Landscape = true;
            if (_CurPrintPage >= PageCount)
            { 
                e.HasMorePages = false;
                DontPrint = true;
            }

            if (CurrentPage > PageCount)
            {
                return; 
            }

            // ShowPage changes the chart on screen as well, so after the job the control shows the
            // last rendered page. The chart is undocked, sized to the paper minus the 50px margin,
            // redrawn and drawn at the origin, then docked again.
            ShowPage(CurrentPage);
            this.chart1.Dock = DockStyle.None;
            int w = e.PageBounds.Width - margin;
            int h  = e.PageBounds.Height - margin;
            this.chart1.Width = w;
            this.chart1.Height = h;
            this.chart1.RefreshChart();
            Image img = this.chart1.GetChartBitmap();
            g.DrawImage(img, 0, 0, img.Width, img.Height);

            // Both numbers get +1 because CurrentPage and PageCount are zero-based, so three pages
            // read "Page 1 / 3" to "Page 3 / 3".
            String Text = "Page " + (CurrentPage + 1).ToString() + " / " + (PageCount + 1).ToString();
            g.DrawString(Text, new Font("MS Sans Serif", 10, System.Drawing.FontStyle.Bold),
                Brushes.Black, (float)margin, (float)(margin / 2));

            // The date is drawn with fa-IR national digit substitution, 150px in from the right
            // edge of the printable width w.
            StringFormat sf = new StringFormat();
            System.Globalization.CultureInfo ci
                = new System.Globalization.CultureInfo("fa-IR");
            sf.SetDigitSubstitution((int)ci.LCID,
                StringDigitSubstitute.National);
            Font fDate = new Font(DefaultFont.Name, 12,FontStyle.Bold);
            g.DrawString(this.DateAndTime, fDate,
               Brushes.Black, (float)(w - margin*3), (float)(margin / 2), sf);
            Font fDranelia = new Font("Tahoma", 8, FontStyle.Bold);
            g.DrawString(_DRANELIAGroup, fDranelia,
               Brushes.Black, (float)(w - margin*3), (float)(h - margin));

            this.chart1.Dock = DockStyle.Fill;
            _CurPrintPage++;

        }

        /// <summary>
        /// Inserts a comma after every three characters of Num.ToString(), counting from the right,
        /// with no comma before the first character. Tracing 1234567: the loop builds "567", then
        /// ",567", then "1,234,567". For 123, the third character is at index 0, so no comma is
        /// added.
        /// </summary>
        public static string DigitalGroup(double Num)
        {
            string s = "";
            string dat = Num.ToString();
            int n = 0;
            for (int i = dat.Length - 1; i >= 0; i--)
            {
                char c = dat.ToCharArray()[i];
                n++;
                s = c + s;
                if (n == 3)
                {
                    if (i != 0)
                    {
                        s = "," + s;
                    }
                    n = 0;
                }
            }
            return s;
        }

        /// <summary>
        /// Stores the type in the ChartType field, which SaveSettings and ShowPage's horizontal
        /// check read, then applies it and redraws.
        /// </summary>
        public void SetChartType(ChartType _cType)
        {
            this.ChartType = _cType;
            this.chart1.Type = _cType;
            RefreshChart();
        }

        /// <summary>
        /// Sets the type on the default series and on every series already in the collection,
        /// records it for SaveSettings and redraws.
        /// </summary>
        public void SetSeriesType(SeriesType _sType)
        {
            this.SeriesType = _sType;
            this.chart1.DefaultSeries.Type = _sType;
            for (int i = 0; i < this.chart1.SeriesCollection.Count; i++)
            {
                this.chart1.SeriesCollection[i].Type = SeriesType;
            }
            RefreshChart();
        }

        private void btnPage_Click(object sender, EventArgs e)
        {
            try
            {
                // A size of zero is rejected, and non-numeric text is ignored; either keeps the
                // page size in use.
                int size = Convert.ToInt32(txtNumElm.Text);
                if (size == 0)
                {
                    return;
                }
                PageSize = size;
            }
            catch { return; }
            // Re-cuts the pages from the full data with the new size and shows page 0.
            Page();
        }

        private void btnUnPage_Click(object sender, EventArgs e)
        {
            this.UnPage();
        }

        /// <summary>
        /// Enter applies the typed page size and Escape removes paging. Up and Down only edit the
        /// number; Enter applies it, except that Down to zero unpages at once.
        /// </summary>
        private void txtNumElm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Empty text removes paging. The btnPage_Click that follows cannot parse the empty
                // text and returns.
                if (txtNumElm.Text == "")
                {
                    btnUnPage_Click(null, null);
                }
                btnPage_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnUnPage_Click(null, null);
            }
            else if (e.KeyCode == Keys.Up)
            {
                int i = 0;
                try
                {
                    i = Convert.ToInt32(txtNumElm.Text);
                }
                catch 
                {
                    if (txtNumElm.Text == "")
                    {
                        i = 0;
                    }
                    else
                    {
                        return;
                    }
                }
                i++;
                txtNumElm.Text = i.ToString();
            }
            else if (e.KeyCode == Keys.Down)
            {
                int i = 0;
                try
                {
                    i = Convert.ToInt32(txtNumElm.Text);
                }
                catch 
                {
                    return;
                }
                // Stepping down from 1 clears the box and unpages immediately instead of writing
                // 0.
                i--;
                if (i <= 0)
                {
                    txtNumElm.Text = "";
                    this.UnPage();
                }
                else
                {
                    txtNumElm.Text = i.ToString();
                }
            }
        }

        /// <summary>
        /// Undocks the chart and gives it the typed pixel size.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            int width, height;
            // An empty or non-numeric size is ignored, as the page-size box does.
            try
            {
                width = Convert.ToInt32(txtWidth.Text);
                height = Convert.ToInt32(txtHeight.Text);
            }
            catch { return; }
            this.chart1.Dock = DockStyle.None;
            this.chart1.Width = width;
            this.chart1.Height = height;
            this.chart1.RefreshChart();
        }

        /// <summary>
        /// The print button prints the report page when the browser is shown, and the chart pages
        /// otherwise.
        /// </summary>
        private void btnPreview2_Click(object sender, EventArgs e)
        {
            if (this.DataSource == null)
            {
                return;
            }
            if (IE1.Visible)
            {
                IE1.Print();
            }
            else
            {
                this.PrintMultiPage();
            }
        }
           
        /// <summary>
        /// Toggles between chart and report. Opening the report writes Chart.htm in the application
        /// folder, replacing any earlier report.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            string FName;
            if (this.DataSource == null)
            {
                return;
            }
            if (IE1.Visible)
            {
                ShowReport(false);
            }
            else
            {
                FName = GetAppPath() + @"\Chart.htm";
                GenerateHTMLReport(FName);
            }

        }

        /// <summary>
        /// Switches to vertical bars and swaps the axis titles back if a horizontal bar view had
        /// swapped them.
        /// </summary>
        private void btnBar_Click(object sender, EventArgs e)
        {
            this.SetSeriesType(SeriesType.Bar);
            this.SetChartType(dotnetCHARTING.WinForms.ChartType.Combo);
            if (this.bTitlesReplaced)
            {
                ReplaceAxisTitles(false);
            }
            this.chart1.RefreshChart();
        }

        /// <summary>
        /// Switches to horizontal bars and swaps the X and Y label texts unless they are already
        /// swapped. bTitlesReplaced records the swap so the vertical bar and pie buttons can undo
        /// it.
        /// </summary>
        private void btnHorzBar_Click(object sender, EventArgs e)
        {
            this.SetSeriesType(SeriesType.Bar);
            this.SetChartType(dotnetCHARTING.WinForms.ChartType.ComboHorizontal);
            if (!this.bTitlesReplaced)
            {
                ReplaceAxisTitles(false);
            }
            this.chart1.RefreshChart();
        }

        private void btnSidebySide_Click(object sender, EventArgs e)
        {
            
        }

        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            OnHelpClick(sender, e);
        }

        /// <summary>
        /// Only controls in each strip's Controls collection are touched, meaning the hosted text
        /// boxes and combo boxes, not the ToolStripButtons.
        /// </summary>
        private void EnableToolStrips()
        {            
            foreach (Control c in toolStrip1.Controls)
            {                
                c.Enabled = true;
            }
            foreach (Control c in toolStrip2.Controls)
            {
                c.Enabled = true;
            }
        }

        /// <summary>
        /// Disables the same hosted controls, sparing except. A ToolStripButton sender gives null
        /// for sender as Control, so then no control is spared.
        /// </summary>
        private void DisableToolStrips(Control except)
        {
            foreach (Control c in toolStrip1.Controls)
            {
                if (c != except)
                {
                    c.Enabled = false;
                }
            }
            foreach (Control c in toolStrip2.Controls)
            {
                if (c != except)
                {
                    c.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Toggles the colour settings form in place of the chart. The second click disposes the
        /// form, shows the chart and enables the toolbars again.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            if (!chart1.Visible)
            {
                if (_FrmSettings != null)
                {
                    _FrmSettings.Dispose();
                }
                this.chart1.Show();
                EnableToolStrips();
            }
            else
            {
                // The form receives chart1 and loads its series. It is hosted in panel1, centred
                // horizontally, and stored in _FrmSettings so the next click can dispose it.
                FrmSettings frm = new FrmSettings(this.chart1);
                frm.LoadSeriesInfo(this.chart1);
                frm.TopLevel = false;
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Parent = panel1;
                frm.StartPosition = FormStartPosition.CenterParent;  
                frm.Show();
                CenterToPanel(frm);
                _FrmSettings = frm;
                this.chart1.Hide();
                DisableToolStrips(sender as Control);
            }
        }

        /// <summary>
        /// An empty item or "None" turns shading off; any other item is parsed as a
        /// ShadingEffectMode name.
        /// </summary>
        private void comboShadow_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = comboShadow.SelectedItem.ToString();
            if (s == "" || s == "None")
            {
                // While shading is off, the stored mode is still One. SaveSettings writes empty
                // text based on the ShadingEffect flag, not on this mode.
                ShadowEffect = ShadingEffectMode.One;
                this.chart1.ShadingEffect = false;
                this.chart1.RefreshChart();
            }
            else
            {
                // The designer's items are One to Five, parsed ignoring case.
                ShadingEffectMode sh = (ShadingEffectMode)Enum.Parse(typeof(ShadingEffectMode), s, true);
                this.chart1.ShadingEffect = true;
                this.chart1.ShadingEffectMode = sh;
                ShadowEffect = sh;
                this.chart1.RefreshChart();
            }
        }

        private void btnShowAnnot_Click(object sender, EventArgs e)
        {
            this.AddAnnotations();
        }

        private void btnRemoveAnnot_Click(object sender, EventArgs e)
        {
            this.RemoveAnnotations();
        }

        /// <summary>
        /// Maps the item text to a series type. Text that matches none keeps the default series'
        /// current type. SetSeriesType then spreads the type to every series and records it.
        /// </summary>
        private void comboSeriesType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = this.comboSeriesType.SelectedItem.ToString();
            if (s == "مخروط")
            {
                this.chart1.DefaultSeries.Type = SeriesType.Cone;
            }
            else if (s == "ميله")
            {
                this.chart1.DefaultSeries.Type = SeriesType.Bar;
            }
            else if (s == "خط")
            {
                this.chart1.DefaultSeries.Type = SeriesType.Line;
            }
            else if (s == "استوانه")
            {
                this.chart1.DefaultSeries.Type = SeriesType.Cylinder;
            }
            else if (s == "هرم")
            {
                this.chart1.DefaultSeries.Type = SeriesType.Pyramid;
            }
            else if (s == "ستون")
            {
                this.chart1.DefaultSeries.Type = SeriesType.Column;
            }
            SetSeriesType((SeriesType)this.chart1.DefaultSeries.Type);
            this.RefreshChart();
        }

        /// <summary>
        /// A null selection makes ToString throw, which is caught and ignored. The four texts map
        /// to Normal, Stacked, Time and Range; the designer supplies the first two. The result is
        /// kept in _YScale for SaveSettings.
        /// </summary>
        private void comboYScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = "";
            try
            {
                s = this.comboYScale.SelectedItem.ToString();
            }
            catch
            {
                return;
            }
            if (s == "")
            {
                return;
            }
            else if (s == "عادي")
            {
                this.chart1.YAxis.Scale = dotnetCHARTING.WinForms.Scale.Normal;
            }
            else if (s == "طبقه اي")
            {
                this.chart1.YAxis.Scale = dotnetCHARTING.WinForms.Scale.Stacked;
            }
            else if (s == "زماني")
            {
                this.chart1.YAxis.Scale = dotnetCHARTING.WinForms.Scale.Time;
            }
            else if (s == "محدوده اي")
            {
                this.chart1.YAxis.Scale = dotnetCHARTING.WinForms.Scale.Range;
            }
            _YScale = this.chart1.YAxis.Scale;
            this.RefreshChart();
        }

        /// <summary>
        /// Line and spline views use the Combo chart type with the matching series type.
        /// </summary>
        private void mnuLine_Click(object sender, EventArgs e)
        {
            SetChartType(ChartType.Combo);
            SetSeriesType(SeriesType.Line);
        }

        private void mnuSpline_Click(object sender, EventArgs e)
        {
            SetChartType(ChartType.Combo);
            SetSeriesType(SeriesType.Spline); 
            this.RefreshChart();
        }

        /// <summary>
        /// Enter replaces the default series line with a blue line of the typed width, ignoring
        /// non-numeric text. Up and Down step the width.
        /// </summary>
        private void txtLineWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int w;
                try
                {
                    w = Convert.ToInt32(txtLineWidth.Text);
                }
                catch 
                {
                    return; 
                }
                chart1.DefaultSeries.Line = new dotnetCHARTING.WinForms.Line(Color.Blue, w);
                RefreshChart();
            }
            else if (e.KeyCode == Keys.Up)
            {
                UpDown2_UpClick(sender, e);
            }
            else if (e.KeyCode == Keys.Down)
            {
                UpDown2_DownClick(sender, e);
            }
        }

        private void btnHideValues_Click(object sender, EventArgs e)
        {
            this.ShowValues = false;
        }

        private void btnShowValues_Click(object sender, EventArgs e)
        {
            this.ShowValues = true;
        }

        /// <summary>
        /// Shows a donut with a hole size of 60.
        /// </summary>
        private void btnTire_Click(object sender, EventArgs e)
        {
            this.SetChartType(ChartType.Donut);
            this.chart1.DonutHoleSize = 60;            
        }

        private void btnCone_Click(object sender, EventArgs e)
        {
            SetSeriesType(SeriesType.Cone);
        }

        private void btnCylinder_Click(object sender, EventArgs e)
        {
            SetSeriesType(SeriesType.Cylinder);
        }

        private void btnPyramid_Click(object sender, EventArgs e)
        {
            SetSeriesType(SeriesType.Pyramid);
        }

        private void btnCloseIE_Click(object sender, EventArgs e)
        {
            ShowReport(false);
        }

        /// <summary>
        /// Adds one to the width and applies it through a simulated Enter, the same path as typing.
        /// </summary>
        private void UpDown2_UpClick(object sender, EventArgs e)
        {
            int w;
            try
            {
                w = Convert.ToInt32(txtLineWidth.Text);
            }
            catch
            {
                return;
            }
            w++;
            txtLineWidth.Text = w.ToString();
            txtLineWidth_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// The width stays at least 1: from 1 the method returns and leaves the text at 1.
        /// </summary>
        private void UpDown2_DownClick(object sender, EventArgs e)
        {
            int w;
            try
            {
                w = Convert.ToInt32(txtLineWidth.Text);
            }
            catch
            {
                return;
            }
            w--;
            if (w < 1)
            { 
                return; 
            }            
            txtLineWidth.Text = w.ToString();
            txtLineWidth_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Text of 0 or unparseable text does nothing. Otherwise the size drops by one and a
        /// simulated Enter pages again. From 1 this writes "0", which btnPage_Click rejects.
        /// </summary>
        private void UpDown1_DownClick(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                i = Convert.ToInt32(txtNumElm.Text);
            }
            catch 
            { }
            if (i == 0)
            {
                return;
            }
            i--;
            txtNumElm.Text = i.ToString();
            txtNumElm_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Text of 0 or unparseable text does nothing. Otherwise the size grows by one and a
        /// simulated Enter pages again.
        /// </summary>
        private void UpDown1_UpClick(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                i = Convert.ToInt32(txtNumElm.Text);
            }
            catch 
            { }
            if (i == 0)
            {
                return;
            }
            i++;
            txtNumElm.Text = i.ToString();
            txtNumElm_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Pie views use no axes, so any title swap from horizontal bars is undone first.
        /// </summary>
        private void mnuSinglePie_Click(object sender, EventArgs e)
        {
            this.SetChartType(dotnetCHARTING.WinForms.ChartType.Pie);
            if (bTitlesReplaced)
            {
                ReplaceAxisTitles(false);
            }
            this.chart1.RefreshChart();
        }

        private void mnuMultiPie_Click(object sender, EventArgs e)
        {
            this.SetChartType(dotnetCHARTING.WinForms.ChartType.Pies);
            if (bTitlesReplaced)
            {
                ReplaceAxisTitles(false);
            }
            this.chart1.RefreshChart();
        }
        
        /// <summary>
        /// Redraws chart1; most setters and handlers here end with this call.
        /// </summary>
        public void RefreshChart()
        {
            this.chart1.RefreshChart();
        }

        /// <summary>
        /// The 3D and 2D items set the chart's 3D flag and redraw.
        /// </summary>
        private void btn3D_Click(object sender, EventArgs e)
        {
            Use3D = true;
            RefreshChart();
        }

        private void btn2D_Click(object sender, EventArgs e)
        {
            Use3D = false;
            RefreshChart();            
        }

        private void CustomChart_Load(object sender, EventArgs e)
        {
            
        }

        private void comboSeriesType_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds the name to the template combo unless an item with exactly that text already
        /// exists.
        /// </summary>
        public void AddTemplateItem(string ItemText)
        {
            int j = this.comboTemplate.Items.IndexOf(ItemText);
            if (j == -1)
            {
                this.comboTemplate.Items.Add(ItemText);
            }
        }

        /// <summary>
        /// Needs a template name in the combo. SaveSettings("") builds the XML from the current
        /// state without writing a file, and needs SettingsFName to be set. The host receives the
        /// name and XML through OnSaveClicked, which is invoked without a null check.
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            string TemplateName = comboTemplate.Text;
            if (TemplateName == "")
            {
                return;
            }
            string TemplateData = SaveSettings("");
            AddTemplateItem(TemplateName);
            OnSaveClicked(TemplateName, TemplateData);
        }

        /// <summary>
        /// Opens an XML settings file and applies it through LoadSettings.
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            OpenFile1.DefaultExt = "xml";
            OpenFile1.Filter = "XML Files|*.xml|All Files|*.*";
            if (OpenFile1.ShowDialog() == DialogResult.OK)
            {
                LoadSettings(OpenFile1.FileName);
            }
        }

        /// <summary>
        /// Centres horizontally only. A form wider than the panel gets a negative Left, and a null
        /// form is ignored.
        /// </summary>
        public void CenterToPanel(Form Frm)
        {
            if (Frm == null)
            {
                return;
            }
            Frm.Left = (panel1.Width - Frm.Width) / 2;
        }

        /// <summary>
        /// Toggles the data-entry grid in place of the chart. The grid always works on a copy of
        /// the table, or on an empty table when there is no data.
        /// </summary>
        private void btnGrid_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (DataSource != null)
            {
                dt = DataSource.Copy();
            }
            else
            {
                dt = new DataTable();
            }
            if (!this.chart1.Visible)
            {
                // SaveChanges on the grid runs before it is closed and disposed. When paged,
                // Page() rebuilds the pages from the data and leaves CurrentPage at 0, so the
                // following ShowPage shows the first page.
                frm.SaveChanges();
                frm.Close();
                frm.Dispose();
                this.chart1.Show();
                EnableToolStrips();
                if (IsPaged)
                {
                    Page();
                    ShowPage(CurrentPage);
                }
            }
            else
            {
                // The grid is given this control and the copied table, then hosted in panel1 while
                // the chart is hidden and the toolbars are disabled.
                frm = new FrmGrid(this);
                frm.TopLevel = false;
                frm.Parent = panel1;
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.DataSource = dt;
                frm.LoadItems(frm.Grid1, dt);
                frm.StartPosition = FormStartPosition.CenterParent;
                this.chart1.Hide();
                DisableToolStrips(sender as Control);
                frm.Show();
                CenterToPanel(frm);
            }
        }

        /// <summary>
        /// Raised without a null check, so a host must subscribe to OnTemplateChanged.
        /// </summary>
        private void comboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnTemplateChanged(comboTemplate.Text);
        }

        private void comboTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboTemplate_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Applies the name-only tick template to both axes and a 12pt font to the X-axis ticks.
        /// </summary>
        private void btnNum_Click(object sender, EventArgs e)
        {
            string TickStyle = "%Name  \u200C";
            Font TickFont = new Font(DefaultFont.Name, 12, FontStyle.Regular);
            chart1.XAxis.TickLabel.Font = TickFont;
            chart1.YAxis.TickLabel.Text = TickStyle;
            chart1.XAxis.TickLabel.Text = TickStyle;
            RefreshChart();
        }

        /// <summary>
        /// The default element's ShowValue flag. The setter rebuilds annotations, keeping their on
        /// or off state, and redraws.
        /// </summary>
        public bool ShowValues
        {
            get 
            {
                return this.chart1.DefaultElement.ShowValue;
            }
            set
            {
                this.chart1.DefaultElement.ShowValue = value;
                RefreshAnnot();
                RefreshChart();
            }
        }
      
        /// <summary>
        /// The setter syncs the combo only for Stacked and Normal. Setting SelectedIndex raises
        /// comboYScale_SelectedIndexChanged, which applies the same scale again and redraws. Other
        /// scales leave the combo unchanged.
        /// </summary>
        public Scale YScale
        {
            get 
            {
                return _YScale;
            }
            set
            {
                _YScale = value;
                this.chart1.YAxis.Scale = _YScale;
                if (_YScale == dotnetCHARTING.WinForms.Scale.Stacked)
                {
                    int sel = comboYScale.Items.IndexOf("طبقه اي");
                    comboYScale.SelectedIndex = sel;
                }
                else if (_YScale == dotnetCHARTING.WinForms.Scale.Normal)
                {
                    int sel = comboYScale.Items.IndexOf("عادي");
                    comboYScale.SelectedIndex = sel;
                }
            }
        }
               
        /// <summary>
        /// Holds only the shading mode. Whether shading is drawn is chart1.ShadingEffect, which
        /// this property does not change.
        /// </summary>
        public ShadingEffectMode ShadowEffect
        {
            get
            {
                return _ShadowEffect;
            }
            set
            {
                _ShadowEffect = value;
                this.chart1.ShadingEffectMode = _ShadowEffect;
            }
        }

        /// <summary>
        /// A plain flag: setting it alone adds or removes nothing. AddAnnotations and
        /// RemoveAnnotations set it, and RefreshAnnot and ShowPage read it.
        /// </summary>
        public bool ShowAnnotations
        {
            get
            {
                return _ShowAnnotations;
            }
            set
            {               
                _ShowAnnotations = value;                
            }
        }

        /// <summary>
        /// Text of the chart area's label; setting it redraws.
        /// </summary>
        public string ScaleTitle
        {
            get
            {
                return this.chart1.ChartArea.Label.Text;
            }
            set
            {
                this.chart1.ChartArea.Label.Text = value;
                RefreshChart();
            }
        }

        public bool IsPaged
        {
            get
            {
                return _IsPaged;
            }
            set
            {
                _IsPaged = value;
            }
        }

        public int PageSize
        {
            get
            {
                return this._PageSize;
            }
            set
            {
                this._PageSize = value;
            }
        }

        public int CurrentPage
        {
            get
            {
                return _CurrentPage;
            }
            set
            {                
                _CurrentPage = value;
                this.txtPage.Text = CurrentPage.ToString();
            }
        }

        /// <summary>
        /// Direct children of the control and of panel1 get the font. toolStrip1's hosted controls
        /// get the size divided by 1.5 and rounded, so 12pt becomes 8pt.
        /// </summary>
        private void SetAllFonts(Font font)
        {
            foreach (Control c in this.Controls)
            {
                c.Font = font;
            }
            foreach (Control c in this.panel1.Controls)
            {
                c.Font = font;
            }
            foreach (Control c in this.toolStrip1.Controls)
            {
                c.Font = new Font(font.Name, Convert.ToInt32(font.Size/1.5), font.Style);
            }
        }

        /// <summary>
        /// Sets right-to-left reading on the zoom combo, page boxes and width box.
        /// </summary>
        private void SetTextBoxesRTL()
        {
            this.comboZoom.RightToLeft = RightToLeft.Yes;
            this.txtPage.RightToLeft = RightToLeft.Yes;
            this.txtTotalPages.RightToLeft = RightToLeft.Yes;
            this.txtWidth.RightToLeft = RightToLeft.Yes;
        }

        public Font AnnotationFont
        {
            get
            {
                return _AnnotFont;
            }
            set
            {
                _AnnotFont = value;
            }
        }

        /// <summary>
        /// Spreads one font over the chart, axes, legend and toolbars. A null value falls back to
        /// the parent's font, so a parent must exist then. With 12pt, the small toolbar font is
        /// 10pt and ticks, legend and page boxes are 8pt; the Y ticks are then forced to 8pt
        /// anyway.
        /// </summary>
        public Font DefaultFont
        {
            get
            {
                return _Font;
            }
            set
            {
                _Font = value;
                if (value == null)
                {
                    _Font = this.Parent.Font;
                }

                Font sFont = new Font(_Font.Name, _Font.Size -2, _Font.Style);
                SetAllFonts(_Font);
                this.Font = _Font;
                this.chart1.Font = _Font; 
                this.chart1.DefaultElement.SmartLabel.Font = _Font;
                this.chart1.XAxis.Label.Font = _Font;
                this.chart1.YAxis.Label.Font = _Font;
                this.chart1.XAxis.TickLabel.Font = new Font(_Font.Name, Convert.ToInt32(_Font.Size / 1.5), _Font.Style);
                this.chart1.YAxis.TickLabel.Font = new Font(_Font.Name, Convert.ToInt32(_Font.Size / 1.5), _Font.Style);
                // The title and annotation fonts are filled only while unset, so an explicit
                // TitleFont or AnnotationFont survives later DefaultFont changes.
                if (TitleFont == null)
                {
                    this.chart1.TitleBox.Label.Font = _Font;
                }
                if (AnnotationFont == null)
                {
                    AnnotationFont = _Font;
                }
                this.chart1.LegendBox.Label.Font = new Font(_Font.Name, Convert.ToInt32(_Font.Size / 1.5), _Font.Style);
                this.chart1.ChartArea.Label.Font = _Font;
                this.chart1.XAxis.Label.Font = _Font;
                this.chart1.YAxis.Label.Font = _Font;
                txtPage.Font = new Font(_Font.Name, Convert.ToInt32(_Font.Size / 1.5), FontStyle.Regular);
                txtTotalPages.Font = new Font(_Font.Name, Convert.ToInt32(_Font.Size / 1.5), FontStyle.Regular);
                comboYScale.Font = sFont;
                txtLineWidth.Font = sFont;
                txtNumElm.Font = sFont;
                comboShadow.Font = sFont;
                // Y ticks use 8pt, centred and wrapped, with the Next label mode; both axes use
                // _TickStyle.
                Font YTicksFont = new Font(_Font.Name, 8, FontStyle.Regular);
                chart1.YAxis.TickLabel.Font = YTicksFont;
                chart1.YAxis.TickLabel.Text = _TickStyle;
                chart1.YAxis.TickLabel.Alignment = StringAlignment.Center;
                chart1.YAxis.TickLabel.AutoWrap = true;
                chart1.YAxis.TickLabelMode = TickLabelMode.Next;
                chart1.XAxis.TickLabel.Text = _TickStyle;
            }
        }

        /// <summary>
        /// Setting it applies the font to the title box and redraws.
        /// </summary>
        public Font TitleFont
        {
            get
            {
                return _TitleFont;
            }
            set
            {
                _TitleFont = value;
                this.chart1.TitleBox.Label.Font = _TitleFont;
                this.RefreshChart();
            }
        }

        /// <summary>
        /// The zero-based last page index, not the count of pages. For example, 25 elements at 10
        /// per page give 2.
        /// </summary>
        public int PageCount
        {
            get
            {
                return this._PageCount;
            }
            set
            {
                this._PageCount = value;
            }
        }

        /// <summary>
        /// Forwards to the chart's 3D flag; callers redraw.
        /// </summary>
        public bool Use3D
        {
            get
            {
                return chart1.Use3D;
            }
            set
            {
                chart1.Use3D = value;                
            }
        }
 
        /// <summary>
        /// Resets the paging state and rebinds the full table, so the chart shows every element. A
        /// bind failure, such as having no data, is ignored.
        /// </summary>
        public void UnPage()
        {
            IsPaged = false;
            PageCount = 0;
            CurrentPage = 0;
            this.txtPage.Text = "0";
            this.txtTotalPages.Text = "0";
            try
            {
                this.BindData();
            }
            catch { }
        }
                
        /// <summary>
        /// Rebinds the full data, counts the elements, derives PageCount and nMod, and shows page
        /// 0. nCount ends as the element count of the last series in the collection. 25 elements at
        /// 10 give PageCount 2 and nMod 5. 20 give 2, then 1 after the decrement, with nMod 0. If
        /// binding fails, the paging state is left as it was.
        /// </summary>
        public void Page()
        {
            try
            {
                this.BindData();
            }
            catch 
            { return; }
            int nCount = 0;
            for(int i = 0; i < chart1.SeriesCollection.Count; i++)
            {
                nCount = this.chart1.SeriesCollection[i].Elements.Count;
            }
            this.PageCount = (nCount / PageSize);
            this.nMod = (nCount % PageSize);
            if (nMod == 0)
            {
                this.PageCount--;
            }
            this.HasLastPage = this.nMod > 0;
            // ShowPage(0) below sets CurrentPage back to 0. IsPaged is set last, after the first
            // page is shown.
            this.CurrentPage = 1;
            this.txtPage.Text = CurrentPage.ToString(); 
            this.txtTotalPages.Text = this.PageCount.ToString();
            this.chart1.RefreshChart();
            ShowPage(0);
            this.IsPaged = true;
        }

        /// <summary>
        /// Shows zero-based page PageNum: page 1 at 10 per page covers elements 10 to 19. Copy
        /// rebinds, which resets the axis titles, so horizontal bars are swapped again with bPaging
        /// true, leaving bTitlesReplaced untouched.
        /// </summary>
        public void ShowPage(int PageNum)
        {
            int nStart, nEnd;
            nStart = PageNum * this.PageSize;
            nEnd = ((PageNum + 1) * this.PageSize) - 1;
            Copy(nStart, nEnd);
            CurrentPage = PageNum;
            // RefreshAnnot rebuilds annotations for the freshly bound elements; when they are on,
            // AddAnnotations runs once more.
            RefreshAnnot();
            if(ShowAnnotations)
            {
                AddAnnotations();
            }

            if (ChartType == dotnetCHARTING.WinForms.ChartType.ComboHorizontal)
            {
                ReplaceAxisTitles(true);
            }
        }

        /// <summary>
        /// Element count of the first series; at least one series must be bound.
        /// </summary>
        public int GetElementCount()
        {
            return this.chart1.SeriesCollection[0].Elements.Count;
        }

        /// <summary>
        /// Rebinds the full data, then keeps only elements nStart to nEnd in every series. With 25
        /// elements, nStart 10 and nEnd 19, indices 24 to 20 are removed, then index 0 is removed
        /// ten times, leaving the original elements 10 to 19. With nStart 20 and nEnd 29, nothing
        /// is cut from the tail and 5 elements remain.
        /// </summary>
        public void Copy(int nStart, int nEnd)
        {
            int PgSize = nEnd - nStart;
            try
            {
                this.BindData();                 
            }
            catch 
            { return; }
            for (int i = 0; i < this.chart1.SeriesCollection.Count; i++)
            {
                int Cnt = this.chart1.SeriesCollection[i].Elements.Count;
                // Cutting the tail first keeps the low indices valid. The front is then removed by
                // taking index 0 nStart times.
                for (int j = Cnt - 1; j > nEnd; j--)
                {
                    this.chart1.SeriesCollection[i].Elements.RemoveAt(j);
                }
                for (int j = 0; j < nStart; j++)
                {
                    this.chart1.SeriesCollection[i].Elements.RemoveAt(0);
                }
            }
            this.chart1.RefreshChart();
        }

        /// <summary>
        /// Keeps indices 0 to nCount, so nCount + 1 elements remain. There is no rebind, so it
        /// trims whatever is currently bound.
        /// </summary>
        public void Copy(int nCount)
        {
            for (int i = 0; i < this.chart1.SeriesCollection.Count; i++)
            {
                int Cnt = this.chart1.SeriesCollection[i].Elements.Count;
                for (int j = Cnt - 1; j > nCount; j--)
                {
                    this.chart1.SeriesCollection[i].Elements.RemoveAt(j);
                }
            }
            this.chart1.RefreshChart();
        }
	 
        /// <summary>
        /// Chart title; setting it redraws.
        /// </summary>
        public string Title
        {
            get
            {
                return this.chart1.Title;
            }
            set
            {
                this.chart1.Title = value;
                this.chart1.RefreshChart();
            }
        }

        /// <summary>
        /// XTitle and YTitle do not redraw, and BindData overwrites both from the column names.
        /// </summary>
        public string XTitle
        {
            get
            {
                return this.chart1.XAxis.Label.Text;
            }
            set
            {
                this.chart1.XAxis.Label.Text = value;
            }
        }

        public string YTitle
        {
            get
            {
                return this.chart1.YAxis.Label.Text;
            }
            set
            {
                this.chart1.YAxis.Label.Text = value;
            }
        }

        /// <summary>
        /// Swaps the X and Y label texts. With bPaging true, used after each rebind, the swapped
        /// look is restored without toggling bTitlesReplaced.
        /// </summary>
        private void ReplaceAxisTitles(bool bPaging)
        {
            string x = this.chart1.XAxis.Label.Text;
            this.chart1.XAxis.Label.Text = this.chart1.YAxis.Label.Text;
            this.chart1.YAxis.Label.Text = x;
            if (!bPaging)
            {
                this.bTitlesReplaced = !this.bTitlesReplaced; 
            }
            this.RefreshChart();
        }

        /// <summary>
        /// Forwards to the chart's background image.
        /// </summary>
        public Image BackgroundImage
        {
            get
            {
                return this.chart1.BackgroundImage;
            }
            set
            {
                this.chart1.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Joins the names of columns 1 onward with the separator placed only between names.
        /// Columns Month, Sales and Cost give Sales, separator, Cost. A one-column table gives
        /// empty text.
        /// </summary>
        public string GetYAxisTitle()
        {
            string s = "";
            for (int i = 1; i < _dataSource.Columns.Count; i++)
            {
                s += _dataSource.Columns[i].ColumnName;
                if (i < this._dataSource.Columns.Count - 1)
                {
                    s += " و ";
                }
            }
            return s;
        }

        /// <summary>
        /// Rebuilds every series from _dataSource. The table must exist and have at least two
        /// columns, since Columns[1] is read; callers wrap this call in try/catch. Every column,
        /// including column 0, becomes a series.
        /// </summary>
        public void BindData()
        {
            this._DataSet = new DataSet();
            this._chart.SeriesCollection.Clear();
            this.chart1.SeriesCollection.Clear();
            PrimaryField = this._dataSource.Columns[0].ColumnName;            
            this.chart1.XAxis.Label.Text = PrimaryField;
            this.chart1.YAxis.Label.Text = this._dataSource.Columns[1].ColumnName;
            this.chart1.TitleBox.Position = TitleBoxPosition.Full;            
            foreach (DataColumn dc in this._dataSource.Columns)
            {
                // The name is set on each chart's Series before each parameterless Add. The loop
                // below finds each series' data by that name, so this order matters.
                _chart.Series.Name = dc.ColumnName;
                this.chart1.Series.Name = dc.ColumnName;
                this._chart.SeriesCollection.Add();                
                this.chart1.SeriesCollection.Add();
            }

            // Each series gets a table holding the primary column and its own column, which is
            // also added to _DataSet. The series for column 0 gets a table with only that column.
            foreach (Series ser in this.chart1.SeriesCollection)
            {
                string SerName = ser.Name;
                System.Data.DataTable dtTable = GetDataForColumn(SerName);
                _DataSet.Tables.Add(dtTable);
                ser.Data = dtTable;
            }
            this.chart1.RefreshChart();
            // Annotations are added when on, and RefreshAnnot runs again after the Y title
            // changes.
            if (ShowAnnotations)
            {
                AddAnnotations();
            }
            this.YTitle = this.GetYAxisTitle();
            this.RefreshAnnot();
        }

        /// <summary>
        /// Copies the series references into an array in collection order.
        /// </summary>
        private Series[] GetSeriesArrayFromSeriesCollection(SeriesCollection scol)
        {
            Series[] srs = new Series[scol.Count];
            for (int i = 0; i < scol.Count; i++)
            {
                srs[i] = scol[i];
            }
            return srs;
        }

        /// <summary>
        /// Copies the full table and drops every column except PrimaryField and ColumnName.
        /// </summary>
        private System.Data.DataTable GetDataForColumn(string ColumnName)
        {
            DataTable dt = _dataSource.Copy();
            System.Collections.ObjectModel.Collection<string> cTemp
                = new System.Collections.ObjectModel.Collection<string>();

            // Names are collected first and removed afterwards, because removing columns while
            // enumerating dt.Columns would change the collection being enumerated.
            foreach (DataColumn dc in dt.Columns)
            {
                if (!(dc.ColumnName == PrimaryField
                      || dc.ColumnName == ColumnName))
                {
                    cTemp.Add(dc.ColumnName);
                }
            }
            foreach (string c in cTemp)
            {
                DataColumn dc0 = dt.Columns[c];
                dt.Columns.Remove(dc0);
            }
            // Each copy joins _DataSet, which needs distinct table names.
            dt.TableName = ColumnName;

            return dt;
        }

        /// <summary>
        /// Assigning null stores null with no event and no binding. A non-null table raises
        /// OnDataSourceChanged and then binds, swallowing bind errors such as a one-column table.
        /// </summary>
        public DataTable DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                if (value != null)
                {
                    if (OnDataSourceChanged != null)
                    {
                        OnDataSourceChanged();
                    }
                    try
                    {
                        BindData();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Adds the name to the combo once and selects its text. The XML goes through Temp.xml in
        /// the application folder, is applied by LoadSettings, and the file is then deleted.
        /// </summary>
        public void SetTemplate(string TemplateName, string TemplateData)
        {
            int j = this.comboTemplate.Items.IndexOf(TemplateName);
            if (j == -1)
            {
                this.comboTemplate.Items.Add(TemplateName);
            }
            comboTemplate.Text = TemplateName;
            string s = GetAppPath() + "\\Temp.xml";
            File.WriteAllText(s, TemplateData);
            LoadSettings(s);
            File.Delete(s);
        }

        /// <summary>
        /// Applies settings XML held in memory through a temporary file in the application folder,
        /// which is deleted afterwards.
        /// </summary>
        public void LoadSettingsFromString(string DataXML)
        {
            string s = GetAppPath() + "\\temp.xml";
            File.WriteAllText(s, DataXML);
            LoadSettings(s); 
            File.Delete(s);
        }

        /// <summary>
        /// Applies a settings file to the control. SettingsFName is pointed at Settings.xml in the
        /// application folder, whatever file is loaded. Each named child element must exist,
        /// because root[name] returns null for a missing one.
        /// </summary>
        public void LoadSettings(string FileName)
        {
            SettingsFName = GetAppPath() + "\\Settings.xml";
            System.Configuration.ConfigXmlDocument doc;
            string s1, s2, s3, s4, s5, s6;
            XmlElement root;
            doc = new ConfigXmlDocument();
            // A null resolver stops the document from fetching external resources while it loads.
            doc.XmlResolver = null;
            doc.Load(FileName);
            root = doc.DocumentElement;
            ShowAnnotations = bool.Parse(root[StAnnot].InnerText);
            if (ShowAnnotations)
            {
                AddAnnotations();
            }
            // The zoom text is applied through DoZoom. The line width goes through a simulated
            // Enter, the same path as typing.
            s1 = root[StZoom].InnerText;
            comboZoom.Text = s1;
            DoZoom();
            s2 = root[StLineWidth].InnerText;
            txtLineWidth.Text = s2;
            txtLineWidth_KeyDown(txtLineWidth, new KeyEventArgs(Keys.Return));
            // The ShowValues setter rebuilds annotations, keeping the state just loaded.
            ShowValues = bool.Parse(root[StValues].InnerText);
            s3 = root[StChartType].InnerText;
            if (s3 != "")
            {
                dotnetCHARTING.WinForms.ChartType ct = (dotnetCHARTING.WinForms.ChartType)
                   Enum.Parse(typeof(dotnetCHARTING.WinForms.ChartType), s3);
                SetChartType(ct);
                // The titles are swapped for horizontal bars only, as the toolbar's bar buttons do.
                if (this.bTitlesReplaced != (ct == dotnetCHARTING.WinForms.ChartType.ComboHorizontal))
                {
                    ReplaceAxisTitles(false);
                }
            }
            s4 = root[StSeriesType].InnerText;
            if (s4 != "")
            {
                dotnetCHARTING.WinForms.SeriesType ct = (dotnetCHARTING.WinForms.SeriesType)
                   Enum.Parse(typeof(dotnetCHARTING.WinForms.SeriesType), s4);
                SetSeriesType(ct);
            }
            s5 = root[StUse3D].InnerText;
            Use3D = bool.Parse(s5);
            s6 = root[StYScale].InnerText;
            // The YScale setter also selects the matching combo item for Normal and Stacked.
            YScale = (Scale)Enum.Parse(typeof(Scale), s6);
            string stShadow = root[StShadowEffect].InnerText;
            if (stShadow != "")
            {
                int idx = comboShadow.Items.IndexOf(stShadow);
                if (idx == -1)
                {
                    idx = 0;
                }
                // Setting SelectedIndex raises comboShadow_SelectedIndexChanged, which applies
                // that item before the lines below set the mode again.
                comboShadow.SelectedIndex = idx;
                this.chart1.ShadingEffect = true;
                ShadowEffect =
                (ShadingEffectMode)Enum.Parse(typeof(ShadingEffectMode), stShadow);
            }
            else
            {
                comboShadow.SelectedIndex = 0;
                this.chart1.ShadingEffect = false;
            }
            RefreshAnnot();
            // Each child holds a signed ARGB integer as SaveSettings writes it; for example,
            // -16777216 is opaque black (0xFF000000). Child i goes into palette slot i, and the
            // designer's palette has 56 entries.
            XmlElement xeColors = root[StColors];
            string stColors = xeColors.InnerXml;
            for (int i = 0; i < xeColors.ChildNodes.Count; i++)
            {
                XmlNode xe = xeColors.ChildNodes[i];
                string col = xe.InnerText;
                Color clr = Color.FromArgb(Convert.ToInt32(col));
                this.chart1.Palette[i] = clr;
            }
            try
            {
                string col1 = root["BackColor1"].InnerText;
                string col2 = root["BackColor2"].InnerText;
                this.chart1.ChartArea.Background.Color = Color.FromArgb(Convert.ToInt32(col1));
                this.chart1.YAxis.AlternateGridBackground.Color = Color.FromArgb(Convert.ToInt32(col2));
            }
            catch 
            {
                // A missing or unparseable back colour falls back to FromArgb(-1), which is opaque
                // white (0xFFFFFFFF), and to 0, which is fully transparent black.
                SetBackColor1(Color.FromArgb(-1));
                SetBackColor2(Color.FromArgb((int)0x000000));
            }
        }

        public void SetBackColor1(Color col)
        {
            this.chart1.ChartArea.Background.Color = col;
        }

        public void SetBackColor2(Color col)
        {
            this.chart1.YAxis.AlternateGridBackground.Color = col; 
        }

        /// <summary>
        /// Loads Settings.xml from SettingsFName as the skeleton and overwrites each element from
        /// the current state. It writes one colour per bound series from the palette, saves to
        /// FileName unless that is empty, and returns the XML text.
        /// </summary>
        public string SaveSettings(string FileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(SettingsFName);
            XmlElement root = doc.DocumentElement;
            root[StZoom].InnerText = this.comboZoom.Text;
            root[StLineWidth].InnerText = txtLineWidth.Text;
            root[StAnnot].InnerText = ShowAnnotations.ToString();
            root[StValues].InnerText = ShowValues.ToString();
            // Empty text while shading is off matches the empty branch in LoadSettings.
            root[StShadowEffect].InnerText = this.chart1.ShadingEffect ? this.chart1.ShadingEffectMode.ToString() : "";
            root[StUse3D].InnerText = this.chart1.Use3D.ToString();            
            root[StSeriesType].InnerText = SeriesType.ToString();
            root[StChartType].InnerText = ChartType.ToString();
            root[StYScale].InnerText = this.YScale.ToString();
            
            root["BackColor1"].InnerText = chart1.ChartArea.Background.Color.ToArgb().ToString();
            root["BackColor2"].InnerText = chart1.YAxis.AlternateGridBackground.Color.ToArgb().ToString();
            
            XmlElement xeColors = root[StColors];
            // Clearing the text removes the colour children of the previous save before new ones
            // are appended.
            xeColors.InnerText = "";
            for (int i = 0; i < this.chart1.SeriesCollection.Count; i++)
            {
                Color clr = this.chart1.Palette[i];
                string sColor = clr.ToArgb().ToString();
                XmlNode xChild = xeColors.AppendChild(doc.CreateNode(XmlNodeType.Element, "color", ""));
                xChild.InnerText = sColor;
            }
            string s = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(SettingsFName), "NewXML.xml");
            if (FileName != "")
            {
                doc.Save(FileName);
            }
            return doc.InnerXml;
        }

        public string SaveSettings2(string FileName)
        {
            return "";
        }

        /// <summary>
        /// Scales the 100% size by nPercent: a _Width of 1000 and _Height of 300 at 150% give
        /// 1500x450. The chart is undocked at the origin and centred only when it is narrower than
        /// the control. The scrollbars show only when the chart overflows, and their ranges come
        /// from the overflow plus margins.
        /// </summary>
        public void Zoom(int nPercent)
        {
            int NewSize = 30;
            this.chart1.Dock = DockStyle.None;
            float f = (float)nPercent / 100f;
            int w = Convert.ToInt32(_Width * f);
            int h = Convert.ToInt32(_Height * f);
            chart1.Left = 0;
            chart1.Top = 0;
            this.chart1.Width = w;
            this.chart1.Height = h;
            if (chart1.Width < this.Width)
            {
                chart1.Left = Convert.ToInt32((this.Width - chart1.Width) / 2);
                chart1.Top = Convert.ToInt32((this.Height - chart1.Height) / 2);
            }
            this.chart1.RefreshChart();

            this.Hsc1.Visible = chart1.Width > this.Width;
            this.Hsc1.Minimum = 0;
            // The range is the overflow plus 60px. A 1500px chart in a 1028px control gives 532.
            this.Hsc1.Maximum = chart1.Width - this.Width + NewSize * 2; 
            this.Hsc1.Value = this.Hsc1.Minimum;
            this.Vsc1.Visible = chart1.Height > this.Height;
            this.Vsc1.Minimum = 0;
            // With a 900px chart, a 458px control and toolbars of 47px and 60px: 900 - (458 + 150)
            // + 107 * 3 = 613.
            this.Vsc1.Maximum = chart1.Height - (this.Height + NewSize * 5) + (toolStrip1.Height + toolStrip2.Height) * 3;
            this.Vsc1.Value = this.Vsc1.Minimum;
        }

        /// <summary>
        /// "150%" gives 150; text that does not parse gives 0.
        /// </summary>
        public int GetZoomValue()
        {
            int i = 0;
            string s = this.comboZoom.Text;
            s = s.Replace("%","");
            try
            {
                i = Convert.ToInt32(s);
            }
            catch 
            {
                return 0;
            }
            return i;
        }

        /// <summary>
        /// Empty text becomes 100%. The percent sign is optional and is appended after zooming when
        /// it was typed without one: "75" zooms to 75 and the text becomes "75%".
        /// </summary>
        private void DoZoom()
        {
            if (this.comboZoom.Text == "")
            {
                this.comboZoom.Text = "100%";
            }
            string s1 = this.comboZoom.Text;
            int i = s1.IndexOf("%");
            s1 = s1.Replace("%", "");
            int j = Convert.ToInt32(s1);
            this.Zoom(j);
            if (i < 0)
            {
                this.comboZoom.Text += "%";
            }
        }

        private void comboZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DoZoom(); 
        }

        /// <summary>
        /// Docks the chart to fill again so its size is the 100% reference, records that size and
        /// resets the zoom text.
        /// </summary>
        private void CustomChart_Resize(object sender, EventArgs e)
        {
            this.chart1.Dock = DockStyle.Fill;
            this._Width = this.chart1.Width;
            this._Height = this.chart1.Height;            
            comboZoom.Text = "100%";
        }

        private void comboZoom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DoZoom();
            }
        }

        /// <summary>
        /// Shifts the chart left by the scroll value and shows both scroll values as "h : v" in
        /// Status1, whose status strip the designer creates hidden.
        /// </summary>
        private void Hsc1_Scroll(object sender, ScrollEventArgs e)
        {
            chart1.Left = -e.NewValue;
            this.Status1.Text = e.NewValue.ToString() 
                + " : " + this.Vsc1.Value.ToString();
        }

        /// <summary>
        /// Shifts the chart up by the scroll value; padding is 0 and adds no offset.
        /// </summary>
        private void Vsc1_Scroll(object sender, ScrollEventArgs e)
        {
            int padding = 0;
            this.chart1.Top = -(e.NewValue + padding);
            this.Status1.Text = (this.Hsc1.Value).ToString()
                + " : " + e.NewValue.ToString();
        }
    }
}
