namespace Net.Landedor.Utils.XmlUtils
{
    public class BaseXML
    {
        /// <summary>
        /// The declaration a new XML document of the application begins with.
        /// </summary>
        public const string XmlHeader = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
    }
}
