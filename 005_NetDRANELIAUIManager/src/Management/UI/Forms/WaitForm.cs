/*
 * Wait dialog with no control box. The caller sets lblOperation to name the work and must close
 * the form itself.
 */
using System.Drawing;
using System.Windows.Forms;
using Net.Landedor.UIManager.Forms.Base;

namespace Net.DRANELIA.Management.UI.Forms
{
    /// <summary>
    ///     «لطفا صبر کنید» در زمان یک کار طولانی؛ lblOperation نام کار را نشان می دهد
    /// </summary>
    public class WaitForm : BaseForm
    {
        public Label lblOperation;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // Without the control box the user has no close button to dismiss it.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(320, 80);
            lblOperation = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 10F) };
            // The fill label goes in first and the bottom label second, so the bottom line keeps
            // its strip and lblOperation takes the rest.
            Controls.Add(lblOperation);
            Controls.Add(new Label { Text = "لطفا کمی صبر نمایید", Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
