// Stand-in for SerialBox.SerialBox (third-party serial-number entry control, not served by NuGet):
// five text boxes of five characters each. Text joins the boxes in order (reversed right to left),
// setting Text splits it into the boxes, CaptleLettersOnly upper-cases, ReadOnly applies to all five.
using System;
using System.Text;
using System.Windows.Forms;

namespace SerialBox
{
    /// <summary>
    /// Groups five centred text boxes of five characters that share the control's height and split
    /// its width with 7-pixel gaps (at least 10 pixels each), laid out again on each resize. When
    /// the focused box fills, the caret moves to the next box in order, which runs right to left
    /// when RightToLeft is Yes. Select focuses the first box in that order.
    /// </summary>
    public class SerialBox : UserControl
    {
        private const int Parts = 5;
        private const int PartLength = 5;
        private readonly TextBox[] _boxes = new TextBox[Parts];
        private bool _captleLettersOnly;

        public SerialBox()
        {
            for (int i = 0; i < Parts; i++)
            {
                TextBox box = new TextBox();
                box.MaxLength = PartLength;
                box.TextAlign = HorizontalAlignment.Center;
                box.TextChanged += Box_TextChanged;
                _boxes[i] = box;
                Controls.Add(box);
            }
            LayoutBoxes();
        }

        public bool CaptleLettersOnly
        {
            get { return _captleLettersOnly; }
            set
            {
                _captleLettersOnly = value;
                foreach (TextBox box in _boxes)
                {
                    box.CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal;
                    if (value) box.Text = box.Text.ToUpperInvariant();
                }
            }
        }

        public bool ReadOnly
        {
            get { return _boxes[0].ReadOnly; }
            set
            {
                foreach (TextBox box in _boxes) box.ReadOnly = value;
            }
        }

        public override string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (TextBox box in Ordered()) sb.Append(box.Text);
                return sb.ToString();
            }
            set
            {
                string s = value ?? "";
                if (_captleLettersOnly) s = s.ToUpperInvariant();
                int i = 0;
                foreach (TextBox box in Ordered())
                {
                    box.Text = i < s.Length ? s.Substring(i, Math.Min(PartLength, s.Length - i)) : "";
                    i += PartLength;
                }
            }
        }

        private TextBox[] Ordered()
        {
            TextBox[] boxes = (TextBox[])_boxes.Clone();
            if (RightToLeft == RightToLeft.Yes) Array.Reverse(boxes);
            return boxes;
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            if (box.Focused && box.Text.Length == PartLength)
            {
                // A full box hands the caret on to the next one.
                TextBox[] boxes = Ordered();
                int i = Array.IndexOf(boxes, box);
                if (i < Parts - 1) boxes[i + 1].Select();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutBoxes();
        }

        private void LayoutBoxes()
        {
            int gap = 7;
            int width = Math.Max(10, (Width - gap * (Parts - 1)) / Parts);
            for (int i = 0; i < Parts; i++)
            {
                _boxes[i].SetBounds(i * (width + gap), 0, width, Height);
            }
        }

        public new void Select()
        {
            Ordered()[0].Select();
        }
    }
}
