using System.Data;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;

namespace Net.DRANELIA.Accounting
{
    /// <summary>
    ///     ناشر بسته حسابداری
    /// </summary>
    public class Publisher : PanelPublisher
    {
        public Publisher(Form host, SharedObjects so) : base(1, "701", host, null, so) { }

        public Publisher(Form host, Form main2, SharedObjects so) : base(1, "701", host, main2, so) { }

        /// <summary>پس از ساخته شدن منو؛ بار نخست پس از ورود را پایان می دهد</summary>
        public void MenuLoaded(ref bool firstTime, DataTable mn)
        {
            firstTime = false;
        }
    }
}
