/*
 * Drives a MenuStrip from key handlers that the caller invokes; _topIndex records which top-level
 * item was opened last, and every method works from it. Left and right reopen a neighbouring
 * top-level menu, wrapping at both ends. Up and down move the selection inside that menu's
 * drop-down, also wrapping. Enter clicks the selected drop-down item and Escape hides the
 * drop-down.
 */
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Controls.Menu
{
    /// <summary>
    /// Horizontal main menu driven from the keyboard: left and right move between the top-level
    /// menus, up and down within the open one, Enter runs the selected item, Escape closes.
    /// </summary>
    public class HMainMenu : MenuStrip
    {
        /// <summary>
        /// This is -1 until a menu is opened; HandleEscape leaves it set, so later moves continue
        /// from the menu last closed.
        /// </summary>
        private int _topIndex = -1;

        public bool IsMenuCreated
        {
            get { return this.Items.Count > 0; }
        }

        public void OpenTopLevelMenu(int index)
        {
            if ((index < 0) || (index >= this.Items.Count))
            {
                return;
            }
            // Hides the previously opened drop-down before another one opens.
            this.HandleEscape();
            _topIndex = index;
            ToolStripMenuItem item = this.Items[index] as ToolStripMenuItem;
            if (item != null)
            {
                item.Select();
                item.ShowDropDown();
            }
        }

        public void GoLeft()
        {
            // Adding Count keeps the operand from going negative: with 4 items, 0 gives 3, and -1
            // (none opened) gives 2. Call this only when IsMenuCreated is true, since with no
            // items % divides by zero.
            this.OpenTopLevelMenu((_topIndex + this.Items.Count - 1) % this.Items.Count);
        }

        public void GoRight()
        {
            this.OpenTopLevelMenu((_topIndex + 1) % this.Items.Count);
        }

        public void GoUp()
        {
            this.Move(-1);
        }

        public void GoDown()
        {
            this.Move(1);
        }

        public void HandleEnter()
        {
            ToolStripItem selected = this.SelectedDropDownItem();
            if (selected != null)
            {
                selected.PerformClick();
            }
        }

        public void HandleEscape()
        {
            if ((_topIndex >= 0) && (_topIndex < this.Items.Count))
            {
                ToolStripMenuItem item = this.Items[_topIndex] as ToolStripMenuItem;
                if (item != null)
                {
                    item.HideDropDown();
                }
            }
        }

        private ToolStripItem SelectedDropDownItem()
        {
            ToolStripMenuItem top = ((_topIndex >= 0) && (_topIndex < this.Items.Count)) ? this.Items[_topIndex] as ToolStripMenuItem : null;
            if ((top == null) || !top.DropDown.Visible)
            {
                return null;
            }
            foreach (ToolStripItem item in top.DropDownItems)
            {
                if (item.Selected)
                {
                    return item;
                }
            }
            return null;
        }

        private void Move(int step)
        {
            ToolStripMenuItem top = ((_topIndex >= 0) && (_topIndex < this.Items.Count)) ? this.Items[_topIndex] as ToolStripMenuItem : null;
            if ((top == null) || (top.DropDownItems.Count == 0))
            {
                return;
            }
            int count = top.DropDownItems.Count;
            int index = top.DropDownItems.IndexOf(this.SelectedDropDownItem());
            // When nothing is selected (IndexOf(null) gives -1), down picks the first item and up
            // picks the last. Otherwise the double % wraps, because C#'s % keeps the sign: with 5
            // items, index 0 and step -1 give ((-1 % 5) + 5) % 5 = 4.
            index = (index < 0) ? ((step > 0) ? 0 : count - 1) : (((index + step) % count) + count) % count;
            top.DropDownItems[index].Select();
        }
    }
}
