using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the exports send: keeps the period in table Saderat and opens
    /// FrmSaderatMain.
    /// </summary>
    public class FrmSaderatAdd : FrmAdd
    {
        public FrmSaderatAdd() : base("صادرات / فروش به شخص خارجی")
        {
        }

        protected override string Table
        {
            get { return "Saderat"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Saderat ins = new Saderat { Code = typeof(Saderat).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListSaderat = new List<Saderat> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmSaderatMain();
        }
    }
}
