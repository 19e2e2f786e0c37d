/*
 * Shows a fixed right-to-left start dialog that either switches to the Index window or closes.
 * Choosing Index hides this window rather than closing it, and the hidden window closes only once
 * Index has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CompressDataNew
{
    /// <summary>
    /// The start window: opens the seasonal-transactions system (Index, data of 1396 onwards)
    /// or exits. Closing Index ends the program.
    /// </summary>
    public class Entekhab : Form
    {
        private Label lblTitle;
        private Button btnIndex;
        private Button btnExit;

        public Entekhab()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            btnIndex = new Button();
            btnExit = new Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            lblTitle.Location = new Point(12, 15);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(376, 30);
            lblTitle.Text = "سامانه آفلاین ارسال صورت معاملات فصلی";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnIndex
            // 
            btnIndex.Location = new Point(40, 60);
            btnIndex.Name = "btnIndex";
            btnIndex.Size = new Size(320, 40);
            btnIndex.TabIndex = 0;
            btnIndex.Text = "ورود به سامانه ارسال صورت معاملات فصلی (اطلاعات سال 1396 به بعد)";
            btnIndex.Click += new EventHandler(btnIndex_Click);
            // 
            // btnExit
            // 
            btnExit.Location = new Point(140, 112);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(120, 30);
            btnExit.TabIndex = 1;
            btnExit.Text = "خروج";
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // Entekhab
            // 
            ClientSize = new Size(400, 160);
            Controls.Add(lblTitle);
            Controls.Add(btnIndex);
            Controls.Add(btnExit);
            Font = new Font("Tahoma", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "Entekhab";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "انتخاب سامانه";
            ResumeLayout(false);
        }

        /// <summary>
        /// Index runs in this window's message loop; closing it ends the program (Index calls
        /// Application.Exit), and this window closes with it.
        /// </summary>
        private void btnIndex_Click(object sender, EventArgs e)
        {
            Index index = new Index();
            // Subscribing before Show ties this hidden window's lifetime to Index.
            index.FormClosed += (s, a) => Close();
            // Hidden, not closed, so it can still be closed from Index's FormClosed.
            Hide();
            index.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
