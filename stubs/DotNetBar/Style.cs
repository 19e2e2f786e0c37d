// Stand-in for DevComponents DotNetBar's styling types (ElementStyle, StyleManager and the style enums):
// only the members 006 sets. The stand-in draws in one plain blue scheme; the values are kept, and the
// RibbonBar title honours TextAlignment and WordWrap.
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum eStyleTextAlignment { Near, Center }

    public enum eImagePosition { Top }

    public enum eItemAlignment { Near, Far }

    public enum eStyle { Office2010Blue }

    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public bool WordWrap { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container?.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
    }

    // The one colour scheme the stand-in draws with (light blue, as Office 2010 Blue).
    internal static class Scheme
    {
        public static readonly Color Back = Color.FromArgb(207, 221, 238);
        public static readonly Color Panel = Color.FromArgb(234, 241, 250);
        public static readonly Color Border = Color.FromArgb(141, 178, 227);
        public static readonly Color Title = Color.FromArgb(215, 228, 244);
        public static readonly Color Hot = Color.FromArgb(255, 231, 162);
        public static readonly Color HotBorder = Color.FromArgb(230, 180, 80);
        public static readonly Color Text = Color.FromArgb(21, 66, 139);
    }
}
