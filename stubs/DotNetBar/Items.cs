// Stand-in for DevComponents DotNetBar's items (BaseItem, ButtonItem and their collection): the items a
// RibbonControl or RibbonBar holds. An item is no control of its own; its owner draws it and raises its Click.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;

        // The control that draws the item (a RibbonBar or RibbonControl), told of each visible change.
        internal Control Owner;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public event EventHandler Click;

        internal bool HasClick => Click != null;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void Changed()
        {
            if (Owner == null) return;
            Owner.Parent?.PerformLayout();
            Owner.Invalidate();
        }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Control owner;

        internal SubItemsCollection(Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            item.Changed();
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;
        private Size imageFixedSize;

        public ButtonItem()
        {
            SubItems = new SubItemsCollection(null);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        public Size ImageFixedSize
        {
            get { return imageFixedSize; }
            set { imageFixedSize = value; Changed(); }
        }

        public eImagePosition ImagePosition { get; set; }

        public eItemAlignment ItemAlignment { get; set; }

        // A click on the button opens the drop-down of its sub-items instead of raising Click.
        public bool AutoExpandOnClick { get; set; }

        // Height of the strip at the button's foot that opens the drop-down (when AutoExpandOnClick is off).
        public int SubItemsExpandWidth { get; set; }

        public SubItemsCollection SubItems { get; }

        public string Tooltip { get; set; }

        // The size the item takes in a bar: its image (or its text when it has none), plus the
        // drop-down strip when it has sub-items.
        internal Size Measure(Font font)
        {
            Size size = image == null ? TextRenderer.MeasureText(Text, font) : ImageSizeFor();
            if (SubItems.Count > 0) size.Height += Math.Max(SubItemsExpandWidth, 10);
            return new Size(size.Width + 8, size.Height + 8);
        }

        internal Size ImageSizeFor()
        {
            return imageFixedSize.IsEmpty ? image.Size : imageFixedSize;
        }

        // Drops the visible sub-items down under the button; a chosen one raises its own Click.
        internal void DropDown(Control bar, Rectangle bounds)
        {
            ContextMenuStrip menu = new ContextMenuStrip { RightToLeft = bar.RightToLeft };
            foreach (BaseItem sub in SubItems)
            {
                if (!sub.Visible) continue;
                BaseItem chosen = sub;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(sub.Text, (sub as ButtonItem)?.Image);
                menuItem.Click += (s, e) => chosen.RaiseClick();
                menu.Items.Add(menuItem);
            }
            menu.Closed += (s, e) => bar.BeginInvoke((Action)menu.Dispose);
            menu.Show(bar, new Point(bar.RightToLeft == RightToLeft.Yes ? bounds.Right : bounds.Left, bounds.Bottom),
                bar.RightToLeft == RightToLeft.Yes ? ToolStripDropDownDirection.BelowLeft : ToolStripDropDownDirection.BelowRight);
        }
    }
}
