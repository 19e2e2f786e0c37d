/*
 * Tests that drive the CustomChart control inside ChartExample.HostForm and check the chart's
 * type, series values, titles and rendered pixels, and the files it writes. Each test gets a fresh
 * form, bound to twelve.csv, and a fresh temp folder, because xUnit builds a new ChartTests per
 * test. The AppFolder fixture is shared by the whole class. Private toolbar items, combo boxes and
 * KeyDown handlers are reached by reflection through Field, Click and Key. Modal file and print
 * dialogs are answered by a timer that AcceptNextDialog arms before the click that opens them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ChartExample;
using CustomChartCtl;
using dotnetCHARTING.WinForms;
using Xunit;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace CustomChartCtl.Tests
{
    // The control reads Settings.xml and the report template beside the running executable (here the
    // test runner's) and writes Chart.jpg, Chart.htm and the host's Templates there: the fixture puts
    // the two files there and removes what it added.
    public class AppFolder : IDisposable
    {
        /// <summary>
        /// The folder CustomChart itself reads from and writes to, so the fixture and the tests
        /// resolve the same place.
        /// </summary>
        readonly string dir = CustomChart.GetAppPath();
        /// <summary>
        /// Only paths that were missing when the fixture started, so Dispose deletes what this run
        /// created and leaves anything the folder already had.
        /// </summary>
        readonly List<string> added = new List<string>();

        public AppFolder()
        {
            // The three output names are listed so that, when absent now, they are recorded and
            // removed after the control writes them.
            foreach (string f in new[] { "Settings.xml", "dranelia_report.htm", "Chart.jpg", "Chart.htm", "Templates" })
            {
                string p = Path.Combine(dir, f);
                // An existing file or folder is neither overwritten nor recorded, so it survives
                // Dispose.
                if (!File.Exists(p) && !Directory.Exists(p))
                {
                    added.Add(p);
                    // Only dotted names are copied, and only when the test output folder has them;
                    // Templates is just recorded so the folder the template test creates gets
                    // deleted.
                    if (f.Contains("."))
                    {
                        string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f);
                        if (File.Exists(src))
                            File.Copy(src, p);
                    }
                }
            }
        }

        public void Dispose()
        {
            foreach (string p in added)
            {
                // Templates is deleted recursively, taking saved template files such as t1.xml
                // with it.
                if (Directory.Exists(p)) Directory.Delete(p, true);
                else if (File.Exists(p)) File.Delete(p);
            }
        }
    }

    // Drives the control as the example hosts it: ChartExample.HostForm, shown under Xvfb, bound to
    // twelve.csv (Month, Sales, Costs; 12 rows).
    public class ChartTests : IClassFixture<AppFolder>, IDisposable
    {
        /// <summary>
        /// The Sales column of twelve.csv in row order, the expected Y values of series 1.
        /// </summary>
        static readonly double[] Sales = { 1200, 1350, 980, 1600, 1720, 1500, 1820, 1900, 1450, 1300, 1650, 2100 };
        readonly string csv = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "twelve.csv");
        /// <summary>
        /// A unique folder per test instance, so the image-saving theory cases never read each
        /// other's files.
        /// </summary>
        readonly string tmp = Path.Combine(Path.GetTempPath(), "chart-" + Guid.NewGuid().ToString("N"));
        readonly HostForm host;
        readonly CustomChart chart;
        readonly Chart chart1;

        public ChartTests()
        {
            Directory.CreateDirectory(tmp);
            host = new HostForm(csv);
            // DoEvents pumps the messages queued by Show before the test reaches into the control.
            host.Show();
            Application.DoEvents();
            chart = host.Chart;
            chart1 = chart.chart1;
        }

        public void Dispose()
        {
            host.Dispose();
            Directory.Delete(tmp, true);
        }

        /// <summary>
        /// Reads an instance field of CustomChart by name, public or not; a misspelt name gives a
        /// null FieldInfo and a NullReferenceException.
        /// </summary>
        T Field<T>(string name) =>
            (T)typeof(CustomChart).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);

        void Click(string item)
        {
            // PerformClick raises the item's Click as a user click would; DoEvents then runs
            // whatever that queued.
            Field<ToolStripItem>(item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Sets the box text, then calls the private KeyDown handler directly with a null sender
        /// and Return, the way pressing Enter in the box would reach it.
        /// </summary>
        void Key(string handler, string box, string text)
        {
            Field<ToolStripTextBox>(box).Text = text;
            typeof(CustomChart).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(chart, new object[] { null, new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// Series 0 is Month, 1 Sales, 2 Costs, in the column order binding produces.
        /// </summary>
        double[] Values(int series) => chart1.SeriesCollection[series].Elements.Select(e => e.YValue).ToArray();

        /// <summary>
        /// Disposes the bitmap it is given, so every call needs a fresh GetChartBitmap; two renders
        /// compare equal only when their PNG bytes hash the same.
        /// </summary>
        static string Hash(Bitmap bmp)
        {
            using (bmp)
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(System.Security.Cryptography.MD5.Create().ComputeHash(ms.ToArray()));
            }
        }

        static bool HasColour(Bitmap bmp, Color c)
        {
            using (bmp)
            {
                // Samples every second pixel in each direction, a quarter of the image, so a
                // colour must cover more than scattered single pixels to be found.
                for (int x = 0; x < bmp.Width; x += 2)
                    for (int y = 0; y < bmp.Height; y += 2)
                        if (bmp.GetPixel(x, y).ToArgb() == c.ToArgb())
                            return true;
            }
            // The match is exact on ARGB, alpha included; no sampled match gives false.
            return false;
        }

        // Answers the next modal dialog (file, print) by pressing its default button.
        static void AcceptNextDialog()
        {
            // Forms already open are remembered so that only a window appearing after this call is
            // answered.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Forms timer ticks through the message loop, and a modal dialog keeps that loop
            // pumping, so the tick runs while the dialog blocks the click that opened it.
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !known.Contains(x) && x.Visible);
                if (f != null && f.AcceptButton != null)
                {
                    // Stopped before the click, so one call answers one dialog only.
                    t.Stop();
                    f.AcceptButton.PerformClick();
                }
            };
            t.Start();
        }

        [Fact]
        public void BindingMakesOneSeriesPerColumnWithOneElementPerRow()
        {
            // A table from a DataSet or an adapter carries a name; it binds all the same.
            DataTable dt = HostForm.ReadCsv(csv);
            dt.TableName = "Table";
            chart.DataSource = dt;
            // Every column becomes a series, the text Month column included.
            Assert.Equal(new[] { "Month", "Sales", "Costs" }, chart1.SeriesCollection.Select(s => s.Name));
            Assert.All(chart1.SeriesCollection, s => Assert.Equal(12, s.Elements.Count));
            Assert.Equal(Sales, Values(1));
            // The December Costs value, the same 1400 the HTML report test expects.
            Assert.Equal(1400, Values(2)[11]);
            Assert.Equal("Month", chart.XTitle);
            Assert.Equal("Sales و Costs", chart.YTitle);
        }

        [Fact]
        public void ToolbarChoicesChangeWhatIsDrawn()
        {
            // Starts from the first render; each Step checks the new state, then requires an image
            // unlike every earlier one, so no choice may leave the pixels unchanged or return to a
            // previous picture.
            var seen = new List<string> { Hash(chart1.GetChartBitmap()) };
            void Step(Action act, Func<bool> state)
            {
                act();
                Assert.True(state());
                string h = Hash(chart1.GetChartBitmap());
                Assert.DoesNotContain(h, seen);
                seen.Add(h);
            }
            // A horizontal chart swaps the titles: the value columns move to the X title.
            Step(() => Click("btnHorzBar"), () => chart1.Type == ChartType.ComboHorizontal && chart.XTitle == "Sales و Costs");
            Step(() => Click("mnuSinglePie"), () => chart1.Type == ChartType.Pie && chart.XTitle == "Month");
            Step(() => Click("mnuMultiPie"), () => chart1.Type == ChartType.Pies);
            Step(() => Click("btnTire"), () => chart1.Type == ChartType.Donut);
            // Setting SelectedItem raises the combo's selection event, so no click is needed.
            Step(() => Field<ToolStripComboBox>("comboShadow").SelectedItem = "Two",
                () => chart1.ShadingEffect && chart1.ShadingEffectMode == ShadingEffectMode.Two);
            Step(() => Click("btnLine"), () => chart1.Type == ChartType.Combo && chart1.SeriesCollection[1].Type == SeriesType.Line);
            Step(() => Click("btnSpline"), () => chart1.SeriesCollection.All(s => s.Type == SeriesType.Spline));
            Step(() => Click("btnCylider"), () => chart1.SeriesCollection.All(s => s.Type == SeriesType.Cylinder));
            Step(() => Click("btn3D"), () => chart1.Use3D);
            Step(() => Click("btnShowValues"), () => chart1.DefaultElement.ShowValue);
            // Index 1 of the Y-scale list is expected to select the stacked scale.
            Step(() => Field<ToolStripComboBox>("comboYScale").SelectedIndex = 1, () => chart1.YAxis.Scale == dotnetCHARTING.WinForms.Scale.Stacked);
            Step(() => Click("btnShowAnnot"), () => chart1.SeriesCollection[1].Elements.All(e => e.Annotation != null));
            Step(() => Click("btnBar"), () => chart1.SeriesCollection.All(s => s.Type == SeriesType.Bar));
            // An empty item turns shading off.
            Step(() => Field<ToolStripComboBox>("comboShadow").SelectedItem = "", () => !chart1.ShadingEffect);
            Step(() => Click("btn2D"), () => !chart1.Use3D);
        }

        [Fact]
        public void PagingLeavesOnlyThatPagesElements()
        {
            // Page size 5 over 12 rows: page one holds rows 0 to 4.
            Key("txtNumElm_KeyDown", "txtNumElm", "5");
            Assert.Equal("2", Field<ToolStripTextBox>("txtTotalPages").Text);
            Assert.All(chart1.SeriesCollection, s => Assert.Equal(5, s.Elements.Count));
            Assert.Equal(Sales.Take(5), Values(1));
            Click("btnNext");
            Assert.Equal(Sales.Skip(5).Take(5), Values(1));
            Click("btnNext");
            // A Next on the last page stays there: rows 10 and 11 remain.
            Click("btnNext");
            Assert.Equal(Sales.Skip(10), Values(1));
            Click("btnBack");
            Assert.Equal(Sales.Skip(5).Take(5), Values(1));
            // A page size of 0 is refused: the pages stay as they were.
            Key("txtNumElm_KeyDown", "txtNumElm", "0");
            // After the refused 0, Next from page two still lands on the 2-row last page, showing
            // the size 5 was kept.
            Click("btnNext");
            Assert.Equal(Sales.Skip(10), Values(1));
            // Page 0 shows the first page.
            Key("txtPage_KeyDown", "txtPage", "0");
            Assert.Equal(Sales.Take(5), Values(1));
            // A page past the last one is refused and the box is reset.
            Key("txtPage_KeyDown", "txtPage", "3");
            Assert.Equal(Sales.Take(5), Values(1));
            // Unpaging restores all 12 elements.
            Click("btnUnPage");
            Assert.Equal(Sales, Values(1));
        }

        [Fact]
        public void ZoomResizesTheChart()
        {
            int w = chart1.Width, h = chart1.Height;
            Field<ToolStripComboBox>("comboZoom").SelectedItem = "200%";
            // Both sides scale by the zoom; at 50% they are integer halves, so a 601-pixel width
            // would become 300.
            Assert.Equal(new Size(w * 2, h * 2), chart1.Size);
            Assert.True(Field<HScrollBar>("Hsc1").Visible);
            Field<ToolStripComboBox>("comboZoom").SelectedItem = "50%";
            Assert.Equal(new Size(w / 2, h / 2), chart1.Size);
            Assert.False(Field<HScrollBar>("Hsc1").Visible);
        }

        [Theory]
        [InlineData("chart.jpg", "Jpeg")]
        [InlineData("chart.png", "Png")]
        [InlineData("chart.bmp", "Bmp")]
        public void SaveImageWritesTheChosenType(string name, string format)
        {
            string path = Path.Combine(tmp, name);
            // The name is set before the click; the dialog opens with it and AcceptNextDialog
            // presses Save.
            Field<SaveFileDialog>("SaveFile1").FileName = path;
            AcceptNextDialog();
            Click("saveToolStripButton");
            // Read through a MemoryStream so the file is not kept open by the image.
            using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
            {
                // The converter names the format from RawFormat, giving Jpeg, Png or Bmp for these
                // cases, so the extension alone must pick the encoder.
                Assert.Equal(format, new ImageFormatConverter().ConvertToString(img.RawFormat));
                Assert.Equal(chart1.Size, img.Size);
            }
        }

        [Fact]
        public void HtmlReportFillsTheTemplate()
        {
            // The report and its Chart.jpg go to the app folder; the fixture removes them if it
            // recorded them as missing.
            Click("btnReport");
            string dir = CustomChart.GetAppPath();
            string html = File.ReadAllText(Path.Combine(dir, "Chart.htm"));
            // The title is the CSV file's name without its extension.
            Assert.Contains("<title>twelve</title>", html);
            Assert.Contains("<th>Month</th><th>Sales</th><th>Costs</th>", html);
            Assert.Contains("<td>Jan</td><td>1200</td><td>800</td>", html);
            Assert.Contains("<td>Dec</td><td>2100</td><td>1400</td>", html);
            Assert.Contains(chart.DateAndTime, html);
            Assert.Contains("Chart.jpg\">", html);
            Assert.DoesNotContain("%", html);
            // Image.FromFile holds the file until disposal; the using releases it before the
            // fixture deletes it.
            using (Image img = Image.FromFile(Path.Combine(dir, "Chart.jpg")))
                Assert.Equal(ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
        }

        [Fact]
        public void SavedTemplateReloadsTheSameSettings()
        {
            Click("mnuSinglePie");
            Click("btn3D");
            Click("btnShowValues");
            Field<ToolStripComboBox>("comboYScale").SelectedIndex = 1;
            Key("txtLineWidth_KeyDown", "txtLineWidth", "3");
            chart.SetBackColor2(Color.LightBlue);
            // A typed name, not a list item, names the template to save.
            Field<ToolStripComboBox>("comboTemplate").Text = "t1";
            Click("btnSaveTemplate");
            Assert.True(File.Exists(Path.Combine(CustomChart.GetAppPath(), "Templates", "t1.xml")));

            // Each saved setting is changed to something else, so the reload must restore every
            // one.
            Click("btnHorzBar");
            Click("btn2D");
            Click("btnHideValues");
            Field<ToolStripComboBox>("comboYScale").SelectedIndex = 0;
            Field<ToolStripComboBox>("comboShadow").SelectedItem = "Four";
            Key("txtLineWidth_KeyDown", "txtLineWidth", "1");
            chart.SetBackColor2(Color.White);

            // Picking t1 from the list loads it, so saving must also have added t1 to the combo's
            // items.
            Field<ToolStripComboBox>("comboTemplate").SelectedItem = "t1";
            Assert.Equal(ChartType.Pie, chart1.Type);
            Assert.Equal("Month", chart.XTitle);
            Assert.True(chart1.Use3D);
            Assert.True(chart.ShowValues);
            Assert.Equal(dotnetCHARTING.WinForms.Scale.Stacked, chart1.YAxis.Scale);
            // Shading was never set before saving, so the load clears the Four chosen after it.
            Assert.False(chart1.ShadingEffect);
            Assert.Equal("", Field<ToolStripComboBox>("comboShadow").SelectedItem);
            Assert.Equal("3", Field<ToolStripTextBox>("txtLineWidth").Text);
            // SetBackColor2 lands on the Y axis's alternate grid background.
            Assert.Equal(Color.LightBlue.ToArgb(), chart1.YAxis.AlternateGridBackground.Color.ToArgb());
        }

        [Fact]
        public void GridEditsAndAddedRowsReachTheChart()
        {
            Click("btnGrid");
            FrmGrid frm = Field<FrmGrid>("frm");
            // The grid replaces the chart while it is open; the second btnGrid click closes it and
            // brings the chart back.
            Assert.False(chart1.Visible);
            DataGridView grid = frm.Grid1;
            // Types into the current cell and leaves it with the key, as the user does.
            void Type(string text, Keys key)
            {
                // ProcessDialogKey is protected, so it is invoked by reflection; it commits the
                // edit and moves the current cell as a key press would.
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { key });
            }
            // Row 11, column 1 is December's Sales, changed to 5000.
            grid.CurrentCell = grid.Rows[11].Cells[1];
            Type("5000", Keys.Return);
            // The grid's empty last row takes a new row; a click on another row leaves it.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
            // Jan2 and 700 go into the new row's first two cells; Tab moves on after each.
            Type("Jan2", Keys.Tab);
            Type("700", Keys.Tab);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "500";
            // The 500 is left uncommitted; moving the current cell commits it into Costs and
            // leaves the new row.
            grid.CurrentCell = grid.Rows[3].Cells[1];
            Click("btnGrid");
            Assert.True(chart1.Visible);
            // Eleven original values, the edited 5000, then 700 from the added row 12.
            Assert.Equal(Sales.Take(11).Concat(new double[] { 5000, 700 }), Values(1));
            Assert.Equal(500, Values(2)[12]);
            Assert.Equal("Jan2", chart.DataSource.Rows[12][0]);
        }

        [Fact]
        public void ColourSettingsChangeThePaletteAndBackColours()
        {
            Click("btnColorSettings");
            FrmSettings frm = chart._FrmSettings;
            // Calls a private FrmSettings method by name, as the dialog's own controls would.
            void Set(string method, params object[] args) =>
                typeof(FrmSettings).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);
            // Series index 1 is Sales.
            Set("SetSeriesColor", 1, Color.Lime);
            Set("SetBackColor1", Color.FromArgb(255, 250, 240, 200));
            Set("SetBackColor2", Color.Cyan);
            Click("btnColorSettings");
            Assert.True(chart1.Visible);
            Assert.Equal(Color.Lime.ToArgb(), chart1.Palette[1].ToArgb());
            // Each HasColour call takes its own bitmap because HasColour disposes it.
            Assert.True(HasColour(chart1.GetChartBitmap(), Color.Lime));
            Assert.True(HasColour(chart1.GetChartBitmap(), Color.FromArgb(255, 250, 240, 200)));
            Assert.True(HasColour(chart1.GetChartBitmap(), Color.Cyan));
        }

        [Fact]
        public void PrintingAllPagesGivesOnePdfPagePerChartPage()
        {
            // The new PDF is looked for under HOME/PDF; files already there are noted so only a
            // new one counts.
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            var before = new HashSet<string>(Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0]);
            // Size 5 over 12 rows gives three pages of 5, 5 and 2 elements, hence the three PDF
            // pages expected.
            Key("txtNumElm_KeyDown", "txtNumElm", "5");
            AcceptNextDialog();
            Click("btnPrintMultiPage");
            string pdf = null;
            // Polls up to 60 times 500 ms, about 30 seconds, for a PDF that was not there before.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").FirstOrDefault(f => !before.Contains(f)) : null;
            }
            Assert.NotNull(pdf);
            // An extra second so the file is finished before pdfinfo reads it.
            Thread.Sleep(1000);
            // pdfinfo prints a Pages line; the path is quoted in case it contains spaces.
            var psi = new ProcessStartInfo("pdfinfo", "\"" + pdf + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            string info;
            using (var p = Process.Start(psi)) { info = p.StandardOutput.ReadToEnd(); p.WaitForExit(); }
            File.Delete(pdf);
            Assert.Contains("Pages:           3", info);
        }
    }
}
