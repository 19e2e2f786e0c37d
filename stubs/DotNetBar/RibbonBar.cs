// Stand-in for DevComponents DotNetBar's RibbonBar: a group on a ribbon panel that draws its button items
// (image, or text when there is none) side by side and its title (Text) under them. A click raises exactly
// one Click: the item's when it hits an item (or opens the item's drop-down), the bar's otherwise.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonBar : Control
    {
        private const int Pad = 3;
        private readonly ToolTip tip = new ToolTip();
        private ButtonItem hot;
        private Point downAt;

        // The bar's own visibility, which Visible does not give while its panel is hidden.
        internal bool OwnVisible { get; private set; } = true;

        public RibbonBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new SubItemsCollection(this);
        }

        public SubItemsCollection Items { get; }

        /// <summary>
        /// AutoOverflowEnabled is only stored, so a bar here keeps its full preferred width however
        /// little room its panel has, where the library folds a cramped bar into one overflow
        /// button.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; } = true;
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// BackgroundStyle, BackgroundMouseOverStyle and TitleStyleMouseOver are only stored. The
        /// bar draws in the stub's one scheme, and its title does not change under the mouse as the
        /// library's does.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        private int TitleHeight => Font.Height * 2 + 6;

        private StringFormat TitleFormat()
        {
            StringFormat format = new StringFormat { LineAlignment = StringAlignment.Far, Trimming = StringTrimming.EllipsisWord };
            if (TitleStyle.TextAlignment == eStyleTextAlignment.Center) format.Alignment = StringAlignment.Center;
            if (!TitleStyle.WordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            if (RightToLeft == RightToLeft.Yes) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            return format;
        }

        // The width the bar needs: its items side by side, widened until the title fits its two lines.
        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = Pad * 2;
            foreach (BaseItem item in Items)
                if (item.Visible && item is ButtonItem button) width += button.Measure(Font).Width;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                SizeF line = g.MeasureString(Text, Font);
                int titleWidth = (int)Math.Ceiling(line.Width) + 2 * Pad + 2;
                if (TitleStyle.WordWrap)
                    while (width < titleWidth && g.MeasureString(Text, Font, width - 2 * Pad - 2).Height > line.Height * 2 + 1)
                        width += 4;
                else
                    width = Math.Max(width, titleWidth);
            }
            return new Size(width, proposedSize.Height);
        }

        // Each visible button item with its bounds, laid out from the start edge (the right one when
        // right-to-left), or from the far edge when the items are aligned Far.
        private void EachItem(Action<ButtonItem, Rectangle> action)
        {
            int total = 0;
            bool far = true;
            foreach (BaseItem item in Items)
                if (item.Visible && item is ButtonItem button)
                {
                    total += button.Measure(Font).Width;
                    far &= button.ItemAlignment == eItemAlignment.Far;
                }
            bool rtl = RightToLeft == RightToLeft.Yes;
            int x = (far != rtl) ? Width - Pad - total : Pad;
            if (rtl) x += total;
            foreach (BaseItem item in Items)
            {
                if (!item.Visible || !(item is ButtonItem button)) continue;
                Size size = button.Measure(Font);
                if (rtl) x -= size.Width;
                action(button, new Rectangle(x, Pad, size.Width, Math.Max(size.Height, Height - TitleHeight - 2 * Pad)));
                if (!rtl) x += size.Width;
            }
        }

        private ButtonItem ItemAt(Point p, out Rectangle bounds)
        {
            ButtonItem found = null;
            Rectangle hit = Rectangle.Empty;
            EachItem((item, r) => { if (r.Contains(p)) { found = item; hit = r; } });
            bounds = hit;
            return found;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Parent?.BackColor ?? Scheme.Panel);
            Rectangle title = new Rectangle(1, Height - TitleHeight, Width - 2, TitleHeight - 1);
            using (SolidBrush brush = new SolidBrush(Scheme.Title)) g.FillRectangle(brush, title);
            using (Pen pen = new Pen(Scheme.Border)) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            Color textColor = Enabled ? Scheme.Text : SystemColors.GrayText;
            using (StringFormat format = TitleFormat())
            using (SolidBrush brush = new SolidBrush(textColor))
                g.DrawString(Text, Font, brush, Rectangle.Inflate(title, -Pad, -1), format);
            EachItem((item, r) =>
            {
                if (item == hot && Enabled)
                {
                    using (SolidBrush brush = new SolidBrush(Scheme.Hot)) g.FillRectangle(brush, r);
                    using (Pen pen = new Pen(Scheme.HotBorder)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
                Rectangle content = Rectangle.Inflate(r, -4, -4);
                if (item.Image != null)
                {
                    Size size = item.ImageSizeFor();
                    Rectangle image = new Rectangle(content.X + (content.Width - size.Width) / 2, content.Y, size.Width, size.Height);
                    if (Enabled) g.DrawImage(item.Image, image);
                    else using (Bitmap scaled = new Bitmap(item.Image, size)) ControlPaint.DrawImageDisabled(g, scaled, image.X, image.Y, Scheme.Panel);
                }
                else
                    TextRenderer.DrawText(g, item.Text, Font, content, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
                if (item.SubItems.Count > 0)
                {
                    int cx = r.X + r.Width / 2, y = r.Bottom - 9;
                    using (SolidBrush brush = new SolidBrush(textColor))
                        g.FillPolygon(brush, new[] { new Point(cx - 4, y), new Point(cx + 4, y), new Point(cx, y + 4) });
                }
            });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ButtonItem item = ItemAt(e.Location, out _);
            if (item == hot) return;
            hot = item;
            tip.SetToolTip(this, item?.Tooltip);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            downAt = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            ButtonItem item = ItemAt(downAt, out Rectangle bounds);
            // An item nobody listens to passes the click to its bar (the entry bars hook only the bar).
            if (item == null || (item.SubItems.Count == 0 && !item.HasClick)) { base.OnClick(e); return; }
            bool onArrow = downAt.Y >= bounds.Bottom - Math.Max(item.SubItemsExpandWidth, 10);
            if (item.SubItems.Count > 0 && (item.AutoExpandOnClick || onArrow))
                item.DropDown(this, bounds);
            else
                item.RaiseClick();
        }

        protected override void SetVisibleCore(bool value)
        {
            OwnVisible = value;
            base.SetVisibleCore(value);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Parent?.PerformLayout();
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
