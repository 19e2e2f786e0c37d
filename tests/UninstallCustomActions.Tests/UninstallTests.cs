using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace UninstallCustomActions.Tests
{
    // Runs the uninstall custom action as the installer does. On Mono the common desktop folder is "",
    // so with MONO_IOMAP=all the shortcut it deletes is at the filesystem root.
    public class UninstallTests
    {
        const string Shortcut = "/Tara3 NAS Client.lnk";

        static int Run()
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UninstallCustomActions.exe") + "\"")
            { UseShellExecute = false, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal("", err);
                return p.ExitCode;
            }
        }

        [Fact]
        public void DeletesTheDesktopShortcutAndIsQuietWhenItIsGone()
        {
            File.WriteAllText(Shortcut, "link");
            try
            {
                Assert.Equal(0, Run());
                Assert.False(File.Exists(Shortcut));
                Assert.Equal(0, Run());
            }
            finally { File.Delete(Shortcut); }
        }
    }
}
