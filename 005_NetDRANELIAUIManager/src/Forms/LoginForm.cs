/*
 * Runs the startup login window. The user picks a language, a fiscal book and one of seven package
 * buttons, and the form checks credentials, licence and subscription state through the shared
 * SharedObjects instance before opening MainForm modally. On load, PerpareLoginServer builds
 * SharedObjects, and if it hits a SqlException it keeps asking for a server address until a
 * connection opens. LoginForm_Load then fills the combos, and PrepareLogin restores the last user
 * name, package, fiscal book and language from an XML file. btnEnter_Click and btnManagement_Click
 * run their checks in a fixed order, save the choices and hand SO to MainForm. After a normal
 * login, a one-second timer counts toward the user's periodic backup prompt.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using SqlServer.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Security.Cryptography;
using ComboControl;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.Global;
using Net.DRANELIA.Management.UI.Forms;
using Net.DRANELIA.Management.UI.Forms.Server;
using Net.DRANELIA.Management.UI.Forms.Settings;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.Utils;
using System.Xml;
using Net.Landedor.UIManager.Forms.Base;
using RalleMex;
using Net.DRANELIA.Environment;
using Net.DRANELIA.Accounting;
using Net.DRANELIA.UIManager.Forms;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    /// Login window built on BaseForm. The inherited AppSharedObjects holds the SharedObjects
    /// instance that every step here reads through the SO property, and several steps replace that
    /// instance with a new one.
    /// </summary>
    public class LoginForm : BaseForm
    {
        /// <summary>
        /// States for FreeWorkSpace. PrepareLogin sets Login, PrepareMenu sets Menu and
        /// PrepareManagement sets Management. Start is the field's default value until one of these
        /// runs.
        /// </summary>
        public enum DRANELIAMainFormStateEnum
        {
            Start, Login, Menu, Panel, Management
        }
        private const string StDate = "LastDate";
        private const string StTime = "LastTime";

        /// <summary>
        /// Persian window title, containing a zero-width non-joiner. It is set by both constructors
        /// and restored when the user returns from MainForm.
        /// </summary>
        private const string DefaultFormText = "مجموعه\u200Cی آوا";

        /// <summary>
        /// Serial port handle. PerpareLoginServer closes and disposes it if it is open, before
        /// SharedObjects is rebuilt.
        /// </summary>
        private SerialPorts.SerialPort IDcallerPort;

        /// <summary>
        /// User control shown in the Panel state. FreeWorkSpace disposes it after clearing the
        /// form's controls, and a null value is skipped.
        /// </summary>
        private System.Windows.Forms.UserControl currentController;

        /// <summary>
        /// Splash window passed to the second constructor. It is closed right after construction,
        /// and GetNewServerAddress closes it again if the reference is still set.
        /// </summary>
        private SplashForm spalshForm;

        /// <summary>
        /// Menu definition table that InitMenu fills from SO.GetmnTable(). PrepareMenu declares a
        /// local of the same name, and that local is the table passed to the accounting publisher,
        /// not this field.
        /// </summary>
        private DataTable _dt;

        /// <summary>
        /// Set when the user cancels the server-selection dialog or when connection setup fails.
        /// LoginForm_Load then returns before creating its SharedObjects.
        /// </summary>
        private bool _shouldClose;

        /// <summary>
        /// Typed view of the inherited AppSharedObjects. The cast yields null while nothing is
        /// assigned, which PerpareLoginServer checks before disposing, and it throws if some other
        /// type is stored.
        /// </summary>
        private SharedObjects SO
        {
            get
            {
                return (SharedObjects)AppSharedObjects;
            }
        }
        /// <summary>
        /// Re-entry guard for TimerBackup_Elapsed. The handler shows modal dialogs, and those pump
        /// messages, so the Windows Forms timer can tick again inside it. This flag makes such
        /// nested ticks return at once.
        /// </summary>
        private bool _DontBackup = false;

        /// <summary>
        /// Index of the chosen package button. -1 means none; the buttons set 0 to 6 (0 Hesabdari,
        /// 1 Asset, 2 Hr, 3 Env, 4 Crm, 5 Fo, 6 OfficialCorrespondence). btnEnter_Click turns it
        /// into SO.PackageCode as value + 1 and saves it in the start config.
        /// </summary>
        private int _selectedPackage = -1;

        /// <summary>
        /// Registration state code. checkPkgState yields 0, 1 or 2 and checkPonyState yields 0 or 3
        /// to 6. The two initialised handlers pass 1 and 2 on with RemainLoginCount, and 3 to 6
        /// with RemainPonyLoginCount.
        /// </summary>
        private int RegState = 0;

        /// <summary>
        /// Remaining login count, filled by checkPkgState from OnlinManager.GetCounter before any
        /// branch is taken.
        /// </summary>
        private int RemainLoginCount = 0;

        /// <summary>
        /// Current layout state that FreeWorkSpace uses to decide what to tear down.
        /// </summary>
        public DRANELIAMainFormStateEnum DRANELIAMainFormState;

        /// <summary>
        /// Lazily creates the fa-IR culture once. Passing false ignores the user's regional
        /// overrides. Both login paths use it to switch the keyboard input language when Persian is
        /// chosen.
        /// </summary>
        private CultureInfo PersionCultureInfo
        {
            get
            {
                if (_PersionCultureInfo == null)
                    _PersionCultureInfo = new CultureInfo("fa-IR", false);
                return _PersionCultureInfo;
            }
        }

        private CultureInfo _PersionCultureInfo = null;

        /// <summary>
        /// Set true on every successful btnEnter_Click; only the empty check in PrepareMenu reads
        /// it.
        /// </summary>
        private bool firstTime = true;
        /// <summary>
        /// Passed by ref into the accounting Publisher's MenuLoaded so that call can change it.
        /// PrepareLogin sets it back to true for the next login.
        /// </summary>
        private bool _isFirstTime = true;
        /// <summary>
        /// Demo flavour key. PrepareMenu compares it with "IR", "IONE", "A" and "AS" to pick a
        /// background, and InitMenu compares it with the same keys to pick a flag column. It is
        /// also passed to SO.setDemoType.
        /// </summary>
        public string DemoType = "";

        /// <summary>
        /// Backup timer interval in milliseconds. CreateBackupTimer sets it to 1000, so
        /// TimerBackup_Elapsed runs about once a second.
        /// </summary>
        public static double BackupInterval;

        /// <summary>
        /// Remaining count filled by checkPonyState from OnlinManager.GetPonyCounter. It is passed
        /// on with RegState values 3 to 6.
        /// </summary>
        private int RemainPonyLoginCount = 0;

        /// <summary>
        /// Static, so it is shared across LoginForm instances. CreateBackupTimer disposes the
        /// previous instance before making a new one, so repeated logins do not stack tick
        /// handlers.
        /// </summary>
        public static System.Windows.Forms.Timer TimerBackup;

        /// <summary>
        /// Static timer that CreateBackupTimer creates and leaves disabled.
        /// </summary>
        public static System.Timers.Timer TimerCounter;

        /// <summary>
        /// In-memory start config with un, selected-package, fiscal and lang elements. PrepareLogin
        /// loads it, btnEnter_Click writes and saves it, and PrepareMenu reloads it from disk.
        /// </summary>
        System.Xml.XmlDocument startDoc = new System.Xml.XmlDocument();

        /// <summary>
        /// Path of the start config. SharedObjects.ConfigPath is appended straight onto
        /// UserAppDataPath, so it must supply its own leading separator.
        /// </summary>
        String startDocPath = Application.UserAppDataPath + SharedObjects.ConfigPath;
        private IContainer components = null;

        /// <summary>
        /// Builds the designer controls, then replaces the designer title with the default title.
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
            this.Text = DefaultFormText;
        }
         /// <summary>
         /// Same as the default constructor, but also closes the splash form at once; a null splash
         /// is allowed.
         /// </summary>
         public LoginForm(SplashForm Splash)
        {
            InitializeComponent();
            this.Text = DefaultFormText;
            this.spalshForm = Splash;
            if (spalshForm != null)
                spalshForm.Close();
        } 
        /// <summary>
        /// Load handler. The order matters: PerpareLoginServer runs first so a working server
        /// exists, then a fresh SharedObjects is created and published, then the combos are bound
        /// and PrepareLogin restores the saved choices. Any exception goes to ShowConnectionError,
        /// which ends the process.
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Shared font for the user name and password boxes, applied near the end of the
            // handler.
            Font f = new Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            try
            {
                PerpareLoginServer();
                if (!_shouldClose)
                    AppSharedObjects = new SharedObjects(this.Handle);
                else
                    return;
                
                // Publishes the same instance to the static Foundation SharedObjects.SO, so code
                // that uses the static sees the object this form created.
                Net.DRANELIA.Foundation.Logic.SharedObjects.SO = SO;

                 // Binds the fiscal combo to the visible fiscal list, with FiscalID as the value
                 // and Name as the display text. btnEnter_Click later reads SelectedValue as the
                 // database ID and TextValue as the database name.
                 DataTable pt = SO.PackageMan.GetVisibleFiscalList();
                cbFiscal.DataSource = pt;
                cbFiscal.ValueMember = "FiscalID";
                cbFiscal.DisplayMember = "Name";
                cbFiscal.DropHeader.Add("نام دفتر", String.Empty);
                cbFiscal.DropMember.Add("Name", "114");
                cbFiscal.FilterField.Add("Name", String.Empty);
                cbFiscal.DropHeight = 160;
                // Preselects the first fiscal entry; PrepareLogin may replace it with the saved
                // one.
                cbFiscal.SetSelectedIndex(0);
                cbFiscal.Font = new Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
                cbFiscal.textBox1.Font = new Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);

                // Builds the language list. The row order (Persian, English, Arabic) must match
                // the indices used by PrepareLogin and by both login paths, where 0 means FA, 1
                // means EN and 2 means AR.
                DataTable pt1 = new DataTable();
                pt1.Columns.Add("Lan", System.Type.GetType("System.String"));
                DataRow dr1 = pt1.NewRow();
                DataRow dr2 = pt1.NewRow();
                DataRow dr3 = pt1.NewRow();
                dr1["Lan"] = "فارسی";
                dr2["Lan"] = "English";
                dr3["Lan"] = "العربية";
                pt1.Rows.Add(dr1);
                cbLanguage.DropHeight = 50;
                // When IsI1 or IsIR is set, only the Persian row is offered and the drop-down
                // stays at height 50. Otherwise all three rows are added and it grows to 110.
                if ((!SharedObjects.IsI1) && !SharedObjects.IsIR)
                {
                    pt1.Rows.Add(dr2);
                    pt1.Rows.Add(dr3);
                    cbLanguage.DropHeight = 110;
                }
                cbLanguage.DataSource = pt1;
                cbLanguage.ValueMember = "Lan";
                cbLanguage.DisplayMember = "Lan";
                cbLanguage.DropHeader.Add("زبان برنامه", String.Empty);
                cbLanguage.DropMember.Add("Lan", "114");
                cbLanguage.FilterField.Add("Lan", String.Empty);
                cbLanguage.SetSelectedIndex(0);
                cbLanguage.Font = new Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
                cbLanguage.textBox1.Font = new Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);

                tbUN.Font = f;
                tbPW.Font = f;

                // Builds the suffix for the version label from the database instance name. For the
                // N-variants, a ClientsCount of 1 gives Server and any other count gives Client.
                // For example, DRANELIA2014NA with ClientsCount 1 shows " Version NA Server " plus
                // strVersion. An unlisted instance leaves s empty.
                string s = "";
                switch (SharedObjects.dbInstance)
                {
                    case "DRANELIA2014AS":
                        s = "AS";
                        break;
                    case "DRANELIA2014A":
                        s = "A";
                        break;
                    case "DRANELIA2014IONEG":
                        s = "IONEG";
                        break;
                    case "DRANELIA2014IRG":
                        s = "IRG";
                        break;

                    case "DRANELIA2014NAS":
                        if (SharedObjects.ClientsCount == 1)
                            s = "NAS Server";
                        else
                            s = "NAS Client";
                        break;
                    case "DRANELIA2014NA":
                        if (SharedObjects.ClientsCount == 1)
                            s = "NA Server";
                        else
                            s = "NA Client";
                        break;

                    case "DRANELIA2014NIONE":
                        if (SharedObjects.ClientsCount == 1)
                            s = "NIONE Server";
                        else
                            s = "NIONE Client";
                        break;

                    case "DRANELIA2014NIR":
                        if (SharedObjects.ClientsCount == 1)
                            s = "NIR Server";
                        else
                            s = "NIR Client";
                        break;
                    case "TARAHELPER2014":
                        s = "Debug";
                        break;
                }
                lblVersion.Text = " Version " + s + " " + SharedObjects.strVersion;
                // Focus goes to the password, because PrepareLogin fills in the user name from the
                // saved config.
                this.ActiveControl = tbPW;
                this.PrepareLogin();
            }
            catch (Exception exx)
            {
                ShowConnectionError(exx);
                this.btnExit_Click(null, null);
                return;
            }
        }
        /// <summary>
        /// Hover styling shared by all package buttons: ImageIndex 0 is the selected image, 1 the
        /// hover image and -1 none. Each button under the cursor goes to 1 unless it is the
        /// selected one, and every other unselected button is cleared, so at most one hover image
        /// shows.
        /// </summary>
        private void btnHesabdari_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = 1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = -1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = -1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = -1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = -1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnHesabdari.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Clears only the hover image; a selected button (index 0) keeps its look.
        /// </summary>
        private void btnHesabdari_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex == 1)
                this.btnHesabdari.ImageIndex = -1;
        }

        /// <summary>
        /// Same hover rule as btnHesabdari_MouseHover, with btnCrm getting the hover image.
        /// </summary>
        private void btnCrm_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = -1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = 1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = -1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = -1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = -1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnCrm.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Makes btnCrm the only selected button, sets package 4 (SO.PackageCode 5 after login) and
        /// moves focus to the password. SelectPackage also calls this with null arguments to
        /// restore a saved choice.
        /// </summary>
        private void btnCrm_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = -1;
            this.btnCrm.ImageIndex = 0;
            this.btnEnv.ImageIndex = -1;
            this.btnHr.ImageIndex = -1;
            this.btnFo.ImageIndex = -1;
            this.btnAsset.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnCrm.Cursor = Cursors.Default;
            _selectedPackage = 4;
            this.ActiveControl = this.tbPW;
        }

        /// <summary>
        /// Selects btnHesabdari, package 0, which becomes PackageCode 1 and uses the accounting
        /// menu publisher. SelectPackage also falls back to this for unknown values.
        /// </summary>
        private void btnHesabdari_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = 0;
            this.btnCrm.ImageIndex = -1;
            this.btnEnv.ImageIndex = -1;
            this.btnHr.ImageIndex = -1;
            this.btnFo.ImageIndex = -1;
            this.btnAsset.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnHesabdari.Cursor = Cursors.Default;
            _selectedPackage = 0;
            this.ActiveControl = this.tbPW;
        }

        /// <summary>
        /// Same hover rule, with btnEnv getting the hover image.
        /// </summary>
        private void btnEnv_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = -1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = -1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = 1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = -1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = -1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnEnv.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Selects btnEnv, package 3, which becomes PackageCode 4; PrepareMenu creates the
        /// Environment publisher for that code.
        /// </summary>
        private void btnEnv_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = -1;
            this.btnCrm.ImageIndex = -1;
            this.btnEnv.ImageIndex = 0;
            this.btnHr.ImageIndex = -1;
            this.btnFo.ImageIndex = -1;
            this.btnAsset.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnEnv.Cursor = Cursors.Default;
            _selectedPackage = 3;
            this.ActiveControl = this.tbPW;
        }

        /// <summary>
        /// Same hover rule, with btnHr getting the hover image.
        /// </summary>
        private void btnHr_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = -1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = -1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = -1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = 1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = -1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnHr.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Selects btnHr, package 2, which becomes PackageCode 3. Before login, btnEnter_Click
        /// shows a TrialMaker dialog for this package.
        /// </summary>
        private void btnHr_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = -1;
            this.btnCrm.ImageIndex = -1;
            this.btnEnv.ImageIndex = -1;
            this.btnHr.ImageIndex = 0;
            this.btnFo.ImageIndex = -1;
            this.btnAsset.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnHr.Cursor = Cursors.Default;
            _selectedPackage = 2;
            this.ActiveControl = this.tbPW;
        }

        /// <summary>
        /// Same hover rule, with btnFo getting the hover image.
        /// </summary>
        private void btnFo_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = -1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = -1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = -1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = -1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = 1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnFo.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Selects btnFo, package 5, which becomes PackageCode 6 in PrepareMenu's background and
        /// label switches.
        /// </summary>
        private void btnFo_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = -1;
            this.btnCrm.ImageIndex = -1;
            this.btnEnv.ImageIndex = -1;
            this.btnHr.ImageIndex = -1;
            this.btnFo.ImageIndex = 0;
            this.btnAsset.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnFo.Cursor = Cursors.Default;
            _selectedPackage = 5;
            this.ActiveControl = this.tbPW;
        }

        private void btnEnter_MouseHover(object sender, EventArgs e)
        {
            btnEnter.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Closes the form. LoginForm_Load and the catch in btnEnter_Click also call it with null
        /// arguments.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Tears down controls for the current state inside one layout suspension. In Login state
        /// the login controls are disposed one by one. The other states only remove controls from
        /// the collection, and Panel also disposes currentController.
        /// </summary>
        private void FreeWorkSpace()
        {
            this.SuspendLayout();
            switch (DRANELIAMainFormState)
            {
                case DRANELIAMainFormStateEnum.Login:
                    tbUN.Dispose();
                    tbPW.Dispose();
                    cbFiscal.Dispose();
                    cbLanguage.Dispose();
                    btnEnter.Dispose();
                    btnManagement.Dispose();
                    btnExit.Dispose();
                    lblVersion.Dispose();
                    break;

                case DRANELIAMainFormStateEnum.Menu:
                    this.Controls.Clear();
                    break;

                case DRANELIAMainFormStateEnum.Panel:
                    this.Controls.Clear();
                    if (currentController != null)
                    {
                        currentController.SuspendLayout();
                        currentController.Dispose();
                    }
                    break;

                case DRANELIAMainFormStateEnum.Management:
                    this.Controls.Clear();
                    break;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Tests whether the server is reachable. It builds a SQL-authentication connection string
        /// of the form "server\instance" with catalog THR and the password from SharedObjects.sPD,
        /// then opens it. Any exception on Open returns false, and the connection is disposed on
        /// both paths. PerpareLoginServer uses it in its retry loop.
        /// </summary>
        public bool IsConnectionOK(String ServerName)
        {
            String strConn = "Data Source=" + ServerName+"\\"+ Net.DRANELIA.Foundation.Logic.SharedObjects.dbInstance
                 + "; Initial Catalog=THR;Integrated Security=False; User ID=sa; Password=" + Net.DRANELIA.Foundation.Logic.SharedObjects.sPD;

            SqlConnection conn = new SqlConnection(strConn);
            try
            {
                conn.Open();
            }
            catch (Exception)
            {
                conn.Dispose();
                return false;
            }
            conn.Dispose();
            return true;
        }

        /// <summary>
        /// Shows the server-selection error dialog modally. Cancel sets _shouldClose and asks the
        /// application to exit, which is how the PerpareLoginServer retry loop ends. On any other
        /// result the loop reads GetServerAddress again and retries.
        /// </summary>
        public void GetNewServerAddress()
        {
            if (spalshForm != null)
                spalshForm.Close();
            SelectServerError frmSelectServerError = new SelectServerError();
            if (frmSelectServerError.ShowDialog(this) == DialogResult.Cancel)
            {
                _shouldClose = true;
                Application.Exit();
            }
            frmSelectServerError.Dispose();
        }


        /// <summary>
        /// Shows the server-error message with the exception text, then kills the current process.
        /// No later statement, finally block or form event in this process runs after the kill.
        /// </summary>
        private void ShowConnectionError(Exception ex)
        {
            Box frmMessageBox = new Box("هنگام ارتباط با سرويس دهنده اشکال به وجود آمده است. ارتباط کنترل شود.\r\n" + ex.Message);
            frmMessageBox.ShowDialog(this);
            frmMessageBox.Dispose();
            Process ps = Process.GetCurrentProcess();
            ps.Kill();
        }

        /// <summary>
        /// Restores a saved package by replaying the matching click handler, so the images,
        /// _selectedPackage and focus all match. Any value without a case, such as -1 or 6, falls
        /// back to package 0. For example, a saved 6 reopens with btnHesabdari selected.
        /// </summary>
        private void SelectPackage(int selectedPackage)
        {
            switch (selectedPackage)
            {
                case 0:
                    this.btnHesabdari_MouseClick(null, null);
                    break;
                case 4:
                    btnCrm_MouseClick(null, null);
                    break;
                case 3:
                    btnEnv_MouseClick(null, null);
                    break;
                case 2:
                    btnHr_MouseClick(null, null);
                    break;
                case 5:
                    btnFo_MouseClick(null, null);
                    break;
                case 1:
                    btnAsset_MouseClick(null, null);
                    break;
                default:
                    this.btnHesabdari_MouseClick(null, null);
                    break;

            }
        }

        /// <summary>
        /// Restores the last choices from the start config. If the file is missing or fails to
        /// load, a default document is used: package 0, user test, empty fiscal, Persian. It ends
        /// by putting the form in Login state and resetting _isFirstTime. It runs on load and after
        /// an online-user limit rejection.
        /// </summary>
        public void PrepareLogin()
        {
            // Publishes the current SO again to the static reference, because btnEnter_Click may
            // have replaced it before calling this method.
            Net.DRANELIA.Foundation.Logic.SharedObjects.SO = SO;
            if (System.IO.File.Exists(startDocPath))
            {
                try
                {
                    startDoc.Load(startDocPath);
                }
                catch
                {
                    startDoc.LoadXml(Net.Landedor.Utils.XmlUtils.BaseXML.XmlHeader + "<start-config>" + "<selected-package>0</selected-package>" + "<un>test</un>" + "<fiscal></fiscal>" + "<lang>فارسی</lang>" + "</start-config>");
                }
            }
            else
            {
                try
                {
                    startDoc.LoadXml(Net.Landedor.Utils.XmlUtils.BaseXML.XmlHeader + "<start-config>" + "<selected-package>0</selected-package>" + "<un>test</un>" + "<fiscal></fiscal>" + "<lang>فارسی</lang>" + "</start-config>");
                }
                catch
                {
                }
            }
            // Controls are re-enabled first, so the focus changes below can take effect.
            this.EnableLoginControls();
            // The loaded document must contain un and selected-package, and selected-package must
            // parse as an integer. SelectSingleNode returns null for a missing element, and
            // Convert.ToInt32 throws on non-numeric text.
            tbUN.Text = startDoc.SelectSingleNode("//un").InnerText;
            _selectedPackage = Convert.ToInt32(startDoc.SelectSingleNode("//selected-package").InnerText);
            this.SelectPackage(_selectedPackage);
            // A saved fiscal book is restored only if it is not hidden, its database exists and it
            // is not empty; otherwise the first entry is selected. Note that IsFiscalHidden and
            // DBExists are called before the empty check.
            if (startDoc.SelectSingleNode("//fiscal") != null)
            {
                String fiscal = startDoc.SelectSingleNode("//fiscal").InnerText;
                if ((!SO.PackageMan.IsFiscalHidden(fiscal)) && (Net.DRANELIA.Foundation.Logic.Global.Package.DBExists(fiscal)) && (fiscal != string.Empty))
                {
                    cbFiscal.SetTextValue(fiscal);
                    cbFiscal.SetSelectedValue(SO.PackageMan.GetFiscalID(fiscal));
                }
                else
                {
                    cbFiscal.SetSelectedIndex(0);
                }
            }
            // Maps the saved language text back to the row order built in LoginForm_Load; unknown
            // text leaves the selection as it was.
            if (startDoc.SelectSingleNode("//lang") != null)
            {
                switch (startDoc.SelectSingleNode("//lang").InnerText)
                {
                    case "فارسی":
                        cbLanguage.SetSelectedIndex(0);
                        break;
                    case "English":
                        cbLanguage.SetSelectedIndex(1);
                        break;
                    case "العربية":
                        cbLanguage.SetSelectedIndex(2);
                        break;
                }
            }
            this.ActiveControl = this.tbPW;
            this.tbPW.Focus();
            BaseForm.SelectLang("us");
            this.DRANELIAMainFormState = DRANELIAMainFormStateEnum.Login;
            this._isFirstTime = true;
        }

        /// <summary>
        /// Runs on a background thread started by btnEnter_Click. It asks OnlinManager for the next
        /// pay date as a string, where "-1" means failure, and copies the DisabledOldDongle flag
        /// from the last package row into a static. A parsed value above 13000000 is stored offline
        /// when the stored PonyDate differs or is missing, and then SetControlState runs. For
        /// example, a fetched 14000010 against a stored 14000001 is written; equal values skip the
        /// write but still call SetControlState.
        /// </summary>
        private void updateponyDate()
        {
            OnlinManager onlineMan = new OnlinManager(this.SO);
            if (onlineMan == null)
                return;
            String Message;
            Message = onlineMan.GetNextOnlinePayDateFromNet();
            int PonyDate = -1;
            DataRow row = onlineMan.GetLastPackInfoRow();
            if (row != null && row.Table.Columns.Contains("DisabledOldDongle") && (row["DisabledOldDongle"] != DBNull.Value))
            {
                SharedObjects.OldDongleDisabled = (bool)row["DisabledOldDongle"];
            }
            if (Message != "-1") // Denotes failure
                if (int.TryParse(Message, out PonyDate))
                {
                    if (PonyDate > 13000000)
                    {
                        int inPonyDate = -1;
                        if (row != null && row.Table.Columns.Contains("PonyDate") && (row["PonyDate"] != DBNull.Value))
                        {
                            int.TryParse(row["PonyDate"].ToString(), out inPonyDate);
                            if (inPonyDate != PonyDate)
                            {
                                onlineMan.SetOfflinePonyDate(PonyDate);
                            }
                        }
                        else
                        {
                            onlineMan.SetOfflinePonyDate(PonyDate);
                        }
                        onlineMan.SetControlState();
                    }
                }
        }

        /// <summary>
        /// Works out the package registration state. It returns 2 and sets SO.RegreadOnly when the
        /// last package row has Disabled above 0. It returns 0 when a last package row exists. With
        /// no row, checkCondition decides: 0 gives 0 and 1 gives 1. Any other result returns 2; for
        /// a result of 2 it also shows RegisterCounterForm in manager mode, or otherwise sets
        /// read-only.
        /// </summary>
        private int checkPkgState(bool ManagerMode)
        {
            OnlinManager onlineMan = new OnlinManager(this.SO);
            DataRow lastPackRow = onlineMan.GetLastPackInfoRow();
            // Reads the counter first, so RemainLoginCount is current whichever branch returns.
            RemainLoginCount = onlineMan.GetCounter(); // Gets the remaining login count, if package has a limit
            DataRow infoRow = onlineMan.GetLastPackInfoRow();
            if (infoRow != null && infoRow.Table.Columns.Contains("Disabled") && infoRow["Disabled"] != DBNull.Value && (int)infoRow["Disabled"] > 0)
            {
                SO.RegreadOnly = true;
                return 2;
            }
            else if (lastPackRow != null)
                return 0;
            else
            {
                int result = onlineMan.checkCondition();
                switch (result)
                {
                    case 0: return 0;
                    case 1: return 1;
                    case 2: 
                        if(ManagerMode)
                        {
                            Management.UI.Forms.Settings.RegisterCounterForm regForm = new RegisterCounterForm();
                            regForm.ShowDialog(this);
                            regForm.Dispose();
                        }
                        else
                        {
                            SO.RegreadOnly = true;
                        }

                        break;
                }
                return 2;
            }
        }

        /// <summary>
        /// Works out the subscription-date state from PonyDate in the last package row. It returns
        /// 0 when the value is missing, does not parse, or is below 13000000. For a future date,
        /// GetDiff above 15 gives 6 (read-only) when incompatiblePonyDateDetect is true and 0
        /// otherwise; GetDiff between 1 and 14 gives 6 or 3. Every other case, including a GetDiff
        /// of exactly 15, falls through to checkPonyCondition.
        /// </summary>
        private int checkPonyState(bool ManagerMode)
        {
            OnlinManager onlineMan = new OnlinManager(this.SO);
            DataRow lastPackRow = onlineMan.GetLastPackInfoRow();
            RemainPonyLoginCount = onlineMan.GetPonyCounter();
            // Gets the remaining day login count, if package has a limit
            if (lastPackRow == null || (!lastPackRow.Table.Columns.Contains("PonyDate")) || lastPackRow["PonyDate"] == DBNull.Value)
                return 0;
            int ponyDate = -1;
            int.TryParse(lastPackRow["PonyDate"].ToString(), out ponyDate);
            if (ponyDate == -1 || ponyDate < 13000000)
                return 0;
            int nowDate = SO.ShamsiDate.GetSystemJalaliDateInt();
            if (SO.ShamsiDate.GetDiff(ponyDate, nowDate) > 15 && ponyDate > nowDate)
            {
                if (onlineMan.incompatiblePonyDateDetect())
                {
                    SO.RegreadOnly = true;
                    return 6;
                }
                else
                    return 0;
            }
            else if (SO.ShamsiDate.GetDiff(ponyDate, nowDate) < 15 && SO.ShamsiDate.GetDiff(ponyDate, nowDate) > 0 && nowDate < ponyDate)
            {
                if (onlineMan.incompatiblePonyDateDetect())
                {
                    SO.RegreadOnly = true;
                    return 6;
                }
                else
                    return 3;
            }
            else
            {
                // Maps 0 to 4 and 1 to 5. For 2, non-manager mode sets read-only and returns 6,
                // while manager mode shows RegisterCounterForm and then returns 0. Any other
                // result also returns 0.
                int result = onlineMan.checkPonyCondition();
                switch (result)
                {
                    case 0:
                        return 4;
                    case 1:
                        return 5;
                    case 2:
                        if (ManagerMode)
                        {
                            Management.UI.Forms.Settings.RegisterCounterForm regForm = new RegisterCounterForm();
                            regForm.ShowDialog(this);
                            regForm.Dispose();
                        }
                        else
                        {
                            SO.RegreadOnly = true;
                            return 6;
                        }
                        
                        break;
                }
            }
            return 0;
        }

        
        /// <summary>
        /// Checks the typed credentials through SO.UMan. The user name is trimmed but the password
        /// is not. A rejection and an exception show different messages, and both set SO.UID to -1
        /// and return false. On success it stores an MD5 hash of the password in the static
        /// hashedPassword, takes SO.UID from the user row's a field, and clears vCode.
        /// </summary>
        private bool ValidateLogin()
        {
            string unStr = tbUN.Text.Trim(), uPass = tbPW.Text;
            try
            {
                if (!SO.UMan.ValidateUser(unStr, uPass))
                {
                    Box msgBox = new Box("نام كاربري يا رمز عبور صحيح نمي باشد.");
                    msgBox.ShowDialog(this);
                    msgBox.Dispose();
                    SO.UID = -1;
                    return false;
                }
                MD5 md5Hash = MD5.Create();
                SharedObjects.hashedPassword = SO.UMan.GetMd5Hash(md5Hash, uPass);
            }
            catch
            {
                Box msgBox = new Box("امکان تشخيص هويت ممکن نمی باشد.\r\nلطفاً با مدير شبکه يا نمايندگی مجاز شرکت آوا تماس حاصل فرماييد.");
                msgBox.ShowDialog(this);
                msgBox.Dispose();
                SO.UID = -1;
                return false;
            }

            SO.UID = SO.UMan.GetUserDataUN(unStr).a;
            SO.vCode = String.Empty;


            return true;
        }

        /// <summary>
        /// Puts the form into a busy state: wait cursor, all inputs disabled, and the background
        /// images of the three action buttons removed.
        /// </summary>
        private void DisableLoginControls()
        {
            this.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            this.btnEnter.Enabled = false;
            this.btnExit.Enabled = false;
            this.btnManagement.Enabled = false;
            this.tbUN.Enabled = false;
            this.tbPW.Enabled = false;
            this.cbLanguage.Enabled = false;
            this.cbFiscal.Enabled = false;
            this.lblVersion.Enabled = false;
            this.btnEnter.BackgroundImage = null;
            this.btnExit.BackgroundImage = null;
            this.btnManagement.BackgroundImage = null;
        }

        /// <summary>
        /// Reverses the busy state and puts focus in the password box with its text selected, so
        /// the next keystrokes replace any old password.
        /// </summary>
        private void EnableLoginControls()
        {
            this.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            this.btnEnter.Enabled = true;
            this.btnExit.Enabled = true;
            this.btnManagement.Enabled = true;
            this.tbUN.Enabled = true;
            this.tbPW.Enabled = true;
            this.cbLanguage.Enabled = true;
            this.cbFiscal.Enabled = true;
            this.lblVersion.Enabled = true;
            this.ActiveControl = this.tbPW;
            this.tbPW.Focus();
            this.tbPW.SelectAll();
        }

        /// <summary>
        /// Builds a version string from the last update row, passing its b, c, d and e fields to
        /// MakeStringVersion.
        /// </summary>
        public string GetVersion()
        {
            var UpdateVerRow = SO.UpdateVerMan.GetLastVer();
            string CurVer = SO.UpdateVerMan.MakeStringVersion(UpdateVerRow.b, UpdateVerRow.c.ToString(), UpdateVerRow.d.ToString(), UpdateVerRow.e.ToString());
            return CurVer;
        }

        private void showRegNotification(int notifyType, int Counter)
        {

        }


        /// <summary>
        /// Handler for SO.Initilized. btnEnter_Click also calls it once directly right after
        /// subscribing. It clears the wait cursor, registers the user login with a null argument,
        /// and passes RegState with the matching counter to showRegNotification.
        /// </summary>
        private void so_Initilized()
        {
            this.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            SO.UMan.RegisterUserInLogin(null);
            if (RegState == 1 || RegState == 2)
                showRegNotification(RegState, RemainLoginCount);
            if (RegState == 3 || RegState == 4 || RegState == 5 || RegState == 6)
                showRegNotification(RegState, RemainPonyLoginCount);
        }

        /// <summary>
        /// Writes the user's signature image to XMLReport\Signiture\&lt;user&gt;.PNG. The old file
        /// is deleted first, so a user with no stored image is left with no file. An empty name
        /// returns at once, and the image is disposed after it is saved. PrepareMenu calls it and
        /// ignores any exception.
        /// </summary>
        public void SaveSignature(string UserName)
        {
            if (UserName == string.Empty)
                return;
            string potenSiginatureID = GlobalClass.GetRealPath("XMLReport\\Signiture\\" + UserName + ".PNG");
            if (File.Exists(potenSiginatureID))
            {
                File.Delete(potenSiginatureID);
            }

            System.Drawing.Image signature = SO.UMan.GetUserImage(UserName);
            if (signature == null)
            {
                return;
            }
            signature.Save(potenSiginatureID,
                  System.Drawing.Imaging.ImageFormat.Png);
            signature.Dispose();
        }

        /// <summary>
        /// Builds the post-login screen. It applies security properties, runs scripts, saves the
        /// signature, clears all controls, then picks a background and builds a header layout with
        /// user, company and book labels. Finally it creates the publisher for the package and puts
        /// the form in Menu state.
        /// </summary>
        private void PrepareMenu()
        {
            SecurityClass._SO = SO;
            SecurityClass.SetSecurityProp();
            SO.RunScript(null);
            SO.setDemoType(this.DemoType);
            try
            {
                SaveSignature(tbUN.Text);
            }
            catch { }
            this.SuspendLayout();
            this.BackgroundImage = null;
            this.ResumeLayout();


            this.SuspendLayout();
            if (this.Controls.Count != 0)
            {
                this.Controls.Clear();
            }

            string backgroundName = "";
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            int month = pc.GetMonth(System.DateTime.Now);
            int day = pc.GetDayOfMonth(System.DateTime.Now);
            string year= "";
            bool noNewBackground = false;
            // During the first twenty days of the first Persian calendar month, the stored year is
            // compared with the first four characters of the current Jalali date. When they
            // differ, the flag is set and the stored date is updated, so this branch fires only
            // once per year.
            if (month == 1 && day>=1 &&day<=20)
            {

                year = SO.PackageMan.GetNoruzBackGroundChange_Date(SO.UMan.GetUserData(SO.UID)["f"]);
                if (year != null)
                {
                    if (year != SO.ShamsiDate.GetSystemJalaliDate().Substring(0,4) )
                    {
                        noNewBackground = true;
                        SO.PackageMan.SetNoruzBackGroundChange_Date(SO.UMan.GetUserData(SO.UID)["f"]);
                    }
                }
            }
            // Chooses the background by PackageCode, which is _selectedPackage + 1. Code 1 uses
            // n4.jpg when the flag from the seasonal check is set, and 06.jpg otherwise.
            switch (SO.PackageCode)
            {
                case 1:
                    if (noNewBackground)
                    {
                         backgroundName = "Image\\Background\\Self2\\n4.jpg";
                    }
                    else
                    {
                        backgroundName = "Image\\Background\\Self2\\06.jpg";
                    }
                    break;
                case 2:
                    backgroundName = "Image\\Background\\Self2\\02.jpg";
                    break;
                case 3:
                    backgroundName = "Image\\Background\\Self2\\07.jpg";
                    break;
                case 4:
                    backgroundName = "Image\\Background\\Self2\\09.jpg";
                    break;
                case 5:
                    backgroundName = "Image\\Background\\Self2\\CRMbg.jpg";
                    break;
                case 6:
                    backgroundName = "Image\\Background\\Self2\\FObg.jpg";
                    break;
            }
            // In the Demo setup, the demo-type background replaces the package background; an
            // unknown DemoType keeps the package choice.
            if (SharedObjects.SetupProgram == "Demo")
            {
                switch (this.DemoType)
                {
                    case "IR":
                        backgroundName = "Image\\Background\\Self2\\DemoIR.jpg";
                        break;
                    case "IONE":
                        backgroundName = "Image\\Background\\Self2\\DemoIONE.jpg";
                        break;
                    case "A":
                        backgroundName = "Image\\Background\\Self2\\DemoA.jpg";
                        break;
                    case "AS":
                        backgroundName = "Image\\Background\\Self2\\DemoAS.jpg";
                        break;
                }
            }
            string MyAppPath = GlobalClass.GetRealPath(backgroundName);
            // Unless the seasonal flag is set, backgrounds configured in the database take
            // priority, and the per-database image is checked last so it wins over the general
            // one. Each is used only if the file exists.
            if (!noNewBackground)
            {
                string dbImage = SO.PackageMan.GetBackgroundImage();
                if (File.Exists(dbImage))
                {
                    MyAppPath = dbImage;
                }

                string dbImage1 = SO.PackageMan.GetBackgroundImage(SO.dbName);
                if (File.Exists(dbImage1))
                {
                    MyAppPath = dbImage1;
                }
            }


            bool UseTimeDate;
            bool UseFiscalYear;
            UseTimeDate = false;
            UseFiscalYear = false;

            Options LoadSetting = new Options(SO);
            if (LoadSetting.AccOpt.ISShowTimeDate)
            {


                UseTimeDate = true;
            }
            else
                UseTimeDate = false;

            if (SO.PackageCode == 1 || SO.PackageCode == 3 || SO.PackageCode == 4 || SO.PackageCode == 5 || SO.PackageCode == 6) UseFiscalYear = true;

            Font titleFont = new Font("MM_Titr", 9.0F, System.Drawing.FontStyle.Bold);
            TableLayoutPanel t = new TableLayoutPanel();
            Label lblUserName = new Label();
            Label lblFName = new Label();
            Label lblPackName = new Label();

            // Seven columns: two 50% fillers around fixed widths of 200, 75, 400, 75 and 250. The
            // labels go in columns 1, 3 and 5, so the fixed block stays centred as the window
            // resizes.
            ColumnStyle percentFill = new ColumnStyle(SizeType.Percent, 50F);
            ColumnStyle fixedSize0 = new ColumnStyle(SizeType.Absolute, 200F);
            ColumnStyle fixedSize = new ColumnStyle(SizeType.Absolute, 75F);
            ColumnStyle fixedSize1 = new ColumnStyle(SizeType.Absolute, 400F);
            ColumnStyle fixedSize2 = new ColumnStyle(SizeType.Absolute, 75F);
            ColumnStyle fixedSize3 = new ColumnStyle(SizeType.Absolute, 250F);




            t.Dock = DockStyle.Fill;
            t.ColumnCount = 7;
            t.ColumnStyles.Add(percentFill);
            t.ColumnStyles.Add(fixedSize0);
            t.ColumnStyles.Add(fixedSize);
            t.ColumnStyles.Add(fixedSize1);
            t.ColumnStyles.Add(fixedSize2);
            t.ColumnStyles.Add(fixedSize3);

            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
  
            t.RowCount = 1;

            // This local hides the _dt field. It holds rows from VGLOG, read through the fiscal
            // progress connection, and is handed to the accounting publisher below.
            System.Data.DataTable _dt = new System.Data.DataTable();
            SqlDataAdapter da = new SqlDataAdapter(" select * from VGLOG ", SO.FiscalSqlConnectionForProgress);
            da.Fill(_dt);

            lblUserName.FlatStyle = FlatStyle.Flat;
            lblUserName.Dock = DockStyle.Fill;
            lblUserName.ForeColor = Color.Black;
            lblUserName.Font = titleFont;
            lblUserName.TextAlign = ContentAlignment.MiddleLeft;
            
            // The user label is filled only when the start config file exists. When
            // IsTelbebexCodeForAllDocuments is on, it appends one ba:aa pair per ID in the comma
            // list. For example, IDs "3,7" give "ba3:aa3,ba7:aa7". If an ID fails to parse or look
            // up, a message is shown and the pairs built so far are kept.
            if (System.IO.File.Exists(startDocPath))
            {
                if (SO.MySetting.AccOpt.IsTelbebexCodeForAllDocuments == true)
                {

                    startDoc.Load(startDocPath);
                    string RecordDef = "";

                    String[] arr = SO.MySetting.AccOpt.DefaultTelbebexIDSForUSerStr.ToString().Split(',');
                    try
                    {
                        for (int i = 0; i < arr.Length; i++)
                        {
                            if (i != 0)
                                RecordDef += ",";
                            RecordDef += (SO.RecordMan.GetSeperation(int.Parse(arr[i])).ba + ":" + SO.RecordMan.GetSeperation(int.Parse(arr[i])).aa);

                        }
                    }
                    catch
                    {
                        Net.Landedor.UIManager.Forms.Base.Message.Box msg = new Box("بروز مشکل در کد تفکیک سند پیش فرض کاربر! لطفا حساب های پیش فرض کاربر کنترل شود.");
                        msg.ShowDialog(this);
                        msg.Dispose();
                    }
                    lblUserName.RightToLeft = RightToLeft.Yes;
                    lblUserName.Text = "نام كاربر : " + startDoc.SelectSingleNode("//un").InnerText + "(" + RecordDef + ")";
                }
                else
                {
                    startDoc.Load(startDocPath);
                    lblUserName.Text = "نام كاربر : " + startDoc.SelectSingleNode("//un").InnerText;
                }
            }

            t.Controls.Add(lblUserName, 1, 0);


            lblFName.FlatStyle = FlatStyle.Flat;
            lblFName.Dock = DockStyle.Fill;
            lblFName.ForeColor = Color.Black;
            lblFName.Font = titleFont;
            lblFName.TextAlign = ContentAlignment.MiddleCenter;
            // The company name comes from field c of the current fiscal row, and the book name
            // from field b.
            lblFName.Text = "نام شركت : " + SO.PackageMan.GetCurrentFiscal()["c"].ToString();
            t.Controls.Add(lblFName, 3, 0);

            lblPackName.FlatStyle = FlatStyle.Flat;
            lblPackName.Dock = DockStyle.Fill;
            lblPackName.ForeColor = Color.Black;
            lblPackName.Font = titleFont;
            lblPackName.TextAlign = ContentAlignment.MiddleRight;
            lblPackName.Text = "نام دفتر : " + SO.PackageMan.GetCurrentFiscal()["b"].ToString();
            lblPackName.AutoSize = true;
            lblPackName.Text += "  /  ";
            // Adds a package title after the book name; the code-to-title mapping matches the
            // package buttons.
            switch (SO.PackageCode)
            {
                case 1: lblPackName.Text += " حسابداری "; break;
                case 2: lblPackName.Text += " استهلاک "; break;
                case 4: lblPackName.Text += "انبار تعدادی"; break;
                case 3: lblPackName.Text += "حقوق و دستمزد"; break;
                case 5: lblPackName.Text += "ارتباط با مشتریان"; break;
                case 6: lblPackName.Text += "سفارشات خارجی"; break;
            }
            t.Controls.Add(lblPackName, 5, 0);

            // Character 13 of the fiscal config string controls whether the three header labels
            // are visible, with "0" hiding them. The string must be at least 14 characters long or
            // Substring throws.
            string Config = SO.PackageMan.GetFiscalConfigString();
            if (Config.Substring(13, 1) == "0")
                lblFName.Visible = lblPackName.Visible = lblUserName.Visible = false;
            else
                lblFName.Visible = lblPackName.Visible = lblUserName.Visible = true;




            Panel mosallas = new Panel();
            mosallas.Dock = DockStyle.Fill;
            mosallas.BackColor = System.Drawing.Color.Black;
            mosallas.Padding = new Padding(0);

            this.ResumeLayout();
            this.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.DimGray);
            
           
            // Only package codes 1, 2 and 4 create a publisher here. The accounting one also gets
            // _isFirstTime by reference and the VGLOG table.
            switch (SO.PackageCode)
            {
                case 1:
                    Net.DRANELIA.Accounting.Publisher Acc = new Net.DRANELIA.Accounting.Publisher(this, SO);
                    Acc.MenuLoaded(ref _isFirstTime, _dt);
                    break;
                case 2:
                    Net.DRANELIA.DEP.Publisher Dep = new Net.DRANELIA.DEP.Publisher(this, SO);
                    break;
                case 4:
                    Net.DRANELIA.Environment.Publisher Env = new Net.DRANELIA.Environment.Publisher(this, SO);
                  
                    break;
            }
            SelectLang("Farsi");
            this.DRANELIAMainFormState = DRANELIAMainFormStateEnum.Menu;
            if (firstTime)
            {
            }

            // Runs the settings sync last and ignores any failure, so a sync error cannot undo a
            // completed menu setup.
            try
            {
                Options opt = new Options(SO);
                opt.AccOpt.ConfigSyncer();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handler for SO.ErrorOccured in both login paths. ShowConnectionError ends the process.
        /// </summary>
        private void so_ErrorOccured(Exception ex)
        {
            ShowConnectionError(ex);
            EnableLoginControls();
        }


        /// <summary>
        /// Walks the menu table by parent link. Rows with a null b are roots, and the children of a
        /// row are those whose b equals its a, down to four levels, with level two sorted by c and
        /// then e. It checks per-row flags against DemoType or the access table. Menu access rows
        /// are read only for users whose g field is false.
        /// </summary>
        private void InitMenu()
        {
            SharedObjects SO = (SharedObjects)AppSharedObjects;

            DataTable dt2 = null;
            DataRow UNAuthory = SO.UMan.GetUserData(SO.UID);
            SO.UMan.FillUAccesToDocType();
            if (!((bool)UNAuthory["g"]))
                dt2 = SO.PackageMan.GetAccessToMenu(SO.UID, SO.dbID);



            _dt = SO.GetmnTable();
            // The thread culture is always en-US, so number and date formatting stays fixed. Only
            // the UI culture follows the chosen language.
            CultureInfo ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ci;

            if (SO.LanguageCode == "FA")
            {
                CultureInfo info = new CultureInfo("fa-IR");
                Thread.CurrentThread.CurrentUICulture = info;
            }
            else if (SO.LanguageCode == "EN")
            {
                CultureInfo info = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = info;
            }
            else if (SO.LanguageCode == "AR")
            {
                CultureInfo info = new CultureInfo("ar");
                Thread.CurrentThread.CurrentUICulture = info;
            }
            // With no root rows, the method returns before the minimise button and KeyPreview are
            // set up.
            DataRow[] rows = _dt.Select("b is null");
            if (rows.Length == 0)
                return;
            for (int i = 0; i < rows.Length; i++)
            {
                ToolStripDropDownButton mainbtn = new ToolStripDropDownButton();
                mainbtn.Name = rows[i]["c"].ToString();

                // The button text comes from the column for the current language (g_fa, g_en or
                // g_ar). Non-Persian buttons inherit the reading direction.
                if (SO.LanguageCode == "FA")
                    mainbtn.Text = rows[i]["g_fa"].ToString();
                else if (SO.LanguageCode == "EN")
                {
                    mainbtn.RightToLeft = RightToLeft.Inherit;
                    mainbtn.Text = rows[i]["g_en"].ToString();
                }
                else if (SO.LanguageCode == "AR")
                {
                    mainbtn.RightToLeft = RightToLeft.Inherit;
                    mainbtn.Text = rows[i]["g_ar"].ToString();
                }
                mainbtn.AutoSize = false;
                // Two known English captions get wider buttons, 180 and 140 pixels; all other
                // buttons are 130 pixels wide.
                if (mainbtn.Text == "Accounts and definitions")
                {
                    mainbtn.Size = new Size(180, 35);
                }
                else if (mainbtn.Text == "Graphs and ratios")
                {
                    mainbtn.Size = new Size(140, 35);
                }
                else
                    mainbtn.Size = new Size(130, 35);
                mainbtn.ShowDropDownArrow = false;
                mainbtn.AutoToolTip = false;

                ToolStripSeparator toolStripSeparator3;
                // The casts of the n, m, l, k and h columns need non-null boolean values; a DBNull
                // in any of them throws InvalidCastException.
                if (SharedObjects.IsDemoVersion == false)
                {
                    switch (DemoType)
                    {
                        case "AS":
                            if (((Boolean)rows[i]["n"]) == false)
                            { }
                            break;
                        case "A":
                            if (((Boolean)rows[i]["m"]) == false)
                            { }
                            break;
                        case "IONE":
                            if (((Boolean)rows[i]["l"]) == false)
                            { }
                            break;
                        case "IR":
                            if (((Boolean)rows[i]["k"]) == false)
                            { }
                            break;
                    }
                }
                else
                {
                    if (((Boolean)rows[i]["h"]) == false)
                    { }
                    else
                    {
                        if (dt2 != null)
                        {
                            DataRow[] drow = dt2.Select("mn_a = " + rows[i]["a"]);
                        }

                    }
                }
                toolStripSeparator3 = new ToolStripSeparator();


                #region sub1
                // Level-two rows are selected with a filter built from the parent's a value, so a
                // must be numeric for the filter expression to parse.
                DataRow[] rows2 = _dt.Select("b =" + rows[i]["a"] + "", "c asc,e asc");
                if (rows2.Length == 0)
                {
                    continue;
                }
                for (int j = 0; j < rows2.Length; j++)
                {


                    if (SO.LanguageCode == "FA")
                    {
                        if (rows2[j]["c"].ToString() == "603" && rows2[j]["e"].ToString() == "3")
                        {
                        }

                        if (rows2[j]["c"].ToString() == "606" && rows2[j]["e"].ToString() == "7")
                        {
                        }
                        if (rows2[j]["c"].ToString() == "607" && rows2[j]["e"].ToString() == "8")
                        {
                        }

                    }
                    if (Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress().ToLower() != "localhost")
                    {


                        if (rows2[j]["i"].ToString() == "4")//فرم اضافی در اصل مشتری است
                        {
                            if (rows2[j]["c"].ToString() == "502")
                            { }
                        }
                    }
                    if (SharedObjects.IsDemoVersion == false)
                    {
                        switch (DemoType)
                        {
                            case "AS":
                                if (((Boolean)rows2[j]["n"]) == false)
                                { }
                                break;
                            case "A":
                                if (((Boolean)rows2[j]["m"]) == false)
                                { }
                                break;
                            case "IONE":
                                if (((Boolean)rows2[j]["l"]) == false)
                                { }
                                break;
                            case "IR":
                                if (((Boolean)rows2[j]["k"]) == false)
                                { }
                                break;
                        }
                    }
                    else
                    {
                        if (((Boolean)rows2[j]["h"]) == false)
                        { }
                        else
                        {
                            if (dt2 != null)
                            {
                                DataRow[] drow = dt2.Select("mn_a = " + rows2[j]["a"]);
                            }

                        }
                    }
                    if (rows2[j]["j"] != null)
                    {
                        if (rows2[j]["j"].ToString() != string.Empty)
                        {
                            try
                            {
                                String p = GlobalClass.GetRealPath("Image") + rows2[j]["j"].ToString();
                            }
                            catch { }
                        }

                    }
                    #region     MiniMenu start
                    if (SharedObjects.IsDemoVersion == false)
                    {
                        switch (DemoType)
                        {
                            case "AS":
                                if (((Boolean)rows2[j]["n"]) == false)
                                { }
                                break;
                            case "A":
                                if (((Boolean)rows2[j]["m"]) == false)
                                { }
                                break;
                            case "IONE":
                                if (((Boolean)rows2[j]["l"]) == false)
                                { }
                                break;
                            case "IR":
                                if (((Boolean)rows2[j]["k"]) == false)
                                { }
                                break;
                        }
                    }
                    else
                    {
                        if (((Boolean)rows2[j]["h"]) == false)
                        { }
                        else
                        {
                            if (dt2 != null)
                            {
                                DataRow[] drow = dt2.Select("mn_a = " + rows2[j]["a"]);
                            }

                        }
                    }
                    if (SharedObjects.IsIR == true)
                    {
                        if (rows2[j]["c"].ToString() == "310")
                        { }
                    }
                    if (SharedObjects.IsIR == true || SharedObjects.IsI1 == true)
                    {
                        if (rows2[j]["c"].ToString() == "312")//گزارشات اصلاحی
                        { }
                    }

                    #endregion MiniMenu end
                    DataRow[] rows31 = _dt.Select("b =" + rows2[j]["a"] + "");
                    if (rows31.Length == 0)
                    {
                        continue;
                    }
                    for (int k = 0; k < rows31.Length; k++)
                    {
                        if (rows31[k]["j"] != null)
                        {
                            if (rows31[k]["j"].ToString() != string.Empty)
                            {

                                try
                                {
                                    String p = GlobalClass.GetRealPath("Image") + rows31[k]["j"].ToString();
                                }
                                catch { }
                            }

                        }
                        if (SharedObjects.IsDemoVersion == false)
                        {
                            switch (DemoType)
                            {
                                case "AS":
                                    if (((Boolean)rows31[k]["n"]) == false)
                                    {
                                    }
                                    break;
                                case "A":
                                    if (((Boolean)rows31[k]["m"]) == false)
                                    {
                                    }
                                    break;
                                case "IONE":
                                    if (((Boolean)rows31[k]["l"]) == false)
                                    {
                                    }
                                    break;
                                case "IR":
                                    if (((Boolean)rows31[k]["k"]) == false)
                                    {
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            if (((Boolean)rows31[k]["h"]) == false)
                            { }
                            else
                            {
                                if (dt2 != null)
                                {
                                    DataRow[] drow = dt2.Select("mn_a = " + rows31[k]["a"]);
                                }

                            }
                        }

                        if (SharedObjects.IsIR && SharedObjects.dbInstance == "DRANELIA2014IRG")
                        {
                            if (rows31[k]["i"].ToString() == "1" && rows31[k]["c"].ToString() == "10309")
                            {
                            }
                        }
                        #region Minimenu section
                        DataRow[] roww = _dt.Select("b =" + rows31[k]["a"] + "");
                        if (roww.Length == 0)
                        {
                            continue;
                        }
                        for (int l = 0; l < roww.Length; l++)
                        {
                            #region MiniMenulevel4 Start
                            if (roww[l]["j"] != null)
                            {
                                if (roww[l]["j"].ToString() != string.Empty)
                                {
                                    try
                                    {
                                        String p = GlobalClass.GetRealPath("Image") + roww[l]["j"].ToString();
                                    }
                                    catch { }
                                }

                            }
                            #endregion MiniMenulevel4 End
                            #region Second Params
                            if (SharedObjects.IsDemoVersion == false)
                            {
                                switch (DemoType)
                                {
                                    case "AS":
                                        if (((Boolean)roww[l]["n"]) == false)
                                        { }
                                        break;
                                    case "A":
                                        if (((Boolean)roww[l]["m"]) == false)
                                        {
                                        }
                                        break;
                                    case "IONE":
                                        if (((Boolean)roww[l]["l"]) == false)
                                        {
                                        }
                                        break;
                                    case "IR":
                                        if (((Boolean)roww[l]["k"]) == false)
                                        {
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                if (((Boolean)roww[l]["h"]) == false)
                                { }
                                else
                                {
                                    if (dt2 != null)
                                    {
                                        DataRow[] drow = dt2.Select("mn_a = " + roww[l]["a"]);
                                    }

                                }
                            }
                            #endregion second Params
                        }

                        #endregion Minimenu section
                    }
                }
                #endregion sub1
            }

            // The minimise button image is read from disk; if the file is missing, Image.FromFile
            // throws.
            ToolStripButton btnMinimize = new ToolStripButton("-");
            btnMinimize.Margin = new Padding(0, 0, 18, 0);
            btnMinimize.AutoSize = false;
            btnMinimize.Size = new System.Drawing.Size(18, 18);
            btnMinimize.ToolTipText = "Minimize";
            btnMinimize.Image = Image.FromFile(GlobalClass.GetRealPath("Image\\Background\\navigate_down2.png"));
            btnMinimize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnMinimize.ImageScaling = ToolStripItemImageScaling.SizeToFit;

            // KeyPreview lets the form see key presses before the focused control does.
            this.KeyPreview = true;
        }

        /// <summary>
        /// Login path. The checks run in order: required fields, script version, package choice,
        /// server lock, online-user limit, registration state, Demo restriction, trial dialogs,
        /// database existence, then credentials and user rights. Only after all of these pass does
        /// it save the choices, set the language, start session timers, initialise SO and show
        /// MainForm modally. Any exception reaches ShowConnectionError.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Language, fiscal book and user name are checked in that order, and focus goes to the
            // first empty one. An empty password is left for ValidateUser to judge.
            if (cbLanguage.TextValue == "")
            {
                String msg = "زبان برنامه را انتخاب نمایید.";
                BaseForm.PlayNotifSound();
                Box msgBox = new Box(msg);
                msgBox.ShowDialog();
                msgBox.Dispose();
                this.ActiveControl = cbLanguage;
                return;
            }

            if (cbFiscal.TextValue == "")
            {
                String msg = "نام دفتر را انتخاب نمایید.";
                BaseForm.PlayNotifSound();
                Box msgBox = new Box(msg);
                msgBox.ShowDialog();
                msgBox.Dispose();
                this.ActiveControl = cbFiscal;
                return;
            }

            if (tbUN.Text == "")
            {
                String msg = "نام کاربری را وارد نمایید.";
                BaseForm.PlayNotifSound();
                Box msgBox = new Box(msg);
                msgBox.ShowDialog();
                msgBox.Dispose();
                this.ActiveControl = tbUN;
                return;
            }
            // Package 6 ends the click with no message, before the wait label appears.
            if (_selectedPackage == 6)
                return;
            lblWait.Text = "لطفا کمی صبر نمایید...";
            lblWait.Visible = true;
            lblWait.Refresh();

            this.Cursor = Cursors.WaitCursor;
            // The static user name and password are set before any check runs. MainForm is set
            // only when it is still null.
            SharedObjects.UserName = tbUN.Text;
            SharedObjects.Password = tbPW.Text;
            if (SharedObjects.MainForm == null)
            {
                SharedObjects.MainForm = this;
            }

            try
            {
                // Each attempt builds a new SharedObjects. The language code starts as FA and is
                // replaced further down by the combo selection.
                AppSharedObjects = new SharedObjects(this.Handle);
                SO.SetLanguageCode("FA");
               
                // The required script version is the higher of the TR85 script and the chosen
                // fiscal book's script. A fiscal result of 0 means the book was not found. For
                // example, 120 and 125 give 125, and a program whose ScriptVersion is 123 is then
                // refused.
                int scriptVersion = SO.GetDBScriptTR85(null);
                int _vscript = 0;

                _vscript = SO.GetDBScriptCurrentFiscal(cbFiscal.TextValue.ToUpper(), null);
                if (_vscript == 0)
                {
                    Box frmMessageBox = new Box("دفتر وارد شده یافت نشد .");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    this.ActiveControl = this.cbFiscal;
                    this.Cursor = Cursors.Default;
                    return;
                }
                scriptVersion = (scriptVersion > _vscript ? scriptVersion : _vscript);

                if (SO.ScriptVersion < scriptVersion && scriptVersion > 0)
                {
                    Box frmMessageBox = new Box("نسخه شما با بانک اطلاعاتی مطابقت ندارد. لطفا نسبت به بروزرسانی آن اقدام نمایید.");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;
                    return;
                }

                if (_selectedPackage < 0)
                {
                    Box frmMessageBox = new Box("نرم افزاری انتخاب نشده است.");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (!SO.PackageMan.CheckServerLock())
                {
                    Box frmMessageBox = new Box("قفل سرور متصل نمی باشد. لطفا قفل سیستم سرور را متصل و پس از چند دقیقه مجددا وارد شوید.");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;

                    return;
                }

                #region check Online User
                // The online-user limit is skipped for one hard-coded user name, compared in lower
                // case. On rejection, PrepareLogin reloads the saved choices.
                string unStr = tbUN.Text.Trim();
                OnlinManager onMan = new OnlinManager(SO);
                if (!onMan.ValidateOnUsers() && unStr.ToLower() != "taragroup")
                {
                    Box frmMessageBox = new Box("تعداد کاربران در حال اتصال به سیستم بیشتر از تعداد کاربران مجاز می باشد.");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;
                    PrepareLogin();
                    return;
                }
                // These try blocks only cover creating and starting each thread. Exceptions inside
                // UpdateBlackFiscalList or updateponyDate are not caught here.
                try
                {
                    Thread th = new Thread(onMan.UpdateBlackFiscalList);
                    th.Start();
                }
                catch
                { }
                try
                {
                    Thread ponyThread = new Thread(updateponyDate);
                    ponyThread.Start();
                }
                catch
                { }
                #endregion
                // Registration state is computed only when IsDemoVersion is set and the user is
                // not the exempt name. The subscription-date check runs only if the package state
                // came back 0.
                RegState = 0;
                if (unStr.ToLower() != "taragroup" && SharedObjects.IsDemoVersion)
                {
                    RegState = checkPkgState(false);
                    if (RegState == 0)
                        RegState = checkPonyState(false);
                }
                // The Demo setup allows only package 0; any higher package is refused.
                if (this._selectedPackage > 0 && SharedObjects.SetupProgram == "Demo")
                {
                    Box frmMessageBox = new Box("دسترسي به اين قسمت از برنامه در نسخه دمو امكان پذير نمي باشد.");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;
                    return;
                }

                #region TrailMaker

                // Packages 2 to 5 each show a TrialMaker dialog with their own registration file
                // in the startup folder and data file in the system folder, plus label texts 114
                // to 117. Expired ends the click.
                if (_selectedPackage == 2)
                {
                    TrialMaker NACounter;
                    NACounter = null;
                    NACounter = new TrialMaker("TARAHR", Application.StartupPath + "\\RegFileHR.reg", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpHR.dbf", "", 5, 10, SharedObjects.UIManLabels.GetMan1Data("114").S);
                    NACounter.TripleDESKey = new byte[24];
                 
                    TrialMaker.RunTypes mytype = NACounter.ShowDialog();
                  
                    if (mytype == TrialMaker.RunTypes.Expired)
                    { return; }
                }

                if (_selectedPackage == 3)
                {
                    TrialMaker NACounter;
                    NACounter = null;
                    NACounter = new TrialMaker("TARAHR", Application.StartupPath + "\\RegFileEnv.reg", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpEnv.dbf", "", 5, 10, SharedObjects.UIManLabels.GetMan1Data("115").S);
                    NACounter.TripleDESKey = new byte[24];
                    TrialMaker.RunTypes mytype = NACounter.ShowDialog();
                    if (mytype == TrialMaker.RunTypes.Expired)
                    { return; }
                }

                if (_selectedPackage == 4)
                {
                    TrialMaker NACounter;
                    NACounter = null;
                    NACounter = new TrialMaker("TARAHR", Application.StartupPath + "\\RegFileCRM.reg", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpCRM.dbf", "", 5, 10, SharedObjects.UIManLabels.GetMan1Data("116").S);
                    NACounter.TripleDESKey = new byte[24];
                    TrialMaker.RunTypes mytype = NACounter.ShowDialog();
                    if (mytype == TrialMaker.RunTypes.Expired)
                    { return; }
                }

                if (_selectedPackage == 5)
                {
                    TrialMaker NACounter;
                    NACounter = null;
                    NACounter = new TrialMaker("TARAHR", Application.StartupPath + "\\RegFileExOrder.reg", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpExOrder.dbf", "", 5, 10, SharedObjects.UIManLabels.GetMan1Data("117").S);
                    NACounter.TripleDESKey = new byte[24];

                    TrialMaker.RunTypes mytype = NACounter.ShowDialog();

                    if (mytype == TrialMaker.RunTypes.Expired)
                    { return; }
                }                
                #endregion

                // Maps the button index to the package code; for example, Crm (4) becomes code 5.
                SO.PackageCode = _selectedPackage + 1;
                // The fiscal name is upper-cased before it becomes dbName and before the database
                // existence check on the current server.
                cbFiscal.TextValue = cbFiscal.TextValue.ToUpper();
                SO.dbName = cbFiscal.TextValue;
                if (!Net.DRANELIA.Foundation.Logic.Global.Package.DBExists(Net.DRANELIA.Foundation.Logic.Global.Package.GetServerAddress(), SO.dbName))
                {
                    SharedObjects.MBX("نام دفتر اشتباه وارد شده است" + "\r\n" + "يا دسترسي به سرور مشكل دارد");
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;
                    return;
                }
                SharedObjects.SO.dbName = SO.dbName;
                // Convert.ToInt32 turns a null SelectedValue into 0, so dbID is first set from the
                // combo. When SelectedValue is null but a name exists, the ID is then looked up by
                // name.
                SO.dbID = Convert.ToInt32(cbFiscal.SelectedValue);
                if ((cbFiscal.SelectedValue != null) && (SO.dbName != ""))
                {
                    SO.dbID = Convert.ToInt32(cbFiscal.SelectedValue);
                }
                else if (SO.dbName != "")
                {
                    SO.dbID = SO.PackageMan.GetFiscalID(SO.dbName);
                }


                SharedObjects.FiscalName = SO.dbName;
                // MySetting is created before credential validation and Init2.
                SO.MySetting = new Options(SO);
                if (!ValidateLogin())
                {
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;                   
                    return;
                }
                SO.Init2();

                string unStr1 = tbUN.Text.Trim(), uPass = tbPW.Text;
                tbPW.Clear();
                // A second user lookup, this time with the password. Field e marks an inactive
                // user, who is refused. A user whose g field is false must also pass CheckUser for
                // the selected fiscal ID, which is cast directly to int.
                Net.DRANELIA.Foundation.Logic.Sc.ScDS.uRow row = SO.UMan.GetUserDataUN(unStr1, uPass);
                Boolean m = false;
                if (row != null)
                {
                    if (row.e)
                    {
                        Box msgBox = new Box("اين كاربر غيرفعال است.");
                        msgBox.ShowDialog(this);
                        msgBox.Dispose();
                        return;
                    }
                    m = row.g;

                    if (!(Boolean)m)
                        if (cbFiscal.TextValue != String.Empty)
                        {
                            if (cbFiscal.SelectedValue != null)
                                if (!SO.UMan.CheckUser(row.a, (int)cbFiscal.SelectedValue, null))
                                {
                                    Box msgBox = new Box("شما امكان دسترسی به اين دفتر را نداريد.");
                                    msgBox.ShowDialog(this);
                                    msgBox.Dispose();
                                    return;
                                }
                        }
                }
               
                // The chosen user, package, fiscal book and language are saved only after every
                // check has passed. The four elements must exist in startDoc.
                startDoc.SelectSingleNode("//un").InnerText = tbUN.Text.Trim();
                startDoc.SelectSingleNode("//selected-package").InnerText = _selectedPackage.ToString();
                startDoc.SelectSingleNode("//fiscal").InnerText = cbFiscal.TextValue;
                startDoc.SelectSingleNode("//lang").InnerText = cbLanguage.TextValue;
                startDoc.Save(startDocPath);
                // The language index chooses the SO language code and the window title. Index 0
                // also switches the keyboard to Persian, and a failed switch is ignored.
                switch (cbLanguage.SelectedIndex)
                {
                    case 0:                        
                        SO.SetLanguageCode("FA");
                        try
                        {
                            if (PersionCultureInfo != null)
                                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(this.PersionCultureInfo);
                        }
                        catch { }
                        this.Text = "مجموعه آوا - " + cbFiscal.TextValue;
                        break;
                    case 1:                       
                        SO.SetLanguageCode("EN");
                        this.Text = "DRANELIA Enterprise - " + cbFiscal.TextValue;
                        break;
                    case 2:                        
                        SO.SetLanguageCode("AR");
                        this.Text = "آوا - " + cbFiscal.TextValue;
                        break;

                }

                // The static SO gets the same language code as this form's instance.
                SharedObjects.SO.SetLanguageCode(SO.LanguageCode);
                // The handler is subscribed and also called once directly, so the notification
                // runs now. If SO raises Initilized later, the handler runs again.
                SO.Initilized += new InitilizedDelegate(so_Initilized);
                so_Initilized();
                SO.ErrorOccured += new ErrorOccuredDelegate(so_ErrorOccured);
                // These statics start the backup countdown: logged in, zero seconds elapsed,
                // prompts allowed, and no menu item selected.
                SharedObjects.bLoggedIn = true;
                SharedObjects.SecondsdElapsedSinceLogin = 0;
                SharedObjects.DontBackup = false;
                SharedObjects.MenuItemSelected = false;
                // The backup timer is created only for users whose g field is set; the
                // per-database auto-backup settings are read for everyone.
                if (SO.UMan.GetUserDataUN(unStr).g)
                    CreateBackupTimer();

                SharedObjects.AutoBackupSetting ASBSetting = SharedObjects.SO.GetAutoBackupSettings(SO.dbName);
                SharedObjects.MinuteBackup = ASBSetting.MinuteBackup;
                SharedObjects.AutoBackup = ASBSetting.AutoBackup;

                DateTime d = System.DateTime.Now;
                // Login time expressed as DateTime ticks divided by SharedObjects.TicksPerSecond.
                SharedObjects.SecondsLogin = d.Ticks/ SharedObjects.TicksPerSecond;
                firstTime = true;
                this.Activate();


                SharedObjectsCommand soc = new SharedObjectsCommand();
                try
                {
                    Thread th = new Thread(onMan.InsertOnlineLoginInfo);
                    th.Start();
                    // LastLogin is written as a quoted yyyy-MM-dd string into table f for the row
                    // whose a equals dbID, on a new connection built from the root connection
                    // string. Any failure is ignored.
                    soc.SetFieldValue("LastLogin", "'" + System.DateTime.Now.Date.ToString("yyyy-MM-dd") + "'", "String", "f", "a=" + SO.dbID.ToString(), new SqlConnection(SO.RootSqlConnection.ConnectionString), null);
                }
                catch
                {

                }

                // An exception from SO.Init is shown in an error dialog, but the login still goes
                // on to MainForm.
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    SO.Init();
                }

                catch (Exception exc)
                {
                    ErrorDialog errMsg = new ErrorDialog(exc);
                    errMsg.ShowDialog(this);
                    errMsg.Dispose();
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }

                // MainForm runs in mode 1 with this form as owner, and the using block disposes it
                // afterwards. OK brings the login back, resets the fiscal book if it is now hidden
                // or missing, and restores the title. Any other result exits the application.
                MainForm frmMainMenu = new MainForm(this, 1);
                frmMainMenu.AppSharedObjects = SO;
                tbPW.Text = "";
                using (frmMainMenu)
                if (frmMainMenu.ShowDialog(this) == DialogResult.OK)
                {
                    this.lblWait.Visible = false;
                    this.Cursor = Cursors.Default;
                    
                    if (SO.PackageMan.IsFiscalHidden(cbFiscal.TextValue) ||(!Net.DRANELIA.Foundation.Logic.Global.Package.DBExists(cbFiscal.TextValue)))
                        cbFiscal.SetSelectedIndex(0);
                    SharedObjects.bLoggedIn = false;
                    BaseForm.SelectLang("us");
                    this.Text = DefaultFormText;
                    this.Show();

                }
                else
                {                 
                    Application.Exit();
                }

            }
            catch (Exception ex)
            {
                this.ShowConnectionError(ex);
                this.btnExit_Click(null, null);
                return;
            }

        }

        /// <summary>
        /// Windows Forms tick handler; it delegates to the shared elapsed logic with null
        /// arguments.
        /// </summary>
        private void TimerBackup_Tick(Object sender, EventArgs e)
        {
            TimerBackup_Elapsed(null, null);
        }

        /// <summary>
        /// Runs once per tick. Each tick while logged in adds one to the elapsed seconds, and when
        /// MinuteBackup * 60 is reached the user is offered a backup. For example, with
        /// MinuteBackup 30, totalSec is 1800, and on the tick where 1800 is reached SecRemining is
        /// 0 and the message shows 30 minutes. A MinuteBackup of 0 turns this off, and a selected
        /// menu item holds back the prompt.
        /// </summary>
        public void TimerBackup_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (SharedObjects.MinuteBackup == 0)
                return;
            if (_DontBackup)
                return;
            _DontBackup = true;
            int totalSec = SharedObjects.MinuteBackup * 60;
            
            long currTickTime = DateTime.Now.Ticks / SharedObjects.TicksPerSecond;
            if (SharedObjects.DontBackup == false)
            {
                if (SharedObjects.bLoggedIn)
                {
                    SharedObjects.SecondsdElapsedSinceLogin++;
                }
                if (SharedObjects.MenuItemSelected == false)
                {

                    int SecRemining = (totalSec - SharedObjects.SecondsdElapsedSinceLogin);
                    int minuteElapsed = SecRemining / 60;
                    int minuteToSave = (int)SharedObjects.MinuteBackup - minuteElapsed;

                    if (SecRemining <= 0)
                    {
                        // If AutoBackup is off, the counter just returns to 0 once the interval
                        // runs out. If it is on, the static DontBackup blocks counting while the
                        // prompt is open, and a database whose name matches the literal in the
                        // check is never offered.
                        if (SharedObjects.AutoBackup)
                        {
                            SharedObjects.DontBackup = true;
                            System.Drawing.Point pos = Cursor.Position;
                            string msg = minuteToSave.ToString() + " دقيقه از آخرين پشتيبان اضطراري گذشته است" + "\r\n" + "آيا مايليد اكنون يك پشتيبان تهيه كنيد ؟";
                            if (SO != null && SO.dbName != "DRANELIA" && SharedObjects.Confirm(msg, YesNo.ButtonState.Yes_No, this))
                            {
                                
                                // For a remote server, the backup folder is read from the
                                // SQL_DB_SERVER_BACKUP_DIR public variable over an sa connection.
                                // A failure there clears all flags and returns without a backup.
                                if (Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress().ToLower() != "localhost")
                                {
                                    this.Enabled = false;
                                    SqlConnection s = new SqlConnection();
                                    s.ConnectionString = "Data Source=" + Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress() + "\\" + SharedObjects.dbInstance+"; User ID=sa; Password=" + SharedObjects.sPD + "; Initial Catalog=THR;";
                                    String autoBackDir;
                                    try
                                    {
                                        s.Open();
                                        autoBackDir=(String)SharedObjects.SO.PackageMan.GetPublicVariable("SQL_DB_SERVER_BACKUP_DIR", s)["b"];
                                    }
                                    catch (Exception)
                                    {
                                        this.Enabled = true;
                                        SharedObjects.DontBackup = false;
                                        SharedObjects.SecondsdElapsedSinceLogin = 0;
                                        _DontBackup = false;
                                        return;
                                    }
                                    finally
                                    {
                                        s.Close();
                                    }
                                    // The main backup goes to <dir>\Auto\<db>.bak. If the fiscal
                                    // row has UserBackPath, a second copy is written there as
                                    // Timer_Bak<db>.bak. Success records the time through
                                    // SaveSettings, and errors are ignored.
                                    string BaloonFilenameStr = autoBackDir + "\\Auto\\" + SO.dbName + ".bak";
                                    WaitForm wForm = new WaitForm();
                                    wForm.lblOperation.Text = "در حال تهيه نسخه پشتيبان";
                                    wForm.Show(this);
                                    Net.DRANELIA.Foundation.Logic.Global.Package.Delay(1);
                                    try
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        SharedObjects.SO.PackageMan.BackupDatabaseFromPC_Default(Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress(), SO.dbName, BaloonFilenameStr);
                                        DataRow dr = SO.PackageMan.GetFiscalDataRowByName(SO.dbName);
                                        if (dr != null)
                                        {
                                            if (dr["UserBackPath"] != DBNull.Value)
                                            {
                                                String CurCom = Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress().ToLower();
                                                String path1 = dr["UserBackPath"].ToString() + "\\Timer_Bak" + SO.dbName + ".bak";
                                                SharedObjects.SO.PackageMan.BackupDatabaseFromPC_Default(Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress(), SO.dbName, path1);
                                            }
                                        }
                                        SharedObjects.SecondsdElapsedSinceLogin = 0;
                                        SharedObjects.DontBackup = false;
                                        SharedObjects.MBX("تهيه نسخه پشتيبان با موفقيت انجام شد");
                                        SaveSettings();                                        
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    finally
                                    {
                                        this.Enabled = true;
                                        this.Cursor = Cursors.Default;
                                        wForm.Close();
                                        wForm.Dispose();
                                        CloseMe(wForm);
                                        SharedObjects.DontBackup = false;
                                    }
                                }
                                else
                                {
                                    // On the local server, CreateAutoBackup does the work and any
                                    // error is shown in an error dialog.
                                    if (SO != null && SO.dbName != "DRANELIA")
                                    {
                                        WaitForm wForm = new WaitForm();
                                        wForm.lblOperation.Text = "در حال تهيه نسخه پشتيبان";
                                        wForm.Show(this);
                                        Net.DRANELIA.Foundation.Logic.Global.Package.Delay(1);
                                        try
                                        {
                                            this.Cursor = Cursors.WaitCursor;
                                            SO.PackageMan.CreateAutoBackup(SO.dbName);
                                            SharedObjects.SecondsdElapsedSinceLogin = 0;
                                            SharedObjects.DontBackup = false;
                                            SharedObjects.MBX("تهيه نسخه پشتيبان با موفقيت انجام شد");
                                        }
                                        catch (Exception ex)
                                        {
                                            ErrorDialog msgBox = new ErrorDialog(ex);
                                            msgBox.Text = "خطا هنگام تهيه پشتيبان سیستم 32";
                                            msgBox.ShowDialog(this);
                                            msgBox.Dispose();
                                        }
                                        finally
                                        {
                                            this.Cursor = Cursors.Default;
                                            wForm.Close();
                                            wForm.Dispose();
                                            this.BringToFront();
                                        }

                                    }
                                }
                            }
                            // Whether the user accepts or declines, the counter and flag are
                            // reset, so the next prompt comes one full interval later.
                            SharedObjects.DontBackup = false;
                            SharedObjects.SecondsdElapsedSinceLogin = 0;
                        }
                        else
                            SharedObjects.SecondsdElapsedSinceLogin = 0;
                    }
                }
            }
            _DontBackup = false;
        }
        /// <summary>
        /// Resets the cursor, closes and disposes the given wait form, and sets the inherited
        /// IsValidated flag.
        /// </summary>
        public void CloseMe(WaitForm _WaitForm)
        {
            this.Cursor = Cursors.Default;
            _WaitForm.Close();
            _WaitForm.Dispose();
            IsValidated = true;
        }

        /// <summary>
        /// Wrapper that ignores any failure while recording the backup time.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                SaveSettings2();
            }

            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Stores the last backup time and Jalali date with the Visual Basic SaveSetting helper,
        /// which writes under the current user's registry settings area. The application name is
        /// the section, StBackupTime and StBackupDate are the keys, and the database name is the
        /// value name.
        /// </summary>
        public void SaveSettings2()
        {

            Net.Landedor.Utils.DateTime.ShamsiDate date = new Net.Landedor.Utils.DateTime.ShamsiDate();
            Microsoft.VisualBasic.Interaction.SaveSetting(SharedObjects.StrAppName, SharedObjects.StBackupTime, SO.dbName, date.GetSystemTime());
            Microsoft.VisualBasic.Interaction.SaveSetting(SharedObjects.StrAppName, SharedObjects.StBackupDate, SO.dbName, date.GetSystemJalaliDate());
        }

        /// <summary>
        /// Replaces the static backup timer with a new 1000 ms Windows Forms timer, so
        /// TimerBackup_Elapsed runs on the UI thread. The previous timer is disposed first to stop
        /// its ticks. The System.Timers counter is created but left disabled.
        /// </summary>
        public void CreateBackupTimer()
        {
            BackupInterval = 1000;
            if (TimerBackup != null)
            {
                TimerBackup.Dispose();
            }
            TimerBackup = new System.Windows.Forms.Timer();
            TimerBackup.Interval = (int)BackupInterval;
            TimerBackup.Tick += new EventHandler(TimerBackup_Tick);
            TimerBackup.Enabled = true;
            TimerCounter = new System.Timers.Timer(1000);
            TimerCounter.Elapsed += new System.Timers.ElapsedEventHandler(TimerCounter_Elapsed);
            TimerCounter.Enabled = false;
        }

        public void TimerCounter_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

        }

        /// <summary>
        /// Same hover rule, with btnAsset getting the hover image.
        /// </summary>
        private void btnAsset_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = -1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = -1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = -1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = -1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = -1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = 1;
            this.btnAsset.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Selects btnAsset, package 1, which becomes PackageCode 2 and the DEP publisher in
        /// PrepareMenu.
        /// </summary>
        private void btnAsset_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = -1;
            this.btnCrm.ImageIndex = -1;
            this.btnEnv.ImageIndex = -1;
            this.btnHr.ImageIndex = -1;
            this.btnFo.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = -1;
            this.btnAsset.ImageIndex = 0;
            this.btnAsset.Cursor = Cursors.Default;
            _selectedPackage = 1;
            this.ActiveControl = this.tbPW;
        }


        /// <summary>
        /// Sets the Farsi language through BaseForm and puts the form in Management state.
        /// </summary>
        private void PrepareManagement()
        {
            this.Update();
            BaseForm.SelectLang("Farsi");
            DRANELIAMainFormState = DRANELIAMainFormStateEnum.Management;
        }

        /// <summary>
        /// Handler for SO.Initilized in the management path. Errors from PrepareManagement go to an
        /// error dialog, and the registration notifications still follow.
        /// </summary>
        private void so_Initilized_Management()
        {
            try
            {
                PrepareManagement();
                UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                ErrorDialog errMsg = new ErrorDialog(ex);
                errMsg.ShowDialog(this);
                errMsg.Dispose();
            }
            if (RegState == 1 || RegState == 2)
                showRegNotification(RegState, RemainLoginCount);
            if (RegState == 3 || RegState == 4 || RegState == 5 || RegState == 6)
                showRegNotification(RegState, RemainPonyLoginCount);
            
        }
        /// <summary>
        /// Management path. It builds a new SO, applies the language, updates startDoc in memory,
        /// and checks the server lock, registration state, online users and credentials. Only a
        /// user whose g field is set, outside the Demo setup, reaches MainForm mode 2. Afterwards
        /// the fiscal list is reloaded and the form shown again.
        /// </summary>
        private void btnManagement_Click(object sender, EventArgs e)
        {
            lblWait.Text = "لطفا کمی صبر نمایید...";
            lblWait.Visible = true;


            this.Cursor = Cursors.WaitCursor;
            AppSharedObjects = new SharedObjects(this.Handle);
            SO.SetLanguageCode("FA");
            string unStr = tbUN.Text.Trim();
            switch (cbLanguage.SelectedIndex)
            {
                case 0:                    
                    SO.SetLanguageCode("FA");
                    try
                    {
                        if (PersionCultureInfo != null)
                            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(this.PersionCultureInfo);
                    }
                    catch { }
                    break;
                case 1:                    
                    SO.SetLanguageCode("EN");
                    break;
                case 2:                    
                    SO.SetLanguageCode("AR");
                    break;
            }



            // These edits stay in memory; only btnEnter_Click writes startDoc to disk.
            startDoc.SelectSingleNode("//un").InnerText = tbUN.Text.Trim();
            startDoc.SelectSingleNode("//selected-package").InnerText = _selectedPackage.ToString();
            startDoc.SelectSingleNode("//fiscal").InnerText = cbFiscal.TextValue;
            startDoc.SelectSingleNode("//lang").InnerText = cbLanguage.TextValue;
            if (!SO.PackageMan.CheckServerLock())
            {
                Box frmMessageBox = new Box("قفل سرور متصل نمی باشد. لطفا قفل سیستم سرور را متصل و پس از چند دقیقه مجددا وارد شوید.");
                frmMessageBox.ShowDialog(this);
                frmMessageBox.Dispose();
                return;

            }


            // Here the package check runs in manager mode, so condition 2 shows
            // RegisterCounterForm, while the date check still runs in non-manager mode. A final
            // state of 2 blocks management.
            RegState = 0;
            if (unStr.ToLower() != "taragroup" && SharedObjects.IsDemoVersion)
            {
                RegState = checkPkgState(true);
                if (RegState == 0)
                    RegState = checkPonyState(false);
                if (RegState == 2)
                {
                    Box frmMessageBox = new Box("به دلیل عدم پرداخت هزینه آبونمان و خدمات پشتیبانی نرم افزار ، امکان دسترسی به مدیریت وجود ندارد.");
                    frmMessageBox.ShowDialog(this);
                    frmMessageBox.Dispose();
                    this.lblWait.Visible = false;
                    return;
                }
            }
            OnlinManager onMan = new OnlinManager(SO);
            if (!onMan.ValidateOnUsers() && unStr.ToLower() != "taragroup")
            {
                Box frmMessageBox = new Box("تعداد کاربران در حال اتصال به سیستم بیشتر از تعداد کاربران مجاز می باشد.");
                frmMessageBox.ShowDialog(this);
                frmMessageBox.Dispose();
                this.lblWait.Visible = false;
                return;
            }
                    try
                    {
                        System.Threading.Thread th = new Thread(onMan.UpdateBlackFiscalList);
                        th.Start();
                    }
                    catch
                    { }
            if (!ValidateLogin())
            {
                this.lblWait.Visible = false;
                this.Cursor = Cursors.Default;
                return;
            }

            // An inactive user (field e) is refused without a message. A user without g gets the
            // demo intro in the Demo setup, or a refusal message otherwise.
            if (SO.UMan.GetUserDataUN(unStr).e)
            {
                return;
            }
            if (!SO.UMan.GetUserDataUN(unStr).g)
            {
                if (SharedObjects.SetupProgram == "Demo")
                {
                    IntroDemo frm = new IntroDemo();
                    frm.ShowDialog(this);
                    frm.Dispose();
                }
                else
                {
                    Box frm = new Box("مجوز دسترسی به مدیریت وجود ندارد.");
                    frm.ShowDialog(this);
                    frm.Dispose();
                    this.lblWait.Visible = false;
                }
            }
            else
        if (SharedObjects.SetupProgram == "Demo")
        {

            IntroDemo frm = new IntroDemo();
            frm.ShowDialog(this);
            frm.Dispose();
        }
        else
            {
                // Management runs with no fiscal book: dbName is cleared and DontBackup is set.
                // The password box is emptied after being copied to the static.
                SO.dbName = null;
                SharedObjects.DontBackup = true;
                SharedObjects.FiscalName = SO.dbName;
                SharedObjects.UserName = tbUN.Text;
                SharedObjects.Password = tbPW.Text;
                tbPW.Clear();
                SO.UID = SO.UMan.GetUserDataUN(unStr).a;
               
                SO.Initilized += new InitilizedDelegate(so_Initilized_Management);
                SO.ErrorOccured += new ErrorOccuredDelegate(so_ErrorOccured);

                SO.Init();
                SO.RunScript(null);

                // The login form hides while MainForm runs modally. Afterwards the fiscal list is
                // rebound, because the management screens can change the visible books, and the
                // saved fiscal book is restored only if it is still valid.
                MainForm frmMainMenu = new MainForm(2);

                frmMainMenu.AppSharedObjects = SO;
                this.Hide();
                frmMainMenu.ShowDialog(this);
                DataTable pt = SO.PackageMan.GetVisibleFiscalList();
                cbFiscal.DataSource = pt;
                String fiscal = startDoc.SelectSingleNode("//fiscal").InnerText;
                if ((!SO.PackageMan.IsFiscalHidden(fiscal)) && (Net.DRANELIA.Foundation.Logic.Global.Package.DBExists(fiscal)) && (fiscal!=string.Empty))
                {
                    cbFiscal.SetTextValue(fiscal);
                    cbFiscal.SetSelectedValue(SO.PackageMan.GetFiscalID(fiscal));
                }
                else
                {
                    cbFiscal.SetSelectedIndex(0);
                }
                this.lblWait.Visible = false;
                this.Cursor = Cursors.Default;
                this.Text = DefaultFormText;
                Show();
            }
        }

        /// <summary>
        /// Opens a fixed address through the shell.
        /// </summary>
        private void btnSite_Click(object sender, EventArgs e)
        {
            Process.Start("www.vendor.example");
        }

        private void btnManagement_MouseHover(object sender, EventArgs e)
        {
            btnManagement.Cursor = Cursors.Hand;
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            btnExit.Cursor = Cursors.Hand;
        }

        private void btnSite_MouseHover(object sender, EventArgs e)
        {
            btnSite.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// After a language choice, focus jumps to the password box.
        /// </summary>
        private void cbLanguage_SelectedIndexChange()
        {
            if (cbLanguage.TextValue != "")
                this.ActiveControl = this.tbPW;
        }

        /// <summary>
        /// After a fiscal book choice, focus jumps to the password box.
        /// </summary>
        private void cbFiscal_SelectedIndexChange()
        {
            if (cbFiscal.TextValue != "")
                this.ActiveControl = this.tbPW;
        }

        /// <summary>
        /// Escape ends the whole application, not just this form.
        /// </summary>
        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Clears only the hover image of btnCrm; a selected button keeps index 0.
        /// </summary>
        private void btnCrm_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnCrm.ImageIndex == 1)
                this.btnCrm.ImageIndex = -1;
        }

        private void btnEnv_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnEnv.ImageIndex == 1)
                this.btnEnv.ImageIndex = -1;
        }

        private void btnHr_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnHr.ImageIndex == 1)
                this.btnHr.ImageIndex = -1;
        }

        private void btnFo_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnFo.ImageIndex == 1)
                this.btnFo.ImageIndex = -1;
        }

        private void btnAsset_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnAsset.ImageIndex == 1)
                this.btnAsset.ImageIndex = -1;
        }
        /// <summary>
        /// Selects btnOfficialCorrespondence, package 6. btnEnter_Click stops with no message for
        /// this package, and SelectPackage maps a saved 6 back to package 0.
        /// </summary>
        private void btnOfficialCorrespondence_MouseClick(object sender, MouseEventArgs e)
        {
            this.btnHesabdari.ImageIndex = -1;
            this.btnCrm.ImageIndex = -1;
            this.btnEnv.ImageIndex = -1;
            this.btnHr.ImageIndex = -1;
            this.btnFo.ImageIndex = -1;
            this.btnAsset.ImageIndex = -1;
            this.btnOfficialCorrespondence.ImageIndex = 0;
            this.btnOfficialCorrespondence.Cursor = System.Windows.Forms.Cursors.Default;
            _selectedPackage = 6;
            ActiveControl = tbPW;
        }
        /// <summary>
        /// Same hover rule, with btnOfficialCorrespondence getting the hover image.
        /// </summary>
        private void btnOfficialCorrespondence_MouseHover(object sender, EventArgs e)
        {
            if (this.btnHesabdari.ImageIndex != 0)
                this.btnHesabdari.ImageIndex = -1;
            if (this.btnCrm.ImageIndex != 0)
                this.btnCrm.ImageIndex = -1;
            if (this.btnEnv.ImageIndex != 0)
                this.btnEnv.ImageIndex = -1;
            if (this.btnHr.ImageIndex != 0)
                this.btnHr.ImageIndex = -1;
            if (this.btnFo.ImageIndex != 0)
                this.btnFo.ImageIndex = -1;
            if (this.btnAsset.ImageIndex != 0)
                this.btnAsset.ImageIndex = -1;
            if (this.btnOfficialCorrespondence.ImageIndex != 0)
                this.btnOfficialCorrespondence.ImageIndex = 1;
            this.btnOfficialCorrespondence.Cursor = Cursors.Hand;
        }

        private void btnOfficialCorrespondence_MouseLeave(object sender, EventArgs e)
        {
            if (this.btnOfficialCorrespondence.ImageIndex == 1)
                this.btnOfficialCorrespondence.ImageIndex = -1;
        }

        /// <summary>
        /// Enter in the password box runs the same login path as the Enter button.
        /// </summary>
        private void tbPW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnEnter_Click(sender, null);
        }

        /// <summary>
        /// Double-clicking the form background also starts a login.
        /// </summary>
        private void LoginForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnEnter_Click(sender, null);
        }

        /// <summary>
        /// Calls BaseForm.SelectLang("us") each time the form is activated, as PrepareLogin does.
        /// </summary>
        private void LoginForm_Activated(object sender, EventArgs e)
        {
            BaseForm.SelectLang("us");
        }

        /// <summary>
        /// Prepares a working connection before login. It closes the serial port, marks the session
        /// logged out, disposes any old SO and forces a collection, then creates a new
        /// SharedObjects. On a SqlException it loops: test the current address, ask for a new one
        /// on failure, and stop on success or cancel. Cancel closes the form; success creates
        /// SharedObjects again.
        /// </summary>
        private void PerpareLoginServer()
        {
            if (IDcallerPort != null && IDcallerPort.IsOpen)
            {
                IDcallerPort.Close();
                IDcallerPort.Dispose();
            }
          

            SharedObjects.bLoggedIn = false;
            try
            {
                if (SO != null)
                {
                    SO.Dispose();
                    AppSharedObjects = null;
                    GC.Collect();
                }
                AppSharedObjects = new SharedObjects(this.Handle);
                
            }
            catch (SqlException)
            {
                bool IsOk;
                do
                {
                    string ServerAddress = Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress();
                    IsOk = IsConnectionOK(ServerAddress);
                    if (!IsOk)
                    {
                        GetNewServerAddress();
                    }
                    if (_shouldClose)
                    {
                        break;
                    }


                } while (!IsOk);
                if (_shouldClose)
                {
                    Close();
                }
                else
                    AppSharedObjects = new SharedObjects(this.Handle);
              
            }
             
            catch (Exception ex)
            {
                this.ShowConnectionError(ex);
                _shouldClose = true;
                Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which owns the image lists, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.tbUN = new System.Windows.Forms.TextBox();
            this.tbPW = new System.Windows.Forms.TextBox();
            this.btnHesabdari = new System.Windows.Forms.Button();
            this.imageListHesabdari = new System.Windows.Forms.ImageList(this.components);
            this.btnCrm = new System.Windows.Forms.Button();
            this.imageListCrm = new System.Windows.Forms.ImageList(this.components);
            this.btnEnv = new System.Windows.Forms.Button();
            this.imageListEnv = new System.Windows.Forms.ImageList(this.components);
            this.btnHr = new System.Windows.Forms.Button();
            this.imageListHr = new System.Windows.Forms.ImageList(this.components);
            this.btnFo = new System.Windows.Forms.Button();
            this.imageListFo = new System.Windows.Forms.ImageList(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSite = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnManagement = new System.Windows.Forms.Button();
            this.imageListExit = new System.Windows.Forms.ImageList(this.components);
            this.imageListEnter = new System.Windows.Forms.ImageList(this.components);
            this.imageListSite = new System.Windows.Forms.ImageList(this.components);
            this.imageListManagement = new System.Windows.Forms.ImageList(this.components);
            this.btnAsset = new System.Windows.Forms.Button();
            this.imageListAsset = new System.Windows.Forms.ImageList(this.components);
            this.cbFiscal = new ComboControl.MultiColumsCombo();
            this.cbLanguage = new ComboControl.MultiColumsCombo();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblWait = new System.Windows.Forms.Label();
            this.btnOfficialCorrespondence = new System.Windows.Forms.Button();
            this.imageListOC = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tbUN
            // 
            this.tbUN.Font = new System.Drawing.Font("MMA_Mitra", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbUN.Location = new System.Drawing.Point(290, 160);
            this.tbUN.Margin = new System.Windows.Forms.Padding(0);
            this.tbUN.Name = "tbUN";
            this.tbUN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbUN.Size = new System.Drawing.Size(130, 25);
            this.tbUN.TabIndex = 3;
            // 
            // tbPW
            // 
            this.tbPW.Font = new System.Drawing.Font("MMA_Mitra", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbPW.Location = new System.Drawing.Point(290, 187);
            this.tbPW.Name = "tbPW";
            this.tbPW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbPW.Size = new System.Drawing.Size(130, 25);
            this.tbPW.TabIndex = 4;
            this.tbPW.UseSystemPasswordChar = true;
            this.tbPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPW_KeyDown);
            // 
            // btnHesabdari
            // 
            this.btnHesabdari.BackColor = System.Drawing.Color.Transparent;
            this.btnHesabdari.FlatAppearance.BorderSize = 0;
            this.btnHesabdari.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHesabdari.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHesabdari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHesabdari.ImageList = this.imageListHesabdari;
            this.btnHesabdari.Location = new System.Drawing.Point(51, 81);
            this.btnHesabdari.Margin = new System.Windows.Forms.Padding(0);
            this.btnHesabdari.Name = "btnHesabdari";
            this.btnHesabdari.Size = new System.Drawing.Size(161, 30);
            this.btnHesabdari.TabIndex = 8;
            this.btnHesabdari.UseVisualStyleBackColor = false;
            this.btnHesabdari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHesabdari_MouseClick);
            this.btnHesabdari.MouseLeave += new System.EventHandler(this.btnHesabdari_MouseLeave);
            this.btnHesabdari.MouseHover += new System.EventHandler(this.btnHesabdari_MouseHover);
            // 
            // imageListHesabdari
            // 
            this.imageListHesabdari.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListHesabdari.ImageStream")));
            this.imageListHesabdari.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListHesabdari.Images.SetKeyName(0, "B-1.png");
            this.imageListHesabdari.Images.SetKeyName(1, "S-1.png");
            // 
            // btnCrm
            // 
            this.btnCrm.BackColor = System.Drawing.Color.Transparent;
            this.btnCrm.FlatAppearance.BorderSize = 0;
            this.btnCrm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCrm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCrm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrm.ImageList = this.imageListCrm;
            this.btnCrm.Location = new System.Drawing.Point(51, 117);
            this.btnCrm.Margin = new System.Windows.Forms.Padding(0);
            this.btnCrm.Name = "btnCrm";
            this.btnCrm.Size = new System.Drawing.Size(161, 30);
            this.btnCrm.TabIndex = 9;
            this.btnCrm.UseVisualStyleBackColor = false;
            this.btnCrm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCrm_MouseClick);
            this.btnCrm.MouseLeave += new System.EventHandler(this.btnCrm_MouseLeave);
            this.btnCrm.MouseHover += new System.EventHandler(this.btnCrm_MouseHover);
            // 
            // imageListCrm
            // 
            this.imageListCrm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCrm.ImageStream")));
            this.imageListCrm.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListCrm.Images.SetKeyName(0, "B-2.png");
            this.imageListCrm.Images.SetKeyName(1, "S-2.png");
            // 
            // btnEnv
            // 
            this.btnEnv.BackColor = System.Drawing.Color.Transparent;
            this.btnEnv.FlatAppearance.BorderSize = 0;
            this.btnEnv.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEnv.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEnv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnv.ImageList = this.imageListEnv;
            this.btnEnv.Location = new System.Drawing.Point(51, 153);
            this.btnEnv.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnv.Name = "btnEnv";
            this.btnEnv.Size = new System.Drawing.Size(161, 30);
            this.btnEnv.TabIndex = 10;
            this.btnEnv.UseVisualStyleBackColor = false;
            this.btnEnv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEnv_MouseClick);
            this.btnEnv.MouseLeave += new System.EventHandler(this.btnEnv_MouseLeave);
            this.btnEnv.MouseHover += new System.EventHandler(this.btnEnv_MouseHover);
            // 
            // imageListEnv
            // 
            this.imageListEnv.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEnv.ImageStream")));
            this.imageListEnv.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListEnv.Images.SetKeyName(0, "B-3.png");
            this.imageListEnv.Images.SetKeyName(1, "S-3.png");
            // 
            // btnHr
            // 
            this.btnHr.BackColor = System.Drawing.Color.Transparent;
            this.btnHr.FlatAppearance.BorderSize = 0;
            this.btnHr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHr.ImageList = this.imageListHr;
            this.btnHr.Location = new System.Drawing.Point(51, 189);
            this.btnHr.Margin = new System.Windows.Forms.Padding(0);
            this.btnHr.Name = "btnHr";
            this.btnHr.Size = new System.Drawing.Size(161, 30);
            this.btnHr.TabIndex = 11;
            this.btnHr.UseVisualStyleBackColor = false;
            this.btnHr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHr_MouseClick);
            this.btnHr.MouseLeave += new System.EventHandler(this.btnHr_MouseLeave);
            this.btnHr.MouseHover += new System.EventHandler(this.btnHr_MouseHover);
            // 
            // imageListHr
            // 
            this.imageListHr.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListHr.ImageStream")));
            this.imageListHr.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListHr.Images.SetKeyName(0, "B-4.png");
            this.imageListHr.Images.SetKeyName(1, "S-4.png");
            // 
            // btnFo
            // 
            this.btnFo.BackColor = System.Drawing.Color.Transparent;
            this.btnFo.FlatAppearance.BorderSize = 0;
            this.btnFo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFo.ImageList = this.imageListFo;
            this.btnFo.Location = new System.Drawing.Point(51, 225);
            this.btnFo.Margin = new System.Windows.Forms.Padding(0);
            this.btnFo.Name = "btnFo";
            this.btnFo.Size = new System.Drawing.Size(161, 30);
            this.btnFo.TabIndex = 12;
            this.btnFo.UseVisualStyleBackColor = false;
            this.btnFo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFo_MouseClick);
            this.btnFo.MouseLeave += new System.EventHandler(this.btnFo_MouseLeave);
            this.btnFo.MouseHover += new System.EventHandler(this.btnFo_MouseHover);
            // 
            // imageListFo
            // 
            this.imageListFo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFo.ImageStream")));
            this.imageListFo.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListFo.Images.SetKeyName(0, "B-5.png");
            this.imageListFo.Images.SetKeyName(1, "S-5.png");
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(299, 235);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(87, 21);
            this.btnExit.TabIndex = 5;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseHover += new System.EventHandler(this.btnExit_MouseHover);
            // 
            // btnSite
            // 
            this.btnSite.BackColor = System.Drawing.Color.Transparent;
            this.btnSite.FlatAppearance.BorderSize = 0;
            this.btnSite.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSite.Location = new System.Drawing.Point(299, 268);
            this.btnSite.Name = "btnSite";
            this.btnSite.Size = new System.Drawing.Size(87, 21);
            this.btnSite.TabIndex = 7;
            this.btnSite.UseVisualStyleBackColor = false;
            this.btnSite.Click += new System.EventHandler(this.btnSite_Click);
            this.btnSite.MouseHover += new System.EventHandler(this.btnSite_MouseHover);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.Transparent;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnter.Location = new System.Drawing.Point(395, 235);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(85, 21);
            this.btnEnter.TabIndex = 5;
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            this.btnEnter.MouseHover += new System.EventHandler(this.btnEnter_MouseHover);
            // 
            // btnManagement
            // 
            this.btnManagement.BackColor = System.Drawing.Color.Transparent;
            this.btnManagement.FlatAppearance.BorderSize = 0;
            this.btnManagement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManagement.Location = new System.Drawing.Point(395, 268);
            this.btnManagement.Name = "btnManagement";
            this.btnManagement.Size = new System.Drawing.Size(85, 21);
            this.btnManagement.TabIndex = 6;
            this.btnManagement.UseVisualStyleBackColor = false;
            this.btnManagement.Click += new System.EventHandler(this.btnManagement_Click);
            this.btnManagement.MouseHover += new System.EventHandler(this.btnManagement_MouseHover);
            // 
            // imageListExit
            // 
            this.imageListExit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListExit.ImageStream")));
            this.imageListExit.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListExit.Images.SetKeyName(0, "exit s - 2.png");
            this.imageListExit.Images.SetKeyName(1, "exit b - 2.png");
            // 
            // imageListEnter
            // 
            this.imageListEnter.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEnter.ImageStream")));
            this.imageListEnter.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListEnter.Images.SetKeyName(0, "start s - 1.png");
            this.imageListEnter.Images.SetKeyName(1, "start b - 1.png");
            // 
            // imageListSite
            // 
            this.imageListSite.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSite.ImageStream")));
            this.imageListSite.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListSite.Images.SetKeyName(0, "site s - 4.png");
            this.imageListSite.Images.SetKeyName(1, "site b - 4.png");
            // 
            // imageListManagement
            // 
            this.imageListManagement.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListManagement.ImageStream")));
            this.imageListManagement.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListManagement.Images.SetKeyName(0, "manager s - 3.png");
            this.imageListManagement.Images.SetKeyName(1, "maneger b - 3.png");
            // 
            // btnAsset
            // 
            this.btnAsset.BackColor = System.Drawing.Color.Transparent;
            this.btnAsset.FlatAppearance.BorderSize = 0;
            this.btnAsset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAsset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAsset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAsset.ImageList = this.imageListAsset;
            this.btnAsset.Location = new System.Drawing.Point(51, 261);
            this.btnAsset.Margin = new System.Windows.Forms.Padding(0);
            this.btnAsset.Name = "btnAsset";
            this.btnAsset.Size = new System.Drawing.Size(161, 30);
            this.btnAsset.TabIndex = 13;
            this.btnAsset.UseVisualStyleBackColor = false;
            this.btnAsset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAsset_MouseClick);
            this.btnAsset.MouseLeave += new System.EventHandler(this.btnAsset_MouseLeave);
            this.btnAsset.MouseHover += new System.EventHandler(this.btnAsset_MouseHover);
            // 
            // imageListAsset
            // 
            this.imageListAsset.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAsset.ImageStream")));
            this.imageListAsset.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListAsset.Images.SetKeyName(0, "B-6.png");
            this.imageListAsset.Images.SetKeyName(1, "S-6.png");
            // 
            // cbFiscal
            // 
            this.cbFiscal.DropHeight = 130;
            this.cbFiscal.DropWidth = -1;
            this.cbFiscal.Font = new System.Drawing.Font("MMA_Mitra", 9F, System.Drawing.FontStyle.Bold);
            this.cbFiscal.Location = new System.Drawing.Point(290, 129);
            this.cbFiscal.Margin = new System.Windows.Forms.Padding(0);
            this.cbFiscal.Name = "cbFiscal";
            this.cbFiscal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbFiscal.SelectedIndex = -1;
            this.cbFiscal.SelectedValue = null;
            this.cbFiscal.Size = new System.Drawing.Size(131, 19);
            this.cbFiscal.TabIndex = 2;
            this.cbFiscal.TextValue = "";
            this.cbFiscal.SelectedIndexChange += new ComboControl.SelectedIndexChangeDelegate(this.cbFiscal_SelectedIndexChange);
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropHeight = 130;
            this.cbLanguage.DropWidth = -1;
            this.cbLanguage.Font = new System.Drawing.Font("MMA_Mitra", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cbLanguage.Location = new System.Drawing.Point(290, 107);
            this.cbLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbLanguage.SelectedIndex = -1;
            this.cbLanguage.SelectedValue = null;
            this.cbLanguage.Size = new System.Drawing.Size(130, 19);
            this.cbLanguage.TabIndex = 1;
            this.cbLanguage.TextValue = "";
            this.cbLanguage.SelectedIndexChange += new ComboControl.SelectedIndexChangeDelegate(this.cbLanguage_SelectedIndexChange);
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblVersion.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersion.Location = new System.Drawing.Point(280, 301);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblVersion.Size = new System.Drawing.Size(225, 19);
            this.lblVersion.TabIndex = 13;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWait
            // 
            this.lblWait.BackColor = System.Drawing.Color.Transparent;
            this.lblWait.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWait.Font = new System.Drawing.Font("MMA_Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWait.ForeColor = System.Drawing.Color.Purple;
            this.lblWait.Location = new System.Drawing.Point(174, 338);
            this.lblWait.Name = "lblWait";
            this.lblWait.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWait.Size = new System.Drawing.Size(185, 19);
            this.lblWait.TabIndex = 15;
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWait.Visible = false;
            // 
            // btnOfficialCorrespondence
            // 
            this.btnOfficialCorrespondence.BackColor = System.Drawing.Color.Transparent;
            this.btnOfficialCorrespondence.FlatAppearance.BorderSize = 0;
            this.btnOfficialCorrespondence.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOfficialCorrespondence.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOfficialCorrespondence.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOfficialCorrespondence.ImageList = this.imageListOC;
            this.btnOfficialCorrespondence.Location = new System.Drawing.Point(51, 297);
            this.btnOfficialCorrespondence.Margin = new System.Windows.Forms.Padding(0);
            this.btnOfficialCorrespondence.Name = "btnOfficialCorrespondence";
            this.btnOfficialCorrespondence.Size = new System.Drawing.Size(161, 30);
            this.btnOfficialCorrespondence.TabIndex = 14;
            this.btnOfficialCorrespondence.UseVisualStyleBackColor = false;
            this.btnOfficialCorrespondence.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOfficialCorrespondence_MouseClick);
            this.btnOfficialCorrespondence.MouseLeave += new System.EventHandler(this.btnOfficialCorrespondence_MouseLeave);
            this.btnOfficialCorrespondence.MouseHover += new System.EventHandler(this.btnOfficialCorrespondence_MouseHover);
            // 
            // imageListOC
            // 
            this.imageListOC.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOC.ImageStream")));
            this.imageListOC.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.imageListOC.Images.SetKeyName(0, "b-7.png");
            this.imageListOC.Images.SetKeyName(1, "s-7.png");
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(531, 431);
            this.ControlBox = false;
            this.Controls.Add(this.btnOfficialCorrespondence);
            this.Controls.Add(this.lblWait);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.cbFiscal);
            this.Controls.Add(this.btnAsset);
            this.Controls.Add(this.btnManagement);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.btnSite);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnFo);
            this.Controls.Add(this.btnHr);
            this.Controls.Add(this.btnEnv);
            this.Controls.Add(this.btnCrm);
            this.Controls.Add(this.btnHesabdari);
            this.Controls.Add(this.tbPW);
            this.Controls.Add(this.tbUN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginForm";
            this.TransparencyKey = System.Drawing.Color.Azure;
            this.Activated += new System.EventHandler(this.LoginForm_Activated);
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LoginForm_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.erMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TextBox tbUN;
        private System.Windows.Forms.TextBox tbPW;
        /// <summary>
        /// Package buttons use their ImageList index as state: 0 is the selected image (B-n keys),
        /// 1 the hover image (S-n keys), -1 no image.
        /// </summary>
        private System.Windows.Forms.Button btnHesabdari;
        private System.Windows.Forms.ImageList imageListHesabdari;
        private System.Windows.Forms.Button btnCrm;
        private System.Windows.Forms.ImageList imageListCrm;
        private System.Windows.Forms.Button btnEnv;
        private System.Windows.Forms.Button btnHr;
        private System.Windows.Forms.Button btnFo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSite;
        private System.Windows.Forms.Button btnEnter;
        private System.Windows.Forms.Button btnManagement;
        private System.Windows.Forms.ImageList imageListEnv;
        private System.Windows.Forms.ImageList imageListHr;
        private System.Windows.Forms.ImageList imageListFo;
        private System.Windows.Forms.ImageList imageListExit;
        private System.Windows.Forms.ImageList imageListEnter;
        private System.Windows.Forms.ImageList imageListSite;
        private System.Windows.Forms.ImageList imageListManagement;
        private System.Windows.Forms.Button btnAsset;
        private System.Windows.Forms.ImageList imageListAsset;
        /// <summary>
        /// Multi-column fiscal combo. TextValue holds the book name used as dbName, and
        /// SelectedValue holds the FiscalID used as dbID.
        /// </summary>
        private ComboControl.MultiColumsCombo cbFiscal;
        /// <summary>
        /// Language combo whose SelectedIndex picks FA, EN or AR in both login paths.
        /// </summary>
        private ComboControl.MultiColumsCombo cbLanguage;
        private System.Windows.Forms.Label lblVersion;
        /// <summary>
        /// Wait label shown while a login or management check runs. Each early exit that clears it
        /// also resets the cursor.
        /// </summary>
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Button btnOfficialCorrespondence;
        private System.Windows.Forms.ImageList imageListOC;
    }
}
