/*
 * Reads the taxpayer's name, national code and address from the first row of
 * FullMethod.Moshakhasat and shows them in fixed-layout labels. A green success line is added only
 * when the caller passes true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The taxpayer's details from table Moshakhasat of the open data file. Opened with true
    /// once every validation has passed, which the window then says.
    /// </summary>
    public class frmMoshakhasat : Form
    {
        private Label lblState;
        private Label lblName;
        private Label lblNationalCode;
        private Label lblAddress;
        private Button btnClose;

        public frmMoshakhasat(bool allValid)
        {
            InitializeComponent();
            lblState.Text = allValid ? "صحت سنجی همه بخش ها با موفقیت انجام شد. اطلاعات آماده ارسال است." : "";
            DataTable dt = FullMethod.Moshakhasat();
            // An empty table puts a message in the name label and leaves the other two labels
            // blank. When there are several rows, every row after the first is ignored.
            if (dt.Rows.Count > 0)
            {
                lblName.Text = "نام مودی : " + dt.Rows[0]["companyNameField"];
                lblNationalCode.Text = "کد / شناسه ملی : " + dt.Rows[0]["nationalCodeField"];
                lblAddress.Text = "نشانی : " + dt.Rows[0]["Address"];
            }
            else
                lblName.Text = "مشخصات مودی در فایل اکسس موجود نیست";
        }

        /// <summary>
        /// btnClose returns DialogResult.OK and is the AcceptButton, so Enter closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            lblState = new Label();
            lblName = new Label();
            lblNationalCode = new Label();
            lblAddress = new Label();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblState
            // 
            lblState.ForeColor = Color.DarkGreen;
            lblState.Location = new Point(12, 12);
            lblState.Name = "lblState";
            lblState.Size = new Size(456, 24);
            // 
            // lblName
            // 
            lblName.Location = new Point(12, 44);
            lblName.Name = "lblName";
            lblName.Size = new Size(456, 22);
            // 
            // lblNationalCode
            // 
            lblNationalCode.Location = new Point(12, 70);
            lblNationalCode.Name = "lblNationalCode";
            lblNationalCode.Size = new Size(456, 22);
            // 
            // lblAddress
            // 
            lblAddress.Location = new Point(12, 96);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(456, 44);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new Point(180, 150);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(120, 28);
            btnClose.TabIndex = 0;
            btnClose.Text = "بستن";
            // 
            // frmMoshakhasat
            // 
            AcceptButton = btnClose;
            ClientSize = new Size(480, 190);
            Controls.Add(lblState);
            Controls.Add(lblName);
            Controls.Add(lblNationalCode);
            Controls.Add(lblAddress);
            Controls.Add(btnClose);
            Font = new Font("Tahoma", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmMoshakhasat";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "مشخصات مودی";
            ResumeLayout(false);
        }
    }
}
