/*
 * Opens the chart window, charting the CSV file named by the first argument when one is given.
 */
using System;
using System.Windows.Forms;

namespace ChartExample
{
    static class Program
    {
        // ChartExample.exe [file.csv]
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm(args.Length > 0 ? args[0] : null));
        }
    }
}
