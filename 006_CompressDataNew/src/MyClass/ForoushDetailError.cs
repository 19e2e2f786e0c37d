namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One faulty sales row as listed in the validation grid, in grid column order. The members are typed object, so a value that failed its check can still be shown.
    /// </summary>
    public class ForoushDetailError
    {
        public object Radif
        {
            get;
            set;
        }
        public object KharidarName
        {
            get;
            set;
        }
        public object KharidarAddress
        {
            get;
            set;
        }
        public object Price
        {
            get;
            set;
        }
        public string DecError
        {
            get;
            set;
        }
    }
}
