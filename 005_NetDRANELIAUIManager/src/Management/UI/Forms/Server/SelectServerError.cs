/*
 * Dialog that prefills the current server address and lets the user change it. A non-blank entry
 * is saved through Server.SetServerAddress and closes with OK, and the exit button closes with
 * Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.Management.UI.Forms.Server
{
    /// <summary>
    ///     سرور در دسترس نیست: نشانی سرور را می پرسد (OK ذخیره می کند، Cancel خروج از برنامه)
    /// </summary>
    public class SelectServerError : BaseForm
    {
        private readonly TextBox tbServer;

        public SelectServerError()
        {
            Text = "خطا در ارتباط با سرور";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 150);
            Controls.Add(new Label { Text = "ارتباط با سرور برقرار نشد. نشانی سرور را وارد کنید:", Location = new Point(20, 15), Size = new Size(380, 25) });
            // Left-to-right layout keeps the address readable inside the right-to-left form.
            tbServer = new TextBox { Text = Foundation.Logic.Network.Server.GetServerAddress(), Location = new Point(20, 45), Size = new Size(380, 25), RightToLeft = RightToLeft.No };
            Controls.Add(tbServer);
            Button ok = new Button { Text = "تلاش دوباره", Location = new Point(300, 100), Size = new Size(100, 30) };
            Button cancel = new Button { Text = "خروج", DialogResult = DialogResult.Cancel, Location = new Point(190, 100), Size = new Size(100, 30) };
            ok.Click += delegate
            {
                // A blank or whitespace entry does nothing, and the dialog stays open.
                if (tbServer.Text.Trim() == "")
                    return;
                // The text is saved untrimmed, even though only the trimmed text was checked for
                // blankness.
                Foundation.Logic.Network.Server.SetServerAddress(tbServer.Text);
                DialogResult = DialogResult.OK;
            };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
