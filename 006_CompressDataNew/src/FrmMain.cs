/*
 * Drives the send of one kind's detail rows in a fixed order that the controls enforce. The send
 * button stays disabled until BtnSurveyClick sees a passing validation. A click on it signs in
 * through Login and, on success, starts a worker thread that packs each batch into the sb
 * builders, calls the service and marks accepted rows IsSent. The steps share state outside the
 * form: Security's static totals written by the validation windows, those windows' static tables
 * reached through Data and Data2, and Login.CheckUserValid. The worker reuses the sb array and one
 * Security instance across batches, and send disables itself while a send is under way.
 */
namespace CompressDataNew
{
    using CompressDataNew.MyClass;
    using CompressDataNew.Template;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The send window shared by the kinds that have none of their own (FrmBarMain,
    /// FrmDaryaftMain, ...). It does for the kind's *_Detail table what FrmForoushMain does for
    /// Foroush_Detail: runs the kind's validation for the unsent rows, shows the totals, exports
    /// the table to a spreadsheet, signs the taxpayer in, and sends the validated rows encrypted
    /// to the web service in batches of 50. Each accepted batch is marked IsSent. Each kind gives
    /// its tables, its validation window and the columns of its eleven payload groups.
    /// </summary>
    public abstract class FrmMain : TemplateForm
    {
        private IContainer components = null;
        private GroupBox gbData;
        private Button btnSurvey;
        private DataGridViewImageColumn Sent;
        private DataGridView dgv;
        /// <summary>
        /// Set once the header rows have been inserted into the exported table.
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
        /// A new DataAccess is created for each query, in Header and in Update.
        /// </summary>
        private DataAccess _dataAccess;
        /// <summary>
        /// Kept so that threadC_Click can stop it; null until the first send starts.
        /// </summary>
        private Thread threadSerializeToTXTemtenaeDetail;
        /// <summary>
        /// One builder per payload parameter of the service call, rebuilt for every batch: the
        /// first is the service call's first argument, the last its last, the nine others its
        /// arguments 12 to 20.
        /// </summary>
        private StringBuilder[] sb = new StringBuilder[11];
        /// <summary>
        /// Used from the worker thread to encrypt every payload and to read the machine details
        /// sent with each batch.
        /// </summary>
        private Security _security = new Security();
        /// <summary>
        /// One service proxy serves every batch of this window.
        /// </summary>
        private SendDataServices.SendDataServices _SendDataServices = new SendDataServices.SendDataServices();
        /// <summary>
        /// The kind's name in the window's title and in the spreadsheet's name, e.g. "خرید".
        /// </summary>
        private readonly string _title;

        /// <summary>
        /// The controls are built before the caption is set; the caption is a fixed prefix followed
        /// by the kind's title.
        /// </summary>
        protected FrmMain(string title)
        {
            this.InitializeComponent();
            this._title = title;
            this.Text = "بررسی و دسته بندی و ارسال اطلاعات " + title;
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
        /// Starting state of the layout: the summary group and the data grid are hidden, and the
        /// send and cancel-send buttons are disabled. BtnSurveyClick and button1_Click then change
        /// these states.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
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
            // FrmMain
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
            base.Name = "FrmMain";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.FrmMainLoad);
            this.gbData.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.grpInformation.ResumeLayout(false);
            this.grpInformation.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #region What each kind gives

        /// <summary>
        /// The kind's header table, e.g. "Kharid". Its rows are in Table + "_Detail"; the login
        /// and the service get it as the kind's name.
        /// </summary>
        protected abstract string Table { get; }

        /// <summary>
        /// Shows the kind's validation window for the unsent rows (tpCall 2) and tells whether it
        /// passed: not left through its exit path, and the kind's Global.Done flag set.
        /// </summary>
        protected abstract bool Survey();

        /// <summary>
        /// The rows the last validation checked, which are the rows sent, and the whole table,
        /// which is exported. Both are the validation window's own tables.
        /// </summary>
        protected abstract DataTable Data { get; set; }
        protected abstract DataTable Data2 { get; }

        /// <summary>
        /// The columns of the kind's *_Detail table in the eleven payload groups, in the layout of
        /// FrmForoushMain: 1 the item's name; 2 its code, the return flag and the prices; 3 the
        /// taxes, levies and discount; 4 the counterparty's type, post code and phone; 5 its
        /// address, name and last name; 6 its economic and national codes; 7 its kind and
        /// nationality; 8 the state and city; 9 the currency and the currency amounts; 10 the
        /// rate of the price; 11 everything else, Radif among it. Every column but IsSent is in
        /// one group. The spreadsheet's header row goes into the second and third column of group
        /// 5 and into the column of group 1 (the address where a kind has none).
        /// </summary>
        protected abstract string[][] Groups { get; }

        /// <summary>
        /// True for the kinds whose validation puts the amount in Security._NaKhales and the
        /// withheld tax in Security._Khales (the contracts and the rent).
        /// </summary>
        protected virtual bool Khales
        {
            // With false the summary shows _Mablagh, _MM, _MB and _MMB; a kind that returns true
            // gets the Khales fields in their place, and the withheld-tax labels become visible.
            get { return false; }
        }

        #endregion

        /// <summary>
        /// The summary and the send button are revealed only when the validation passes.
        /// </summary>
        private void BtnSurveyClick(object sender, EventArgs e)
        {
            // Survey blocks while its dialog is open; a failing validation leaves the summary and
            // the send button as they were.
            if (this.Survey())
            {
                this.grpInformation.Enabled = true;
                this.grpInformation.Visible = true;
                // FillData must come after the validation, because it reads the totals that the
                // validation windows' Sums store in Security.
                this.FillData();
                this.button1.Enabled = true;
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Marks rows from, from+1, ..., to-1 of DT as sent, using the Radif values found at those
        /// positions. DT must therefore be the same table, in the same row order, that the batch
        /// was built from.
        /// </summary>
        private void Update(DataTable DT, int from, int to)
        {
            // Parameter names use the absolute row index, so they are unique within the command.
            string str = "@Radif" + from;
            // Trace for from 50 and to 53: the list builds as "@Radif52 , @Radif51 , @Radif50".
            for (int i = from + 1; i < to; i++)
            {
                str = "@Radif" + i + " , " + str;
            }
            this._dataAccess = new DataAccess();
            // Only the table name is built into the SQL text; the Radif values go in as
            // parameters.
            this._dataAccess.Createcommand("update " + this.Table + "_Detail set IsSent=@IsSent where Radif in (" + str + ")");
            this._dataAccess.AddParametr("@IsSent", true);
            // Parameters are added in the order their names appear in the IN list.
            for (int i = to - 1; i >= from; i--)
            {
                this._dataAccess.AddParametr("@Radif" + i, DT.Rows[i]["Radif"]);
            }
            // One statement marks the whole batch, so it carries at most 50 Radif parameters plus
            // @IsSent.
            this._dataAccess.CmdExeNonQuery();
        }

        private void FrmMainLoad(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Send and exit are disabled and cancel-send is enabled before the modal sign-in, so
            // no second send can start meanwhile.
            this.button1.Enabled = false;
            this.threadC.Enabled = true;
            this.btnCancel.Enabled = false;
            // The login gets the period from Security and the kind's table name; its outcome is
            // read afterwards from the static Login.CheckUserValid.
            using (Login login = new Login(Security._Sal, Security._FaslYaMah, this.Table))
                login.ShowDialog();
            if (Login.CheckUserValid)
            {
                this.lblError.Visible = false;
                // This already runs on the UI thread, so Invoke runs GroupTxt at once; GroupTxt's
                // own InvokeRequired branch covers calls from other threads.
                base.Invoke(new MethodInvoker(this.GroupTxt));
            }
            else
            {
                // A failed sign-in shows the not-signed-in label, disables cancel-send and enables
                // exit again.
                this.lblError.Visible = true;
                this.threadC.Enabled = false;
                this.btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the sending thread only when the validation left rows to send.
        /// </summary>
        private void GroupTxt()
        {
            if (base.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.GroupTxt));
            }
            else if (this.Data.Rows.Count > 0)
            {
                // A new thread is made for each send; the field keeps only the latest, which is
                // the one threadC_Click stops.
                this.threadSerializeToTXTemtenaeDetail = new Thread(new ThreadStart(this.SerializeToTXTemtenaeDetail));
                this.threadSerializeToTXTemtenaeDetail.Start();
            }
            else
            {
                MessageBox.Show("اطلاعاتی جهت ارسال وجود ندارد-ممکن است این اطلاعات قبلا ارسال شده باشند", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by GroupTxt. It sends the rows in batches of at most
        /// 50 (for 120 rows: [0,50), [50,100), [100,120)) and stops at the first batch the service
        /// rejects. The window is changed through Invoke, on the thread that made it.
        /// </summary>
        private void SerializeToTXTemtenaeDetail()
        {
            // Read once, so every batch uses the same table and groups even if Data is replaced
            // while the send runs.
            DataTable data = this.Data;
            string[][] groups = this.Groups;
            FullMethod.OnWindow(this, new MethodInvoker(delegate
            {
                this.progressBar1.Maximum = data.Rows.Count;
                // A step of 50 matches the batch size, so each PerformStep moves the bar by one
                // batch.
                this.progressBar1.Step = 50;
                this.progressBar1.Value = 0;
                this.progressBar1.Minimum = 0;
            }));
            int remaining = data.Rows.Count;
            int start = 0;
            // For 30 rows end is 30 and a single batch is sent; for 120 rows the first batch is
            // [0,50).
            int end = remaining < 50 ? remaining : 50;
            while (remaining > 0)
            {
                // PerformStep clamps at Maximum, so the bar ends exactly on the row count.
                FullMethod.OnWindow(this, new MethodInvoker(this.progressBar1.PerformStep));
                // The builders are replaced for each batch, so each service call carries only that
                // batch's rows.
                for (int g = 0; g < this.sb.Length; g++)
                {
                    this.sb[g] = new StringBuilder();
                }
                for (int j = start; j < end; j++)
                {
                    for (int g = 0; g < this.sb.Length; g++)
                    {
                        // Each builder gets the row marker, then the row's group encrypted on its
                        // own. Every value is trimmed and has every "!" and "IROW" removed, so no
                        // field can hold the "!!" separator or the "!IROW!" marker. Each value
                        // ends in "!!", but for those of the first group, which "!!" only joins.
                        StringBuilder group = new StringBuilder("");
                        foreach (string column in groups[g])
                        {
                            if (g == 0 && group.Length > 0)
                            {
                                group.Append("!!");
                            }
                            // Values are read by column name, so every name in Groups must be a
                            // column of the data table.
                            group.Append(data.Rows[j][column].ToString().Trim().Replace("!", "").Replace("IROW", "").Trim());
                            if (g > 0)
                            {
                                group.Append("!!");
                            }
                        }
                        // For a two-row batch each builder holds "!IROW!" plus the first row's
                        // ciphertext, then "!IROW!" plus the second's. For values A and B the
                        // plain text is "A!!B" in the first group and "A!!B!!" in the others.
                        this.sb[g].Append("!IROW!");
                        this.sb[g].Append(this._security.EncryptMethod(group.ToString().Trim()));
                    }
                }
                // If the table has been emptied in the meantime, the loop stops without sending.
                if (data.Rows.Count > 0)
                {
                    // Ersal reads sb, so it runs only after every builder holds this batch's rows.
                    if (!this.Ersal(data, start, end))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
                start = end;
                // Trace for 120 rows: remaining goes 120 to 70 with end 50 to 100, then 70 to 20
                // with end 100 to 120, then 20 to -30 and the loop ends. Adding the leftover when
                // remaining falls below 50 is what makes the last batch [100,120).
                remaining -= 50;
                if (remaining < 50)
                {
                    end += remaining;
                }
                else
                {
                    end += 50;
                }
                // The number of rows sent so far.
                FullMethod.OnWindow(this, new MethodInvoker(delegate { this.label2.Text = this.progressBar1.Value.ToString(); }));
                // For 120 rows the bar reads 50, 100 and then 120, so the completion message comes
                // only after the third batch has been accepted.
                if (this.progressBar1.Value == data.Rows.Count)
                {
                    FullMethod.OnWindow(this, new MethodInvoker(delegate
                    {
                        MessageBox.Show("اطلاعات شما با موفقیت ارسال شد-لطفا چند ساعت بعد به سایت سازمان امور مالیاتی کشور به آدرس \nhttp://ttms.tax.gov.ir/\nوارد شده و بر حسب نوع فرم، ثبت نهایی را انجام و کد رهگیری دریافت نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.button1.Enabled = false;
                        this.threadC.Enabled = false;
                        this.btnCancel.Enabled = true;
                    }));
                    // The rows are replaced with an empty table, so a repeat click on send finds
                    // none and GroupTxt shows its nothing-to-send message.
                    this.Data = new DataTable();
                }
            }
        }

        /// <summary>
        /// Every row of the kind's header table; Ersal reads the code, season and year from the
        /// first.
        /// </summary>
        public DataTable Header()
        {
            this._dataAccess = new DataAccess();
            this._dataAccess.Createcommand("select * from " + this.Table);
            return this._dataAccess.ExecuteDataTable();
        }

        /// <summary>
        /// Sends the eleven payloads for rows [y, p). Those rows are marked IsSent only after the
        /// service returns true. On false the form closes and false is returned, which stops the
        /// batch loop; batches already accepted stay marked.
        /// </summary>
        private bool Ersal(DataTable data, int y, int p)
        {
            // The header is queried again for every batch, and its table must hold at least one
            // row for Rows[0].
            DataRow header = this.Header().Rows[0];
            // The kind is sent as "@" plus the table name, e.g. "@Kharid". The taxpayer id, postal
            // code and version are encrypted with the same Security instance as the payloads,
            // while the national code and user name go as they are.
            if (this._SendDataServices.SentDataMethod(this.sb[0].ToString(), "@" + this.Table, "1396", this._security.GetIp(), this._security.GetSystemMACID(), this._security.GetComputerName(), Security.UserName, header["Code"].ToString(), header["HCFaslTypeCode"].ToString(), header["HCYearCode"].ToString(), "KodeRahgiri", this.sb[1].ToString(), this.sb[2].ToString(), this.sb[3].ToString(), this.sb[4].ToString(), this.sb[5].ToString(), this.sb[6].ToString(), this.sb[7].ToString(), this.sb[8].ToString(), this.sb[9].ToString(), Security.NationalCode, this._security.EncryptMethod(Security.tprId), this._security.EncryptMethod(Security.postalCode), this._security.EncryptMethod(FullMethod.VersionNo), "SERVICE_KEY_1_PLACEHOLDER", "SERVICE_KEY_2_PLACEHOLDER", this.sb[10].ToString()))
            {
                // Rows are marked only after acceptance, with the same table and bounds the batch
                // was built from, as Update requires.
                this.Update(data, y, p);
                FullMethod.OnWindow(this, new MethodInvoker(delegate { this.dgv.Enabled = true; }));
                return true;
            }
            FullMethod.OnWindow(this, new MethodInvoker(delegate
            {
                MessageBox.Show(".درارسال اطلاعات مشکلی پیش آمده است لطفا دوباره اقدام فرمایید. کار از ادامه دنبال خواهد شد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The form closes on the UI thread, while the worker receives false and leaves its
                // loop.
                base.Close();
            }));
            return false;
        }

        private void threadC_Click(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = true;
            // Before any send has started the field is null, and only the buttons and the message
            // change.
            if (this.threadSerializeToTXTemtenaeDetail != null)
            {
                this.threadSerializeToTXTemtenaeDetail.Abort();
            }
            MessageBox.Show("ارسال اطلاعات متوقف شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Any failure shows the error message; labels set before that point keep their new text.
        /// </summary>
        private void FillData()
        {
            try
            {
                this.lblN.Text = this.ConvertToArabicNumerals(Security._NoeEtelaat);
                this.lbly.Text = this.ConvertToArabicNumerals(Security._Sal);
                // The season or month number is shown as the name of the matching FullMethod.Fasl
                // member, not as digits; a value that does not convert goes to the catch.
                this.lblM.Text = Enum.GetName(typeof(FullMethod.Fasl), Convert.ToInt16(Security._FaslYaMah));
                this.lblTedad.Text = this.ConvertToArabicNumerals(Security._Tedad.ToString());
                this.lblMablagh.Text = this.ConvertToArabicNumerals((this.Khales ? Security._NaKhales : Security._Mablagh).ToString());
                this.lblMAA.Text = this.ConvertToArabicNumerals(Security._MAA.ToString());
                this.lblASH.Text = this.ConvertToArabicNumerals(Security._ASH.ToString());
                this.lblMM.Text = this.ConvertToArabicNumerals((this.Khales ? Security._Khales : Security._MM).ToString());
                this.lblMB.Text = this.ConvertToArabicNumerals((this.Khales ? Security._NaKhales_Bargashti : Security._MB).ToString());
                this.lblAAB.Text = this.ConvertToArabicNumerals(Security._AAB.ToString());
                this.lblAB.Text = this.ConvertToArabicNumerals(Security._AB.ToString());
                this.lblMMB.Text = this.ConvertToArabicNumerals((this.Khales ? Security._Khales_Bargashti : Security._MMB).ToString());
                // The withheld tax is shown for the kinds whose validation sums it.
                this.lblMM.Visible = this.label26.Visible = this.lblMMB.Visible = this.label23.Visible = this.Khales;
                // Keeps the amount label inside the window when its position pushes it past the
                // right edge.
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
        /// Replaces every digit with the Arabic-Indic digit of the same value; other characters
        /// are copied unchanged.
        /// </summary>
        public string ConvertToArabicNumerals(string input)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            Decoder decoder = encoding.GetDecoder();
            StringBuilder builder = new StringBuilder();
            char[] chars = new char[1];
            // Each digit's numeric value is added to the second byte and the pair is decoded as
            // UTF-8, so the digits 0 to 9 map to ten consecutive characters.
            byte[] bytes = new byte[] { 0xd9, 160 };
            foreach (char ch in input.ToCharArray())
            {
                if (char.IsDigit(ch))
                {
                    bytes[1] = Convert.ToByte((double)(160.0 + char.GetNumericValue(ch)));
                    // One decoder is reused; each complete two-byte pair yields exactly one char
                    // in chars[0].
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

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Cancelling the folder dialog does nothing.
            if (this.SaveFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The validation window's own table: the removal and the rows inserted below
                    // change the table it holds.
                    DataTable data2 = this.Data2;
                    // A second export finds the column already removed; the empty catch lets that
                    // case through.
                    try
                    {
                        data2.Columns.Remove("IsSent");
                    }
                    catch (Exception)
                    {
                    }
                    // Column i gets i+1 spaces as its caption, so no two captions are equal.
                    string caption = "";
                    for (int i = 0; i < data2.Columns.Count; i++)
                    {
                        caption = caption + " ";
                        data2.Columns[i].Caption = caption;
                    }
                    string[][] groups = this.Groups;
                    // NewRow gives a row with the table's columns; below, only Radif and three
                    // header columns are filled.
                    DataRow row = data2.NewRow();
                    DataTable moshakhasat = FullMethod.Moshakhasat();
                    row["Radif"] = 0;
                    // With no row in Moshakhasat, the header row holds only Radif 0.
                    if (moshakhasat.Rows.Count > 0)
                    {
                        row[groups[4][1]] = "نـــام: " + ((moshakhasat.Rows[0]["companyNameField"] == DBNull.Value) ? "" : moshakhasat.Rows[0]["companyNameField"].ToString()) + " " + ((moshakhasat.Rows[0]["nationalCodeField"] == DBNull.Value) ? "" : moshakhasat.Rows[0]["nationalCodeField"].ToString()) + "";
                        row[groups[4][2]] = "گزارش مربوط به " + this.ConvertToArabicNumerals(Security._NoeEtelaat) + "  سال: " + this.ConvertToArabicNumerals(Security._Sal) + " فصل :" + Security._FaslYaMah + "";
                        // The address goes to the first column of the first group, or to the first
                        // column of the fifth if the first group is empty.
                        row[groups[0].Length > 0 ? groups[0][0] : groups[4][0]] = "نشانی: " + ((moshakhasat.Rows[0]["Address"] == DBNull.Value) ? "" : moshakhasat.Rows[0]["Address"].ToString());
                    }
                    // The header row and a blank row are added only once per window, so repeated
                    // exports do not stack them.
                    if (!this.Inserted)
                    {
                        data2.Rows.InsertAt(row, 0);
                        DataRow emptyRow = data2.NewRow();
                        data2.Rows.InsertAt(emptyRow, 1);
                        this.Inserted = true;
                    }
                    // GenerateExcel gets the table with its header rows, the kind's title, the
                    // chosen folder and the period.
                    FullMethod.GenerateExcel(data2, this._title, this.SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                    MessageBox.Show("فایل اکسل با موفقیت ساخته شد.این فایل قابل ارائه به اداره امور مالیاتی نیست ", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception exception)
                {
                    // A file open elsewhere is recognised only by this phrase in the message.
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
