using System;
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Controls.Menu
{
    /// <summary>
    /// The menu item that was clicked or selected in an HMainMenu.
    /// </summary>
    public class HMenuClickEventArgs : EventArgs
    {
        public ToolStripItem Item;

        public HMenuClickEventArgs(ToolStripItem item)
        {
            this.Item = item;
        }
    }
}
