/*
 * Shows a registration dialog with a read-only identifier and a box for typing a code, and
 * compares the typed code with the expected one passed to the constructor. On a match, OK shows
 * the code split into five groups and closes the dialog with OK; otherwise it shows a message and
 * closes with Cancel. The link opens its target with the shell.
 */
namespace RalleMex
{
    using Net.Landedor.UIManager.Forms.Base;
    using Net.Landedor.UIManager.Forms.Base.Message;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class TrialForm : OkCancelBase1
    {
        private string _Pass;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private LinkLabel linkLabel1;
        private PictureBox pictureBox1;
        private SerialBox.SerialBox sebBaseString;
        private SerialBox.SerialBox sebPassword;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;

        public TrialForm(string BaseString, string Password, int DaysToEnd, int Runed, string info)
        {
            this.components = null;
            this.InitializeComponent();
            // Every lowercase 'o' in the identifier is shown as '@'.
            this.sebBaseString.Text = BaseString.Replace('o', '@');
            this._Pass = Password;
            this.sebPassword.Select();
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // With DialogResult None the button no longer closes the form by itself, so
            // btnOk_Click decides the result.
            this.btnOk.DialogResult = DialogResult.None;
            this.linkLabel1.Links[0].LinkData = "www.softwarevendor.example/activecode.aspx";
        }

        public TrialForm(string BaseString, string Password)
        {
            this.components = null;
            this.InitializeComponent();
            this.sebBaseString.Text = BaseString.Replace('o', '@');
            this._Pass = Password;
            this.sebPassword.Select();
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnOk.DialogResult = DialogResult.None;
            this.linkLabel1.Links[0].LinkData = "www.softwarevendor.example/activecode.aspx";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, with no trimming of the typed text. On a
            // match, the trimmed code is shown as five hyphen-joined groups of five characters, so
            // a 25-character code ABCDE…UVWXY appears as ABCDE-FGHIJ-KLMNO-PQRST-UVWXY. This needs
            // at least 25 characters after trimming.
            if (this._Pass == this.sebPassword.Text)
            {
                ErrorDialog1 dialog = new ErrorDialog1(string.Concat(new object[] { this.sebPassword.Text.Trim().Substring(0, 5), "-", this.sebPassword.Text.Trim().Substring(5, 5), "-", this.sebPassword.Text.Trim().Substring(10, 5), "-", this.sebPassword.Text.Trim().Substring(15, 5), "-", this.sebPassword.Text.Trim().Substring(20, 5) }));
                dialog.ShowDialog();
                dialog.Dispose();
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                Box box = new Box("كد ورودي صحيح نمي باشد");
                box.ShowDialog();
                box.Dispose();
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrialForm));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.sebBaseString = new SerialBox.SerialBox();
            this.sebPassword = new SerialBox.SerialBox();
            this.pictureBox1 = new PictureBox();
            this.linkLabel1 = new LinkLabel();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            base.SuspendLayout();
            this.spcMain.Location = new Point(1, 36);
            this.spcMain.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.spcMain.Size = new Size(503, 576);
            this.spcMain.SplitterDistance = 524;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 99f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 303f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 101f));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.linkLabel1, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 233f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 169f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 85f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(503, 524);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label3.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label3, 3);
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("MMA_Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label3.Location = new Point(3, 233);
            this.label3.Name = "label3";
            this.label3.Size = new Size(497, 169);
            this.label3.TabIndex = 6;
            this.label3.Text = resources.GetString("label3.Text");
            this.label3.TextAlign = ContentAlignment.TopCenter;
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 402);
            this.groupBox1.Margin = new Padding(3, 0, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(497, 82);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 97f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 326f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 81f));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.sebBaseString, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sebPassword, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 23);
            this.tableLayoutPanel2.Margin = new Padding(3, 0, 3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 29f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 14f));
            this.tableLayoutPanel2.Size = new Size(491, 56);
            this.tableLayoutPanel2.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(397, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "شناسه:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(397, 32);
            this.label2.Margin = new Padding(3);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(3);
            this.label2.Size = new Size(91, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "كد:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.sebBaseString.CaptleLettersOnly = true;
            this.sebBaseString.Font = new Font("Microsoft Sans Serif", 7.25f);
            this.sebBaseString.Location = new Point(98, 3);
            this.sebBaseString.Name = "sebBaseString";
            this.sebBaseString.ReadOnly = true;
            this.sebBaseString.RightToLeft = RightToLeft.No;
            this.sebBaseString.Size = new Size(293, 19);
            this.sebBaseString.TabIndex = 4;
            this.sebPassword.CaptleLettersOnly = true;
            this.sebPassword.Font = new Font("Microsoft Sans Serif", 7.25f);
            this.sebPassword.Location = new Point(98, 32);
            this.sebPassword.Name = "sebPassword";
            this.sebPassword.RightToLeft = RightToLeft.No;
            this.sebPassword.Size = new Size(293, 19);
            this.sebPassword.TabIndex = 5;
            this.tableLayoutPanel1.SetColumnSpan(this.pictureBox1, 3);
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (Image) resources.GetObject("pictureBox2.Image");
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(497, 227);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.DisabledLinkColor = Color.White;
            this.linkLabel1.Dock = DockStyle.Fill;
            this.linkLabel1.Location = new Point(104, 490);
            this.linkLabel1.Margin = new Padding(3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new Padding(3);
            this.linkLabel1.Size = new Size(297, 31);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.softwarevendor.example";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            base.AutoScaleDimensions = new SizeF(7f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(505, 613);
            base.Name = "TrialForm";
            base.Opacity = 0.99;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "شركت نمونه(شماره ثبت: 000000)";
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            base.ResumeLayout(false);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string linkData = e.Link.LinkData as string;
            // Only link data that is a string beginning with "www" is opened, and Process.Start
            // passes it to the shell's default handler.
            if ((linkData != null) && linkData.StartsWith("www"))
            {
                Process.Start(linkData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
