using System;
using System.Diagnostics;
using System.IO;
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
            var psi = new ProcessStartInfo("sqlite3", "\"" + file + "\"") { UseShellExecute = false, RedirectStandardInput = true };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TTMS.sql")));
                p.StandardInput.Close();
                p.WaitForExit();
            }
            Global.AddressDataBase = file;
            return file;
        }
    }
}
