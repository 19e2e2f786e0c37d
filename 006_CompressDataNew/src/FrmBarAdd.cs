using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the freight send: keeps the period in table Bar and opens FrmBarMain.
    /// </summary>
    public class FrmBarAdd : FrmAdd
    {
        public FrmBarAdd() : base("حمل و نقل بار")
        {
        }

        protected override string Table
        {
            get { return "Bar"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Bar ins = new Bar { Code = typeof(Bar).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListBar = new List<Bar> { ins };
            return ins.Code;
        }

        protected override int LastYear
        {
            get { return 1396; }
        }

        protected override Form NewMain()
        {
            return new FrmBarMain();
        }
    }
}
