/*
 * Shows the remaining login count from OnlinManager.GetCounter with a box for a registration code.
 * Pressing register only shows a message that the registration server could not be reached and the
 * code was not registered. Only the close button ends the dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.Global;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.Management.UI.Forms.Settings
{
    /// <summary>
    ///     ثبت بسته: ورودهای باقی مانده را نشان می دهد؛ ثبت با سرور فروشنده انجام می شود که از این ماشین در دسترس نیست
    /// </summary>
    public class RegisterCounterForm : BaseForm
    {
        public RegisterCounterForm()
        {
            Text = "ثبت بسته";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(460, 170);
            // Read once while the form is built and not refreshed while it stays open.
            int remain = new OnlinManager(SharedObjects.SO).GetCounter();
            Controls.Add(new Label
            {
                Text = "تعداد ورودهای باقی مانده: " + remain + "\r\nبرای ثبت بسته، کد ثبت را از فروشنده دریافت کنید.",
                Location = new Point(20, 15), Size = new Size(420, 50)
            });
            TextBox tbCode = new TextBox { Location = new Point(20, 75), Size = new Size(420, 25), RightToLeft = RightToLeft.No };
            Button ok = new Button { Text = "ثبت", Location = new Point(340, 120), Size = new Size(100, 30) };
            Button cancel = new Button { Text = "بستن", DialogResult = DialogResult.Cancel, Location = new Point(230, 120), Size = new Size(100, 30) };
            // Sets no DialogResult, so the form stays open after the message.
            ok.Click += delegate
            {
                SharedObjects.MBX("ارتباط با سرور ثبت فروشنده برقرار نشد. کد ثبت نشد.");
            };
            Controls.AddRange(new Control[] { tbCode, ok, cancel });
            // No AcceptButton is set, so Enter does not trigger register.
            CancelButton = cancel;
        }
    }
}
