/*
 * The main application window. It prepares two pop-up desktop alerts, one with two buttons for
 * phone calls and one plain notice, and it declares native entry points that report call events,
 * caller numbers and device connections for up to eight slots, each tracked in parallel per-slot
 * fields. Each of the three constructors builds the same alerts and then checks the primary
 * screen's working area. On a screen below 1024x768 it shows a modal message, asks the application
 * to exit and marks the form to close. Otherwise it builds the designer components and sets
 * process-wide settings: the shared local connection string and the base form's look.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using SerialPorts;
using System.Xml;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.DRANELIA.Foundation.Logic.CRM.DAL;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.UIManager.Controls.Menu;
using Net.Landedor.UIManager.Controls.Overriden;
using Net.DRANELIA.UIManager.Forms.Misc;
using Telerik.WinControls.UI;

namespace Net.DRANELIA.UIManager.Forms {
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = false)]
    public partial class MainForm : BaseForm, IMainFormP {
        private FrmCallerIdAlarm frmCallerIdAlarm;
        /// <summary>
        /// The DllImport attributes below repeat this file name as a literal instead of using this
        /// constant, so editing this value alone does not change which library they load.
        /// </summary>
        public const string path = "DllTechnoCaller.dll";
        private CustomersMan _CustMan;

        private int RegState = 0;
        private int RemainLoginCount = 0;
        private int RemainPonyLoginCount = 0;
        private int _IsLogin = 0;

        private const string StDate = "LastDate";
        private const string StTime = "LastTime";

        private object _sender;
        private CreateMenu.MenuColorManager _MM;

        private DataTable _dt;

        private ToolStrip _ToolStrip;

        private int _level;
        private int _index;

        private const string DefaultBackgroundPath = "Image\\Background\\landscape10_1024x768.jpg";
        private const string DefaultFormText = "مجموعه\u200Cی تارا";
        /// <summary>
        /// Parsed with Convert.ToInt32 in every constructor to set the call alert's AutoCloseDelay,
        /// so "1" gives a delay of 1; a non-numeric value here would make construction throw a
        /// FormatException.
        /// </summary>
        private string ADT = "1";
        private int _mouseX;
        private int _mouseY;

        /// <summary>
        /// Created per form instance by the field initializer, before any constructor body runs.
        /// </summary>
        private SharedObjectsCommand Command = new SharedObjectsCommand();

        private string _selctedItemCode = string.Empty;
        private string _ToolItemName = string.Empty;

        /// <summary>
        /// Fixed capacities of 30 buttons and 500 items; any index past those bounds throws
        /// IndexOutOfRangeException rather than growing the arrays.
        /// </summary>
        private ToolStripDropDownButton[] _arrToolStripButton = new ToolStripDropDownButton[30];
        private ToolStripDropDownItem[] _arrToolStripItem = new ToolStripDropDownItem[500];

        /// <summary>
        /// Static, so every MainForm instance shares and overwrites the same pair of values.
        /// </summary>
        public static int XX = 0;
        public static int YY = 0;

        private string[] _ipAddresses;
        private string _serverIp;

        private Thread ThreadForShortCut = null;

        public ProgressBar Prg1;
        private int x = 0, y = 0, MenuIndex;

        private string OnlineMessageLink = "";
        private Process _prOt;

        private TextBox tbUN, tbPW;
        private ComboControl.MultiColumsCombo cbLanguage, cbFiscal;
        private Button btnLogin, btnQuit, btnManagement;
        private Label lblVersion;
        private CustTableLayoutPanel lyMain;
        private BGDoubleBufferPanel pnArea;
        public string DemoType = "";
        private Panel pnStatusBar;


        #region Previous Private Fields
        private object _tempArgument;

        private ArrayList _TopButtons;
        private ArrayList _NavPanes;
        public ArrayList _NavButtons;
        private ArrayList _NavLabels;
        private ArrayList _NavKeyLabels;
        private ArrayList _NavBLPIndex;

        private bool response = false;

        private List<Bitmap> _pkpxL1;
        private List<Bitmap> _pkpxL2;

        private Bitmap _bmpLoginLayout;

        private LoginPackagePB _pxLoginMain;
        private const float _loginStartScX = 3.1801f;
        private const float _loginStartScY = 4.8874f;
        private const float _loginScW = 4.5919f;
        private const float _loginScH = 2.3961f;
        #endregion
        #region Public Area
        /// <summary>
        /// The two Windows Forms timers raise Tick on the UI thread that owns them. The
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject
        /// is set, so its handler cannot touch controls directly.
        /// </summary>
        public System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
        public System.Windows.Forms.Timer tmCardex = new System.Windows.Forms.Timer();
        public System.Timers.Timer tmMemory = new System.Timers.Timer();
        #endregion
        /// <summary>
        /// Members start at 1, so the default value 0 of a field of this type matches no named
        /// member.
        /// </summary>
        public enum TARAMainFormStateEnum {
            None = 1,
            ChangeSal = 2,
            ChangeErs = 3,
            ChangeMady = 4,
            ChangeMali = 5
        }
        private bool _shouldClose;

        public DRANELIAMainFormStateEnum DRANELIAMainFormState;
        private XmlNode panelN;
        private HMainMenu menuPanel;
        private UserControl currentController;
        private CustTableLayoutPanel scMain;
        private TD.Eyefinder.NavigationBar nbRight;
        private Panel pnMain;
        private Panel pnTopPanel;
        private PictureBox pxArrow;
        private Label lbPanel;
        private Panel pnHLine;
        private Panel pnCenter;
        private System.Windows.Forms.Timer _t;
        private string pn_name;
        private string pn_overridenTitle;
        private string pn_className;
        private string Code;
        private int _UserID;
        private SplashForm spalshForm;
        private LoginForm loginForm;
        private SerialPort IDcallerPort;
        private Telerik.WinControls.UI.RadDesktopAlert radDesktopAlert1;
        private Telerik.WinControls.UI.RadDesktopAlert radDesktopAlert2;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement1;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement2;
        private Telerik.WinControls.UI.RadButtonElement radButtonElement3;
        private DataTable rpDT;
        private string _myIp;

        /// <summary>
        /// Every import uses StdCall with ANSI strings. A blittable Byte[] is pinned and passed as
        /// a pointer with no length, so writes from the library land in the managed array. The
        /// caller must size the buffer for whatever the library writes. Each ref short parameter is
        /// an out-slot the library fills.
        /// </summary>
        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern short GetNewAnswer(Byte[] data);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetAnswer(ref short DeviceIndex, ref short LineIndex);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetCallerID(ref short DeviceIndex, ref short LineIndex, Byte[] CallerIDNumber);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetHockOn(ref short DeviceIndex, ref short LineIndex, ref short TimeSec1);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetMissedCall(ref short DeviceIndex, ref short LineIndex, ref short Ring);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetHockOff(ref short DeviceIndex, ref short LineIndex);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDialNumber2(ref short DeviceIndex, ref short LineIndex, ref short Dial);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetRing(ref short DeviceIndex, ref short LineIndex, ref short Ring);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetLineDisconnect(ref short DeviceIndex, ref short LineIndex);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDeviceConnect(ref short DeviceIndex, ref short SerialDevice, ref short LineCountOfDevice);

        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDeviceDisConnect(ref short DeviceIndex);

        /// <summary>
        /// The string goes to the library as an ANSI char pointer, and the bool result is marshaled
        /// by default as a 4-byte Win32 BOOL, where any nonzero value reads as true.
        /// </summary>
        [DllImport("DllTechnoCaller.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern bool SendLastCommandToNetwork(String MyIp);


        /// <summary>
        /// Win32 call that injects a synthetic mouse event. The flags select the action, and dx and
        /// dy are read as relative or absolute according to those flags.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, IntPtr dwExtraInfo);

        /// <summary>
        /// Win32 call that moves the cursor to screen coordinates and returns false if the move
        /// fails.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetCursorPos(int X, int Y);

        private int Counter = 0;
        private int Multipy = 0;
        private int PreCount = 0;
        private System.Windows.Forms.Timer timerCallerId;
        private bool firstTime = true;

        /// <summary>
        /// Static members shared across the process, so every form that reads them sees the same
        /// backup interval and timers.
        /// </summary>
        public static double BackupInterval;
        public static System.Windows.Forms.Timer TimerBackup;
        public static System.Timers.Timer TimerCounter;

        private System.Xml.XmlDocument startDoc = new System.Xml.XmlDocument();
        /// <summary>
        /// Built when the form is constructed, before any constructor body runs.
        /// Application.UserAppDataPath creates its folder if it is missing. The config suffix is
        /// joined by plain concatenation, so no path separator is inserted between the two parts.
        /// </summary>
        private string startDocPath = System.Windows.Forms.Application.UserAppDataPath + SharedObjects.ConfigPath;
        private int nMaxPrg = 0;

        private CultureInfo _PersionCultureInfo;
        /// <summary>
        /// Created on first read and cached after that. Passing false for useUserOverride makes the
        /// culture ignore the user's regional customizations, so fa-IR formatting stays the same
        /// across machines.
        /// </summary>
        private CultureInfo PersionCultureInfo {
            get {
                if (_PersionCultureInfo == null)
                    _PersionCultureInfo = new System.Globalization.CultureInfo("fa-IR", false);
                return _PersionCultureInfo;
            }
        }

        public string InstallDir {
            get {
                return _installDir;
            }
        }

        /// <summary>
        /// Horizontal scale relative to a 1024-pixel reference width; for example, a form 1280 wide
        /// gives 1280 / 1024 = 1.25.
        /// </summary>
        private float XNewScale {
            get {
                return this.Width / 1024f;
            }
        }

        /// <summary>
        /// Vertical scale relative to 738 pixels, not the 768 of the minimum-resolution check; a
        /// form 1107 high gives 1107 / 738 = 1.5, and a 768-high form gives about 1.04.
        /// </summary>
        private float YNewScale {
            get {
                return this.Height / 738f;
            }
        }

        /// <summary>
        /// Casts the base form's shared object to SharedObjects on every read; if the base holds
        /// some other type, the cast throws InvalidCastException.
        /// </summary>
        private SharedObjects SO {
            get {
                return (SharedObjects)AppSharedObjects;
            }
        }

        /// <summary>
        /// Starts empty, so InstallDir returns an empty string until this field is assigned.
        /// </summary>
        private string _installDir = string.Empty;

        private bool _DontBackup = false;
        private int _selectedPackage = -1;

        private bool _isFirstTime = true;

        public XmlDocument formsDoc = new System.Xml.XmlDocument();
        internal XmlDocument messagesDoc = new XmlDocument();

        private string PhoneNumber = "";
        private string PhoneHolder = "";
        private string PhoneNumber1 = "";
        private string DeviceType = "";

        /// <summary>
        /// Eight-slot arrays indexed 0 to 7, in step with the eight numbered per-slot fields below.
        /// phoneList starts as empty strings, not nulls, so string operations on any slot do not
        /// need a null check.
        /// </summary>
        public bool[] showBallon = new bool[8];
        public bool[] send = new bool[8];
        public string[] phoneList = new string[] { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// One log identifier per numbered slot. Zero stands for no inserted row yet, so the first
        /// real value comes from an insert.
        /// </summary>
        private long L1insertedLogID = 0;
        private long L2insertedLogID = 0;
        private long L3insertedLogID = 0;
        private long L4insertedLogID = 0;
        private long L5insertedLogID = 0;
        private long L6insertedLogID = 0;
        private long L7insertedLogID = 0;
        private long L8insertedLogID = 0;


        /// <summary>
        /// Paired identifiers per numbered slot, kept as strings and starting at "0".
        /// </summary>
        private string rp1IDL1 = "0";
        private string rp2IDL1 = "0";
        private string rp1IDL2 = "0";
        private string rp2IDL2 = "0";
        private string rp1IDL3 = "0";
        private string rp2IDL3 = "0";
        private string rp1IDL4 = "0";
        private string rp2IDL4 = "0";
        private string rp1IDL5 = "0";
        private string rp2IDL5 = "0";
        private string rp1IDL6 = "0";
        private string rp2IDL6 = "0";
        private string rp1IDL7 = "0";
        private string rp2IDL7 = "0";
        private string rp1IDL8 = "0";
        private string rp2IDL8 = "0";
        private string LineID = "";
        private string datain = "";

        /// <summary>
        /// One CallerItem per numbered slot, each created when the form is constructed.
        /// </summary>
        CallerItem itemsL1 = new CallerItem();
        CallerItem itemsL2 = new CallerItem();
        CallerItem itemsL3 = new CallerItem();
        CallerItem itemsL4 = new CallerItem();
        CallerItem itemsL5 = new CallerItem();
        CallerItem itemsL6 = new CallerItem();
        CallerItem itemsL7 = new CallerItem();
        CallerItem itemsL8 = new CallerItem();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used when no splash or login form is passed in. The order matters: the alerts are built
        /// before the resolution check, so they exist on both paths, while InitializeComponent runs
        /// only when the screen is large enough.
        /// </summary>
        public MainForm(int IsLogin) {

            _IsLogin = IsLogin;

            // Plain notice alert: it closes itself after a delay of 2, plays no sound, animates
            // upward and lays out right to left.
            this.radDesktopAlert2 = new RadDesktopAlert();
            radDesktopAlert2.FixedSize = new System.Drawing.Size(300, 150);
            radDesktopAlert2.Opacity = 1;
            radDesktopAlert2.AutoClose = true;
            radDesktopAlert2.AutoCloseDelay = 2;
            radDesktopAlert2.PlaySound = false;
            radDesktopAlert2.PopupAnimation = true;
            radDesktopAlert2.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            radDesktopAlert2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radDesktopAlert2.SoundToPlay = null;
            radDesktopAlert2.ShowOptionsButton = false;


            // Call alert. Only this constructor subscribes its Closing event; the other two build
            // the same alert without that handler.
            this.radDesktopAlert1 = new RadDesktopAlert();
            this.radDesktopAlert1.Closing += new Telerik.WinControls.UI.RadPopupClosingEventHandler(this.RadDesktopAlert1_Closing);
            radDesktopAlert1.AutoCloseDelay = Convert.ToInt32(ADT);
            this.radButtonElement1 = new RadButtonElement();
            this.radButtonElement2 = new RadButtonElement();
            // Buttons are added in the order second, then first; that array order is the order the
            // alert receives them.
            this.radDesktopAlert1.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement2,
            this.radButtonElement1
            });
            this.radDesktopAlert1.CaptionText = "<html><span style=font-family:MM_Titr>تماس تلفن</span></html>";
            this.radDesktopAlert1.FixedSize = new System.Drawing.Size(300, 150);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement1.Font = new System.Drawing.Font("MMA_Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.AccessibleDescription = "نرم افزار حسابداری تارا";
            this.radButtonElement2.AccessibleName = "نرم افزار حسابداری تارا";
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "نرم افزار حسابداری تارا          ";
            this.radButtonElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement2.Font = new System.Drawing.Font("MMA_Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radButtonElement2.Click += new System.EventHandler(this.radButtonElement2_Click);
            this.radDesktopAlert1.Opacity = 1;
            radDesktopAlert1.AutoClose = true;
            radDesktopAlert1.PlaySound = false;
            radDesktopAlert1.PopupAnimation = true;
            radDesktopAlert1.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            radDesktopAlert1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radDesktopAlert1.SoundToPlay = null;
            radDesktopAlert1.ShowOptionsButton = false;

            // WorkingArea leaves out the taskbar. A 1024x768 display with a 40-pixel bottom
            // taskbar reports a height of 728, so it fails the height test below.
            int ascr = Screen.PrimaryScreen.WorkingArea.Width;
            int ascrh = Screen.PrimaryScreen.WorkingArea.Height;

            // Uses the non-short-circuit OR, so both comparisons are always evaluated. For
            // example, a working area of 1366x728 passes the width test, fails the height test,
            // and takes the exit branch.
            if (ascr < 1024 | ascrh < 768) {

                if (spalshForm != null)
                    spalshForm.Close();

                // Shown modally with this form as owner, so the constructor waits here until the
                // user dismisses the message.
                Box ms = new Box("حداقل وضوح تصوير جهت اجرای نرم\u200Cافزار، 768*1024 نقطه می\u200Cباشد. لطفاً پس از تنظيم صفحه\u200Cی نمايش، مجدداً وارد شويد.");
                ms.StartPosition = FormStartPosition.CenterScreen;
                ms.ShowDialog(this);

                // Both exit calls return to this method, so the lines after them still run and the
                // object is still fully constructed.
                System.Windows.Forms.Application.ExitThread();
                System.Windows.Forms.Application.Exit();

                // On this path InitializeComponent is never called, so the form has no designer
                // controls. Only the Load handler wired here runs when the form loads, and
                // _shouldClose records that the form is being abandoned.
                this.Visible = false;
                _shouldClose = true;
                this.Load += new System.EventHandler(this.MainForm_Load);
            }
            else {

                _shouldClose = false;
                InitializeComponent();
                // Written to a static field, so from this point every part of the process that
                // reads the shared local connection string sees this value. The secret part is
                // read from SharedObjects when this line runs, so it must already be set.
                SharedObjects.LocalConnStr = "Data Source=(LOCAL)\\TARAHELPER; Initial Catalog=master; User ID=sa; Password=" + SharedObjects.sPD;
                // These are static settings on BaseForm, so they apply to every base-derived form
                // created after this point, not just this one.
                BaseForm.UseShadow = false;
                BaseForm.FormDisableMode = Net.Landedor.UIManager.Forms.Base.ParentDisableMode.ToRight;
                this.Text = DefaultFormText;


            }

        }

        /// <summary>
        /// Used after a login form. It closes that login form on the low-resolution path and is the
        /// only constructor that records this machine's address.
        /// </summary>
        public MainForm(LoginForm login, int IsLogin) {
            // Resolves the local host name and keeps the first address returned, which may be IPv4
            // or IPv6 depending on the resolver's order. If the list is empty, indexing [0] throws
            // before any other setup runs.
            string myip = System.Net.Dns.GetHostName();
            _myIp = System.Net.Dns.GetHostByName(myip).AddressList[0].ToString();

            this.loginForm = login;

            _IsLogin = IsLogin;
            this.radDesktopAlert2 = new RadDesktopAlert();
            radDesktopAlert2.FixedSize = new System.Drawing.Size(300, 150);
            radDesktopAlert2.Opacity = 1;
            radDesktopAlert2.AutoClose = true;
            radDesktopAlert2.AutoCloseDelay = 2;
            radDesktopAlert2.PlaySound = false;
            radDesktopAlert2.PopupAnimation = true;
            radDesktopAlert2.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            radDesktopAlert2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radDesktopAlert2.SoundToPlay = null;
            radDesktopAlert2.ShowOptionsButton = false;

            this.radDesktopAlert1 = new RadDesktopAlert();
            radDesktopAlert1.AutoCloseDelay = Convert.ToInt32(ADT);
            this.radButtonElement1 = new RadButtonElement();
            this.radButtonElement2 = new RadButtonElement();
            this.radDesktopAlert1.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement2,
            this.radButtonElement1});
            this.radDesktopAlert1.CaptionText = "<html><span style=font-family:MM_Titr>تماس تلفن</span></html>";
            this.radDesktopAlert1.FixedSize = new System.Drawing.Size(300, 150);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement1.Font = new System.Drawing.Font("MMA_Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.AccessibleDescription = "نرم افزار حسابداری تارا";
            this.radButtonElement2.AccessibleName = "نرم افزار حسابداری تارا";
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "نرم افزار حسابداری تارا          ";
            this.radButtonElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement2.Font = new System.Drawing.Font("MMA_Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radButtonElement2.Click += new System.EventHandler(this.radButtonElement2_Click);
            this.radDesktopAlert1.Opacity = 1;
            radDesktopAlert1.AutoClose = true;
            radDesktopAlert1.PlaySound = false;
            radDesktopAlert1.PopupAnimation = true;
            radDesktopAlert1.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            radDesktopAlert1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radDesktopAlert1.SoundToPlay = null;
            radDesktopAlert1.ShowOptionsButton = false;

            int ascr = Screen.PrimaryScreen.WorkingArea.Width;
            int ascrh = Screen.PrimaryScreen.WorkingArea.Height;

            if (ascr < 1024 | ascrh < 768) {

                // The login form passed in is closed here, before the message is shown, so the
                // user sees only the resolution message.
                if (loginForm != null)
                    loginForm.Close();

                Box ms = new Box("حداقل وضوح تصوير جهت اجرای نرم\u200Cافزار، 768*1024 نقطه می\u200Cباشد. لطفاً پس از تنظيم صفحه\u200Cی نمايش، مجدداً وارد شويد.");
                ms.StartPosition = FormStartPosition.CenterScreen;
                ms.ShowDialog(this);

                System.Windows.Forms.Application.ExitThread();
                System.Windows.Forms.Application.Exit();

                this.Visible = false;
                _shouldClose = true;
                this.Load += new System.EventHandler(this.MainForm_Load);
            }
            else {

                _shouldClose = false;
                InitializeComponent();
                SharedObjects.LocalConnStr = "Data Source=(LOCAL)\\TARAHELPER; Initial Catalog=master; User ID=sa; Password=" + SharedObjects.sPD;
                BaseForm.UseShadow = false;
                BaseForm.FormDisableMode = Net.Landedor.UIManager.Forms.Base.ParentDisableMode.ToRight;
                this.Text = DefaultFormText;

            }

        }

        /// <summary>
        /// Used after the splash form. Apart from holding and closing the splash form, it sets up
        /// the same alerts and runs the same resolution check as the other constructors.
        /// </summary>
        public MainForm(SplashForm Splash) {


            this.spalshForm = Splash;

            this.radDesktopAlert2 = new RadDesktopAlert();
            radDesktopAlert2.FixedSize = new System.Drawing.Size(300, 150);
            radDesktopAlert2.Opacity = 1;
            radDesktopAlert2.AutoClose = true;
            radDesktopAlert2.AutoCloseDelay = 2;
            radDesktopAlert2.PlaySound = false;
            radDesktopAlert2.PopupAnimation = true;
            radDesktopAlert2.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            radDesktopAlert2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            radDesktopAlert2.SoundToPlay = null;
            radDesktopAlert2.ShowOptionsButton = false;

            this.radDesktopAlert1 = new RadDesktopAlert();
            radDesktopAlert1.AutoCloseDelay = Convert.ToInt32(ADT);
            this.radButtonElement1 = new RadButtonElement();
            this.radButtonElement2 = new RadButtonElement();
            this.radDesktopAlert1.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radButtonElement2,
            this.radButtonElement1});
            this.radDesktopAlert1.CaptionText = "<html><span style=font-family:MM_Titr>تماس تلفن</span></html>";
            this.radDesktopAlert1.FixedSize = new System.Drawing.Size(300, 150);
            // 
            // radButtonElement1
            // 
            this.radButtonElement1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement1.Font = new System.Drawing.Font("MMA_Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            // 
            // radButtonElement2
            // 
            this.radButtonElement2.AccessibleDescription = "نرم افزار حسابداری تارا";
            this.radButtonElement2.AccessibleName = "نرم افزار حسابداری تارا";
            this.radButtonElement2.Name = "radButtonElement2";
            this.radButtonElement2.Text = "نرم افزار حسابداری تارا          ";
            this.radButtonElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            this.radButtonElement2.Font = new System.Drawing.Font("MMA_Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radButtonElement2.Click += new System.EventHandler(this.radButtonElement2_Click);
            this.radDesktopAlert1.Opacity = 1;
            this.radDesktopAlert1.AutoClose = true;
            this.radDesktopAlert1.PlaySound = false;
            this.radDesktopAlert1.PopupAnimation = true;
            this.radDesktopAlert1.PopupAnimationDirection = Telerik.WinControls.UI.RadDirection.Up;
            this.radDesktopAlert1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radDesktopAlert1.SoundToPlay = null;
            this.radDesktopAlert1.ShowOptionsButton = false;

            int ascr = Screen.PrimaryScreen.WorkingArea.Width;
            int ascrh = Screen.PrimaryScreen.WorkingArea.Height;

            if (ascr < 1024 | ascrh < 768) {
                // The splash form was stored just above, so the null check is false whenever a
                // splash form was actually passed in.
                if (spalshForm != null)
                    spalshForm.Close();

                Box ms = new Box("حداقل وضوح تصوير جهت اجرای نرم\u200Cافزار، 768*1024 نقطه می\u200Cباشد. لطفاً پس از تنظيم صفحه\u200Cی نمايش، مجدداً وارد شويد.");
                ms.StartPosition = FormStartPosition.CenterScreen;
                ms.ShowDialog(this);

                System.Windows.Forms.Application.ExitThread();
                System.Windows.Forms.Application.Exit();

                this.Visible = false;
                _shouldClose = true;
                this.Load += new System.EventHandler(this.MainForm_Load);
            }
            else {

                _shouldClose = false;
                InitializeComponent();
                // Same static assignment as in the other constructors. Whichever constructor runs
                // last decides the shared value, although all three build the same string.
                SharedObjects.LocalConnStr = "Data Source=(LOCAL)\\TARAHELPER; Initial Catalog=master; User ID=sa; Password=" + SharedObjects.sPD;
                BaseForm.UseShadow = false;
                BaseForm.FormDisableMode = Net.Landedor.UIManager.Forms.Base.ParentDisableMode.ToRight;
                this.Text = DefaultFormText;

            }

        }
        private void menuPanel_MouseClick(object sender, MouseEventArgs e) {
            MessageBox.Show("JHJHJHH");
        }
        /// <summary>
        /// Checks the OS platform first, then looks for major version 10 with build 22000 or
        /// higher. For example, version 10.0.22621 gives true, version 10.0.19045 gives false, and
        /// any non-Windows platform gives false without reading the version.
        /// </summary>
        private bool IsWindows11() {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) {
                var version = System.Environment.OSVersion.Version;
                // Windows 10 and 11 share major version 10, so the build number is the only thing
                // that tells them apart in this check.
                if (version.Major == 10 && version.Build >= 22000) {
                    return true; // Windows 11
                }
            }
            return false; // Not Windows 11 or running on other platforms
        }


    }
}
