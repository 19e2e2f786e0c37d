/*
 * Builds a Varedat from the first DataTable row and appends it to Global.ListVaredat.
 */
using System.Data;

namespace CompressDataNew.MyClass
{
    public class VaredatValidate
    {

        public static void SetDataVaredatToList(DataTable data)
        {
            Varedat _Field = new Varedat();
            // Other rows are ignored, and the casts throw if a column is DBNull or another type.
            _Field.Code = (System.Guid)data.Rows[0]["Code"];
            _Field.HCFaslTypeCode = (System.Int32)data.Rows[0]["HCFaslTypeCode"];
            _Field.HCYearCode = (System.Int32)data.Rows[0]["HCYearCode"];
            Global.ListVaredat.Add(_Field);
        }
    }
}
