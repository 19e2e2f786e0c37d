/*
 * Holds a record's Guid code, two integer codes (the year code may be null) and a sent flag.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class Foroush
    {
        public Guid Code { get; set; }
        public int HCFaslTypeCode { get; set; }
        public int? HCYearCode { get; set; }
        public bool IsSent { get; set; }
    }
}
