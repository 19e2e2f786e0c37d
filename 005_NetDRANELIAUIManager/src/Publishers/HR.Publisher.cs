using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;

namespace Net.DRANELIA.HR
{
    /// <summary>
    ///     ناشر بسته حقوق و دستمزد
    /// </summary>
    public class Publisher : PanelPublisher
    {
        public Publisher(Form host, SharedObjects so) : base(3, "207", host, null, so) { }

        public Publisher(Form host, Form main2, SharedObjects so) : base(3, "207", host, main2, so) { }

        /// <summary>کدهای فهرست پرسنل که MainForm پس از انتشار، MainForm2 را برایشان نشان می دهد</summary>
        private static readonly string[] Main2Codes = { "101", "102", "103", "104", "106", "108", "109", "201", "202", "204", "205", "206", "401", "403", "303", "305", "110" };

        protected override Form Target(string code)
        {
            return Main2 != null && System.Array.IndexOf(Main2Codes, code) >= 0 ? Main2 : Host;
        }
    }
}
