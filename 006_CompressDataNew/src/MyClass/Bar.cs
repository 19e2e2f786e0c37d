/*
 * Defines Bar, a holder for one Guid code and two integer codes, and BarValidate, which builds a
 * Bar from the first row of a DataTable and appends it to Global.ListBar.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Jet.OleDb;

namespace CompressDataNew.MyClass
{
    public class Bar
    {
        #region
        private Guid _Code;
        private int _HCFaslTypeCode;
        private int _HCYearCode;

        public Guid Code
        {
            get { return _Code; }
            set { _Code = value; }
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

        #endregion
    }

    public class BarValidate
    {
        /// <summary>
        /// Only row 0 is read, so an empty table throws on Rows[0]. The unboxing casts throw if a
        /// column is missing, holds DBNull, or is not exactly a Guid or an int; for example, a long
        /// value fails the (int) cast. Each call adds a new item, even when an equal one is already
        /// in the list.
        /// </summary>
        public static void SetDataBarToList(DataTable data)
        {
            Bar Item = new Bar
            {
                Code = (System.Guid)data.Rows[0]["Code"],
                HCFaslTypeCode = (int)data.Rows[0]["HCFaslTypeCode"],
                HCYearCode = (int)data.Rows[0]["HCYearCode"]
            };

            Global.ListBar.Add(Item);
        }
    }
}
