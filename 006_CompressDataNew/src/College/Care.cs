/*
 * Declares three enums; only LanguageModes gives explicit values, so its members keep 0, 1 and 2
 * if reordered.
 */
namespace College
{
    using System.Windows.Forms;

    public enum LanguageModes
    {
        Persian = 0,
        English = 1,
        Arabic = 2
    }

    /// <summary>
    /// No is 0 and Yes is 1 by declaration order, so a default Requiered value is No.
    /// </summary>
    public enum Requiered
    {
        No,
        Yes
    }

    public enum TextModes
    {
        Complex,
        Text,
        Nemeric,
        Ashar,
        Slash,
        VIN,
        Pelak
    }
}
