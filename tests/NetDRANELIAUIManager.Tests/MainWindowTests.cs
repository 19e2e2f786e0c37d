/*
 * Drives the program's main window through Ui.Each: each test seeds rows with Ui.Sql, builds a
 * session with Ui.LogIn for a package code, shows MainForm modally on the shared UI thread, and
 * gives every newly visible form to one handler. The handler clicks menu items, raises key presses
 * by reflection or answers dialogs, and records what it saw in captured locals. Assertions then
 * read those locals and the collected texts, each of which starts with the form's type name
 * followed by its title and its controls' texts. Finally blocks remove the seeded rows even when
 * an assertion fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.UIManager.Forms;
using Xunit;

namespace NetDRANELIAUIManager.Tests
{
    /// <summary>The main window behind the licence checks: a seeded session as LoginForm builds it.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the private _ToolStrip field by reflection; if the field is not found, GetField
        /// returns null and GetValue throws.
        /// </summary>
        static ToolStrip Strip(Form main)
        {
            return (ToolStrip)typeof(MainForm).GetField("_ToolStrip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// Menu items are matched by Name, which holds the menu code such as "303"; returns null
        /// when no item in any drop-down level carries that code.
        /// </summary>
        static ToolStripItem Item(Form main, string code)
        {
            return Items(Strip(main).Items).FirstOrDefault(i => i.Name == code);
        }

        /// <summary>
        /// Pre-order walk, so a parent is yielded before its drop-down children and FirstOrDefault
        /// finds the outermost match first.
        /// </summary>
        static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                // Only drop-down items have children; plain buttons and labels end the recursion.
                if (i is ToolStripDropDownItem d)
                    foreach (ToolStripItem c in Items(d.DropDownItems)) yield return c;
            }
        }

        /// <summary>
        /// Comma-joined type names of every nested UserControl in tree order, leaving out the
        /// navigation bar and pane so that the result names only the opened panels, e.g.
        /// "SalePriceList".
        /// </summary>
        static string PanelsOf(Form f)
        {
            return string.Join(",", Ui.All(f).OfType<UserControl>().Select(c => c.GetType().Name).Where(n => n != "NavigationBar" && n != "NavigationPane"));
        }

        [Fact]
        public void Accounting_StartsWithItsMenu_ItsPanelsStayBehindTheServerLock()
        {
            // These are set inside the handler on the UI thread and read only after Ui.Each has
            // returned.
            DialogResult result = DialogResult.None;
            string title = null, status = null, item = null;
            string[] roots = null;
            var texts = Ui.Each(() =>
            {
                var login = new LoginForm();
                result = new MainForm(login, 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 1) }.ShowDialog();
            }, f =>
            {
                if (f is MainForm)
                {
                    title = f.Text;
                    // Joins every label in the whole control tree, so the company name is found
                    // wherever the status text sits.
                    status = string.Join(" ", Ui.All(f).OfType<Label>().Select(l => l.Text));
                    // Only top-level drop-down buttons count; the assertions check the order of
                    // the first two and that the exit root exists somewhere.
                    roots = Strip(f).Items.OfType<ToolStripDropDownButton>().Select(b => b.Text).ToArray();
                    ToolStripItem opening = Item(f, "303");
                    // Enabled is appended as "True" or "False", so a single equality checks both
                    // the caption and the enabled state.
                    item = opening.Text + " " + opening.Enabled;
                    // The message box this click raises appears as a new form and is given OK by
                    // Ui.Answer; its text is checked through the collected texts.
                    opening.PerformClick();
                }
                else
                    Ui.Answer(f);
            });
            Assert.Contains("TESTBOOK", title);
            Assert.Contains("شرکت آزمایشی", status);
            Assert.Equal(new[] { "حساب‌ها و تعاریف", "منوی ۲ (test)" }, roots.Take(2));
            Assert.Contains("خروج", roots);
            Assert.Equal("منوی ۳۰۳ (test) True", item);
            Assert.Contains(texts, t => t.StartsWith("Box") && t.Contains("قفل سرور متصل نمی باشد"));
            Assert.Equal(DialogResult.OK, result);
        }

        /// <summary>
        /// Uses the first DataGridView in tree order; a DataSource that is not a DataTable makes
        /// the cast throw.
        /// </summary>
        static int GridRows(Form f)
        {
            return ((System.Data.DataTable)Ui.All(f).OfType<DataGridView>().First().DataSource).Rows.Count;
        }

        /// <summary>
        /// A CRM menu item opens its panel in the main window; its F5 key runs the panel's refresh;
        /// Return with a voucher open asks first (no: the panel stays), then closes it.
        /// </summary>
        [Fact]
        public void Crm_OpensItsPanelInTheMainWindow_KeysRunItsButtons_ReturnAsksThenClosesIt()
        {
            // rows collects three values: count before F5, count after F5, and the panels left
            // after the first Return, giving "1 2 CRMDefinitions".
            string during = null, after = null, rows = null;
            // Kept outside the body so the handler can change vCode on the same session the window
            // uses.
            SharedObjects so = null;
            try
            {
                var texts = Ui.Each(() =>
                {
                    // Package code 5 is the CRM package in these tests.
                    so = Ui.LogIn("admin", "admin", 5);
                    new MainForm(new LoginForm(), 1) { AppSharedObjects = so }.ShowDialog();
                }, f =>
                {
                    if (f is MainForm)
                    {
                        Item(f, "101").PerformClick();
                        Func<Button> ret = () => Ui.All(f).OfType<Button>().FirstOrDefault(b => b.Name == "btnReturn");
                        // Ui.When gives up after 75 ticks of 200 ms and runs the action anyway, so
                        // a panel that never opens fails an assertion instead of hanging.
                        Ui.When(() => PanelsOf(f).Contains("CRMDefinitions") && ret() != null, () =>
                        {
                            during = PanelsOf(f);
                            rows = GridRows(f).ToString();
                            // The row is added behind the grid's back; the count rises only if F5
                            // reloads the table.
                            Ui.Sql("TESTBOOK", "INSERT INTO rp (Name, LName) VALUES ('test row', 'F5')");
                            // OnKeyDown is protected, so it is invoked by reflection on the form
                            // itself, bypassing focus; the count is read right after, so the
                            // refresh is expected to finish inside this call.
                            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.F5) });
                            rows += " " + GridRows(f);
                            // A non-empty vCode makes Return ask first; PerformClick waits on the
                            // question while the Ui timer keeps ticking in its modal loop and
                            // Ui.Answer gives it Cancel, so the panel stays.
                            so.vCode = "V1";
                            ret().PerformClick();
                            rows += " " + PanelsOf(f);
                            // With vCode empty again, Return closes the panel without a question.
                            so.vCode = "";
                            ret().PerformClick();
                            // Closing the main window once the panel is gone ends ShowDialog so
                            // that Ui.Each can return.
                            Ui.When(() => !PanelsOf(f).Contains("CRMDefinitions"), () =>
                            {
                                after = PanelsOf(f);
                                f.Close();
                            });
                        });
                    }
                    else
                        Ui.Answer(f);
                });
                Assert.Contains("CRMDefinitions", during);
                Assert.Equal("1 2 CRMDefinitions", rows);
                Assert.Contains(texts, t => t.StartsWith("YesNo") && t.Contains("آيا از ثبت سند منصرف شده ايد"));
                Assert.DoesNotContain("CRMDefinitions", after);
            }
            finally
            {
                // Removes only the row this test inserted, even when an assertion above failed.
                Ui.Sql("TESTBOOK", "DELETE FROM rp WHERE Name = 'test row'");
            }
        }

        [Fact]
        public void PostingQueueBarFollowsVglog_AndAnFKeyOpensTheUsersShortcut()
        {
            // Four rows with column defaults, so the queue bar is expected to reach a maximum of
            // 4.
            Ui.Sql("TESTBOOK", "INSERT INTO VGLOG () VALUES (), (), (), ()");
            // The book's default shortcut is set to the value under test; the assertions expect F1
            // to open SalePriceList in MainForm2.
            Ui.Sql("THR", "UPDATE f SET DefaultShortCut = 'x_11111_0_0_0_0_0_0_0_0_0_0_0' WHERE b = 'TESTBOOK'");
            try
            {
                string bar = "", panel = null;
                Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 1) }.ShowDialog(), f =>
                {
                    if (f is MainForm)
                    {
                        // The first progress bar in tree order is the queue bar watched below.
                        ProgressBar prg = Ui.All(f).OfType<ProgressBar>().First();
                        Ui.When(() => prg.Visible && prg.Maximum == 4, () =>
                        {
                            bar += prg.Value + "/" + prg.Maximum;
                            // Three of the four rows go, so the bar is expected to show 3/4: the
                            // maximum stays 4 and the value becomes 4 - 1 = 3.
                            Ui.Sql("TESTBOOK", "DELETE FROM VGLOG LIMIT 3");
                            Ui.When(() => prg.Value == 3, () =>
                            {
                                bar += " " + prg.Value + "/" + prg.Maximum;
                                // F1 is raised through OnKeyDown by reflection, as the F5 press is
                                // in the CRM test.
                                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.F1) });
                                f.Close();
                            });
                        });
                    }
                    else if (f is MainForm2)
                        Ui.When(() => Ui.All(f).OfType<Button>().Any(b => b.Name == "btnReturn"), () =>
                        {
                            // The panel is recorded before Return closes it.
                            panel = PanelsOf(f);
                            Ui.All(f).OfType<Button>().First(b => b.Name == "btnReturn").PerformClick();
                        });
                    else
                        Ui.Answer(f);
                });
                Assert.Equal("0/4 3/4", bar);
                Assert.Equal("SalePriceList", panel);
            }
            finally
            {
                // Clears all VGLOG rows and resets the shortcut to NULL.
                Ui.Sql("TESTBOOK", "DELETE FROM VGLOG");
                Ui.Sql("THR", "UPDATE f SET DefaultShortCut = NULL WHERE b = 'TESTBOOK'");
            }
        }

        /// <summary>
        /// After login: backup not set up, more than 100 deleted vouchers (test rows, b = 0), stock of
        /// inventory and accounting differing (book option IsDefferntQuantityEnvAndAcc, a test row) and
        /// goods at their reorder point; yes to each; a news item without a link (a test row) shown once.
        /// </summary>
        [Fact]
        public void PostLoginChecks_AskAndOpenWhatTheyOffer_AndShowTheNews()
        {
            // information_schema.columns only serves as a row source: 101 rows with b = 0 and
            // Deleted set, one more than 100.
            Ui.Sql("TESTBOOK", "INSERT INTO v (b, Deleted) SELECT 0, TRUE FROM information_schema.columns LIMIT 101");
            // REPLACE sets the option whether or not a row for it already exists.
            Ui.Sql("TESTBOOK", "REPLACE INTO Options (a, b) VALUES ('IsDefferntQuantityEnvAndAcc', '1')");
            Ui.Sql("THR", "INSERT INTO OnlineMessages (bodyText, Link) VALUES ('test row: news', NULL)");
            try
            {
                // The order matters: the assertion compares the whole sequence of windows opened.
                var opened = new System.Collections.Generic.List<string>();
                var texts = Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 1) }.ShowDialog(), f =>
                {
                    // Once four windows are recorded (or after Ui.When's limit of about 15 s) the
                    // main window closes and the assertion shows what was missing.
                    if (f is MainForm)
                        Ui.When(() => opened.Count == 4, f.Close);
                    else if (f is MainForm2)
                        Ui.When(() => Ui.All(f).OfType<Button>().Any(b => b.Name == "btnReturn"), () =>
                        {
                            // Panel name plus its grid's row count, e.g. "DeletedRecordList 101"
                            // for the 101 rows seeded above.
                            opened.Add(PanelsOf(f) + " " + GridRows(f));
                            Ui.All(f).OfType<Button>().First(b => b.Name == "btnReturn").PerformClick();
                        });
                    else if (f.GetType().Name == "BackupFormGlobal")
                    {
                        // The backup window is recorded and cancelled; every YesNo gets OK, which
                        // is the yes to each offer.
                        opened.Add(f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else if (f.GetType().Name == "YesNo")
                        f.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "BackupFormGlobal", "DeletedRecordList 101", "DefferentQuantityEnvAndAcc 1", "PersonPoint 1" }, opened);
                // The news popup matches no branch, so it is left alone; its text is still
                // collected.
                Assert.Contains(texts, t => t.StartsWith("DesktopAlertPopup") && t.Contains("test row: news"));
                // ExecuteScalar returns the first column of the first row, which is the single
                // message inserted above.
                Assert.Equal(true, Ui.Sql("THR", "SELECT Disabled FROM OnlineMessages"));
            }
            finally
            {
                // Deletes every online message and every v row with b = 0, as well as the option.
                Ui.Sql("THR", "DELETE FROM OnlineMessages");
                Ui.Sql("TESTBOOK", "DELETE FROM Options WHERE a = 'IsDefferntQuantityEnvAndAcc'");
                Ui.Sql("TESTBOOK", "DELETE FROM v WHERE b = 0");
            }
        }

        /// <summary>
        /// A login logged on a later date than today (a test row) means the clock was set back: the
        /// registration notice asks to register and tells the logins left, its whole text on the screen.
        /// </summary>
        [Fact]
        public void RegistrationNoticeShowsWhenTheClockWasSetBack()
        {
            // JalaliDate 99991231 lies after any real date, so the last login looks later than
            // today.
            Ui.Sql("THR", "INSERT INTO LoginInfo (u_a, HostName, JalaliDate) VALUES (1, 'test row', 99991231)");
            try
            {
                bool whole = false;
                var texts = Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 1) }.ShowDialog(), f =>
                {
                    if (f.GetType().Name == "DesktopAlertPopup")
                    {
                        // The label holding the registration text is found by part of its content.
                        Label text = Ui.All(f).OfType<Label>().First(l => l.Text.Contains("ثبت نسخه"));
                        // Measuring with the label's width and zero height lets the text grow
                        // downwards; the whole text shows only if that height fits the label and
                        // the popup lies inside the screen's working area.
                        whole = TextRenderer.MeasureText(text.Text, text.Font, new System.Drawing.Size(text.Width, 0), TextFormatFlags.WordBreak).Height <= text.Height
                            && Screen.PrimaryScreen.WorkingArea.Contains(f.Bounds);
                        // Closing the main window from here ends the run once the notice has been
                        // inspected.
                        Application.OpenForms.OfType<MainForm>().First().Close();
                    }
                    else if (!(f is MainForm))
                        Ui.Answer(f);
                });
                Assert.Contains(texts, t => t.StartsWith("DesktopAlertPopup") && t.Contains("ثبت نسخه") && t.Contains("تعداد دفعات مجاز ورود به نرم افزار : 29"));
                Assert.True(whole);
            }
            finally
            {
                Ui.Sql("THR", "DELETE FROM LoginInfo WHERE HostName = 'test row'");
            }
        }

        [Fact]
        public void ANewerVersionInUpverIsOffered()
        {
            // The columns b, c, d and e are expected to be shown joined by dots, so 'A', '9', '0',
            // '0' appears as "A.9.0.0" beside the current "A.1.0.0".
            Ui.Sql("THR", "INSERT INTO upver (b, c, d, e, message) VALUES ('A', '9', '0', '0', 'test row: version 9')");
            try
            {
                var texts = Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 1) }.ShowDialog(), f =>
                {
                    // The main window closes at once; the update dialog is expected to appear
                    // around it and is given OK.
                    if (f is MainForm)
                        f.Close();
                    else if (f.GetType().Name == "UV")
                        f.DialogResult = DialogResult.OK;  // later
                    else
                        Ui.Answer(f);
                });
                Assert.Contains(texts, t => t.StartsWith("UV") && t.Contains("test row: version 9") && t.Contains("A.9.0.0") && t.Contains("A.1.0.0"));
            }
            finally
            {
                Ui.Sql("THR", "DELETE FROM upver");
            }
        }

        /// <summary>
        /// After a CRM login: the day's note, today's birthdays (option BirthDate_CRM) and the
        /// caller-ID log file (option CallerIdReport_CRM); options, note, birthday and log are test rows.
        /// </summary>
        [Fact]
        public void CrmPostLoginChecks_ShowTheDaysNoteBirthdaysAndCallerIdLog()
        {
            // Today as an integer such as 14030215; Substring(4) keeps "0215", so every rp row's
            // birthday becomes 13700215, today's month and day.
            int today = new Net.Landedor.Utils.DateTime.ShamsiDate().GetSystemJalaliDateInt();
            // The caller-ID log is written under the program's base folder with a single call
            // entry.
            string log = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "CallerIdLog.xml");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(log));
            System.IO.File.WriteAllText(log, "<Log><Call><Number>09120000000</Number><Line>L1</Line></Call></Log>");
            Ui.Sql("TESTBOOK", "REPLACE INTO Options (a, b) VALUES ('BirthDate_CRM', '1'), ('CallerIdReport_CRM', '1')");
            // Clearing BirthDateLog for every row means no birthday counts as already shown.
            Ui.Sql("TESTBOOK", "UPDATE rp SET BirthDate = '1370" + today.ToString().Substring(4) + "', BirthDateLog = NULL");
            // A note dated today with IsNotify set is what should raise the day's alert.
            Ui.Sql("TESTBOOK", "INSERT INTO CommentList (Date, u_a, Comment, IsNotify) VALUES (" + today + ", 1, 'test row: note of the day', TRUE)");
            try
            {
                string alerts = null;
                var texts = Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 5) }.ShowDialog(), f =>
                {
                    // Popups and the main window get no step; the popups' texts are still
                    // collected by Ui.Run.
                    if (f is MainForm || f.GetType().Name == "DesktopAlertPopup")
                        return;
                    // The note's alert stays up beside the dialogs that follow it.
                    alerts += string.Join(" ", Application.OpenForms.Cast<Form>().Where(o => o.Visible && o.GetType().Name == "DesktopAlertPopup").SelectMany(o => Ui.All(o)).Select(c => c.Text));
                    if (f.GetType().Name == "LogCallerIdReport")
                    {
                        // The log report closes, then the main window's Close is queued with
                        // BeginInvoke so it runs after this handler returns.
                        f.Close();
                        Form main = Application.OpenForms.OfType<MainForm>().First();
                        main.BeginInvoke(new Action(main.Close));
                    }
                    else if (f.GetType().Name == "FrmBirthDateReports")
                        f.Close();
                    else
                        Ui.Answer(f);
                });
                Assert.Contains("test row: note of the day", alerts);
                Assert.Contains(texts, t => t.StartsWith("FrmBirthDateReports"));
                Assert.Contains(texts, t => t.StartsWith("LogCallerIdReport"));
            }
            finally
            {
                // Resets BirthDate on every rp row and clears the whole CommentList, not just the
                // rows added above.
                System.IO.File.Delete(log);
                Ui.Sql("TESTBOOK", "DELETE FROM Options WHERE a IN ('BirthDate_CRM', 'CallerIdReport_CRM')");
                Ui.Sql("TESTBOOK", "UPDATE rp SET BirthDate = NULL");
                Ui.Sql("TESTBOOK", "DELETE FROM CommentList");
            }
        }

        /// <summary>Opens a menu item of a package; gives the window its publisher put the panel on, and the panel.</summary>
        static string OpenFromMenu(int package, string code)
        {
            string shown = null;
            Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", package) }.ShowDialog(), f =>
            {
                // Looks up the Return button in whichever form the handler was given, main window
                // or MainForm2.
                Func<Button> ret = () => Ui.All(f).OfType<Button>().FirstOrDefault(b => b.Name == "btnReturn");
                if (f is MainForm)
                {
                    Item(f, code).PerformClick();
                    // Waits either for the MainForm2 branch to record the panel or for a Return
                    // button in the main window itself.
                    Ui.When(() => shown != null || ret() != null, () =>
                    {
                        // Still null here means the panel opened inside the main window, so it is
                        // recorded and closed there.
                        if (shown == null)
                        {
                            shown = "MainForm " + PanelsOf(f);
                            ret().PerformClick();
                        }
                        // The close is queued so that it runs after this tick's handler has
                        // finished.
                        f.BeginInvoke(new Action(f.Close));
                    });
                }
                else if (f is MainForm2)
                    Ui.When(() => ret() != null, () =>
                    {
                        shown = "MainForm2 " + PanelsOf(f);
                        ret().PerformClick();
                    });
                else
                    Ui.Answer(f);
            });
            return shown;
        }

        [Fact]
        public void EachPackagesPublisherOpensItsPanelWhereItsCodeBelongs()
        {
            // Code 401 of package 4 is expected in MainForm2, while 203 of the same package and
            // 101 of package 6 are expected inside the main window.
            Assert.Equal("MainForm2 EnvironmentDefinitions", OpenFromMenu(4, "401"));
            Assert.Equal("MainForm PriceChangingForm", OpenFromMenu(4, "203"));
            Assert.Equal("MainForm FODefinitions", OpenFromMenu(6, "101"));
        }

        /// <summary>The menu's Exit item asks first: no keeps the window, yes closes it with Cancel, on which LoginForm ends the program.</summary>
        [Fact]
        public void ExitFromTheMenuAsks_NoKeepsTheWindow_YesClosesIt()
        {
            DialogResult result = DialogResult.None;
            bool stayed = false;
            int asked = 0;
            Ui.Each(() => result = new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn("admin", "admin", 1) }.ShowDialog(), f =>
            {
                if (f is MainForm)
                {
                    // The first question gets Cancel, so Visible is read while the window is still
                    // up; the second click's question gets OK.
                    Item(f, "701").PerformClick();
                    stayed = f.Visible;
                    Item(f, "701").PerformClick();
                }
                else if (f.GetType().Name == "YesNo" && string.Join(" ", Ui.All(f).Select(c => c.Text)).Contains("خارج"))
                    f.DialogResult = ++asked == 1 ? DialogResult.Cancel : DialogResult.OK;
                else
                    Ui.Answer(f);
            });
            // Two questions: one for each click on the exit item.
            Assert.Equal(2, asked);
            Assert.True(stayed);
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void Management_ShowsItsPanel_AndExitGoesBackToLogin()
        {
            DialogResult result = DialogResult.None;
            string panel = null;
            // Ui.Run hands its single step to the first new window only; any later window gets no
            // step at all.
            Ui.Run(() =>
            {
                SharedObjects so = Ui.LogIn("admin", "admin", 1);
                // No book is open for this session, and the MainForm(2) constructor takes no
                // LoginForm.
                so.dbName = null;
                var main = new MainForm(2) { AppSharedObjects = so };
                result = main.ShowDialog();
            },
            main =>
            {
                panel = string.Join(",", Ui.All(main).OfType<UserControl>().Select(c => c.GetType().FullName));
                // The management exit button is found by its caption and is expected to close the
                // window with OK.
                Ui.All(main).OfType<Button>().First(b => b.Text == "خروج از مدیریت").PerformClick();
            });
            Assert.Contains("Net.DRANELIA.Management.UI.Panels.MainPanel", panel);
            Assert.Equal(DialogResult.OK, result);
        }
    }
}
