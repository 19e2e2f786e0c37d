/*
 * Holds the state of one login session. That state includes install settings read once from
 * Scripts.RAR, static session values, the root catalog connection opened at construction, and
 * lazily created connections to the selected book. The managers are built with this instance and
 * query through its connections and its Fill helper. Assigning a new dbName drops the book
 * connections so the next access connects to the new catalog; Init then loads that book's Options
 * and raises Initilized or ErrorOccured. Dispose releases the book connections and then the root
 * one.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Foundation.Logic.Global;
using Net.DRANELIA.Foundation.Logic.Network;
using Net.DRANELIA.Foundation.Logic.Utility;
using DongleDriver;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.Utils.DateTime;

namespace Net.DRANELIA.Foundation.Logic
{
    public delegate void InitilizedDelegate();

    public delegate void ErrorOccuredDelegate(Exception ex);

    /// <summary>
    ///     اشیاء مشترک یک ورود: اتصال به کاتالوگ ریشه (THR) و دفتر، مدیرها و تنظیمات نصب
    /// </summary>
    public class SharedObjects : IDisposable
    {
        public enum PackageCodes
        {
            Accounting = 1, Dep = 2, HR = 3, Enviorment = 4, CRM = 5, FO = 6
        }

        public class AutoBackupSetting
        {
            public int MinuteBackup;
            public bool AutoBackup;
        }

        #region Install settings (Scripts.RAR)
        public static string SetupProgram;
        public static string dbInstance;
        public static int ClientsCount;
        public static string strVersion;
        public static bool IsIR;
        public static bool IsI1;
        public static bool IsDemoVersion;
        public static bool ScriptVersionForTara;
        public static string sPD = "TestSa.2014";
        public const string ConfigPath = "\\tara-start-conf.xml";
        public const string StrAppName = "DRANELIA Enterprise";
        public const string StBackupTime = "BackupTime";
        public const string StBackupDate = "BackupDate";
        public const long TicksPerSecond = 10000000;
        #endregion

        #region Session state
        public static SharedObjects SO;
        public static Form MainForm;
        public static string LocalConnStr;
        public static string UserName;
        public static string Password;
        public static string hashedPassword;
        public static string FiscalName;
        public static bool IsHL;
        public static bool bLoggedIn;
        public static bool IsOnPanel;
        public static bool DontBackup;
        public static bool MenuItemSelected;
        public static bool AutoBackup;
        public static bool OldDongleDisabled;
        public static int MinuteBackup;
        public static int SecondsdElapsedSinceLogin;
        public static long SecondsLogin;
        public static Man1Labels UIManLabels = new Man1Labels();
        #endregion

        /// <summary>
        /// Runs once, before the type is first used. The StartsWith calls below need SetupProgram
        /// to be non-null.
        /// </summary>
        static SharedObjects()
        {
            var gs = new SettingsReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts.RAR"));
            SetupProgram = gs.Read("SetupProgram");
            dbInstance = gs.Read("dbInstance");
            strVersion = gs.Read("Version");
            // A missing or non-numeric ClientsCount leaves the field at 0.
            int.TryParse(gs.Read("ClientsCount"), out ClientsCount);
            gs.Dispose();
            // These are prefix tests, so any SetupProgram beginning with IR sets IsIR.
            IsIR = SetupProgram.StartsWith("IR");
            IsI1 = SetupProgram.StartsWith("IONE");
            IsDemoVersion = SetupProgram != "Demo";
        }

        /// <summary>نسخه اسکریپت های پایگاه داده که این برنامه با آن کار می کند</summary>
        public int ScriptVersion = 1;
        public int PackageCode;
        public int dbID;
        /// <summary>
        /// -1 means no user has been set yet. SecurityClass and the background panel look up the
        /// user through this id.
        /// </summary>
        public int UID = -1;
        public string vCode = "";
        public bool RegreadOnly;
        public bool QC;
        public bool ValidateToClose;
        public string DemoType = "";
        public Options MySetting;
        public ShamsiDate ShamsiDate = new ShamsiDate();
        private readonly IntPtr _handle;
        private string _dbName;
        private string _languageCode = "FA";
        /// <summary>
        /// Both book connections are created on demand by their getters and are released together
        /// by CloseFiscal.
        /// </summary>
        private SqlConnection _fiscal, _fiscalForProgress;

        public SqlConnection RootSqlConnection;
        /// <summary>
        /// Exposes the root connection as IDisposable only; it is null after Dispose.
        /// </summary>
        public IDisposable Connection { get { return RootSqlConnection; } }
        public UMan UMan;
        public PackageMan PackageMan;
        public RecordMan RecordMan;
        public AccountMan AccountMan;
        public AccountingReportMan AccountingReportMan;
        public UpdateVerMan UpdateVerMan;

        public event InitilizedDelegate Initilized;
        public event ErrorOccuredDelegate ErrorOccured;

        /// <summary>
        ///     اتصال به کاتالوگ ریشه را باز می کند؛ اگر سرور در دسترس نباشد SqlException می دهد
        /// </summary>
        public SharedObjects(IntPtr handle)
        {
            // The managers are built only after the root connection opens, so they can query at
            // once. If Open throws, construction ends before any manager exists.
            _handle = handle;
            RootSqlConnection = new SqlConnection(GetConnectionString("THR"));
            RootSqlConnection.Open();
            UMan = new UMan(this);
            PackageMan = new PackageMan(this);
            RecordMan = new RecordMan(this);
            AccountMan = new AccountMan(this);
            AccountingReportMan = new AccountingReportMan(this);
            UpdateVerMan = new UpdateVerMan(this);
        }

        public static string GetConnectionString(string catalog)
        {
            // For example, if server.conf holds SRV1 and dbInstance is SQLEXPRESS, Data Source
            // becomes SRV1\SQLEXPRESS. An empty or absent server.conf gives localhost\SQLEXPRESS.
            // Every catalog uses the same server, instance and SQL login.
            return "Data Source=" + Server.GetServerAddress() + "\\" + dbInstance + "; Initial Catalog=" + catalog
                + ";Integrated Security=False; User ID=sa; Password=" + sPD;
        }

        public string dbName
        {
            get { return _dbName; }
            set
            {
                // Assigning the current name does nothing, so the existing book connections
                // survive. A different name disposes them, and the next FiscalSqlConnection access
                // connects to the new catalog.
                if (_dbName == value)
                    return;
                _dbName = value;
                CloseFiscal();
            }
        }

        public string LanguageCode { get { return _languageCode; } }

        public void SetLanguageCode(string code)
        {
            _languageCode = code;
        }

        /// <summary>اتصال به پایگاه داده دفتر جاری</summary>
        public SqlConnection FiscalSqlConnection
        {
            get
            {
                // Returns null while no book is selected. The connection is created closed and is
                // opened later by OpenCloseConnection.
                if (_fiscal == null && !string.IsNullOrEmpty(_dbName))
                    _fiscal = new SqlConnection(GetConnectionString(_dbName));
                return _fiscal;
            }
        }

        /// <summary>اتصال دوم به دفتر جاری برای شمارش صف ثبت</summary>
        public SqlConnection FiscalSqlConnectionForProgress
        {
            get
            {
                // Follows the same lazy rule as FiscalSqlConnection but creates a distinct object,
                // so the two never share a connection.
                if (_fiscalForProgress == null && !string.IsNullOrEmpty(_dbName))
                    _fiscalForProgress = new SqlConnection(GetConnectionString(_dbName));
                return _fiscalForProgress;
            }
        }

        private void CloseFiscal()
        {
            if (_fiscal != null)
                _fiscal.Dispose();
            if (_fiscalForProgress != null)
                _fiscalForProgress.Dispose();
            // The fields are cleared after disposal so the getters build fresh connections instead
            // of returning disposed ones.
            _fiscal = _fiscalForProgress = null;
        }

        /// <summary>اتصال را برای فرمانی که پس از آن می آید باز نگه می دارد</summary>
        public void OpenCloseConnection(SqlConnection con)
        {
            // Any state other than Open, including Broken, is closed first and then reopened; an
            // open connection is left as it is. This method never closes the connection
            // afterwards.
            if (con.State != ConnectionState.Open)
            {
                con.Close();
                con.Open();
            }
        }

        /// <summary>
        /// Fills a new table on each call, adding the parameters in order. The adapter leaves the
        /// connection open because it was already open when Fill began.
        /// </summary>
        public DataTable Fill(SqlConnection con, string sql, params SqlParameter[] parameters)
        {
            OpenCloseConnection(con);
            SqlCommand cmd = new SqlCommand(sql, con);
            foreach (SqlParameter p in parameters)
                cmd.Parameters.Add(p);
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }

        public void Init2()
        {
            // Opens the book connection ahead of use when a book is selected; with no book
            // selected it does nothing.
            if (FiscalSqlConnection != null)
                OpenCloseConnection(FiscalSqlConnection);
        }

        /// <summary>تنظیمات دفتر را بار می کند و پایان را با رویداد Initilized خبر می دهد</summary>
        public void Init()
        {
            try
            {
                // With no book selected, MySetting is left unchanged and Initilized still fires.
                if (!string.IsNullOrEmpty(_dbName))
                    MySetting = new Options(this);
            }
            catch (Exception ex)
            {
                // Without an ErrorOccured subscriber the exception propagates to the caller. With
                // one, the exception is handed to it and Initilized is not raised.
                if (ErrorOccured == null)
                    throw;
                ErrorOccured(ex);
                return;
            }
            if (Initilized != null)
                Initilized();
        }

        /// <summary>پس از تغییر تنظیمات، آنها را از دفتر دوباره می خواند</summary>
        public void RunScript(object transaction)
        {
            // Builds a new Options instead of reloading the existing one, so references taken to
            // the previous MySetting keep its earlier values.
            if (!string.IsNullOrEmpty(_dbName))
                MySetting = new Options(this);
        }

        public void setDemoType(string demoType)
        {
            // This setter stores null as an empty string.
            DemoType = demoType ?? "";
        }

        public int GetDBScriptTR85(object transaction)
        {
            // The root catalog's script version is the highest b in ScriptVersion. An empty table
            // yields NULL, which becomes 0. RootSqlConnection must already be open.
            object v = new SqlCommand("SELECT MAX(b) FROM ScriptVersion", RootSqlConnection).ExecuteScalar();
            return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
        }

        public int GetDBScriptTR85()
        {
            return GetDBScriptTR85(null);
        }

        /// <summary>نسخه اسکریپت دفتر؛ صفر یعنی دفتر یافت نشد</summary>
        public int GetDBScriptCurrentFiscal(string book, object transaction)
        {
            // A book whose database cannot be opened reports 0, the same as an empty ScriptVersion
            // table. The query uses its own connection, which is disposed afterwards.
            if (!Package.DBExists(book))
                return 0;
            using (SqlConnection con = new SqlConnection(GetConnectionString(book)))
            {
                con.Open();
                object v = new SqlCommand("SELECT MAX(b) FROM ScriptVersion", con).ExecuteScalar();
                return v == null || v == DBNull.Value ? 0 : Convert.ToInt32(v);
            }
        }

        public int GetDBScriptCurrentFiscal(string book)
        {
            return GetDBScriptCurrentFiscal(book, null);
        }

        public DataTable GetmnTable()
        {
            // Returns menu rows for PackageCode, compared as text and ordered by b then e.
            // BGDoubleBufferPanel looks up shortcut titles in this table.
            return Fill(RootSqlConnection, "SELECT * FROM mn WHERE i = @i ORDER BY b, e",
                new SqlParameter("@i", PackageCode.ToString()));
        }

        public AutoBackupSetting GetAutoBackupSettings(string db)
        {
            // Reads the book's row in f by name. With no row, the defaults 0 and false come back.
            DataTable dt = Fill(RootSqlConnection, "SELECT MinuteBackup, AutoBackup FROM f WHERE b = @b", new SqlParameter("@b", db));
            AutoBackupSetting s = new AutoBackupSetting();
            if (dt.Rows.Count > 0)
            {
                // Convert throws if either column is NULL in the row that was found.
                s.MinuteBackup = Convert.ToInt32(dt.Rows[0]["MinuteBackup"]);
                s.AutoBackup = Convert.ToBoolean(dt.Rows[0]["AutoBackup"]);
            }
            return s;
        }

        /// <summary>تعریف پانل از پرونده Panels.xml کنار برنامه</summary>
        public XmlNode GetPanelNode(string panelName)
        {
            XmlDocument doc = new XmlDocument();
            // Panels.xml is loaded from disk on every call.
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Panels.xml"));
            // Returns the first panel element whose name attribute matches, or null.
            return doc.SelectSingleNode("/panels/panel[@name='" + panelName + "']");
        }

        /// <summary>پانلی که برای کد منو در بسته تعریف شده؛ null اگر نباشد</summary>
        public XmlNode GetPanelNode(int package, string code)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Panels.xml"));
            // Padding both @codes and code with spaces makes the match whole-word. For example,
            // codes "12 30" matches code 30 but not 3, because " 3 " does not occur in " 12 30 ".
            return doc.SelectSingleNode("/panels/panel[@package='" + package + "' and contains(concat(' ', @codes, ' '), ' " + code + " ')]");
        }

        /// <summary>
        ///     قفل سخت افزاری این ایستگاه را می جوید؛ بدون قفل برنامه بسته می شود
        /// </summary>
        public void HLCHEck(IntPtr handle)
        {
            // Without a client lock, the message box blocks until it is dismissed and then the
            // process is killed, so nothing after this call runs.
            if (HardwareLock.Find(HardwareLock.Kind.Client))
                return;
            MBX("قفل سخت افزاری متصل نمی باشد. قفل را متصل کرده و دوباره وارد شوید.");
            Process.GetCurrentProcess().Kill();
        }

        public static void MBX(string message)
        {
            Box box = new Box(message);
            box.ShowDialog();
            box.Dispose();
        }

        public static bool Confirm(string message, YesNo.ButtonState state, IWin32Window owner)
        {
            YesNo yn = new YesNo(message);
            yn.SetActiveButton(state);
            // Only DialogResult.OK counts as yes; closing the box any other way returns false.
            bool yes = yn.ShowDialog(owner) == DialogResult.OK;
            yn.Dispose();
            return yes;
        }

        public void Dispose()
        {
            // Book connections are released before the root one. RootSqlConnection is set to null,
            // so a second Dispose skips it.
            CloseFiscal();
            if (RootSqlConnection != null)
                RootSqlConnection.Dispose();
            RootSqlConnection = null;
        }
    }
}
