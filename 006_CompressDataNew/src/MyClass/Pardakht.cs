/*
 * Holds a record's Guid code and two integer codes, none of them nullable.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class Pardakht
    {
        public Guid Code { get; set; }
        public int HCFaslTypeCode { get; set; }
        public int HCYearCode { get; set; }
    }
}
