// Stand-in for Divelements TD.Eyefinder (NavigationBar, NavigationPane): an Outlook-style bar.
// The selected pane's title is drawn on top, its controls fill the middle, and the last ShowPanes
// panes have a title button each at the bottom; clicking one selects it. Only what 005 calls.
// Constructors create no window handle (the panes are built on a worker thread).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TD.Eyefinder
{
    public class NavigationPane : Panel
    {
    }

    public class NavigationBar : Control
    {
        private const int TitleHeight = 28;
        private const int ButtonHeight = 26;
        private readonly List<NavigationPane> _panes = new List<NavigationPane>();
        private NavigationPane _selectedPane;
        private int _showPanes = -1;

        public NavigationBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            PaneFont = Font;
            HeaderFont = Font;
        }

        public Font PaneFont { get; set; }
        public Font HeaderFont { get; set; }
        public bool DrawActionsButton { get; set; }

        public NavigationPane SelectedPane
        {
            get { return _selectedPane; }
            set
            {
                _selectedPane = value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>How many panes have a title button at the bottom (all when not set).</summary>
        public int ShowPanes
        {
            get { return _showPanes < 0 ? _panes.Count : Math.Min(_showPanes, _panes.Count); }
            set
            {
                _showPanes = value;
                PerformLayout();
                Invalidate();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPane pane = e.Control as NavigationPane;
            if (pane == null || _panes.Contains(pane)) return;
            _panes.Add(pane);
            if (_selectedPane == null) _selectedPane = pane;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            _panes.Remove(e.Control as NavigationPane);
            if (_selectedPane == e.Control) _selectedPane = _panes.Count > 0 ? _panes[0] : null;
        }

        private Rectangle ButtonBounds(int i)
        {
            int shown = ShowPanes;
            int first = _panes.Count - shown;
            return new Rectangle(0, Height - (shown - (i - first)) * ButtonHeight, Width, ButtonHeight);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutPanes();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutPanes();
        }

        private void LayoutPanes()
        {
            Rectangle inner = new Rectangle(0, TitleHeight, Width, Math.Max(0, Height - TitleHeight - ShowPanes * ButtonHeight));
            foreach (NavigationPane pane in _panes)
            {
                pane.Visible = pane == _selectedPane;
                if (pane == _selectedPane) pane.Bounds = inner;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            g.FillRectangle(Brushes.SteelBlue, title);
            if (_selectedPane != null) g.DrawString(_selectedPane.Text, HeaderFont, Brushes.White, title, center);
            for (int i = _panes.Count - ShowPanes; i < _panes.Count; i++)
            {
                Rectangle r = ButtonBounds(i);
                g.FillRectangle(_panes[i] == _selectedPane ? Brushes.LightSteelBlue : Brushes.Gainsboro, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width - 1, r.Height - 1);
                g.DrawString(_panes[i].Text, PaneFont, Brushes.Black, r, center);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = _panes.Count - ShowPanes; i < _panes.Count; i++)
            {
                if (ButtonBounds(i).Contains(e.Location)) SelectedPane = _panes[i];
            }
        }
    }
}
