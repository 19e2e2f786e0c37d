/*
 * Holds one record of a Guid key and two integer codes as plain read/write properties over private
 * fields; nothing checks or limits the values, so any Guid or int is stored unchanged.
 */
using System;

namespace CompressDataNew.MyClass
{
    public class Mosafer
    {
        #region متغییرات

        private Guid _Code;
        private int _HCFaslTypeCode;
        private int _HCYearCode;

        #endregion

        #region پراپرتی ها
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
}
