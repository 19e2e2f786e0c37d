// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): RadDesktopAlert, the small
// always-on-top window with a caption, a text, an image and buttons that closes itself after
// AutoCloseDelay seconds, and RadButtonElement. Only what 005 calls; the <html> markup of texts is
// shown as plain text, the popup appears without animation and sizes itself to what it shows.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Show copies the alert's settings onto one reused DesktopAlertPopup window, turns each
    /// visible RadItem into a WinForms button whose click calls the item's PerformClick, sizes and
    /// places the window, and starts the close timer. The timer and the window's own close button
    /// both go through Close, which raises Closing and hides the window unless a handler cancels;
    /// Hide skips Closing.
    /// </summary>
    public enum RadDirection
    {
        Left,
        Right,
        Up,
        Down
    }

    public enum AlertScreenPosition
    {
        Manual,
        TopLeft,
        TopCenter,
        TopRight,
        Center,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public class RadButtonElement : RadItem
    {
    }

    public class RadItemCollection : Collection<RadItem>
    {
        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items) Add(item);
        }
    }

    public class RadPopupClosingEventArgs : CancelEventArgs
    {
    }

    public delegate void RadPopupClosingEventHandler(object sender, RadPopupClosingEventArgs args);

    /// <summary>The window of a desktop alert.</summary>
    public class DesktopAlertPopup : Form
    {
        internal readonly Label Caption = new Label();
        internal readonly Label Content = new Label();
        internal readonly PictureBox Picture = new PictureBox();
        internal readonly FlowLayoutPanel Buttons = new FlowLayoutPanel();
        internal readonly Timer CloseTimer = new Timer();

        public DesktopAlertPopup()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Caption.Dock = DockStyle.Top;
            Caption.Height = 24;
            Caption.BackColor = Color.SteelBlue;
            Caption.ForeColor = Color.White;
            Caption.TextAlign = ContentAlignment.MiddleCenter;
            Picture.Dock = DockStyle.Left;
            Picture.SizeMode = PictureBoxSizeMode.Zoom;
            Picture.Width = 0;
            Content.Dock = DockStyle.Fill;
            Buttons.Dock = DockStyle.Bottom;
            Buttons.AutoSize = true;
            Buttons.WrapContents = true;
            Controls.Add(Content);
            Controls.Add(Picture);
            Controls.Add(Buttons);
            Controls.Add(Caption);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }

    public class RadDesktopAlert : Component
    {
        private DesktopAlertPopup _popup;

        public RadDesktopAlert()
        {
            ButtonItems = new RadItemCollection();
            FixedSize = new Size(329, 123);
            Opacity = 1F;
            AutoClose = true;
            AutoCloseDelay = 10;
            ScreenPosition = AlertScreenPosition.BottomRight;
        }

        public RadItemCollection ButtonItems { get; private set; }
        public string CaptionText { get; set; }
        public string ContentText { get; set; }
        public Image ContentImage { get; set; }
        public Size FixedSize { get; set; }
        public float Opacity { get; set; }
        public bool AutoClose { get; set; }
        /// <summary>Seconds before the alert closes itself.</summary>
        public int AutoCloseDelay { get; set; }
        public bool PlaySound { get; set; }
        public SystemSound SoundToPlay { get; set; }
        public bool PopupAnimation { get; set; }
        public RadDirection PopupAnimationDirection { get; set; }
        /// <summary>
        /// ShowOptionsButton and CanMove are stored but never read in this stub, so the popup has
        /// no options button and cannot be dragged, unlike Telerik's alert.
        /// </summary>
        public bool ShowOptionsButton { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public AlertScreenPosition ScreenPosition { get; set; }
        public bool IsPinned { get; set; }
        public bool CanMove { get; set; }

        public event RadPopupClosingEventHandler Closing;

        public DesktopAlertPopup Popup
        {
            get
            {
                if (_popup == null || _popup.IsDisposed)
                {
                    _popup = new DesktopAlertPopup();
                    _popup.CloseTimer.Tick += (s, e) => Close();
                    _popup.FormClosing += (s, e) =>
                    {
                        // The window's own close button goes through Closing too, and only hides it.
                        if (e.CloseReason != CloseReason.UserClosing) return;
                        e.Cancel = true;
                        Close();
                    };
                }
                return _popup;
            }
        }

        public void Show()
        {
            DesktopAlertPopup p = Popup;
            p.CloseTimer.Stop();
            p.Caption.Text = Plain(CaptionText);
            p.Caption.Font = p.Font;
            p.Content.Text = Plain(ContentText);
            p.Content.Font = p.Font;
            p.Picture.Image = ContentImage;
            p.Picture.Width = ContentImage == null ? 0 : 64;
            p.RightToLeft = RightToLeft;
            p.Opacity = Opacity;
            p.Size = FixedSize;
            p.Buttons.Controls.Clear();
            foreach (RadItem item in ButtonItems)
            {
                if (item.Visibility != ElementVisibility.Visible) continue;
                RadItem clicked = item;
                Button b = new Button();
                b.Text = Plain(item.Text);
                b.Font = item.Font ?? p.Font;
                b.AutoSize = item.AutoSize;
                // A button as wide as the alert fits inside its frame, and is as high as its text.
                if (!item.AutoSize && !item.Size.IsEmpty)
                    b.Size = new Size(Math.Min(item.Size.Width, p.ClientSize.Width - b.Margin.Horizontal), Math.Max(item.Size.Height, TextRenderer.MeasureText(b.Text, b.Font).Height + 8));
                if (!item.ForeColor.IsEmpty) b.ForeColor = item.ForeColor;
                b.TextAlign = item.TextAlignment;
                b.Name = item.Name;
                b.Tag = item.Tag;
                b.Click += (s, e) => clicked.PerformClick();
                p.Buttons.Controls.Add(b);
            }
            // As wide as FixedSize or its caption, as high as its caption, text and buttons; within the screen.
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            p.Width = Math.Min(area.Width, Math.Max(p.Width, p.Width - p.ClientSize.Width + TextRenderer.MeasureText(p.Caption.Text, p.Caption.Font).Width + 16));
            int text = TextRenderer.MeasureText(p.Content.Text, p.Content.Font, new Size(p.ClientSize.Width - p.Picture.Width, 0), TextFormatFlags.WordBreak).Height;
            p.Height = Math.Min(area.Height, p.Height - p.ClientSize.Height + p.Caption.Height + Math.Max(text, ContentImage == null ? 0 : 64) + p.Buttons.GetPreferredSize(new Size(p.ClientSize.Width, 0)).Height);
            // Every ScreenPosition except Center, including Manual and the top positions, puts the
            // alert at the bottom right of the primary screen's working area, unlike Telerik,
            // which places it at the corner or edge named.
            p.Location = ScreenPosition == AlertScreenPosition.Center
                ? new Point(area.Left + (area.Width - p.Width) / 2, area.Top + (area.Height - p.Height) / 2)
                : new Point(area.Right - p.Width, area.Bottom - p.Height);
            if (PlaySound && SoundToPlay != null) SoundToPlay.Play();
            p.Show();
            if (AutoClose && !IsPinned && AutoCloseDelay > 0)
            {
                p.CloseTimer.Interval = AutoCloseDelay * 1000;
                p.CloseTimer.Start();
            }
        }

        public void Hide()
        {
            if (_popup != null && !_popup.IsDisposed)
            {
                _popup.CloseTimer.Stop();
                _popup.Hide();
            }
        }

        /// <summary>Closing may cancel the close; the alert is then left as its handler leaves it.</summary>
        private void Close()
        {
            RadPopupClosingEventArgs args = new RadPopupClosingEventArgs();
            if (Closing != null) Closing(this, args);
            if (!args.Cancel) Hide();
            else if (_popup != null) _popup.CloseTimer.Stop();
        }

        private static string Plain(string text)
        {
            return text == null ? "" : Regex.Replace(text, "<[^>]+>", "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _popup != null) _popup.Dispose();
            base.Dispose(disposing);
        }
    }
}
