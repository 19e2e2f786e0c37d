using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the sales send: keeps the period in table Foroush and opens
    /// FrmForoushMain.
    /// </summary>
    public class FrmForoushAdd : FrmAdd
    {
        public FrmForoushAdd() : base("فروش")
        {
        }

        protected override string Table
        {
            get { return "Foroush"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Foroush ins = new Foroush { Code = typeof(Foroush).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListForoush = new List<Foroush> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmForoushMain();
        }
    }
}
