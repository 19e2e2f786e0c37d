/*
 * Runs a fixed sequence of startup checks when the main form is first shown after a successful
 * login, each of which may open a modal prompt or report before the user reaches the menu. The
 * package code in SO picks the publisher to build and decides which checks apply. The checks that
 * follow are the automatic-backup path, the number of deleted documents, stock mismatches between
 * environment and accounting, demo registration state, CRM birthdays, order-point stock and the
 * CRM caller-ID log. Every check reads shared state from SO and SharedObjects and runs in the
 * order written. Only the caller-ID log is read off the UI thread.
 */
namespace Net.DRANELIA.UIManager.Forms
{
    using System;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;
    using SqlServer.Data.SqlClient;
    using System.IO;
    using System.Diagnostics.CodeAnalysis;
    using SerialPorts;

    using Net.Landedor.Utils;
    using Net.Landedor.UIManager.Forms.Base;
    using Net.Landedor.UIManager.Forms.Base.Message;
    using RalleMex;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Net.DRANELIA.Foundation.Constants;
    using Net.DRANELIA.Foundation.Logic;
    using Net.DRANELIA.Foundation.Logic.UI;
    using Net.DRANELIA.CRM.UI.Forms.B;
    using Net.DRANELIA.HR;
    using Net.DRANELIA.Foundation.Logic.Accounting.DS;
    using Net.DRANELIA.Foundation.Logic.Accounting.UParam;
    using Net.DRANELIA.Management;
    using Net.DRANELIA.Management.UI.Forms.PhoneBook;
    using Net.DRANELIA.Accounting;
    using Net.DRANELIA.Management.UI.Forms.BackupRestore;
    using Net.DRANELIA.Foundation.Logic.CRM.DAL;
    using System.Threading.Tasks;
    using XmlManager;

    using Microsoft.VisualBasic;
    using Net.DRANELIA.Management.UI.Forms;

    public partial class MainForm
    {
        #region Fields

        /// <summary>
        /// نوع حالت فرم اصلی برنامه
        /// </summary>
        public enum DRANELIAMainFormStateEnum
        {
            Start,
            Login,
            Menu,
            Panel,
            Management
        }

        public enum CallerIdState { Answer, Missed };

        private delegate void SerialDataReceivedDelegate(object sender, SerialDataReceivedEventArgs e);

        private delegate void SerialErrorReceivedDelegate(object sender, SerialErrorReceivedEventArgs e);

        #endregion

        #region Methods

