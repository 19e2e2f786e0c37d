namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One row of table Zone: a city and its province, codes kept as text as read.
    /// </summary>
    public class Zone
    {
        public string Ostan
        {
            get;
            set;
        }
        public string OstanCode
        {
            get;
            set;
        }
        public string Shahr
        {
            get;
            set;
        }
        public string ShahrCode
        {
            get;
            set;
        }
    }
}
