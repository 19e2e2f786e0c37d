using System;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One rent reporting period: the header row of table Ejare.
    /// </summary>
    public class Ejare
    {
        public Guid Code
        {
            get;
            set;
        }

        public int HCFaslTypeCode
        {
            get;
            set;
        }

        public int HCYearCode
        {
            get;
            set;
        }
    }
}
