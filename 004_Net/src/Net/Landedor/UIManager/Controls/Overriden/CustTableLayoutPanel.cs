using System.Windows.Forms;

namespace Net.Landedor.UIManager.Controls.Overriden
{
    /// <summary>
    /// A TableLayoutPanel painted double-buffered, so a layout rebuilt row by row does not flicker.
    /// </summary>
    public class CustTableLayoutPanel : TableLayoutPanel
    {
        public CustTableLayoutPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.DoubleBuffered = true;
        }
    }
}
