/*
 * Publishes its package through PanelPublisher, passing 5 and "201" along with the host form, an
 * optional second form and the shared objects.
 */
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;

namespace Net.DRANELIA.CRM
{
    /// <summary>
    ///     ناشر بسته مدیریت ارتباط با مشتری
    /// </summary>
    public class Publisher : PanelPublisher
    {
        /// <summary>
        /// With no second form, null goes to the base.
        /// </summary>
        public Publisher(Form host, SharedObjects so) : base(5, "201", host, null, so) { }

        public Publisher(Form host, Form main2, SharedObjects so) : base(5, "201", host, main2, so) { }
    }
}
