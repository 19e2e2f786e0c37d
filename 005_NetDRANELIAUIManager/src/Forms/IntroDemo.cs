/*
 * A fixed-size notice that the management part is not available in the demo. It has a single
 * confirm button.
 */
using System.Drawing;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    ///     آگاهی درباره نسخه دمو برای کسی که به مدیریت وارد می شود
    /// </summary>
    public class IntroDemo : BaseForm
    {
        public IntroDemo()
        {
            Text = "نسخه دمو";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(420, 150);
            Controls.Add(new Label
            {
                Text = "بخش مدیریت در نسخه دمو در دسترس نیست. برای تهیه نسخه کامل با فروشنده تماس بگیرید.",
                Font = new Font("Tahoma", 10F), Location = new Point(20, 20), Size = new Size(380, 60)
            });
            Button ok = new Button { Text = "تایید", DialogResult = DialogResult.OK, Location = new Point(300, 100), Size = new Size(100, 30) };
            Controls.Add(ok);
            // The one button is both the accept and the cancel button, so Enter and Escape both
            // close the form with OK. Closing it from the title bar gives Cancel instead.
            AcceptButton = CancelButton = ok;
        }
    }
}
