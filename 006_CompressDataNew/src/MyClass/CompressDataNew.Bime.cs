/*
 * Holds one record of a Guid code, a season code and a year code, and adds it to the shared
 * Global.ListBime. BimeValidate builds the record from the first row of a DataTable.
 */
using System;
using System.Data;
using Jet.OleDb;
using System.Data.Common;

namespace CompressDataNew.MyClass
{
    public class Bime
    {
        private Guid _code;
        private int _HCFaslTypeCode;
        private int _HCYearCode;

        public Guid Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public int HCFaslTypeCode
        {
            get { return _HCFaslTypeCode; }
            set { _HCFaslTypeCode = value; }
        }
        public int HCYearCode
        {
            get { return _HCYearCode; }
            set { _HCYearCode = value; }
        }
        public Bime()
        {
        }
    }

    public class BimeValidate
    {
        /// <summary>
        /// The table needs at least one row, or Rows[0] throws. The columns must hold a boxed Guid
        /// and boxed ints, or the unboxing casts throw InvalidCastException. Any rows after the
        /// first are ignored.
        /// </summary>
        public static void SetDataBimeToList(DataTable data)
        {
            Bime bime = new Bime
            {
                Code = (Guid)data.Rows[0]["Code"]
                ,
                HCFaslTypeCode = (int)data.Rows[0]["HCFaslTypeCode"]
                ,
                HCYearCode = (int)data.Rows[0]["HCYearCode"]
            };

            // Global.ListBime must already hold a list, because Add on a null reference throws.
            // Each call appends, so calling twice adds the same record twice.
            Global.ListBime.Add(bime);
        }
    }
}
