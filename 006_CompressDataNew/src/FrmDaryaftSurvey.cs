/*
 * Validates the rows of the contract-receipt detail table (Daryaft_Detail) before they are sent,
 * and lists the rows that fail in a grid that can be exported to a spreadsheet. Loading the form
 * resets shared Global state and starts a check at once. SetDataDaryaftDetailToGrid loads the rows
 * into static tables. SetDataDaryaftDetailToList then checks each row field by field with
 * FullMethod validators and adds one DaryaftDetailError per failing row to
 * Global.ListDaryaftDetailError. setSecurity then fills the static Security summary from the whole
 * table. The result is reported through Global.DoneDaryaft and FlagExit, and tpCall decides which
 * rows are read and whether prompts are shown.
 */
using System;
using CompressDataNew.MyClass;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Jet.OleDb;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Borderless form built on TemplateForm. All validation runs on the UI thread, inside the
    /// button and Load handlers.
    /// </summary>
    public class FrmDaryaftSurvey : CompressDataNew.Template.TemplateForm
    {
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Starts a check. The Load handler also calls its click handler directly.
        /// </summary>
        private System.Windows.Forms.Button btnSurveyDetail;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox gbData;
        /// <summary>
        /// Disabled by the designer and enabled only when a check starts. Clicking it sets the
        /// shared FullMethod.Cancel flag.
        /// </summary>
        private System.Windows.Forms.Button CancelBarresi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Stepped once per checked row. label2 mirrors its Value as the number of rows checked so
        /// far.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExl;
        /// <summary>
        /// A folder picker, not a file dialog. btnExl_Click writes the error spreadsheet into the
        /// selected folder.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog SaveFile;
        /// <summary>
        /// Replaced with a new DataAccess by every query method, so it only ever holds the most
        /// recent command.
        /// </summary>
        CompressDataNew.MyClass.DataAccess _dataAccess;
        /// <summary>
        /// Mode passed to the constructor. Value 2 reads only rows with IsSent = false. Value 1
        /// skips the exit confirmation and the success message, and counts an empty table as done.
        /// Any other value reads all rows and prompts normally.
        /// </summary>
        public int tpCall;

		private bool _flagExit;
		/// <summary>
		/// Set true when the form closes through cancel or because there are no rows to check, and
		/// false after every row passes. It is left unchanged when errors stay in the grid.
		/// </summary>
		public bool FlagExit
		{
			get
			{
				return this._flagExit;
			}
			set
			{
				this._flagExit = value;
			}
		}
		/// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by this form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here; the base call handles the
            // rest of the form.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDaryaftSurvey));
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSurveyDetail = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.CancelBarresi = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExl = new System.Windows.Forms.Button();
            this.SaveFile = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCommand
            // 
            this.pnlCommand.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Controls.Add(this.btnSurveyDetail);
            this.pnlCommand.Location = new System.Drawing.Point(239, 421);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(388, 41);
            this.pnlCommand.TabIndex = 16;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.Silver;
            this.btnCancel.Location = new System.Drawing.Point(78, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " انصراف / خروج";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // btnSurveyDetail
            // 
            this.btnSurveyDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSurveyDetail.BackColor = System.Drawing.Color.Silver;
            this.btnSurveyDetail.Location = new System.Drawing.Point(197, 8);
            this.btnSurveyDetail.Name = "btnSurveyDetail";
            this.btnSurveyDetail.Size = new System.Drawing.Size(113, 24);
            this.btnSurveyDetail.TabIndex = 0;
            this.btnSurveyDetail.Text = "بررسی جزئیات";
            this.btnSurveyDetail.UseVisualStyleBackColor = false;
            this.btnSurveyDetail.Click += new System.EventHandler(this.BtnSurveyDetailClick);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Desktop;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 18);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(784, 336);
            this.dgv.TabIndex = 3;
            // 
            // gbData
            // 
            this.gbData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbData.Controls.Add(this.dgv);
            this.gbData.ForeColor = System.Drawing.Color.White;
            this.gbData.Location = new System.Drawing.Point(12, 15);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(790, 357);
            this.gbData.TabIndex = 15;
            this.gbData.TabStop = false;
            this.gbData.Text = "رکورد های تایید نشده اطلاعات کارفرما در پیمان های بلند مدت : ";
            // 
            // CancelBarresi
            // 
            this.CancelBarresi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelBarresi.BackColor = System.Drawing.Color.Silver;
            this.CancelBarresi.Enabled = false;
            this.CancelBarresi.Location = new System.Drawing.Point(15, 384);
            this.CancelBarresi.Name = "CancelBarresi";
            this.CancelBarresi.Size = new System.Drawing.Size(113, 24);
            this.CancelBarresi.TabIndex = 21;
            this.CancelBarresi.Text = "انصراف از بررسی";
            this.CancelBarresi.UseVisualStyleBackColor = false;
            this.CancelBarresi.Click += new System.EventHandler(this.CancelBarresi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(100, 422);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "تعداد اطلاعات بررسی شده";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(62, 422);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "0";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(134, 384);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(666, 21);
            this.progressBar1.TabIndex = 18;
            // 
            // btnExl
            // 
            this.btnExl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExl.BackColor = System.Drawing.Color.Silver;
            this.btnExl.Location = new System.Drawing.Point(12, 3);
            this.btnExl.Name = "btnExl";
            this.btnExl.Size = new System.Drawing.Size(113, 24);
            this.btnExl.TabIndex = 24;
            this.btnExl.Text = "چاپ";
            this.btnExl.UseVisualStyleBackColor = false;
            this.btnExl.Click += new System.EventHandler(this.btnExl_Click);
            // 
            // FrmDaryaftSurvey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(108)))), ((int)(((byte)(173))))); 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(814, 474);
            this.Controls.Add(this.btnExl);
            this.Controls.Add(this.CancelBarresi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.gbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDaryaftSurvey";
            this.Load += new System.EventHandler(this.FrmDaryaftSurvey_Load);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
         /// <summary>
         /// Only stores the mode after building the controls. The check itself starts from the Load
         /// event, not from the constructor.
         /// </summary>
         public FrmDaryaftSurvey(int _tpcall)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            tpCall = _tpcall;
        }

        /// <summary>
        /// FullMethod.Cancel is cleared first because the catch in SetDataDaryaftDetailToList hides
        /// its error message while that flag is set. setSecurity runs after the check even when the
        /// check has already closed the form because no rows were found.
        /// </summary>
        void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            CancelBarresi.Enabled = true;
            CompressDataNew.MyClass.FullMethod.Cancel = false;
            pnlCommand.Enabled = false;
            SetDataDaryaftDetailToGrid();
            setSecurity();
        }
        /// <summary>
        /// Static, so the rows loaded for a check are shared by every instance of this form and
        /// outlive it. Holds only the unsent rows when tpCall is 2, otherwise all rows.
        /// </summary>
        private static DataTable _dataDaryaft;
        public static DataTable dataDaryaft
        {
            set { _dataDaryaft = value; }
            get { return _dataDaryaft; }
        }
        /// <summary>
        /// Always the unfiltered Daryaft_Detail rows. Used only to tell an empty table from one
        /// whose rows were all sent when dataDaryaft is empty.
        /// </summary>
        private static DataTable _dataDaryaft2;
        public static DataTable dataDaryaft2
        {
            set { _dataDaryaft2 = value; }
            get { return _dataDaryaft2; }
        }
        /// <summary>
        /// Runs the per-row checks over dataDaryaft and either shows the failing rows in the grid
        /// or closes the form as done. It must run after SetDataDaryaftDetailToGrid has filled
        /// dataDaryaft.
        /// </summary>
        public void SetDataDaryaftDetailToList()
        {
            try
            {
                short HCYearCode = 0;
                short HCFaslTypeCode = 0;
                bool d = false;
                DataTable dt = new DataTable();
                // Only the first row of the Daryaft table is read. It supplies the year and season
                // that the date checks, ValidationVAT and FlagDGArzAvarez depend on.
                dt = Daryaft();
                if (dt.Rows.Count > 0)
                {
                    // d becomes true only when both codes parse as short and pass CheckYear and
                    // CheckSeason. An empty Daryaft table or a non-numeric code leaves d false,
                    // which leads to the incomplete year/season message below.
                    if (short.TryParse(dt.Rows[0]["HCYearCode"].ToString(), out HCYearCode) && short.TryParse(dt.Rows[0]["HCFaslTypeCode"].ToString(), out HCFaslTypeCode))
                        if (CompressDataNew.MyClass.FullMethod.CheckYear(HCYearCode) && CompressDataNew.MyClass.FullMethod.CheckSeason(HCFaslTypeCode))
                        {
                            d = true;
                            // Any non-empty text from checkSalFasl_ver96 is shown as the error,
                            // and the run stops before any detail row is read.
                            string caseyear96 = FullMethod.checkSalFasl_ver96(HCYearCode.ToString());
                            if (caseyear96 != "")
                            {
                                MessageBox.Show(caseyear96, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                }
                if (!d)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل دریافت قرارداد کامل نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }
                // When this flag is false, the rial and currency value-added duty fields may stay
                // empty inside a complete amount group. The three currency duty fields are then
                // not validated or stored at all.
                bool FlagDGArzAvarez = FullMethod.IsVisibleAvarezArzeshAfzoode(HCYearCode.ToString(), HCFaslTypeCode.ToString());
                DataTable data = dataDaryaft;
                // Maximum equals the row count, so each PerformStep covers one row. With 3 rows,
                // label2 shows 1, then 2, then 3.
                progressBar1.Maximum = data.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;
                // CheckRadif examines the Radif values of Daryaft_Detail. Any text it returns is
                // shown, and the run stops before the loop starts.
                string nextRadif = CompressDataNew.MyClass.FullMethod.CheckRadif("Daryaft_Detail");
                if (nextRadif != string.Empty)
                {
                    MessageBox.Show(nextRadif, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Each row is checked on its own. Messages are appended to error, each followed by
                // a comma, and the row is recorded as failing only if error is non-empty after the
                // last check.
                foreach (DataRow item in data.Rows)
                {
                    byte K_Tabiat = 0;
                    short K_TypeCode = 0;
                    // A failed parse leaves K_Tabiat or K_TypeCode at 0. The dedicated checks
                    // below report the bad text, while these locals only drive branching; K_Tabiat
                    // 2 selects the foreign-party rules.
                    byte.TryParse(item["K_Tabeiat"].ToString(), out K_Tabiat);
                    short.TryParse(item["K_TypeCode"].ToString(), out K_TypeCode);
                    progressBar1.PerformStep();
                    label2.Text = progressBar1.Value.ToString();
                    string error = string.Empty;
                    // Every FullMethod check below returns an empty string on success and a
                    // message on failure. A field is copied onto daryaftDetail only when its own
                    // check passed.
                    CompressDataNew.MyClass.DaryaftDetail daryaftDetail = new DaryaftDetail();
                    string strErrorGet;
                    strErrorGet = FullMethod.Radif(item["Radif"].ToString());
                    // Direct casts such as (int) here need the column to hold exactly that type. A
                    // mismatch throws, which ends the whole run in the outer catch rather than
                    // adding a row error.
                    if (strErrorGet == string.Empty)
                        daryaftDetail.Radif = (int)item["Radif"];
                    else error += strErrorGet + ",";

                    //بازگشتی
                    strErrorGet = FullMethod.BargashtType(item["BargashtType"].ToString());
                    // The (bool) cast requires a Boolean column. Only the validator's verdict on
                    // the text decides whether the cast is attempted.
                    if (strErrorGet == string.Empty)
                        daryaftDetail.BargashtType = (bool)item["BargashtType"];
                    else error += strErrorGet + ",";

                    // ReportType and K_TypeCode below are stored with byte.Parse after their
                    // checks pass. A numeric string outside 0–255 would throw into the outer
                    // catch.
                    strErrorGet = FullMethod.ReportTypeDaryaft(item["ReportType"].ToString());
                    if (strErrorGet == string.Empty)
                        daryaftDetail.ReportType = byte.Parse(item["ReportType"].ToString());
                    else error += strErrorGet + ",";

                    strErrorGet = FullMethod.HCTarafGharardadTypeCode(item["K_TypeCode"].ToString());
                    if (strErrorGet == string.Empty)
                        daryaftDetail.K_TypeCode = byte.Parse(item["K_TypeCode"].ToString());
                    else error += strErrorGet + ",";

                    strErrorGet = FullMethod.checkTabeiat(item["K_Tabeiat"].ToString());
                    if (strErrorGet == string.Empty)
                        daryaftDetail.K_Tabeiat = K_Tabiat;
                    else error += strErrorGet + ",";

                    bool NameCheck = false;
                    // NameCheck is still false here and for the city check. It is reassigned from
                    // K_Tabiat just before the address check.
                    strErrorGet = FullMethod.checkFirstName(item["K_Name"].ToString(), K_TypeCode, NameCheck);
                    if (strErrorGet == string.Empty)
                        daryaftDetail.K_Name = item["K_Name"].ToString();
                    else error += strErrorGet + ",";

                    strErrorGet = FullMethod.checkLastName(item["K_LastNameSherkatName"].ToString(), NameCheck);
                    if (strErrorGet == string.Empty)
                        daryaftDetail.K_LastNameSherkatName = item["K_LastNameSherkatName"].ToString();
                    else error += strErrorGet + ",";

                    // شماره قرارداد
                    strErrorGet = FullMethod.GharardadNumber(item["GharardadNumber"].ToString());
                    if (strErrorGet == string.Empty)
                        daryaftDetail.GharardadNumber = (string)item["GharardadNumber"];
                    else error += strErrorGet + ",";

                    // تاریخ قرارداد
                    strErrorGet = FullMethod.check_DocDate(item["GharardadDate"].ToString(), HCYearCode.ToString(), HCFaslTypeCode.ToString(), "daryaft", "قرارداد", false);
                    if (strErrorGet == string.Empty)
                        daryaftDetail.GharardadDate = item["GharardadDate"].ToString();
                    else error += strErrorGet + ",";
                    //موضوع قرارداد
                    strErrorGet = FullMethod.GharardadSubject(item["GharardadSubject"].ToString());
                    if (strErrorGet == string.Empty)
                        daryaftDetail.GharardadSubject = item["GharardadSubject"].ToString();
                    else error += strErrorGet + ",";
                    //new_ver96
                    // دو بخشی
                    bool khaleSeryTamam = false;
                    // The seven rial amounts form one group. If all seven are empty, the group is
                    // skipped without an error here; if any one is filled, all must be. For
                    // example, a row with only TotalPrice set gets the incomplete-rial-amounts
                    // message and khaleSeryTamam stays false.
                    if
                      (!
                     (
                     string.IsNullOrEmpty(item["TotalPrice"].ToString()) &&
                     string.IsNullOrEmpty(item["Nakhales"].ToString()) &&

                     string.IsNullOrEmpty(item["MaliatMaksooreh"].ToString()) &&
                     string.IsNullOrEmpty(item["MaliatArzeshAfzoodeh"].ToString()) &&
                     string.IsNullOrEmpty(item["AvarezArzeshAfzoodeh"].ToString()) &&

                     string.IsNullOrEmpty(item["SayerAvarez"].ToString()) &&
                     string.IsNullOrEmpty(item["KhalesPrice"].ToString())
                     )
                )
                    {
                        // AvarezArzeshAfzoodeh counts as filled whenever FlagDGArzAvarez is false,
                        // so with the flag off the other six amounts complete the group.
                        if
                            (!(
                            !string.IsNullOrEmpty(item["TotalPrice"].ToString()) &&
                            !string.IsNullOrEmpty(item["Nakhales"].ToString()) &&

                            !string.IsNullOrEmpty(item["MaliatMaksooreh"].ToString()) &&
                            !string.IsNullOrEmpty(item["MaliatArzeshAfzoodeh"].ToString()) &&
                            (!string.IsNullOrEmpty(item["AvarezArzeshAfzoodeh"].ToString()) || !FlagDGArzAvarez) &&
                            !string.IsNullOrEmpty(item["SayerAvarez"].ToString()) &&
                            !string.IsNullOrEmpty(item["KhalesPrice"].ToString())
                                ))
                            error += "اقلام مربوط به مبالغ ریالی به صورت کامل وارد نشده اند." + ",";
                        else
                            khaleSeryTamam = true;
                    }
                    //--------
                    if (khaleSeryTamam)
                    {
                        // مبلغ کل
                        strErrorGet = FullMethod.Price(item["TotalPrice"].ToString());
                        // Each amount is parsed only after Price accepts its text. decimal.Parse
                        // here uses the current culture's number format.
                        if (strErrorGet == string.Empty)
                            daryaftDetail.TotalPrice = decimal.Parse(item["TotalPrice"].ToString());
                        else error += strErrorGet + ",";

                        // مبلغ ناخالص
                        strErrorGet = FullMethod.Price(item["Nakhales"].ToString());
                        if (strErrorGet == string.Empty)
                            daryaftDetail.Nakhales = decimal.Parse(item["Nakhales"].ToString());
                        else error += strErrorGet + ",";

                        //مبلغ خالص
                        strErrorGet = FullMethod.Price(item["KhalesPrice"].ToString());
                        if (strErrorGet == string.Empty)
                            daryaftDetail.KhalesPrice = decimal.Parse(item["KhalesPrice"].ToString());
                        else error += strErrorGet + ",";

                        // مالیات مکسوره
                        strErrorGet = FullMethod.Price(item["MaliatMaksooreh"].ToString());
                        if (strErrorGet == string.Empty)
                            daryaftDetail.MaliatMaksooreh = decimal.Parse(item["MaliatMaksooreh"].ToString());
                        else error += strErrorGet + ",";

                        // مالیات ارزش افزوده
                        strErrorGet = FullMethod.Price(item["MaliatArzeshAfzoodeh"].ToString());
                        if (strErrorGet == string.Empty)
                            daryaftDetail.MaliatArzeshAfzoodeh = decimal.Parse(item["MaliatArzeshAfzoodeh"].ToString());
                        else error += strErrorGet + ",";

                        // عوارض ارزش افزوده
                        strErrorGet = FullMethod.Price(item["AvarezArzeshAfzoodeh"].ToString());
                        // A blank value is stored as null instead of being parsed, because with
                        // FlagDGArzAvarez false this field may be empty in a complete group.
                        if (strErrorGet == string.Empty)
                            daryaftDetail.AvarezArzeshAfzoodeh = item["AvarezArzeshAfzoodeh"].ToString().Trim() == "" ? (decimal?)null : (decimal?)decimal.Parse(item["AvarezArzeshAfzoodeh"].ToString());
                        else error += strErrorGet + ",";

                        // سایر عوارض
                        strErrorGet = FullMethod.Price(item["SayerAvarez"].ToString());
                        if (strErrorGet == string.Empty)
                            daryaftDetail.SayerAvarez = decimal.Parse(item["SayerAvarez"].ToString());
                        else error += strErrorGet + ",";

                    }
                    // شهر/استان
                    strErrorGet = FullMethod.CityStateCode(item["CityCode"].ToString(), item["StateCode"].ToString(), NameCheck);
                    // Both CityStateCode and ShahrKharji must pass before StateCode and CityCode
                    // are stored. ShahrKharji is asked only after the first check succeeds, so a
                    // row gets at most one of the two messages.
                    if (strErrorGet == string.Empty)
                    {
                        strErrorGet = FullMethod.ShahrKharji("daryaft", 1, item["StateCode"].ToString());
                        if (strErrorGet != string.Empty)
                            error += strErrorGet + ",";
                        else
                        {
                            // Convert.ToByte throws for a value outside 0–255, and the (int) cast
                            // needs an Int32 column. Either failure ends the run in the outer
                            // catch.
                            daryaftDetail.StateCode = System.Convert.ToByte(item["StateCode"]);
                            daryaftDetail.CityCode = (int)item["CityCode"];
                        }

                    }
                    else error += strErrorGet + ",";

                    // تاریخ
                    strErrorGet = FullMethod.check_DocDate(item["DaryaftDate"].ToString(), HCYearCode.ToString(), HCFaslTypeCode.ToString(), "daryaft", "دریافت", true);
                    if (strErrorGet == string.Empty)
                        daryaftDetail.DaryaftDate = item["DaryaftDate"].ToString();
                    else error += strErrorGet + ",";

                    // کد پستی کارفرما
                    strErrorGet = FullMethod.Check_PostCode(item["K_PostCode"].ToString());
                    // The postcode is stored only when Check_PostCode returns empty text.
                    if (strErrorGet == string.Empty)
                    {
                        daryaftDetail.K_PostCode = item["K_PostCode"].ToString();
                    }
                    else
                    {
                        error += strErrorGet + ",";
                    }
                    // The phone area code is copied without any check.
                    daryaftDetail.K_TellPishCode = item["K_TellPishCode"].ToString();
                    //تلفن
                    if (item["K_Tell"] != DBNull.Value)
                    {
                        // The phone number is checked only when the cell is not DBNull. An empty
                        // string that is not DBNull is still passed to tell.
                        strErrorGet = FullMethod.tell(item["K_Tell"].ToString());
                        if (strErrorGet == string.Empty)
                            daryaftDetail.K_Tell = (string)item["K_Tell"];
                        else error += strErrorGet + ",";
                    }
                    //شماره سند
                    if (!string.IsNullOrEmpty(item["SanadNO"].ToString()) && !CompressDataNew.MyClass.FullMethod.IsDigitsOnly((item["SanadNO"].ToString())))
                    {
                        error += "شماره سند تنها می تواند شامل اعداد باشد و وجود هر کاراکتر دیگری خطا می باشد." + ",";
                    }
                    else
                    {
                        // An empty SanadNO is stored as null. A digit-only value goes through
                        // Convert.ToInt32, so a value such as 99999999999 passes IsDigitsOnly but
                        // overflows Int32 and ends the run in the outer catch.
                        daryaftDetail.SanadNO = string.IsNullOrEmpty(item["SanadNO"].ToString()) ? (int?)null : Convert.ToInt32(item["SanadNO"]);
                    }
                    //تاریخ سند
                    if (!string.IsNullOrEmpty(item["SanadDate"].ToString()) && CompressDataNew.MyClass.FullMethod.FormatShamsi(item["SanadDate"].ToString()) == "false")
                    {
                        // FormatShamsi reports a bad date with the literal string "false". An
                        // empty SanadDate is accepted and stored as an empty string rather than
                        // null.
                        error += "مقدار وارد شده به عنوان تاریخ سند، فاقد ساختار مناسب تاریخ شمسی(مثال: 1396/01/01) می باشد" + ",";
                    }
                    else
                        daryaftDetail.SanadDate = string.IsNullOrEmpty(item["SanadDate"].ToString()) ? "" : item["SanadDate"].ToString();

                    // دو بخشی
                    bool arzSeryTamam = false;
                    // The twenty currency fields form a second group with the same all-or-nothing
                    // rule as the rial group. The three AvarezArzeshAfzoodeh fields (Arz_,
                    // ArzBarabari_ and MoadelRiali) may stay empty when FlagDGArzAvarez is false.
                    if
                       (!
                           (
                            string.IsNullOrEmpty(item["ArzType"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_TotalPrice"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_Nakhales"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_MaliatMaksooreh"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_MaliatArzeshAfzoodeh"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_AvarezArzeshAfzoodeh"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_SayerAvarez"].ToString()) &&
                            string.IsNullOrEmpty(item["ArzBarabari_NaKhales"].ToString()) &&
                            string.IsNullOrEmpty(item["ArzBarabari_MaliatMaksooreh"].ToString()) &&
                            string.IsNullOrEmpty(item["ArzBarabari_Khales"].ToString()) &&
                            string.IsNullOrEmpty(item["MoadelRialiNaKhales"].ToString()) &&
                            string.IsNullOrEmpty(item["MoadelRialiKosoorat"].ToString()) &&
                            string.IsNullOrEmpty(item["MoadelRialiKhales"].ToString()) &&
                            string.IsNullOrEmpty(item["Arz_Khales"].ToString()) &&
                            string.IsNullOrEmpty(item["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) &&
                            string.IsNullOrEmpty(item["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) &&
                            string.IsNullOrEmpty(item["ArzBarabari_SayerAvarez"].ToString()) &&
                            string.IsNullOrEmpty(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) &&
                            string.IsNullOrEmpty(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) &&
                            string.IsNullOrEmpty(item["MoadelRialiSayerAvarez"].ToString())
                           )
                       )
                    {
                        if
                               (!(
                               !string.IsNullOrEmpty(item["ArzType"].ToString()) &&
                               !string.IsNullOrEmpty(item["Arz_TotalPrice"].ToString()) &&
                               !string.IsNullOrEmpty(item["Arz_Nakhales"].ToString()) &&
                               !string.IsNullOrEmpty(item["Arz_MaliatMaksooreh"].ToString()) && !string.IsNullOrEmpty(item["Arz_MaliatArzeshAfzoodeh"].ToString()) && (!string.IsNullOrEmpty(item["Arz_AvarezArzeshAfzoodeh"].ToString()) || !FlagDGArzAvarez) && (!string.IsNullOrEmpty(item["Arz_SayerAvarez"].ToString())) &&
                               !string.IsNullOrEmpty(item["ArzBarabari_NaKhales"].ToString()) &&
                               !string.IsNullOrEmpty(item["ArzBarabari_MaliatMaksooreh"].ToString()) && !string.IsNullOrEmpty(item["ArzBarabari_Khales"].ToString()) && !string.IsNullOrEmpty(item["MoadelRialiNaKhales"].ToString()) && !string.IsNullOrEmpty(item["MoadelRialiKosoorat"].ToString()) && !string.IsNullOrEmpty(item["MoadelRialiKhales"].ToString()) && !string.IsNullOrEmpty(item["Arz_Khales"].ToString()) && !string.IsNullOrEmpty(item["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) && (!string.IsNullOrEmpty(item["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) || !FlagDGArzAvarez) && (!string.IsNullOrEmpty(item["ArzBarabari_SayerAvarez"].ToString())) && !string.IsNullOrEmpty(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) && (!string.IsNullOrEmpty(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) || !FlagDGArzAvarez) && !string.IsNullOrEmpty(item["MoadelRialiSayerAvarez"].ToString())
                               )) error += "اقلام مربوط به مبالغ ارزی به صورت کامل وارد نشده اند." + ",";

                        else
                            arzSeryTamam = true;
                    }
                    // Every '0' character is removed from the amounts passed to CheckArzFields.
                    // For example, "1500" becomes "15" and "0.00" becomes ".". The per-field
                    // currency checks inside run only when CheckArzFields returns a non-empty
                    // string.
                    if (arzSeryTamam)
                    {
                        //---------------
                        strErrorGet = FullMethod.CheckArzFields(item["ArzType"].ToString(), item["Arz_TotalPrice"].ToString().Replace("0", ""), item["Arz_MaliatArzeshAfzoodeh"].ToString().Replace("0", ""), item["Arz_AvarezArzeshAfzoodeh"].ToString().Replace("0", ""), item["Arz_SayerAvarez"].ToString().Replace("0", ""), item["Arz_Nakhales"].ToString().Replace("0", ""), item["Arz_MaliatMaksooreh"].ToString().Replace("0", ""), "", item["ArzBarabari_NaKhales"].ToString().Replace("0", ""), item["ArzBarabari_MaliatMaksooreh"].ToString().Replace("0", ""), "", "", "", "");
                        if (strErrorGet != string.Empty)
                        {
                            // نوع ارز
                            strErrorGet = FullMethod.CheckArzType(item["ArzType"].ToString());
                            // The currency type is stored with int.Parse once CheckArzType accepts
                            // it.
                            if (strErrorGet == string.Empty)
                                daryaftDetail.ArzType = int.Parse(item["ArzType"].ToString());
                            else error += strErrorGet + ",";
                            // مبلغ کل قرار داد ارزی
                            strErrorGet = FullMethod.Check_ArzPrice(item["Arz_TotalPrice"].ToString(), "کل قرارداد");
                            // Replacing '.' with FullMethod.DecimalSeparator lets a value written
                            // as 12.5 parse under the separator that property supplies. The
                            // exchange-rate fields further down are parsed without this
                            // replacement.
                            if (strErrorGet == string.Empty)
                                daryaftDetail.Arz_TotalPrice = decimal.Parse(item["Arz_TotalPrice"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else error += strErrorGet + ",";

                            // مبلغ ناخالص ارزی
                            strErrorGet = FullMethod.Check_ArzPrice(item["Arz_Nakhales"].ToString(), "ناخالص");
                            // An empty nullable currency amount becomes null instead of failing
                            // the conversion.
                            if (strErrorGet == string.Empty)
                                daryaftDetail.Arz_Nakhales = item["Arz_Nakhales"].ToString() == "" ? (decimal?)null : (decimal?)Convert.ToDecimal(item["Arz_Nakhales"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else error += strErrorGet + ",";

                            //مبلغ خالص ارزی
                            strErrorGet = FullMethod.Check_ArzPrice(item["Arz_Khales"].ToString(), "خالص");
                            if (strErrorGet == string.Empty)
                                daryaftDetail.Arz_Khales = item["Arz_Khales"].ToString() == "" ? (decimal?)null : (decimal?)Convert.ToDecimal(item["Arz_Khales"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else error += strErrorGet + ",";
                            // مالیات مکسوره ارزی
                            strErrorGet = FullMethod.Check_ArzPrice(item["Arz_MaliatMaksooreh"].ToString(), "مالیات مکسوره");
                            if (strErrorGet == string.Empty)
                                daryaftDetail.Arz_MaliatMaksooreh = item["Arz_MaliatMaksooreh"].ToString() == "" ? (decimal?)null : (decimal?)Convert.ToDecimal(item["Arz_MaliatMaksooreh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else error += strErrorGet + ",";

                            // مالیات ارزش افزوده ارزی
                            strErrorGet = FullMethod.Check_ArzPrice(item["Arz_MaliatArzeshAfzoodeh"].ToString(), "مالیات ارزش افزوده");
                            if (strErrorGet == string.Empty)
                                daryaftDetail.Arz_MaliatArzeshAfzoodeh = item["Arz_MaliatArzeshAfzoodeh"].ToString() == "" ? (decimal?)null : (decimal?)Convert.ToDecimal(item["Arz_MaliatArzeshAfzoodeh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else error += strErrorGet + ",";

                            // The currency duty amount, its exchange rate and its rial equivalent
                            // are validated and stored only when FlagDGArzAvarez is true.
                            // Otherwise they are ignored even if filled.
                            if (FlagDGArzAvarez)
                            {
                                // عوارض ارزش افزوده ارزی
                                strErrorGet = FullMethod.Check_ArzPrice(item["Arz_AvarezArzeshAfzoodeh"].ToString(), "عوارض ارزش افزوده");
                                if (strErrorGet == string.Empty)
                                    daryaftDetail.Arz_AvarezArzeshAfzoodeh = item["Arz_AvarezArzeshAfzoodeh"].ToString() == "" ? (decimal?)null : (decimal?)Convert.ToDecimal(item["Arz_AvarezArzeshAfzoodeh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                else error += strErrorGet + ",";

                                // نرخ برابری ارز عوارض
                                strErrorGet = FullMethod.ArzBarabari(item["ArzBarabari_AvarezArzeshAfzoodeh"].ToString(), "نرخ برابری ارز عوارض");
                                if (strErrorGet == string.Empty)
                                    daryaftDetail.ArzBarabari_AvarezArzeshAfzoodeh = string.IsNullOrEmpty(item["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) ? (decimal?)null : (decimal?)decimal.Parse(item["ArzBarabari_AvarezArzeshAfzoodeh"].ToString());
                                else error += strErrorGet + ",";

                                //معادل ریالی عوارض
                                strErrorGet = FullMethod.Price(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString());
                                // Rial equivalents are mandatory in this block: an empty value is
                                // an error even when Price accepts it. The validator's own message
                                // is used when it returned one, and the fixed message otherwise.
                                if (string.IsNullOrEmpty(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) || strErrorGet != string.Empty)
                                    error += strErrorGet != string.Empty ? strErrorGet : "فیلد معادل ریالی عوارض در بخش مبالغ ارزی فاقد مقدار معتبر می باشد" + ",";
                                else
                                    daryaftDetail.MoadelRialiAvarezArzeshAfzoodeh = decimal.Parse(item["MoadelRialiAvarezArzeshAfzoodeh"].ToString());
                            }
                            // سایر عوارض ارزی
                            strErrorGet = FullMethod.Check_ArzPrice(item["Arz_SayerAvarez"].ToString(), "سایر عوارض");
                            // Other-duty amounts follow the same nullable conversion as the gross,
                            // net and tax amounts above.
                            if (strErrorGet == string.Empty)
                                daryaftDetail.Arz_SayerAvarez = item["Arz_SayerAvarez"].ToString() == "" ? (decimal?)null : (decimal?)Convert.ToDecimal(item["Arz_SayerAvarez"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else error += strErrorGet + ",";

                            // نرخ برابری ارز مبلغ ناخالص
                            strErrorGet = FullMethod.ArzBarabari(item["ArzBarabari_NaKhales"].ToString(), "نرخ برابری ارز مبلغ ناخالص");
                            // These three exchange rates are parsed without a null fallback. They
                            // are filled whenever the completeness check above has set
                            // arzSeryTamam.
                            if (strErrorGet == string.Empty)
                                daryaftDetail.ArzBarabari_NaKhales = decimal.Parse(item["ArzBarabari_NaKhales"].ToString());
                            else error += strErrorGet + ",";

                            // نرخ برابری ارز مبلغ خالص
                            strErrorGet = FullMethod.ArzBarabari(item["ArzBarabari_Khales"].ToString(), "نرخ برابری ارز مبلغ خالص");
                            if (strErrorGet == string.Empty)
                                daryaftDetail.ArzBarabari_Khales = decimal.Parse(item["ArzBarabari_Khales"].ToString());
                            else error += strErrorGet + ",";

                            // نرخ برابری ارز کسورات
                            strErrorGet = FullMethod.ArzBarabari(item["ArzBarabari_MaliatMaksooreh"].ToString(), "نرخ برابری ارز کسورات");
                            if (strErrorGet == string.Empty)
                                daryaftDetail.ArzBarabari_MaliatMaksooreh = decimal.Parse(item["ArzBarabari_MaliatMaksooreh"].ToString());
                            else error += strErrorGet + ",";

                            //معادل ریالی مبلغ ناخالص
                            strErrorGet = FullMethod.Price(item["MoadelRialiNaKhales"].ToString());
                            if (string.IsNullOrEmpty(item["MoadelRialiNaKhales"].ToString()) || strErrorGet != string.Empty)
                                error += strErrorGet != string.Empty ? strErrorGet : "فیلد معادل ریالی مبلغ ناخالص در بخش مبالغ ارزی فاقد مقدار معتبر می باشد" + ",";
                            else
                                daryaftDetail.MoadelRialiNaKhales = decimal.Parse(item["MoadelRialiNaKhales"].ToString());

                            //معادل ریالی مبلغ کسورات
                            strErrorGet = FullMethod.Price(item["MoadelRialiKosoorat"].ToString());
                            if (string.IsNullOrEmpty(item["MoadelRialiKosoorat"].ToString()) || strErrorGet != string.Empty)
                                error += strErrorGet != string.Empty ? strErrorGet : "فیلد معادل ریالی مبلغ کسورات در بخش مبالغ ارزی فاقد مقدار معتبر می باشد" + ",";
                            else
                                daryaftDetail.MoadelRialiKosoorat = decimal.Parse(item["MoadelRialiKosoorat"].ToString());

                            //معادل ریالی مبلغ خالص
                            strErrorGet = FullMethod.Price(item["MoadelRialiKhales"].ToString());
                            if (string.IsNullOrEmpty(item["MoadelRialiKhales"].ToString()) || strErrorGet != string.Empty)
                                error += strErrorGet != string.Empty ? strErrorGet : "فیلد معادل ریالی مبلغ خالص در بخش مبالغ ارزی فاقد مقدار معتبر می باشد" + ",";
                            else
                                daryaftDetail.MoadelRialiKhales = decimal.Parse(item["MoadelRialiKhales"].ToString());

                            // نرخ برابری ارز مالیات
                            strErrorGet = FullMethod.ArzBarabari(item["ArzBarabari_MaliatArzeshAfzoodeh"].ToString(), "نرخ برابری ارز مالیات");
                            // The tax and other-duty exchange rates are stored as null when empty,
                            // unlike the three rates above.
                            if (strErrorGet == string.Empty)
                                daryaftDetail.ArzBarabari_MaliatArzeshAfzoodeh = string.IsNullOrEmpty(item["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) ? (decimal?)null : (decimal?)decimal.Parse(item["ArzBarabari_MaliatArzeshAfzoodeh"].ToString());
                            else error += strErrorGet + ",";

                            // نرخ برابری ارز سایرعوارض
                            strErrorGet = FullMethod.ArzBarabari(item["ArzBarabari_SayerAvarez"].ToString(), "نرخ برابری ارز سایرعوارض");
                            if (strErrorGet == string.Empty)
                                daryaftDetail.ArzBarabari_SayerAvarez = string.IsNullOrEmpty(item["ArzBarabari_SayerAvarez"].ToString()) ? (decimal?)null : (decimal?)decimal.Parse(item["ArzBarabari_SayerAvarez"].ToString());
                            else error += strErrorGet + ",";

                            //معادل ریالی مالیات
                            strErrorGet = FullMethod.Price(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString());
                            if (string.IsNullOrEmpty(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) || strErrorGet != string.Empty)
                                error += strErrorGet != string.Empty ? strErrorGet : "فیلد معادل ریالی مالیات در بخش مبالغ ارزی فاقد مقدار معتبر می باشد" + ",";
                            else
                                daryaftDetail.MoadelRialiMaliatArzeshAfzoodeh = decimal.Parse(item["MoadelRialiMaliatArzeshAfzoodeh"].ToString());

                            //معادل ریالی سایرعوراض
                            strErrorGet = FullMethod.Price(item["MoadelRialiSayerAvarez"].ToString());
                            if (string.IsNullOrEmpty(item["MoadelRialiSayerAvarez"].ToString()) || strErrorGet != string.Empty)
                                error += strErrorGet != string.Empty ? strErrorGet : "فیلد معادل ریالی سایرعوراض در بخش مبالغ ارزی فاقد مقدار معتبر می باشد" + ",";
                            else
                                daryaftDetail.MoadelRialiSayerAvarez = decimal.Parse(item["MoadelRialiSayerAvarez"].ToString());
                        }
                    }
                    // A row with neither group complete also gets this message. A row with an
                    // incomplete rial group and no currency values therefore carries both
                    // messages.
                    if (!arzSeryTamam && !khaleSeryTamam)
                        error += "فیلدهای مبالغ فاقد مقدار می باشند. بر اساس نوع معامله (ارزی، ریالی و ارزی-ریالی) باید فیلدهای مربوط به مبالغ مقدار دهی مناسب شوند. " + ",";

                    //کد/شناسه ملی - کد اقتصادی
                    if (item["K_NationalCode"].ToString().Trim() == string.Empty && item["K_EconomicNO"].ToString().Trim() == string.Empty)
                        error += "کد/شناسه ملی و کد اقتصادی نامعتبر است";
                    else
                    {
                        //کد/شناسه ملی
                        if (item["K_NationalCode"].ToString().Trim() != string.Empty)
                        {
                            // At least one of the national code and economic number must be
                            // non-blank, and each one present is checked. K_Tabiat 2 checks the
                            // national code with VerifyPCode; any other value uses checkCodeMeli
                            // with the raw K_TypeCode text.
                            if (K_Tabiat == 2)
                                if (CompressDataNew.MyClass.FullMethod.VerifyPCode(item["K_NationalCode"].ToString().Trim()))
                                    daryaftDetail.K_NationalCode = item["K_NationalCode"].ToString().Trim();
                                else
                                    error += "شماره اختصاصی شخص خارجی نامعتبر است" + ",";
                            else
                            {
                                strErrorGet = FullMethod.checkCodeMeli(item["K_NationalCode"].ToString().Trim(), item["K_TypeCode"].ToString());
                                if (strErrorGet == string.Empty)
                                    daryaftDetail.K_NationalCode = item["K_NationalCode"].ToString().Trim();
                                else error += strErrorGet + ",";
                            }
                        }
                        //کد/شناسه اقتصادی
                        if (item["K_EconomicNO"].ToString().Trim() != string.Empty)
                        {
                            // checkEconomicNo_Khareji receives the foreign-party flag directly.
                            // checkEconomicNo further down receives the type code minus one, so
                            // K_TypeCode 2 is passed as 1.
                            strErrorGet = FullMethod.checkEconomicNo_Khareji(item["K_EconomicNO"].ToString().Trim(), K_Tabiat == 2);
                            if (strErrorGet == string.Empty)
                                daryaftDetail.K_EconomicNO = item["K_EconomicNO"].ToString().Trim();
                            else error += strErrorGet + ",";

                            // An empty or non-numeric K_TypeCode skips the second check; the
                            // type code check above already lists that row error. Both
                            // economic-number checks must pass, and each writes the same value.
                            int typeCodeNo;
                            if (int.TryParse(item["K_TypeCode"].ToString(), out typeCodeNo))
                            {
                                strErrorGet = FullMethod.checkEconomicNo(item["K_EconomicNO"].ToString().Trim(), typeCodeNo - 1, item["K_LastNameSherkatName"].ToString());
                                if (strErrorGet == string.Empty)
                                    daryaftDetail.K_EconomicNO = item["K_EconomicNO"].ToString().Trim();
                                else error += strErrorGet + ",";
                            }
                        }
                    }

                    // NameCheck now carries the foreign-party flag for checkAddress. The name and
                    // city checks above ran with it false.
                    if (K_Tabiat == 2)
                        NameCheck = true;
                    else
                        NameCheck = false;
                    strErrorGet = FullMethod.checkAddress(item["K_Address"].ToString(), NameCheck);
                    if (strErrorGet == string.Empty)
                        daryaftDetail.K_Address = item["K_Address"].ToString();
                    else error += strErrorGet + ",";

                    // شماره صورت وضعیت
                    strErrorGet = FullMethod.check_DocNo(item["SuratVaziatNumber"].ToString(), "صورت وضعیت");
                    // The status-sheet number is stored as text once check_DocNo accepts it. Its
                    // date below uses the same year and season window as the contract date.
                    if (strErrorGet == string.Empty)
                        daryaftDetail.SuratVaziatNumber = item["SuratVaziatNumber"].ToString();
                    else error += strErrorGet + ",";

                    // تاریخ صورت وضعیت
                    strErrorGet = FullMethod.check_DocDate(item["SuratVaziatDate"].ToString(), HCYearCode.ToString(), HCFaslTypeCode.ToString(), "daryaft", "صورت وضعیت", false);
                    if (strErrorGet == string.Empty)
                        daryaftDetail.SuratVaziatDate = item["SuratVaziatDate"].ToString();
                    else error += strErrorGet + ",";

                    // The activity type code is stored with int.Parse only when the check returns
                    // empty text.
                    strErrorGet = CompressDataNew.MyClass.FullMethod.CheckGharardadActivityType(item["GharardadActivityTypeCode"].ToString(), true);
                    if (strErrorGet != string.Empty)
                        error += strErrorGet + ",";
                    else
                        daryaftDetail.GharardadActivityTypeCode = int.Parse(item["GharardadActivityTypeCode"].ToString());

                    //new 96
                    if (item["K_Tabeiat"].ToString() != "2")//محل تابعیت خارجی
                    {
                        // For rows whose K_Tabeiat text is not "2", the nationality country must
                        // be empty. For "2", it is checked by CityStateCode with a fixed second
                        // argument and a false third argument, and stored only when non-empty.
                        if (!string.IsNullOrEmpty(item["TarafGharardadTabeiatStateCode"].ToString()))
                            error += "کشور محل تابعیت، درحالت تابعیت ایرانی، نباید مقدار داشته باشد" + ",";
                    }
                    else
                    {
                        strErrorGet = FullMethod.CityStateCode(item["TarafGharardadTabeiatStateCode"].ToString(), "98", item["K_Tabeiat"].ToString() != "2");
                        if (strErrorGet == string.Empty)
                        {
                            if (item["TarafGharardadTabeiatStateCode"].ToString() != "")
                                daryaftDetail.TarafGharardadTabeiatStateCode = int.Parse(item["TarafGharardadTabeiatStateCode"].ToString());
                        }
                        else error += "کشور محل تابعیت فاقد مقدار معتبر می باشد" + ",";
                    }
                    // New Err Message
                    try
                    {
                        // DaryaftGharardadPriceRules receives the trimmed rial, currency and
                        // rial-equivalent values for the total, gross and net amounts. A null or
                        // empty result means the amounts agree. Any exception it throws becomes a
                        // generic amounts message, and checking of the row continues.
                        string priceError = new DaryaftGharardadPriceRules()
                            .SetTotalPrice(item["TotalPrice"].ToString().Trim(), item["Arz_TotalPrice"].ToString().Trim(), "")
                            .SetNaKhalesPrice(item["Nakhales"].ToString().Trim(), item["Arz_Nakhales"].ToString().Trim(), item["MoadelRialiNaKhales"].ToString().Trim())
                            .SetKhalesPrice(item["KhalesPrice"].ToString().Trim(), item["Arz_Khales"].ToString().Trim(), item["MoadelRialiKhales"].ToString().Trim())
                            .Validate();

                        if (!string.IsNullOrEmpty(priceError))
                        {
                            error += priceError + ",";
                        }
                    }
                    catch (Exception e)
                    {
                        error += "خطا در فرآیند بررسی مبالغ" + ",";
                    }

                    //اعتبارسنجی ارزش افزوده - قرارداد
                    string VatError = FullMethod.ValidationVAT(
                        HCYearCode.ToString(),
                        HCFaslTypeCode.ToString(),

                        item["AvarezArzeshAfzoodeh"].ToString().Trim(),
                        item["Arz_AvarezArzeshAfzoodeh"].ToString().Trim(),
                        item["ArzBarabari_AvarezArzeshAfzoodeh"].ToString().Trim(),
                        item["MoadelRialiAvarezArzeshAfzoodeh"].ToString().Trim());
                    // ValidationVAT checks the rial and currency value-added duty fields against
                    // the reporting year and season. It runs on every row, whether or not either
                    // amount group is complete.
                    if (!string.IsNullOrEmpty(VatError))
                    {
                        error += VatError + ",";
                    }

                    //اعمال محدودیت برای کدملی و کداقتصادی ممنوعه
                    string NationalCodeRestrictionError = FullMethod.CheckForbiddenNationalCode(item["K_NationalCode"].ToString().Trim());
                    // These two checks signal no restriction with null, not an empty string, so
                    // only a null result is ignored. They run on the trimmed raw values even when
                    // the earlier code checks failed.
                    if (NationalCodeRestrictionError != null)
                    {
                        error += NationalCodeRestrictionError + ",";
                    }

                    string EconomicRestrictionError = FullMethod.CheckForbiddenEconomic(item["K_EconomicNO"].ToString().Trim());
                    if (EconomicRestrictionError != null)
                    {
                        error += EconomicRestrictionError + ",";
                    }

                    //موارد خطا
                    if (error != string.Empty)
                    {
                        // Only the identifying columns and the joined messages are kept for
                        // display. The cell values are stored as objects exactly as read.
                        DaryaftDetailError itemError = new DaryaftDetailError()
                        {
                            DecError = error,
                            K_LastNameSherkatName = item["K_LastNameSherkatName"],
                            GharardadNumber = item["GharardadNumber"],
                            TotalPrice = item["TotalPrice"],
                            Radif = item["Radif"]
                        };
                        // The list is cleared at the start of SetDataDaryaftDetailToGrid, so it
                        // holds only this run's failures.
                        Global.ListDaryaftDetailError.Add(itemError);

                    }
                }
                // Any failing row marks Global.DoneDaryaft false and binds the list.
                // SetChangeToGridForDaryaftDetail must run after binding, because it renames the
                // columns that binding generates.
                if (Global.ListDaryaftDetailError.Count > 0)
                {
                    Global.DoneDaryaft = false;
                    dgv.DataSource = Global.ListDaryaftDetailError;
                    SetChangeToGridForDaryaftDetail();
                }
                else
                {
                    dgv.DataSource = null;
                }
                // The panel is re-enabled on both outcomes so another check or exit is possible.
                pnlCommand.Enabled = true;
                // پر کردن دیتاگرید برای رکوردهای غیر صحیح
                if (Global.ListDaryaftDetailError.Count > 0)
                {
                    // With errors, the form stays open showing them, and FlagExit is not changed.
                    MessageBox.Show("اطلاعات جزئیات دریافت مبلغ قرارداد تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // All rows passed. The success message is skipped in mode 1, then the form closes
                // with DoneDaryaft true and FlagExit false.
                if (tpCall != 1)
                    MessageBox.Show("صحت کلیه اطلاعات ارسال نشده دریافت مبلغ قرارداد مورد تایید است، هم اکنون می توانید داده ها را ارسال کنید ", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Global.DoneDaryaft = true;
                FlagExit = false;
                Close();
            }
            catch (Exception e)
            {
                // Exceptions from any step, including casts and parses, land here. The panel is
                // re-enabled and the structure message shown only when FullMethod.Cancel is false;
                // otherwise the exception is dropped without a message.
                if (!CompressDataNew.MyClass.FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Rebuilds the static Security summary. All fields are reset first, then the year and
        /// season come from the first Daryaft row and the counts from Tedad and Tedad_Sent. Both
        /// counts cover the whole Daryaft_Detail table regardless of tpCall.
        /// </summary>
        void setSecurity()
        {
            // تعداد
            CompressDataNew.MyClass.Security._NoeEtelaat = string.Empty;
            CompressDataNew.MyClass.Security._Sal = string.Empty;
            CompressDataNew.MyClass.Security._FaslYaMah = string.Empty;
            CompressDataNew.MyClass.Security._Tedad = 0;
            CompressDataNew.MyClass.Security._Tedad_Sent = 0;

            //مبالغ
            CompressDataNew.MyClass.Security._Mablagh = 0;
            CompressDataNew.MyClass.Security._MAA = 0;
            CompressDataNew.MyClass.Security._ASH = 0;
            CompressDataNew.MyClass.Security._MM = 0.00m;
            CompressDataNew.MyClass.Security._MB = 0.00m;
            CompressDataNew.MyClass.Security._AAB = 0.00m;
            CompressDataNew.MyClass.Security._AB = 0.00m;
            CompressDataNew.MyClass.Security._MMB = 0.00m;
            CompressDataNew.MyClass.Security._NaKhales = 0.00m;
            CompressDataNew.MyClass.Security._Khales = 0.00m;


            DataTable dt = new DataTable();
            dt = Daryaft();
            if (dt.Rows.Count > 0)
            {
                CompressDataNew.MyClass.Security._Sal = dt.Rows[0]["HCYearCode"].ToString();
                CompressDataNew.MyClass.Security._FaslYaMah = dt.Rows[0]["HCFaslTypeCode"].ToString();
            }
            CompressDataNew.MyClass.Security._NoeEtelaat = "اطلاعات کارفرما در قراردادها";
            CompressDataNew.MyClass.Security._Tedad = Tedad();
            CompressDataNew.MyClass.Security._Tedad_Sent = Tedad_Sent();

            // Each total adds the Mohasebat sum of a rial column to the sum of its rial-equivalent
            // column. For example, 1000 from MaliatMaksooreh and 250 from MoadelRialiKosoorat give
            // _Khales 1250.
            CompressDataNew.MyClass.Security._Khales = FullMethod.Mohasebat("Daryaft_Detail", "MaliatMaksooreh", false) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiKosoorat", false);
            CompressDataNew.MyClass.Security._NaKhales = FullMethod.Mohasebat("Daryaft_Detail", "Nakhales", false) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiNaKhales", false);
            CompressDataNew.MyClass.Security._MAA = FullMethod.Mohasebat("Daryaft_Detail", "MaliatArzeshAfzoodeh", false) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiMaliatArzeshAfzoodeh", false);
            CompressDataNew.MyClass.Security._ASH = FullMethod.Mohasebat("Daryaft_Detail", "AvarezArzeshAfzoodeh", false) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiAvarezArzeshAfzoodeh", false);

            // The same column pairs are summed again with the last Mohasebat argument true,
            // filling the _Bargashti fields together with _AAB and _AB.
            CompressDataNew.MyClass.Security._Khales_Bargashti = FullMethod.Mohasebat("Daryaft_Detail", "MaliatMaksooreh", true) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiKosoorat", true);
            CompressDataNew.MyClass.Security._NaKhales_Bargashti = FullMethod.Mohasebat("Daryaft_Detail", "NaKhales", true) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiNaKhales", true);
            CompressDataNew.MyClass.Security._AAB = FullMethod.Mohasebat("Daryaft_Detail", "MaliatArzeshAfzoodeh", true) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiMaliatArzeshAfzoodeh", true);
            CompressDataNew.MyClass.Security._AB = FullMethod.Mohasebat("Daryaft_Detail", "AvarezArzeshAfzoodeh", true) + FullMethod.Mohasebat("Daryaft_Detail", "MoadelRialiAvarezArzeshAfzoodeh", true);
        }
        /// <summary>
        /// Clears the error list, replaces the shared detail lists and loads the rows to check into
        /// the static tables. It then either closes the form when there is nothing to check or
        /// hands over to SetDataDaryaftDetailToList.
        /// </summary>
        void SetDataDaryaftDetailToGrid()
        {
            Global.ListDaryaftDetailError.Clear();

            Global.ListDaryaftDetail = new List<DaryaftDetail>();
            Global.ListDaryaftDetailWrong = new List<DaryaftDetail>();
            dgv.DataSource = null;
            _dataAccess = new CompressDataNew.MyClass.DataAccess();
            string wherestr = "";
            // Mode 2 restricts the check to rows whose IsSent is false; every other mode checks
            // all rows.
            if (tpCall == 2)
                wherestr = " where IsSent = false ";
            else
                wherestr = "";
            _dataAccess.Createcommand("select * from Daryaft_Detail " + wherestr);
            dataDaryaft = _dataAccess.ExecuteDataTable();

            // This second, unfiltered query serves only the empty-case message below.
            _dataAccess.Createcommand("select * from Daryaft_Detail");

            dataDaryaft2 = _dataAccess.ExecuteDataTable();
            // With no rows to check, the form is marked for exit, reset and closed, and execution
            // continues after Close to report why. In mode 1 this counts as done, so DoneDaryaft
            // is set true after Cancel set it false. Otherwise the message tells an empty table
            // from one whose rows were all sent.
            if (dataDaryaft.Rows.Count <= 0)
            {
                FlagExit = true;

                Cancel();
                Close();
                if (tpCall == 1)
                    Global.DoneDaryaft = true;
                else
                    if (dataDaryaft2.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات قرارداد قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else
            {
                SetDataDaryaftDetailToList();
            }
        }
        /// <summary>
        /// Counts all Daryaft_Detail rows by loading them into a DataTable.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new CompressDataNew.MyClass.DataAccess();
            _dataAccess.Createcommand("select * from Daryaft_Detail");
            DataTable data = new DataTable();
            data = _dataAccess.ExecuteDataTable();
            return data.Rows.Count;
        }
        /// <summary>
        /// Counts the Daryaft_Detail rows with IsSent true the same way.
        /// </summary>
        public int Tedad_Sent()
        {
            _dataAccess = new CompressDataNew.MyClass.DataAccess();
            _dataAccess.Createcommand("select * from Daryaft_Detail where IsSent = true");
            DataTable data = new DataTable();
            data = _dataAccess.ExecuteDataTable();
            return data.Rows.Count;
        }
        /// <summary>
        /// Returns the whole Daryaft table. Both callers read only its first row.
        /// </summary>
        public DataTable Daryaft()
        {
            _dataAccess = new CompressDataNew.MyClass.DataAccess();
            _dataAccess.Createcommand("select * from Daryaft");
            DataTable data = new DataTable();
            return data = _dataAccess.ExecuteDataTable();
        }
        /// <summary>
        /// The column names must match the DaryaftDetailError property names that binding turned
        /// into columns. Columns[name] returns null for an absent name, so setting HeaderText would
        /// then throw.
        /// </summary>
        void SetChangeToGridForDaryaftDetail()
        {
            dgv.Columns["Radif"].HeaderText = "ردیف";
            dgv.Columns["K_LastNameSherkatName"].HeaderText = "نام کارفرما";
            dgv.Columns["GharardadNumber"].HeaderText = "شماره قرارداد";
            dgv.Columns["TotalPrice"].HeaderText = "مبلغ کل";
            dgv.Columns["DecError"].HeaderText = "مشکل";
        }

        /// <summary>
        /// Mode 1 exits without asking. Other modes ask first, and answering No leaves the form and
        /// its results as they are.
        /// </summary>
        void BtnCancelClick(object sender, EventArgs e)
        {
            if (tpCall != 1)
            {
                if (MessageBox.Show("کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    FlagExit = true;
                    Cancel();
                    Close();
                }
            }
            else
            {
                FlagExit = true;
                Cancel();
                Close();
            }

        }
        /// <summary>
        /// Resets the done flag and replaces the two detail lists with new empty ones. The error
        /// list is not touched here; it is cleared when a new check starts.
        /// </summary>
        void Cancel()
        {
            Global.DoneDaryaft = false;
            Global.ListDaryaftDetail = new List<DaryaftDetail>();
            Global.ListDaryaftDetailWrong = new List<DaryaftDetail>();
        }
        /// <summary>
        /// Resets shared state and runs the check immediately, so the first check needs no button
        /// press.
        /// </summary>
        void FrmDaryaftSurvey_Load(object sender, EventArgs e)
        {
            Cancel();
            btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender, e);

        }

        /// <summary>
        /// Sets the shared FullMethod.Cancel flag and restores the buttons and progress bar. The
        /// catch repeats the same restore steps.
        /// </summary>
        private void CancelBarresi_Click(object sender, EventArgs e)
        {
            try
            {
                CancelBarresi.Enabled = false;
                CompressDataNew.MyClass.FullMethod.Cancel = true;
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                progressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                progressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Exports the grid rows to a spreadsheet. Cells 0, 2 and 4 are read by position, so the
        /// bound column order decides which values fall under the three headers. Nothing happens
        /// when the grid has no rows.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            System.Data.DataTable table = new DataTable();
            table.Columns.Add("ردیف");
            table.Columns.Add("موضوع قرارداد");
            table.Columns.Add("شرح");
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    table.Rows.Add(dgv.Rows[i].Cells[0].Value.ToString(), dgv.Rows[i].Cells[2].Value.ToString(), dgv.Rows[i].Cells[4].Value.ToString());

                }


                // GenerateExcel receives the chosen folder together with the year and season that
                // setSecurity stored in Security.
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {

                        FullMethod.GenerateExcel(table, "اشکال _اطلاعات کارفرما در پیمان های بلند مدت", SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                        MessageBox.Show("فهرست اشکالات ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // Any exception while writing the spreadsheet is reported with a generic
                        // message and nothing else.
                        MessageBox.Show("بروز خطا", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

      


    }
}
