// Stand-in for dotnetCHARTING for Windows Forms (dotnetCHARTING.WinForms): the chart model 001 reads
// and writes. Chart.cs draws it. Members the designer only sets are kept as plain values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace dotnetCHARTING.WinForms
{
    public class Hotspot { }
    public class Truncation { }
    public class ScaleRange { }

    public class Shadow
    {
        public Color Color { get; set; }
    }

    public class Line
    {
        public Line() { }
        public Line(Color color, int width) { Color = color; Width = width; }
        public Color Color { get; set; }
        public int Length { get; set; }
        internal int Width = 1;
    }

    public class Background
    {
        public Color Color { get; set; }
        public Color HatchColor { get; set; }
        public Color SecondaryColor { get; set; }
    }

    public class Label
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color Color { get; set; }
        public StringAlignment Alignment { get; set; }
        public bool AutoWrap { get; set; }
        public Hotspot Hotspot { get; set; }
        public Truncation Truncation { get; set; }
    }

    public class SmartLabel
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public bool DynamicDisplay { get; set; }
        public LabelAlignment Alignment { get; set; }
        public Hotspot Hotspot { get; set; }
        public Line Line { get; set; }
        public Truncation Truncation { get; set; }
    }

    /// <summary>A box with text drawn above its element.</summary>
    public class Annotation
    {
        internal string Text;

        public Annotation(string text, string text2, string text3)
        {
            Text = text;
        }

        public bool DynamicSize { get; set; } = true;
        public Label Label { get; set; } = new Label();
        public Point Position { get; set; }
        public Size Size { get; set; }
    }

    public class LegendEntry
    {
        public Background Background { get; set; }
        public Line DividerLine { get; set; }
        public Hotspot Hotspot { get; set; }
        public ShapeType ShapeType { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
        public string Value { get; set; }
        public bool Visible { get; set; }
        public Label LabelStyle { get; set; }
    }

    public class SubValue
    {
        public Line Line { get; set; }
        public string Name { get; set; }
    }

    public class AxisTick
    {
        public Line GridLine { get; set; }
        public Line Line { get; set; }
    }

    public class TimeIntervalAdvanced
    {
        public DateTime Start { get; set; }
        public TimeSpan TimeSpan { get; set; }
    }

    public class Element
    {
        internal string Name = "";
        public double YValue { get; set; }
        public bool ShowValue { get; set; }
        public SmartLabel SmartLabel { get; set; } = new SmartLabel();
        public Annotation Annotation { get; set; }
        public SubValue DefaultSubValue { get; set; }
        public Hotspot Hotspot { get; set; }
        public LegendEntry LegendEntry { get; set; }
        public ShapeType ShapeType { get; set; }
        public AxisTick XAxisTick { get; set; }
        public AxisTick YAxisTick { get; set; }
    }

    public class ElementCollection : List<Element> { }

    public class Series
    {
        private object _data;

        public string Name { get; set; } = "";
        public SeriesType Type { get; set; }
        public Line Line { get; set; } = new Line();
        public ElementCollection Elements { get; } = new ElementCollection();

        /// <summary>
        /// A DataTable: one element per row, named by column 0, valued by column 1 (or by column 0
        /// itself when it is the only column and holds a number).
        /// </summary>
        public object Data
        {
            get { return _data; }
            set
            {
                _data = value;
                Elements.Clear();
                DataTable dt = value as DataTable;
                if (dt == null || dt.Columns.Count == 0)
                {
                    return;
                }
                int col = dt.Columns.Count > 1 ? 1 : 0;
                foreach (DataRow dr in dt.Rows)
                {
                    double y;
                    double.TryParse(Convert.ToString(dr[col]), out y);
                    Elements.Add(new Element { Name = Convert.ToString(dr[0]), YValue = y });
                }
            }
        }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> _list = new List<Series>();
        private readonly Chart _chart;

        internal SeriesCollection(Chart chart)
        {
            _chart = chart;
        }

        public int Count { get { return _list.Count; } }

        public Series this[int index] { get { return _list[index]; } }

        public void Clear()
        {
            _list.Clear();
        }

        /// <summary>Adds a series named after the chart's Series, of the default series type.</summary>
        public void Add()
        {
            _list.Add(new Series { Name = _chart.Series.Name, Type = _chart.DefaultSeries.Type });
        }

        public IEnumerator<Series> GetEnumerator() { return _list.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }

    public class Box
    {
        public Label Label { get; set; } = new Label();
        public object Position { get; set; }
        public Background Background { get; set; } = new Background();
        public Line InteriorLine { get; set; }
        public Line Line { get; set; }
        public Shadow Shadow { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LegendBox : Box
    {
        public BoxCorner CornerBottomRight { get; set; }
        public LegendEntry DefaultEntry { get; set; }
        public LegendEntry HeaderEntry { get; set; }
        public Label LabelStyle { get; set; }
        public int Padding { get; set; }
        public string Template { get; set; }
    }

    public class Axis
    {
        public Label Label { get; set; } = new Label();
        public Label TickLabel { get; set; } = new Label();
        public Scale Scale { get; set; }
        public TickLabelMode TickLabelMode { get; set; }
        public Background AlternateGridBackground { get; set; } = new Background();
        public AxisTick DefaultTick { get; set; }
        public AxisTick ZeroTick { get; set; }
        public GaugeLabelMode GaugeLabelMode { get; set; }
        public GaugeNeedleType GaugeNeedleType { get; set; }
        public object LabelMarker { get; set; }
        public TimeIntervalAdvanced MinorTimeIntervalAdvanced { get; set; }
        public TimeIntervalAdvanced TimeIntervalAdvanced { get; set; }
        public Line ScaleBreakLine { get; set; }
        public Line TickLabelSeparatorLine { get; set; }
        public ScaleRange ScaleRange { get; set; }
        public int SmartScaleBreakLimit { get; set; }
        public int TickNumberMaximum { get; set; }
        public TimeInterval TimeInterval { get; set; }
    }

    public class ChartArea
    {
        public Label Label { get; set; } = new Label();
        public Background Background { get; set; } = new Background { Color = Color.White };
        public Axis XAxis { get; set; } = new Axis();
        public Axis YAxis { get; set; } = new Axis();
        public Box TitleBox { get; set; } = new Box();
        public LegendBox LegendBox { get; set; } = new LegendBox();
        public Element DefaultElement { get; set; } = new Element();
        public Line InteriorLine { get; set; }
        public Line Line { get; set; }
        public Shadow Shadow { get; set; }
        public DateTime StartDateOfYear { get; set; }
    }

    /// <summary>Saves the chart's image to TempDirectory\FileName in ImageFormat.</summary>
    public class FileManager
    {
        private readonly Chart _chart;

        internal FileManager(Chart chart)
        {
            _chart = chart;
        }

        public ImageFormat ImageFormat { get; set; } = ImageFormat.Png;

        public void SaveImage()
        {
            _chart.SaveImage(ImageFormat);
        }
    }
}
