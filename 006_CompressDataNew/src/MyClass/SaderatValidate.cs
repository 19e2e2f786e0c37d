/*
 * Copies the first row of a DataTable into a new Saderat and appends it to Global.ListSaderat;
 * other rows are ignored, and an empty table throws.
 */
using System;
using System.Data;

namespace CompressDataNew.MyClass
{
    public class SaderatValidate
    {
        public static void SetDataSaderatToList(DataTable data)
        {
            var s = new Saderat
                        {
                            Code = (Guid)data.Rows[0]["Code"],
                            HCFaslTypeCode = (int)data.Rows[0]["HCFaslTypeCode"],
                            HCYearCode = (int)data.Rows[0]["HCYearCode"],
                        };
            Global.ListSaderat.Add(s);
        }
    }
}
