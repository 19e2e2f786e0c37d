/*
 * Record with a Guid code and two integer codes, built by SaderatValidate.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class Saderat
    {
        public Guid Code { get; set; }
        public int HCFaslTypeCode { get; set; }
        public int HCYearCode { get; set; }
       
    }
}
