using System.Windows.Forms;
using System.Xml;

namespace Net.DRANELIA.Foundation.Logic.UI
{
    /// <summary>
    ///     ناشر یک بسته: پانلی را که Panels.xml برای کد منو در این بسته تعریف کرده روی پنجره میزبان
    ///     (IMainFormP) باز می کند؛ کد خروج بسته پنجره اصلی را می بندد (که نخست می پرسد).
    ///     نتیجه Publish: 0 پانلی برای کد نیست (منو دوباره باز می شود)، Shown پانل باز شد یا خروج
    /// </summary>
    public abstract class PanelPublisher
    {
        public const int Shown = 3;
        protected readonly Form Host;
        protected readonly Form Main2;
        protected readonly SharedObjects SO;
        private readonly int _package;
        private readonly string _exitCode;

        protected PanelPublisher(int package, string exitCode, Form host, Form main2, SharedObjects so)
        {
            _package = package;
            _exitCode = exitCode;
            Host = host;
            Main2 = main2;
            SO = so;
        }

        /// <summary>پنجره ای که پانل کد روی آن باز می شود</summary>
        protected virtual Form Target(string code)
        {
            return Host;
        }

        /// <summary>نتیجه وقتی پانلی برای کد تعریف نشده</summary>
        protected virtual int NotFound
        {
            get { return 0; }
        }

        public int Publish(string code, string d)
        {
            if (code == _exitCode)
            {
                ((IMainFormP)Host).Close();
                return Shown;
            }
            XmlNode panel = SO.GetPanelNode(_package, code);
            if (panel == null)
                return NotFound;
            ((IMainFormP)Target(code)).DrawPanel(panel.Attributes["name"].Value, null);
            return Shown;
        }
    }
}
