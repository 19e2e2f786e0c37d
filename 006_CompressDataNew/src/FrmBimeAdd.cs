using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the insurance send: keeps the period in table Bime and opens
    /// FrmBimeMain.
    /// </summary>
    public class FrmBimeAdd : FrmAdd
    {
        public FrmBimeAdd() : base("بیمه")
        {
        }

        protected override string Table
        {
            get { return "Bime"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Bime ins = new Bime { Code = typeof(Bime).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListBime = new List<Bime> { ins };
            return ins.Code;
        }

        protected override int LastYear
        {
            get { return 1396; }
        }

        protected override Form NewMain()
        {
            return new FrmBimeMain();
        }
    }
}
