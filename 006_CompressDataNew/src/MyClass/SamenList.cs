/*
 * Plain holder for a national code, an economic number and a year.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class SamenList
    {
        public String NationalCode { get; set; }
        public String EconomicNo { get; set; }
        public Int32 Year { get; set; }
    }
}
