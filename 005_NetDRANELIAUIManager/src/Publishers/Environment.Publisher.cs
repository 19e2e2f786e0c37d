using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;

namespace Net.DRANELIA.Environment
{
    /// <summary>
    ///     ناشر بسته انبار تعدادی
    /// </summary>
    public class Publisher : PanelPublisher
    {
        public Publisher(Form host, SharedObjects so) : base(4, "601", host, null, so) { }

        public Publisher(Form host, Form main2, SharedObjects so) : base(4, "601", host, main2, so) { }

        /// <summary>2: چیزی برای نمایش در MainForm2 نیست</summary>
        protected override int NotFound
        {
            get { return 2; }
        }
    }
}
