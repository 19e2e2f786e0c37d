/*
 * Checks the installer's custom action from outside. Each test gets a fresh temporary copy of the
 * program with an empty TARA_Data/SQL2k tree, runs it once in a child mono process and then
 * inspects the files it left behind. One test checks that blank database files are copied into
 * DATA only where none exist yet. The other reads the shortcut's binary layout field by field. The
 * constructor and Dispose both delete the shortcut because its fixed root path is shared by every
 * test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace InstallCustomActionTask.Tests
{
    // Runs the custom action as the installer does: `mono install_custom_action_task.exe <installdir>`,
    // from a copy of the program beside its TARA_Data folder. On Mono the common desktop folder is "",
    // so with MONO_IOMAP=all the shortcut lands at the filesystem root.
    public class InstallTests : IDisposable
    {
        const string Shortcut = "/Tara3 NIR Client.lnk";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string app = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));

        public InstallTests()
        {
            // Both folders exist before the run and start empty.
            Directory.CreateDirectory(Path.Combine(app, "TARA_Data", "SQL2k", "Orginal"));
            Directory.CreateDirectory(Path.Combine(app, "TARA_Data", "SQL2k", "DATA"));
            // Copied from the test output folder, so both files must be built there.
            foreach (var f in new[] { "install_custom_action_task.exe", "Interop.IWshRuntimeLibrary.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(app, f));
            // Removes a shortcut left by an earlier run, so the test reads the one this run makes.
            File.Delete(Shortcut);
        }

        public void Dispose()
        {
            Directory.Delete(app, true);
            File.Delete(Shortcut);
        }

        void Run(string installDir)
        {
            // The install directory is appended without quotes, so a path containing spaces would
            // split into several arguments.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(app, "install_custom_action_task.exe") + "\" " + installDir)
            { UseShellExecute = false, WorkingDirectory = app };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            // WaitForExit has no timeout, so a program that hangs hangs the test with it. Any exit
            // code other than 0 fails the test.
            using (var p = Process.Start(psi)) { p.WaitForExit(); Assert.Equal(0, p.ExitCode); }
        }

        [Fact]
        public void SeedsBlankDatabaseFilesWithoutOverwriting()
        {
            string orginal = Path.Combine(app, "TARA_Data", "SQL2k", "Orginal"), data = Path.Combine(app, "TARA_Data", "SQL2k", "DATA");
            File.WriteAllText(Path.Combine(orginal, "TARA.mdf"), "blank");
            File.WriteAllText(Path.Combine(orginal, "TARA_log.ldf"), "blank log");
            // DATA starts with a log file holding user data and no TARA.mdf.
            File.WriteAllText(Path.Combine(data, "TARA_log.ldf"), "user data");

            Run("/opt/tara");

            // The missing file is copied from Orginal, while the log file that already existed
            // keeps its contents.
            Assert.Equal("blank", File.ReadAllText(Path.Combine(data, "TARA.mdf")));
            Assert.Equal("user data", File.ReadAllText(Path.Combine(data, "TARA_log.ldf")));
        }

        [Fact]
        public void CreatesRunAsAdministratorShortcut()
        {
            Run("/opt/tara");

            using (var r = new BinaryReader(File.OpenRead(Shortcut)))
            {
                // The header begins with its size and the link class identifier.
                Assert.Equal(0x4C, r.ReadInt32());
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(r.ReadBytes(16)));
                int flags = r.ReadInt32();
                Assert.Equal(0x22, (flags >> 8) & 0xFF);       // HasExpString | RunAsUser, patched by the program
                Assert.Equal(0xD4, flags & 0xFF);              // HasName | HasWorkingDir | HasIconLocation | IsUnicode
                // Skips the rest of the header. Flags 0xD4 have no ID-list or link-info bit, so
                // the string data starts right here, in the order name, working directory, icon
                // location.
                r.BaseStream.Seek(0x4C, SeekOrigin.Begin);
                Assert.Equal("Launch TARA Accounting", ReadString(r));
                Assert.Equal("/opt/tara", ReadString(r));
                // The install directory and the file name are joined with a backslash even on
                // Mono.
                Assert.Equal(@"/opt/tara\components.ico", ReadString(r));
                // This is the data block announced by HasExpString: its size, its signature, a
                // 260-byte ANSI target the test skips, then a 520-byte Unicode target padded with
                // zeros.
                Assert.Equal(0x314, r.ReadInt32());
                Assert.Equal(unchecked((int)0xA0000001), r.ReadInt32());
                r.ReadBytes(260);
                Assert.Equal(@"/opt/tara\TARA.exe", Encoding.Unicode.GetString(r.ReadBytes(520)).TrimEnd('\0'));
            }
        }

        /// <summary>
        /// The length prefix counts UTF-16 characters, so it is doubled to get bytes: a count of 9
        /// reads 18 bytes.
        /// </summary>
        static string ReadString(BinaryReader r) => Encoding.Unicode.GetString(r.ReadBytes(r.ReadUInt16() * 2));
    }
}
