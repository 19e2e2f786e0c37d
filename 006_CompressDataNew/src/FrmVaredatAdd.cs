using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the imports send: keeps the period in table Varedat and opens
    /// FrmVaredatMain.
    /// </summary>
    public class FrmVaredatAdd : FrmAdd
    {
        public FrmVaredatAdd() : base("واردات / خرید از شخص خارجی")
        {
        }

        protected override string Table
        {
            get { return "Varedat"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Varedat ins = new Varedat { Code = typeof(Varedat).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListVaredat = new List<Varedat> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmVaredatMain();
        }
    }
}
