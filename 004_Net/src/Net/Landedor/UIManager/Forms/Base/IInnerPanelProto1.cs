using System.Windows.Forms;

namespace Net.Landedor.UIManager.Forms.Base
{
    /// <summary>
    /// A form whose content goes into an inner panel.
    /// </summary>
    public interface IInnerPanelProto1
    {
        void AddControlToMainLayout(Control c);
    }
}
