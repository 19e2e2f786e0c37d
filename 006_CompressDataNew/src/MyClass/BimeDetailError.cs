namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One faulty insurance row as listed in the validation grid. The members are typed object, so a value that failed its check can still be shown.
    /// </summary>
    public class BimeDetailError
    {
        public object Radif
        {
            get;
            set;
        }
        public object BimeGozar_Name
        {
            get;
            set;
        }
        public object BimeGozar_Address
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
