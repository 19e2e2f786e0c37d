/*
 * A hand-built typed DataSet holding one table named u whose rows come out as uRow, so user fields
 * can be read through typed properties.
 */
using System;
using System.Data;

namespace Net.DRANELIA.Foundation.Logic.Sc
{
    /// <summary>
    ///     داده های کاربران (جدول u در THR)
    /// </summary>
    public class ScDS : DataSet
    {
        public uDataTable u = new uDataTable();

        public ScDS()
        {
            Tables.Add(u);
        }

        public class uDataTable : DataTable
        {
            public uDataTable() : base("u") { }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make the table create uRow instances,
            /// which is what lets callers cast its rows to uRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(uRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new uRow(builder);
            }
        }

        public class uRow : DataRow
        {
            internal uRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// a, e, g and HasCommitedRecords throw when their column holds DBNull, because Convert
            /// cannot turn DBNull into int or bool. f returns null for DBNull, and b throws unless
            /// the value is a string.
            /// </summary>
            public int a { get { return Convert.ToInt32(this["a"]); } }
            public string b { get { return (string)this["b"]; } }
            public bool e { get { return Convert.ToBoolean(this["e"]); } }
            public string f { get { return this["f"] as string; } }
            public bool g { get { return Convert.ToBoolean(this["g"]); } }
            public bool HasCommitedRecords { get { return Convert.ToBoolean(this["HasCommitedRecords"]); } }
        }
    }
}
