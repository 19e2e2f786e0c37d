using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace NetDRANELIAUIManager.Tests
{
    /// <summary>
    /// Program.Main as the README starts it, from a copy of the install folder whose Scripts.RAR
    /// names the install variant; its windows are found by title (xdotool) and answered with Escape.
    /// </summary>
    public class StartTests
    {
        const string LoginTitle = "مجموعه\u200Cی آوا";

        static string Xdotool(string args)
        {
            var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return output;
        }

        /// <summary>The shown window whose title is the given one or contains it (xdotool's own search reads no Persian).</summary>
        static string Window(string title)
        {
            foreach (string id in Xdotool("search --onlyvisible --name .").Split('\n'))
            {
                string name = id == "" ? "" : Xdotool("getwindowname " + id);
                if (title == LoginTitle ? name == title : name.Contains(title)) return id;
            }
            return null;
        }

        static bool WaitWindow(string title, int seconds)
        {
            for (int i = 0; i < seconds * 2; i++, Thread.Sleep(500))
                if (Window(title) != null) return true;
            return false;
        }

        /// <summary>
        /// Starts the program with the variant; returns which windows it showed and whether Escape on
        /// the first ended it, or what drive, given, returns once the first window is up.
        /// </summary>
        static string Start(string setupProgram, string firstTitle, string mariaDbServer = "127.0.0.1:3306", Func<string> drive = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "005-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(Environment.CurrentDirectory))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(dir, "Scripts.RAR"), File.ReadAllText(Path.Combine(dir, "Scripts.RAR")).Replace("SetupProgram=A", "SetupProgram=" + setupProgram));
            string config = Path.Combine(dir, "NetDRANELIAUIManager.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1:3306", mariaDbServer));
            var start = new ProcessStartInfo("mono", "NetDRANELIAUIManager.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process program = Process.Start(start);
            program.OutputDataReceived += (s, e) => { };
            program.ErrorDataReceived += (s, e) => { };
            program.BeginOutputReadLine();
            program.BeginErrorReadLine();
            try
            {
                if (!WaitWindow(firstTitle, 30)) return "no window";
                if (drive != null) return drive();
                if (firstTitle == LoginTitle) return "login";
                Xdotool("windowfocus --sync " + Window(firstTitle));
                Xdotool("key Escape");
                bool ended = program.WaitForExit(15000);
                return (ended ? "ended" : "went on") + (WaitWindow(LoginTitle, 1) ? ", login" : "");
            }
            finally
            {
                if (!program.HasExited) program.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void EachVariantOpensItsFirstWindow_ACancelledDemoActivationOrServerChoiceEndsTheProgram()
        {
            Assert.Equal("ended", Start("A", "خطا در ارتباط با سرور", "127.0.0.1:1"));
            Assert.Equal("login", Start("A", LoginTitle));
            Assert.Equal("ended", Start("Demo", "نسخه دمو"));
            Assert.Equal("ended", Start("IR", "شركت نمونه"));
        }

        /// <summary>Types an address into the server dialog and retries.</summary>
        static void Retry(string window, string address)
        {
            Xdotool("windowfocus --sync " + window);
            Xdotool("key ctrl+a");
            Xdotool("type " + address);
            Xdotool("key Return");
        }

        /// <summary>
        /// This machine's server unreachable (MariaDbServer on a closed port): in the server dialog a
        /// wrong address (nothing listens there) fails and brings the dialog again; 127.0.0.1 connects.
        /// </summary>
        [Fact]
        public void TheServerChosenInTheDialogIsTheOneConnectedTo()
        {
            const string title = "خطا در ارتباط با سرور";
            try
            {
                Assert.Equal("again, login", Start("A", title, "127.0.0.1:1", () =>
                {
                    string first = Window(title);
                    Retry(first, "127.0.0.2");
                    string again = null;
                    for (int i = 0; i < 30 && (again == null || again == first); i++, Thread.Sleep(500))
                        again = Window(title);
                    Retry(again, "127.0.0.1");
                    return (again != first ? "again" : "not again") + (WaitWindow(LoginTitle, 30) ? ", login" : "");
                }));
            }
            finally
            {
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Net", "Main", "0.0.0.0", "server.conf"));
            }
        }
    }
}
