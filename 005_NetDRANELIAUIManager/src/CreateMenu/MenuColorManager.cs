/*
 * Supplies fixed colours to the Windows Forms professional tool strip renderer in place of the
 * system-derived defaults. The tool strip background is a flat WhiteSmoke because every stop of
 * its gradient is the same colour. Selected and pressed menu items share one warm light-to-darker
 * pair of gradient ends. The image margin takes the drop-down background colour, so it blends into
 * the menu body.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CreateMenu
{
  internal class MenuColorManager : ProfessionalColorTable
    {
        private ProfessionalColorTable _colorTable = new ProfessionalColorTable();

        #region #range conditions for linear values(related to the appearance style of the menu)

        /// <summary>
        /// Middle, end and begin all return WhiteSmoke, so the gradient has no visible change and
        /// draws as a flat fill.
        /// </summary>
        public override Color ToolStripGradientMiddle
        {
            get { return Color.WhiteSmoke; }
        }
        public override Color ToolStripGradientEnd
        {
            get { return Color.WhiteSmoke; }
        }
        public override Color ToolStripGradientBegin
        {
            get { return Color.WhiteSmoke; }
        }
        /// <summary>
        /// Selected and pressed items use the same begin and end colours, so hovering and pressing
        /// look alike at the gradient ends.
        /// </summary>
        public override Color MenuItemSelectedGradientEnd
        {
            get { return Color.FromArgb(255, 255, 203, 136); }
        }
        public override Color MenuItemSelectedGradientBegin
        {
            get { return Color.FromArgb(255, 255, 255, 222); }
        }
        public override Color MenuItemSelected
        {
            get { return Color.FromArgb(255, 255, 238, 194); }
        }
        public override Color MenuItemPressedGradientBegin
        {
            get { return Color.FromArgb(255, 255, 255, 222); }
        }
        public override Color MenuItemPressedGradientEnd
        {
            get { return Color.FromArgb(255, 255, 203, 136); }
        }
        public override Color MenuItemPressedGradientMiddle
        {
            // The pressed middle stop is a blue, unlike the warm begin and end stops around it.
            get { return Color.FromArgb(255, 161, 197, 249); }
        }
        public override Color ImageMarginGradientMiddle
        {
            // The margin returns ToolStripDropDownBackground, which is not overridden in this
            // class, so the base table's value is used. All three margin stops are equal, so the
            // margin strip is flat and matches the menu body.
            get { return this.ToolStripDropDownBackground; }
        }
        public override Color ImageMarginGradientBegin
        {
            get { return this.ToolStripDropDownBackground; }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return this.ToolStripDropDownBackground; }
        }
        #endregion
    }
}
