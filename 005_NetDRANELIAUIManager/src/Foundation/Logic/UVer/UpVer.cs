/*
 * Hand-built typed DataSet around one table named upver whose columns come from whatever fills it.
 * The overrides make every row the table creates an upverRow, so callers can cast rows and use
 * named accessors.
 */
using System;
using System.Data;

namespace Net.DRANELIA.Foundation.Logic.UVer
{
    /// <summary>
    ///     نسخه های برنامه (جدول upver در THR)
    /// </summary>
    public class UpVer : DataSet
    {
        /// <summary>
        /// Added to Tables in the constructor, so Fill on this table creates its columns from the
        /// query.
        /// </summary>
        public upverDataTable upver = new upverDataTable();

        public UpVer()
        {
            Tables.Add(upver);
        }

        public class upverDataTable : DataTable
        {
            public upverDataTable() : base("upver") { }

            protected override Type GetRowType()
            {
                return typeof(upverRow);
            }

            /// <summary>
            /// Without this override and GetRowType, Fill would create plain DataRows and the cast
            /// to upverRow would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new upverRow(builder);
            }
        }

        /// <summary>b نسخه، c و d و e زیرنسخه ها؛ progversion و subver1..3 نام های دیگر همان ستون ها</summary>
        public class upverRow : DataRow
        {
            internal upverRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// DBNull.ToString gives "", so a null version reads as an empty string. The indexers
            /// throw if the query has no such column.
            /// </summary>
            public string b { get { return this["b"].ToString(); } }
            public object c { get { return this["c"]; } }
            public object d { get { return this["d"]; } }
            public object e { get { return this["e"]; } }
            public string progversion { get { return b; } }
            public object subver1 { get { return c; } }
            public object subver2 { get { return d; } }
            public object subver3 { get { return e; } }
            /// <summary>
            /// A null or non-string message becomes "".
            /// </summary>
            public string message { get { return this["message"] as string ?? ""; } }
        }
    }
}
