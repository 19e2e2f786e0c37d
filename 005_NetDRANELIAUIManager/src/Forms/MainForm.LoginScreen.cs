/*
 * Builds and drives the main window's start-up and login screen. On load the form sizes itself,
 * then, according to _IsLogin, builds the login screen, the menu or the management view, and may
 * run a version check and start a caller-ID alarm form. PrepareLogin recreates the shared objects
 * (asking for a new server address while connecting fails), restores saved choices from the start
 * XML, and lays out controls in proportion to the form size. Package picking on the login picture
 * is a hit test: the mouse position is mapped into an unscaled layout bitmap, and the pixel colour
 * found there names a package index 0 to 5. DRANELIAMainFormState records which view is built, and
 * FreeWorkSpace reads it to tear that view down before the next one is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using SerialPorts;
using System.Data;
using SqlServer.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Net.Landedor.UIManager.Controls.Menu;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.Utils;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.DRANELIA.UIManager.Forms.Misc;
using Net.DRANELIA.UIManager.Forms.UpdateVersion;

namespace Net.DRANELIA.UIManager.Forms
{
    public partial class MainForm : BaseForm, IMainFormP
    {
        /// <summary>
        /// Sets up the window, the periodic timer and the view chosen by _IsLogin (0 login, 1 menu,
        /// 2 management), then runs the optional update check and caller-ID alarm. Any exception
        /// from the setup block is shown in an ErrorDialog and loading carries on, so the splash
        /// screen is still closed and the Shown handler still attached.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // _shouldClose is set by PrepareLogin when creating the shared objects fails with a
            // non-SQL error.
            if (_shouldClose)
            {
                this.Close();
            }

            if (IsWindows11())
            {
                this.WindowState = FormWindowState.Maximized;

                this.DoubleBuffered = true;
            }
            else
            {
                // Outside Windows 11 the form is placed on the primary screen's working area, the
                // desktop without the taskbar, instead of being maximized.
                System.Drawing.Rectangle frect = Screen.PrimaryScreen.WorkingArea;
                this.Left = frect.Left;
                this.Top = frect.Top;
                this.Width = frect.Width;
                this.Height = frect.Height;
            }

            this.DoubleBuffered = true;

            DRANELIAMainFormState = DRANELIAMainFormStateEnum.Start;
            try
            {
                _t = new System.Windows.Forms.Timer();
                // The first tick comes after 10 seconds; _t_Tick then sets each later interval.
                _t.Interval = 10000; // 10 seconds
                _t.Start();
                _t.Tick += new EventHandler(_t_Tick);

                // Only state 0 builds the login screen; states 1 and 2 set a title for the
                // language code and build the menu or the management view. A language code other
                // than FA, EN or AR leaves the title unchanged.
                if (_IsLogin == 0)
                {
                    PrepareLogin();
                }
                else if (_IsLogin == 1)
                {
                    switch (SO.LanguageCode)
                    {
                        case "FA":
                            this.Text = "مجموعه تارا - " + SO.dbName;
                            break;
                        case "EN":
                            this.Text = "TARA Enterprise - " + SO.dbName;
                            break;
                        case "AR":
                            this.Text = "تارا - " + SO.dbName;
                            break;
                    }

                    DRANELIAMainFormState = DRANELIAMainFormStateEnum.Menu;

                    PrepareMenu();
                }
                else if (_IsLogin == 2)
                {
                    switch (SO.LanguageCode)
                    {
                        case "FA":
                            this.Text = "مجموعه تارا - " + SO.dbName;
                            break;
                        case "EN":
                            this.Text = "TARA Enterprise - " + SO.dbName;
                            break;
                        case "AR":
                            this.Text = "تارا - " + SO.dbName;
                            break;
                    }
                    
                    DRANELIAMainFormState = DRANELIAMainFormStateEnum.Management;
                    PrepareManagement();
                }

                // The update check runs only for the listed setup-program codes, and only when
                // ScriptVersionForTara is false. The splash is closed first so the update dialog
                // is not hidden behind it.
                if (!SharedObjects.ScriptVersionForTara && (
                    SharedObjects.SetupProgram == "A" ||
                    SharedObjects.SetupProgram == "AS" ||
                    SharedObjects.SetupProgram == "IONE" ||
                    SharedObjects.SetupProgram == "IONE_G" ||
                    SharedObjects.SetupProgram == "IONE_G" ||
                    SharedObjects.SetupProgram == "Demo" ||
                    SharedObjects.SetupProgram == "IR" ||
                    SharedObjects.SetupProgram == "IR_HL" ||
                    SharedObjects.SetupProgram == "IR_G"))
                {
                    if (spalshForm != null) spalshForm.Close();

                    var result = this.SO.UpdateVerMan.GetLastVer();
                    if (result != null)
                    {
                        // Joins the latest release's program version and three sub-version numbers
                        // into one string. That string is compared with the running
                        // "SetupProgram.strVersion" string.
                        string newVer = this.SO.UpdateVerMan.MakeStringVersion(result.progversion, result.subver1.ToString(), result.subver2.ToString(), result.subver3.ToString());
                        if (this.SO.UpdateVerMan.CompareVersion(newVer, SharedObjects.SetupProgram + "." + SharedObjects.strVersion))
                        {
                            var sp = new UV(result.message, newVer, SharedObjects.SetupProgram + "." + SharedObjects.strVersion);
                            // Cancelling the update dialog asks the application to exit. Any other
                            // result lets start-up go on.
                            if (sp.ShowDialog(this) == DialogResult.Cancel)
                            {
                                Application.Exit();
                            }
                            sp.Dispose();
                        }
                    }
                }

                this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);

                // The fiscal-combo focus handlers are attached only in login mode, because
                // cbFiscal exists only after PrepareLogin has built it.
                if (_IsLogin == 0)
                {
                    cbFiscal.Enter += new EventHandler(cbFiscal_Enter);
                    cbFiscal.Leave += new EventHandler(cbFiscal_Leave);
                }
            }
            catch (Exception ex)
            {
                if (spalshForm != null) spalshForm.Close();

                using (ErrorDialog ed = new ErrorDialog(ex))
                {
                    ed.ShowDialog(this);
                }
            }

            if (spalshForm != null) spalshForm.Close();

            this.Shown += MainForm_Shown;

            // The caller-ID alarm form is created only for package code 5 with the CRM caller-ID
            // option on. It receives the form, the desktop alert, the shared objects, the data
            // tables and the server and IP addresses it needs.
            if (SO.PackageCode == 5 && SO.MySetting.CrmOpt.ISIdCaller)
            {
                var contents = new FrmCallerIdAlarm.Contents
                {
                    FrmParent = this,
                    RadDesktopAlert = radDesktopAlert1,
                    SO = SO,
                    RpDT = rpDT,
                    Adt = ADT,
                    ServerIp = _serverIp,
                    IpAddresses = _ipAddresses
                };

                frmCallerIdAlarm = new FrmCallerIdAlarm(contents);
                // The form is always shown once and then hidden again when WriteToList is false
                // after construction, so it exists without being visible.
                frmCallerIdAlarm.Show();
                if (!contents.WriteToList)
                    frmCallerIdAlarm.Hide();
            }
        }

        /// <summary>
        /// Writes str into column e of table f in the thr database, for the row whose column b
        /// equals the current dbName. A null str or a null dbName becomes an empty string, and if
        /// no row matches, nothing changes. The fiscal connection is opened through
        /// OpenCloseConnection and closed afterwards, and the input is returned unchanged.
        /// </summary>
        private string Save_DefaultValue(string str)
        {
            SqlConnection Cnn = SO.FiscalSqlConnection;
            SO.OpenCloseConnection(Cnn);
            string strSQL = "Update thr..f Set e = @e where b = @b";
            SqlCommand sc = new SqlCommand(strSQL, Cnn);
            sc.Parameters.AddWithValue("@e", str ?? string.Empty);
            sc.Parameters.AddWithValue("@b", SO.dbName ?? string.Empty);
            SqlDataAdapter da = new SqlDataAdapter(sc);

            sc.ExecuteScalar();
            Cnn.Close();
            da.Dispose();
            return str;
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
        }

        public void CreateAutoBackup()
        {
        }

        /// <summary>
        /// Polls until the menu panel reports that its menu is built, then opens the top-level menu
        /// at MenuIndex and stops. The timer also stops at once if there is no menu panel.
        /// </summary>
        void tm_Tick(object sender, EventArgs e)
        {
            if (menuPanel == null)
            {
                this.tm.Stop();
                return;
            }
            if (menuPanel.IsMenuCreated == true)
            {
                this.menuPanel.OpenTopLevelMenu(MenuIndex);
                this.tm.Stop();
            }
        }

        /// <summary>
        /// While the fiscal combo has focus the input language is "us"; leaving it switches back to
        /// "farsi".
        /// </summary>
        private void cbFiscal_Leave(object sender, EventArgs e)
        {
            SelectLang("farsi");
        }

        private void cbFiscal_Enter(object sender, EventArgs e)
        {
            SelectLang("us");
        }

        /// <summary>
        /// Only re-randomizes the timer's own period: rnd.Next(2000) gives 0 to 1999, so each next
        /// tick comes 7000 to 8999 ms later.
        /// </summary>
        void _t_Tick(object sender, EventArgs e)
        {
            Random rnd = new Random();
            _t.Interval = 7000 + rnd.Next(2000);
        }

        /// <summary>
        /// Tears down whatever view DRANELIAMainFormState names so that another view can be built.
        /// Login disposes each login control and the login bitmaps one by one; Menu and Management
        /// clear all controls; Panel also disposes the current controller. Layout is suspended
        /// around the teardown.
        /// </summary>
        private void FreeWorkSpace()
        {
            // Preparing work space

            base.SuspendLayout();

            switch (DRANELIAMainFormState)
            {
                case DRANELIAMainFormStateEnum.Login:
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
                case DRANELIAMainFormStateEnum.Menu:
                    base.Controls.Clear();
                    break;
                case DRANELIAMainFormStateEnum.Panel:
                    base.Controls.Clear();
                    if (currentController != null)
                    {
                        currentController.SuspendLayout();
                        currentController.Dispose();
                    }
                    break;
                case DRANELIAMainFormStateEnum.Management:
                    base.Controls.Clear();
                    break;
            }
           base.ResumeLayout();
        }

        /// <summary>
        /// Closes the splash screen and shows the server-selection error dialog modally. Cancel
        /// asks the application to exit.
        /// </summary>
        public void GetNewServerAddress()
        {
            if (spalshForm != null) spalshForm.Close();

            // Error in pinging server
            using (Net.DRANELIA.Management.UI.Forms.Server.SelectServerError sse = new Net.DRANELIA.Management.UI.Forms.Server.SelectServerError())
            {
                if (sse.ShowDialog(this) == DialogResult.Cancel)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Tries to open a connection to the THR catalog on the named server and the instance in
        /// SharedObjects.dbInstance. Any exception while opening gives false; on both paths the
        /// connection is disposed before returning.
        /// </summary>
        public bool IsConnectionOK(string ServerName)
        {
            string strConnRoot = "Data Source=" + ServerName + "\\" + SharedObjects.dbInstance + "; Initial Catalog=THR;Integrated Security=False; User ID=sa; Password=" + SharedObjects.sPD;
            SqlConnection strRoot = new SqlConnection(strConnRoot);

            try
            {
                strRoot.Open();
            }
            catch (Exception)
            {
                strRoot.Dispose();
                return false;
            }

            strRoot.Dispose();
            return true;
        }        
        
        private void ShowConnectionError(Exception ex)
        {
            MessageBox.Show(ex.Message);
        }

        /// <summary>
        /// With _IsLogin other than 0 this closes the form and the shared connections instead of
        /// showing a login. With 0 it resets the session and builds the login screen.
        /// </summary>
        public void PrepareLogin()
        {
            if (_IsLogin != 0)
            {
                this.FreeWorkSpace();
                this.DialogResult = DialogResult.OK;
                
                this.DRANELIAMainFormState = DRANELIAMainFormStateEnum.Start;
                Close();
                ProcessThreadCollection ptc = Process.GetCurrentProcess().Threads;
                foreach (ProcessThread pt in ptc)
                {
                    pt.Dispose();
                }
                SO.FiscalSqlConnection.Close();
                SO.RootSqlConnection.Close();
            }
            else
            {
                // The caller-ID serial port and its timer are stopped before the shared objects
                // they use are disposed and recreated.
                if (IDcallerPort != null && IDcallerPort.IsOpen)
                {
                    IDcallerPort.Close();
                    IDcallerPort.Dispose();
                }

                timerCallerId.Enabled = false;

                SharedObjects.bLoggedIn = false;
                
                FreeWorkSpace();
                try
                {
                    // The old SharedObjects is disposed and released before a new one is built for
                    // this window handle.
                    if (SO != null)
                    {
                        SO.Dispose();
                        AppSharedObjects = null;
                        GC.Collect();
                    }
                    AppSharedObjects = new SharedObjects(this.Handle);
                }
                catch (SqlException ex)
                {
                    // A SQL error while connecting starts a retry loop. It reads the server
                    // address on each pass, tests it with IsConnectionOK and, when that fails,
                    // shows the server dialog. The loop ends only when a connection opens or the
                    // user cancels and the application exits.
                    bool IsServerCorrect;
                    do
                    {
                        string Server_Address = Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress();

                        IsServerCorrect = IsConnectionOK(Server_Address);
                        if (!IsServerCorrect)
                        {
                            GetNewServerAddress();
                        }
                    } while (!IsServerCorrect);
                    AppSharedObjects = new SharedObjects(this.Handle);
                }
                catch (Exception ex)
                {
                    // Any other error shows its message and marks the form to close; MainForm_Load
                    // checks _shouldClose.
                    ShowConnectionError(ex);
                    _shouldClose = true;
                    this.Close();
                    return;
                }
                SharedObjects.SO = SO;

                // A start document that is missing or fails to load is replaced by a default one.
                // The default has package 0, user "test", an empty fiscal node and the first
                // language.
                if (File.Exists(startDocPath))
                {
                    try
                    {
                        startDoc.Load(startDocPath);
                    }
                    catch
                    {
                        startDoc.LoadXml(Landedor.Utils.XmlUtils.BaseXML.XmlHeader + "<start-config><selected-package>0</selected-package><un>test</un><fiscal/><lang>فارسی</lang></start-config>");
                    }
                }
                else
                {
                    try
                    {
                        startDoc.LoadXml(Landedor.Utils.XmlUtils.BaseXML.XmlHeader + "<start-config><selected-package>0</selected-package><un>test</un><fiscal/><lang>فارسی</lang></start-config>");
                    }
                    catch
                    {

                    }
                }

                this.tbUN = new TextBox();
                this.tbPW = new TextBox();
                this.cbFiscal = new ComboControl.MultiColumsCombo();
                this.cbLanguage = new ComboControl.MultiColumsCombo();
                this.btnLogin = new Button();
                this.btnQuit = new Button();
                this.btnManagement = new Button();
                this.lblVersion = new Label();
                // 
                // tbUN
                // 
                Font Silver_After_Label_fnt = new Font("Tahoma", 9F, FontStyle.Regular);
                Font sender_lbl_fnt = new Font("Arial", 9F, FontStyle.Bold);

                tbUN.TabIndex = 1;
                // Each position is a fraction of the form size, rounded by Convert.ToInt32. For a
                // 1920x1080 form, tbUN Left is 1920*0.472 = 906.24, giving 906, and Top is
                // 1080*0.712 = 768.96, giving 769.
                tbUN.Left = Convert.ToInt32(this.Width * 0.472);
                tbUN.Top = Convert.ToInt32(this.Height * 0.712);
                tbUN.Size = new Size(129, 22);
                tbUN.RightToLeft = RightToLeft.No;
                tbUN.Font = Silver_After_Label_fnt;
                // 
                // tbPW
                // 
                tbPW.TabIndex = 2;
                tbPW.Left = Convert.ToInt32(this.Width * 0.472);
                tbPW.Top = Convert.ToInt32(this.Height * 0.752);
                tbPW.Size = new Size(129, 22);
                tbPW.UseSystemPasswordChar = true;
                tbPW.RightToLeft = RightToLeft.No;
                tbPW.Font = Silver_After_Label_fnt;
                // 
                // cbFiscal
                // 
                cbFiscal.TabIndex = 3;
                cbFiscal.RightToLeft = RightToLeft.No;
                cbFiscal.Left = Convert.ToInt32(this.Width * 0.238);
                cbFiscal.Top = Convert.ToInt32(this.Height * 0.920) - 1;
                cbFiscal.Size = new Size(115, 27);
                cbFiscal.textBox1.Size = new Size(134, 27);
                cbFiscal.Font = Silver_After_Label_fnt;
                cbFiscal.textBox1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
                cbLanguage.RightToLeft = RightToLeft.No;
                // 
                // cbLanguage
                // 
                cbLanguage.TabIndex = 4;
                cbLanguage.Left = Convert.ToInt32(this.Width * 0.238);
                cbLanguage.Top = Convert.ToInt32(this.Height * 0.970) - 1;
                cbLanguage.Size = new Size(115, 27);
                cbLanguage.Font = Silver_After_Label_fnt;
                cbLanguage.textBox1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
                // 
                // btnLogin
                // 
                btnLogin.TabIndex = 5;
                btnLogin.Left = Convert.ToInt32(this.Width * 0.431);
                btnLogin.Top = Convert.ToInt32(this.Height * 0.794);
                btnLogin.Size = new Size(100, 25);
                btnLogin.FlatStyle = FlatStyle.Flat;
                btnLogin.UseVisualStyleBackColor = false;
                btnLogin.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath(@"Image\Login\Button_bg.bmp"));
                btnLogin.Text = "ورود";
                btnLogin.Font = Silver_After_Label_fnt;
                // Each button's DialogResult tells the form what result to report when that button
                // is clicked. Login gives OK, Quit gives Cancel, and Management gives None, which
                // keeps the form open.
                btnLogin.DialogResult = DialogResult.OK;
                // 
                // btnQuit
                // 
                btnQuit.TabIndex = 7;
                btnQuit.Size = new Size(85, 24);
                btnQuit.Left = Convert.ToInt32(this.Width * 0.310);
                btnQuit.Top = Convert.ToInt32(this.Height * 0.794);
                btnQuit.FlatStyle = FlatStyle.Flat;
                btnQuit.UseVisualStyleBackColor = false;
                btnQuit.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath(@"Image\Login\Button_bg.bmp"));
                btnQuit.Text = "خروج";
                btnQuit.Font = Silver_After_Label_fnt;
                btnQuit.DialogResult = DialogResult.Cancel;
                // 
                // btnManagement
                // 
                btnManagement.TabIndex = 6;
                btnManagement.Size = new Size(85, 24);
                btnManagement.Left = Convert.ToInt32(this.Width * 0.567);
                btnManagement.Top = Convert.ToInt32(this.Height * 0.794);
                btnManagement.FlatStyle = FlatStyle.Flat;
                btnManagement.UseVisualStyleBackColor = false;
                btnManagement.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath(@"Image\Login\Button_bg.bmp"));
                btnManagement.Text = "مديريت تارا";
                btnManagement.Font = Silver_After_Label_fnt;
                btnManagement.DialogResult = DialogResult.None;
                // 
                // lblVersion
                // 
                lblVersion.Size = new Size(200, 20);
                lblVersion.Left = Convert.ToInt32(this.Width * 0.39);
                lblVersion.Top = Convert.ToInt32(this.Height * 0.90);
                lblVersion.FlatStyle = FlatStyle.Flat;
                lblVersion.BorderStyle = BorderStyle.FixedSingle;
                lblVersion.ForeColor = Color.White;
                lblVersion.Image = Image.FromFile(GlobalClass.GetRealPath(@"Image\Login\TextBox_bg2.bmp"));
                // 
                // Version
                // 
                string InstanceName = "";
                // Turns the database instance name into a short label for the version text. For
                // the networked instances (NAS, NA, NIONE, NIR), a ClientsCount of exactly 1 gives
                // "Server" and any other count gives "Client"; for example TARA2014NA with 3
                // clients gives "NA Client". Any instance not listed leaves the label empty.
                switch (SharedObjects.dbInstance)
                {
                    case "TARA2014AS":
                        InstanceName = "AS";
                        break;
                    case "TARA2014A":
                        InstanceName = "A";
                        break;
                    case "TARA2014IONEG":
                        InstanceName = "IONEG";
                        break;
                    case "TARA2014IRG":
                        InstanceName = "IRG";
                        break;
                    case "TARA2014NAS":
                        if (SharedObjects.ClientsCount == 1) InstanceName = "NAS Server";
                        else InstanceName = "NAS Client";
                        break;
                    case "TARA2014NA":
                        if (SharedObjects.ClientsCount == 1) InstanceName = "NA Server";
                        else InstanceName = "NA Client";
                        break;
                    case "TARA2014NIONE":
                        if (SharedObjects.ClientsCount == 1) InstanceName = "NIONE Server";
                        else InstanceName = "NIONE Client";
                        break;
                    case "TARA2014NIR":
                        if (SharedObjects.ClientsCount == 1) InstanceName = "NIR Server";
                        else InstanceName = "NIR Client";
                        break;
                    case "TARAHELPER2014":
                        InstanceName = "Debug";
                        break;
                }
                lblVersion.Text = " Version " + InstanceName + " " + SharedObjects.strVersion;
                lblVersion.TextAlign = ContentAlignment.MiddleCenter;
                lblVersion.Font = sender_lbl_fnt;


                base.Controls.Add(this.tbUN);
                base.Controls.Add(this.tbPW);
                base.Controls.Add(this.cbFiscal);
                base.Controls.Add(this.cbLanguage);
                base.Controls.Add(this.btnLogin);
                base.Controls.Add(this.btnQuit);
                base.Controls.Add(this.btnManagement);
                base.Controls.Add(this.lblVersion);
                base.AcceptButton = btnLogin;

                btnQuit.Click += new EventHandler(btnQuit_Click);
                btnManagement.Click += new EventHandler(btnManagement_Click);
                btnLogin.Click += new EventHandler(btnLogin_Click);

                // Event handlers are attached before the login controls are enabled and the
                // package pictures are loaded.
                EnableLoginControls();

                _pkpxL1 = new List<Bitmap>();
                _pkpxL2 = new List<Bitmap>();
                // Loads six pairs of package images, 01 to 06: the "-H" images fill _pkpxL1 and
                // the "-P" images fill _pkpxL2. List index i is package code i, so only codes 0 to
                // 5 are valid in SelectPackage and in the hover code.
                for (int i = 0; i < 6; i++)
                {
                    Bitmap bmp1 = new Bitmap(GlobalClass.GetRealPath(@"Image\Login\Login_Package\0" + (i + 1).ToString() + "-H.png"));
                    Bitmap bmp2 = new Bitmap(GlobalClass.GetRealPath(@"Image\Login\Login_Package\0" + (i + 1).ToString() + "-P.png"));
                    _pkpxL1.Add(bmp1);
                    _pkpxL2.Add(bmp2);
                }

                // The fiscal combo lists only the fiscal entries the package manager marks as
                // visible. FiscalID is its value and Name is its display text.
                DataTable dtFiscal = SO.PackageMan.GetVisibleFiscalList();
                cbFiscal.DataSource = dtFiscal;
                cbFiscal.ValueMember = "FiscalID";
                cbFiscal.DisplayMember = "Name";
                cbFiscal.DropHeader.Add("نام دفتر", string.Empty);
                cbFiscal.DropMember.Add("Name", "114");
                cbFiscal.FilterField.Add("Name", string.Empty);
                cbFiscal.DropHeight = 160;
                cbFiscal.SetSelectedIndex(0);

                DataTable dtLanguage = new DataTable();
                dtLanguage.Columns.Add("Lan", System.Type.GetType("System.String"));
                DataRow drL1 = dtLanguage.NewRow();
                DataRow drL2 = dtLanguage.NewRow();
                DataRow drL3 = dtLanguage.NewRow();
                drL1["Lan"] = "فارسی";
                drL2["Lan"] = "English";
                drL3["Lan"] = "العربية";
                dtLanguage.Rows.Add(drL1);
                cbLanguage.DropHeight = 50;
                // The first language row is always added. The other two, and the taller drop-down,
                // are added only when neither IsI1 nor IsIR is set.
                if (!SharedObjects.IsI1 && !SharedObjects.IsIR)
                {
                    dtLanguage.Rows.Add(drL2);
                    dtLanguage.Rows.Add(drL3);
                    cbLanguage.DropHeight = 110;
                }
                cbLanguage.DataSource = dtLanguage;
                cbLanguage.ValueMember = "Lan";
                cbLanguage.DisplayMember = "Lan";
                cbLanguage.DropHeader.Add("زبان برنامه", string.Empty);
                cbLanguage.DropMember.Add("Lan", "114");
                cbLanguage.FilterField.Add("Lan", string.Empty);
                cbLanguage.SetSelectedIndex(0);

                _bmpLoginLayout = new Bitmap(GlobalClass.GetRealPath(@"Image\Login\Login_Package\Layout.png"));
                // The hit-test picture box gets the layout origin (form size divided by
                // _loginStartScX and _loginStartScY), the layout size and the X/Y scale factors.
                // The same origin and scales are used by GetLoginNoScaleLayoutPixel and the
                // overlay placement.
                _pxLoginMain = new LoginPackagePB(Convert.ToInt32(this.Width / _loginStartScX), Convert.ToInt32(this.Height / _loginStartScY), Convert.ToInt32(this.Width / _loginScW), Convert.ToInt32(this.Height / _loginScH), XNewScale, YNewScale);
                base.Controls.Add(_pxLoginMain);
                _pxLoginMain.SuspendLayout();
                _pxLoginMain.Image = Image.FromFile(GlobalClass.GetRealPath(@"Image\Login\Login_BG.png"));
                _pxLoginMain.Location = new Point(0, 0);
                _pxLoginMain.Dock = DockStyle.Fill;
                _pxLoginMain.SizeMode = PictureBoxSizeMode.StretchImage;
                _pxLoginMain.ResumeLayout();
                
                _pxLoginMain.MouseMove += new MouseEventHandler(px_MouseMove);
                _pxLoginMain.MouseClick += new MouseEventHandler(px_MouseClick);
                _pxLoginMain.MouseDoubleClick += new MouseEventHandler(px_MouseDoubleClick);
                _pxLoginMain.MouseLeave += new EventHandler(_pxLoginMain_MouseLeave);

                // Restores the last user name and package from the start document. A
                // selected-package value outside 0 to 5 would make SelectPackage index past the
                // six loaded bitmaps.
                tbUN.Text = startDoc.SelectSingleNode("//un").InnerText;
                _selectedPackage = Convert.ToInt32(startDoc.SelectSingleNode("//selected-package").InnerText);
                SelectPackage(_selectedPackage);

                if (startDoc.SelectSingleNode("//fiscal") != null)
                {
                    string str = startDoc.SelectSingleNode("//fiscal").InnerText;
                    // A saved fiscal name is restored only if it is not hidden, its database
                    // exists and it is non-empty. Otherwise the first fiscal entry is selected.
                    if (!SO.PackageMan.IsFiscalHidden(str) && Net.DRANELIA.Foundation.Logic.Global.Package.DBExists(str) && str != string.Empty)
                    {
                        cbFiscal.SetTextValue(str);
                        cbFiscal.SetSelectedValue(SO.PackageMan.GetFiscalID(str));
                    }
                    else
                    {
                        cbFiscal.SetSelectedIndex(0);
                    }
                }

                if (startDoc.SelectSingleNode("//lang") != null)
                {
                    switch (startDoc.SelectSingleNode("//lang").InnerText)
                    {
                        case "فارسی": cbLanguage.SetSelectedIndex(0); break;
                        case "English": cbLanguage.SetSelectedIndex(1); break;
                        case "العربية": cbLanguage.SetSelectedIndex(2); break;
                    }
                }

                // Focus goes to the password box because the user name is already filled in, and
                // the input language is set to "us" for typing it.
                this.ActiveControl = tbPW;
                tbPW.Focus();
                Landedor.UIManager.Forms.Base.BaseForm.SelectLang("us");

                // The state becomes Login only at the end, so a later FreeWorkSpace disposes
                // exactly the controls built here.
                DRANELIAMainFormState = DRANELIAMainFormStateEnum.Login;

                _isFirstTime = true;
            }
        }

        /// <summary>
        /// Leaving the picture removes the hover overlay and restores the default cursor.
        /// </summary>
        void _pxLoginMain_MouseLeave(object sender, EventArgs e)
        {
            _pxLoginMain.SetBitmap(null, 0, 0);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A double-click anywhere on the login picture is handled like a click on the login
        /// button, with null event args.
        /// </summary>
        void px_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnLogin_Click(sender, null);
        }

        /// <summary>
        /// Clicking a coloured area of the layout selects that package. A point outside the layout,
        /// a transparent pixel, an unrecognized colour or the package already selected leaves
        /// everything unchanged.
        /// </summary>
        void px_MouseClick(object sender, MouseEventArgs e)
        {
            Color cx = GetLoginNoScaleLayoutPixel(e.X, e.Y);

            if (cx == Color.Empty)
            {
            }
            else
            {
                if (cx.A != 0)
                {
                    int pnum = GetPackageFormColor(cx);
                    if (pnum == -1)
                    {
                        return;
                    }
                    if (pnum == _selectedPackage) return;
                    SelectPackage(pnum);
                    _selectedPackage = pnum;
                    Cursor.Current = Cursors.Hand;
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Draws the selected image for a package code at an offset in unscaled layout pixels. The
        /// offset is scaled and moved by the layout origin; for example code 1 with XNewScale 1.5
        /// and an origin X of 300 gives 47*1.5+300 = 370.5, which rounds to 370. A code outside 0
        /// to 5 keeps offset (0,0) but still indexes _pkpxL1.
        /// </summary>
        private void SelectPackage(int code)
        {
            int x = 0;
            int y = 0;
            switch (code)
            {
                case 0:
                    x = 70; y = -13;
                    break;
                case 1:
                    x = 47; y = 9;
                    break;
                case 2:
                    x = 33; y = 32;
                    break;
                case 3:
                    x = 11; y = 57;
                    break;
                case 4:
                    x = -1; y = 145;
                    break;
                case 5:
                    x = 30; y = 84;
                    break;
            }

            _pxLoginMain.SetSelBitmap(_pkpxL1[code], Convert.ToInt32(x * XNewScale + this.Width / _loginStartScX), Convert.ToInt32(y * YNewScale + this.Height / _loginStartScY));
        }

        /// <summary>
        /// Maps a point on the form to a pixel of the unscaled layout bitmap by subtracting the
        /// layout origin and dividing by the scale. For example, with origin X 300 and XNewScale
        /// 1.5, mouse X 450 gives x1 150 and layout column 100. Points outside the scaled bitmap
        /// give Color.Empty.
        /// </summary>
        private System.Drawing.Color GetLoginNoScaleLayoutPixel(int x, int y)
        {
            int x1, y1;
            x1 = x - Convert.ToInt32(this.Width / _loginStartScX);
            y1 = y - Convert.ToInt32(this.Height / _loginStartScY);
            if (x1 >= 0 && x1 < _bmpLoginLayout.Width * XNewScale && y1 >= 0 && y1 < _bmpLoginLayout.Height * YNewScale)
            {
                try
                {
                    // Rounding x1/XNewScale can reach the bitmap width or height at the far edge;
                    // GetPixel then throws, and that case also returns Color.Empty.
                    return _bmpLoginLayout.GetPixel(Convert.ToInt32(x1 / XNewScale), Convert.ToInt32(y1 / YNewScale));
                }
                catch { return Color.Empty; }
            }
            else return Color.Empty;
        }

        /// <summary>
        /// Hovering shows the "-P" overlay image for the package under the mouse, with a hand
        /// cursor. A transparent pixel or an unrecognized colour clears the overlay. Hovering the
        /// already-selected package, or moving outside the layout, leaves the overlay and cursor
        /// unchanged.
        /// </summary>
        private void px_MouseMove(object sender, MouseEventArgs e)
        {
            Color cx = GetLoginNoScaleLayoutPixel(e.X, e.Y);

            if (cx == Color.Empty)
            {
            }
            else
            {
                if (cx.A != 0)
                {
                    int pnum = GetPackageFormColor(cx);
                    if (pnum == -1)
                    {
                        _pxLoginMain.SetBitmap(null, 0, 0);
                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        if (pnum == _selectedPackage) return;

                        int x = 0;
                        int y = 0;
                        switch (pnum)
                        {
                            case 0:
                                x = 70; y = -13;
                                break;
                            case 1:
                                x = 47; y = 9;
                                break;
                            case 2:
                                x = 33; y = 32;
                                break;
                            case 3:
                                x = 11; y = 57;
                                break;
                            case 4:
                                x = -1; y = 145;
                                break;
                            case 5:
                                x = 31; y = 85;
                                break;
                        }

                        _pxLoginMain.SetBitmap(_pkpxL2[pnum], Convert.ToInt32(x * XNewScale + this.Width / _loginStartScX), Convert.ToInt32(y * YNewScale + this.Height / _loginStartScY));
                        Cursor.Current = Cursors.Hand;
                    }
                }
                else
                {
                    _pxLoginMain.SetBitmap(null, 0, 0);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Maps an exact RGB value from the layout bitmap to a package index; alpha is not
        /// compared. For example (255,0,0) gives 0 and (255,138,0) gives 5, while any colour not
        /// listed gives -1.
        /// </summary>
        private int GetPackageFormColor(Color col)
        {
            int r = col.R;
            int g = col.G;
            int b = col.B;

            if (r == 255 && g == 0 && b == 0) { return 0; }
            else if (r == 54 && g == 0 && b == 255) { return 1; }
            else if (r == 0 && g == 255 && b == 78) { return 2; }
            else if (r == 246 && g == 255 && b == 0) { return 3; }
            else if (r == 252 && g == 0 && b == 255) { return 4; }
            else if (r == 255 && g == 138 && b == 0) { return 5; }
            else return -1;
        }
    }
}
