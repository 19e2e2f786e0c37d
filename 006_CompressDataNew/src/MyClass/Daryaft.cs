/*
 * Plain record holding one Guid code and two integer codes.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class Daryaft
    {
        public Guid Code { get; set; }
        public Int32 HCFaslTypeCode { get; set; }
        public Int32 HCYearCode { get; set; }
    }
}
