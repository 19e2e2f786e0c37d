using System.Windows.Forms;

namespace College
{
    /// <summary>
    /// The entry forms' text box. TextMode filters typing: Nemeric takes digits, Ashar digits and
    /// one decimal point, Slash digits and '/', VIN and Pelak letters and digits; Complex and Text
    /// (the default is Complex) take anything. Pasted text is not filtered.
    /// </summary>
    public class M_TextBox : TextBox
    {
        public TextModes TextMode
        {
            get;
            set;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                switch (TextMode)
                {
                    case TextModes.Nemeric:
                        e.Handled = !char.IsDigit(c);
                        break;
                    case TextModes.Ashar:
                        e.Handled = !(char.IsDigit(c) || ((c == '.' || c == '/') && !Text.Contains(".") && !Text.Contains("/")));
                        break;
                    case TextModes.Slash:
                        e.Handled = !(char.IsDigit(c) || c == '/');
                        break;
                    case TextModes.VIN:
                    case TextModes.Pelak:
                        e.Handled = !char.IsLetterOrDigit(c);
                        break;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
