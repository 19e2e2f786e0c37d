using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the rent send: keeps the period in table Ejare and opens FrmEjareMain.
    /// </summary>
    public class FrmEjareAdd : FrmAdd
    {
        public FrmEjareAdd() : base("اجاره")
        {
        }

        protected override string Table
        {
            get { return "Ejare"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            Ejare ins = new Ejare { Code = typeof(Ejare).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListEjare = new List<Ejare> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmEjareMain();
        }
    }
}
