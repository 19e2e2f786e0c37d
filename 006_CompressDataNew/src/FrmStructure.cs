/*
 * A modal window with a fixed heading over a read-only, scrollable, right-to-left text box.
 * Callers put the report in through txt. The close button returns OK, and Enter presses it too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CompressDataNew
{
    /// <summary>
    /// Shows why the chosen data file does not have the structure the program expects (the
    /// report of the structure check, set through txt).
    /// </summary>
    public class FrmStructure : Form
    {
        private Label lblTitle;
        private TextBox txtReport;
        private Button btnClose;

        public FrmStructure()
        {
            InitializeComponent();
        }

        public string txt
        {
            get { return txtReport.Text; }
            set { txtReport.Text = value; }
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            txtReport = new TextBox();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(560, 40);
            lblTitle.Text = "ساختار فایل اکسس انتخاب شده با ساختار مورد نیاز برنامه مطابقت ندارد. لطفا فایل خالی را مجددا از سایت دریافت نمایید";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtReport
            // 
            txtReport.Dock = DockStyle.Fill;
            txtReport.Multiline = true;
            txtReport.Name = "txtReport";
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(560, 30);
            btnClose.TabIndex = 0;
            btnClose.Text = "بستن";
            // 
            // FrmStructure
            // 
            AcceptButton = btnClose;
            ClientSize = new Size(560, 360);
            Controls.Add(txtReport);
            Controls.Add(lblTitle);
            Controls.Add(btnClose);
            Font = new Font("Tahoma", 8.25F);
            Name = "FrmStructure";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "ساختار فایل";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
