// Stand-in for DevComponents DotNetBar's editing controls (ButtonX, and TextBoxX, MaskedTextBoxAdv,
// DataGridViewX, ComboBoxEx in .Controls): each is its plain Windows Forms counterpart, so every standard
// member works; MaskedTextBoxAdv wraps a MaskedTextBox and hands its Text, Mask and BackColor on to it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
    }

    public class DataGridViewX : DataGridView
    {
    }

    public class ComboBoxEx : ComboBox
    {
    }

    public class MaskedTextBoxAdv : Control
    {
        private readonly MaskedTextBox box = new MaskedTextBox { Dock = DockStyle.Fill };

        public MaskedTextBoxAdv()
        {
            SetStyle(ControlStyles.Selectable, false);
            box.TextChanged += (s, e) => OnTextChanged(e);
            // A click takes the focus: Mono's click alone does not while no control of the form
            // has it (after a message box closed), and the keys typed then went nowhere.
            box.MouseDown += (s, e) => box.Focus();
            Controls.Add(box);
        }

        protected override Size DefaultSize => new Size(100, 20);

        public string Mask
        {
            get { return box.Mask; }
            set { box.Mask = value; }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public override Color BackColor
        {
            get { return box.BackColor; }
            set { box.BackColor = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }
    }
}
