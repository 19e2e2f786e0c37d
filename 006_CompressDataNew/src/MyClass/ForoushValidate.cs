/*
 * Copies the first row of a DataTable into a new Foroush and appends it to the shared
 * Global.ListForoush.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class ForoushValidate
    {
        public static void SetDataForoushToList(System.Data.DataTable data)
        {
            // Only row 0 is read, and IsSent keeps its default false; an empty table or a DBNull
            // column throws before the Add, even for the nullable HCYearCode, because the cast is
            // to int.
            Foroush newfor = new Foroush
            {
                Code = (Guid)data.Rows[0]["Code"],
                HCFaslTypeCode = (int)data.Rows[0]["HCFaslTypeCode"],
                HCYearCode = (int)data.Rows[0]["HCYearCode"]
            };

            Global.ListForoush.Add(newfor);
        }
    }
}
