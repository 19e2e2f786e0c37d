/*
 * A fixed-size demo notice that lets the caller choose. The continue button closes the form with
 * OK, and the exit button closes it with Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    ///     معرفی نسخه دمو؛ «ادامه» (OK) برنامه را باز می کند، «خروج» آن را می بندد
    /// </summary>
    public class DemoForm : BaseForm
    {
        public DemoForm()
        {
            Text = "مجموعه\u200Cی آوا - نسخه دمو";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 170);
            Controls.Add(new Label
            {
                Text = "این نسخه دمو است و تنها بسته حسابداری در آن در دسترس است.",
                Font = new Font("Tahoma", 10F), Location = new Point(20, 20), Size = new Size(380, 60)
            });
            // Each button has a DialogResult, so a click closes the modal form with that result
            // and needs no click handler.
            Button ok = new Button { Text = "ادامه", DialogResult = DialogResult.OK, Location = new Point(300, 120), Size = new Size(100, 30) };
            Button cancel = new Button { Text = "خروج", DialogResult = DialogResult.Cancel, Location = new Point(190, 120), Size = new Size(100, 30) };
            Controls.Add(ok);
            Controls.Add(cancel);
            // Enter presses continue and Escape presses exit, so the keyboard gives the same two
            // results as the buttons.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
