namespace Net.DRANELIA.Foundation.Logic.UI
{
    /// <summary>
    ///     پنجره میزبان پانل ها (MainForm و MainForm2) برای ناشرهای بسته ها
    /// </summary>
    public interface IMainFormP
    {
        object DrawPanel(string panelName, object argument);

        void Close();
    }
}
