/*
 * Gives a borderless form its own title strip: a 34-pixel panel at the top holding a centred
 * label, kept one pixel in from the edges and stretched to the form width, with a dark one-pixel
 * outline drawn on every paint. Text and TitleFont pass their values into that label, TitleHeight
 * tells subclasses where their content may start, and StartBlinking lets a subclass make the title
 * flash.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Net.Landedor.UIManager.Forms.Base
{
    public class BaseSkinForm : BaseForm
    {
        private string _text;
        private Font _titleFont;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Panel pnText;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Hides the inherited Text so the caption also shows in the title label; the designer's
        /// later assignment of an empty string therefore clears the label's placeholder.
        /// </summary>
        public new string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                lbTitle.Text = Text;
                base.Text = value;
            }
        }

        public System.Drawing.Font TitleFont
        {
            get { return _titleFont; }
            set
            {
                _titleFont = value;
                lbTitle.Font = TitleFont;
            }
        }

        public int TitleHeight
        {
            // Strip height plus the one-pixel gap above and below it: 34 + 2 = 36.
            get { return this.pnText.Height + 2; }
        }

        public BaseSkinForm()
        {
            components = null;
            InitializeComponent();
        }

        private void BaseSkinForm_Load(object sender, System.EventArgs e)
        {
            // Lays out the strip once the form has its real width, even if the panel never
            // resizes.
            this.pnText_Resize(sender, e);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(BaseSkinForm));
            this.pnText = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnText.SuspendLayout();
            this.SuspendLayout();
            this.pnText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnText.BackgroundImage")));
            this.pnText.Controls.Add(this.lbTitle);
            this.pnText.Location = new System.Drawing.Point(1, 1);
            this.pnText.Margin = new System.Windows.Forms.Padding(0);
            this.pnText.Name = "pnText";
            this.pnText.Size = new System.Drawing.Size(374, 34);
            this.pnText.TabIndex = 0;
            this.pnText.Resize += new System.EventHandler(this.pnText_Resize);
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(374, 34);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Text";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ClientSize = new System.Drawing.Size(374, 244);
            this.ControlBox = false;
            this.Controls.Add(this.pnText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseSkinForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.BaseSkinForm_Load);
            this.pnText.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void pnText_Resize(object sender, System.EventArgs e)
        {
            this.pnText.Left = 1;
            this.pnText.Top = 1;
            this.pnText.Width = (this.Width - 2);
            this.pnText.Height = 34;
        }

        protected void StartBlinking()
        {
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer1.Enabled = true;
        }

        public void TextForColor(System.Drawing.Color color)
        {
            this.lbTitle.ForeColor = color;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Flips between transparent and red every 500 ms; starting from the designer's white,
            // the first tick hides the text.
            if (this.lbTitle.ForeColor == System.Drawing.Color.Transparent)
            {
                this.TextForColor(Color.Red);
            }
            else
            {
                this.TextForColor(System.Drawing.Color.Transparent);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // A pen rectangle covers one pixel more than its size, so Width - 1 and Height - 1 put
            // the outline on the last column and row.
            System.Drawing.Rectangle testRect = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle( Pens.DarkSlateGray, testRect);
            base.OnPaint(e);
        }
    }
}
