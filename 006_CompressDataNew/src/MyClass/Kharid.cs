using System;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One purchase reporting period: the header row of table Kharid. IsSent tells whether the period was sent.
    /// </summary>
    public class Kharid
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

        public bool IsSent
        {
            get;
            set;
        }
    }
}
