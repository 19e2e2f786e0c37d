/*
 * Drives the message box, the error dialog and the OK/Cancel base form through Ui.Run, which runs
 * each dialog on its own STA thread and hands every newly visible form to the next step in order.
 * Steps read a control's text or click a named button. The captured values are asserted only after
 * Run returns, once that thread has ended.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Xunit;

namespace Net.Tests
{
    public class FormsTests
    {
        [Fact]
        public void BoxAndErrorDialog_ShowTheirTexts_AndClose()
        {
            // Both Run calls share this list. Each dialog is a new Form object, so the second call
            // still gives its step to the error dialog.
            var seen = new List<Form>();
            string boxText = null, codeText = null;
            var boxResult = Ui.Run(() => { using (var b = new Box("پیام")) return b.ShowDialog(); }, seen,
                f => { boxText = ((Box)f).lbMessage.Text; Ui.Click(f, "btnReturn"); });
            // ErrorDialog1 shows the code string it was given in tbErrorMessage, and btnReturn
            // ends it with Cancel, as on the box.
            var errorResult = Ui.Run(() => { using (var d = new ErrorDialog1("ABCDE-FGHIJ")) return d.ShowDialog(); }, seen,
                f => { codeText = Ui.Find(f, "tbErrorMessage").Text; Ui.Click(f, "btnReturn"); });
            Assert.Equal("پیام", boxText);
            Assert.Equal(DialogResult.Cancel, boxResult);
            Assert.Equal("ABCDE-FGHIJ", codeText);
            Assert.Equal(DialogResult.Cancel, errorResult);
        }

        [Fact]
        public void OkCancelBase_RefusesToCloseUntilValidated_AndClosesOnCancel()
        {
            bool openAfterClose = false;
            var result = Ui.Run(() =>
            {
                using (var f = new OkCancelBase1())
                {
                    f.IsValidated = false;
                    return f.ShowDialog();
                }
            }, new List<Form>(), f =>
            {
                // With IsValidated false the form must ignore Close: it is read back as still
                // visible and undisposed, and only btnCancel then ends the modal loop with Cancel.
                f.Close();
                openAfterClose = f.Visible && !f.IsDisposed;
                Ui.Click(f, "btnCancel");
            });
            Assert.True(openAfterClose);
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void KeyDownHandlerOfAForm_Runs()
        {
            Keys pressed = Keys.None;
            Ui.Run(() =>
            {
                using (var f = new BaseForm { Text = "KeyDownTest" })
                {
                    f.KeyDown += (s, e) => { pressed = e.KeyCode; f.Close(); };
                    // A real key press on the display (xdotool), as a user would type it.
                    f.Shown += (s, e) => Process.Start("xdotool", "search --name KeyDownTest windowfocus --sync key F5");
                    return f.ShowDialog();
                }
            }, new List<Form>());
            Assert.Equal(Keys.F5, pressed);
        }
    }
}
