/*
 * Runs a sales-data send for one reporting period. First a survey dialog checks the data and fills
 * the shared static tables `FrmForoushSurvey.ForushData` and `ForushData2`. Then a login dialog
 * must succeed before a worker thread sends `ForushData` in batches of 50 rows through
 * `SendDataServices`. Each accepted batch has its rows marked `IsSent` in `Foroush_Detail`. A
 * progress bar and a counter label track the rows sent, and a separate button writes `ForushData2`
 * to an Excel file with a header row built from company details.
 */
namespace CompressDataNew
{
    using CompressDataNew.MyClass;
    using CompressDataNew.SendDataServices;
    using CompressDataNew.Template;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Several steps share this form's state: the survey result in `_maxFactorDate`, the worker
    /// thread handle, the eleven per-batch string builders, and the static tables on
    /// `FrmForoushSurvey`.
    /// </summary>
    public class FrmForoushMain : TemplateForm
    {
        private IContainer components = null;
        private GroupBox gbData;
        private Button btnSurvey;
        private DataGridViewImageColumn Sent;
        private DataGridView dgv;
        /// <summary>
        /// Set after `btnExcel_Click` first adds its header and blank rows to the shared
        /// `ForushData2` table, so later clicks don't add them again.
        /// </summary>
        private bool Inserted = false;
        private Button btnCancel;
        private Button button1;
        private Label lblError;
        private Label label3;
        private Label label2;
        private ProgressBar progressBar1;
        private Button threadC;
        private GroupBox grpInformation;
        private Label lblMMB;
        private Label lblAB;
        private Label lblAAB;
        private Label lblMB;
        private Label lblMM;
        private Label lblASH;
        private Label lblMAA;
        private Label lblMablagh;
        private Label label23;
        private Label label30;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label22;
        private Label label13;
        private Label label19;
        private Label lblTedad;
        private Label lblTed;
        private Label lblM;
        private Label lbly;
        private Label lblN;
        private Label label16;
        private Label label15;
        private Label label14;
        private Button btnExcel;
        private FolderBrowserDialog SaveFile;
        /// <summary>
        /// Copied from the survey dialog in `BtnSurveyClick` and handed to the login dialog in
        /// `button1_Click`; it stays null until a survey completes.
        /// </summary>
        private string _maxFactorDate = null;
        private DataAccessSql _dataAccessSql;
        private DataAccess _dataAccess;
        /// <summary>
        /// Kept so `threadC_Click` can abort the send that `GroupTxt` started; it stays null until
        /// the first send starts.
        /// </summary>
        private Thread threadSerializeToTXTemtenaeDetail;
        /// <summary>
        /// Each of the eleven builders holds one field group for every row of the current batch.
        /// The worker loop resets them per batch, and `ForoshErsal` reads them when it sends.
        /// </summary>
        private StringBuilder sb = new StringBuilder("");
        private StringBuilder sbOther = new StringBuilder("");
        private StringBuilder sbOther2 = new StringBuilder("");
        private StringBuilder sbOther3 = new StringBuilder("");
        private StringBuilder sbOther4 = new StringBuilder("");
        private StringBuilder sbO5 = new StringBuilder("");
        private StringBuilder sbO6 = new StringBuilder("");
        private StringBuilder sbO7 = new StringBuilder("");
        private StringBuilder sbO8 = new StringBuilder("");
        private StringBuilder sbO9 = new StringBuilder("");
        private StringBuilder sbO10 = new StringBuilder("");
        private Security _security = new Security();
        private SendDataServices.SendDataServices _SendDataServices = new SendDataServices.SendDataServices();

