/*
 * Copies the first row of a DataTable into a PishForoush object and appends it to the shared
 * Global.ListPishForoush list.
 */
using System.Data;

namespace CompressDataNew.MyClass
{
    public class PishForoush
    {
        public System.Guid Code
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

    public class PishForoushValidate
    {
        public static void SetDataPishForoushToList(DataTable data)
        {
            // Only row 0 is read, and an empty table makes Rows[0] throw. The unboxing casts throw
            // if a column holds DBNull or a different type.
            var pishForoush = new PishForoush()
            {
                Code = (System.Guid)data.Rows[0]["Code"] ,
                HCFaslTypeCode = (int)data.Rows[0]["HCFaslTypeCode"] ,
                HCYearCode = (int)data.Rows[0]["HCYearCode"]
            };

            // Every call appends a new entry without checking for duplicates.
            Global.ListPishForoush.Add(pishForoush);
        }
    }
}
