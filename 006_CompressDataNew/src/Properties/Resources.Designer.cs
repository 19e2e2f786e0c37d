namespace CompressDataNew.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The images of Properties/Resources.resx, by name.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("CompressDataNew.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get;
            set;
        }


        internal static Bitmap Emtenae
        {
            get { return (Bitmap)ResourceManager.GetObject("Emtenae", Culture); }
        }

        internal static Bitmap Check
        {
            get { return (Bitmap)ResourceManager.GetObject("Check", Culture); }
        }

        internal static Bitmap _1352240191_preferences_contact_list
        {
            get { return (Bitmap)ResourceManager.GetObject("_1352240191_preferences_contact_list", Culture); }
        }

        internal static Bitmap pishforoush_1
        {
            get { return (Bitmap)ResourceManager.GetObject("pishforoush_1", Culture); }
        }

        internal static Bitmap rent_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("rent_icon", Culture); }
        }

        internal static Bitmap wage_icon_22
        {
            get { return (Bitmap)ResourceManager.GetObject("wage_icon_22", Culture); }
        }

        internal static Bitmap buy_128
        {
            get { return (Bitmap)ResourceManager.GetObject("buy_128", Culture); }
        }

        internal static Bitmap sale_128
        {
            get { return (Bitmap)ResourceManager.GetObject("sale_128", Culture); }
        }

        internal static Bitmap open_folder_128
        {
            get { return (Bitmap)ResourceManager.GetObject("open_folder_128", Culture); }
        }

        internal static Bitmap logOut_128
        {
            get { return (Bitmap)ResourceManager.GetObject("logOut_128", Culture); }
        }

        internal static Bitmap arrow_up
        {
            get { return (Bitmap)ResourceManager.GetObject("arrow_up", Culture); }
        }

        internal static Bitmap bg
        {
            get { return (Bitmap)ResourceManager.GetObject("bg", Culture); }
        }
    }
}
