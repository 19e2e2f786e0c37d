/*
 * Reads the first row of a DataTable into a new Mosafer and appends it to the shared
 * Global.ListMosafer.
 */
using System;
using System.Data;

namespace CompressDataNew.MyClass
{
    public class MosaferValidate
    {
        public static void SetDataMosaferToList(DataTable data)
        {
            // An empty table, DBNull or a column of another type throws here.
            Mosafer _MosaferData = new Mosafer
            {
                Code = (Guid)(data.Rows[0]["Code"]),
                HCFaslTypeCode = (int)(data.Rows[0]["HCFaslTypeCode"]),
                HCYearCode = (int)(data.Rows[0]["HCYearCode"])
            };
            Global.ListMosafer.Add(_MosaferData);
        }
    }
}
