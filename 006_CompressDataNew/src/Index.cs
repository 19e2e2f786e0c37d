/*
 * Main ribbon window of an offline tool that opens an Access (.mdb) database, checks and prepares
 * it, loads lookup lists into Global, and then enables the ribbon bars for entering and sending
 * transaction records. Opening a file goes through buttonItem2_Click, which sets
 * Global.AddressDataBase and Security.DbPath, replaces the shared _dataAccess, fills
 * Global.ListZone and Global.ListArz, and shows the company name in btnTitle. Send buttons first
 * ask Can_Amaliat about a detail table and open the matching add form only when it returns 2. The
 * ribbon_* properties keep each entry bar and its send bar captioned in step, and the survey
 * buttons show nine survey forms in a row before calling showMoshakhasat.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CompressDataNew.MyClass;
namespace CompressDataNew
{
    public partial class Index : Form
    {
        /// <summary>
        /// Ribbon bars come in pairs: each entry bar has a send bar, for example rbnBarSaderat with
        /// rbnBarSendSaderat. ribbonBar6/ribbonBar4, rbnBarDaryaft/rbnBarSendDaryaft,
        /// ribbonBar9/ribbonBar2 and ribbonBar8/ribbonBar3 are paired the same way through the
        /// ribbon_* properties, even where the names are generic.
        /// </summary>
        private RibbonControl ribbonControl1;
        private RibbonPanel ribbonPanel1;
        private RibbonBar ribbonBar1;
        private RibbonPanel ribbonPanel2;
        private RibbonTabItem ribbonTabItem1;
        private RibbonTabItem ribbonTabItem2;
        private StyleManager styleManager1;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem1;
        private RibbonBar ribbonBar2;
        private RibbonBar rbnBarSendSaderat;
        private ButtonItem btnItemSendSaderat;
        private RibbonBar ribbonBar4;
        private ButtonItem buttonItem6;
        private RibbonBar ribbonBar3;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem3;
        /// <summary>
        /// Shows the company name read from the opened database. Its text is written with a prefix
        /// through btntitle, or set to empty when that read fails.
        /// </summary>
        private System.Windows.Forms.Button btnTitle;
        private ButtonItem buttonItem18;
        private RibbonBar ribbonBar6;
        private ButtonItem buttonItem9;
        private RibbonBar rbnBarSaderat;
        private ButtonItem btnItemSaderat;
        private RibbonBar rbnBarVaredat;
        private ButtonItem btnItemVaredat;
        private RibbonBar ribbonBar9;
        private ButtonItem buttonItem11;
        private RibbonBar ribbonBar8;
        private ButtonItem buttonItem10;
        /// <summary>
        /// Reused on every pass of the file-selection loop in buttonItem2_Click. Its FileName
        /// becomes the database path once a file is accepted.
        /// </summary>
        private OpenFileDialog TTMS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private RibbonBar rbnBarSendVaredat;
        private ButtonItem btnItemSendVaredat;
        private RibbonBar rbnBarDaryaft;
        private ButtonItem btnItemDaryaft;
        private RibbonBar rbnBarSendDaryaft;
        private ButtonItem btnIemSendDaryaft;
        private System.Windows.Forms.Label label3;
        private RibbonBar rbnBarHagholAmal;
        private ButtonItem btnItemHagholAmal;
        private RibbonBar rbnBarBar;
        private ButtonItem btnItemBar;
        private RibbonBar rbnBarMosafer;
        private ButtonItem btnItemMosafer;
        private RibbonBar rbnBarEjare;
        private RibbonBar rbnBarBime;
        private ButtonItem btnItemBime;
        private RibbonBar rbnBarSendEjare;
        private RibbonBar rbnBarSendBime;
        private ButtonItem btnItemSendBime;
        private RibbonBar rbnBarSendMosafer;
        private ButtonItem btnItemSendMosafer;
        private RibbonBar rbnBarSendBar;
        private ButtonItem btnItemSendBar;
        private RibbonBar rbnBarSendHagholAmal;
        private ButtonItem btnItemSendHagholAmal;
        private ButtonItem btnItemEjare;
        private ButtonItem btnItemSendEjare;
        private ToolTip toolTip1;
        private RibbonBar rbnBarSendPishForoush;
        private ButtonItem btnItemSendPishForoush;
        private RibbonBar rbnBarPishForoush;
        private ButtonItem btnItemPishForoush;
        private ButtonItem buttonItem13;
        private ButtonItem btnGharardad;
        private ButtonItem btnDaryaft;
        private ButtonItem btnForush;
        private ButtonItem btnKharid;
        private ButtonItem btnSaderat;
        private ButtonItem btnVaredat;
        private ButtonItem btnHagholAmal;
        private ButtonItem btnBar;
        private ButtonItem btnMosafer;
        private ButtonItem btnBime;
        private ButtonItem btnEjare;
        private ButtonItem btnPishForoush;
        private RibbonBar ribbonBar14;
        private ButtonItem buttonItem17;
        private RibbonBar ribbonBar12;
        private ButtonItem buttonItem14;
        private RibbonBar ribbonBar11;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem19;
        private ButtonItem buttonItem20;
        private ButtonItem buttonItem21;
        private ButtonItem buttonItem22;
        private ButtonItem buttonItem23;
        private ButtonItem buttonItem24;
        private ButtonItem buttonItem25;
        private ButtonItem buttonItem26;
        private ButtonItem buttonItem27;
        private ButtonItem buttonItem28;
        private ButtonItem buttonItem29;
        private RibbonBar ribbonBar7;
        private ButtonItem buttonItem8;
        private RibbonBar ribbonBar13;
        private ButtonItem buttonItem15;
        /// <summary>
        /// Component container for designer-created components such as toolTip1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Index()
        {
            // Builds all the controls declared above; none of the ribbon properties below can be
            // used before this runs.
            InitializeComponent();
        }
        /// <summary>
        /// The getter returns the whole button text, prefix included, so setting "X" and reading it
        /// back gives the prefix plus "X". Setting it again replaces the text and prefixes only the
        /// new value.
        /// </summary>
        public string btntitle
        {
            get { return this.btnTitle.Text; }
            set
            {
                this.btnTitle.Text = "نام مودی : "+value;
            }
        }
        /// <summary>
        /// The setter captions ribbonBar6 and derives ribbonBar4's caption by replacing every
        /// occurrence of the word for "entry" with the word for "send". A value without that word
        /// gives both bars the same text. The getter reads only ribbonBar6. A null value sets the
        /// first bar and then throws inside Replace, leaving the send bar unchanged.
        /// </summary>
        public string ribbon_Gharardad
        {
            get { return this.ribbonBar6.Text; }
            set
            {
                this.ribbonBar6.Text = value;
                this.ribbonBar4.Text = value.Replace("ورود","ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule as ribbon_Gharardad, for rbnBarDaryaft and its send bar
        /// rbnBarSendDaryaft.
        /// </summary>
        public string ribbon_Daryaft
        {
            get { return this.rbnBarDaryaft.Text; }
            set
            {
                this.rbnBarDaryaft.Text = value;
                this.rbnBarSendDaryaft.Text = value.Replace("ورود", "ارسال");
            } 
        }
        /// <summary>
        /// Same pairing rule, for ribbonBar9 and its send bar ribbonBar2.
        /// </summary>
        public string ribbon_Kharid
        {
            get { return this.ribbonBar9.Text; }
            set
            {
                this.ribbonBar9.Text = value;
                this.ribbonBar2.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for ribbonBar8 and its send bar ribbonBar3.
        /// </summary>
        public string ribbon_Foroush
        {
            get { return this.ribbonBar8.Text; }
            set
            { this.ribbonBar8.Text = value;
            this.ribbonBar3.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarSaderat and rbnBarSendSaderat.
        /// </summary>
        public string ribbon_Saderat
        {
            get { return this.rbnBarSaderat.Text; }
            set
            { this.rbnBarSaderat.Text = value;
            this.rbnBarSendSaderat.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarVaredat and rbnBarSendVaredat.
        /// </summary>
        public string ribbon_Varedat
        {
            get { return this.rbnBarVaredat.Text; }
            set
            { this.rbnBarVaredat.Text = value; this.rbnBarSendVaredat.Text = value.Replace("ورود", "ارسال"); }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarHagholAmal and rbnBarSendHagholAmal.
        /// </summary>
        public string ribbon_HagholAmal
        {
            get { return this.rbnBarHagholAmal.Text; }
            set
            {
                this.rbnBarHagholAmal.Text = value;
                this.rbnBarSendHagholAmal.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarBar and rbnBarSendBar.
        /// </summary>
        public string ribbon_Bar
        {
            get { return this.rbnBarBar.Text; }
            set
            {
                this.rbnBarBar.Text = value;
                this.rbnBarSendBar.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarMosafer and rbnBarSendMosafer.
        /// </summary>
        public string ribbon_Mosafer
        {
            get { return this.rbnBarMosafer.Text; }
            set
            {
                this.rbnBarMosafer.Text = value;
                this.rbnBarSendMosafer.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarBime and rbnBarSendBime.
        /// </summary>
        public string ribbon_Bime
        {
            get { return this.rbnBarBime.Text; }
            set
            {
                this.rbnBarBime.Text = value;
                this.rbnBarSendBime.Text = value.Replace("ورود", "ارسال");
            }
        }
        /// <summary>
        /// Same pairing rule, for rbnBarEjare and rbnBarSendEjare.
        /// </summary>
        public string ribbon_Ejare
        {
            get { return this.rbnBarEjare.Text; }
            set
            {
                this.rbnBarEjare.Text = value;
                this.rbnBarSendEjare.Text = value.Replace("ورود", "ارسال");
            }
        }

        /// <summary>
        /// Same pairing rule, for rbnBarPishForoush and rbnBarSendPishForoush.
        /// </summary>
        public string ribbon_PishForoush
        {
            get { return this.rbnBarPishForoush.Text; }
            set
            {
                this.rbnBarPishForoush.Text = value;
                this.rbnBarSendPishForoush.Text = value.Replace("ورود", "ارسال");
            }
        }

        /// <summary>
        /// Runs when the form loads, before any database is chosen. It builds the window caption
        /// and label2 from FullMethod.VersionNo, shows a warning to back up the Access file, and
        /// sets tooltips on the four foreign sale and purchase bars.
        /// </summary>
        private void Index_Load(object sender, EventArgs e)
        {
            // This caption is replaced in buttonItem2_Click once a file is accepted, with the file
            // path appended there.
            this.Text = "سامانه آفلاین ارسال صورت معاملات فصلی" + "-----" + "ویرایش " + FullMethod.VersionNo+" - 1404";
            label2.Text = "ویرایش " + FullMethod.VersionNo + " - 1404";
            string msg = ":لطفا پیش از انتخاب فایل اکسس مورد نظر به موارد زیر دقت نمایید" + Environment.NewLine + Environment.NewLine;
            msg = msg + "در صورت قدیمی بودن نسخه اکسس مورد استفاده نرم افزار تغییراتی را در فایل ایجاد می نماید، در صورتیکه فایل شما حاوی اطلاعات می باشد، قبل از اضافه کردن فایل به برنامه یک نسخه پشتیبان از آن بگیرید" + Environment.NewLine + Environment.NewLine;
            msg = msg + "برای استفاده کامل و بدون مشکل از نرم افزار و همچنین بهره مندی از قابلیت ها و تغییرات جدید، لطفا فایل اکسس جدید موجود در سایت را دانلود و استفاده نمایید" + Environment.NewLine + Environment.NewLine;
            msg = msg + "-----------------------------------------------------------" + Environment.NewLine + Environment.NewLine;
            // RightAlign is passed so the right-to-left text lines up on the right. The dialog is
            // modal, so the form finishes loading only after the user clicks OK.
            MessageBox.Show(msg + " (TTMS.Mdb)!لطفا مسیر فایل اکسس دانلود شده را انتخاب فرمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            
            toolTip1.SetToolTip(rbnBarSaderat, "صادرات/فروش به شخص خارجی بدون نیاز به اظهارنامه گمرکی");
            toolTip1.SetToolTip(rbnBarVaredat, "واردات/خرید از شخص خارجی بدون نیاز به اظهارنامه گمرکی");
            toolTip1.SetToolTip(rbnBarSendSaderat, "صادرات/فروش به شخص خارجی بدون نیاز به اظهارنامه گمرکی");
            toolTip1.SetToolTip(rbnBarSendVaredat, "واردات/خرید از شخص خارجی بدون نیاز به اظهارنامه گمرکی");
        }
        /// <summary>
        /// Blocks until the dialog closes and then disposes it. Each caller therefore passes a
        /// fresh instance, because a disposed form cannot be shown again.
        /// </summary>
        private void ShowForm(Form form)
        {
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Shared by buttonItem2_Click and Can_Amaliat. Each of them assigns a new DataAccess, so
        /// the instance created when a file is opened is replaced on the next Can_Amaliat call.
        /// </summary>
        private DataAccess _dataAccess;
        /// <summary>
        /// The menu handlers open the add forms directly, with no Can_Amaliat check, unlike the
        /// send buttons below that open the same forms.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmSaderatAdd());
        }
        private void خریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmKharidAdd());
        }
        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmForoushAdd());
        }
        private void قراردادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowForm(new FrmPardakhtAdd());
        }
        /// <summary>
        /// Lets the user pick the database and prepares it. The loop repeats only when a file
        /// without the .mdb extension is chosen. The ribbon bars are enabled and the lookup lists
        /// loaded only when every check passes.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Runs before the dialog opens, so it happens even if the user then cancels.
            resetParameteres();
            bool status = false;
            // status becomes true only on success or on cancel. The "94" and structure-check
            // branches leave through break instead.
            while (status == false)
            {
                TTMS.Title = "دیتابیس مورد نظر را انتخاب کنید";
                if (TTMS.ShowDialog() == DialogResult.OK)
                {
                    // EndsWith here ignores case, so a name ending in ".MDB" is accepted as
                    // well; any other extension goes to the error branch and the dialog opens again.
                    if (TTMS.FileName.EndsWith(".mdb", StringComparison.OrdinalIgnoreCase))
                    {

                        // The path is assigned before the DataAccess is created and queried, so
                        // the checks below run against the newly chosen file.
                        Global.AddressDataBase = TTMS.FileName;
                        _dataAccess = new DataAccess();
                        // When the check returns "94", the path is cleared and the loop is left.
                        // The bars keep whatever enabled state they had before.
                        if (_dataAccess.NewTablesExist() == "94")
                        {
                            MessageBox.Show("ساختار این فایل اکسس مربوط به فهرست معاملات پیش از سال 96 می باشد ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Global.AddressDataBase = "";
                            break;
                        }
                        // The three changeBank calls run before the structure check, so the file
                        // may already have been altered when that check fails.
                        changeBank();
                        changeBank_2();
                        changeBank_3();
                        // On a failed check, FrmStructure shows
                        // FullMethod.ContentFileDataStructure and the loop ends. Here
                        // Global.AddressDataBase keeps the new path, while the bars are not
                        // enabled.
                        if (!_dataAccess.CheckAllAccessStructure())
                        {
                            FrmStructure frm = new FrmStructure();
                            frm.txt = FullMethod.ContentFileDataStructure;
                            frm.ShowDialog();
                            frm.Dispose();
                            break;
                        }
                        _dataAccess.Check_Constraints();
                        
                        
                        // Ends the loop after this pass. Only this branch enables the entry and
                        // send bars listed below.
                        status = true;
                        ribbonBar11.Enabled = true;
                        ribbonBar6.Enabled = true;
                        rbnBarDaryaft.Enabled = true;
                        ribbonBar8.Enabled = true;
                        ribbonBar9.Enabled = true;

                        ribbonBar3.Enabled = true;
                        ribbonBar2.Enabled = true;
                        rbnBarSendDaryaft.Enabled = true;
                        ribbonBar4.Enabled = true;
                        ribbonBar4.Enabled = true;
                        rbnBarSaderat.Enabled = true;
                        rbnBarVaredat.Enabled = true;
                        rbnBarSendSaderat.Enabled = true;
                        rbnBarSendVaredat.Enabled = true;

                        rbnBarHagholAmal.Enabled = true;
                        rbnBarBar.Enabled = true;
                        rbnBarMosafer.Enabled = true;
                        rbnBarBime.Enabled = true;
                        rbnBarEjare.Enabled = true;
                        rbnBarPishForoush.Enabled = true;
                        rbnBarSendHagholAmal.Enabled = true;
                        rbnBarSendBar.Enabled = true;
                        rbnBarSendMosafer.Enabled = true;
                        rbnBarSendBime.Enabled = true;
                        rbnBarSendEjare.Enabled = true;
                        rbnBarSendPishForoush.Enabled = true;


                        // Security.DbPath receives the same path as Global.AddressDataBase. The
                        // caption now also shows the full file path.
                        Security.DbPath = TTMS.FileName;
                        this.Text = "سامانه آفلاین ارسال صورت معاملات فصلی" + "-----" + "ویرایش ." + FullMethod.VersionNo + "                          " + TTMS.FileName;
                        // The list is cleared before filling, so opening a second file replaces
                        // the zones instead of appending to them. Each row's Ostan, OstanCode,
                        // Shahr and ShahrCode columns become strings on a Zone.
                        Global.ListZone.Clear();
                        _dataAccess.Createcommand("Select * from [Zone]");
                        DataTable dt = _dataAccess.ExecuteDataTable();
                        foreach (DataRow dr in dt.Rows)
                        {
                            Zone zone = new Zone()
                            {
                                Ostan = dr["Ostan"].ToString(),
                                OstanCode = dr["OstanCode"].ToString(),
                                Shahr = dr["Shahr"].ToString(),
                                ShahrCode = dr["ShahrCode"].ToString(),
                            };
                            Global.ListZone.Add(zone);
                        }
                        // Same clear-then-fill rule for currencies. Here the table's Code and Name
                        // columns map to ArzCode and ArzName.
                        Global.ListArz.Clear();
                        _dataAccess.Createcommand("Select * from [Arz]");
                        dt = _dataAccess.ExecuteDataTable();
                        foreach (DataRow dr in dt.Rows)
                        {
                            Arz arz = new Arz()
                            {
                                ArzCode = dr["Code"].ToString(),
                                ArzName = dr["Name"].ToString()
                            };
                            Global.ListArz.Add(arz);
                        }



                        // Goes through the btntitle setter so the prefix is added. Any exception
                        // while reading leaves the button blank, without the prefix, and the
                        // method still goes on.
                        try
                        {
                            string query = "select companyNameField from Moshakhasat";
                            _dataAccess.Createcommand(query);
                            btntitle = _dataAccess.CmdExeScalar_str().ToString();
                        }
                        catch (Exception ex)
                        {
                            this.btnTitle.Text = "";
                        }
                        // Called last, after the lists and title are set.
                        FullMethod.updateRibbon();
                    }
                    else
                    {
                        // status is still false here, so the loop reopens the file dialog.
                        MessageBox.Show("فایل انتخابی شما دارای مشکل است لطفا آن را مجددا از سایت دریافت نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Cancelling the dialog shows this error and ends the loop. No path is
                    // assigned in that case.
                    MessageBox.Show("ابتدا فایل اکسس را انتخاب فرمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    status = true;
                }
            }
        }
        /// <summary>
        /// Returns 0 when the table has no rows, 1 when every row is marked sent, and 2 when at
        /// least one row is unsent. Any exception also gives 0. If some rows are already sent, the
        /// user may reset them all to unsent first. For example, with 10 rows and 4 sent, OK resets
        /// all 10 and the result is 2, while Cancel leaves 6 unsent and also gives 2. With 5 rows
        /// all sent and Cancel, 0 are unsent and 5 exist, so the result is 1.
        /// </summary>
        public int Can_Amaliat(string TableName)
        {
            try
            {
                // A new DataAccess is built on every call and stored in the shared field.
                _dataAccess = new DataAccess();
                // TableName is inserted into each query as given, so it must name a table that has
                // an IsSent column.
                _dataAccess.Createcommand("select Count(*) from " + TableName);
                int Count_All = int.Parse(_dataAccess.ExecuteDataTable().Rows[0][0].ToString());

                _dataAccess.Createcommand("select Count(*) from " + TableName + " where IsSent=true");
                int Count_Sent = int.Parse(_dataAccess.ExecuteDataTable().Rows[0][0].ToString());

                int Count_Ready_To_Send = Count_All - Count_Sent;

                // No prompt appears when nothing is sent yet. An empty table has 0 sent rows, so
                // it reaches the final count with no question asked.
                if (Count_Sent > 0)
                {
                    string msg = "تعداد ( " + Count_Sent + " ) رکورد از کل رکوردها ( " + Count_All +" ) ارسال شده است. آیا میخواهید وضعیت رکوردهای ارسال شده به حالت آماده برای ارسال تغییر یابد؟";
                    DialogResult result = MessageBox.Show(msg, "توجه", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.OK)
                    {
                        // Sets IsSent to 0 on every row of the table, not only on the rows counted
                        // as sent.
                        _dataAccess.Createcommand("UPDATE " + TableName + " SET IsSent=0");
                        _dataAccess.CmdExeNonQuery();
                    }
                }
                // Counts unsent rows after the optional reset, so the result reflects the user's
                // choice.
                _dataAccess.Createcommand("select Count(1) from " + TableName + " where IsSent=false");
                DataTable dt = new DataTable();
                dt = _dataAccess.ExecuteDataTable();
                if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                {

                    return 2;
                }
                else
                {
                    _dataAccess.Createcommand("select Count(1) from " + TableName);
                    dt = _dataAccess.ExecuteDataTable();
                    if (int.Parse(dt.Rows[0][0].ToString()) > 0)
                        return 1;
                    else
                        return 0;
                }
            }
            catch (Exception ex)
            {
                // A missing table or column lands here, and callers then show their "no data to
                // send" message.
                return 0;
            }
        }
        /// <summary>
        /// Maps Can_Amaliat on Saderat_Detail to an action: 0 shows that there is nothing to send,
        /// 1 shows that the data was already sent, and 2 opens FrmSaderatAdd.
        /// </summary>
        private void btnItemSendSaderat_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Saderat_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات صادرات/فروش به اشخاص خارجی بدون نیاز به اظهارنامه گمرکی قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmSaderatAdd());
                    break;
            }
        }
        /// <summary>
        /// Same three-way mapping, on Kharid_Detail, opening FrmKharidAdd.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Kharid_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات خرید قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmKharidAdd());
                    break;
            }
        }
        /// <summary>
        /// Same three-way mapping, on Foroush_Detail, opening FrmForoushAdd.
        /// </summary>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Foroush_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات فروش قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmForoushAdd());
                    break;
            }

        }
        /// <summary>
        /// Same three-way mapping, on Pardakht_Detail, opening FrmPardakhtAdd.
        /// </summary>
        private void buttonItem6_Click(object sender, EventArgs e)
        {
            switch (Can_Amaliat("Pardakht_Detail"))
            {
                case 0:
                    MessageBox.Show("اطلاعاتی جهت ارسال موجود نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 1:
                    MessageBox.Show("اطلاعات پیمانکار در پیمان های بلند مدت قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 2:
                    ShowForm(new FrmPardakhtAdd());
                    break;
            }
        }
        /// <summary>
        /// Exits the whole application only after the user answers Yes. buttonItem8_Click does the
        /// same.
        /// </summary>
        private void buttonItem18_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا  از خروج اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Opens GharardadEn as a modal dialog.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            ShowForm(new GharardadEn());
        }
        /// <summary>
        /// buttonItem14 and buttonItem15 both open the same frmAttention dialog.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            ShowForm(new frmAttention());
        }
        private void buttonItem15_Click(object sender, EventArgs e)
        {
            ShowForm(new frmAttention());
        }
        private void buttonItem8_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا  از خروج اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Shows all nine survey forms one after another, each created with the argument 1, shown
        /// modally and disposed before the next opens. showMoshakhasat runs only after the last one
        /// closes. The other survey buttons show the same nine forms in a different order.
        /// </summary>
        private void btnGharardad_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey _frmkharid = new FrmKharidSurvey(1);
            _frmkharid.ShowDialog();
            _frmkharid.Dispose();

            FrmForoushSurvey _frmfoorush = new FrmForoushSurvey(1);
            _frmfoorush.ShowDialog();
            _frmfoorush.Dispose();

            FrmDaryaftSurvey _frdaryaft = new FrmDaryaftSurvey(1);
            _frdaryaft.ShowDialog();
            _frdaryaft.Dispose();

            FrmSaderatSurvey _frmsaderat = new FrmSaderatSurvey(1);
            _frmsaderat.ShowDialog();
            _frmsaderat.Dispose();

            FrmVaredatSurvey _frmvaredat = new FrmVaredatSurvey(1);
            _frmvaredat.ShowDialog();
            _frmvaredat.Dispose();

            FrmHagholAmalSurvey _frmhagholAmal = new FrmHagholAmalSurvey(1);
            _frmhagholAmal.ShowDialog();
            _frmhagholAmal.Dispose();

            FrmEjareSurvey _frmejareh = new FrmEjareSurvey(1);
            _frmejareh.ShowDialog();
            _frmejareh.Dispose();

            FrmPishForoushSurvey _frmpishforoush = new FrmPishForoushSurvey(1);
            _frmpishforoush.ShowDialog();
            _frmpishforoush.Dispose();

            // In this handler the Pardakht survey comes last, just as the handlers below end with
            // the survey their button names.
            FrmPardakhtSurvey _frmpardakht = new FrmPardakhtSurvey(1);
            _frmpardakht.ShowDialog();
            _frmpardakht.Dispose();

            showMoshakhasat();
        }

        /// <summary>
        /// Same nine forms as btnGharardad_Click, with FrmForoushSurvey moved to the end and
        /// FrmPardakhtSurvey moved up to second.
        /// </summary>
        private void btnForush_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey _frmkharid = new FrmKharidSurvey(1);
            _frmkharid.ShowDialog();
            _frmkharid.Dispose();

            FrmPardakhtSurvey _frmpardakht = new FrmPardakhtSurvey(1);
            _frmpardakht.ShowDialog();
            _frmpardakht.Dispose();

            FrmDaryaftSurvey _frdaryaft = new FrmDaryaftSurvey(1);
            _frdaryaft.ShowDialog();
            _frdaryaft.Dispose();

            FrmSaderatSurvey _frmsaderat = new FrmSaderatSurvey(1);
            _frmsaderat.ShowDialog();
            _frmsaderat.Dispose();

            FrmVaredatSurvey _frmvaredat = new FrmVaredatSurvey(1);
            _frmvaredat.ShowDialog();
            _frmvaredat.Dispose();

            FrmHagholAmalSurvey _frmhagholAmal = new FrmHagholAmalSurvey(1);
            _frmhagholAmal.ShowDialog();
            _frmhagholAmal.Dispose();

            FrmEjareSurvey _frmejareh = new FrmEjareSurvey(1);
            _frmejareh.ShowDialog();
            _frmejareh.Dispose();

            FrmPishForoushSurvey _frmpishforoush = new FrmPishForoushSurvey(1);
            _frmpishforoush.ShowDialog();
            _frmpishforoush.Dispose();

            FrmForoushSurvey _frfurush = new FrmForoushSurvey(1);
            _frfurush.ShowDialog();
            _frfurush.Dispose();

            showMoshakhasat();
        }

        /// <summary>
        /// Same nine forms, starting with FrmForoushSurvey and ending with FrmKharidSurvey.
        /// </summary>
        private void btnKharid_Click(object sender, EventArgs e)
        {
            FrmForoushSurvey _frfurush = new FrmForoushSurvey(1);
            _frfurush.ShowDialog();
            _frfurush.Dispose();

            FrmPardakhtSurvey _frmpardakht = new FrmPardakhtSurvey(1);
            _frmpardakht.ShowDialog();
            _frmpardakht.Dispose();

            FrmDaryaftSurvey _frdaryaft = new FrmDaryaftSurvey(1);
            _frdaryaft.ShowDialog();
            _frdaryaft.Dispose();

            FrmSaderatSurvey _frmsaderat = new FrmSaderatSurvey(1);
            _frmsaderat.ShowDialog();
            _frmsaderat.Dispose();

            FrmVaredatSurvey _frmvaredat = new FrmVaredatSurvey(1);
            _frmvaredat.ShowDialog();
            _frmvaredat.Dispose();

            FrmHagholAmalSurvey _frmhagholAmal = new FrmHagholAmalSurvey(1);
            _frmhagholAmal.ShowDialog();
            _frmhagholAmal.Dispose();

            FrmEjareSurvey _frmejareh = new FrmEjareSurvey(1);
            _frmejareh.ShowDialog();
            _frmejareh.Dispose();

            FrmPishForoushSurvey _frmpishforoush = new FrmPishForoushSurvey(1);
            _frmpishforoush.ShowDialog();
            _frmpishforoush.Dispose();

            FrmKharidSurvey _frmkharid = new FrmKharidSurvey(1);
            _frmkharid.ShowDialog();
            _frmkharid.Dispose();

            showMoshakhasat();
        }

        /// <summary>
        /// Same nine forms, ending with FrmDaryaftSurvey.
        /// </summary>
        private void btnDaryaft_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey _frmkharid = new FrmKharidSurvey(1);
            _frmkharid.ShowDialog();
            _frmkharid.Dispose();

            FrmForoushSurvey _frfurush = new FrmForoushSurvey(1);
            _frfurush.ShowDialog();
            _frfurush.Dispose();

            FrmPardakhtSurvey _frmpardakht = new FrmPardakhtSurvey(1);
            _frmpardakht.ShowDialog();
            _frmpardakht.Dispose();

            FrmSaderatSurvey _frmsaderat = new FrmSaderatSurvey(1);
            _frmsaderat.ShowDialog();
            _frmsaderat.Dispose();

            FrmVaredatSurvey _frmvaredat = new FrmVaredatSurvey(1);
            _frmvaredat.ShowDialog();
            _frmvaredat.Dispose();

            FrmHagholAmalSurvey _frmhagholAmal = new FrmHagholAmalSurvey(1);
            _frmhagholAmal.ShowDialog();
            _frmhagholAmal.Dispose();

            FrmEjareSurvey _frmejareh = new FrmEjareSurvey(1);
            _frmejareh.ShowDialog();
            _frmejareh.Dispose();

            FrmPishForoushSurvey _frmpishforoush = new FrmPishForoushSurvey(1);
            _frmpishforoush.ShowDialog();
            _frmpishforoush.Dispose();

            FrmDaryaftSurvey _frdaryaft = new FrmDaryaftSurvey(1);
            _frdaryaft.ShowDialog();
            _frdaryaft.Dispose();

            showMoshakhasat();
        }

        /// <summary>
        /// Same nine forms, ending with FrmSaderatSurvey, then showMoshakhasat as in the other
        /// survey handlers.
        /// </summary>
        private void btnSaderat_Click(object sender, EventArgs e)
        {
            FrmKharidSurvey _frmkharid = new FrmKharidSurvey(1);
            _frmkharid.ShowDialog();
            _frmkharid.Dispose();

            FrmForoushSurvey _frfurush = new FrmForoushSurvey(1);
            _frfurush.ShowDialog();
            _frfurush.Dispose();

            FrmPardakhtSurvey _frmpardakht = new FrmPardakhtSurvey(1);
            _frmpardakht.ShowDialog();
            _frmpardakht.Dispose();

            FrmDaryaftSurvey _frdaryaft = new FrmDaryaftSurvey(1);
            _frdaryaft.ShowDialog();
            _frdaryaft.Dispose();

            FrmVaredatSurvey _frmvaredat = new FrmVaredatSurvey(1);
            _frmvaredat.ShowDialog();
            _frmvaredat.Dispose();

            FrmHagholAmalSurvey _frmhagholAmal = new FrmHagholAmalSurvey(1);
            _frmhagholAmal.ShowDialog();
            _frmhagholAmal.Dispose();

            FrmEjareSurvey _frmejareh = new FrmEjareSurvey(1);
            _frmejareh.ShowDialog();
            _frmejareh.Dispose();

            FrmPishForoushSurvey _frmpishforoush = new FrmPishForoushSurvey(1);
            _frmpishforoush.ShowDialog();
            _frmpishforoush.Dispose();

            FrmSaderatSurvey _frmsaderat = new FrmSaderatSurvey(1);
            _frmsaderat.ShowDialog();
            _frmsaderat.Dispose();

            showMoshakhasat();
        }
    }
}
