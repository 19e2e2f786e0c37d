using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the commission trade send: keeps the period in table HagholAmalKari and
    /// opens FrmHagholAmalMain.
    /// </summary>
    public class FrmHagholAmalAdd : FrmAdd
    {
        public FrmHagholAmalAdd() : base("حق العملکاری")
        {
        }

        protected override string Table
        {
            get { return "HagholAmalKari"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            HagholAmalKari ins = new HagholAmalKari { Code = typeof(HagholAmalKari).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListHagholAmalKari = new List<HagholAmalKari> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmHagholAmalMain();
        }
    }
}
