using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using CompressDataNew.Template;

namespace CompressDataNew
{
    /// <summary>
    /// The validation window that the kinds without a window of their own share (Kharid, Saderat,
    /// Varedat, Pardakht, HagholAmal, Ejare, Bar, Mosafer, Bime). It does for the kind's *_Detail
    /// table what FrmForoushSurvey does for Foroush_Detail: reads the rows (only unsent ones when
    /// tpCall is 2), checks each row with the rules the kind's entry form applies when a row is
    /// saved, lists the faulty rows with their reasons, exports them, and sets the kind's
    /// Global.Done flag when none fails. Each kind gives its table, titles, flag, error record and
    /// row check.
    /// </summary>
    public abstract class FrmSurvey : TemplateForm
    {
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
        private FolderBrowserDialog SaveFile;
        private DataAccess _dataAccess;
        private IContainer components = null;

        /// <summary>
        /// tpCall 1 runs without the success message and the cancel confirmation and counts an
        /// empty table as done; tpCall 2 checks only unsent rows.
        /// </summary>
        protected FrmSurvey(int _tpcall)
        {
            this.InitializeComponent();
            tpCall = _tpcall;
        }

        public int tpCall;

        /// <summary>
        /// True when the form closed through cancel or because there was nothing to check, false
        /// after a passing run.
        /// </summary>
        public bool FlagExit { get; set; }

        /// <summary>
        /// Year and season of the report, from the first row of the kind's header table.
        /// </summary>
        protected short Sal, Fasl;

        /// <summary>
        /// Whether the VAT levy (avarez) fields are in use for the period, as in the entry forms.
        /// </summary>
        protected bool VisibleAvarez;

        #region What each kind gives

        /// <summary>The header table; the detail table is this name with "_Detail".</summary>
        protected abstract string Table { get; }

        /// <summary>The kind's name in the messages, e.g. "خرید".</summary>
        protected abstract string Title { get; }

        /// <summary>Global.Done flag of the kind.</summary>
        protected abstract bool Done { set; }

        /// <summary>Global.List*DetailError of the kind.</summary>
        protected abstract IList Errors { get; }

        /// <summary>The rows checked (only unsent ones when tpCall is 2) and the whole table.</summary>
        protected abstract DataTable Data { get; set; }
        protected abstract DataTable Data2 { get; set; }

        /// <summary>Grid header of each error-record column, by column name.</summary>
        protected abstract Dictionary<string, string> Headers { get; }

        /// <summary>The kind's error record of a faulty row: the raw cells the grid shows.</summary>
        protected abstract object Mistake(DataRow row, string error);

        /// <summary>
        /// The messages of every rule the row breaks, each followed by a comma; "" when it passes.
        /// </summary>
        protected abstract string CheckRow(DataRow row);

        /// <summary>The amount totals the send form shows (Security._Mablagh, ...).</summary>
        protected abstract void Sums();

        #endregion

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

        private void InitializeComponent()
        {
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
            // FrmSurvey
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
            this.Name = "FrmSurvey";
            this.Load += new System.EventHandler(this.FrmSurveyLoad);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbData.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            CancelBarresi.Enabled = true;
            FullMethod.Cancel = false;
            pnlCommand.Enabled = false;
            SetDataDetailToGrid();
            // This runs after the survey, including when the survey has already closed the form.
            setSecurity();
        }

