/*
 * A Windows Forms screen that checks every row of the PishForoush_Detail table and lists the rows
 * that fail. Loading the form resets the shared Global lists and starts the check right away. The
 * check reads the year and season from the PishForoush header table, validates each detail row
 * field by field through FullMethod, and adds a PishForoushDetailError for each failing row to
 * Global.ListPishForoushDetailError, which the grid shows. When no row fails, the form sets
 * Global.DonePishForoush and closes. The Security statics are then filled with counts and sums,
 * and the error grid can be exported to an Excel file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using CompressDataNew.Template;

namespace CompressDataNew
{
    public class FrmPishForoushSurvey : TemplateForm
    {
        /// <summary>
        /// Detail rows to validate in the current run. The field is static, so every instance
        /// shares it, and SetDataPishForoushDetailToGrid replaces it on each run.
        /// </summary>
        public static DataTable PishForoushData = new DataTable();
        /// <summary>
        /// Every detail row, whether sent or not. It is used only to tell an empty table apart from
        /// one whose rows have all been sent.
        /// </summary>
        public static DataTable PishForoushData2 = new DataTable();
        private Button btnCancel;
        private Panel pnlCommand;
        private Button btnSurveyDetail;
        private DataGridView dgv;
        private GroupBox gbData;
        private Label label1;
        private Label label2;
        private ProgressBar progressBar1;
        private Button CancelBarresi;
        private Button btnExl;
        /// <summary>
        /// This is a folder picker, not a file dialog: the export asks only for a target folder.
        /// </summary>
        private FolderBrowserDialog SaveFile;
        /// <summary>
        /// Each query method replaces this with a new DataAccess before building its command, so no
        /// command state carries over between queries.
        /// </summary>
        private DataAccess _dataAccess;
        private IContainer components = null;

        /// <summary>
        /// tpCall is set after InitializeComponent but before Load fires, so the survey started
        /// from the Load handler already sees the caller's mode.
        /// </summary>
        public FrmPishForoushSurvey(int _tpcall)
        {
            this.InitializeComponent();
            tpCall = _tpcall;
        }

        #region Constructor

        /// <summary>
        /// Enables the stop button and clears FullMethod.Cancel before the run. It disables the
        /// command panel so the run cannot be restarted while it is in progress. setSecurity runs
        /// after the survey even when the survey has already closed the form.
        /// </summary>
        void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            CancelBarresi.Enabled = true;
            FullMethod.Cancel = false;

            pnlCommand.Enabled = false;
            SetDataPishForoushDetailToGrid();
            setSecurity();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Set true when the form closes through cancel or because there are no rows, and false on
        /// the successful validation path.
        /// </summary>
        public bool FlagExit
        {
            get { return _flagExit; }
            set { _flagExit = value; }
        }

        /// <summary>
        /// Call mode. With 2, only rows with IsSent = false are checked. With 1, the success
        /// message and the cancel confirmation are skipped, and an empty table counts as done.
        /// </summary>
        public int tpCall;
        private bool _flagExit = false;

        #endregion Properties

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers for cancel, survey, stop, export and Load. The
        /// grid is read-only with no add or delete, and the stop button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPishForoushSurvey));
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.btnSurveyDetail = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.CancelBarresi = new System.Windows.Forms.Button();
            this.btnExl = new System.Windows.Forms.Button();
            this.SaveFile = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.Silver;
            this.btnCancel.Location = new System.Drawing.Point(85, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = " انصراف / خروج";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            //
            // pnlCommand
            //
            this.pnlCommand.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Controls.Add(this.btnSurveyDetail);
            this.pnlCommand.Location = new System.Drawing.Point(229, 450);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(403, 41);
            this.pnlCommand.TabIndex = 12;
            //
            // btnSurveyDetail
            //
            this.btnSurveyDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSurveyDetail.BackColor = System.Drawing.Color.Silver;
            this.btnSurveyDetail.Location = new System.Drawing.Point(204, 8);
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
            this.dgv.Size = new System.Drawing.Size(784, 364);
            this.dgv.TabIndex = 3;
            //
            // gbData
            //
            this.gbData.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.gbData.Controls.Add(this.dgv);
            this.gbData.ForeColor = System.Drawing.Color.White;
            this.gbData.Location = new System.Drawing.Point(12, 17);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(790, 385);
            this.gbData.TabIndex = 11;
            this.gbData.TabStop = false;
            this.gbData.Text = "رکورد های تایید نشده اطلاعات فعالیت های ساخت و فروش املاک:";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(90, 451);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "تعداد اطلاعات بررسی شده";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(48, 451);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "0";
            //
            // progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(124, 413);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(666, 21);
            this.progressBar1.TabIndex = 14;
            //
            // CancelBarresi
            //
            this.CancelBarresi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelBarresi.BackColor = System.Drawing.Color.Silver;
            this.CancelBarresi.Enabled = false;
            this.CancelBarresi.Location = new System.Drawing.Point(5, 413);
            this.CancelBarresi.Name = "CancelBarresi";
            this.CancelBarresi.Size = new System.Drawing.Size(113, 24);
            this.CancelBarresi.TabIndex = 17;
            this.CancelBarresi.Text = "انصراف از بررسی";
            this.CancelBarresi.UseVisualStyleBackColor = false;
            this.CancelBarresi.Click += new System.EventHandler(this.CancelBarresi_Click);
            //
            // btnExl
            //
            this.btnExl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExl.BackColor = System.Drawing.Color.Silver;
            this.btnExl.Location = new System.Drawing.Point(12, 5);
            this.btnExl.Name = "btnExl";
            this.btnExl.Size = new System.Drawing.Size(113, 24);
            this.btnExl.TabIndex = 23;
            this.btnExl.Text = "چاپ";
            this.btnExl.UseVisualStyleBackColor = false;
            this.btnExl.Click += new System.EventHandler(this.btnExl_Click);
            //
            // FrmPishForoushSurvey
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(108)))), ((int)(((byte)(173)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(814, 503);
            this.Controls.Add(this.btnExl);
            this.Controls.Add(this.CancelBarresi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pnlCommand);
            this.Controls.Add(this.gbData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPishForoushSurvey";
            this.Load += new System.EventHandler(this.FrmPishForoushSurveyLoad);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Validates the header first, then the row numbering, then every detail row. Each row's
        /// problems go into one message string that is split into labelled sections (party,
        /// payment, contract, property). Any exception thrown during the run ends the whole run in
        /// the outer catch.
        /// </summary>
        public void SetDataPishForoushDetailToList()
        {
            try
            {
                // Both values stay 0 if parsing fails; they are passed later as the year and
                // season to the date checks.
                short tmpYear = 0, tmpFaslCode = 0;
                var checkYearandFasl = false;
                var dtCheckSalFasl = new DataTable();
                dtCheckSalFasl = PishForoush();
                // checkYearandFasl becomes true only if the header has a row, both codes parse as
                // short, and both pass CheckYear and CheckSeason. Only the first header row is
                // ever read.
                if (dtCheckSalFasl.Rows.Count > 0)
                    if (short.TryParse(dtCheckSalFasl.Rows[0]["HCYearCode"].ToString(), out tmpYear))
                        if (short.TryParse(dtCheckSalFasl.Rows[0]["HCFaslTypeCode"].ToString(), out tmpFaslCode))
                            if (FullMethod.CheckYear(tmpYear) && FullMethod.CheckSeason(tmpFaslCode))
                            {
                                checkYearandFasl = true;
                                // A non-empty message from checkSalFasl_ver96 stops the run before
                                // any detail row is examined.
                                var checkvalsalFasl = FullMethod.checkSalFasl_ver96(tmpYear.ToString());
                                if (checkvalsalFasl != "")
                                {
                                    MessageBox.Show(checkvalsalFasl, @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                if (!checkYearandFasl)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل گزارش فعالیت های ساخت و فروش املاک کامل نیست", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }

                var t = PishForoushData;
                // Progress runs from 0 to the row count in steps of 1, and label2 mirrors it. With
                // 3 rows, the label reads 1, 2, 3 as rows are processed.
                progressBar1.Maximum = t.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;

                // The whole table's Radif values are checked once up front, and a non-empty
                // message aborts before the loop.
                var checkRadif = FullMethod.CheckRadif("PishForoush_Detail");
                if (checkRadif != string.Empty)
                {
                    MessageBox.Show(checkRadif, @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                foreach (DataRow dr in t.Rows)
                {
                    // IsKhareji stays 0 if T_Tabeiat does not parse. Below, 1 requires at least
                    // one identity code and 2 switches to the foreign-national checks. typeCode
                    // likewise stays 0 on a bad T_TypeCode.
                    short typeCode = 0;
                    byte IsKhareji = 0;
                    Byte.TryParse(dr["T_Tabeiat"].ToString(), out IsKhareji);
                    short.TryParse(dr["T_TypeCode"].ToString(), out typeCode);
                    progressBar1.PerformStep();
                    label2.Text = progressBar1.Value.ToString();
                    // _Error gathers every message for this row. sectionError gathers one
                    // section's messages and is flushed into _Error with a section label, then
                    // cleared. An empty checker result means the field is valid.
                    var _Error = String.Empty;
                    var sectionError = String.Empty;
                    var checker = String.Empty;
                    var _model = new PishForoushDetail();



                    // Accepted only if the text is "true" or "false" in any letter case, so "True"
                    // passes and "1" fails. This error goes straight into _Error without a section
                    // label.
                    if (dr["BargashtType"].ToString().ToLower() != "true" && dr["BargashtType"].ToString().ToLower() != "false") _Error += "فیلد نوع گزارش(عادی - برگشتی) فاقد مقدار معتبر می باشد";
                    else _model.BargashtType = dr["BargashtType"].ToString().ToLower() == "true" ? true : false;


                    Byte KarbariType = 0;
                    // Must parse as a byte in 1..7. For example, "0", "8" or "abc" all produce the
                    // error.
                    if (!Byte.TryParse(dr["KarbariType"].ToString(), out KarbariType) || KarbariType < 1 || KarbariType > 7)
                        _Error += "فیلد نوع کاربری فاقد مقدار معتبر می باشد";
                    else
                        _model.KarbariType = KarbariType;
                    //ثبت نوع کاربری در بخش بررسی 

                    var check_PardakhtDate = FullMethod.check_DocDate(dr["PardakhtDate"].ToString(), tmpYear.ToString(), tmpFaslCode.ToString(), "ejare", "پرداخت", !_model.BargashtType);
                    // The payment date is judged against the header year and season. The last
                    // argument is true for non-return rows and false for return rows.
                    if (check_PardakhtDate == string.Empty) _model.PardakhtDate = dr["PardakhtDate"].ToString();
                    else _Error += "فیلد تاریخ پرداخت فاقد مقدار معتبر می باشد";


                    checker = FullMethod.Radif(dr["Radif"].ToString());
                    // The direct (int) cast needs the column to hold a boxed int; any other type
                    // throws and ends the run in the outer catch.
                    if (checker == string.Empty) _model.Radiff = (int)dr["Radif"];
                    else sectionError += checker + ",";

                    checker = FullMethod.checkTarafeGharardadType(dr["TarafeGharardadType"].ToString());
                    if (checker == string.Empty) _model.TarafeGharardadType = Convert.ToByte(dr["TarafeGharardadType"].ToString());
                    else sectionError += checker + ",";

                    checker = FullMethod.checkTabeiat(dr["T_Tabeiat"].ToString());
                    if (checker == string.Empty) _model.T_Tabeiat = IsKhareji;
                    else sectionError += checker + ",";

                    // The check sees typeCode, which is "0" when T_TypeCode did not parse, while
                    // the stored value is converted from the raw text.
                    checker = FullMethod.checkTypeCode(typeCode.ToString());
                    if (checker == string.Empty) _model.T_TypeCode = System.Convert.ToByte(dr["T_TypeCode"].ToString());
                    else sectionError += checker + ",";

                    // Flushes the first party messages under the party label before the address
                    // and identity checks start a new batch.
                    if (sectionError != "")
                    {
                        _Error = _Error + " طرف قرارداد: " + sectionError;
                        sectionError = "";
                    }
                    // Stays false for the name and city checks. It is only reassigned from
                    // IsKhareji just before the address check.
                    var isIncorrectLandLordName = false;
                    checker = FullMethod.Check_PostCode(dr["T_PostCode"].ToString());
                    if (checker == string.Empty)
                        _model.T_PostCode = dr["T_PostCode"].ToString();
                    else
                        sectionError += checker + ",";

                    // The prefix is stored without validation when non-blank. The phone number is
                    // validated only when the column is not DBNull.
                    if (dr["T_TellPishCode"] != DBNull.Value)
                        if (!String.IsNullOrEmpty(dr["T_TellPishCode"].ToString().Trim()))
                            _model.T_TellPishCode = dr["T_TellPishCode"].ToString();

                    if (dr["T_Tell"] != DBNull.Value)
                    {
                        checker = FullMethod.tell(dr["T_Tell"].ToString());
                        if (checker == string.Empty)
                            _model.T_Tell = dr["T_Tell"].ToString();
                        else
                            sectionError += checker + ",";
                    }


                    checker = FullMethod.checkLastName(dr["T_LastNameSherkatName"].ToString(), isIncorrectLandLordName);
                    if (checker == string.Empty) _model.T_LastNameSherkatName = dr["T_LastNameSherkatName"].ToString();
                    else sectionError += checker + ",";


                    checker = FullMethod.checkFirstName(dr["T_Name"].ToString(), typeCode, isIncorrectLandLordName);

                    if (checker == string.Empty) _model.T_Name = dr["T_Name"].ToString();
                    else sectionError += checker + ",";

                    // Only IsKhareji 1 requires at least one of the two codes. For other values,
                    // both may be blank with no error, and each non-blank code is validated on its
                    // own.
                    if (dr["T_NationalCode"].ToString().Trim() == string.Empty && dr["T_EconomicNO"].ToString().Trim() == string.Empty && IsKhareji == 1)
                    {
                        sectionError += "کد/شناسه ملی و کد اقتصادی (طرف قرارداد) فاقد مقدار است";
                    }
                    else
                    {
                        if (dr["T_NationalCode"].ToString().Trim() != string.Empty)
                        {
                            // Foreign entries (IsKhareji 2) use VerifyPCode. Everything else uses
                            // checkCodeMeli with the raw T_TypeCode text.
                            if (IsKhareji == 2)
                                if (FullMethod.VerifyPCode(dr["T_NationalCode"].ToString().Trim()))
                                    _model.T_NationalCode = dr["T_NationalCode"].ToString().Trim();
                                else
                                    sectionError += "شماره فراگیر اتباع خارجی (طرف قرارداد) نامعتبر است,";
                            else
                            {
                                checker = FullMethod.checkCodeMeli(dr["T_NationalCode"].ToString().Trim(), dr["T_TypeCode"].ToString());
                                if (checker == string.Empty)
                                    _model.T_NationalCode = dr["T_NationalCode"].ToString().Trim();
                                else
                                    sectionError += checker + ",";
                            }
                        }
                        // The economic number goes through two independent checks. Both may append
                        // a message, and both assign the same trimmed value on success.
                        if (dr["T_EconomicNO"].ToString().Trim() != string.Empty)
                        {
                            checker = FullMethod.checkEconomicNo_Khareji(dr["T_EconomicNO"].ToString().Trim(), IsKhareji == 2);
                            if (checker == string.Empty)
                                _model.T_EconomicNO = dr["T_EconomicNO"].ToString().Trim();
                            else
                                sectionError += checker + ",";

                            checker = FullMethod.checkEconomicNo(dr["T_EconomicNO"].ToString().Trim(), typeCode, dr["T_LastNameSherkatName"].ToString());
                            if (checker == string.Empty)
                                _model.T_EconomicNO = dr["T_EconomicNO"].ToString().Trim();
                            else
                                sectionError += checker + ",";
                        }
                    }




                    // The location passes only if CityStateCode and then ShahrKharji both return
                    // empty. Each code is stored only when its text is non-empty.
                    checker = FullMethod.CityStateCode(dr["T_CityCode"].ToString(), dr["T_StateCode"].ToString(), isIncorrectLandLordName);
                    if (checker == string.Empty)
                    {
                        checker = FullMethod.ShahrKharji("T_ejare", IsKhareji, dr["T_StateCode"].ToString());
                        if (checker != string.Empty) sectionError += checker + ",";
                        else
                        {
                            if (dr["T_StateCode"].ToString() != "")
                                _model.T_StateCode = Convert.ToInt16(dr["T_StateCode"]);
                            if (dr["T_CityCode"].ToString() != "")
                                _model.T_CityCode = (int)dr["T_CityCode"];
                        }
                    }
                    else sectionError += checker + ",";


                    // Foreign entries pass true into the address check; all others pass false.
                    if (IsKhareji == 2) isIncorrectLandLordName = true;
                    else isIncorrectLandLordName = false;

                    checker = FullMethod.checkAddress(dr["T_Address"].ToString(), isIncorrectLandLordName);
                    if (checker == string.Empty) _model.T_Address = dr["T_Address"].ToString();
                    else sectionError += checker + ",";

                    if (sectionError != "")
                    {
                        _Error = _Error + " طرف قرارداد: " + sectionError;
                        sectionError = "";
                    }








                    // IsPrice becomes true whenever Price has text. FullMethod.Price must then
                    // accept it before decimal.Parse runs.
                    var IsPrice = false;
                    if (!String.IsNullOrEmpty(dr["Price"].ToString()))
                    {
                        if (String.IsNullOrEmpty(dr["Price"].ToString()))
                            sectionError += "اقلام مربوط به مبالغ ریالی به صورت کامل وارد نشده اند.,";
                        else
                            IsPrice = true;
                    }
                    if (IsPrice)
                    {
                        checker = FullMethod.Price(dr["Price"].ToString());
                        if (checker == string.Empty) _model.Price = decimal.Parse(dr["Price"].ToString());
                        else sectionError += checker + ",";
                    }

                    if (sectionError != "")
                    {
                        _Error = _Error + " پرداخت: " + sectionError;
                        sectionError = "";
                    }
                    // The four currency fields are all-or-nothing. If any one has text, all four
                    // must. For example, ArzType "1" with an empty MoadelRialiPrice gives the
                    // incomplete-currency error and leaves IsErzi false.
                    var IsErzi = false;
                    if (!String.IsNullOrEmpty(dr["ArzType"].ToString()) ||
                        !String.IsNullOrEmpty(dr["Arz_Price"].ToString()) ||
                        !String.IsNullOrEmpty(dr["ArzBarabari_Price"].ToString()) ||
                        !String.IsNullOrEmpty(dr["MoadelRialiPrice"].ToString()))
                    {
                        if (String.IsNullOrEmpty(dr["ArzType"].ToString()) ||
                            String.IsNullOrEmpty(dr["Arz_Price"].ToString()) ||
                            String.IsNullOrEmpty(dr["ArzBarabari_Price"].ToString()) ||
                            String.IsNullOrEmpty(dr["MoadelRialiPrice"].ToString()))
                            _Error += "اقلام مربوط به مبالغ ارزی به صورت کامل وارد نشده اند.,";
                        else IsErzi = true;
                    }
                    if (IsErzi)
                    {
                        // Every '0' character is removed from the two amounts before this combined
                        // check, so "1000" is passed as "1". The per-field checks and assignments
                        // inside run only when this call returns a non-empty message.
                        checker = FullMethod.CheckArzFields(dr["ArzType"].ToString(), "", dr["Arz_Price"].ToString().Replace("0", ""), "", "",
                                           "", "", "", "", dr["ArzBarabari_Price"].ToString().Replace("0", ""),
                                           "", "", "", "");

                        if (checker != string.Empty)
                        {
                            checker = FullMethod.CheckArzType(dr["ArzType"].ToString());
                            if (checker == string.Empty) _model.ArzType = int.Parse(dr["ArzType"].ToString());
                            else sectionError += checker + ",";

                            checker = FullMethod.Check_ArzPrice(dr["Arz_Price"].ToString(), "مبلغ");
                            // A '.' in the amount is replaced by FullMethod.DecimalSeparator
                            // before conversion, so the text parses under that separator.
                            if (checker == string.Empty) _model.Arz_Price = dr["Arz_Price"].ToString() == "" ? (decimal?)null : Convert.ToDecimal(dr["Arz_Price"].ToString().Replace(".", FullMethod.DecimalSeparator));
                            else sectionError += checker + ",";

                            checker = FullMethod.ArzBarabari(dr["ArzBarabari_Price"].ToString(), "نرخ برابری ارز ناخالص");
                            if (checker == string.Empty) _model.ArzBarabari_Price = decimal.Parse(dr["ArzBarabari_Price"].ToString());
                            else sectionError += checker + ",";

                            // فیلد معادل ریالی همواره،ضروری و از نوع داده ای رشته می باشد.
                            checker = FullMethod.Price(dr["MoadelRialiPrice"].ToString());
                            // An empty value or a failed Price check both count as errors. The
                            // checker's own message wins if there is one; otherwise a fixed
                            // message is used.
                            if (String.IsNullOrEmpty(dr["MoadelRialiPrice"].ToString()) || checker != String.Empty)
                                sectionError += checker != String.Empty
                                    ? checker
                                    : "فیلد معادل ریالی مبلغ در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                            else
                                _model.MoadelRialiPrice = decimal.Parse(dr["MoadelRialiPrice"].ToString());

                            if (sectionError != "")
                            {
                                _Error = _Error + " پرداخت: " + sectionError;
                                sectionError = "";
                            }
                        }
                    }

                    // A row must carry either a rial Price or a complete currency group; having
                    // neither is an error.
                    if (!IsErzi && !IsPrice)
                        _Error +=
                            "فیلدهای مبالغ فاقد مقدار می باشند. بر اساس نوع معامله (ارزی، ریالی و ارزی-ریالی) باید فیلدهای مربوط به مبالغ مقدار دهی مناسب شوند. ,";






                    // SanadNO is optional but must be all digits if present. A digits-only value
                    // beyond int range makes Convert.ToInt32 throw, which ends the run in the
                    // outer catch.
                    if (!String.IsNullOrEmpty(dr["SanadNO"].ToString()) && !FullMethod.IsDigitsOnly(dr["SanadNO"].ToString()))
                    {
                        _Error += "شماره سند تنها می تواند شامل اعداد باشد و وجود هر کاراکتر دیگری خطا می باشد.,";
                    }
                    else
                        _model.SanadNO = String.IsNullOrEmpty(dr["SanadNO"].ToString()) ? (int?)null : Convert.ToInt32(dr["SanadNO"]);

                    // FormatShamsi signals a bad date by returning the string "false". An empty
                    // date is stored as an empty string.
                    if (!String.IsNullOrEmpty(dr["SanadDate"].ToString()) && (FullMethod.FormatShamsi(dr["SanadDate"].ToString()) == "false"))
                    {
                        _Error += "مقدار وارد شده به عنوان تاریخ سند، فاقد ساختار مناسب تاریخ شمسی(مثال: 1396/01/01) می باشد,";
                    }
                    else
                        _model.SanadDate = String.IsNullOrEmpty(dr["SanadDate"].ToString()) ? "" : dr["SanadDate"].ToString();

                    // Validated with the same CheckString arguments that are used for Tozih below.
                    if (FullMethod.CheckString(dr["TozihatPardakht"].ToString(), 5, 255, true)) _model.TozihatPardakht = dr["TozihatPardakht"].ToString();
                    else sectionError += "توضیحات پرداخت نامعتبر می باشد,";
                    if (sectionError != "")
                    {
                        _Error = _Error + " پرداخت: " + sectionError;
                        sectionError = "";
                    }









                    checker = FullMethod.GharardadNumber(dr["GharardadNumber"].ToString());
                    if (checker == string.Empty) _model.GharardadNumber = dr["GharardadNumber"].ToString();
                    else sectionError += checker + ",";

                    // The contract date is checked against the same year and season as the payment
                    // date. Unlike the payment date, the last argument is always false.
                    checker = FullMethod.check_DocDate(dr["GharardadDate"].ToString(), tmpYear.ToString(), tmpFaslCode.ToString(), "ejare", "قرارداد", false);
                    if (checker == string.Empty) _model.GharardadDate = dr["GharardadDate"].ToString();
                    else sectionError += checker + ",";

                    checker = FullMethod.checkGharardadTypeCode(dr["GharardadTypeCode"].ToString());
                    if (checker == string.Empty) _model.GharardadTypeCode = Convert.ToByte(dr["GharardadTypeCode"]);
                    else sectionError += checker + ",";


                    if (FullMethod.CheckString(dr["Tozih"].ToString(), 5, 255, true)) _model.Tozih = dr["Tozih"].ToString();
                    else sectionError += "توضیحات نامعتبر می باشد,";

                    if (sectionError != "")
                    {
                        _Error = _Error + " قرارداد: " + sectionError;
                        sectionError = "";
                    }



                    var isIncorrectMelkName = false;
                    // isIncorrectMelkName is always false here. The state code is stored as a byte
                    // here, whereas the party's state code uses Convert.ToInt16.
                    checker = FullMethod.CityStateCode(dr["Melk_CityCode"].ToString(), dr["Melk_StateCode"].ToString(),
                                       isIncorrectMelkName);
                    if (checker == string.Empty)
                    {
                        _model.Melk_StateCode = Convert.ToByte(dr["Melk_StateCode"]);
                        _model.Melk_CityCode = (int)dr["Melk_CityCode"];
                    }
                    else sectionError += checker + ",";

                    checker = FullMethod.checkAddress(dr["Melk_Address"].ToString(), isIncorrectMelkName);
                    if (checker == string.Empty) _model.Melk_Address = dr["Melk_Address"].ToString();
                    else sectionError += "آدرس ملک بین 10 تا 80 کاراکتر باشد,";

                    // PelakSabti is required: empty text fails the same way an invalid value does.
                    if (dr["PelakSabti"].ToString() != "" && FullMethod.CheckPelakSabtiMelk(dr["PelakSabti"].ToString()))
                        _model.PelakSabti = dr["PelakSabti"].ToString();
                    else sectionError += "پلاک ثبتی ملک فاقد مقدار معتبر می باشد,";

                    if (sectionError != "")
                    {
                        _Error = _Error + " ملک: " + sectionError;
                        sectionError = "";
                    }




                    #region بررسی میزان مبالغ وارد شده برای اجاره ملک و مقایسه آن با معادل روز

                    // The price rules get the trimmed Price, Arz_Price and MoadelRialiPrice texts.
                    // Any exception inside them becomes an error on this row instead of aborting
                    // the whole run.
                    try
                    {
                        var ifCorrectPriceForPishForoush = new PishForoushPriceRules()
                            .SetPrice(dr["Price"].ToString().Trim(), dr["Arz_Price"].ToString().Trim(), dr["MoadelRialiPrice"].ToString().Trim())
                            .Validate();
                        if (!string.IsNullOrEmpty(ifCorrectPriceForPishForoush))
                        {
                            _Error = _Error + ifCorrectPriceForPishForoush + ",";
                        }
                    }
                    catch (Exception)
                    {
                        _Error += "خطا در فرآیند بررسی مبالغ,";
                    }


                    #endregion

                    #region کد ملی منع بندی شده

                    // Any non-null result marks a forbidden national code and is appended to the
                    // row's errors; the economic number below works the same way.
                    var checkStriconCodeMeli = FullMethod.CheckForbiddenNationalCode(dr["T_NationalCode"].ToString().Trim());
                    if (checkStriconCodeMeli != null)
                    {
                        _Error = _Error + checkStriconCodeMeli + ",";
                    }
                    #endregion

                    #region کد اقتصادی منع بندی شده

                    var checkStriconCodeEqtesadi = FullMethod.CheckForbiddenEconomic(dr["T_EconomicNO"].ToString().Trim());
                    if (checkStriconCodeEqtesadi != null)
                    {
                        _Error = _Error + checkStriconCodeEqtesadi + ",";
                    }
                    #endregion

                    // A failing row is recorded with its raw column values, not the parsed model
                    // values, so the grid shows exactly what is in the table.
                    if (_Error != string.Empty)
                    {
                        var Mistake = new PishForoushDetailError
                        {
                            DecError = _Error,
                            T_LastNameSherkatName = dr["T_LastNameSherkatName"],
                            Radif = dr["Radif"],
                            PardakhtDate = dr["PardakhtDate"],
                            Price = dr["Price"],
                        };
                        CompressDataNew.MyClass.Global.ListPishForoushDetailError.Add(Mistake);
                    }
                }
                // DonePishForoush is cleared whenever errors exist.
                // SetChangeToGridForPishForoushDetail needs the bound columns to exist, so it runs
                // only after binding a non-empty list.
                if (Global.ListPishForoushDetailError.Count > 0)
                {
                    Global.DonePishForoush = false;
                    dgv.DataSource = Global.ListPishForoushDetailError;
                    SetChangeToGridForPishForoushDetail();
                }
                else
                {
                    dgv.DataSource = null;
                }
                pnlCommand.Enabled = true;

                // With errors, the form stays open showing the grid. Otherwise the run is marked
                // done, FlagExit is cleared, and the form closes; the confirmation message is
                // skipped in mode 1.
                if (Global.ListPishForoushDetailError.Count > 0)
                {
                    MessageBox.Show("اطلاعات جزئیات گزارش فعالیت های ساخت و فروش املاک تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (tpCall != 1)
                    MessageBox.Show("صحت کلیه اطلاعات ارسال نشده گزارش فعالیت های ساخت و فروش املاک مورد تایید است ، هم اکنون می توانید داده ها را ارسال کنید", @"تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Global.DonePishForoush = true;
                FlagExit = false;
                Close();
            }
            catch (Exception)
            {
                // Shows the structure message and re-enables the panel only when FullMethod.Cancel
                // is false. After a stop, the failure is silent.
                if (!FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;

                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Resets every Security field and then fills only the name, year, season, two counts,
        /// _Mablagh and _MB; all the others stay zero. Year and season come from the first header
        /// row when it exists.
        /// </summary>
        private void setSecurity()
        {
            Security._NoeEtelaat = string.Empty;
            Security._Sal = string.Empty;
            Security._FaslYaMah = string.Empty;
            Security._Tedad = 0;
            Security._Tedad_Sent = 0;
            Security._Mablagh = 0;
            Security._MAA = 0;
            Security._ASH = 0;
            Security._MM = 0;
            Security._MB = 0;
            Security._AAB = 0;
            Security._AB = 0;
            Security._MMB = 0;
            Security._NaKhales = 0;
            Security._Khales = 0;
            var t = new System.Data.DataTable();
            t = PishForoush();
            if (t.Rows.Count > 0)
            {
                Security._Sal = t.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = t.Rows[0]["HCFaslTypeCode"].ToString();
            }
            Security._NoeEtelaat = @"گزارش فعالیت های ساخت و فروش املاک";
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();
            // _Mablagh adds the Price and MoadelRialiPrice results of Mohasebat with false, and
            // _MB adds the same two columns with true.
            Security._Mablagh = FullMethod.Mohasebat("PishForoush_Detail", "Price", false) + FullMethod.Mohasebat("PishForoush_Detail", "MoadelRialiPrice", false);
            Security._MB = FullMethod.Mohasebat("PishForoush_Detail", "Price", true) + FullMethod.Mohasebat("PishForoush_Detail", "MoadelRialiPrice", true);
        }

        /// <summary>
        /// Clears the error list and replaces the two detail lists before querying, so results from
        /// an earlier run never mix with this one.
        /// </summary>
        private void SetDataPishForoushDetailToGrid()
        {
            Global.ListPishForoushDetailError.Clear();
            Global.ListPishForoushDetailWrong = new List<PishForoushDetail>();
            Global.ListPishForoushDetail = new List<PishForoushDetail>();
            dgv.DataSource = null;

            _dataAccess = new DataAccess();

            //دستورات زیر جهت جداسازی اطلاعات جدید از قدیمی استفاده می شوند
            var tmpCondition = "";
            // Only mode 2 filters out rows with IsSent true; every other mode checks the whole
            // table.
            if (tpCall == 2)
                tmpCondition = @" where IsSent = false ";
            else
                tmpCondition = "";
            _dataAccess.Createcommand(@"select * from PishForoush_Detail " + tmpCondition);
            PishForoushData = _dataAccess.ExecuteDataTable();

            _dataAccess.Createcommand(@"select * from PishForoush_Detail");
            PishForoushData2 = _dataAccess.ExecuteDataTable();



            // With no rows to check, the form flags exit, resets state and closes before the
            // messages appear. Mode 1 treats this as done. Other modes use the unfiltered table to
            // choose between "no data" and "already sent".
            if (PishForoushData.Rows.Count <= 0)
            {
                FlagExit = true;
                Cancel();
                Close();
                if (tpCall == 1)
                    CompressDataNew.MyClass.Global.DonePishForoush = true;
                else
                {
                    if (PishForoushData2.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات گزارش فعالیت های ساخت و فروش املاک قبلا ارسال شده اند",
                            @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                SetDataPishForoushDetailToList();
            }
        }

        /// <summary>
        /// Counts every detail row by loading the whole table and taking its row count.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"select * from PishForoush_Detail");
            var dt = new System.Data.DataTable();
            dt = _dataAccess.ExecuteDataTable();
            return dt.Rows.Count;
        }

        /// <summary>
        /// Counts the rows flagged IsSent True, again by loading them all.
        /// </summary>
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"select * from PishForoush_Detail where isSent = True");
            var dt = new System.Data.DataTable();
            dt = _dataAccess.ExecuteDataTable();
            return dt.Rows.Count;
        }

        /// <summary>
        /// Returns the whole header table; callers read only row 0.
        /// </summary>
        public System.Data.DataTable PishForoush()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"select * from PishForoush");
            var dt = new System.Data.DataTable();
            return dt = _dataAccess.ExecuteDataTable();
        }

        /// <summary>
        /// The column names must match the PishForoushDetailError properties bound to the grid, or
        /// the indexer finds no column.
        /// </summary>
        private void SetChangeToGridForPishForoushDetail()
        {
            dgv.Columns["Radif"].HeaderText = @"ردیف";
            dgv.Columns["T_LastNameSherkatName"].HeaderText = @"نام طرف قرارداد";
            dgv.Columns["Price"].HeaderText = @"مبلغ پرداختی";
            dgv.Columns["DecError"].HeaderText = @"مشکل";
        }

        /// <summary>
        /// Only modes other than 1 ask for confirmation before resetting and closing. Mode 1 exits
        /// straight away with the same reset.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            if (tpCall != 1)
            {
                if (MessageBox.Show(@"کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", @"توجه", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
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
        /// Resets the done flag and the two detail lists. ListPishForoushDetailError is left
        /// untouched.
        /// </summary>
        private void Cancel()
        {
            Global.DonePishForoush = false;
            Global.ListPishForoushDetail = new List<PishForoushDetail>();
            Global.ListPishForoushDetailWrong = new List<PishForoushDetail>();
        }

        /// <summary>
        /// The survey starts on Load, so the user never has to press the survey button for the
        /// first run.
        /// </summary>
        private void FrmPishForoushSurveyLoad(object sender, EventArgs e)
        {
            Cancel();
            btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender, e);
        }

        /// <summary>
        /// Sets FullMethod.Cancel so the survey's catch stays silent, resets the progress bar, and
        /// re-enables the command buttons.
        /// </summary>
        private void CancelBarresi_Click(object sender, EventArgs e)
        {
            try
            {
                CancelBarresi.Enabled = false;
                FullMethod.Cancel = true;
                MessageBox.Show("بررسی اطلاعات متوقف شد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                progressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the first five cells of each grid row by position, not by name, into a table with
        /// fixed headers. It writes the file only when there are rows and a folder was chosen.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ردیف");
            dt.Columns.Add("نام طرف قرارداد");
            dt.Columns.Add("تاریخ پرداخت");
            dt.Columns.Add("مبلغ پرداختی");
            dt.Columns.Add("شرح");
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    dt.Rows.Add(dgv.Rows[i].Cells[0].Value.ToString(), dgv.Rows[i].Cells[1].Value.ToString(),
                        dgv.Rows[i].Cells[2].Value.ToString(), dgv.Rows[i].Cells[3].Value.ToString(),
                        dgv.Rows[i].Cells[4].Value.ToString());
                }
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The year and season passed here are whatever the last setSecurity call
                        // stored.
                        FullMethod.GenerateExcel(dt, "اشکال _ گزارش فعالیت های ساخت و فروش املاک", SaveFile.SelectedPath,
                            Security._Sal, Security._FaslYaMah);
                        MessageBox.Show("فهرست اشکالات ذخیره شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                    catch (Exception)
                    {
                        MessageBox.Show(@"بروز خطا", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion Methods
    }
}