        /// <summary>
        /// Async void Shown handler: nothing runs unless _IsLogin is 1. Dialogs open one after
        /// another, so each later check waits until the user closes the earlier ones. The only
        /// await is the caller-ID log read at the end.
        /// </summary>
        private async void MainForm_Shown(object sender, EventArgs e)
        {
            if (this._IsLogin == 1)
            {
                // Hides the login form, if one exists, before any startup dialog can appear over
                // it.
                if (this.loginForm != null)
                    loginForm.Hide();
                
                // Builds a publisher for the active package. Only the accounting publisher gets a
                // further call here: MenuLoaded receives _isFirstTime by ref, so it can change
                // that flag, plus the form's _dt. The DEP and Environment publishers are
                // constructed and released with no other call.
                switch (SO.PackageCode)
                {
                    case SnTMsg.Account:
                        Net.DRANELIA.Accounting.Publisher AccPublisher = new Net.DRANELIA.Accounting.Publisher(this, SO);
                        AccPublisher.MenuLoaded(ref this._isFirstTime, this._dt);
                        AccPublisher = null;
                        break;
                    case SnTMsg.Dep:
                        Net.DRANELIA.DEP.Publisher depPublisher = new Net.DRANELIA.DEP.Publisher(this, SO);
                        depPublisher = null;
                        break;
                    case SnTMsg.Env:
                        Net.DRANELIA.Environment.Publisher envPublisher = new Net.DRANELIA.Environment.Publisher(this, SO);
                        envPublisher = null;
                        break;
                    default:
                        break;
                }

                // The backup, deleted-document and mismatch checks below run only for users whose
                // data reports committed records.
                if (SO.UMan.GetUserData(SO.UID).HasCommitedRecords == true)
                {
                    // The backup path comes from the fiscal row matched by database name. A
                    // missing row or a DBNull column leaves backupPath null, which leads to the
                    // "not configured" prompt.
                    DataRow dr = SO.PackageMan.GetFiscalDataRowByName(SO.dbName);
                    string backupPath = null;
                    if (dr != null)
                    {
                        if (dr["UserBackPath"] != DBNull.Value)
                            backupPath = dr["UserBackPath"].ToString();
                    }
                    if (backupPath == null)
                    {

                        YesNo yn1;

                        // Only language code "EN" gets the English prompt with left-to-right
                        // layout. Any other code shows the Persian text with the dialog's default
                        // layout.
                        if (SO.LanguageCode == "EN")
                        {
                            yn1 = new YesNo("Automatic backup setting is not configure. Would you like set it?");
                            yn1.RightToLeft = RightToLeft.No;
                        }
                        else
                            yn1 = new YesNo("تنظیمات پشتیبانی خودکار انجام نشده است. آیا تمایل به تنظیم آن دارید؟");
                        
                        // OK from the YesNo dialog opens the backup settings form modally. Either
                        // way, the prompt is disposed afterwards.
                        if (yn1.ShowDialog(this) == DialogResult.OK)
                        {
                            BackupFormGlobal frmb = new BackupFormGlobal();
                            frmb.ShowDialog(this);
                            frmb.Dispose();
                            frmb = null;
                        }
                        yn1.Dispose();
                        yn1 = null;
                    }
                    else
                    {
                        // The folder is checked only for the instance names listed. Some names
                        // qualify only when ClientsCount is exactly 1. For example,
                        // "DRANELIA2014NA" with two clients skips the check. Any other instance
                        // never has its configured path verified.
                        if (SharedObjects.dbInstance == "DRANELIA2014AS"
                         || SharedObjects.dbInstance == "DRANELIA2014A"
                         || SharedObjects.dbInstance == "DRANELIA2014IONEG"
                         || SharedObjects.dbInstance == "DRANELIA2014IRG"
                         || (SharedObjects.dbInstance == "DRANELIA2014NAS" && SharedObjects.ClientsCount == 1)
                         || (SharedObjects.dbInstance == "DRANELIA2014NA" && SharedObjects.ClientsCount == 1)
                         || (SharedObjects.dbInstance == "DRANELIA2014NIONE" && SharedObjects.ClientsCount == 1)
                         || (SharedObjects.dbInstance == "DRANELIA2014NIR" && SharedObjects.ClientsCount == 1)
                         || SharedObjects.dbInstance == "TARAHELPER2014"
                        )
                        {
                            if (!Directory.Exists(backupPath))
                            {
                                YesNo yn;
                                if (SO.LanguageCode == "EN")
                                {
                                    yn = new YesNo("Path for automatic backup is not currect. Would you like set it?");
                                    yn.RightToLeft = RightToLeft.No;
                                }
                                else
                                    yn = new YesNo("مسیر مشخص شده در تنظیمات پشتیبانی خودکار صحیح نمی باشد. آیا تمایل به تنظیم آن دارید؟");

                                if (yn.ShowDialog(this) == DialogResult.OK)
                                {
                                    BackupFormGlobal frmb = new BackupFormGlobal();
                                    frmb.ShowDialog(this);
                                    frmb.Dispose();
                                    frmb = null;
                                }
                                yn.Dispose();
                                yn = null;
                            }
                        }
                    }

                    // Deleted documents are counted as the rows from GetRecordDS(true, 4, -1).
                    // Only the accounting package acts on the count, and only above 100 rows, so
                    // 100 passes and 101 prompts. Accepting opens a second main form through an
                    // accounting publisher that publishes "605".
                    DataTable dtm = SO.RecordMan.GetRecordDS(true, 4, -1);
                    if ((SO.PackageCode == SnTMsg.Account) && (dtm.Rows.Count > 100))
                    {
                        YesNo yn;
                        yn = new YesNo("تعداد سند های حذف شده حداکثر صد عدد می تواند باشد. آیا تمایل به کاهش آن دارید ");
                        if (yn.ShowDialog(this) == DialogResult.OK)
                        {
                            MainForm2 mainForm2 = new MainForm2();
                            mainForm2.AppSharedObjects = this.AppSharedObjects;
                            Net.DRANELIA.Accounting.Publisher aoPublisher = new Net.DRANELIA.Accounting.Publisher(mainForm2, SO);


                            int pubRes = aoPublisher.Publish("605", "");
                            mainForm2.ShowDialog();
                            GC.Collect();
                            mainForm2 = null;
                            aoPublisher = null;
                        }
                        yn.Dispose();
                        yn = null;
                    }

                    // The quantity mismatch check runs for the accounting or environment package
                    // only when the IsDefferntQuantityEnvAndAcc option is set. Any returned row is
                    // enough to prompt.
                    if ((SO.PackageCode == SnTMsg.Account || SO.PackageCode == SnTMsg.Env) && SO.MySetting.AccOpt.IsDefferntQuantityEnvAndAcc)
                    {
                        ListSale_Data listSaleData = new ListSale_Data();
                        DataTable defAccEnvDt = SO.AccountingReportMan.GetDefferentQuantityEnvAndAccReport_ENV(listSaleData, false);
                        if (defAccEnvDt.Rows.Count > 0)
                        {
                            YesNo yn;
                            if (SO.LanguageCode == "EN")
                            {
                                yn = new YesNo("There is Defference between Environment And Accounting. Would you like show it?");
                                yn.RightToLeft = RightToLeft.No;
                            }
                            else
                                yn = new YesNo("موجودی انبار تعدادی و حسابداری مغایرت دارد. آیا تمایل به نمایش آنرا دارید؟");
                            if (yn.ShowDialog(this) == DialogResult.OK)
                            {
                                MainForm2 mf = new MainForm2();
                                mf.AppSharedObjects = this.AppSharedObjects;
                                ((IMainFormP)mf).DrawPanel("DefferentQuantityEnvAndAcc", listSaleData);
                                mf.ShowDialog(this);
                                this.DialogResult = DialogResult.None;//برای اینکه دوباره حلقه دیالوگ باز نشود
                                GC.Collect();
                                mf = null;
                            }
                            yn.Dispose();
                            yn = null;
                        }
                        listSaleData = null;
                        defAccEnvDt = null;
                    }

                    dr = null;
                    backupPath = null;
                    dtm = null;
                }
                // RegState is reset to 0 on each Shown. The registration checks run only for demo
                // versions and never for one particular user name, compared in lower case.
                RegState = 0;
                if (SharedObjects.UserName.ToLower() != "taragroup" && SharedObjects.IsDemoVersion)
                {
                    RegState = checkPkgState(false);
                    // The second state check runs only when the first one returned 0, so a nonzero
                    // package state takes precedence.
                    if (RegState == 0)
                        RegState = checkPonyState(false);
                }
                // showComments runs for every logged-in user, whatever the registration state.
                showComments();
                // Codes 1 and 2 come with RemainLoginCount, and codes 3 to 6 with
                // RemainPonyLoginCount. A code of 0 or any other value shows no notification.
                if (RegState == 1 || RegState == 2)
                    showRegNotification(RegState, RemainLoginCount);
                if (RegState == 3 || RegState == 4 || RegState == 5 || RegState == 6)
                    showRegNotification(RegState, RemainPonyLoginCount);
                // Online messages are fetched on a new thread so that the rest of this handler
                // goes on. A Thread created this way is a foreground thread by default.
                Thread thOnlineMessages = new Thread(showOnlineMessages);
                thOnlineMessages.Start();

                if (SO.PackageCode == SnTMsg.CRM)
                {
                    if (SO.MySetting.CrmOpt.BirthDate_CRM)
                    {
                        this._CustMan = new CustomersMan(SO);
                        // The row filter keeps customers whose BirthDateLog is null or differs
                        // from today's Jalali date string, so a customer logged today is left out.
                        // The dialog is triggered by DefaultView.Count, the filtered count, not by
                        // Rows.Count.
                        DataTable dt = this._CustMan.GetBirthDateReport(CustomersMan.BirthDateReportType.All, -1);
                        if (dt != null)
                            dt.DefaultView.RowFilter = "CONVERT(BirthDateLog, System.String) IS NULL OR CONVERT(BirthDateLog, System.String) <> '" + SO.ShamsiDate.GetSystemJalaliDate() + "'";

                        if (dt != null && dt.DefaultView.Count > 0)
                        {
                            FrmBirthDateReports frmBD = new FrmBirthDateReports(dt, true);
                            frmBD.ShowDialog(this);
                            frmBD.Dispose();
                            frmBD = null;
                        }
                        dt = null;
                    }
                }

                // The order-point check runs for the accounting or environment package, except
                // when SetupProgram is "IR", "IR_HL" or "IR_G".
                if ((SO.PackageCode == SnTMsg.Account || SO.PackageCode == SnTMsg.Env) && 
                    (SharedObjects.SetupProgram!= "IR"
                    && SharedObjects.SetupProgram != "IR_HL"
                    && SharedObjects.SetupProgram != "IR_G"))
                {
                    // The character at index 63 of the fiscal config string acts as a flag.
                    // maxminDateDwr holds the 63 characters before it and everything after it. The
                    // string must have at least 64 characters for Substring(63, 1) to succeed.
                    string fiscalConfigStr = SO.PackageMan.GetFiscalConfigString();
                    string[] maxminDateDwr = new string[2];
                    maxminDateDwr[0] = fiscalConfigStr.Substring(0, 63);
                    maxminDateDwr[1] = fiscalConfigStr.Substring(64, fiscalConfigStr.Length - 64);
                    // A blank flag is replaced by "1": the parts are joined around "1" and saved.
                    // The string returned by Save_DefaultValue becomes fiscalConfigStr, so the
                    // next test reads the saved value and the check goes ahead.
                    if ((fiscalConfigStr.Substring(63, 1) == " "))//اگر درست درج نشده است
                    {
                        fiscalConfigStr = this.Save_DefaultValue(maxminDateDwr[0] + "1" + maxminDateDwr[1]);

                    }
                    // Only the flag "1" turns on the order-point report. Any other character skips
                    // everything down to the cleanup.
                    if ((fiscalConfigStr.Substring(63, 1) == "1"))
                    {



                        string numDate = "";
                        int fromDate = 0, toDate = 0, fromDateSale = 0, toDateSale = 0;
                        RecordDS.vRow vr = null;
                        // Accounting takes the date range from the first and last records' b
                        // field. The environment package uses Env_b instead. Each date is read as
                        // yyyyMMdd digits and rebuilt. For example, "14020315" becomes year 1402,
                        // month 3 and day 15, which is then formatted back to 14020315. If the
                        // last record is null, numDate still holds the first date, so the range
                        // ends on the start date.
                        if (SO.PackageCode == SnTMsg.Account)
                        {
                            try
                            {
                                vr = SO.RecordMan.GetFirstRecord(null);
                                if (vr != null)
                                    numDate = vr.b.ToString();
                                if (numDate != "")
                                {
                                    int dayFirstDate = System.Int32.Parse(numDate.Substring(6, 2));
                                    int mouthFirstDate = System.Int32.Parse(numDate.Substring(4, 2));
                                    int yearFirstDate = System.Int32.Parse(numDate.Substring(0, 4));
                                    fromDateSale = int.Parse(String.Format("{0}{1}{2}", yearFirstDate, mouthFirstDate.ToString("00"), dayFirstDate.ToString("00")));
                                }


                                vr = SO.RecordMan.GetLastRecord(null);

                                if (vr != null)
                                    numDate = vr.b.ToString();
                                if (numDate != "")
                                {
                                    int dayFirstDate = System.Int32.Parse(numDate.Substring(6, 2));
                                    int mouthFirstDate = System.Int32.Parse(numDate.Substring(4, 2));
                                    int yearFirstDate = System.Int32.Parse(numDate.Substring(0, 4));
                                    toDateSale = int.Parse(String.Format("{0}{1}{2}", yearFirstDate, mouthFirstDate.ToString("00"), dayFirstDate.ToString("00")));
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                vr = SO.RecordMan.GetFirstRecordEnv(null);
                                if (vr != null)
                                    numDate = vr.Env_b.ToString();
                                if (numDate != "")
                                {
                                    int dayFirstDate = System.Int32.Parse(numDate.Substring(6, 2));
                                    int mouthFirstDate = System.Int32.Parse(numDate.Substring(4, 2));
                                    int yearFirstDate = System.Int32.Parse(numDate.Substring(0, 4));
                                    fromDate = int.Parse(String.Format("{0}{1}{2}", yearFirstDate, mouthFirstDate.ToString("00"), dayFirstDate.ToString("00")));
                                }

                                vr = SO.RecordMan.GetLastRecordEnv(null);

                                if (vr != null)
                                    numDate = vr.Env_b.ToString();
                                if (numDate != "")
                                {
                                    int dayFirstDate = System.Int32.Parse(numDate.Substring(6, 2));
                                    int mouthFirstDate = System.Int32.Parse(numDate.Substring(4, 2));
                                    int yearFirstDate = System.Int32.Parse(numDate.Substring(0, 4));
                                    toDate = int.Parse(String.Format("{0}{1}{2}", yearFirstDate, mouthFirstDate.ToString("00"), dayFirstDate.ToString("00")));
                                }
                            }
                            catch
                            {
                            }
                        }

                        // The report runs only when a start date was found for the current
                        // package.
                        if ((SO.PackageCode == SnTMsg.Account && fromDateSale != 0) || (SO.PackageCode == SnTMsg.Env && fromDate != 0))//در بازه ای قرار گیرد که پروژه در ان بازه شروع شده باشد
                        {
                            ListSale_Data lsd = new ListSale_Data()
                            {
                                FromIDate = SO.PackageCode == SnTMsg.Account ? fromDateSale : fromDate
                               ,
                                ToIDate = SO.PackageCode == SnTMsg.Account ? toDateSale : toDate
                               ,
                                HasIDate = true
                               ,
                                ExternalLevel = SO.PackageCode //حساب و حسابداری
                               ,
                                InternalLevel = 10//کالا
                            };

                            DataTable dtGoodPoint;
                            // Accounting asks GetRequestGood and the environment package asks
                            // GetGoodInventoryReport_ENV, both with the same range. Any returned
                            // row triggers the prompt.
                            if (SO.PackageCode == SnTMsg.Account)
                                dtGoodPoint = SO.AccountingReportMan.GetRequestGood(lsd);
                            else
                                dtGoodPoint = SO.AccountingReportMan.GetGoodInventoryReport_ENV(lsd, false);
                            if (dtGoodPoint.Rows.Count > 0)
                            {
                                YesNo yn;
                                yn = new YesNo("بعضی از اقلام کالا به نقطه سفارش رسیده اند، آیا مایل به نمایش گزارش هستید؟");
                                // This prompt and the report form are shown without an owner
                                // window. The panel name depends on the package, and the panel is
                                // drawn with the same lsd used for the query.
                                if (yn.ShowDialog() == DialogResult.OK)
                                {
                                    MainForm2 mf = new MainForm2();
                                    mf.AppSharedObjects = this.AppSharedObjects;
                                    string ReportName = SO.PackageCode == SnTMsg.Account ? "PersonPoint" : "GoodOrderPoint_Env";
                                    ((IMainFormP)mf).DrawPanel(ReportName, lsd);
                                    mf.ShowDialog();

                                    mf = null;
                                    ReportName = null;
                                }
                                yn = null;
                            }


                            lsd = null;

                            dtGoodPoint = null;
                        }



                        vr = null;
                        numDate = null;
                    }



                    fiscalConfigStr = null;
                    maxminDateDwr = null;
                }

                // For CRM with the caller-ID report option set, the log file is parsed into a
                // report on a thread-pool thread through Task.Run. dt is set inside the lambda and
                // read only after the await completes.
                if (SO.PackageCode == SnTMsg.CRM)
                {
                    if (this.SO.MySetting.CrmOpt.CallerIdReport_CRM)
                    {
                        DataTable dt = null;
                        await Task.Run(() =>
                        {
                            XMLDAL x = new XMLDAL(@"Log\CallerIdLog.xml");
                            dt = x.CreateCallerIdReport();
                        });



                        // Awaiting from the UI event resumes on the UI thread under the Windows
                        // Forms synchronization context, so the report form is created there. It
                        // opens only when the parsed log produced rows.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            LogCallerIdReport CallerId = new LogCallerIdReport(dt, this.SO, -1, -1);
                            CallerId.ShowDialog(this);
                            CallerId.Dispose();
                            CallerId = null;
                        }
                    }
                }
            }
        }

        #endregion

    }
}
