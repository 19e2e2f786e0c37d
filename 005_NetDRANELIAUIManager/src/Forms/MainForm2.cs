/*
 * Hosts full-screen work panels whose layout comes from XML nodes supplied by SharedObjects.
 * DrawPanel records the panel name and title. GenerateInnerControl then loads the panel node into
 * panelN, and CreateWorkingArea starts a BackgroundWorker that builds the layout controls and top
 * buttons. Its completion handler places those controls, starts a second worker that builds the
 * right-hand navigation panes, and creates the panel's UserControl by reflection. Buttons and
 * mapped keys reach btn_Click or MainForm_KeyDown, which call a parameterless method on the
 * current panel named by the button's tag. TARAMainFormState decides what each key does and what
 * FreeWorkSpace releases, and menu selections are handed to per-package publishers in
 * Selected_Items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using TD.Eyefinder;
#region TARA
using Net.Landedor.UIManager.Controls.Menu;
using Net.Landedor.UIManager.Controls.Overriden;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.UIManager.Panels;
using Net.Landedor.Utils;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.DRANELIA.Management.UI.Forms.Server;
using Net.DRANELIA.UIManager.Forms.Misc;
#endregion

namespace Net.DRANELIA.UIManager.Forms
{
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = false)]
    public class MainForm2 : BaseForm, IMainFormP
    {

        #region Fields and Variables
        /// <summary>
        /// Holds the menu item last passed to Selected_Items, so that a publish result of 1 can run
        /// the same selection again.
        /// </summary>
        object _sender = null;
        private CreateMenu.MenuColorManager _MM;
        /// <summary>
        /// Menu table from SO.GetmnTable, refreshed on every selection and filtered on column "c".
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// Name of the clicked menu item, used unquoted as the value in the "c = ..." row filter.
        /// </summary>
        string _selctedItemCode = string.Empty;
        string _ToolItemName = string.Empty;
        ToolStrip _ToolStrip;
        private ToolStripDropDownButton[] _arrToolStripButton = new ToolStripDropDownButton[30];
        private ToolStripDropDownItem[] _arrToolStripItem = new ToolStripDropDownItem[500];
        public ProgressBar Prg1;
        int _level;
        int _index;
        int _mouseX;
        int _mouseY;
        public static int XX;
        public static int YY;

        private TextBox tbUN;
        private TextBox tbPW;
        private ComboBox cbLanguage;
        private ComboBox cbFiscal;
        private Button btnLogin;
        private Button btnQuit;
        private Button btnManagement;
        private Label lblVersion;
        private CustTableLayoutPanel lyMain;
        private BGDoubleBufferPanel pnArea;
        private Panel pnStatusBar;
        /// <summary>
        /// Argument handed to CreateWorkingArea and kept here until the worker completes. A
        /// non-null value becomes the single constructor argument of the panel; null means the
        /// parameterless constructor is used.
        /// </summary>
        private object _tempArgument;
        /// <summary>
        /// Top-bar buttons built on the worker thread, added to pnTopPanel by the completion
        /// handler and then cleared.
        /// </summary>
        private ArrayList _TopButtons;
        /// <summary>
        /// Right-bar panes in reverse XML order: the last right-bar child is stored first.
        /// </summary>
        private ArrayList _NavPanes;
        /// <summary>
        /// _NavButtons, _NavLabels, _NavKeyLabels and _NavBLPIndex are parallel lists that share
        /// index j. An entry of _NavKeyLabels is null when the button has no key attribute.
        /// </summary>
        public ArrayList _NavButtons;
        private ArrayList _NavLabels;
        private ArrayList _NavKeyLabels;
        /// <summary>
        /// For each navigation button, the right-bar child index of the pane that owns it. The
        /// completion handler turns this into a position in the reversed _NavPanes list.
        /// </summary>
        private ArrayList _NavBLPIndex;
        private List<Bitmap> _pkpxL1;
        private List<Bitmap> _pkpxL2;
        private Bitmap _bmpLoginLayout;
        private LoginPackagePB _pxLoginMain;
        private const float _loginStartScX = 3.1801f;
        private const float _loginStartScY = 4.8874f;
        private const float _loginScW = 4.5919f;
        private const float _loginScH = 2.3961f;
        /// <summary>
        /// Set by the constructor when the screen is too small; MainForm_Load then closes the form.
        /// </summary>
        private bool _shouldClose;
        /// <summary>
        /// Current mode of the form. MainForm_KeyDown uses it to route keys and FreeWorkSpace uses
        /// it to decide which controls to release.
        /// </summary>
        public TARAMainFormStateEnum TARAMainFormState;
        /// <summary>
        /// XML node of the current panel from SO.GetPanelNode. When it is null, there is no side
        /// bar and no top buttons, and the right-bar worker has nothing to read.
        /// </summary>
        private XmlNode panelN;
        private HMainMenu menuPanel;
        private UserControl currentController;
        private CustTableLayoutPanel scMain;
        private Panel pnMain;
        private Panel pnTopPanel;
        private PictureBox pxArrow;
        private Label lbPanel;
        private Panel pnHLine;
        private Panel pnCenter;
        private Timer _t;
        private const string DefaultBackgroundPath = "Image\\Background\\landscape10_1024x768.jpg";
        private const string DefaultFormText = "مجموعه‌ی تارا";
        /// <summary>
        /// Panel name set by DrawPanel. It selects column widths, title text and the permission
        /// checks that disable buttons.
        /// </summary>
        private string pn_name;
        /// <summary>
        /// When non-null, replaces the panel's FA title, except for RecordList in packages 5 and 6,
        /// which get fixed titles.
        /// </summary>
        private string pn_overridenTitle;
        /// <summary>
        /// When non-null, replaces the "class-name" attribute as the class to instantiate; the
        /// assembly still comes from "asm-name".
        /// </summary>
        private string pn_className;
        /// <summary>
        /// Value of column "c" for the selected menu row. Its first character gives MenuIndex, and
        /// the value "101" disables btnPrint under IsI1 or IsIR.
        /// </summary>
        private string Code;
        private int _UserID;
        public XmlDocument formsDoc = new XmlDocument();
        internal XmlDocument messagesDoc = new XmlDocument();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region  Code For Import DLL And mouse_event Arguments For Cursor, Shift, CTRL
        /// <summary>
        /// Win32 user32 import that synthesizes mouse input; SetCursorPos below moves the cursor to
        /// screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, IntPtr dwExtraInfo);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SetCursorPos(int X, int Y);
        #endregion

        #region Install dir
        /// <summary>
        /// Returns _installDir, which starts as an empty string.
        /// </summary>
        public string InstallDir { get { return _installDir; } }
        #endregion

        #region Formatting Codes
        private CultureInfo _PersionCultureInfo = null;

        /// <summary>
        /// Created on first access with useUserOverride false, so the fa-IR culture ignores the
        /// user's regional settings, and reused afterwards.
        /// </summary>
        private CultureInfo PersionCultureInfo
        {
            get
            {
                if (_PersionCultureInfo == null) _PersionCultureInfo = new CultureInfo("fa-IR", false);
                return _PersionCultureInfo;
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Ratio of the current size to the 1024x738 design size set in InitializeComponent. For
        /// example, a width of 1280 gives 1.25, and a height of 922.5 also gives 1.25.
        /// </summary>
        private float XNewScale { get { return this.Width / 1024f; } }
        private float YNewScale { get { return this.Height / 738f; } }
        /// <summary>
        /// Casts BaseForm's AppSharedObjects; every SO access throws if that object is not a
        /// SharedObjects.
        /// </summary>
        private SharedObjects SO { get { return (SharedObjects)this.AppSharedObjects; } }
        #endregion


        int x;
        int y;
        int MenuIndex;
        private const string StDate = "LastDate";
        private const string StTime = "LastTime";
        System.Diagnostics.Process _prOt;
        // Automatic Backup Section
        int Counter = 0;
        int Multipy = 0;
        int PreCount = 0;
        int nMaxPrg = 0;
        private bool firstTime = true;
        private bool _DontBackup = false;

        /// <summary>
        /// In the too-small branch, InitializeComponent is skipped, so Load is wired only by the
        /// explicit handler below and KeyDown is never wired. In the normal branch,
        /// InitializeComponent wires both events.
        /// </summary>
        public MainForm2()
        {
            int w1 = Screen.PrimaryScreen.WorkingArea.Width;
            int w2 = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

            // The non-short-circuit | evaluates both comparisons but gives the same result as ||.
            // For example, a 1280x720 working area fails on height and takes the message branch.
            if (w1 < 1024 | w2 < 768)
            {
                Net.Landedor.UIManager.Forms.Base.Message.Box tMsg = new Net.Landedor.UIManager.Forms.Base.Message.Box("حداقل وضوح تصوير جهت اجرای نرم‌افزار، 768*1024 نقطه می‌باشد. لطفاً پس از تنظيم صفحه‌ی نمايش، مجدداً وارد شويد.");
                tMsg.StartPosition = FormStartPosition.CenterScreen;
                tMsg.ShowDialog(this);
                // Requests shutdown of the thread and the application, then hides the form and
                // flags it so that Load closes it if Load is ever raised.
                Application.ExitThread();
                Application.Exit();
                Visible = false;
                _shouldClose = true;
                Load += new System.EventHandler(MainForm_Load);
            }
            else
            {
                _shouldClose = false;

                InitializeComponent();

                // Stores a static connection string to the local named SQL instance, with the
                // password taken from SharedObjects.sPD.
                SharedObjects.LocalConnStr = "Data Source=(LOCAL)\\TARAHELPER; Initial Catalog=master; User ID=sa; Password=" + SharedObjects.sPD;
                // These are static BaseForm settings, so they affect every form created
                // afterwards, not only this one.
                BaseForm.UseShadow = false;
                BaseForm.FormDisableMode = ParentDisableMode.GrayOut;
                this.Text = DefaultFormText;

            }
        }


        #region PRIVATE METHODS


        XmlDocument startDoc = new XmlDocument();
        string startDocPath = Application.UserAppDataPath + "\\tara-start-conf.xml";
        string _installDir = string.Empty;
        private int _selectedPackage = -1;
        private bool _isFirstTime = true;

        private void menuPanel_MouseClick(object sender, MouseEventArgs e)
        {
            MessageBox.Show("JHJHJHH");
        }

        private NavigationBar nbRight;
        private NavigationPane npTemp;


        /// <summary>
        /// Runs once when the form loads. The form is sized to the primary screen's working area at
        /// origin 0,0.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            if (_shouldClose)
            {
                // Close is requested, but the rest of the handler still runs.
                Close();
            }
            // nbRight must already exist when the working-area completion adds it to scMain. Its
            // styling is applied only if panelN is already set when Load runs.
            nbRight = new TD.Eyefinder.NavigationBar();
            if (HasCurrentPanel_SideBar())
            {
                nbRight.PaneFont = new System.Drawing.Font("Tahoma", 8F);
                nbRight.BackColor = Color.White;
                nbRight.Dock = DockStyle.Fill;
                nbRight.HeaderFont = new System.Drawing.Font("MMA_Mitra", 13F, System.Drawing.FontStyle.Bold);
                nbRight.DrawActionsButton = false;
            }
            // Placeholder pane: being non-null lets the right-bar worker create panes. The worker
            // replaces it with a fresh pane for each right-bar entry.
            npTemp = new TD.Eyefinder.NavigationPane();
            this.Left = 0;
            this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            try
            {
                // The timer is only given a 10 second interval here; it is not started in this
                // code.
                _t = new Timer();
                _t.Interval = 10000; // 10 sc
            }
            catch (System.Exception err)
            {
                ErrorDialog tMsg = new ErrorDialog(err);
                tMsg.ShowDialog(this);
                tMsg.Dispose();
            }
        }

        private void MainForm_Activated(object sender, System.EventArgs e)
        {
        }

        public void CreateAutoBackup()
        {
        }

        /// <summary>
        /// Must run before TARAMainFormState changes, because the old state picks what is released.
        /// In Login state, each login control and bitmap is disposed. In the other listed states,
        /// Controls.Clear only detaches the children, and Panel state also disposes the current
        /// panel.
        /// </summary>
        private void FreeWorkSpace()
        {
            SuspendLayout();
            switch (TARAMainFormState)
            {
                case TARAMainFormStateEnum.Login:
                    tbUN.Dispose();
                    tbPW.Dispose();
                    cbFiscal.Dispose();
                    cbLanguage.Dispose();
                    btnLogin.Dispose();
                    btnManagement.Dispose();
                    btnQuit.Dispose();
                    lblVersion.Dispose();

                    _bmpLoginLayout.Dispose();
                    _pxLoginMain.Dispose();
                    break;

                case TARAMainFormStateEnum.Menu:
                    this.Controls.Clear();
                    break;

                case TARAMainFormStateEnum.Panel:
                    this.Controls.Clear();
                    if (currentController != null)
                    {
                        currentController.SuspendLayout();
                        currentController.Dispose();
                    }
                    break;

                case TARAMainFormStateEnum.Management:
                    this.Controls.Clear();
                    break;
            }
            ResumeLayout();
        }

        public void GetNewServerAddress()
        {
            // A Cancel result asks the application to exit. The dialog is disposed on both paths.
            SelectServerError netSelectionMsg = new SelectServerError();
            if (netSelectionMsg.ShowDialog(this) == DialogResult.Cancel)
            {
                System.Windows.Forms.Application.Exit();
            }
            netSelectionMsg.Dispose();
        }

        /// <summary>
        /// Tries to open a connection to catalog THR on ServerName\dbInstance. For example, "SRV1"
        /// targets SRV1\&lt;dbInstance&gt;. Any exception from Open returns false, and the
        /// connection is disposed on both paths.
        /// </summary>
        public bool IsConnectionOK(string ServerName)
        {
            string connstr = "Data Source=" + ServerName + "\\" + SharedObjects.dbInstance + "; Initial Catalog=THR;Integrated Security=False; User ID=sa; Password=" + SharedObjects.sPD;
            SqlServer.Data.SqlClient.SqlConnection con = new SqlServer.Data.SqlClient.SqlConnection(connstr);

            try
            {
                con.Open();
            }
            catch (Exception)
            {
                con.Dispose();
                return false;
            }
            con.Dispose();
            return true;
        }

        public void PrepareLogin()
        {
        }

        /// <summary>
        /// Handles a menu click. The item's Name is the menu code: for example, Name "205" filters
        /// "c = 205", sets Code to "205" and MenuIndex to 2. If no row matches, dr is empty and
        /// dr[0] throws.
        /// </summary>
        public void Selected_Items(System.Object sender, System.EventArgs e)
        {
            ToolStripMenuItem MenuItem = sender as ToolStripMenuItem;
            this._selctedItemCode = MenuItem.Name;
            firstTime = false;
            DataRow[] dr = null;
            this._dt = SO.GetmnTable();
            // The value is not quoted, so it must be a literal that DataTable expression syntax
            // can compare with column "c".
            dr = this._dt.Select("c = " + (this._selctedItemCode));
            Code = dr[0]["c"].ToString();
            MenuIndex = Convert.ToInt32(Code.Substring(0, 1));
            _sender = sender;


            // Packages 1 and 2 each build a publisher with this form and SO and pass Code plus
            // column "d". A result of 1 calls this handler again with the same sender and null
            // arguments, which re-reads the row and publishes again. Other package codes do
            // nothing.
            switch (this.SO.PackageCode)
            {
                case 1:
                    Net.DRANELIA.Accounting.Publisher accountingPublisher = new Net.DRANELIA.Accounting.Publisher(this, this.SO);
                    int result = accountingPublisher.Publish(Code, dr[0]["d"].ToString());
                    if (result == 1) Selected_Items(_sender, null);
                    break;

                case 2:

                    Net.DRANELIA.DEP.Publisher DEPPublisher = new Net.DRANELIA.DEP.Publisher(this, this.SO);
                    int res = DEPPublisher.Publish(Code, dr[0]["d"].ToString());
                    if (res == 1) Selected_Items(_sender, null);
                    break;

                case 4:
                    break;

                case 3:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Clears the work space and switches the form to the panel state.
        /// </summary>
        void PreparePanel()
        {
            // Releasing controls must happen while the old state is still set, so the state change
            // comes second.
            FreeWorkSpace();
            TARAMainFormState = TARAMainFormStateEnum.Panel;
        }

        /// <summary>
        /// The argument is stored before the worker starts because the completion handler, not
        /// DoWork, reads it. A second call before completion overwrites both this argument and the
        /// shared control fields.
        /// </summary>
        void CreateWorkingArea(object argument)
        {
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCreateWorkingArea_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCreateWorkingArea_RunWorkerCompleted);
            _tempArgument = argument;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true unless panelN is null or its "side-bar" attribute is exactly "no". A
        /// missing attribute, or a value such as "No", counts as having a side bar.
        /// </summary>
        bool HasCurrentPanel_SideBar()
        {
            if (panelN == null) return false;
            else if (panelN.Attributes["side-bar"] != null)
            {
                if (panelN.Attributes["side-bar"].Value == "no")
                {
                    return false;
                }
                else return true;
            }
            else return true;
        }

        /// <summary>
        /// Runs on the UI thread after bwCreateWorkingArea_DoWork. If DoWork threw, the error is
        /// shown, the cursor is reset and nothing is placed.
        /// </summary>
        public void bwCreateWorkingArea_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorDialog tErr = new ErrorDialog(e.Error);
                tErr.ShowDialog(this);
                tErr.Dispose();
                Cursor.Current = Cursors.Default;
                return;
            }
            if (lyMain != null) lyMain.SuspendLayout();
            SuspendLayout();
            // Drops the login layout reference before the collection below.
            lyMain = null;
            ResumeLayout(false);
            PerformLayout();
            Update();

            System.GC.Collect();


            this.Controls.Add(scMain);
            scMain.Visible = true;
            // Column 0 is the panel area and column 1 is the navigation bar. The default split is
            // 81/19. ChequeList and Accounts get 87/10, and RecordList gets 87/4. Otherwise vCode
            // "00" gives 87/9, which also overrides the Accounts split: Accounts with vCode "00"
            // ends at 87/9.
            if (HasCurrentPanel_SideBar())
            {
                this.scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                this.scMain.ColumnStyles[0].Width = 81;
                this.scMain.ColumnStyles[1].SizeType = SizeType.Percent;
                this.scMain.ColumnStyles[1].Width = 19;

                if (pn_name == "ChequeList" || pn_name == "Accounts")
                {
                    this.scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                    this.scMain.ColumnStyles[0].Width = 87;
                    this.scMain.ColumnStyles[1].SizeType = SizeType.Percent;
                    this.scMain.ColumnStyles[1].Width = 10;
                }

                if (pn_name == "RecordList")
                {
                    this.scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                    this.scMain.ColumnStyles[0].Width = 87;
                    this.scMain.ColumnStyles[1].SizeType = SizeType.Percent;
                    this.scMain.ColumnStyles[1].Width = 4;
                }
                else if (SO.vCode == "00")
                {
                    this.scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                    this.scMain.ColumnStyles[0].Width = 87;
                    this.scMain.ColumnStyles[1].SizeType = SizeType.Percent;
                    this.scMain.ColumnStyles[1].Width = 9;
                }
            }
            else
            {
                // Without a side bar, DoWork created only one column style, so index 1 is not
                // touched here.
                this.scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                this.scMain.ColumnStyles[0].Width = 100;
            }

            // pnMain and nbRight are hidden while inserted into their cells (0,0) and (1,0).
            // nbRight stays disabled until the top bar is finished.
            pnMain.Visible = false;
            scMain.Controls.Add(pnMain, 0, 0);

            if (HasCurrentPanel_SideBar())
            {
                nbRight.Enabled = false;
                nbRight.Visible = false;
                scMain.Controls.Add(nbRight, 1, 0);
            }


            if (nbRight != null)
            {
                nbRight.Visible = true;
            }

            pnMain.Visible = true;

            pnTopPanel.SuspendLayout();
            pnHLine.SuspendLayout();
            pnCenter.SuspendLayout();
            pnMain.SuspendLayout();
            scMain.SuspendLayout();
            SuspendLayout();

            // Docked children are laid out from the last added, so pnTopPanel takes the top edge,
            // pnHLine sits just below it and pnCenter fills the rest. Changing the add order
            // changes the stacking.
            pnMain.Controls.Add(pnCenter);
            pnMain.Controls.Add(pnHLine);
            pnMain.Controls.Add(pnTopPanel);
            pnCenter.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);

            pnTopPanel.ResumeLayout();
            pnTopPanel.PerformLayout();

            pnMain.ResumeLayout();
            pnMain.PerformLayout();

            pnCenter.ResumeLayout();
            pnCenter.PerformLayout();

            pnHLine.ResumeLayout();
            pnHLine.PerformLayout();

            scMain.ResumeLayout();
            scMain.PerformLayout();

            ResumeLayout();
            PerformLayout();

            pnTopPanel.SuspendLayout();
            pnMain.SuspendLayout();

            // Places the arrow 5 px from the right edge; its Right anchor keeps it there on
            // resize.
            pxArrow.Left = pnTopPanel.Width - pxArrow.Width - 5;
            pnTopPanel.Controls.Add(pxArrow); //Arrow
            // Keeps the title just left of the arrow. For example, a width of 800 with a 120 px
            // label and a 16 px arrow puts the label at 800-120-16-8 = 656.
            pnTopPanel.Resize += new EventHandler(pnTopPanel_Resize);
            pnTopPanel.Controls.Add(lbPanel);


            // When IsI1 or IsIR is set, the button named "btnPhone" is left off the top bar; every
            // other button is added.
            for (int i = 0; i < _TopButtons.Count; i++)
            {
                if (!SharedObjects.IsI1 && !SharedObjects.IsIR)
                {
                    pnTopPanel.Controls.Add((Button)_TopButtons[i]);
                }
                else
                {
                    if (((Button)(_TopButtons[i])).Name != "btnPhone")
                    {
                        pnTopPanel.Controls.Add((Button)_TopButtons[i]);
                    }
                }
            }
            _TopButtons.Clear();

            pnTopPanel.ResumeLayout();
            pnTopPanel.PerformLayout();

            pnMain.ResumeLayout();
            pnMain.PerformLayout();

            pnMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnMain.Visible = true;

            if (nbRight != null)
            {
                nbRight.Enabled = true;
            }

            // RunWorkerCompleted is raised on the UI thread, which is busy in this handler. The
            // navigation panes are therefore filled after the panel below is created and
            // initialised, unless a modal dialog pumps messages first.
            System.ComponentModel.BackgroundWorker bwNBGen = new System.ComponentModel.BackgroundWorker();
            bwNBGen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwNBGen_DoWork);
            bwNBGen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwNBGen_RunWorkerCompleted);
            bwNBGen.RunWorkerAsync();

            try
            {
                object[] param = null;

                // A null argument leaves param null, which selects the parameterless constructor.
                if (_tempArgument != null)
                {
                    param = new object[1] { _tempArgument };
                }

                // Activator.CreateInstance returns an ObjectHandle; Unwrap yields the instance. A
                // failure loading the assembly or class, or a cast failure, is caught below and
                // shown.
                if (pn_className == null)
                {
                    currentController = (UserControl)Activator.CreateInstance(
                         panelN.Attributes["asm-name"].Value, panelN.Attributes["class-name"].Value, false, System.Reflection.BindingFlags.CreateInstance, null, param, null, null, null).Unwrap();
                }
                else
                {
                    currentController = (UserControl)Activator.CreateInstance(
                        panelN.Attributes["asm-name"].Value, pn_className, false, System.Reflection.BindingFlags.CreateInstance, null, param, null, null, null).Unwrap();
                }
                // The panel is added hidden and then shown and painted before Init and
                // FinalizePanel run. It must implement PanelInitProto, or the cast throws into the
                // catch below.
                currentController.Dock = DockStyle.Fill;
                currentController.Visible = false;
                this.pnCenter.Controls.Add(currentController);
                currentController.Visible = true;
                currentController.Update();
                ((PanelInitProto)currentController).Init();
                ((PanelInitProto)currentController).FinalizePanel();
            }
            catch (Exception err)
            {
                ErrorDialog tMsg = new ErrorDialog(err);
                tMsg.ShowDialog(this);
                tMsg.Dispose();
            }
            finally
            {

                // The wait cursor set by DrawPanel is reset whether creation succeeded or not.
                Cursor.Current = Cursors.Default;
            }
        }
        private void pnTopPanel_Resize(object sender, EventArgs e)
        {
            lbPanel.Left = pnTopPanel.Width - lbPanel.Width - pxArrow.Width - 8;
        }

        /// <summary>
        /// Runs on the worker thread. It recreates every list and layout control, so each panel
        /// starts from empty collections. The column styles created here (80/20 or 100) are
        /// replaced by the completion handler.
        /// </summary>
        private void bwCreateWorkingArea_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _TopButtons = new ArrayList();
            _NavPanes = new ArrayList();
            _NavButtons = new ArrayList();
            _NavLabels = new ArrayList();
            _NavKeyLabels = new ArrayList();
            _NavBLPIndex = new ArrayList();

            scMain = new CustTableLayoutPanel();
            pnMain = new System.Windows.Forms.Panel();
            pnCenter = new System.Windows.Forms.Panel();
            pnHLine = new System.Windows.Forms.Panel();
            pnTopPanel = new System.Windows.Forms.Panel();
            pxArrow = new System.Windows.Forms.PictureBox();
            lbPanel = new System.Windows.Forms.Label();

            scMain.Dock = DockStyle.Fill;
            scMain.Margin = new Padding(0, 0, 0, 0);

            this.scMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));

            if (HasCurrentPanel_SideBar())
            {
                this.scMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
                this.scMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            }
            else
            {
                this.scMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            }

            pnMain.Dock = DockStyle.Fill;

            pnCenter.Dock = DockStyle.Fill;

            pnHLine.Dock = DockStyle.Top;
            pnHLine.BackColor = Color.Black;
            pnHLine.Height = 1;

            // Image.FromFile keeps the file locked until the image is disposed.
            pnTopPanel.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath("Image\\BG02Gray.gif"));
            pnTopPanel.Dock = DockStyle.Top;
            pnTopPanel.Height = 31;
            // Uses the form's font one point smaller.
            pnTopPanel.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size - 1, this.Font.Style);
            pnTopPanel.BackColor = System.Drawing.Color.White;

            pxArrow.Image = Image.FromFile(GlobalClass.GetRealPath("Image\\arr_003.png"));
            pxArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pxArrow.Top = 6;
            pxArrow.BackColor = Color.Transparent;
            pxArrow.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            lbPanel.Font = new System.Drawing.Font("MM_Titr", 11, System.Drawing.FontStyle.Bold);
            lbPanel.Text = "-";
            lbPanel.AutoSize = true;
            lbPanel.BackColor = Color.Transparent;
            lbPanel.Top = 2;

            // The title is chosen in this order: fixed texts for RecordList in packages 5 and 6,
            // then pn_overridenTitle, then the FA title of panelN. If none applies, "-" remains.
            if (pn_name == "RecordList" && SO.PackageCode == 5)
            {
                lbPanel.Text = "لیست سفارشات";
            }
            else if (pn_name == "RecordList" && SO.PackageCode == 6)
            {
                lbPanel.Text = "لیست سفارشات خارجی";
            }
            else if (pn_overridenTitle != null)
            {
                lbPanel.Text = pn_overridenTitle;
            }
            else
            {
                if (panelN != null) lbPanel.Text = panelN.SelectSingleNode("title[@lang='FA']").InnerText;
            }

            // The position is computed before the panel is docked and sized; later size changes go
            // through pnTopPanel_Resize.
            lbPanel.Left = pnTopPanel.Width - pxArrow.Width - lbPanel.Width;



            // Without a panel node, no top buttons are built, and the completion handler adds only
            // the arrow and title.
            if (panelN == null) return;
            XmlNode topBnsN = panelN.SelectSingleNode("top-buttons");

            // Buttons run left to right from 3 px, each 4 px wider than its "width" attribute with
            // a 6 px gap. Widths 80 and 60 give lefts 3 and 93, and the next button would start at
            // 163.
            int bLeft = 3;
            for (int i = 0; i < topBnsN.ChildNodes.Count; i++)
            {
                XmlNode bN = topBnsN.ChildNodes[i];
                // Comment nodes are skipped. Every other child needs name, width, tag, tool-tip
                // and image attributes plus an FA title; a missing one throws, and the error
                // surfaces in the completion handler.
                if (bN.NodeType == XmlNodeType.Comment) continue;

                Button btn = new Button();
                btn.Name = bN.Attributes["name"].Value;

                btn.Text = bN.SelectSingleNode("title[@lang='FA']").InnerText;
                btn.Width = System.Convert.ToInt32(bN.Attributes["width"].Value) + 4;
                // Button height is 31 - 5 = 26 px.
                btn.Height = pnTopPanel.Height - 5;
                btn.Top = 3;
                btn.Tag = bN.Attributes["tag"].Value;
                tpMain.SetToolTip(btn, bN.Attributes["tool-tip"].Value);
                btn.UseVisualStyleBackColor = true;
                // The stream stays open because GDI+ needs it for the whole life of an image
                // created from a stream.
                System.IO.FileStream strm = new System.IO.FileStream(Landedor.Utils.GlobalClass.GetRealPath(bN.Attributes["image"].Value), FileMode.Open, FileAccess.Read, FileShare.Read);
                btn.Image = Image.FromStream(strm);
                btn.TextAlign = ContentAlignment.TopLeft;
                btn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                btn.Enabled = true;

                btn.Left = bLeft;
                bLeft += btn.Width + 6;
                // Each rule pairs a panel name with a package code and a SecurityClass flag. For
                // example, Accounts in package 1 without _AccountingCoding_Delete gets btnDelete
                // disabled.
                if (pn_name == "Accounts" && !Net.DRANELIA.Foundation.Logic.SecurityClass._AccountingCoding_Edit && SO.PackageCode == 1)
                {
                    if (btn.Name == "btnEdit") btn.Enabled = false;
                }
                if (pn_name == "Accounts" && !Net.DRANELIA.Foundation.Logic.SecurityClass._AccountingCoding_Delete && SO.PackageCode == 1)
                {
                    if (btn.Name == "btnDelete") btn.Enabled = false;
                }
                if (pn_name == "CRMDefinitions" && !Net.DRANELIA.Foundation.Logic.SecurityClass._CRMCoding_Edit && SO.PackageCode == 5)
                {
                    if (btn.Name == "btnEdit") btn.Enabled = false;
                }
                if (pn_name == "CRMDefinitions" && !Net.DRANELIA.Foundation.Logic.SecurityClass._CRMCoding_Delete && SO.PackageCode == 5)
                {
                    if (btn.Name == "btnDelete") btn.Enabled = false;
                }
                if (pn_name == "EnvironmentDefinitions" && !Net.DRANELIA.Foundation.Logic.SecurityClass._EnvCoding_Edit && SO.PackageCode == 4)
                {
                    if (btn.Name == "btnEdit") btn.Enabled = false;
                }
                if (pn_name == "EnvironmentDefinitions" && !Net.DRANELIA.Foundation.Logic.SecurityClass._EnvCoding_Delete && SO.PackageCode == 4)
                {
                    if (btn.Name == "btnDelete") btn.Enabled = false;
                }
                if (pn_name == "FODefinitions" && !Net.DRANELIA.Foundation.Logic.SecurityClass._FOCoding_Edit && SO.PackageCode == 6)
                {
                    if (btn.Name == "btnEdit") btn.Enabled = false;
                }
                if (pn_name == "FODefinitions" && !Net.DRANELIA.Foundation.Logic.SecurityClass._FOCoding_Delete && SO.PackageCode == 6)
                {
                    if (btn.Name == "btnDelete") btn.Enabled = false;
                }
                // Every top button shares btn_Click, which acts on the button's Tag.
                btn.Click += new EventHandler(this.btn_Click);
                _TopButtons.Add(btn);
            }
        }

        #endregion

        // Public Methods

        public object DrawPanel(string name, object argument)
        {
            // Same as the three-argument overload with no title override.
            return DrawPanel(name, null, argument);

        }
        public object DrawPanel(string name, string overridenTitle, object argument)
        {
            // The new panel is created in the worker's completion on the UI thread after this call
            // returns. The returned value is therefore whatever currentController held before the
            // call.
            SharedObjects.IsOnPanel = true;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                pn_name = name;
                pn_overridenTitle = overridenTitle;

                GenerateInnerControl(argument);

                return currentController;
            }
            finally
            {

            }
        }


        /// <summary>
        /// panelN must be set before the worker starts because DoWork reads it. The state becomes
        /// Panel at once, before the panel exists. If the lookup throws, the error is shown and the
        /// state is left unchanged.
        /// </summary>
        void GenerateInnerControl(object argument)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SharedObjects so = (SharedObjects)this.AppSharedObjects;
                panelN = so.GetPanelNode(pn_name);

                CreateWorkingArea(argument);
                TARAMainFormState = TARAMainFormStateEnum.Panel;
            }
            catch (Exception err)
            {
                ErrorDialog tMsg = new ErrorDialog(err);
                tMsg.ShowDialog(this);
                tMsg.Dispose();
            }
        }

        /// <summary>
        /// Runs on the UI thread after bwNBGen_DoWork and attaches each button, its title label and
        /// its optional key label to its pane.
        /// </summary>
        private void bwNBGen_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (nbRight != null) nbRight.SuspendLayout();
            scMain.SuspendLayout();
            SuspendLayout();

            for (int j = 0; j < _NavBLPIndex.Count; j++)
            {
                // Panes were stored in reverse order, so child index i sits at Count - i - 1. With
                // 3 panes, i = 2 maps to 0 and i = 0 maps to 2.
                int i = (int)_NavBLPIndex[j];

                NavigationPane np = (NavigationPane)_NavPanes[_NavPanes.Count - i - 1];
                Button btn = (Button)_NavButtons[j];
                // Under IsI1 or IsIR, save and phone are disabled, print is disabled for Code
                // "101", and relation is disabled under IsIR. Package 6 also disables save, find
                // and print.
                if (SharedObjects.IsI1 | SharedObjects.IsIR)
                {
                    if (btn.Name == "btnSave" | btn.Name == "btnPhone") btn.Enabled = false;

                    if (Code == "101") if (btn.Name == "btnPrint") btn.Enabled = false;
                    if (SharedObjects.IsIR) if (btn.Name == "btnRelation") btn.Enabled = false;
                }
                if (SO.PackageCode == 6 && (btn.Name == "btnSave" || btn.Name == "btnFind" || btn.Name == "btnPrint"))
                {
                    btn.Enabled = false;
                }
                np.Controls.Add(btn);
                np.Controls.Add((Label)_NavLabels[j]);
                if (_NavKeyLabels[j] != null)
                {
                    np.Controls.Add((Label)_NavKeyLabels[j]);
                }
            }

            // The last pane in the list, which is the first right-bar child, is selected. At most
            // 5 panes show as headers: 7 panes show 5, 3 show 3.
            for (int i = 0; i < _NavPanes.Count; i++)
            {
                nbRight.Controls.Add((NavigationPane)_NavPanes[i]);
            }
            int c = _NavPanes.Count;
            if (c > 0)
            {
                nbRight.SelectedPane = (NavigationPane)_NavPanes[c - 1];
                if (c > 5)
                {
                    nbRight.ShowPanes = 5;
                }
                else
                {
                    nbRight.ShowPanes = c;
                }
            }

            _NavPanes.Clear();
            _NavButtons.Clear();
            _NavLabels.Clear();
            _NavBLPIndex.Clear();

            if (nbRight != null)
            {
                nbRight.ResumeLayout();
                nbRight.PerformLayout();
            }

            scMain.ResumeLayout();
            scMain.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Walks the right-bar children from last to first (i = l-1 down to 0) and builds one pane
        /// each. The pane's buttons are recorded in the parallel lists with index i.
        /// </summary>
        private void bwNBGen_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            XmlNode niN = panelN.SelectSingleNode("right-bar");
            if (niN != null)
            {
                int i = 0;
                int l = niN.ChildNodes.Count;

                i = l - 1;

                while (i > -1)
                {
                    XmlNode pnN = niN.ChildNodes[i];
                    string nm = pnN.Attributes["name"].Value;
                    if (npTemp != null)
                    {
                        this.npTemp = new TD.Eyefinder.NavigationPane();
                        this.npTemp.Name = nm;
                        this.npTemp.Text = pnN.SelectSingleNode("title[@lang='FA']").InnerText;
                        _NavPanes.Add(npTemp);
                    }


                    // Buttons stack from 8 px, each next top advancing by its height plus 10.
                    // Heights of 32 give tops 8, 50 and 92.
                    XmlNode btnsN = pnN.SelectSingleNode("buttons");
                    if (btnsN != null)
                    {
                        int btop = 8;
                        for (int j = 0; j < btnsN.ChildNodes.Count; j++)
                        {
                            XmlNode bN = btnsN.ChildNodes[j];
                            Button btn = new Button();
                            btn.Name = bN.Attributes["name"].Value;
                            // btnAllDelete is disabled when the user's row has g false. If
                            // GetUserData returns null, the button stays enabled.
                            if (btn.Name == "btnAllDelete")
                            {
                                Net.DRANELIA.Foundation.Logic.Sc.ScDS.uRow result = SO.UMan.GetUserData(SO.UID);
                                if (result != null)
                                {
                                    if (!result.g)
                                    {
                                        btn.Enabled = false;
                                    }
                                }
                            }

                            try
                            {
                                // For the listed vCode values, btnSave is skipped entirely: it is
                                // never added to the lists, so it appears neither on the bar nor
                                // as a shortcut.
                                if (btn.Name == "btnSave" && (SO.vCode == "AC" | SO.vCode == "AD" | SO.vCode == "AE" | SO.vCode == "AH" | SO.vCode == "AI" | SO.vCode == "AJ" | SO.vCode == "AK" | SO.vCode == "AL" | SO.vCode == "AM" | SO.vCode == "AN" | SO.vCode == "AO" | SO.vCode == "AP" | SO.vCode == "AQ" | SO.vCode == "AR" | SO.vCode == "HA" | SO.vCode == "HB" | SO.vCode == "BC" | SO.vCode == "BB")) continue;
                            }
                            catch
                            {
                            }

                            // Width, height and image are required attributes; tool-tip and tag
                            // are optional, and a missing tag leaves Tag null.
                            btn.Width = Convert.ToInt32(bN.Attributes["width"].Value);
                            btn.Height = Convert.ToInt32(bN.Attributes["height"].Value);
                            if (bN.Attributes["tool-tip"] != null)
                            {
                                tpMain.SetToolTip(btn, bN.Attributes["tool-tip"].Value);
                            }
                            if (npTemp != null)
                            {
                                btn.Left = npTemp.Width - btn.Width - 8;
                            }
                            btn.Top = btop;
                            btn.ImageAlign = ContentAlignment.MiddleCenter;
                            btn.Image = Image.FromFile(GlobalClass.GetRealPath(bN.Attributes["image"].Value));
                            btn.UseVisualStyleBackColor = true;
                            btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                            if (bN.Attributes["tag"] != null) btn.Tag = bN.Attributes["tag"].Value;
                            btn.Click += new EventHandler(this.btn_Click);

                            Label btnKeyLabel = null;

                            // A key label appears only for buttons with a "key" attribute. It
                            // shows "key-text" when present and otherwise the raw key name, placed
                            // 24 px below the button's top.
                            if (bN.Attributes["key"] != null)
                            {
                                string keyText = string.Empty;

                                if (bN.Attributes["key-text"] != null)
                                {
                                    keyText = bN.Attributes["key-text"].Value;
                                }
                                else
                                {
                                    keyText = bN.Attributes["key"].Value;
                                }

                                // The part below is used for creating the key label for the key mapped to current button

                                btnKeyLabel = new Label();
                                btnKeyLabel.Text = keyText;
                                btnKeyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                                btnKeyLabel.Font = new Font("Tahoma", 8.0F, FontStyle.Regular);
                                btnKeyLabel.ForeColor = Color.DarkGray;
                                btnKeyLabel.AutoSize = false;
                                btnKeyLabel.Left = 8;
                                btnKeyLabel.BackColor = Color.Transparent;
                                btnKeyLabel.Top = btop + 24;
                                btnKeyLabel.Height = 16;
                                if (npTemp != null)
                                {
                                    btnKeyLabel.Width = npTemp.Width - btn.Width - 16;
                                }
                                btnKeyLabel.TextAlign = ContentAlignment.TopLeft;
                            }

                            // The labels beside button's image . which shows button name.
                            Label btnLabel = new Label();
                            btnLabel.AutoSize = false;

                            btnLabel.Text = bN.SelectSingleNode("title[@lang='FA']").InnerText;
                            // Find and print on RecordList depend on the record-list permissions.
                            // MainForm_KeyDown applies the same two checks to the doFind and
                            // doPrint shortcuts.
                            if (btn.Name == "btnFind" && !Net.DRANELIA.Foundation.Logic.SecurityClass._RecList_Docs_Search && pn_name == "RecordList")
                            {
                                btn.Enabled = false;
                            }

                            if (btn.Name == "btnPrint" && !Net.DRANELIA.Foundation.Logic.SecurityClass._RecList_Docs_List_Print && pn_name == "RecordList")
                            {
                                btn.Enabled = false;
                            }
                            if (pn_name == "FODefinitions" && btn.Name == "btnPrint" && !Net.DRANELIA.Foundation.Logic.SecurityClass._FOCoding_Print && SO.PackageCode == 6)
                            {
                                btn.Enabled = false;
                            }

                            if (pn_name == "Accounts" && btn.Name == "btnPrint" && !Net.DRANELIA.Foundation.Logic.SecurityClass._AccountingCoding_Print && SO.PackageCode == 1)
                            {
                                btn.Enabled = false;
                            }
                            if (pn_name == "CRMDefinitions" && btn.Name == "btnPrint" && !Net.DRANELIA.Foundation.Logic.SecurityClass._CRMCoding_Print && SO.PackageCode == 5)
                            {
                                btn.Enabled = false;
                            }
                            if (pn_name == "EnvironmentDefinitions" && btn.Name == "btnPrint" && !Net.DRANELIA.Foundation.Logic.SecurityClass._EnvCoding_Print && SO.PackageCode == 4)
                            {
                                btn.Enabled = false;
                            }

                            // For vCode "BI", save is disabled. For "BI" and "BA", the pre-invoice
                            // button is disabled and relabelled.
                            if (SO.vCode == "BI" && btn.Name == "btnSave")
                            {
                                btn.Enabled = false;
                            }
                            if (SO.vCode == "BI" && btn.Name == "btnPreInvoice")
                            {
                                btnLabel.Text = "لیست پیش فاکتورها";
                                btn.Enabled = false;
                            }
                            if (SO.vCode == "BA" && btn.Name == "btnPreInvoice")
                            {
                                btnLabel.Text = "لیست پیش فاکتورها";
                                btn.Enabled = false;
                            }

                            btnLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                            btnLabel.BackColor = Color.Transparent;
                            if (npTemp != null)
                            {
                                btnLabel.Width = npTemp.Width - btn.Width - 16;
                            }
                            btnLabel.Height = 20;
                            btnLabel.Left = 8;
                            btnLabel.Top = btop;
                            btnLabel.TextAlign = ContentAlignment.TopLeft;

                            btop += btn.Height + 8 + 2;

                            // Records the owning pane's index so the completion handler can find
                            // the pane in the reversed list.
                            _NavBLPIndex.Add(i);
                            _NavButtons.Add(btn);
                            _NavLabels.Add(btnLabel);
                            _NavKeyLabels.Add(btnKeyLabel);
                        }
                    }
                    i -= 1;
                }
            }

        }



        [System.Reflection.Obfuscation(Feature = "renaming")]
        public void CloseCurrentPanel()
        {
            // For OpeningBalance, DisposePanel is invoked by name through reflection, and then
            // again through PanelInitProto.
            if (pn_name == "OpeningBalance") InvokeCurrentPanelMember("DisposePanel");
            if (currentController != null)
            {
                ((PanelInitProto)currentController).DisposePanel();
            }

            // For PriceChangingForm, a false ValidateToClose is set to true and the close stops
            // here, after DisposePanel has already run. The next close request goes through.
            if (pn_name == "PriceChangingForm")
            {
                if (!SO.ValidateToClose)
                {
                    SO.ValidateToClose = true;
                    return;
                }
            }

            GC.Collect();

            // Disposing scMain also disposes the panels and panel it contains, and then the form
            // closes.
            scMain.Dispose();

            this.Close();
        }

        /// <summary>
        /// Shared click handler. The Tag "Return" closes the panel; any other tag names a
        /// parameterless panel method, so a tag of "doFind" calls doFind().
        /// </summary>
        private void btn_Click(Object sender, EventArgs e)
        {
            try
            {
                string tag = ((Control)sender).Tag.ToString();
                switch (tag)
                {
                    case "Return":

                        // A non-empty vCode asks for confirmation with No preselected, in English
                        // when LanguageCode is "EN". OK closes the panel and clears vCode; any
                        // other result keeps Panel state.
                        if (SO.vCode != string.Empty)
                        {
                            YesNo tMsg = new YesNo("آيا از ثبت سند منصرف شده ايد؟");

                            if (SO.LanguageCode == "EN")
                            {
                                tMsg = new YesNo("Do you want cancel new doc registration?");
                                tMsg.RightToLeft = RightToLeft.No;

                            }
                            tMsg.SetActiveButton(YesNo.ButtonState.NoBtn);
                            if (tMsg.ShowDialog(this) == DialogResult.OK)
                            {
                                CloseCurrentPanel();
                                SO.vCode = string.Empty;
                            }
                            else this.TARAMainFormState = TARAMainFormStateEnum.Panel;
                            tMsg.Dispose();
                        }
                        else
                        {
                            CloseCurrentPanel();
                        }
                        break;

                    default:
                        InvokeCurrentPanelMember(tag);
                        break;
                }
            }
            catch (Exception err)
            {
                // Exceptions thrown inside a reflected panel method arrive wrapped in a
                // TargetInvocationException.
                ErrorDialog tMsg = new ErrorDialog(err);
                tMsg.ShowDialog(this);
                tMsg.Dispose();
            }
        }

        /// <summary>
        /// Calls a parameterless method by name on the current panel. A missing name throws
        /// MissingMethodException, and a null panel throws NullReferenceException.
        /// </summary>
        void InvokeCurrentPanelMember(string methodName)
        {
            currentController.GetType().InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, currentController, null);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.TARAMainFormState == TARAMainFormStateEnum.Panel)
            {

                // Package 6 ignores F10, F6 and F8 in Panel state.
                if (SO.PackageCode == 6 && (e.KeyCode == Keys.F10 || e.KeyCode == Keys.F6 || e.KeyCode == Keys.F8))
                    return;

                XmlNode bN = panelN.SelectSingleNode("right-bar/pane/buttons/button[@key='" + e.KeyCode.ToString() + "']");
                if (bN != null && ((SharedObjects)this.AppSharedObjects).vCode != "00")
                {
                    //Check for ctrl key
                    if (bN.Attributes["ctrl-key"] != null)
                    {
                        if (bN.Attributes["ctrl-key"].Value.ToLower().Equals("true"))
                        {
                            // A button marked ctrl-key="true" fires only while Ctrl is held.
                            if (!e.Control)
                            {
                                return;
                            }
                        }
                    }

                    // The shortcut acts only while its button is on the bar and enabled.
                    Control[] bnFound = nbRight.Controls.Find(bN.Attributes["name"].Value, true);
                    if (bnFound.Length == 0 || !bnFound[0].Enabled)
                    {
                        return;
                    }

                    // Under IsIR, the doOpenRelations shortcut is ignored. Otherwise, doFind and
                    // doPrint on RecordList honour the same permissions that disable their
                    // buttons.
                    if (SharedObjects.IsIR)
                    {
                        if (bN.Attributes["tag"].Value != "doOpenRelations")
                        {
                            string tag = bN.Attributes["tag"].Value;
                            InvokeCurrentPanelMember(tag);
                        }
                    }
                    else
                    {
                        string tag = bN.Attributes["tag"].Value;
                        if (tag == "doFind" && !Net.DRANELIA.Foundation.Logic.SecurityClass._RecList_Docs_Search && pn_name == "RecordList")
                        {
                            return;
                        }
                        if (tag == "doPrint" && !Net.DRANELIA.Foundation.Logic.SecurityClass._RecList_Docs_List_Print && pn_name == "RecordList")
                        {
                            return;
                        }
                        InvokeCurrentPanelMember(tag);
                    }
                }
                else if (e.KeyCode != Keys.Escape)
                {
                    // Returning here keeps the switch below from acting on the key.
                    if (currentController != null)
                    {
                        ((PanelInitProto)currentController).HandleKey(sender, e.KeyData, e);
                    }
                    return;
                }
            }
            else if (this.TARAMainFormState == TARAMainFormStateEnum.Login)
            {
                if (e.KeyCode == Keys.F3)
                {
                }
            }
            else if (this.TARAMainFormState == TARAMainFormStateEnum.Menu)
            {
                // In Menu state, Ctrl+F4 calls PrepareLogin.
                if (e.KeyCode == Keys.F4 && e.Control)
                {
                    PrepareLogin();
                }
            }

            // In a right-to-left layout, Right maps to GoRight and Left to GoLeft; in a
            // left-to-right layout the two are swapped.
            bool isRightToLeft = this.RightToLeft == RightToLeft.Yes;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (this.TARAMainFormState == TARAMainFormStateEnum.Menu)
                    {
                        menuPanel.GoUp();
                    }
                    break;
                case Keys.Down:
                    if (this.TARAMainFormState == TARAMainFormStateEnum.Menu)
                    {

                        menuPanel.GoDown();
                    }
                    break;


                case Keys.Escape:
                    switch (this.TARAMainFormState)
                    {
                        case TARAMainFormStateEnum.Menu:
                            if (menuPanel != null) menuPanel.HandleEscape();
                            break;

                        // With a non-empty vCode, Escape asks for confirmation; OK clears vCode,
                        // closes the panel, empties the form and closes it. Without a vCode, it
                        // only closes the panel.
                        case TARAMainFormStateEnum.Panel:
                            if (SO.vCode != string.Empty)
                            {
                                YesNo tMsg = new YesNo("آيا از ثبت سند منصرف شده ايد؟");
                                tMsg.SetActiveButton(YesNo.ButtonState.NoBtn);
                                if (tMsg.ShowDialog(this) == DialogResult.OK)
                                {
                                    SO.vCode = string.Empty;
                                    CloseCurrentPanel();
                                    this.Controls.Clear();
                                    this.Close();
                                }
                                else this.TARAMainFormState = TARAMainFormStateEnum.Panel;
                                tMsg.Dispose();
                            }
                            else
                            {
                                CloseCurrentPanel();
                            }
                            break;

                        // Escape in Login state closes the form.
                        case TARAMainFormStateEnum.Login:
                            this.Close();
                            break;

                        default:
                            break;
                    }
                    break;

                case Keys.Return:
                    if (this.TARAMainFormState == TARAMainFormStateEnum.Menu)
                    {

                        if (menuPanel != null) menuPanel.HandleEnter();
                        // Marks Enter as handled once the menu has processed it.
                        e.Handled = true;
                    }
                    break;
                case Keys.Right:
                    if (this.TARAMainFormState == TARAMainFormStateEnum.Menu)
                    {
                        if (isRightToLeft)
                        {
                            if (menuPanel != null) menuPanel.GoRight();
                        }
                        else
                        {
                            if (menuPanel != null) menuPanel.GoLeft();

                        }
                    }
                    break;
                case Keys.Left:
                    if (this.TARAMainFormState == TARAMainFormStateEnum.Menu)
                    {
                        if (isRightToLeft)
                        {
                            if (menuPanel != null) menuPanel.GoLeft();
                        }
                        else
                        {
                            if (menuPanel != null) menuPanel.GoRight();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Close is followed by an explicit Dispose of the form.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void tpMain_Popup(object sender, PopupEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes the design size at 1024x738, which matches the XNewScale and YNewScale divisors,
        /// with no border, no taskbar entry and no auto-scaling. It also wires Load and KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.erMain)).BeginInit();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 738);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm2";
            this.ShowInTaskbar = false;
            this.Text = "MainForm2";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.erMain)).EndInit();
            this.ResumeLayout(false);
        }


        internal static string dbName = "";
        internal static string lang = "FA";
        #region IMainFormP Members

        /// <summary>
        /// Lets callers that hold only IMainFormP close the form.
        /// </summary>
        void IMainFormP.Close()
        {
            this.Close();
        }


        #endregion

        /// <summary>
        /// Start has no branch in either MainForm_KeyDown or FreeWorkSpace, and Management is
        /// handled only by FreeWorkSpace.
        /// </summary>
        public enum TARAMainFormStateEnum
        {
            Start = 0,
            Login = 1,
            Menu = 2,
            Panel = 3,
            Management = 4,
        }
    }
}
