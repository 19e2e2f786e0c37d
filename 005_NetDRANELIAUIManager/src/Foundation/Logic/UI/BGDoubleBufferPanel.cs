/*
 * A double-buffered panel for the main window's background. It stretches a background image over
 * its client area, can show a label with the Jalali date and time updated every second, and can
 * list the user's F-key menu shortcuts as links. Shortcut codes come from DefaultShortCut in the
 * root catalog and titles from the menu table; clicks are forwarded through ShortCutControlCliked.
 * The context menu saves a newly chosen image path for the current book and raises
 * backGroundChanged, while the panel keeps painting the image it loaded at construction.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic.UI
{
    /// <summary>
    ///     زمینه پنجره اصلی: تصویر زمینه، ساعت و تاریخ، میان برهای کاربر و تغییر تصویر زمینه
    /// </summary>
    public class BGDoubleBufferPanel : Panel
    {
        /// <summary>میان بر روی زمینه؛ ToString کد منو را می دهد</summary>
        private class ShortCutLabel : LinkLabel
        {
            /// <summary>
            /// The menu code of the shortcut. ToString returns it, so a click handler can read it
            /// from the sender.
            /// </summary>
            public string Code;

            public override string ToString()
            {
                return Code;
            }
        }

        private readonly SharedObjects _so;
        private readonly Image _image;
        private readonly Label _lblTime;
        private readonly Timer _timer;
        public event EventHandler backGroundChanged;
        public event EventHandler ShortCutControlCliked;

        public BGDoubleBufferPanel(string backgroundImagePath, bool stretchOff, bool showTimeDate, bool showShortcuts, SharedObjects so)
        {
            _so = so;
            // Each repaint of the image and labels is drawn off-screen first, so the one-second
            // label updates do not redraw the background visibly.
            DoubleBuffered = true;
            // A null, empty or nonexistent path leaves _image null, and only the default
            // background is painted.
            if (!string.IsNullOrEmpty(backgroundImagePath) && File.Exists(backgroundImagePath))
                _image = Image.FromFile(backgroundImagePath);
            if (showTimeDate)
            {
                _lblTime = new Label { AutoSize = true, BackColor = Color.Transparent, Font = new Font("Tahoma", 12F), Location = new Point(10, 10) };
                Controls.Add(_lblTime);
                // The label and timer exist only when showTimeDate is true. ShowTime runs once at
                // start so the label has text before the first tick.
                _timer = new Timer { Interval = 1000 };
                _timer.Tick += delegate { ShowTime(); };
                _timer.Start();
                ShowTime();
            }
            if (showShortcuts)
                AddShortCuts();
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("تغییر تصویر زمینه", null, ChangeBackground_Click);
        }

        private void ShowTime()
        {
            _lblTime.Text = _so.ShamsiDate.GetSystemJalaliDate() + "  " + DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>میان برهای F1 تا F12 دفتر (مدیر) یا کاربر در دفتر، با عنوان منو</summary>
        private void AddShortCuts()
        {
            SharedObjectsCommand cmd = new SharedObjectsCommand();
            Sc.ScDS.uRow user = _so.UMan.GetUserData(_so.UID);
            // Users with g set read the book-wide default from f by book id; other users read
            // their own row in ufa for this user and book. A missing or NULL value adds no
            // shortcuts.
            object o = user != null && user.g
                ? cmd.GetFieldValue("DefaultShortCut", "f", "a=" + _so.dbID, "", _so.RootSqlConnection, null)
                : cmd.GetFieldValue("DefaultShortCut", "ufa", "b=" + _so.UID + " and c=" + _so.dbID, "", _so.RootSqlConnection, null);
            if (o == null || o == DBNull.Value)
                return;
            DataTable mn = _so.GetmnTable();
            int top = 50;
            // The value is split on '_' and element i becomes key Fi, so element 0 is skipped. For
            // "_101_0_205", F1 shows menu 101, F2 is left empty because 0 means none, and F3 shows
            // menu 205.
            string[] codes = o.ToString().Split('_');
            for (int i = 1; i < codes.Length; i++)
            {
                // Codes not found in the menu table are skipped as well. Only shortcuts that are
                // shown move the next label down by 24 pixels, starting at 50.
                DataRow[] rows = codes[i] == "0" ? new DataRow[0] : mn.Select("c = '" + codes[i] + "'");
                if (rows.Length == 0)
                    continue;
                // The title column is g_ followed by the lowercase language code, for example g_fa
                // for the default FA.
                string title = rows[0]["g_" + _so.LanguageCode.ToLower()].ToString();
                ShortCutLabel l = new ShortCutLabel { Code = codes[i], Text = "F" + i + "  " + title, AutoSize = true, BackColor = Color.Transparent, Location = new Point(10, top) };
                // The clicked label itself is passed on as the sender.
                l.Click += delegate(object s, EventArgs e) { if (ShortCutControlCliked != null) ShortCutControlCliked(s, e); };
                Controls.Add(l);
                top += 24;
            }
        }

        private void ChangeBackground_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // Only the stored path for the current book changes. This panel keeps painting its
                // loaded image, so subscribers to backGroundChanged have to act on the change.
                SqlCommand cmd = new SqlCommand("UPDATE f SET BackgroundImage = @p WHERE b = @b", _so.RootSqlConnection);
                cmd.Parameters.AddWithValue("@p", ofd.FileName);
                cmd.Parameters.AddWithValue("@b", _so.dbName);
                _so.OpenCloseConnection(_so.RootSqlConnection);
                cmd.ExecuteNonQuery();
                if (backGroundChanged != null)
                    backGroundChanged(this, EventArgs.Empty);
            }
            ofd.Dispose();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base call paints BackColor first. The image, if there is one, is then stretched
            // over the whole client rectangle regardless of its aspect ratio.
            base.OnPaintBackground(e);
            if (_image != null)
                e.Graphics.DrawImage(_image, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The panel owns the timer and the image; either may be null depending on the
                // constructor arguments.
                if (_timer != null)
                    _timer.Dispose();
                if (_image != null)
                    _image.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
