/*
 * Hosts a CustomChart and keeps its settings and templates in files beside the executable. The
 * constructor loads Settings.xml, lists each .xml file in the Templates folder by name, then,
 * given a CSV path, titles the chart with the file name and binds the table that ReadCsv builds. A
 * saved template is written to that folder, so the next start lists it, and choosing one reads its
 * file back into the chart.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CustomChartCtl;

namespace ChartExample
{
    /// <summary>
    /// Docks the chart control, binds the table of a CSV file (first line: column names; first
    /// column: categories; the others: numbers), loads Settings.xml at start and keeps saved
    /// templates as files in the Templates folder beside the executable.
    /// </summary>
    public class HostForm : Form
    {
        public CustomChart Chart;
        private string _TemplateDir = Path.Combine(CustomChart.GetAppPath(), "Templates");
        private bool _Loading;

        public HostForm(string CsvFile)
        {
            Text = "CustomChart";
            Width = 1100;
            Height = 650;
            Chart = new CustomChart();
            Controls.Add(Chart);
            Chart.OnHelpClick += Chart_OnHelpClick;
            Chart.OnSaveClicked += Chart_OnSaveClicked;
            Chart.OnTemplateChanged += Chart_OnTemplateChanged;
            Chart.LoadSettings(CustomChart.GetAppPath() + @"\Settings.xml");
            if (Directory.Exists(_TemplateDir))
            {
                foreach (string f in Directory.GetFiles(_TemplateDir, "*.xml"))
                {
                    // Templates\Monthly.xml is listed as Monthly; the save and template handlers
                    // add the folder and .xml back.
                    Chart.AddTemplateItem(Path.GetFileNameWithoutExtension(f));
                }
            }
            Chart.DateAndTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm", new CultureInfo("fa-IR"));
            if (CsvFile != null)
            {
                Chart.Title = Path.GetFileNameWithoutExtension(CsvFile);
                Chart.DataSource = ReadCsv(CsvFile);
            }
        }

        public static DataTable ReadCsv(string FileName)
        {
            DataTable dt = new DataTable();
            string[] lines = File.ReadAllLines(FileName);
            string[] names = lines[0].Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                // A header Month,Sales,Cost gives a trimmed string column Month and double columns
                // Sales and Cost.
                dt.Columns.Add(names[i].Trim(), i == 0 ? typeof(string) : typeof(double));
            }
            for (int j = 1; j < lines.Length; j++)
            {
                if (lines[j].Trim() == "")
                {
                    continue;
                }
                string[] cells = lines[j].Split(',');
                DataRow dr = dt.NewRow();
                dr[0] = cells[0].Trim();
                // Cells beyond the header's count are ignored; a line with fewer cells throws
                // IndexOutOfRangeException.
                for (int i = 1; i < names.Length; i++)
                {
                    // With the invariant culture the dot is the decimal separator on any machine,
                    // and " 10.5" parses as 10.5.
                    dr[i] = double.Parse(cells[i], CultureInfo.InvariantCulture);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void Chart_OnSaveClicked(string Name, string Text)
        {
            // The folder is created on the first save, since the constructor only reads it if it
            // exists; a template of the same name is overwritten.
            Directory.CreateDirectory(_TemplateDir);
            File.WriteAllText(Path.Combine(_TemplateDir, Name + ".xml"), Text);
        }

        private void Chart_OnTemplateChanged(string TemplateName)
        {
            // SetTemplate selects the name in the list, which raises this event once more.
            string f = Path.Combine(_TemplateDir, TemplateName + ".xml");
            if (_Loading || !File.Exists(f))
            {
                return;
            }
            // While the flag is set, the nested event returns at once rather than reading and
            // applying the file again.
            _Loading = true;
            Chart.SetTemplate(TemplateName, File.ReadAllText(f));
            _Loading = false;
        }

        private void Chart_OnHelpClick(object sender, EventArgs e)
        {
            MessageBox.Show(this,
                "Toolbar: save, preview, print, HTML report, copy; chart type, 2D/3D, pages, zoom, colours,\n" +
                "templates; elements per page, shading, annotations, values, Y scale, line width, data grid.",
                "Help");
        }
    }
}
