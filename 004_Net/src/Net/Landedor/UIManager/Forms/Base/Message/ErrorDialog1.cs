/*
 * Message dialog that shows a caller-supplied string in a read-only, centred text box between
 * fixed headings, with one button that both Enter and Escape trigger and that returns Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Net.Landedor.UIManager.Forms.Base.Message
{
    public class ErrorDialog1 : Dialog
    {
        private System.Windows.Forms.Button btnReturn;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.PictureBox pxAlert;
        private System.Windows.Forms.TextBox tbErrorMessage;

        /// <summary>
        /// The text box is multiline but does not wrap, so line breaks in ex are kept and long
        /// lines run past its edge; focus starts on the button so Enter closes at once.
        /// </summary>
        public ErrorDialog1(string ex)
        {
            this.components = null;
            this.InitializeComponent();
            this.tbErrorMessage.Text = ex;
            this.ActiveControl = this.btnReturn;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(ErrorDialog1));
            this.lbMessage = new System.Windows.Forms.Label();
            this.pxAlert = new System.Windows.Forms.PictureBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.tbErrorMessage = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lbMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbMessage.BackColor = Color.Transparent;
            this.lbMessage.Font = new System.Drawing.Font("MMA_Mitra",
                14.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbMessage.ForeColor = Color.Black;
            this.lbMessage.Location = new System.Drawing.Point(12, 22);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(405, 30);
            this.lbMessage.TabIndex = 1;
            this.lbMessage.Text = "كد فعال كردن نسخه به شرح ذيل صحيح مي باشد:";
            this.pxAlert.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pxAlert.BackColor = Color.Transparent;
            this.pxAlert.Image = ((System.Drawing.Image)(resources.GetObject("pxAlert.Image")));
            this.pxAlert.Location = new System.Drawing.Point(423, 1);
            this.pxAlert.Name = "pxAlert";
            this.pxAlert.Size = new System.Drawing.Size(100, 100);
            this.pxAlert.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pxAlert.TabIndex = 0;
            this.pxAlert.TabStop = false;
            this.btnReturn.Anchor = AnchorStyles.Left;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Black;
            this.btnReturn.Font = new System.Drawing.Font("Tahoma",
                8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            System.Drawing.Point point1 = new System.Drawing.Point(12, 185);
            this.btnReturn.Location = point1;
            this.btnReturn.Name = "btnReturn";
            System.Drawing.Size size1 = new System.Drawing.Size(82, 30);
            this.btnReturn.Size = size1;
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "تاييد";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.tbErrorMessage.Anchor = AnchorStyles.None;
            this.tbErrorMessage.BackColor = SystemColors.Info;
            this.tbErrorMessage.Font = new System.Drawing.Font("Tahoma", 8.25f,
                FontStyle.Bold, GraphicsUnit.Point, 178);
            this.tbErrorMessage.HideSelection = false;
            point1 = new System.Drawing.Point(91, 74);
            this.tbErrorMessage.Location = point1;
            this.tbErrorMessage.Multiline = true;
            this.tbErrorMessage.Name = "tbErrorMessage";
            this.tbErrorMessage.ReadOnly = true;
            this.tbErrorMessage.RightToLeft = RightToLeft.No;
            size1 = new System.Drawing.Size(289, 26);
            this.tbErrorMessage.Size = size1;
            this.tbErrorMessage.TabIndex = 5;
            this.tbErrorMessage.TabStop = false;
            this.tbErrorMessage.TextAlign = HorizontalAlignment.Center;
            this.tbErrorMessage.WordWrap = false;
            this.label1.Anchor = AnchorStyles.None;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new System.Drawing.Font("MMA_Mitra", 14.25f, 
                FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label1.ForeColor = Color.Black;
            point1 = new System.Drawing.Point(12, 121);
            this.label1.Location = point1;
            this.label1.Name = "label1";
            size1 = new System.Drawing.Size(405, 63);
            this.label1.Size = size1;
            this.label1.TabIndex = 6;
            this.label1.Text = "لطفا كد مربوطه را در محل مناسبي نگهداري كنيد تا در موقع نصب مجدد نسخه بكارگرفته شود.";
            this.AcceptButton = this.btnReturn;
            this.CancelButton = this.btnReturn;
            size1 = new System.Drawing.Size(526, 224);
            this.ClientSize = size1;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbErrorMessage);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lbMessage);
            this.Controls.Add(this.pxAlert);
            this.Name = "ErrorDialog1";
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
