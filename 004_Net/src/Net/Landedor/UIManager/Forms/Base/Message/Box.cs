/*
 * Builds a modal message dialog that shows the caller's text beside an alert image, above a single
 * return button. The constructor fills the label and gives the button focus. Three properties pass
 * text, enabled state and width straight through to that button. Escape or F12 on the focused
 * button, or a click on it, ends the dialog with Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Forms.Base.Message
{
    public class Box : Dialog
    {
        private System.Windows.Forms.Button btnReturn;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.PictureBox pxAlert;

        public string ChangeTextButton
        {
            get
            {
                return btnReturn.Text;
            }
            set
            {
                btnReturn.Text = value;
            }
        }

        public bool SetEnableButton
        {
            get
            {
                return btnReturn.Enabled;
            }
            set
            {
                btnReturn.Enabled = value;
            }
        }

        /// <summary>
        /// Sets the return button's width, not the form's width.
        /// </summary>
        public int SetWidth
        {
            get
            {
                return btnReturn.Width;
            }
            set
            {
                // The button is anchored bottom-left, so a larger width grows it to the right:
                // widening it from 82 to 120 moves its right edge from x 94 to x 132.
                btnReturn.Width = value;
            }
        }

        /// <summary>
        /// The Dialog base constructor runs first, so the shared shadow flag is already on before
        /// these controls exist.
        /// </summary>
        public Box(string paramMessage)
        {
            components = null;
            InitializeComponent();
            // Lets the form see key events before the focused control does.
            KeyPreview = true;
            // The label only exists once InitializeComponent has run, so the message is assigned
            // after it.
            lbMessage.Text = paramMessage;
            // The button gets focus so that its KeyDown handler receives Escape and F12.
            base.ActiveControl = btnReturn;
        }

        private void btnReturn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is matched on the full KeyData, so it fails when a modifier is held. F12 is
            // matched on KeyCode and fires with any modifier. Either key closes a modal Box with
            // Cancel.
            if ((e.KeyData == Keys.Escape) || (e.KeyCode == Keys.F12))
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(Box));
            this.btnReturn = new System.Windows.Forms.Button();
            this.lbMessage = new System.Windows.Forms.Label();
            this.pxAlert = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.btnReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Black;
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8.25f,
                FontStyle.Regular, GraphicsUnit.Point, 178);
            Point point1 = new System.Drawing.Point(12, 151);
            this.btnReturn.Location = point1;
            this.btnReturn.Name = "btnReturn";
            Size size1 = new System.Drawing.Size(82, 30);
            this.btnReturn.Size = size1;
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.KeyDown += new KeyEventHandler(this.btnReturn_KeyDown);
            this.lbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | 
                AnchorStyles.Left | AnchorStyles.Right;
            this.lbMessage.BackColor = Color.Transparent;
            this.lbMessage.Font = new System.Drawing.Font("MMA_Mitra", 14.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbMessage.ForeColor = Color.Black;
            point1 = new System.Drawing.Point(12, 27);
            this.lbMessage.Location = point1;
            this.lbMessage.Name = "lbMessage";
            size1 = new System.Drawing.Size(343, 121);
            this.lbMessage.Size = size1;
            this.lbMessage.TabIndex = 6;
            this.lbMessage.Text = "-";
            this.pxAlert.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pxAlert.BackColor = Color.Transparent;
            this.pxAlert.Image = ((System.Drawing.Image)(resources.GetObject("pxAlert.Image")));
            point1 = new System.Drawing.Point(361, 12);
            this.pxAlert.Location = point1;
            this.pxAlert.Name = "pxAlert";
            size1 = new System.Drawing.Size(100, 100);
            this.pxAlert.Size = size1;
            this.pxAlert.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pxAlert.TabIndex = 5;
            this.pxAlert.TabStop = false;
            size1 = new System.Drawing.Size(473, 193);
            this.ClientSize = size1;
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.pxAlert);
            this.Name = "Box";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
