namespace CustomChartCtl.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CustomChartCtl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap PrintPreview {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PrintPreview", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap NoPrintPreview {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NoPrintPreview", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap report {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("report", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap chart {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("chart", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap color1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("color1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap open148x48_24_bit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("open148x48_24_bit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap savexml {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("savexml", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap database_table48x48_8_bit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("database_table48x48_8_bit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap tools {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tools", resourceCulture)));
            }
        }
    }
}
