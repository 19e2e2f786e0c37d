/*
 * Gives tests a blocking call that returns the UI code's result or rethrows its failure, plus
 * lookup and click helpers that dialog steps use by control name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Net.Tests
{
    /// <summary>
    /// Runs a piece of UI code on its own thread and drives the dialogs it opens: each new dialog
    /// that appears gets the next step (clicks through BeginInvoke, so its modal loop goes on).
    /// </summary>
    static class Ui
    {
        public static T Run<T>(Func<T> body, List<Form> seen, params Action<Form>[] steps)
        {
            T result = default(T);
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // A WinForms timer ticks only while this thread pumps messages, that is while the
                // body sits in ShowDialog or another message loop; it checks every 150 ms.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
                int next = 0;
                timer.Tick += (s, e) =>
                {
                    if (Application.OpenForms.Count == 0) return;
                    // Only the topmost open form is checked. Invisible or already seen forms are
                    // skipped, and forms beyond the last step are recorded with no action taken.
                    Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (!top.Visible || seen.Contains(top)) return;
                    seen.Add(top);
                    if (next < steps.Length)
                    {
                        Action<Form> step = steps[next++];
                        top.BeginInvoke(new Action(() => step(top)));
                    }
                };
                timer.Start();
                try { result = body(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Stop(); timer.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 30 seconds for the body to finish, so every dialog it opened must have
            // been closed by then.
            if (!thread.Join(30000)) throw new TimeoutException("the dialog was not closed");
            if (error != null) throw new Exception("UI code failed", error);
            return result;
        }

        public static Control Find(Form form, string name)
        {
            // Searches nested controls too; a missing name throws on the [0] index.
            return form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
        }
    }
}
