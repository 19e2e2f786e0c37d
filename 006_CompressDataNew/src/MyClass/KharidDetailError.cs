namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One faulty purchase row as listed in the validation grid. The members are typed object, so a value that failed its check can still be shown.
    /// </summary>
    public class KharidDetailError
    {
        public object Radif
        {
            get;
            set;
        }
        public object ForoushandeName
        {
            get;
            set;
        }
        public object ForoushandeAddress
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
