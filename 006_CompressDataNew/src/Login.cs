/*
 * Collects a user name and password and, on the login button, asks the tax service whether that
 * taxpayer may send for the three strings given to the constructor plus MaxFactorDate. A reply
 * that splits on '|' into exactly six fields, the first being "1", fills the Security fields in
 * order, sets the static flag and closes the form. Any other reply, or a failed call, shows an
 * error and leaves the form open for another try. Callers should set MaxFactorDate before the user
 * clicks; null is sent as an empty string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The taxpayer's sign-in before a send. The tax service checks the user name and password
    /// for the kind and period (and the latest invoice date of the batch); when it accepts,
    /// Security holds the taxpayer it names and CheckUserValid is true. Closing the window any
    /// other way leaves CheckUserValid false.
    /// </summary>
    public class Login : Template.TemplateForm
    {
        /// <summary>
        /// Static and shared by every instance; each constructor resets it, so it reflects only the
        /// most recently created form.
        /// </summary>
        public static bool CheckUserValid;

        private readonly string _sal;
        private readonly string _fasl;
        private readonly string _kind;

        private Label lblTitle;
        private Label lblUserName;
        private Label lblPassword;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        /// <summary>
        /// The latest invoice date of the rows to send, passed on to the service.
        /// </summary>
        public string MaxFactorDate
        {
            get;
            set;
        }

        public Login(string sal, string fasl, string kind)
        {
            CheckUserValid = false;
            _sal = sal;
            _fasl = fasl;
            _kind = kind;
            InitializeComponent();
            lblTitle.Text = "ارسال اطلاعات " + kind + " - سال " + sal + " فصل " + fasl;
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            lblUserName = new Label();
            lblPassword = new Label();
            txtUserName = new TextBox();
            txtPassword = new TextBox();
            btnLogin = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Location = new Point(12, 12);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(300, 20);
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(232, 48);
            lblUserName.Name = "lblUserName";
            lblUserName.Text = "نام کاربری :";
            // 
            // txtUserName
            // 
            txtUserName.Location = new Point(24, 45);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(200, 21);
            txtUserName.TabIndex = 0;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(232, 80);
            lblPassword.Name = "lblPassword";
            lblPassword.Text = "رمز عبور :";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(24, 77);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(200, 21);
            txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            btnLogin.Location = new Point(164, 115);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(90, 28);
            btnLogin.TabIndex = 2;
            btnLogin.Text = "ورود";
            btnLogin.Click += new EventHandler(btnLogin_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(68, 115);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 28);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "انصراف";
            // 
            // Login
            // 
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 160);
            Controls.Add(lblTitle);
            Controls.Add(lblUserName);
            Controls.Add(txtUserName);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(btnLogin);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            Name = "Login";
            Text = "ورود به سامانه سازمان امور مالیاتی";
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed here, so a password made only of spaces passes this
            // check.
            if (txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("نام کاربری و رمز عبور را وارد نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string answer;
            try
            {
                answer = new SendDataServices.SendDataServices().CheckTaxPayerPermission(txtUserName.Text.Trim(), txtPassword.Text, _sal, _fasl, _kind, MaxFactorDate ?? "");
            }
            catch (Exception ex)
            {
                // A network or service failure returns without changing the flag, which stays
                // false.
                MessageBox.Show("ارتباط با سرور سازمان امور مالیاتی برقرار نشد" + Environment.NewLine + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A null answer becomes empty and splits into one part, so it falls through to the
            // generic message.
            string[] parts = (answer ?? "").Split('|');
            // For example "1|a|b|c|d|e" yields six parts and succeeds, while "0|text" yields two
            // and shows "text".
            if (parts.Length == 6 && parts[0] == "1")
            {
                Security.UserName = parts[1];
                Security.NationalCode = parts[2];
                Security.tprId = parts[3];
                Security.postalCode = parts[4];
                Security.provision = parts[5];
                CheckUserValid = true;
                Close();
                return;
            }
            // A reply with no separator has one part, so the fixed text is shown instead.
            MessageBox.Show(parts.Length > 1 ? parts[1] : "ورود انجام نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
