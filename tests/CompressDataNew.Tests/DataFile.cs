using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CompressDataNew.MyClass;

namespace CompressDataNew.Tests
{
    // A fresh empty data file made from the shipped creation script, as the README makes it,
    // and made the program's current file.
    static class DataFile
    {
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ttms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "TTMS.mdb");
            Sqlite(file, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TTMS.sql")));
            Global.AddressDataBase = file;
            return file;
        }

        // Marks every row of the current file's entry tables as sent, as an accepted send does.
        public static void MarkSent()
        {
            string[] kinds = { "Kharid", "Foroush", "Saderat", "Varedat", "Pardakht", "Daryaft", "HagholAmalKari", "Ejare", "PishForoush", "Bar", "Mosafer", "Bime" };
            Sqlite(Global.AddressDataBase, string.Concat(kinds.Select(k => "UPDATE " + k + "_Detail SET IsSent = 1;")));
        }

        static void Sqlite(string file, string sql)
        {
            var psi = new ProcessStartInfo("sqlite3", "\"" + file + "\"") { UseShellExecute = false, RedirectStandardInput = true };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                p.WaitForExit();
            }
        }
    }
}
