namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One faulty export row as listed in the validation grid. The members are typed object, so a value that failed its check can still be shown.
    /// </summary>
    public class SaderatDetailError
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
