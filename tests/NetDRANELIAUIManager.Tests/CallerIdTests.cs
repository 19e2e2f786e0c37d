/*
 * Tests of the CRM caller-ID features, run against the TESTBOOK database with caller ID switched
 * on through an Options row that each finally removes. Each test opens MainForm with an admin
 * login inside Ui.Each, whose handler reacts to each form shown and whose result is searched for
 * texts starting with a form's type name. Device activity is fed either by appending event lines
 * to a file the driver reads, after its first poll, or by writing to a pseudo-terminal named as
 * the serial port. Results are checked in the popup texts and in LogCallerId rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Net.DRANELIA.UIManager.Forms;
using Xunit;

namespace NetDRANELIAUIManager.Tests
{
    /// <summary>Caller ID in the CRM package with caller ID on (book option ISIdCaller, a test row).</summary>
    public class CallerIdTests
    {
        /// <summary>Appends device events once the caller-ID window has polled the driver, which opens the device.</summary>
        static void AfterFirstPoll(string events, string lines)
        {
            // Assumes the caller-ID alarm form is already open when MainForm is handled; its timer
            // is the driver poll.
            Timer poll = Application.OpenForms.OfType<FrmCallerIdAlarm>().First().timerCallerId;
            EventHandler append = null;
            // The handler unhooks itself before appending, so the lines are written once, on the
            // first tick only, when the driver has already opened the device.
            append = (s, e) => { poll.Tick -= append; File.AppendAllText(events, lines); };
            poll.Tick += append;
        }

        [Fact]
        public void ACallerNumberPopsTheContactsName_AnsweringLogsTheCallOnceEvenTheFirstAndOpensItsEditor()
        {
            // The events file beside the test's working directory, emptied so only this test's
            // lines are seen.
            string events = Path.Combine(Environment.CurrentDirectory, "DllTechnoCaller.events");
            File.WriteAllText(events, "");
            Ui.Sql("TESTBOOK", "DELETE FROM LogCallerId");
            Ui.Sql("TESTBOOK", "REPLACE INTO Options (a, b) VALUES ('ISIdCaller', '1')");
            while (DateTime.Now.Second > 50) System.Threading.Thread.Sleep(500);  // both answers in one minute
            int editors = 0;
            Form popup = null;
            try
            {
                var texts = Ui.Each(() =>
                {
                    var login = new LoginForm();
                    // MainForm gets a login form and shared objects from Ui.LogIn; ShowDialog
                    // blocks until the handler closes it.
                    new MainForm(login, 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 5) }.ShowDialog();
                }, f =>
                {
                    // One incoming call on line L1 is queued for after the first poll.
                    if (f is MainForm)
                        AfterFirstPoll(events, "2 1 1 09120000000 L1=09120000000;\n");
                    else if (f.GetType().Name == "DesktopAlertPopup")
                        Ui.All(popup = f).OfType<Button>().First(b => b.Text == "پاسخ دادن").PerformClick();
                    else if (f.GetType().Name == "LogCallerId")
                    {
                        f.Close();
                        // The first editor closed answers the popup again; the second closes
                        // MainForm, which ends the ShowDialog.
                        Form next = ++editors == 1 ? popup : Application.OpenForms.OfType<MainForm>().First();
                        // BeginInvoke defers the action until the current handler has returned and
                        // the editor's Close has finished.
                        next.BeginInvoke(new Action(() =>
                        {
                            if (next == popup) Ui.All(popup).OfType<Button>().First(b => b.Text == "پاسخ دادن").PerformClick();
                            else next.Close();
                        }));
                    }
                    else if (!(f is FrmCallerIdAlarm))
                        Ui.Answer(f);
                });
                Assert.Contains(texts, t => t.StartsWith("DesktopAlertPopup") && t.Contains("09120000000") && t.Contains("علی آزمایشی"));
                Assert.Contains(texts, t => t.StartsWith("LogCallerId") && t.Contains("علی آزمایشی"));
                // The second answer within the minute is the same call: logged once, editor again.
                Assert.Equal(2, editors);
                Assert.Contains(texts, t => t.StartsWith("MessageBoxForm"));
                Assert.Equal("09120000000", Ui.Sql("TESTBOOK", "SELECT CallerNumber FROM LogCallerId WHERE LineId = 'L1'"));
            }
            finally
            {
                Ui.Sql("TESTBOOK", "DELETE FROM Options WHERE a = 'ISIdCaller'");
            }
        }

        /// <summary>
        /// On the caller-ID server workstation (SetPortConfig.ServerIp = this machine's address, as
        /// mariadb.sh seeds it): hanging up an answered call logs its duration, and three rings
        /// unanswered log a missed call.
        /// </summary>
        [Fact]
        public void OnTheServerWorkstationACallsDurationAndAMissedCallAreLogged()
        {
            while (DateTime.Now.Second > 50) System.Threading.Thread.Sleep(500);
            string events = Path.Combine(Environment.CurrentDirectory, "DllTechnoCaller.events");
            File.WriteAllText(events, "");
            Ui.Sql("TESTBOOK", "DELETE FROM LogCallerId");
            Ui.Sql("TESTBOOK", "REPLACE INTO Options (a, b) VALUES ('ISIdCaller', '1')");
            // True only when both rows exist: line L1 with duration 45 and line L2 with the
            // missed-call comment.
            Func<bool> logged = () => Convert.ToInt64(Ui.Sql("TESTBOOK", "SELECT COUNT(*) FROM LogCallerId WHERE (LineId = 'L1' AND DurationTime = '45') OR (LineId = 'L2' AND Comment = 'تماس برقرار نشده')")) == 2;
            try
            {
                // Only the first popup, L1's, is answered; the L2 popup is left alone so its call
                // goes unanswered.
                bool answered = false;
                Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 5) }.ShowDialog(), f =>
                {
                    if (f is MainForm)
                        AfterFirstPoll(events, "2 1 1 09120000000 L1=09120000000;\n");
                    else if (f.GetType().Name == "DesktopAlertPopup" && !answered)
                    {
                        answered = true;
                        Ui.All(f).OfType<Button>().First(b => b.Text == "پاسخ دادن").PerformClick();
                    }
                    else if (f.GetType().Name == "LogCallerId")
                    {
                        f.Close();
                        File.AppendAllText(events, "3 1 1 45\n2 1 2 09121111111 L2=09121111111;\n8 1 2 3\n");
                        Form main = Application.OpenForms.OfType<MainForm>().First();
                        // Ui.When gets the row check and the close; the final assert checks logged
                        // again.
                        Ui.When(logged, main.Close);
                    }
                    else if (!(f is FrmCallerIdAlarm) && f.GetType().Name != "DesktopAlertPopup")
                        Ui.Answer(f);
                });
                Assert.True(logged());
            }
            finally
            {
                Ui.Sql("TESTBOOK", "DELETE FROM Options WHERE a = 'ISIdCaller'");
            }
        }

        /// <summary>
        /// A ring that the device's file held before the driver opened it (an earlier run's) is not
        /// reported again; a ring after that pops its window.
        /// </summary>
        [Fact]
        public void TheDriverReportsOnlyWhatHappensAfterItIsOpened()
        {
            // A separate file, already holding a ring on L1, that the environment variable points
            // the driver at before it opens.
            string events = Path.Combine(Environment.CurrentDirectory, "DllTechnoCaller.earlier.events");
            File.WriteAllText(events, "2 1 1 09121111111 L1=09121111111;\n");
            Environment.SetEnvironmentVariable("DLLTECHNOCALLER_EVENTS", events);
            Ui.Sql("TESTBOOK", "REPLACE INTO Options (a, b) VALUES ('ISIdCaller', '1')");
            try
            {
                var texts = Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 5) }.ShowDialog(), f =>
                {
                    // The new call, on line L2, is written only after the first poll, when the
                    // driver has opened the file.
                    if (f is MainForm)
                        AfterFirstPoll(events, "2 1 2 09120000000 L2=09120000000;\n");
                    else if (f.GetType().Name == "DesktopAlertPopup")
                    {
                        Form main = Application.OpenForms.OfType<MainForm>().First();
                        // The main window is closed on the first popup; BeginInvoke keeps that out
                        // of the popup's own handling.
                        main.BeginInvoke(new Action(main.Close));
                    }
                    else if (!(f is FrmCallerIdAlarm))
                        Ui.Answer(f);
                });
                Assert.Contains(texts, t => t.StartsWith("DesktopAlertPopup") && t.Contains("09120000000"));
                // The earlier number must appear in no form text at all.
                Assert.DoesNotContain(texts, t => t.Contains("09121111111"));
            }
            finally
            {
                // Clearing the variable sends later tests back to the default events file.
                Environment.SetEnvironmentVariable("DLLTECHNOCALLER_EVENTS", null);
                File.Delete(events);
                Ui.Sql("TESTBOOK", "DELETE FROM Options WHERE a = 'ISIdCaller'");
            }
        }

        /// <summary>
        /// libc calls that open a pseudo-terminal pair: the master end is written by the test, the
        /// slave path is the port the device reads.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// The "Ouj Segal" device on a serial port (a pseudo-terminal here): its text reaches the
        /// decoder through the port's DataReceived, and a caller number with a second ring pops the
        /// contact's name. After that call rings out (20 rings), a call on line 4 pops its number,
        /// is logged once, and its hang-up after 45 seconds stores that length on its row.
        /// </summary>
        [Fact]
        public void TheSerialDevicesCallerNumberPopsTheContactsName()
        {
            int master = posix_openpt(2 | 0x100);  // O_RDWR | O_NOCTTY
            // grantpt and unlockpt must succeed before the slave end can be opened by the port.
            Assert.True(master >= 0 && grantpt(master) == 0 && unlockpt(master) == 0);
            // ptsname returns a static buffer, so its text is copied at once.
            string port = Marshal.PtrToStringAnsi(ptsname(master));
            Action<string> send = text =>
            {
                byte[] data = System.Text.Encoding.ASCII.GetBytes(text);
                // Bytes written to the master arrive as input on the slave port; the count written
                // is not checked.
                write(master, data, (IntPtr)data.Length);
            };
            // Gives the row count and longest duration for line L4, e.g. "0 " before any row and
            // "1 45" after one 45-second call.
            Func<string> line4 = () => "" + Ui.Sql("TESTBOOK", "SELECT CONCAT(COUNT(*), ' ', IFNULL(MAX(DurationTime), '')) FROM LogCallerId WHERE LineId = 'L4'");
            Ui.Sql("TESTBOOK", "DELETE FROM LogCallerId");
            // Points the device settings in the THR database at the pseudo-terminal; the finally
            // block puts the earlier values back.
            Ui.Sql("THR", "UPDATE SetPortConfig SET DeviceType = 'Ouj Segal', PortName = '" + port + "'");
            try
            {
                bool secondShown = false;
                var texts = Ui.Each(() =>
                {
                    var login = new LoginForm();
                    new MainForm(login, 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 5) }.ShowDialog();
                }, f =>
                {
                    if (f is MainForm)
                        send("L1C09120000000@L1R2@L1R20@");
                    else if (f.GetType().Name == "DesktopAlertPopup")
                    {
                        Form main = Application.OpenForms.OfType<MainForm>().First();
                        send("L4C09121111111@L4R2@");
                        Ui.When(() => secondShown = Ui.All(f).Any(c => c.Text.Contains("09121111111")), () =>
                        {
                            send("L4HNT0045@");
                            Ui.When(() => line4() == "1 45", main.Close);
                        });
                    }
                    else
                        Ui.Answer(f);
                });
                Assert.Contains(texts, t => t.StartsWith("DesktopAlertPopup") && t.Contains("09120000000") && t.Contains("علی آزمایشی"));
                Assert.True(secondShown);
                Assert.Equal("1 45", line4());
            }
            finally
            {
                Ui.Sql("THR", "UPDATE SetPortConfig SET DeviceType = 'Manshor Simin', PortName = 'COM1'");
                // Closing the master ends the pseudo-terminal pair.
                close(master);
            }
        }
    }
}
