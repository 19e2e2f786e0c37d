using System.Windows.Forms;

namespace Net.Landedor.UIManager.Panels
{
    /// <summary>
    /// What a panel hosted in the main window does: it is set up (Init, then FinalizePanel),
    /// receives the keys the host does not map to a button, and is let go (DisposePanel).
    /// </summary>
    public interface PanelInitProto
    {
        void Init();

        void FinalizePanel();

        void DisposePanel();

        void HandleKey(object sender, Keys keyData, KeyEventArgs e);
    }
}
