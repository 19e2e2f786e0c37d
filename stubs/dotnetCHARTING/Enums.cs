// Stand-in for dotnetCHARTING for Windows Forms (dotnetCHARTING.WinForms): the enums 001 names.
// Combo and Normal come first: CustomChart saves its never-set fields by name and parses them back.
namespace dotnetCHARTING.WinForms
{
    public enum ChartType { Combo, ComboHorizontal, Pie, Pies, Donut }
    public enum SeriesType { Bar, Cone, Line, Cylinder, Pyramid, Column, Spline }
    public enum Scale { Normal, Stacked, Time, Range }
    public enum ShadingEffectMode { One, Two, Three, Four, Five }
    // CustomChart turns a file extension into a member name ("chart.jpg" gives Jpg).
    public enum ImageFormat { Jpeg, Jpg, Png, Bmp, Gif, Tif, Tiff }
    public enum LabelAlignment { Left }
    public enum TitleBoxPosition { Full }
    public enum LegendBoxPosition { BottomRight }
    public enum BoxCorner { Round }
    public enum ShapeType { Default }
    public enum GaugeLabelMode { Default }
    public enum GaugeNeedleType { Default }
    public enum TimeInterval { Default }
    public enum TickLabelMode { Many, Next }
}