        /// <summary>
        /// Checks every loaded detail row, collects the rejected rows with their reasons into the
        /// kind's error list and shows them in the grid. A run with no rejects marks the kind done
        /// and closes the form.
        /// </summary>
        public void SetDataDetailToList()
        {
            try
            {
                // Year and season come from the first row of the header table. Both must parse and
                // pass CheckYear and CheckSeason, or the run stops with the incomplete-data message.
                var checkYearandFasl = false;
                var dtCheckSalFasl = Header();
                if (dtCheckSalFasl.Rows.Count > 0)
                    if (short.TryParse(dtCheckSalFasl.Rows[0]["HCYearCode"].ToString(), out Sal))
                        if (short.TryParse(dtCheckSalFasl.Rows[0]["HCFaslTypeCode"].ToString(), out Fasl))
                            if (FullMethod.CheckYear(Sal) && FullMethod.CheckSeason(Fasl))
                            {
                                checkYearandFasl = true;
                                var checkvalsalFasl = FullMethod.checkSalFasl_ver96(Sal.ToString());
                                if (checkvalsalFasl != "")
                                {
                                    MessageBox.Show(checkvalsalFasl, @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                if (!checkYearandFasl)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل " + Title + " کامل نیست", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }
                VisibleAvarez = FullMethod.IsVisibleAvarezArzeshAfzoode(Sal.ToString(), Fasl.ToString());

                var t = Data;
                progressBar1.Maximum = t.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;

                // Row numbers are checked once for the whole table, before any row is examined.
                var checkRadif = FullMethod.CheckRadif(Table + "_Detail");
                if (checkRadif != string.Empty)
                {
                    MessageBox.Show(checkRadif, @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                foreach (DataRow dr in t.Rows)
                {
                    progressBar1.PerformStep();
                    label2.Text = progressBar1.Value.ToString();
                    var _Error = string.Empty;
                    var checker = FullMethod.Radif(dr["Radif"].ToString());
                    if (checker != string.Empty) _Error += checker + ",";
                    _Error += CheckRow(dr);
                    // Only rows with at least one message are recorded, with their raw cells.
                    if (_Error != string.Empty)
                        Errors.Add(Mistake(dr, _Error));
                }
                if (Errors.Count > 0)
                {
                    Done = false;
                    dgv.DataSource = Errors;
                    foreach (DataGridViewColumn column in dgv.Columns)
                        if (Headers.ContainsKey(column.Name))
                            column.HeaderText = Headers[column.Name];
                }
                else
                {
                    dgv.DataSource = null;
                }
                pnlCommand.Enabled = true;

                if (Errors.Count > 0)
                {
                    MessageBox.Show("اطلاعات جزئیات " + Title + " تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // When tpCall is 1, the success message is skipped and the form just marks the
                // kind done and closes.
                if (tpCall != 1)
                    MessageBox.Show("صحت کلیه اطلاعات ارسال نشده " + Title + " مورد تایید است ، هم اکنون می توانید داده ها را ارسال کنید", @"تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Done = true;
                FlagExit = false;
                Close();
            }
            catch (Exception)
            {
                if (!FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void setSecurity()
        {
            // Every Security field is reset first; the kind fills in its own totals.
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
            var t = Header();
            if (t.Rows.Count > 0)
            {
                Security._Sal = t.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = t.Rows[0]["HCFaslTypeCode"].ToString();
            }
            Security._NoeEtelaat = Title;
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();
            Sums();
        }

        /// <summary>
        /// Sum of a rial column and its rial-equivalent column over the normal (bargasht false) or
        /// the returned (true) rows. In a table without BargashtType (Saderat, Varedat, Ejare,
        /// Bar, Mosafer) every row is a normal one, summed from the whole table read.
        /// </summary>
        protected decimal Sum(string column, string moadelRiali, bool bargasht)
        {
            if (Data2.Columns.Contains("BargashtType"))
                return FullMethod.Mohasebat(Table + "_Detail", column, bargasht) + (moadelRiali == "" ? 0 : FullMethod.Mohasebat(Table + "_Detail", moadelRiali, bargasht));
            decimal sum = 0, value;
            if (!bargasht)
                foreach (DataRow row in Data2.Rows)
                    foreach (var c in new[] { column, moadelRiali })
                        if (c != "" && decimal.TryParse(V(row, c), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value))
                            sum += value;
            return sum;
        }

        private void SetDataDetailToGrid()
        {
            Errors.Clear();
            dgv.DataSource = null;

            _dataAccess = new DataAccess();
            // When tpCall is 2, only unsent rows are checked; any other value checks every row.
            var tmpCondition = "";
            if (tpCall == 2)
                tmpCondition = @" where IsSent = false ";
            _dataAccess.Createcommand(@"select * from " + Table + "_Detail " + tmpCondition);
            Data = _dataAccess.ExecuteDataTable();

            // The unfiltered table tells "no data at all" apart from "everything already sent".
            _dataAccess.Createcommand(@"select * from " + Table + "_Detail");
            Data2 = _dataAccess.ExecuteDataTable();

            if (Data.Rows.Count <= 0)
            {
                FlagExit = true;
                Cancel();
                Close();
                // With tpCall 1, an empty set to check counts as done.
                if (tpCall == 1)
                    Done = true;
                else
                {
                    if (Data2.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات " + Title + " قبلا ارسال شده اند", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                SetDataDetailToList();
            }
        }

        /// <summary>
        /// This counts all detail rows, sent or not.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"select * from " + Table + "_Detail");
            return _dataAccess.ExecuteDataTable().Rows.Count;
        }

        /// <summary>
        /// This counts only detail rows already marked as sent.
        /// </summary>
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"select * from " + Table + "_Detail where IsSent = True");
            return _dataAccess.ExecuteDataTable().Rows.Count;
        }

        /// <summary>
        /// This returns the kind's header table, which holds the year and season.
        /// </summary>
        public DataTable Header()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand(@"select * from " + Table);
            return _dataAccess.ExecuteDataTable();
        }

        /// <summary>
        /// With tpCall 1 the form closes without asking for confirmation.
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
        /// This clears the ready flag; the error list is cleared when a new check starts.
        /// </summary>
        private void Cancel()
        {
            Done = false;
        }

        /// <summary>
        /// The survey starts right away without waiting for a click.
        /// </summary>
        private void FrmSurveyLoad(object sender, EventArgs e)
        {
            gbData.Text = "رکورد های تایید نشده اطلاعات " + Title + ":";
            Cancel();
            btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender, e);
        }

        private void CancelBarresi_Click(object sender, EventArgs e)
        {
            try
            {
                CancelBarresi.Enabled = false;
                // This shared flag is also what silences the exception message in the survey's
                // catch block.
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
        /// Exports the grid's columns under their headers, the reasons under "شرح". An empty grid
        /// exports nothing.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn column in dgv.Columns)
                dt.Columns.Add(column.Name == "DecError" ? "شرح" : column.HeaderText);
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    var cells = new object[dgv.Columns.Count];
                    for (int j = 0; j < cells.Length; j++)
                        cells[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                    dt.Rows.Add(cells);
                }
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FullMethod.GenerateExcel(dt, "اشکال _ " + Title, SaveFile.SelectedPath,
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

        #region The entry forms' checks on a row

        /// <summary>The cell's text, trimmed; "" for NULL.</summary>
        protected static string V(DataRow row, string column)
        {
            return row[column].ToString().Trim();
        }

        /// <summary>The message followed by a comma, or "" when there is none.</summary>
        protected static string M(string message)
        {
            return string.IsNullOrEmpty(message) ? "" : message + ",";
        }

        /// <summary>
        /// The names of a party: the last or company name 2 to 100 characters; a person's first
        /// name 2 to 50; a company no first name.
        /// </summary>
        protected static string Names(DataRow row, string lastName, string name, bool person, bool required, string message, string companyMessage)
        {
            var error = "";
            if (!FullMethod.CheckString(V(row, lastName), 2, 100, required))
                error += M(message);
            if (person)
            {
                if (!FullMethod.CheckString(V(row, name), 2, 50, required))
                    error += M(message);
            }
            else if (V(row, name) != "")
                error += M(companyMessage);
            return error;
        }

        /// <summary>A chosen province needs its city.</summary>
        protected static string City(DataRow row, string state, string city, string message)
        {
            var s = V(row, state);
            var c = V(row, city);
            return s != "" && s != "0" && (c == "" || c == "0") ? M(message) : "";
        }

        /// <summary>A foreign party lives abroad: province 98 and a city code starting with 98.</summary>
        protected static string Abroad(DataRow row, string state, string city, string message)
        {
            return V(row, state) != "98" || !V(row, city).StartsWith("98") ? M(message) : "";
        }

        /// <summary>
        /// The national code and economic number of a party whose type (1 a person) and
        /// nationality (2 foreign) columns hold the entry form's index plus one: at least one of
        /// them; a foreign party's national code is its foreign-national number and it has no
        /// economic number; a person's code has 10 digits, a company's 11; where the form asks
        /// (forbidden), neither may be on the forbidden lists. titr names the party in the
        /// messages (put in brackets after the foreign-national number unless it has its own),
        /// foreignTitle in the one about a foreign party's economic number.
        /// </summary>
        protected static string Codes(DataRow row, string prefix, string titr, string foreignTitle, bool forbidden)
        {
            int typeCode;
            int.TryParse(V(row, prefix + "TypeCode"), out typeCode);
            // A party without a nationality column (an insurance agency) is Iranian.
            var foreign = row.Table.Columns.Contains(prefix + "Tabeiat") && V(row, prefix + "Tabeiat") == "2";
            var code = V(row, prefix + "NationalCode");
            var eco = V(row, prefix + "EconomicNO");
            var zan = typeCode == 1 ? "کد " : "شناسه ";
            var t = titr == "" ? "" : " " + titr;
            var faragir = "شماره فراگیر اتباع خارجی" + (titr == "" ? "" : titr.StartsWith("(") ? t : " (" + titr + ")") + " معتبر نیست";
            if (code == "" && eco == "")
                return M(foreign ? faragir : zan + "ملی و کد اقتصادی" + t + " معتبر نیست");
            var error = "";
            if (code != "")
            {
                if (foreign)
                {
                    if (!FullMethod.VerifyPCode(code))
                        error += M(faragir);
                }
                else if (typeCode == 1 ? !FullMethod.isValidateNationalCode10digits(code) : !FullMethod.isValidateNationalCode11digits(code))
                    error += M(zan + " ملی" + t + " معتبر نیست");
                else if (forbidden)
                    error += M(FullMethod.CheckForbiddenNationalCode(code));
            }
            if (eco != "")
            {
                if (foreign)
                    error += M(foreignTitle + " خارجی است و اعلام کداقتصادی نیاز نیست");
                else
                {
                    if (forbidden)
                        error += M(FullMethod.CheckForbiddenEconomic(eco));
                    if (!FullMethod.isValidateTIN(eco, typeCode - 1, V(row, prefix + "LastNameSherkatName")))
                        error += M(" کداقتصادی" + t + " معتبر نیست");
                }
            }
            return error;
        }

        /// <summary>
        /// The national code and economic number of a party whose type column holds the entry
        /// form's index (1 a person with a 10-digit code, 2 a company with an 11-digit id), as
        /// KharidEn and HagholAmalEn check them: each one given is valid and not on the forbidden
        /// lists.
        /// </summary>
        protected static string IndexCodes(DataRow row, string nationalCode, string economicNo, string typeCode, string lastName)
        {
            var code = V(row, nationalCode);
            var eco = V(row, economicNo);
            var type = V(row, typeCode);
            var zan = type == "1" ? "کد " : "شناسه ";
            var error = "";
            if (code != "")
            {
                if (type == "1" && !FullMethod.isValidateNationalCode10digits(code) || type == "2" && !FullMethod.isValidateNationalCode11digits(code))
                    error += M(zan + " ملی معتبر نیست");
                else
                    error += M(FullMethod.CheckForbiddenNationalCode(code));
            }
            if (eco != "")
            {
                error += M(FullMethod.CheckForbiddenEconomic(eco));
                int typeIndex;
                int.TryParse(type, out typeIndex);
                if (!FullMethod.isValidateTIN(eco, typeIndex - 1, V(row, lastName)))
                    error += M(" کداقتصادی معتبر نیست");
            }
            return error;
        }

        /// <summary>
        /// A currency row: every listed field filled, then each currency amount and each exchange
        /// rate checked. The columns come as (column, title) pairs; the rates' message may end
        /// otherwise than the amounts' (rateSuffix).
        /// </summary>
        protected string Arz(DataRow row, string[] required, string[,] prices, string[,] rates, string incomplete, string ratePrefix, string suffix, bool allAvarez = false, string rateSuffix = null)
        {
            // The VAT levy fields count only in the periods that have the levy, unless the form
            // asks for them always (allAvarez); an empty column name stands for a field the row's
            // kind does not have.
            Func<string, bool> skip = column => column == "" || !VisibleAvarez && !allAvarez && column.Contains("AvarezArzeshAfzoodeh");
            foreach (var column in required)
                if (!skip(column) && (V(row, column) == "" || V(row, column) == "0" && column.EndsWith("ArzType")))
                    return M(incomplete);
            var error = "";
            for (int i = 0; i < prices.GetLength(0); i++)
                if (!skip(prices[i, 0]))
                    error += FullMethod.Check_ArzPrice(V(row, prices[i, 0]), prices[i, 1]);
            if (error.Trim().Length > 0)
                return M(error + suffix);
            for (int i = 0; i < rates.GetLength(0); i++)
                if (!skip(rates[i, 0]))
                    error += FullMethod.Check_ArzBarabari(V(row, rates[i, 0]), rates[i, 1]);
            return error.Trim().Length > 0 ? M(ratePrefix + error + (rateSuffix ?? suffix)) : "";
        }

        /// <summary>
        /// The currency amounts of one section of two-section rows (Bar, Mosafer): p is the
        /// section's column prefix, prices the prefix of the amounts the form checks, title the
        /// section's amount; every period checks the VAT levy here.
        /// </summary>
        protected string Section(DataRow row, string p, string prices, string title, string incomplete, string ratePrefix, string suffix)
        {
            if (V(row, p + "ArzType") == "")
                return "";
            return Arz(row,
                new[] { p + "ArzType", p + "Arz_Price", p + "Arz_MaliatArzeshAfzoodeh", p + "Arz_AvarezArzeshAfzoodeh", p + "Arz_SayerAvarez", p + "Arz_TakhfifPrice", p + "ArzBarabari_Price", p + "ArzBarabari_MaliatArzeshAfzoodeh", p + "ArzBarabari_AvarezArzeshAfzoodeh", p + "ArzBarabari_SayerAvarez", p + "ArzBarabari_TakhfifPrice" },
                new[,] { { prices + "Price", title }, { prices + "MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { prices + "AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { prices + "SayerAvarez", "سایر عوارض" }, { prices + "TakhfifPrice", "تخفیف" } },
                new[,] { { p + "ArzBarabari_Price", title }, { p + "ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { p + "ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { p + "ArzBarabari_SayerAvarez", "سایر عوارض" }, { p + "ArzBarabari_TakhfifPrice", "تخفیف" } },
                incomplete, ratePrefix, suffix, true);
        }

        /// <summary>Discount, VAT and duties of one section (column prefix p) against its amount.</summary>
        protected static string Vat(DataRow row, string p, string title)
        {
            return M(FullMethod.CheckPrice_VAT(V(row, p + "TakhfifPrice"), V(row, p + "Price"), V(row, p + "MaliatArzeshAfzoodeh"), V(row, p + "AvarezArzeshAfzoodeh"), V(row, p + "SayerAvarez"), title));
        }

        /// <summary>
        /// A document's number and date (contract, customs, letter of credit, ...): given
        /// together or not at all, the date valid and not after the period's end.
        /// </summary>
        protected string Doc(DataRow row, string date, string number, string title)
        {
            if (FullMethod.CheckFactorFields(V(row, number), V(row, date)) == "")
                return "";
            return M(FullMethod.check_DocNo(V(row, number), title)) + M(FullMethod.check_DocDate(V(row, date), Sal.ToString(), Fasl.ToString(), Table, title, false));
        }

        /// <summary>
        /// An invoice's number and date: given together or not at all, the date in the period
        /// (a return invoice may be dated earlier).
        /// </summary>
        protected string Factor(DataRow row, string date, string number, bool bargasht)
        {
            if (FullMethod.CheckFactorFields(V(row, number), V(row, date)) == "")
                return "";
            return M(FullMethod.check_DocNo(V(row, number), "فاکتور")) + M(FullMethod.check_FactorDate(V(row, date), Sal.ToString(), Fasl.ToString(), Table, bargasht));
        }

        /// <summary>The accounting document: digits only, a Shamsi date.</summary>
        protected static string Sanad(DataRow row, string number, string date, string title = "شماره سند")
        {
            var error = "";
            if (V(row, number) != "" && !FullMethod.IsDigitsOnly(V(row, number)))
                error += M("مقدار وارد شده برای " + title + " نمی تواند مقدار غیر عددی دریافت نماید.");
            if (V(row, date) != "" && FullMethod.FormatShamsi(V(row, date)) == "false")
                error += M("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
            return error;
        }

        /// <summary>The goods type: one of the list's items (1 to 12).</summary>
        protected static string KalaType(DataRow row)
        {
            int kalaType;
            return !int.TryParse(V(row, "KalaType"), out kalaType) || kalaType < 1 || kalaType > 12
                ? M("تعیین نوع کالا اجباری می باشد. لطفا یکی از موارد موجود در لیست را انتخاب نمایید.") : "";
        }

        /// <summary>The price rules' answer; a failure inside them becomes a message on the row.</summary>
        protected static string Rules(Func<string> validate)
        {
            try
            {
                return M(validate());
            }
            catch (Exception)
            {
                return M("خطا در فرآیند بررسی مبالغ");
            }
        }

        #endregion
    }
}
