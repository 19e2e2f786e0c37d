// Stand-in for DevComponents DotNetBar's RibbonControl, RibbonTabItem and RibbonPanel: a strip of tabs (under
// an empty caption row when CaptionVisible) above the panel of the selected tab. Clicking a tab selects it,
// shows its panel, hides the others and raises SelectedRibbonTabChanged. A panel lays its ribbon bars out
// side by side at the width each needs, from the right edge when right-to-left.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace DevComponents.DotNetBar
{
    public class RibbonTabItem : BaseItem
    {
        private bool isChecked;
        private RibbonPanel panel;

        public RibbonPanel Panel
        {
            get { return panel; }
            set { panel = value; if (isChecked && panel != null) panel.Visible = true; }
        }

        // Checking a tab that sits in a ribbon selects it there.
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value && Owner is RibbonControl ribbon) ribbon.SelectTab(this);
                else SetChecked(value);
            }
        }

        internal void SetChecked(bool value)
        {
            isChecked = value;
            if (panel != null) panel.Visible = value;
            Changed();
        }
    }

    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class RibbonControl : ContainerControl
    {
        private const int TabHeight = 26;
        private const int CaptionHeight = 27;
        private bool captionVisible;
        private RibbonTabItem selected;

        public RibbonControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new SubItemsCollection(this);
        }

        public SubItemsCollection Items { get; }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// CanCustomize, KeyTipsFont, Style and TabGroupHeight are only stored here, and this stub
        /// draws no quick access toolbar, key tips or tab groups, which the library's RibbonControl
        /// does.
        /// </summary>
        public bool CanCustomize { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// The strings of SystemText are kept, but nothing in this stub shows them, because it has
        /// no quick access toolbar menu and no minimise command.
        /// </summary>
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        public int TabGroupHeight { get; set; }

        /// <summary>
        /// This stub draws the caption row empty, while the library's ribbon shows the form's title
        /// and caption buttons in it.
        /// </summary>
        public bool CaptionVisible
        {
            get { return captionVisible; }
            set { captionVisible = value; PerformLayout(); Invalidate(); }
        }

        public event EventHandler SelectedRibbonTabChanged;

        private int StripHeight => (captionVisible ? CaptionHeight : 0) + TabHeight;

        // The panels fill what lies under the caption and the tab strip (the layout takes Padding off).
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X, r.Y + StripHeight, r.Width, Math.Max(0, r.Height - StripHeight));
            }
        }

        internal void SelectTab(RibbonTabItem tab)
        {
            if (tab == selected) { tab.SetChecked(true); return; }
            bool first = selected == null;
            foreach (BaseItem item in Items)
                if (item is RibbonTabItem other && other != tab) other.SetChecked(false);
            selected = tab;
            tab.SetChecked(true);
            if (!first) SelectedRibbonTabChanged?.Invoke(this, EventArgs.Empty);
        }

        // Each visible tab with its bounds on the strip, from the start edge.
        private void EachTab(Action<RibbonTabItem, Rectangle> action)
        {
            bool rtl = RightToLeft == RightToLeft.Yes;
            int x = rtl ? Width - 6 : 6;
            foreach (BaseItem item in Items)
            {
                if (!item.Visible || !(item is RibbonTabItem tab)) continue;
                int width = TextRenderer.MeasureText(tab.Text, Font).Width + 20;
                if (rtl) x -= width;
                action(tab, new Rectangle(x, StripHeight - TabHeight + 3, width, TabHeight - 3));
                if (!rtl) x += width;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Scheme.Back);
            EachTab((tab, r) =>
            {
                if (tab.Checked)
                {
                    using (SolidBrush brush = new SolidBrush(Scheme.Panel)) g.FillRectangle(brush, r.X, r.Y, r.Width, r.Height + 1);
                    using (Pen pen = new Pen(Scheme.Border))
                        g.DrawLines(pen, new[] { new Point(r.X, r.Bottom), r.Location, new Point(r.Right, r.Y), new Point(r.Right, r.Bottom) });
                }
                TextRenderer.DrawText(g, tab.Text, Font, r, Scheme.Text,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            });
        }

        /// <summary>
        /// A click here only selects the tab. In the library, a double-click on a tab also
        /// collapses the ribbon's panels, but this stub does not.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            RibbonTabItem hit = null;
            EachTab((tab, r) => { if (r.Contains(e.Location)) hit = tab; });
            if (hit == null) return;
            SelectTab(hit);
            hit.RaiseClick();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            Invalidate();
        }
    }

    public class RibbonPanel : Panel
    {
        private static readonly LayoutEngine BarLayout = new RibbonPanelLayout();

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// These element styles are only stored. The panel paints as a plain Panel in the stub's
        /// fixed colour, not from them as the library's panel does.
        /// </summary>
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public RibbonPanel()
        {
            BackColor = Scheme.Panel;
        }

        public override LayoutEngine LayoutEngine => BarLayout;

        // Ribbon bars docked left, in docking order (last added first), each at its preferred width and the full
        // height, starting at the right edge when right-to-left; other children stay where they are put.
        private class RibbonPanelLayout : LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                Control panel = (Control)container;
                Rectangle area = panel.ClientRectangle;
                area = new Rectangle(area.X + panel.Padding.Left, area.Y + panel.Padding.Top,
                    area.Width - panel.Padding.Horizontal, area.Height - panel.Padding.Vertical);
                bool rtl = panel.RightToLeft == RightToLeft.Yes;
                int x = rtl ? area.Right : area.Left;
                for (int i = panel.Controls.Count - 1; i >= 0; i--)
                {
                    if (!(panel.Controls[i] is RibbonBar bar) || !bar.OwnVisible || bar.Dock != DockStyle.Left) continue;
                    int width = bar.GetPreferredSize(area.Size).Width;
                    if (rtl) x -= width;
                    bar.SetBounds(x, area.Y, width, area.Height);
                    if (!rtl) x += width + 2; else x -= 2;
                }
                return false;
            }
        }
    }
}