        public FrmForoushMain()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The send button, the stop button and the information group start
        /// disabled or hidden; `BtnSurveyClick` and `button1_Click` enable them, which forces the
        /// order survey, then login, then send.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmForoushMain));
            this.gbData = new GroupBox();
            this.dgv = new DataGridView();
            this.Sent = new DataGridViewImageColumn();
            this.btnSurvey = new Button();
            this.btnCancel = new Button();
            this.button1 = new Button();
            this.lblError = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.progressBar1 = new ProgressBar();
            this.threadC = new Button();
            this.grpInformation = new GroupBox();
            this.lblMMB = new Label();
            this.lblAB = new Label();
            this.lblAAB = new Label();
            this.lblMB = new Label();
            this.lblMM = new Label();
            this.lblASH = new Label();
            this.lblMAA = new Label();
            this.lblMablagh = new Label();
            this.label23 = new Label();
            this.label30 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label22 = new Label();
            this.label13 = new Label();
            this.label19 = new Label();
            this.lblTedad = new Label();
            this.lblTed = new Label();
            this.lblM = new Label();
            this.lbly = new Label();
            this.lblN = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.btnExcel = new Button();
            this.SaveFile = new FolderBrowserDialog();
            this.gbData.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.grpInformation.SuspendLayout();
            base.SuspendLayout();
            // gbData
            this.gbData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbData.Controls.Add(this.dgv);
            this.gbData.Location = new Point(28, 278);
            this.gbData.Name = "gbData";
            this.gbData.Size = new Size(736, 74);
            this.gbData.TabIndex = 12;
            this.gbData.TabStop = false;
            this.gbData.Text = "دسته بندی : ";
            this.gbData.Visible = false;
            // dgv
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = SystemColors.Desktop;
            this.dgv.ColumnHeadersHeight = 30;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.Sent });
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Location = new Point(3, 18);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 100;
            this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new Size(730, 53);
            this.dgv.TabIndex = 4;
            this.dgv.Visible = false;
            // Sent
            this.Sent.HeaderText = "ارسال اطلاعات";
            this.Sent.Image = Properties.Resources.arrow_up;
            this.Sent.Name = "Sent";
            this.Sent.ReadOnly = true;
            this.Sent.Resizable = DataGridViewTriState.True;
            this.Sent.ToolTipText = "ارسال اطلاعات";
            // btnSurvey
            this.btnSurvey.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSurvey.BackColor = SystemColors.Control;
            this.btnSurvey.Location = new Point(561, 382);
            this.btnSurvey.Name = "btnSurvey";
            this.btnSurvey.Size = new Size(113, 24);
            this.btnSurvey.TabIndex = 0;
            this.btnSurvey.Text = "بررسی داده ها";
            this.btnSurvey.UseVisualStyleBackColor = false;
            this.btnSurvey.Click += new EventHandler(this.BtnSurveyClick);
            // btnCancel
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Location = new Point(68, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(113, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = " انصراف / خروج";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            // button1
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.BackColor = SystemColors.Control;
            this.button1.Enabled = false;
            this.button1.Location = new Point(303, 382);
            this.button1.Name = "button1";
            this.button1.Size = new Size(252, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "ارسال اطلاعات/تحویل سی دی به سازمان";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // lblError
            this.lblError.AutoSize = true;
            this.lblError.BackColor = Color.Transparent;
            this.lblError.Location = new Point(269, 421);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(266, 14);
            this.lblError.TabIndex = 17;
            this.lblError.Text = "برای ارسال اطلاعات شما به سیستم وارد نشده اید";
            this.lblError.Visible = false;
            // label3
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(287, 219);
            this.label3.Name = "label3";
            this.label3.Size = new Size(224, 29);
            this.label3.TabIndex = 20;
            this.label3.Text = "تعداد اطلاعات ارسال شده :";
            // label2
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(193, 219);
            this.label2.Name = "label2";
            this.label2.Size = new Size(26, 29);
            this.label2.TabIndex = 19;
            this.label2.Text = "0";
            // progressBar1
            this.progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.BackColor = SystemColors.Control;
            this.progressBar1.Location = new Point(22, 259);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(751, 23);
            this.progressBar1.TabIndex = 18;
            // threadC
            this.threadC.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.threadC.BackColor = SystemColors.Control;
            this.threadC.Enabled = false;
            this.threadC.Location = new Point(184, 382);
            this.threadC.Name = "threadC";
            this.threadC.Size = new Size(113, 24);
            this.threadC.TabIndex = 2;
            this.threadC.Text = " انصراف از ارسال";
            this.threadC.UseVisualStyleBackColor = false;
            this.threadC.Click += new EventHandler(this.threadC_Click);
            // grpInformation
            this.grpInformation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpInformation.BackColor = Color.Transparent;
            this.grpInformation.Controls.Add(this.lblMMB);
            this.grpInformation.Controls.Add(this.lblAB);
            this.grpInformation.Controls.Add(this.lblAAB);
            this.grpInformation.Controls.Add(this.lblMB);
            this.grpInformation.Controls.Add(this.lblMM);
            this.grpInformation.Controls.Add(this.lblASH);
            this.grpInformation.Controls.Add(this.lblMAA);
            this.grpInformation.Controls.Add(this.lblMablagh);
            this.grpInformation.Controls.Add(this.label23);
            this.grpInformation.Controls.Add(this.label30);
            this.grpInformation.Controls.Add(this.label26);
            this.grpInformation.Controls.Add(this.label27);
            this.grpInformation.Controls.Add(this.label28);
            this.grpInformation.Controls.Add(this.label29);
            this.grpInformation.Controls.Add(this.label22);
            this.grpInformation.Controls.Add(this.label13);
            this.grpInformation.Controls.Add(this.label19);
            this.grpInformation.Controls.Add(this.lblTedad);
            this.grpInformation.Controls.Add(this.lblTed);
            this.grpInformation.Controls.Add(this.lblM);
            this.grpInformation.Controls.Add(this.lbly);
            this.grpInformation.Controls.Add(this.lblN);
            this.grpInformation.Controls.Add(this.label16);
            this.grpInformation.Controls.Add(this.label15);
            this.grpInformation.Controls.Add(this.label14);
            this.grpInformation.Controls.Add(this.btnExcel);
            this.grpInformation.Enabled = false;
            this.grpInformation.Location = new Point(22, 12);
            this.grpInformation.Name = "grpInformation";
            this.grpInformation.Size = new Size(751, 184);
            this.grpInformation.TabIndex = 21;
            this.grpInformation.TabStop = false;
            this.grpInformation.Text = "اطلاعات کلی برای ارسال";
            this.grpInformation.Visible = false;
            // lblMMB
            this.lblMMB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMMB.BackColor = Color.Transparent;
            this.lblMMB.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblMMB.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblMMB.Location = new Point(78, 128);
            this.lblMMB.Name = "lblMMB";
            this.lblMMB.RightToLeft = RightToLeft.No;
            this.lblMMB.Size = new Size(133, 16);
            this.lblMMB.TabIndex = 87;
            this.lblMMB.Text = "_";
            this.lblMMB.TextAlign = ContentAlignment.MiddleRight;
            this.lblMMB.Visible = false;
            // lblAB
            this.lblAB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAB.BackColor = Color.Transparent;
            this.lblAB.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblAB.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblAB.Location = new Point(78, 102);
            this.lblAB.Name = "lblAB";
            this.lblAB.RightToLeft = RightToLeft.No;
            this.lblAB.Size = new Size(133, 16);
            this.lblAB.TabIndex = 86;
            this.lblAB.Text = "_";
            this.lblAB.TextAlign = ContentAlignment.MiddleRight;
            // lblAAB
            this.lblAAB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAAB.BackColor = Color.Transparent;
            this.lblAAB.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblAAB.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblAAB.Location = new Point(78, 80);
            this.lblAAB.Name = "lblAAB";
            this.lblAAB.RightToLeft = RightToLeft.No;
            this.lblAAB.Size = new Size(133, 16);
            this.lblAAB.TabIndex = 85;
            this.lblAAB.Text = "_";
            this.lblAAB.TextAlign = ContentAlignment.MiddleRight;
            // lblMB
            this.lblMB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMB.BackColor = Color.Transparent;
            this.lblMB.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblMB.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblMB.Location = new Point(78, 58);
            this.lblMB.Name = "lblMB";
            this.lblMB.RightToLeft = RightToLeft.No;
            this.lblMB.Size = new Size(133, 16);
            this.lblMB.TabIndex = 84;
            this.lblMB.Text = "_";
            this.lblMB.TextAlign = ContentAlignment.MiddleRight;
            // lblMM
            this.lblMM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMM.BackColor = Color.Transparent;
            this.lblMM.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblMM.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblMM.Location = new Point(78, 36);
            this.lblMM.Name = "lblMM";
            this.lblMM.RightToLeft = RightToLeft.No;
            this.lblMM.Size = new Size(133, 16);
            this.lblMM.TabIndex = 83;
            this.lblMM.Text = "_";
            this.lblMM.TextAlign = ContentAlignment.MiddleRight;
            this.lblMM.Visible = false;
            // lblASH
            this.lblASH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblASH.BackColor = Color.Transparent;
            this.lblASH.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblASH.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblASH.Location = new Point(80, 151);
            this.lblASH.Name = "lblASH";
            this.lblASH.RightToLeft = RightToLeft.No;
            this.lblASH.Size = new Size(131, 16);
            this.lblASH.TabIndex = 82;
            this.lblASH.Text = "_";
            this.lblASH.TextAlign = ContentAlignment.MiddleRight;
            // lblMAA
            this.lblMAA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMAA.BackColor = Color.Transparent;
            this.lblMAA.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblMAA.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblMAA.Location = new Point(362, 151);
            this.lblMAA.Name = "lblMAA";
            this.lblMAA.RightToLeft = RightToLeft.No;
            this.lblMAA.Size = new Size(131, 16);
            this.lblMAA.TabIndex = 81;
            this.lblMAA.Text = "_";
            this.lblMAA.TextAlign = ContentAlignment.MiddleRight;
            // lblMablagh
            this.lblMablagh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMablagh.BackColor = Color.Transparent;
            this.lblMablagh.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblMablagh.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblMablagh.Location = new Point(362, 128);
            this.lblMablagh.Name = "lblMablagh";
            this.lblMablagh.RightToLeft = RightToLeft.No;
            this.lblMablagh.Size = new Size(131, 16);
            this.lblMablagh.TabIndex = 80;
            this.lblMablagh.Text = "_";
            this.lblMablagh.TextAlign = ContentAlignment.MiddleRight;
            // label23
            this.label23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label23.ForeColor = Color.FromArgb(255, 255, 192);
            this.label23.Location = new Point(218, 128);
            this.label23.Name = "label23";
            this.label23.Size = new Size(130, 15);
            this.label23.TabIndex = 79;
            this.label23.Text = "مالیات مکسوره برگشتی :";
            this.label23.Visible = false;
            // label30
            this.label30.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label30.ForeColor = Color.FromArgb(255, 255, 192);
            this.label30.Location = new Point(218, 102);
            this.label30.Name = "label30";
            this.label30.Size = new Size(99, 15);
            this.label30.TabIndex = 78;
            this.label30.Text = " عوارض برگشتی :";
            // label26
            this.label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label26.ForeColor = Color.FromArgb(255, 255, 192);
            this.label26.Location = new Point(218, 40);
            this.label26.Name = "label26";
            this.label26.Size = new Size(89, 15);
            this.label26.TabIndex = 77;
            this.label26.Text = "مالیات مکسوره :";
            this.label26.Visible = false;
            // label27
            this.label27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label27.ForeColor = Color.FromArgb(255, 255, 192);
            this.label27.Location = new Point(218, 82);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0, 22);
            this.label27.TabIndex = 76;
            // label28
            this.label28.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label28.ForeColor = Color.FromArgb(255, 255, 192);
            this.label28.Location = new Point(218, 80);
            this.label28.Name = "label28";
            this.label28.Size = new Size(124, 15);
            this.label28.TabIndex = 75;
            this.label28.Text = "ارزش افزوده  برگشتی :";
            // label29
            this.label29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label29.ForeColor = Color.FromArgb(255, 255, 192);
            this.label29.Location = new Point(218, 58);
            this.label29.Name = "label29";
            this.label29.Size = new Size(76, 15);
            this.label29.TabIndex = 74;
            this.label29.Text = "مبلغ برگشتی :";
            // label22
            this.label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label22.ForeColor = Color.FromArgb(255, 255, 192);
            this.label22.Location = new Point(218, 151);
            this.label22.Name = "label22";
            this.label22.Size = new Size(122, 15);
            this.label22.TabIndex = 73;
            this.label22.Text = "عوارض ارزش افزوده :";
            // label13
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label13.ForeColor = Color.FromArgb(255, 255, 192);
            this.label13.Location = new Point(513, 151);
            this.label13.Name = "label13";
            this.label13.Size = new Size(115, 15);
            this.label13.TabIndex = 72;
            this.label13.Text = "مالیات ارزش افزوده :";
            // label19
            this.label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label19.ForeColor = Color.FromArgb(255, 255, 192);
            this.label19.Location = new Point(513, 128);
            this.label19.Name = "label19";
            this.label19.Size = new Size(102, 15);
            this.label19.TabIndex = 71;
            this.label19.Text = "مبلغ کالا یا خدمت :";
            // lblTedad
            this.lblTedad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTedad.BackColor = Color.Transparent;
            this.lblTedad.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblTedad.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblTedad.Location = new Point(365, 101);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.RightToLeft = RightToLeft.No;
            this.lblTedad.Size = new Size(128, 16);
            this.lblTedad.TabIndex = 70;
            this.lblTedad.Text = "_";
            this.lblTedad.TextAlign = ContentAlignment.MiddleRight;
            // lblTed
            this.lblTed.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTed.AutoSize = true;
            this.lblTed.BackColor = Color.Transparent;
            this.lblTed.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblTed.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblTed.Location = new Point(513, 105);
            this.lblTed.Name = "lblTed";
            this.lblTed.Size = new Size(43, 15);
            this.lblTed.TabIndex = 69;
            this.lblTed.Text = "تعداد  :";
            // lblM
            this.lblM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblM.BackColor = Color.Transparent;
            this.lblM.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblM.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblM.Location = new Point(351, 79);
            this.lblM.Name = "lblM";
            this.lblM.RightToLeft = RightToLeft.No;
            this.lblM.Size = new Size(142, 16);
            this.lblM.TabIndex = 68;
            this.lblM.Text = "_";
            this.lblM.TextAlign = ContentAlignment.MiddleRight;
            // lbly
            this.lbly.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbly.BackColor = Color.Transparent;
            this.lbly.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lbly.ForeColor = Color.FromArgb(255, 255, 192);
            this.lbly.Location = new Point(351, 58);
            this.lbly.Name = "lbly";
            this.lbly.RightToLeft = RightToLeft.No;
            this.lbly.Size = new Size(142, 16);
            this.lbly.TabIndex = 67;
            this.lbly.Text = "_";
            this.lbly.TextAlign = ContentAlignment.MiddleRight;
            // lblN
            this.lblN.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblN.BackColor = Color.Transparent;
            this.lblN.Font = new Font("Microsoft Sans Serif", 13f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.lblN.ForeColor = Color.FromArgb(255, 255, 192);
            this.lblN.Location = new Point(348, 31);
            this.lblN.Name = "lblN";
            this.lblN.RightToLeft = RightToLeft.No;
            this.lblN.Size = new Size(149, 23);
            this.lblN.TabIndex = 66;
            this.lblN.Text = "_";
            this.lblN.TextAlign = ContentAlignment.MiddleRight;
            // label16
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label16.ForeColor = Color.FromArgb(255, 255, 192);
            this.label16.Location = new Point(513, 82);
            this.label16.Name = "label16";
            this.label16.Size = new Size(68, 15);
            this.label16.TabIndex = 65;
            this.label16.Text = "ماه یا فصل :";
            // label15
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label15.ForeColor = Color.FromArgb(255, 255, 192);
            this.label15.Location = new Point(513, 60);
            this.label15.Name = "label15";
            this.label15.Size = new Size(74, 15);
            this.label15.TabIndex = 64;
            this.label15.Text = "سال عملکرد :";
            // label14
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.label14.ForeColor = Color.FromArgb(255, 255, 192);
            this.label14.Location = new Point(513, 40);
            this.label14.Name = "label14";
            this.label14.Size = new Size(75, 15);
            this.label14.TabIndex = 63;
            this.label14.Text = "نوع اطلاعات:";
            // btnExcel
            this.btnExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExcel.BackColor = Color.Silver;
            this.btnExcel.ForeColor = Color.FromArgb(255, 255, 192);
            this.btnExcel.Location = new Point(648, 15);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(94, 22);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.Text = "چاپ اطلاعات";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // FrmForoushMain
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(794, 463);
            base.Controls.Add(this.grpInformation);
            base.Controls.Add(this.threadC);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.lblError);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.gbData);
            base.Controls.Add(this.btnSurvey);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmForoushMain";
            this.Text = "بررسی و دسته بندی و ارسال اطلاعات فروش";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.FrmForoushMainLoad);
            this.gbData.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.grpInformation.ResumeLayout(false);
            this.grpInformation.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The survey dialog must finish successfully before anything can be sent, because
        /// `button1` is enabled only here.
        /// </summary>
        private void BtnSurveyClick(object sender, EventArgs e)
        {
            using (FrmForoushSurvey survey = new FrmForoushSurvey(2))
            {
                survey.ShowDialog();
                // When the user leaves the survey early, the form stays as it was: the information
                // group stays hidden and sending stays disabled.
                if (survey.FlagExit)
                {
                    return;
                }
                // `Global.DoneForoush` is read after the dialog closes; only then are the summary
                // values in `Security` ready for `FillData`.
                if (Global.DoneForoush)
                {
                    this.grpInformation.Enabled = true;
                    this.grpInformation.Visible = true;
                    this.FillData();
                    this.button1.Enabled = true;
                    // Stored for the login dialog, which receives it as `MaxFactorDate` when
                    // sending starts.
                    this._maxFactorDate = survey.MaxFactorDateString;
                }
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Marks rows `from` through `to - 1` of the table as sent, matching them by their `Radif`
        /// values, after the service accepts that batch.
        /// </summary>
        private void Update(DataTable DT, int from, int to)
        {
            string str = "";
            str = "@Radif" + from;
            // Builds the placeholder list in reverse order. For from=50 and to=53 it yields
            // "@Radif52 , @Radif51 , @Radif50".
            for (int i = from + 1; i < to; i++)
            {
                str = "@Radif" + i + " , " + str;
            }
            // A new `DataAccess` is made for each update, so parameters from an earlier batch are
            // not carried into this command.
            this._dataAccess = new DataAccess();
            this._dataAccess.Createcommand("update Foroush_Detail set IsSent=@IsSent where Radif in (" + str + ")");
            this._dataAccess.AddParametr("@IsSent", true);
            // Adds one parameter for each placeholder built above, with the same names, so each
            // `@RadifN` gets the `Radif` of row N.
            for (int i = to - 1; i >= from; i--)
            {
                this._dataAccess.AddParametr("@Radif" + i, DT.Rows[i]["Radif"]);
            }
            this._dataAccess.CmdExeNonQuery();
        }

        private void FrmForoushMainLoad(object sender, EventArgs e)
        {
            // This static setting turns off the cross-thread check for every control. It affects
            // the worker thread's direct reads of the form, such as `progressBar1.Value`.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Locks the form for a send: the send and exit buttons are disabled and the stop
            // button is enabled. The else branch below undoes this if login fails.
            this.button1.Enabled = false;
            this.threadC.Enabled = true;
            this.btnCancel.Enabled = false;
            // The login dialog gets the year, the period, the data kind and the survey's latest
            // invoice date. Its outcome is read afterwards from the static `Login.CheckUserValid`.
            using (Login login = new Login(Security._Sal, Security._FaslYaMah, "Foroush") { MaxFactorDate = this._maxFactorDate })
                login.ShowDialog();
            if (Login.CheckUserValid)
            {
                this.lblError.Visible = false;
                // This click runs on the UI thread, so the call runs `GroupTxt` directly; the
                // heavy work happens on the thread that `GroupTxt` starts.
                base.Invoke(new MethodInvoker(this.GroupTxt));
            }
            else
            {
                this.lblError.Visible = true;
                this.threadC.Enabled = false;
                // After a failed login the send button stays disabled, so the survey has to be run
                // again before another attempt.
                this.btnCancel.Enabled = true;
            }
        }

        private void GroupTxt()
        {
            // Redirects to the UI thread when called from elsewhere, so the row check and the
            // thread start always happen on the form's thread.
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.GroupTxt));
            }
            else if (FrmForoushSurvey.ForushData.Rows.Count > 0)
            {
                this.threadSerializeToTXTemtenaeDetail = new Thread(new ThreadStart(this.SerializeToTXTemtenaeDetail));
                this.threadSerializeToTXTemtenaeDetail.Start();
            }
            else
            {
                MessageBox.Show("اطلاعاتی جهت ارسال وجود ندارد-ممکن است این اطلاعات قبلا ارسال شده باشند", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by GroupTxt. It sends the survey rows in batches of at
        /// most 50 and stops at the first batch the service rejects. The window is changed through
        /// Invoke, on the thread that made it.
        /// </summary>
        private void SerializeToTXTemtenaeDetail()
        {
            // Prepares the progress bar so each batch adds 50. `ProgressBar.PerformStep` stops at
            // `Maximum`, so the last, shorter batch lands on exactly the row count.
            FullMethod.OnWindow(this, new MethodInvoker(delegate
            {
                this.progressBar1.Maximum = FrmForoushSurvey.ForushData.Rows.Count;
                this.progressBar1.Step = 50;
                this.progressBar1.Value = 0;
                this.progressBar1.Minimum = 0;
            }));
            this.sb = new StringBuilder();
            this.sbOther = new StringBuilder();
            this.sbOther2 = new StringBuilder();
            this.sbOther3 = new StringBuilder();
            this.sbOther4 = new StringBuilder();
            this.sbO5 = new StringBuilder();
            this.sbO6 = new StringBuilder();
            this.sbO7 = new StringBuilder();
            this.sbO8 = new StringBuilder();
            this.sbO9 = new StringBuilder();
            this.sbO10 = new StringBuilder();
            // `start`/`end` bound the rows of the current batch, and `remaining` counts the rows
            // not yet sent. With 30 rows the first batch is rows 0–29.
            int remaining = 0;
            int start = 0;
            int end = 50;
            remaining = FrmForoushSurvey.ForushData.Rows.Count;
            if (remaining < 50)
            {
                end = remaining;
            }
            // Trace for 120 rows: the batches are 0–49, 50–99 and 100–119. After the third,
            // `remaining` is -30, so the loop ends; the `end` value computed then (90) is never
            // used.
            while (remaining > 0)
            {
                // Steps the bar before the batch is sent. The counter label is updated only after
                // a successful send, so it shows the rows accepted so far.
                FullMethod.OnWindow(this, new MethodInvoker(this.progressBar1.PerformStep));
                // Fresh builders for each batch, so each request carries only the rows `start`
                // through `end - 1`.
                this.sb = new StringBuilder();
                this.sbOther = new StringBuilder();
                this.sbOther2 = new StringBuilder();
                this.sbOther3 = new StringBuilder();
                this.sbOther4 = new StringBuilder();
                this.sbO5 = new StringBuilder();
                this.sbO6 = new StringBuilder();
                this.sbO7 = new StringBuilder();
                this.sbO8 = new StringBuilder();
                this.sbO9 = new StringBuilder();
                this.sbO10 = new StringBuilder();
                for (int j = start; j < end; j++)
                {
                    // Per-row builders, one for each of the eleven field groups. Each is encrypted
                    // on its own and appended to the matching batch builder.
                    StringBuilder nameBuilder = new StringBuilder("");
                    StringBuilder priceBuilder = new StringBuilder("");
                    StringBuilder taxBuilder = new StringBuilder("");
                    StringBuilder buyerContactBuilder = new StringBuilder("");
                    StringBuilder buyerNameBuilder = new StringBuilder("");
                    StringBuilder buyerIdBuilder = new StringBuilder("");
                    StringBuilder buyerTypeBuilder = new StringBuilder("");
                    StringBuilder locationBuilder = new StringBuilder("");
                    StringBuilder currencyBuilder = new StringBuilder("");
                    StringBuilder equivalentPriceBuilder = new StringBuilder("");
                    StringBuilder otherBuilder = new StringBuilder("");
                    string radif = "";
                    string kalaName = "";
                    string kalaCode = "";
                    string bargashtType = "";
                    string price = "";
                    string maliat = "";
                    string avarez = "";
                    string sayerAvarez = "";
                    string takhfifPrice = "";
                    string kharidarType = "";
                    string kharidarPostCode = "";
                    string kharidarCity = "";
                    string kharidarTell = "";
                    string kharidarAddress = "";
                    string kharidarName = "";
                    string kharidarLastName = "";
                    string kharidarEconomicNo = "";
                    string kharidarNationalCode = "";
                    string kharidarType1 = "";
                    string stateCode = "";
                    string cityCode = "";
                    string arzType = "";
                    string arzPrice = "";
                    string arzMaliat = "";
                    string arzAvarez = "";
                    string arzSayerAvarez = "";
                    string arzTakhfif = "";
                    string arzBarabariPrice = "";
                    string arzBarabariTakhfif = "";
                    string factorNo = "";
                    string factorDate = "";
                    string sanadNo = "";
                    string sanadDate = "";
                    string moadelRialiPrice = "";
                    string moadelRialiTakhfif = "";
                    string kalaType = "";
                    string sarjam = "";
                    string isHagholAmalKari = "";
                    string arzBarabariMaliat = "";
                    string arzBarabariAvarez = "";
                    string arzBarabariSayer = "";
                    string moadelRialiMaliat = "";
                    string moadelRialiAvarez = "";
                    string moadelRialiSayer = "";
                    string maliatMaksoore = "";
                    string arzMaliatMaksoore = "";
                    string arzBarabariMaliatMaksoore = "";
                    string moadelRialiMaliatMaksoore = "";
                    // Every value is trimmed and stripped of "!" and then of "IROW", so a value
                    // can't contain the row marker or separators. For example "A!IROW" becomes
                    // "AIROW" and then "A". `KalaKhadamatName` is the only value without a
                    // trailing "!!", because it is alone in its group.
                    kalaName = FrmForoushSurvey.ForushData.Rows[j]["KalaKhadamatName"].ToString().Trim().Replace("!", "").Replace("IROW", "");
                    // Each remaining value ends with "!!", which separates fields inside a group.
                    // An empty database value becomes just "!!", so the field count per group
                    // stays fixed.
                    kalaCode = FrmForoushSurvey.ForushData.Rows[j]["KalaCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    bargashtType = FrmForoushSurvey.ForushData.Rows[j]["BargashtType"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    price = FrmForoushSurvey.ForushData.Rows[j]["Price"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    maliat = FrmForoushSurvey.ForushData.Rows[j]["MaliatArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    avarez = FrmForoushSurvey.ForushData.Rows[j]["AvarezArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    sayerAvarez = FrmForoushSurvey.ForushData.Rows[j]["SayerAvarez"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    takhfifPrice = FrmForoushSurvey.ForushData.Rows[j]["TakhfifPrice"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarType = FrmForoushSurvey.ForushData.Rows[j]["HCKharidarTypeCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarPostCode = FrmForoushSurvey.ForushData.Rows[j]["KharidarPostCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarCity = FrmForoushSurvey.ForushData.Rows[j]["KharidarPerCityCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarTell = FrmForoushSurvey.ForushData.Rows[j]["KharidarTell"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarAddress = FrmForoushSurvey.ForushData.Rows[j]["KharidarAddress"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarName = FrmForoushSurvey.ForushData.Rows[j]["KharidarName"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarLastName = FrmForoushSurvey.ForushData.Rows[j]["KharidarLastNameSherkatName"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarEconomicNo = FrmForoushSurvey.ForushData.Rows[j]["KharidarEconomicNO"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarNationalCode = FrmForoushSurvey.ForushData.Rows[j]["KharidarNationalCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kharidarType1 = FrmForoushSurvey.ForushData.Rows[j]["HCKharidarType1Code"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    stateCode = FrmForoushSurvey.ForushData.Rows[j]["StateCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    cityCode = FrmForoushSurvey.ForushData.Rows[j]["CityCode"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzType = FrmForoushSurvey.ForushData.Rows[j]["ArzType"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzPrice = FrmForoushSurvey.ForushData.Rows[j]["Arz_Price"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzMaliat = FrmForoushSurvey.ForushData.Rows[j]["Arz_MaliatArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzAvarez = FrmForoushSurvey.ForushData.Rows[j]["Arz_AvarezArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzSayerAvarez = FrmForoushSurvey.ForushData.Rows[j]["Arz_SayerAvarez"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzTakhfif = FrmForoushSurvey.ForushData.Rows[j]["Arz_TakhfifPrice"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzBarabariPrice = FrmForoushSurvey.ForushData.Rows[j]["ArzBarabari_Price"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzBarabariTakhfif = FrmForoushSurvey.ForushData.Rows[j]["ArzBarabari_TakhfifPrice"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    factorNo = FrmForoushSurvey.ForushData.Rows[j]["FactorNo"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    factorDate = FrmForoushSurvey.ForushData.Rows[j]["FactorDate"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    sanadNo = FrmForoushSurvey.ForushData.Rows[j]["SanadNO"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    sanadDate = FrmForoushSurvey.ForushData.Rows[j]["SanadDate"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    moadelRialiPrice = FrmForoushSurvey.ForushData.Rows[j]["MoadelRialiPrice"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    moadelRialiTakhfif = FrmForoushSurvey.ForushData.Rows[j]["MoadelRialiTakhfifPrice"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    kalaType = FrmForoushSurvey.ForushData.Rows[j]["KalaType"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    sarjam = FrmForoushSurvey.ForushData.Rows[j]["Sarjam"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    isHagholAmalKari = FrmForoushSurvey.ForushData.Rows[j]["IsHagholAmalKari"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzBarabariMaliat = FrmForoushSurvey.ForushData.Rows[j]["ArzBarabari_MaliatArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzBarabariAvarez = FrmForoushSurvey.ForushData.Rows[j]["ArzBarabari_AvarezArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzBarabariSayer = FrmForoushSurvey.ForushData.Rows[j]["ArzBarabari_SayerAvarez"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    moadelRialiMaliat = FrmForoushSurvey.ForushData.Rows[j]["MoadelRialiMaliatArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    moadelRialiAvarez = FrmForoushSurvey.ForushData.Rows[j]["MoadelRialiAvarezArzeshAfzoodeh"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    moadelRialiSayer = FrmForoushSurvey.ForushData.Rows[j]["MoadelRialiSayerAvarez"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    radif = FrmForoushSurvey.ForushData.Rows[j]["Radif"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    maliatMaksoore = FrmForoushSurvey.ForushData.Rows[j]["MaliatMaksoore"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzMaliatMaksoore = FrmForoushSurvey.ForushData.Rows[j]["Arz_MaliatMaksoore"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    arzBarabariMaliatMaksoore = FrmForoushSurvey.ForushData.Rows[j]["ArzBarabari_MaliatMaksoore"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    moadelRialiMaliatMaksoore = FrmForoushSurvey.ForushData.Rows[j]["MoadelRialiMaliatMaksoore"].ToString().Trim().Replace("!", "").Replace("IROW", "") + "!!";
                    // Every one of the eleven batch strings gets the row marker before each row.
                    // This keeps the rows aligned across the strings: the Nth marker in each
                    // string belongs to the same row.
                    this.sb.Append("!IROW!");
                    this.sbOther.Append("!IROW!");
                    this.sbOther2.Append("!IROW!");
                    this.sbOther3.Append("!IROW!");
                    this.sbOther4.Append("!IROW!");
                    this.sbO5.Append("!IROW!");
                    this.sbO6.Append("!IROW!");
                    this.sbO7.Append("!IROW!");
                    this.sbO8.Append("!IROW!");
                    this.sbO9.Append("!IROW!");
                    this.sbO10.Append("!IROW!");
                    nameBuilder.Append(kalaName.Trim());
                    // The field order inside each group must match what the receiving service
                    // expects; moving an `Append` changes the meaning of the fields after it.
                    priceBuilder.Append(kalaCode.Trim());
                    priceBuilder.Append(bargashtType.Trim());
                    priceBuilder.Append(price.Trim());
                    taxBuilder.Append(maliat.Trim());
                    taxBuilder.Append(avarez.Trim());
                    taxBuilder.Append(sayerAvarez.Trim());
                    taxBuilder.Append(takhfifPrice.Trim());
                    buyerContactBuilder.Append(kharidarType.Trim());
                    buyerContactBuilder.Append(kharidarPostCode.Trim());
                    buyerContactBuilder.Append(kharidarCity.Trim());
                    buyerContactBuilder.Append(kharidarTell.Trim());
                    buyerNameBuilder.Append(kharidarAddress.Trim());
                    buyerNameBuilder.Append(kharidarName.Trim());
                    buyerNameBuilder.Append(kharidarLastName.Trim());
                    buyerIdBuilder.Append(kharidarEconomicNo.Trim());
                    buyerIdBuilder.Append(kharidarNationalCode.Trim());
                    buyerTypeBuilder.Append(kharidarType1.Trim());
                    locationBuilder.Append(stateCode.Trim());
                    locationBuilder.Append(cityCode.Trim());
                    currencyBuilder.Append(arzType.Trim());
                    currencyBuilder.Append(arzPrice.Trim());
                    currencyBuilder.Append(arzMaliat.Trim());
                    currencyBuilder.Append(arzAvarez.Trim());
                    currencyBuilder.Append(arzSayerAvarez.Trim());
                    currencyBuilder.Append(arzTakhfif.Trim());
                    equivalentPriceBuilder.Append(arzBarabariPrice.Trim());
                    // The last group collects the 21 remaining fields, including `Radif`, in a
                    // fixed order.
                    otherBuilder.Append(arzBarabariTakhfif.Trim());
                    otherBuilder.Append(factorNo.Trim());
                    otherBuilder.Append(factorDate.Trim());
                    otherBuilder.Append(sanadNo.Trim());
                    otherBuilder.Append(sanadDate.Trim());
                    otherBuilder.Append(moadelRialiPrice.Trim());
                    otherBuilder.Append(moadelRialiTakhfif.Trim());
                    otherBuilder.Append(kalaType.Trim());
                    otherBuilder.Append(sarjam.Trim());
                    otherBuilder.Append(isHagholAmalKari.Trim());
                    otherBuilder.Append(arzBarabariMaliat.Trim());
                    otherBuilder.Append(arzBarabariAvarez.Trim());
                    otherBuilder.Append(arzBarabariSayer.Trim());
                    otherBuilder.Append(moadelRialiMaliat.Trim());
                    otherBuilder.Append(moadelRialiAvarez.Trim());
                    otherBuilder.Append(moadelRialiSayer.Trim());
                    otherBuilder.Append(radif.Trim());
                    otherBuilder.Append(maliatMaksoore.Trim());
                    otherBuilder.Append(arzMaliatMaksoore.Trim());
                    otherBuilder.Append(arzBarabariMaliatMaksoore.Trim());
                    otherBuilder.Append(moadelRialiMaliatMaksoore.Trim());
                    // Each group is encrypted separately, so each batch string is a run of marker
                    // plus encrypted group pairs, one per row. The outer `Trim` removes only
                    // whitespace, so the trailing "!!" stays inside the encrypted text.
                    this.sb.Append(this._security.EncryptMethod(nameBuilder.ToString().Trim()));
                    this.sbOther.Append(this._security.EncryptMethod(priceBuilder.ToString().Trim()));
                    this.sbOther2.Append(this._security.EncryptMethod(taxBuilder.ToString().Trim()));
                    this.sbOther3.Append(this._security.EncryptMethod(buyerContactBuilder.ToString().Trim()));
                    this.sbOther4.Append(this._security.EncryptMethod(buyerNameBuilder.ToString().Trim()));
                    this.sbO5.Append(this._security.EncryptMethod(buyerIdBuilder.ToString().Trim()));
                    this.sbO6.Append(this._security.EncryptMethod(buyerTypeBuilder.ToString().Trim()));
                    this.sbO7.Append(this._security.EncryptMethod(locationBuilder.ToString().Trim()));
                    this.sbO8.Append(this._security.EncryptMethod(currencyBuilder.ToString().Trim()));
                    this.sbO9.Append(this._security.EncryptMethod(equivalentPriceBuilder.ToString().Trim()));
                    this.sbO10.Append(this._security.EncryptMethod(otherBuilder.ToString().Trim()));
                }
                // If the shared table has been emptied while the batches were being built, the
                // worker stops without sending.
                if (FrmForoushSurvey.ForushData.Rows.Count > 0)
                {
                    // On a rejected batch, `ForoshErsal` has already told the user and asked the
                    // form to close, so the worker just ends. Earlier batches stay marked as sent.
                    if (!this.ForoshErsal(start, end))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                start = end;
                // `remaining` can go negative on the last batch. That ends the loop, and the `end`
                // value adjusted below is then never used.
                remaining -= 50;
                if (remaining < 50)
                {
                    end += remaining;
                }
                else
                {
                    end += 50;
                }
                // After a successful batch, shows the bar's value, which equals the rows accepted
                // so far because the bar stops at the row count.
                FullMethod.OnWindow(this, new MethodInvoker(delegate { this.label2.Text = this.progressBar1.Value.ToString(); }));
                // The bar reaches the row count only after the final batch is accepted. For 100
                // rows the values are 50 and then 100, so the completion message comes after the
                // second batch.
                if (this.progressBar1.Value == FrmForoushSurvey.ForushData.Rows.Count)
                {
                    FullMethod.OnWindow(this, new MethodInvoker(delegate
                    {
                        MessageBox.Show("اطلاعات شما با موفقیت ارسال شد-لطفا چند ساعت بعد به سایت سازمان امور مالیاتی کشور به آدرس \nhttp://ttms.tax.gov.ir/\nوارد شده و بر حسب نوع فرم، ثبت نهایی را انجام و کد رهگیری دریافت نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After a complete send the form returns to a state where only exit is
                        // enabled, so the same data is not sent twice.
                        this.button1.Enabled = false;
                        this.threadC.Enabled = false;
                        this.btnCancel.Enabled = true;
                    }));
                    // Replaces the shared table with an empty one; a later send attempt then
                    // reaches the "no data" warning in `GroupTxt`.
                    FrmForoushSurvey.ForushData = new DataTable();
                }
            }
        }

        /// <summary>
        /// Reads the whole `Foroush` table. `ForoshErsal` calls this three times per batch and
        /// reads the first row each time.
        /// </summary>
        public DataTable Foroush()
        {
            this._dataAccess = new DataAccess();
            this._dataAccess.Createcommand("select * from Foroush");
            DataTable result = new DataTable();
            return (result = this._dataAccess.ExecuteDataTable());
        }

        /// <summary>
        /// `y` and `p` are the batch's first row and one past its last row; they are used only to
        /// mark those rows as sent once the service accepts the batch.
        /// </summary>
        private bool ForoshErsal(int y, int p)
        {
            bool sent;
            // The arguments are, in order: the first group string, a data-kind tag, a fixed year
            // literal, the machine's IP, MAC and name, the user name, then the code, period type
            // and year code from the first `Foroush` row. Next come the other group strings, then
            // the national code and the encrypted `tprId`, postal code and version, and the
            // eleventh group string last.
            if (this._SendDataServices.SentDataMethod(this.sb.ToString(), "@Foroush", "1396", this._security.GetIp(), this._security.GetSystemMACID(), this._security.GetComputerName(), Security.UserName, this.Foroush().Rows[0]["Code"].ToString(), this.Foroush().Rows[0]["HCFaslTypeCode"].ToString(), this.Foroush().Rows[0]["HCYearCode"].ToString(), "KodeRahgiri", this.sbOther.ToString(), this.sbOther2.ToString(), this.sbOther3.ToString(), this.sbOther4.ToString(), this.sbO5.ToString(), this.sbO6.ToString(), this.sbO7.ToString(), this.sbO8.ToString(), this.sbO9.ToString(), Security.NationalCode, this._security.EncryptMethod(Security.tprId), this._security.EncryptMethod(Security.postalCode), this._security.EncryptMethod(MyClass.FullMethod.VersionNo), "SERVICE_KEY_1_PLACEHOLDER", "SERVICE_KEY_2_PLACEHOLDER", this.sbO10.ToString()))
            {
                // Rows are marked `IsSent` only after the service reports success, so a rejected
                // batch leaves its rows unmarked.
                this.Update(FrmForoushSurvey.ForushData, y, p);
                FullMethod.OnWindow(this, new MethodInvoker(delegate { this.dgv.Enabled = true; }));
                sent = true;
            }
            else
            {
                // On failure the user is warned and the form is closed. Returning false makes the
                // worker loop stop.
                FullMethod.OnWindow(this, new MethodInvoker(delegate
                {
                    MessageBox.Show(".درارسال اطلاعات مشکلی پیش آمده است لطفا دوباره اقدام فرمایید. کار از ادامه دنبال خواهد شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    base.Close();
                }));
                sent = false;
            }
            return sent;
        }

        /// <summary>
        /// Stops the send partway. Batches already accepted stay marked as sent in the database;
        /// the batch in flight is not marked unless its update already ran.
        /// </summary>
        private void threadC_Click(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = true;
            if (this.threadSerializeToTXTemtenaeDetail != null)
            {
                // Only runs when a send has started; before the first send the handle is null.
                this.threadSerializeToTXTemtenaeDetail.Abort();
            }
            MessageBox.Show("ارسال اطلاعات متوقف شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Fills the summary labels from the static totals in `Security` that the survey set.
        /// Numbers are shown through `ConvertToArabicNumerals`.
        /// </summary>
        private void FillData()
        {
            try
            {
                this.lblN.Text = this.ConvertToArabicNumerals(Security._NoeEtelaat);
                this.lbly.Text = this.ConvertToArabicNumerals(Security._Sal);
                // The period number is turned into the name of the matching `FullMethod.Fasl`
                // member. A value that isn't numeric throws and goes to the catch below.
                this.lblM.Text = Enum.GetName(typeof(FullMethod.Fasl), Convert.ToInt16(Security._FaslYaMah));
                this.lblTedad.Text = this.ConvertToArabicNumerals(Security._Tedad.ToString());
                this.lblMablagh.Text = this.ConvertToArabicNumerals(Security._Mablagh.ToString());
                this.lblMAA.Text = this.ConvertToArabicNumerals(Security._MAA.ToString());
                this.lblASH.Text = this.ConvertToArabicNumerals(Security._ASH.ToString());
                this.lblMM.Text = this.ConvertToArabicNumerals(Security._MM.ToString());
                this.lblMB.Text = this.ConvertToArabicNumerals(Security._MB.ToString());
                this.lblAAB.Text = this.ConvertToArabicNumerals(Security._AAB.ToString());
                this.lblAB.Text = this.ConvertToArabicNumerals(Security._AB.ToString());
                this.lblMMB.Text = this.ConvertToArabicNumerals(Security._MMB.ToString());
                // Moves `lblMablagh` left when its right edge falls past the form width, so the
                // amount stays visible.
                if (this.lblMablagh.Right > base.Width)
                {
                    this.lblMablagh.Left = base.Width - this.lblMablagh.Width;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("اطلاعات شما با مشکل همراه است لطفا بررسی نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces each digit with the character decoded from a two-byte UTF-8 sequence and copies
        /// every other character unchanged.
        /// </summary>
        public string ConvertToArabicNumerals(string input)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            Decoder decoder = encoding.GetDecoder();
            StringBuilder builder = new StringBuilder();
            char[] chars = new char[1];
            // The first byte stays fixed; the loop overwrites only the second byte for each digit.
            byte[] bytes = new byte[] { 0xd9, 160 };
            foreach (char ch in input.ToCharArray())
            {
                if (char.IsDigit(ch))
                {
                    // The second byte is 160 plus the digit's value. For '7' that gives 167.
                    // `char.IsDigit` also accepts decimal digits from other scripts, and
                    // `GetNumericValue` still gives 0–9 for them.
                    bytes[1] = Convert.ToByte((double)(160.0 + char.GetNumericValue(ch)));
                    // The two bytes decode to exactly one character, which fills the one-element
                    // `chars` array.
                    decoder.GetChars(bytes, 0, 2, chars, 0);
                    builder.Append(chars[0]);
                }
                else
                {
                    builder.Append(ch);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Exports the survey's second table to Excel in the chosen folder and adds a company
        /// header row the first time.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (this.SaveFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable forushData2 = new DataTable();
                    // `forushData2` now refers to the shared `ForushData2` table, so the column
                    // removal, the captions and the inserted rows below change that table for
                    // later exports too.
                    forushData2 = FrmForoushSurvey.ForushData2;
                    try
                    {
                        // The removal throws once `IsSent` is already gone, for example on a
                        // second export; the empty catch lets the export go on.
                        forushData2.Columns.Remove("IsSent");
                    }
                    catch (Exception)
                    {
                    }
                    string caption = "";
                    // Gives the first 36 columns blank captions of 1 to 36 spaces, so each caption
                    // differs. A table with fewer than 36 columns throws and ends in the generic
                    // warning.
                    for (int i = 0; i < 36; i++)
                    {
                        caption = caption + " ";
                        forushData2.Columns[i].Caption = caption;
                    }
                    DataRow row = forushData2.NewRow();
                    DataTable moshakhasat = FullMethod.Moshakhasat();
                    // The header row reuses data columns to carry company name, national code, the
                    // report period and the address. It is filled only when the company details
                    // table has a row.
                    row["Radif"] = 0;
                    if (moshakhasat.Rows.Count > 0)
                    {
                        row["KharidarName"] = "نـــام: " + ((moshakhasat.Rows[0]["companyNameField"] == DBNull.Value) ? "" : moshakhasat.Rows[0]["companyNameField"].ToString()) + " " + ((moshakhasat.Rows[0]["nationalCodeField"] == DBNull.Value) ? "" : moshakhasat.Rows[0]["nationalCodeField"].ToString()) + "";
                        row["KharidarLastNameSherkatName"] = "گزارش مربوط به " + this.ConvertToArabicNumerals(Security._NoeEtelaat) + "  سال: " + this.ConvertToArabicNumerals(Security._Sal) + " فصل :" + Security._FaslYaMah + "";
                        row["KalaKhadamatName"] = "نشانی: " + ((moshakhasat.Rows[0]["Address"] == DBNull.Value) ? "" : moshakhasat.Rows[0]["Address"].ToString());
                    }
                    // Because the table is shared and kept between clicks, the header and blank
                    // spacer row go in at positions 0 and 1 only once.
                    if (!this.Inserted)
                    {
                        forushData2.Rows.InsertAt(row, 0);
                        DataRow emptyRow = forushData2.NewRow();
                        forushData2.Rows.InsertAt(emptyRow, 1);
                        this.Inserted = true;
                    }
                    FullMethod.GenerateExcel(forushData2, "فروش", this.SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                    MessageBox.Show("فایل اکسل با موفقیت ساخته شد.این فایل قابل ارائه به اداره امور مالیاتی نیست ", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    // The exception message text is used to tell a file that is still open
                    // elsewhere apart from other failures, and the user is asked to close it.
                    if (exception.Message.Contains("because it is being used by another process"))
                    {
                        MessageBox.Show("لطفا فایل اکسل را ببندید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("اطلاعات شما با مشکل همراه است لطفا بررسی نمایید", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

    }
}
