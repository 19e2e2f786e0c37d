/*
 * Offers a new version, showing the new and current version numbers followed by the message. The
 * buttons map backwards from their labels: later returns OK, and update returns Cancel.
 */
using System.Drawing;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.UIManager.Forms.UpdateVersion
{
    /// <summary>
    ///     پیشنهاد نسخه تازه: «بعدا» (OK) ادامه می دهد، «به روزرسانی» (Cancel) برنامه را می بندد تا نسخه تازه نصب شود
    /// </summary>
    public class UV : BaseForm
    {
        public UV(string message, string newVer, string curVer)
        {
            Text = "نسخه جدید";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(460, 220);
            Controls.Add(new Label
            {
                Text = "نسخه جدید " + newVer + " آماده است (نسخه کنونی " + curVer + ").\r\n" + message,
                Font = new Font("Tahoma", 10F), Location = new Point(20, 20), Size = new Size(420, 130)
            });
            Button later = new Button { Text = "بعدا", DialogResult = DialogResult.OK, Location = new Point(340, 170), Size = new Size(100, 30) };
            Button update = new Button { Text = "به روزرسانی", DialogResult = DialogResult.Cancel, Location = new Point(230, 170), Size = new Size(100, 30) };
            Controls.Add(later);
            Controls.Add(update);
            // Only an accept button is set, so Enter means later. With no cancel button, Escape
            // picks neither choice.
            AcceptButton = later;
        }
    }
}
