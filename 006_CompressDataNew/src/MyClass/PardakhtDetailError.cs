namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One faulty contractor-payment row as listed in the validation grid. The members are typed object, so a value that failed its check can still be shown.
    /// </summary>
    public class PardakhtDetailError
    {
        public object Radif
        {
            get;
            set;
        }
        public object P_Name
        {
            get;
            set;
        }
        public object P_Address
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
