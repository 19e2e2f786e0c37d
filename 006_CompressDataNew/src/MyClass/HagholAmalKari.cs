using System;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One commission-trade reporting period: the header row of table HagholAmalKari.
    /// </summary>
    public class HagholAmalKari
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
