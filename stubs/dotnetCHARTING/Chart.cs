// Stand-in for dotnetCHARTING for Windows Forms (dotnetCHARTING.WinForms.Chart): a control that keeps
// the chart model 001 sets and hands the drawing to ZedGraph. It draws from each series' Elements, so
// paging shows, and renders at its own size even while hidden. 3D is a darkened depth offset of the
// shapes; a donut is a pie with a hole.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace dotnetCHARTING.WinForms
{
    /// <summary>
    /// Keeps the chart model set on it and, on each paint or GetChartBitmap call, builds a fresh
    /// ZedGraph MasterPane from it. For Pies that is one pane per series; otherwise it is one pane
    /// holding either a pie or a combo of bars and lines, with bands, value labels and annotations
    /// added after AxisChange. Draw then paints that pane directly, or for 3D as separately
    /// rendered layer bitmaps stacked on each other.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const int Depth = 12;

        public Chart()
        {
            SeriesCollection = new SeriesCollection(this);
            FileManager = new FileManager(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public string Application { get; set; }
        public string ApplicationDNC { get; set; }
        public string DefaultCultureName { get; set; }
        /// <summary>
        /// ToolTipTemplate, DefaultShadow, DataGrid, VolumeArea, SmartLabelLine,
        /// FunnelNozzleWidthPercentage and StartDateOfYear are stored but never read by this stub,
        /// so setting them changes nothing that is drawn, unlike the library, where they affect the
        /// chart.
        /// </summary>
        public string ToolTipTemplate { get; set; }
        public Background Background { get; set; } = new Background { Color = Color.White };
        public ChartArea ChartArea { get; set; } = new ChartArea();
        public ChartArea VolumeArea { get; set; }
        public object DataGrid { get; set; }
        public Axis DefaultAxis { get; set; }
        public Shadow DefaultShadow { get; set; }
        public int FunnelNozzleWidthPercentage { get; set; }
        public int SpacingPercentageNested { get; set; }
        public Label NoDataLabel { get; set; } = new Label();
        public Line SmartLabelLine { get; set; }
        public DateTime StartDateOfYear { get; set; }
        public Color[] Palette { get; set; } =
            { Color.SteelBlue, Color.IndianRed, Color.Gold, Color.SeaGreen, Color.MediumPurple, Color.Orange };
        public Element DefaultElement { get; set; } = new Element();
        public Axis XAxis { get { return ChartArea.XAxis; } }
        public Axis YAxis { get { return ChartArea.YAxis; } }
        public Box TitleBox { get { return ChartArea.TitleBox; } }
        public LegendBox LegendBox { get { return ChartArea.LegendBox; } }
        public SeriesCollection SeriesCollection { get; }
        // The data-engine series: SeriesCollection.Add() takes its Name.
        public Series Series { get; } = new Series();
        public Series DefaultSeries { get; } = new Series();
        /// <summary>
        /// Only Pies, Pie, Donut and ComboHorizontal are told apart here; any other Type is drawn
        /// as a vertical combo of bars and lines, whereas the library gives its other chart types
        /// their own layouts.
        /// </summary>
        public ChartType Type { get; set; }
        public bool ShadingEffect { get; set; }
        public ShadingEffectMode ShadingEffectMode { get; set; }
        public int DonutHoleSize { get; set; } = 50;
        public bool Use3D { get; set; }
        public string Title { get; set; } = "";
        public long FileQuality { get; set; } = 100;
        public FileManager FileManager { get; }
        public string FileName { get; set; } = "";
        public string TempDirectory { get; set; } = "";

        public void BeginInit() { }

        public void EndInit() { }

        public void RefreshChart()
        {
            Invalidate();
        }

        public Bitmap GetChartBitmap()
        {
            Bitmap bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
        }

        // Written through a FileStream: Mono's Image.Save(path) does not map backslash paths.
        internal void SaveImage(ImageFormat format)
        {
            string path = Path.Combine(TempDirectory ?? "", FileName);
            using (Bitmap bmp = GetChartBitmap())
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                if (format == ImageFormat.Jpeg || format == ImageFormat.Jpg)
                {
                    ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders()
                        .First(c => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
                    EncoderParameters ep = new EncoderParameters(1);
                    ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, FileQuality);
                    bmp.Save(fs, codec, ep);
                    return;
                }
                System.Drawing.Imaging.ImageFormat f = System.Drawing.Imaging.ImageFormat.Png;
                if (format == ImageFormat.Bmp) f = System.Drawing.Imaging.ImageFormat.Bmp;
                else if (format == ImageFormat.Gif) f = System.Drawing.Imaging.ImageFormat.Gif;
                else if (format == ImageFormat.Tif || format == ImageFormat.Tiff) f = System.Drawing.Imaging.ImageFormat.Tiff;
                bmp.Save(fs, f);
            }
        }

        private void Draw(Graphics g, Rectangle rect)
        {
            if (rect.Width < 20 || rect.Height < 20)
            {
                return;
            }
            MasterPane master = Build(g, rect);
            if (!Use3D)
            {
                master.Draw(g);
                Holes(g, master, ChartArea.Background.Color);
                return;
            }
            // 3D: the full chart, then the shapes alone darkened at a growing offset, the shapes
            // again in front, and the labels on top.
            using (Bitmap full = Layer(master, rect, 0, ChartArea.Background.Color))
            using (Bitmap labels = Layer(master, rect, 2, Color.Empty))
            using (Bitmap shapes = Layer(master, rect, 1, Color.Transparent))
            using (Bitmap sides = Layer(master, rect, 3, Color.Transparent))
            using (ImageAttributes dark = new ImageAttributes())
            {
                dark.SetColorMatrix(new ColorMatrix(new float[][] {
                    new float[] { 0.6f, 0, 0, 0, 0 }, new float[] { 0, 0.6f, 0, 0, 0 },
                    new float[] { 0, 0, 0.6f, 0, 0 }, new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 } }));
                g.DrawImage(full, rect);
                for (int k = Depth; k > 0; k--)
                {
                    g.DrawImage(sides, new Rectangle(rect.X + k, rect.Y - k, rect.Width, rect.Height),
                        0, 0, rect.Width, rect.Height, GraphicsUnit.Pixel, dark);
                }
                g.DrawImage(shapes, rect);
                g.DrawImage(labels, rect);
            }
        }

        // kind 0: everything; 1: the curves alone; 2: the text objects alone; 3: the curves without
        // their outlines.
        private Bitmap Layer(MasterPane master, Rectangle rect, int kind, Color hole)
        {
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (kind > 0)
                {
                    master.Fill.IsVisible = false;
                    master.Border.IsVisible = false;
                    master.Title.IsVisible = false;
                    foreach (GraphPane p in master.PaneList)
                    {
                        p.Chart.IsRectAuto = false;
                        p.Fill.IsVisible = false;
                        p.Chart.Fill.IsVisible = false;
                        p.Chart.Border.IsVisible = false;
                        p.Title.IsVisible = false;
                        p.Legend.IsVisible = false;
                        p.XAxis.IsVisible = false;
                        p.YAxis.IsVisible = false;
                        p.XAxis.MajorGrid.IsVisible = false;
                        p.YAxis.MajorGrid.IsVisible = false;
                        p.GraphObjList.RemoveAll(o => kind != 2 || !(o is TextObj));
                        foreach (CurveItem c in p.CurveList)
                        {
                            c.IsVisible = kind != 2;
                            if (kind == 3 && c is BarItem)
                            {
                                ((BarItem)c).Bar.Border.IsVisible = false;
                            }
                            if (c is PieItem)
                            {
                                ((PieItem)c).LabelType = PieLabelType.None;
                            }
                        }
                    }
                }
                g.TranslateTransform(-rect.X, -rect.Y);
                master.Draw(g);
                if (hole != Color.Empty)
                {
                    Holes(g, master, hole);
                }
            }
            return bmp;
        }

        private void Holes(Graphics g, MasterPane master, Color color)
        {
            if (Type != ChartType.Donut)
            {
                return;
            }
            foreach (GraphPane p in master.PaneList)
            {
                RectangleF r = PieItem.CalcPieRect(g, p, 1f, p.Chart.Rect);
                float f = DonutHoleSize / 100f;
                r.Inflate(-r.Width * (1 - f) / 2, -r.Height * (1 - f) / 2);
                System.Drawing.Drawing2D.CompositingMode mode = g.CompositingMode;
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                using (SolidBrush b = new SolidBrush(color))
                {
                    g.FillEllipse(b, r);
                }
                g.CompositingMode = mode;
            }
        }

        private MasterPane Build(Graphics g, Rectangle rect)
        {
            MasterPane master = new MasterPane("", rect);
            master.Fill = new Fill(Background.Color);
            master.Border.IsVisible = false;
            master.Margin.All = 0;
            master.InnerPaneGap = 0;
            List<Series> series = SeriesCollection.ToList();
            if (Type == ChartType.Pies)
            {
                master.Title.Text = Title;
                master.Title.IsVisible = true;
                SetFont(master.Title.FontSpec, TitleBox.Label.Font);
                foreach (Series s in series)
                {
                    GraphPane p = NewPane(rect, s.Name);
                    AddPie(p, new List<Series> { s });
                    master.Add(p);
                }
            }
            else
            {
                GraphPane p = NewPane(rect, Title);
                if (Type == ChartType.Pie || Type == ChartType.Donut)
                {
                    AddPie(p, series);
                }
                else
                {
                    AddCombo(p, series);
                }
                master.Add(p);
            }
            if (master.PaneList.Count == 0)
            {
                master.Add(NewPane(rect, Title));
            }
            if (series.Count == 0)
            {
                master.PaneList[0].GraphObjList.Add(new TextObj(NoDataLabel.Text, 0.5, 0.5, CoordType.ChartFraction));
            }
            master.SetLayout(g, PaneLayout.SquareColPreferred);
            foreach (GraphPane p in master.PaneList)
            {
                p.AxisChange(g);
                Decorate(p);
            }
            return master;
        }

        private GraphPane NewPane(Rectangle rect, string title)
        {
            GraphPane p = new GraphPane(rect, title, XAxis.Label.Text, YAxis.Label.Text);
            p.IsFontsScaled = false;
            p.Fill = new Fill(Background.Color);
            p.Border.IsVisible = false;
            p.Chart.Fill = new Fill(ChartArea.Background.Color);
            p.Title.IsVisible = !string.IsNullOrEmpty(title);
            SetFont(p.Title.FontSpec, TitleBox.Label.Font);
            SetFont(p.XAxis.Title.FontSpec, XAxis.Label.Font);
            SetFont(p.YAxis.Title.FontSpec, YAxis.Label.Font);
            SetFont(p.XAxis.Scale.FontSpec, XAxis.TickLabel.Font);
            SetFont(p.YAxis.Scale.FontSpec, YAxis.TickLabel.Font);
            SetFont(p.Legend.FontSpec, LegendBox.Label.Font);
            p.Legend.IsVisible = LegendBox.Visible;
            p.Legend.Position = LegendPos.Bottom;
            p.Legend.Fill = new Fill(LegendBox.Background.Color);
            p.YAxis.MajorGrid.IsVisible = true;
            p.YAxis.MajorGrid.Color = Color.LightGray;
            if (!string.IsNullOrEmpty(ChartArea.Label.Text))
            {
                TextObj t = new TextObj(ChartArea.Label.Text, 0.01, 0.01, CoordType.PaneFraction, AlignH.Left, AlignV.Top);
                t.FontSpec.Border.IsVisible = false;
                SetFont(t.FontSpec, ChartArea.Label.Font);
                p.GraphObjList.Add(t);
            }
            return p;
        }

        private static void SetFont(FontSpec fs, Font f)
        {
            if (f != null)
            {
                fs.Family = f.Name;
                fs.Size = f.SizeInPoints;
                fs.IsBold = f.Bold;
            }
        }

        private Color PaletteColor(int i)
        {
            return Palette != null && Palette.Length > 0 ? Palette[i % Palette.Length] : Color.SteelBlue;
        }

        private Fill ShapeFill(Color c, SeriesType type, bool horizontal)
        {
            if (type == SeriesType.Cylinder || type == SeriesType.Cone || type == SeriesType.Pyramid)
            {
                Color dark = ControlPaint.Dark(c);
                return new Fill(new[] { dark, ControlPaint.LightLight(c), c, dark }, horizontal ? 90f : 0f);
            }
            if (ShadingEffect)
            {
                return new Fill(Color.White, c, (int)ShadingEffectMode * 45f + 45f);
            }
            return new Fill(c);
        }

        private void AddCombo(GraphPane p, List<Series> series)
        {
            bool horizontal = Type == ChartType.ComboHorizontal;
            Series longest = series.OrderByDescending(s => s.Elements.Count).FirstOrDefault();
            string[] names = longest == null ? new string[0] : longest.Elements.Select(e => e.Name).ToArray();
            ZedGraph.Axis cat = horizontal ? (ZedGraph.Axis)p.YAxis : p.XAxis;
            cat.Type = AxisType.Text;
            cat.Scale.TextLabels = names;
            p.BarSettings.Base = horizontal ? BarBase.Y : BarBase.X;
            p.XAxis.MajorGrid.IsVisible = horizontal;
            p.YAxis.MajorGrid.IsVisible = !horizontal;
            p.XAxis.MajorGrid.Color = Color.LightGray;
            // Stacked is the only YAxis scale this stub reads; any other scale, logarithmic
            // included, is drawn as a plain linear ZedGraph axis, unlike the library.
            if (YAxis.Scale == dotnetCHARTING.WinForms.Scale.Stacked)
            {
                p.BarSettings.Type = BarType.Stack;
                p.LineType = LineType.Stack;
            }
            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];
                double[] v = s.Elements.Select(e => e.YValue).ToArray();
                double[] pos = Enumerable.Range(1, v.Length).Select(n => (double)n).ToArray();
                double[] x = horizontal ? v : pos;
                double[] y = horizontal ? pos : v;
                Color c = PaletteColor(i);
                // Only Line and Spline series become lines here; every other series type is drawn
                // as bars, whereas the library draws each series type in its own form.
                if (s.Type == SeriesType.Line || s.Type == SeriesType.Spline)
                {
                    LineItem li = p.AddCurve(s.Name, x, y, c, SymbolType.Circle);
                    li.Line.Width = Math.Max(1, DefaultSeries.Line.Width);
                    li.Line.IsSmooth = s.Type == SeriesType.Spline;
                    li.Symbol.Fill = new Fill(c);
                }
                else
                {
                    BarItem b = p.AddBar(s.Name, x, y, c);
                    b.Bar.Fill = ShapeFill(c, s.Type, horizontal);
                }
                p.CurveList[p.CurveList.Count - 1].Tag = s;
            }
        }

        // One pie: a slice per element, summed over the series.
        private void AddPie(GraphPane p, List<Series> series)
        {
            int n = series.Count == 0 ? 0 : series.Max(s => s.Elements.Count);
            if (series.Sum(s => s.Elements.Sum(e => e.YValue)) == 0)
            {
                p.XAxis.IsVisible = false;
                p.YAxis.IsVisible = false;
                p.Chart.Border.IsVisible = false;
                return;
            }
            for (int i = 0; i < n; i++)
            {
                double v = series.Where(s => i < s.Elements.Count).Sum(s => s.Elements[i].YValue);
                string name = series.First(s => i < s.Elements.Count).Elements[i].Name;
                Color c = PaletteColor(i);
                PieItem pie = ShadingEffect
                    ? p.AddPieSlice(v, Color.White, c, (int)ShadingEffectMode * 45f + 45f, 0, name)
                    : p.AddPieSlice(v, c, 0, name);
                bool annot = series.Any(s => i < s.Elements.Count && s.Elements[i].Annotation != null);
                pie.LabelType = DefaultElement.ShowValue || annot ? PieLabelType.Name_Value : PieLabelType.Name;
                SetFont(pie.LabelDetail.FontSpec, LegendBox.Label.Font);
            }
        }

        // After AxisChange: the alternate grid bands, value labels and annotation boxes.
        private void Decorate(GraphPane p)
        {
            if (p.CurveList.Count == 0 || p.CurveList.IsPieOnly)
            {
                return;
            }
            bool horizontal = p.BarSettings.Base == BarBase.Y;
            Color band = YAxis.AlternateGridBackground.Color;
            if (band.A > 0 && band != ChartArea.Background.Color)
            {
                ZedGraph.Scale sc = horizontal ? p.XAxis.Scale : p.YAxis.Scale;
                int k = 0;
                for (double v = sc.Min; v < sc.Max; v += sc.MajorStep, k++)
                {
                    if (k % 2 == 1)
                    {
                        double top = Math.Min(v + sc.MajorStep, sc.Max);
                        BoxObj b = horizontal
                            ? new BoxObj(v, 0, top - v, 1, Color.Empty, band)
                            : new BoxObj(0, top, 1, top - v, Color.Empty, band);
                        b.Location.CoordinateFrame = horizontal ? CoordType.XScaleYChartFraction : CoordType.XChartFractionYScale;
                        b.Border.IsVisible = false;
                        b.ZOrder = ZOrder.F_BehindGrid;
                        p.GraphObjList.Add(b);
                    }
                }
            }
            // Bar centres in ordinal units, placed as ZedGraph clusters them.
            ValueHandler vh = new ValueHandler(p, false);
            BarSettings bs = p.BarSettings;
            int nBars = bs.Type == BarType.Cluster ? p.CurveList.Count(c => c.IsBar) : 1;
            double w = 1.0 / (nBars + (nBars - 1) * bs.MinBarGap + bs.MinClusterGap);
            int bars = 0;
            foreach (CurveItem c in p.CurveList)
            {
                Series s = (Series)c.Tag;
                for (int i = 0; i < s.Elements.Count; i++)
                {
                    double baseVal, lowVal, hiVal;
                    vh.GetValues(c, i, out baseVal, out lowVal, out hiVal);
                    double center = c.IsBar && nBars > 1
                        ? baseVal - 0.5 + w * (bs.MinClusterGap / 2 + bars * (1 + bs.MinBarGap) + 0.5)
                        : baseVal;
                    double x = horizontal ? hiVal : center;
                    double y = horizontal ? center : hiVal;
                    Element el = s.Elements[i];
                    if (DefaultElement.ShowValue)
                    {
                        TextObj t = new TextObj(el.YValue.ToString("#,##0.##"), x, y, CoordType.AxisXYScale,
                            horizontal ? AlignH.Right : AlignH.Center, horizontal ? AlignV.Center : AlignV.Top);
                        t.FontSpec.Border.IsVisible = false;
                        t.FontSpec.Fill.IsVisible = false;
                        SetFont(t.FontSpec, XAxis.TickLabel.Font);
                        p.GraphObjList.Add(t);
                    }
                    if (el.Annotation != null)
                    {
                        TextObj t = new TextObj(el.Annotation.Text, x, y, CoordType.AxisXYScale,
                            horizontal ? AlignH.Left : AlignH.Center, horizontal ? AlignV.Center : AlignV.Bottom);
                        t.FontSpec.Fill = new Fill(Color.LightYellow);
                        t.FontSpec.Border.Color = Color.Gray;
                        SetFont(t.FontSpec, el.Annotation.Label.Font);
                        p.GraphObjList.Add(t);
                    }
                }
                if (c.IsBar)
                {
                    bars++;
                }
            }
        }
    }
}
