/*
 * A borderless, topmost start screen that stays out of the taskbar. It is sized to its splash
 * image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    ///     صفحه آغاز برنامه
    /// </summary>
    public class SplashForm : Form
    {
        public SplashForm()
        {
            Image image = Properties.Resources.dranelia_splash;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.Stretch;
            // The client area matches the image, so the Stretch layout draws the image at its own
            // size.
            ClientSize = image.Size;
        }
    }
}
