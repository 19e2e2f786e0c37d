namespace Net.Landedor.UIManager.Forms.Base
{
    /// <summary>
    /// What a BaseForm does to its owner while it is open (see BaseForm.FormDisableMode).
    /// </summary>
    public enum ParentDisableMode
    {
        None,
        All,
        Buttons,
        ToRight,
        GrayOut
    }
}
