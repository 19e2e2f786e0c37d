// Stand-in for Telerik UI for WinForms (Telerik.WinControls): the element base RadItem, its
// visibility and background shapes. Only what 005 calls; an item is shown as a button in the alert.
using System;
using System.Drawing;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    public class ElementShape
    {
    }

    public class RadImageShape : ElementShape
    {
        public Image Image { get; set; }
    }

    public class RadItem
    {
        public ElementVisibility Visibility { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; } = "";
        public string Name { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public object Tag { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public bool AutoSize { get; set; } = true;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Size Size { get; set; }
        public ElementShape BackgroundShape { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click with the item as sender, as a click on it does.</summary>
        public void PerformClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }
}
