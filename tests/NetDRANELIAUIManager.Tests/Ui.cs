using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.Global;

namespace NetDRANELIAUIManager.Tests
{
    /// <summary>
    /// Runs 005's UI code on the tests' one UI thread and drives it: each window that appears on top gets the
    /// next step (through BeginInvoke, so its modal loop goes on). Messages of the windows seen are kept.
    /// </summary>
    static class Ui
    {
        public static List<string> Run(Action body, params Action<Form>[] steps)
        {
            return Run(body, n => n < steps.Length ? steps[n] : null);
        }

        /// <summary>Gives every window that appears to the same handler.</summary>
        public static List<string> Each(Action body, Action<Form> handler)
        {
            return Run(body, n => handler);
        }

        static Control host;

        /// <summary>
        /// One UI thread for all tests, as the program has: Mono's WindowsFormsSynchronizationContext
        /// posts every BackgroundWorker completion to the first UI thread there was.
        /// </summary>
        static Control Host()
        {
            if (host != null) return host;
            var ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return host;
        }

        static List<string> Run(Action body, Func<int, Action<Form>> stepAt)
        {
            var seen = new List<Form>();
            var texts = new List<string>();
            Exception error = null;
            var done = new ManualResetEvent(false);
            Host().BeginInvoke(new Action(() =>
            {
                seen.AddRange(Application.OpenForms.Cast<Form>());
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                int next = 0;
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                    if (top == null) return;
                    seen.Add(top);
                    texts.Add(top.GetType().Name + ": " + top.Text + " " + string.Join(" ", All(top).Select(c => c.Text)));
                    Action<Form> step = stepAt(next++);
                    if (step != null)
                        top.BeginInvoke(new Action(() => step(top)));
                };
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Stop(); timer.Dispose(); done.Set(); }
            }));
            if (!done.WaitOne(60000)) throw new TimeoutException("the window was not closed: " + string.Join(" | ", texts));
            if (error != null) throw new Exception("UI code failed: " + string.Join(" | ", texts), error);
            return texts;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Polls (on the UI thread) until the condition holds, then runs the next action.</summary>
        public static void When(Func<bool> condition, Action then)
        {
            var poll = new System.Windows.Forms.Timer { Interval = 200 };
            int left = 75;
            poll.Tick += (s, e) =>
            {
                if (!condition() && --left > 0) return;
                poll.Stop();
                poll.Dispose();
                then();
            };
            poll.Start();
        }

        /// <summary>
        /// The user's answer to 005's questions and messages: yes to "exit?", no to the other
        /// questions, OK to a message; the grey cover forms (FormDisableMode) are left alone.
        /// </summary>
        public static void Answer(Form f)
        {
            if (f.GetType() == typeof(Form)) return;
            string text = string.Join(" ", All(f).Select(c => c.Text));
            f.DialogResult = f.GetType().Name != "YesNo" || text.Contains("خارج") || text.Contains("exit") ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>Answers a Box or YesNo with its OK/Yes button (Enter).</summary>
        public static void Ok(Form f) { f.DialogResult = DialogResult.OK; }

        public static void Cancel(Form f) { f.DialogResult = DialogResult.Cancel; }

        /// <summary>
        /// The session LoginForm builds after its checks, for a seeded user on TESTBOOK: the same
        /// statements in the same order (LoginForm.btnEnter_Click after CheckServerLock).
        /// </summary>
        public static SharedObjects LogIn(string user, string password, int packageCode, string language = "FA")
        {
            SharedObjects.SO = new SharedObjects(IntPtr.Zero);
            SharedObjects.UserName = user;
            SharedObjects.Password = password;
            SharedObjects so = new SharedObjects(IntPtr.Zero);
            so.SetLanguageCode(language);
            so.PackageCode = packageCode;
            so.dbName = "TESTBOOK";
            SharedObjects.SO.dbName = so.dbName;
            so.dbID = so.PackageMan.GetFiscalID(so.dbName);
            SharedObjects.FiscalName = so.dbName;
            so.MySetting = new Options(so);
            if (!so.UMan.ValidateUser(user, password)) throw new InvalidOperationException("wrong password");
            so.UID = so.UMan.GetUserDataUN(user).a;
            so.vCode = "";
            so.Init2();
            SharedObjects.SO.SetLanguageCode(so.LanguageCode);
            SharedObjects.bLoggedIn = true;
            so.Init();
            return so;
        }

        /// <summary>Runs a statement on the seeded MariaDB (THR or TESTBOOK) as the tests set it up.</summary>
        public static object Sql(string db, string sql)
        {
            using (var con = new SqlServer.Data.SqlClient.SqlConnection(SharedObjects.GetConnectionString(db)))
            {
                con.Open();
                return new SqlServer.Data.SqlClient.SqlCommand(sql, con).ExecuteScalar();
            }
        }
    }
}
