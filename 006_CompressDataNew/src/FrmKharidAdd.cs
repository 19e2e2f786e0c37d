using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the purchases send: keeps the period in table Kharid and opens
    /// FrmKharidMain.
    /// </summary>
    public class FrmKharidAdd : FrmAdd
    {
        public FrmKharidAdd() : base("خرید")
        {
        }

        protected override string Table
        {
            get { return "Kharid"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Kharid ins = new Kharid { Code = typeof(Kharid).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListKharid = new List<Kharid> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmKharidMain();
        }
    }
}
