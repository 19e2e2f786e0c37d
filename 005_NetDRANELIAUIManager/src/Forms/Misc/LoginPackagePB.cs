/*
 * A picture box that double-buffers and paints up to two bitmaps, a main one and a selected one,
 * sized by scale factors fixed at construction. SetBitmap and SetSelBitmap store an image and its
 * position, then invalidate the login background rectangle so that OnPaint redraws. The selected
 * image is drawn second, so it lies on top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Net.DRANELIA.UIManager.Forms.Misc
{
    public class LoginPackagePB : PictureBox
    {
        private Bitmap _bmp;
        private Bitmap _sbmp;
        private float _x;
        private float _y;
        private float _sx;
        private float _sy;
        private float _scaleX;
        private float _scaleY;
        private int _loginBGX;
        private int _loginBGY;
        private int _loginBGW;
        private int _loginBGH;
        private bool _setHand;

        public LoginPackagePB(int loginBGX, int loginBGY, int loginBGW, int loginBGH, float scaleX, float scaleY)
        {
            // User painting inside WM_PAINT only, plus double buffering, avoids flicker on redraw;
            // UpdateStyles applies the new styles.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            _loginBGX = loginBGX;
            _loginBGY = loginBGY;
            _loginBGW = loginBGW;
            _loginBGH = loginBGH;

            _scaleX = scaleX;
            _scaleY = scaleY;
        }

        public void SetBitmap(Bitmap bitmap, float x, float y)
        {
            _bmp = bitmap;
            _x = x;
            _y = y;

            // Only the login background rectangle is marked for repaint, so drawing outside it
            // refreshes only when a wider area is invalidated.
            this.Invalidate(new Rectangle(_loginBGX, _loginBGY, _loginBGW, _loginBGH));
        }

        internal void SetSelBitmap(Bitmap bitmap, int x, int y)
        {
            _sbmp = bitmap;
            _sx = x;
            _sy = y;

            this.Invalidate(new Rectangle(_loginBGX, _loginBGY, _loginBGW, _loginBGH));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics graphics = pe.Graphics;
            // Only the size is scaled, not the position: a 100x40 bitmap with scales 1.5 and 0.5
            // draws as 150x20 at (_x, _y).
            if (_bmp != null)
                graphics.DrawImage(_bmp, _x, _y, _bmp.Width * _scaleX, _bmp.Height * _scaleY);
            

            if (_sbmp != null)
            {
                graphics.DrawImage(_sbmp, _sx, _sy, _sbmp.Width * _scaleX, _sbmp.Height * _scaleY);
                // The hand cursor is set once each time the flag is raised, and the flag is then
                // cleared.
                if (_setHand)
                {
                    Cursor.Current = Cursors.Hand;
                    _setHand = false;
                }
            }
        }

    }
}
