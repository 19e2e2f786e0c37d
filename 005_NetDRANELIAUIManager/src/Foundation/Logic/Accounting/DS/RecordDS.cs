using System;
using System.Data;

namespace Net.DRANELIA.Foundation.Logic.Accounting.DS
{
    /// <summary>
    ///     اسناد دفتر: اسناد حسابداری (جدول v، تاریخ b) و انبار (جدول ev، تاریخ Env_b)، و کدهای تفکیک
    /// </summary>
    public class RecordDS : DataSet
    {
        public vDataTable v = new vDataTable();
        public sepDataTable sep = new sepDataTable();

        public RecordDS()
        {
            Tables.Add(v);
            Tables.Add(sep);
        }

        public class vDataTable : DataTable
        {
            public vDataTable() : base("v") { }
            protected override Type GetRowType() { return typeof(vRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new vRow(builder); }
        }

        /// <summary>تاریخ سند حسابداری (b) یا انبار (Env_b) به صورت yyyymmdd</summary>
        public class vRow : DataRow
        {
            internal vRow(DataRowBuilder rb) : base(rb) { }
            public int b { get { return Convert.ToInt32(this["b"]); } }
            public int Env_b { get { return Convert.ToInt32(this["Env_b"]); } }
        }

        public class sepDataTable : DataTable
        {
            public sepDataTable() : base("sep") { }
            protected override Type GetRowType() { return typeof(sepRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new sepRow(builder); }
        }

        /// <summary>کد تفکیک: a کد، b عنوان (aa و ba نام های دیگر همان ستون ها)</summary>
        public class sepRow : DataRow
        {
            internal sepRow(DataRowBuilder rb) : base(rb) { }
            public int a { get { return Convert.ToInt32(this["a"]); } }
            public string b { get { return this["b"].ToString(); } }
            public int aa { get { return a; } }
            public string ba { get { return b; } }
        }
    }
}
