/*
 * Gathers string constants naming chart settings such as zoom, line width, chart type, 3D and
 * shadow use, so every reader or writer of those settings shares one spelling per key.
 */
using System.Windows.Forms;

namespace CustomChartCtl
{
    public class Stc
    {
        #region chart controle
        #region Колекція рядків та назви параметрів

        public const string StZoom = "Zoom";
        public const string StLineWidth = "LineWidth";
        public const string StAnnot = "Annotations";
        public const string StValues = "Values";
        public const string StChartType = "ChartType";
        public const string StSeriesType = "SeriesType";
        public const string StYScale = "YScale";
        public const string StUse3D = "Use3D";
        public const string StShadowEffect = "ShadowEffect";

        /// <summary>
        /// Color keys: one for the color collection and two separate background color entries.
        /// </summary>
        public const string StColors = "Colors";
        public const string StBackColor1 = "BackColor1";
        public const string StBackColor2 = "BackColor2";
        #endregion
        #endregion
    }
}
