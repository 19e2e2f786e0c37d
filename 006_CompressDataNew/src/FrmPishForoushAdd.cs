using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The period dialog of the pre-sale of real estate send: keeps the period in table PishForoush
    /// and opens FrmPishForoushMain.
    /// </summary>
    public class FrmPishForoushAdd : FrmAdd
    {
        public FrmPishForoushAdd() : base("گزارش فعالیت های ساخت و فروش املاک")
        {
        }

        protected override string Table
        {
            get { return "PishForoush"; }
        }

        protected override Guid Keep(int fasl, int year)
        {
            // A type's GUID is fixed, so every saved record gets the same Code.
            PishForoush ins = new PishForoush { Code = typeof(PishForoush).GUID, HCFaslTypeCode = fasl, HCYearCode = year };
            Global.ListPishForoush = new List<PishForoush> { ins };
            return ins.Code;
        }

        protected override Form NewMain()
        {
            return new FrmPishForoushMain();
        }
    }
}
