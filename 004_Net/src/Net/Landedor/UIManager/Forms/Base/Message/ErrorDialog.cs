/*
 * Shows an exception's Message in a large label, and its full ToString text (type, message and
 * stack trace) in a read-only, unwrapped, scrolling box below it. The one button is both the
 * accept and the cancel button, so Enter and Escape both close the dialog with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Forms.Base.Message
{
    /// <summary>
    /// Shows an exception: its message, and below it the whole error text for whoever has to
    /// find the cause. The title (Text) can be set by the caller.
    /// </summary>
    public class ErrorDialog : Dialog
    {
        private System.Windows.Forms.Button btnReturn;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.TextBox tbErrorMessage;

        public ErrorDialog(Exception ex)
        {
            components = null;
            InitializeComponent();
            lbMessage.Text = ex.Message;
            tbErrorMessage.Text = ex.ToString();
            // Focus starts on the button, since the text box has no tab stop.
            base.ActiveControl = btnReturn;
        }

        private void InitializeComponent()
        {
            this.btnReturn = new System.Windows.Forms.Button();
            this.lbMessage = new System.Windows.Forms.Label();
            this.tbErrorMessage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.btnReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btnReturn.Location = new System.Drawing.Point(12, 151);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(82, 30);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.lbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbMessage.BackColor = Color.Transparent;
            this.lbMessage.Font = new System.Drawing.Font("MMA_Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbMessage.ForeColor = Color.DarkRed;
            this.lbMessage.Location = new System.Drawing.Point(12, 12);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(449, 50);
            this.lbMessage.TabIndex = 0;
            this.tbErrorMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbErrorMessage.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.tbErrorMessage.Location = new System.Drawing.Point(12, 65);
            this.tbErrorMessage.Multiline = true;
            this.tbErrorMessage.Name = "tbErrorMessage";
            this.tbErrorMessage.ReadOnly = true;
            this.tbErrorMessage.RightToLeft = RightToLeft.No;
            this.tbErrorMessage.ScrollBars = ScrollBars.Both;
            this.tbErrorMessage.Size = new System.Drawing.Size(449, 80);
            this.tbErrorMessage.TabIndex = 1;
            this.tbErrorMessage.TabStop = false;
            this.tbErrorMessage.WordWrap = false;
            this.AcceptButton = this.btnReturn;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(473, 193);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.tbErrorMessage);
            this.Controls.Add(this.lbMessage);
            this.Name = "ErrorDialog";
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
