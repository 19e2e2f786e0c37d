/*
 * Asks a question shown in a large label and closes with OK for Yes or Cancel for No. Escape
 * always means No, while SetActiveButton chooses which button has the focus and takes Enter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Forms.Base.Message
{
    /// <summary>
    /// A question with Yes and No. Yes closes with DialogResult.OK, No (or Escape) with Cancel.
    /// </summary>
    public class YesNo : Dialog
    {
        /// <summary>
        /// The button that has the focus and takes Enter: Yes, or No (also named NoBtn); Yes_No
        /// is the default, with Yes first.
        /// </summary>
        public enum ButtonState
        {
            Yes,
            No,
            /// <summary>
            /// NoBtn has the same value as No, so the two are the same choice.
            /// </summary>
            NoBtn = No,
            Yes_No
        }

        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnYes;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label lbMessage;

        public YesNo(string paramMessage)
        {
            components = null;
            InitializeComponent();
            KeyPreview = true;
            lbMessage.Text = paramMessage;
            SetActiveButton(ButtonState.Yes_No);
        }

        public void SetActiveButton(ButtonState state)
        {
            // Only No picks the No button; Yes and Yes_No both pick Yes, so the constructor's
            // Yes_No leaves Yes focused.
            Button button = (state == ButtonState.No) ? btnNo : btnYes;
            AcceptButton = button;
            base.ActiveControl = button;
        }

        private void InitializeComponent()
        {
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.lbMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnYes.DialogResult = DialogResult.OK;
            this.btnYes.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btnYes.Location = new System.Drawing.Point(100, 151);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(82, 30);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "بله";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btnNo.Location = new System.Drawing.Point(12, 151);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(82, 30);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "خير";
            this.btnNo.UseVisualStyleBackColor = true;
            this.lbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbMessage.BackColor = Color.Transparent;
            this.lbMessage.Font = new System.Drawing.Font("MMA_Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbMessage.ForeColor = Color.Black;
            this.lbMessage.Location = new System.Drawing.Point(12, 27);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(449, 121);
            this.lbMessage.TabIndex = 0;
            this.lbMessage.Text = "-";
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(473, 193);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.lbMessage);
            this.Name = "YesNo";
            this.ResumeLayout(false);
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
