using System.Drawing;
using System.Windows.Forms;

namespace CompressDataNew.Template
{
    /// <summary>
    /// Shared look of the period, validation and send windows: right-to-left Persian text in
    /// Tahoma, centred over the main window, not resizable to full screen.
    /// </summary>
    public class TemplateForm : Form
    {
        public TemplateForm()
        {
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
        }
    }
}
