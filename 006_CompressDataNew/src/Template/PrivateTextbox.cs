using System.Windows.Forms;

namespace CompressDataNew.Template
{
    /// <summary>
    /// The year box of the period forms: takes digits only, at most four of them by default.
    /// Control keys such as Backspace still pass.
    /// </summary>
    public class PrivateTextbox : TextBox
    {
        public PrivateTextbox()
        {
            this.MaxLength = 4;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
