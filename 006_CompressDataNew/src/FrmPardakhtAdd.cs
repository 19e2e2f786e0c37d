using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the the contractor in long contracts send: keeps the period in table
    /// Pardakht and opens FrmPardakhtMain.
    /// </summary>
    public class FrmPardakhtAdd : FrmAdd
    {
        public FrmPardakhtAdd() : base("اطلاعات پیمانکار در پیمان های بلند مدت")
        {
        }

        protected override string Table
        {
            get { return "Pardakht"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Pardakht ins = new Pardakht { Code = typeof(Pardakht).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListPardakht = new List<Pardakht> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmPardakhtMain();
        }
    }
}
