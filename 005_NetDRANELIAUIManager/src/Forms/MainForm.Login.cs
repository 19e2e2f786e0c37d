/*
 * Runs the main form's login flow, its management-mode entry and a periodic emergency database
 * backup prompt. btnLogin_Click checks the fiscal (ledger) name, script versions, the server lock,
 * the online user count, demo and trial state, the user row and ledger access. It then sets the UI
 * language, subscribes to SO's Initilized and ErrorOccured events, starts the backup timer and
 * calls SO.Init. so_Initilized finishes the setup once SO reports it is ready. TimerBackup_Elapsed
 * counts elapsed events in SharedObjects.SecondsdElapsedSinceLogin and, once the configured
 * minutes have passed, offers a backup. The backup runs on the server from a directory read from
 * THR, or locally through CreateAutoBackup.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using SqlServer.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Microsoft.VisualBasic;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.Global;
using Net.DRANELIA.Foundation.Logic.Sc;
using Net.Landedor.Utils;
using Stimulsoft.Report;
namespace Net.DRANELIA.UIManager.Forms
{
    public partial class MainForm : Net.Landedor.UIManager.Forms.Base.BaseForm, IMainFormP
    {
        /// <summary>
        /// Handles each backup timer event. The instance flag _DontBackup stops a second event from
        /// running this body while one is still inside it, and it is cleared at the end.
        /// SharedObjects.DontBackup stops all counting while a backup is pending or running. A
        /// MinuteBackup of zero turns the whole feature off.
        /// </summary>
        public void TimerBackup_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            if (SharedObjects.MinuteBackup == 0) return;
            if (_DontBackup == true) return;
            _DontBackup = true;
            // Converts the configured minutes to seconds; for example MinuteBackup 30 gives 1800.
            int nMinute = (SharedObjects.MinuteBackup * 60);
            Int64 nCurrentSecond = DateTime.Now.Ticks / SharedObjects.TicksPerSecond;
            if (!SharedObjects.DontBackup)
            {
                if (SharedObjects.bLoggedIn == true)
                {
                    // Adds one for each timer event while logged in, so the counter measures
                    // elapsed events rather than wall-clock time.
                    SharedObjects.SecondsdElapsedSinceLogin = SharedObjects.SecondsdElapsedSinceLogin + 1;
                }
                // While a menu item is selected the counter keeps running but no prompt is shown;
                // the prompt can then appear on a later event.
                if (SharedObjects.MenuItemSelected == false)
                {
                    // Remaining seconds until the prompt. With 1800 and a counter of 1800 this
                    // gives 0 and nM = 30. If the counter has overshot to 1860, ndiffd is -60,
                    // ndiffdM is -1 and nM is 31. Integer division truncates toward zero, so -59
                    // still gives 30 minutes.
                    int ndiffd = nMinute - SharedObjects.SecondsdElapsedSinceLogin;
                    int ndiffdM = ndiffd / 60;
                    int nM = SharedObjects.MinuteBackup - ndiffdM;
                    if (ndiffd <= 0)
                    {
                        // When automatic backup is off, a due countdown just restarts from zero
                        // without asking.
                        if (SharedObjects.AutoBackup == true)
                        {
                            // Set before the confirmation dialog so that no counting happens while
                            // the user is deciding.
                            SharedObjects.DontBackup = true;
                            Point pointLocation = System.Windows.Forms.Cursor.Position;

                            string sMsg = nM.ToString() + " دقيقه از آخرين پشتيبان اضطراري گذشته است" + "\r\n" + "آيا مايليد اكنون يك پشتيبان تهيه كنيد ؟";
                            // The prompt appears only when SO exists and the current database is
                            // not the one named DRANELIA. If the user declines, the code falls
                            // through to the resets after this block.
                            if (SO != null && SO.dbName != "DRANELIA" && SharedObjects.Confirm(sMsg, Net.Landedor.UIManager.Forms.Base.Message.YesNo.ButtonState.Yes, this))
                            {
                                // A non-localhost server is backed up on the server side. The
                                // target directory comes from the public variable
                                // SQL_DB_SERVER_BACKUP_DIR, column "b", in the THR catalog.
                                if (Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress().ToLower() != "localhost")
                                {
                                    this.Enabled = false;
                                    SqlConnection con = new SqlConnection();
                                    con.ConnectionString = "Data Source=" + Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress() + @"\" + SharedObjects.dbInstance + "; User ID=sa; Password=" + SharedObjects.sPD + "; Initial Catalog=THR;";
                                    string sBackDir;
                                    try
                                    {
                                        con.Open();
                                        sBackDir = (string)SharedObjects.SO.PackageMan.GetPublicVariable("SQL_DB_SERVER_BACKUP_DIR", con)["b"];
                                    }
                                    catch (Exception)
                                    {
                                        // If the directory cannot be read, all flags and the
                                        // counter are reset so the countdown starts again, and no
                                        // backup is attempted.
                                        this.Enabled = true;
                                        SharedObjects.DontBackup = false;
                                        SharedObjects.SecondsdElapsedSinceLogin = 0;
                                        _DontBackup = false;
                                        return;
                                    }
                                    finally
                                    {
                                        con.Close();
                                    }
                                    // Backup file name: the directory, then "TH", the database
                                    // name and "_Backup". For example D:\Bk and ACC1 give
                                    // D:\Bk\THACC1_Backup.
                                    string strName = sBackDir + "\\TH" + SO.dbName + "_Backup";

                                    Net.DRANELIA.Management.UI.Forms.WaitForm _WaitForm = new Net.DRANELIA.Management.UI.Forms.WaitForm();
                                    _WaitForm.lblOperation.Text = "در حال تهيه نسخه پشتيبان";
                                    _WaitForm.Show(this);
                                    // Short delay after showing the wait form, before the blocking
                                    // backup call starts.
                                    Net.DRANELIA.Foundation.Logic.Global.Package.Delay(1);
                                    try
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        Net.DRANELIA.Foundation.Logic.SharedObjects.SO.PackageMan.BackupDatabaseFromPC_Default(Net.DRANELIA.Foundation.Logic.Network.Server.GetServerAddress(), SO.dbName, strName);
                                        // Records the backup time and Jalali date in the settings
                                        // store; errors from that are ignored.
                                        SaveSettings();
                                        Net.DRANELIA.Foundation.Logic.SharedObjects.MBX("تهيه نسخه پشتيبان با موفقيت انجام شد");
                                    }
                                    catch (Exception)
                                    {
                                        // This return still runs the finally block, so on failure
                                        // the form is re-enabled and the counter and both flags
                                        // are reset.
                                        return;
                                    }
                                    finally
                                    {
                                        this.Enabled = true;
                                        this.Cursor = Cursors.Default;
                                        _WaitForm.Close();
                                        _WaitForm.Dispose();
                                        // CloseMe also sets DialogResult to OK and IsValidated on
                                        // the main form, besides closing the wait form.
                                        CloseMe(_WaitForm);
                                        SharedObjects.DontBackup = false;
                                        SharedObjects.SecondsdElapsedSinceLogin = 0;
                                        _DontBackup = false;
                                    }
                                    // Returns here because the finally block has already done the
                                    // resets that the end of the method would do.
                                    return;
                                }
                                // Local server path. CreateAutoBackup does the work, and the
                                // counter and flag are reset only when it succeeds. Failures
                                // appear in an error dialog.
                                if (SO != null && SO.dbName != "DRANELIA")
                                {

                                    Net.DRANELIA.Management.UI.Forms.WaitForm _WaitForm = new Net.DRANELIA.Management.UI.Forms.WaitForm();
                                    _WaitForm.lblOperation.Text = "در حال تهيه نسخه پشتيبان";
                                    _WaitForm.Show(this);
                                    Net.DRANELIA.Foundation.Logic.Global.Package.Delay(1);
                                    try
                                    {
                                        this.Cursor = Cursors.WaitCursor;
                                        SO.PackageMan.CreateAutoBackup(SO.dbName);
                                        Net.DRANELIA.Foundation.Logic.SharedObjects.SecondsdElapsedSinceLogin = 0;
                                        Net.DRANELIA.Foundation.Logic.SharedObjects.DontBackup = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        Net.Landedor.UIManager.Forms.Base.Message.ErrorDialog messageDialog = new Net.Landedor.UIManager.Forms.Base.Message.ErrorDialog(ex);
                                        messageDialog.Text = "خطا هنگام تهيه پشتيبان سیستم 32";
                                        messageDialog.ShowDialog(this);
                                        messageDialog.Dispose();
                                    }
                                    finally
                                    {
                                        this.Cursor = Cursors.Default;
                                        _WaitForm.Close();
                                        _WaitForm.Dispose();
                                        this.BringToFront();
                                    }
                                }
                            }
                            // Reached after a local backup, a declined prompt or a missing SO. It
                            // restarts the countdown and allows counting again.
                            SharedObjects.DontBackup = false;
                            SharedObjects.SecondsdElapsedSinceLogin = 0;
                        }
                        else
                        {
                            SharedObjects.SecondsdElapsedSinceLogin = 0;
                        }
                    }
                }


            }
            _DontBackup = false;
        }
        /// <summary>
        /// Closes and disposes the given wait form, restores the cursor and marks this form's
        /// DialogResult as OK with IsValidated set.
        /// </summary>
        public void CloseMe(Net.DRANELIA.Management.UI.Forms.WaitForm _WaitForm)
        {
            this.Cursor = Cursors.Default;
            _WaitForm.Close();
            _WaitForm.Dispose();
            this.DialogResult = DialogResult.OK;
            this.IsValidated = true;
        }
        /// <summary>
        /// Calls SaveSettings2 and ignores any exception from it, so a failed settings write never
        /// interrupts the backup success path.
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
        /// Uses Interaction.SaveSetting (app name, section, key, value) to store the current system
        /// time and the Jalali date. StBackupTime and StBackupDate are the sections and the
        /// database name is the key, so each database keeps its own last backup stamp.
        /// </summary>
        public void SaveSettings2()
        {
            Net.Landedor.Utils.DateTime.ShamsiDate s = new Net.Landedor.Utils.DateTime.ShamsiDate();
            Interaction.SaveSetting(SharedObjects.StrAppName, SharedObjects.StBackupTime, SO.dbName, s.GetSystemTime());
            Interaction.SaveSetting(SharedObjects.StrAppName, SharedObjects.StBackupDate, SO.dbName, s.GetSystemJalaliDate());
        }

        /// <summary>
        /// Runs the login handler with null sender and args, then PrepareMenu. Used together with
        /// SetUserPass, it performs a login from code.
        /// </summary>
        public void ClickLogin()
        {
            btnLogin_Click(null, null);
            PrepareMenu();
        }
        /// <summary>
        /// Fills the user name, password and fiscal name controls that btnLogin_Click reads.
        /// </summary>
        public void SetUserPass(string UserName, string Password, string FisName)
        {
            tbUN.Text = UserName;
            tbPW.Text = Password;
            cbFiscal.TextValue = FisName;
        }
        /// <summary>
        /// Rewrites XMLReport\Logo\&lt;fiscal&gt;.PNG from the fiscal image in the database. The
        /// old file is deleted first, so a fiscal with no image ends with no file at all.
        /// </summary>
        public void SaveLogo(string FiscalName)
        {
            string filePath = Net.Landedor.Utils.GlobalClass.GetRealPath(@"XMLReport\Logo\" + FiscalName + ".PNG");
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
            System.Drawing.Image picture = SO.PackageMan.GetFiscalImage(FiscalName);
            if (picture == null) return;
            picture.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);

            picture.Dispose();
        }
        /// <summary>
        /// Same pattern as SaveLogo for a user's image under XMLReport\Signiture; an empty user
        /// name does nothing.
        /// </summary>
        public void SaveSignature(string UserName)
        {
            if (UserName == string.Empty) return;

            string filePath = Net.Landedor.Utils.GlobalClass.GetRealPath(@"XMLReport\Signiture\" + UserName + ".PNG");
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
            System.Drawing.Image picture = SO.UMan.GetUserImage(UserName);
            if (picture == null) return;
            picture.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);

            picture.Dispose();
        }
        /// <summary>
        /// Main login handler. Each failed check shows a message and stops, leaving the login
        /// controls enabled. Only when every check passes does it save the start document, switch
        /// the language and start SO.Init, whose completion arrives in so_Initilized.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {

            // Fills the primary screen's working area before anything else.
            this.Left = 0;
            this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            nMaxPrg = 0;
            SharedObjects.UserName = tbUN.Text;
            SharedObjects.Password = tbPW.Text;

            if (SharedObjects.MainForm == null)
                SharedObjects.MainForm = this;
            // A new SharedObjects is created on each login attempt, bound to this form's handle.
            AppSharedObjects = new SharedObjects(this.Handle);

            // The fiscal name must be non-empty and resolve to a positive fiscal ID.
            if (cbFiscal.TextValue.ToUpper() == "" || SO.PackageMan.GetFiscalID(cbFiscal.TextValue.ToUpper()) <= 0)
            {
                Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("لطفا نام دفتر را صحیح وارد نمایید");
                messageBox.ShowDialog(this);
                messageBox.Dispose();
                this.ActiveControl = cbFiscal;
            }
            else
            {
                // Both script versions are read; a current-fiscal value of 0 is taken to mean the
                // fiscal was not found.
                int nDBVTR85 = SO.GetDBScriptTR85();
                int nCDB = 0;
                nCDB = SO.GetDBScriptCurrentFiscal(cbFiscal.TextValue.ToUpper());

                if (nCDB == 0)
                {
                    Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("دفتر وارد شده یافت نشد .");
                    messageBox.ShowDialog(this);
                    messageBox.Dispose();
                    this.ActiveControl = cbFiscal;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Uses the higher of the two database script versions. For example TR85 = 40 and
                // fiscal = 42 give 42, so an application ScriptVersion of 41 is refused.
                nDBVTR85 = nDBVTR85 > nCDB ? nDBVTR85 : nCDB;
                if (SO.ScriptVersion < nDBVTR85 && nDBVTR85 > 0)
                {
                    Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("نسخه شما با بانک اطلاعاتی مطابقت ندارد. لطفا نسبت به بروزرسانی آن اقدام نمایید.");
                    messageBox.ShowDialog(this);
                    messageBox.Dispose();
                }
                else if (_selectedPackage < 0)
                {
                    Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("نرم افزاری انتخاب نشده است.");
                    messageBox.ShowDialog(this);
                    messageBox.Dispose();
                }
                else if (!SO.PackageMan.CheckServerLock())
                {
                    Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("قفل سرور متصل نمی باشد. لطفا قفل سیستم سرور را متصل و پس از چند دقیقه مجددا وارد شوید.");
                    messageBox.ShowDialog(this);
                    messageBox.Dispose();
                }
                else
                {
                    // OnlinManager checks the number of connected users. On refusal, PrepareLogin
                    // resets the login screen. The same instance later records this login.
                    Net.DRANELIA.Foundation.Logic.Global.OnlinManager s = new Net.DRANELIA.Foundation.Logic.Global.OnlinManager(SO);
                    if (!s.ValidateOnUsers())
                    {
                        Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("تعداد کاربران در حال اتصال به سیستم بیشتر از تعداد کاربران مجاز می باشد.");
                        messageBox.ShowDialog(this);
                        messageBox.Dispose();
                        PrepareLogin();
                    }
                    else
                    {
                        try
                        {
                            // updateponyDate runs on its own thread and does not hold up the
                            // login; an error starting the thread is ignored.
                            System.Threading.Thread pt = new System.Threading.Thread(new System.Threading.ThreadStart(updateponyDate));
                            pt.Start();
                        }
                        catch
                        {
                        }

                        RegState = 0;
                        // Registration state is checked only in the demo version and never for the
                        // user name taragroup. checkPonyState runs only when checkPkgState
                        // reported 0. so_Initilized later shows notifications for states 1 to 6.
                        if (SharedObjects.UserName.ToLower() != "taragroup" && SharedObjects.IsDemoVersion)
                        {
                            RegState = checkPkgState(false);

                            //بررسی اشخاص فقط در صورتی که وضعیت قبل چیزی نبود بررسی شود
                            if (RegState == 0)
                                RegState = checkPonyState(false);
                        }
                        // In the Demo setup, only package index 0 may log in.
                        if (_selectedPackage > 0 && SharedObjects.SetupProgram == "Demo")
                        {
                            Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("دسترسي به اين قسمت از برنامه در نسخه دمو امكان پذير نمي باشد.");
                            messageBox.ShowDialog(this);
                            messageBox.Dispose();
                            return;
                        }
                        else
                        {
                            // Packages 2 to 5 each show a TrialMaker dialog with their own
                            // registration file, data file and code. A TerminateApp result ends
                            // the login.
                            if (_selectedPackage == 2)
                            {
                                var _Trial = new RalleMex.TrialMaker("TARAHR", 
                                    System.Windows.Forms.Application.StartupPath + @"\RegFileHR.reg",
                                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\TMSetpHR.dbf", "", 5, 10,
                                    "114");
                                Byte[] MyTripleDESKey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                                _Trial.TripleDESKey = MyTripleDESKey;
                                var rs = _Trial.ShowDialog();
                                if (rs == RalleMex.TrialMaker.RunTypes.TerminateApp)
                                {
                                    //ترمينيت قبول نشده نياز به بروزرساني اجباری کاربر دارد
                                    //نبايد ادامه حرکت کند
                                    return;
                                }
                            }
                            if (_selectedPackage == 3)
                            {
                                var _Trial = new RalleMex.TrialMaker("TARAHR",
                                    System.Windows.Forms.Application.StartupPath + @"\RegFileEnv.reg",
                                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\TMSetpEnv.dbf", "", 5, 10,
                                    "115");
                                Byte[] MyTripleDESKey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                                _Trial.TripleDESKey = MyTripleDESKey;
                                var rs = _Trial.ShowDialog();
                                if (rs == RalleMex.TrialMaker.RunTypes.TerminateApp)
                                {
                                    return;
                                }
                            }
                            if (_selectedPackage == 4)
                            {
                                var _Trial = new RalleMex.TrialMaker("TARAHR",
                                    System.Windows.Forms.Application.StartupPath + @"\RegFileCRM.reg",
                                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\TMSetpCRM.dbf", "", 5, 10,
                                    "116");
                                Byte[] MyTripleDESKey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                                _Trial.TripleDESKey = MyTripleDESKey;
                                var rs = _Trial.ShowDialog();
                                if (rs == RalleMex.TrialMaker.RunTypes.TerminateApp)
                                {
                                    return;
                                }
                            }
                            if (_selectedPackage == 5)
                            {
                                var _Trial = new RalleMex.TrialMaker("TARAHR",
                                    System.Windows.Forms.Application.StartupPath + @"\RegFileExOrder.reg",
                                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + @"\TMSetpExOrder.dbf", "", 5, 10,
                                    "117");
                                Byte[] MyTripleDESKey = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                                _Trial.TripleDESKey = MyTripleDESKey;
                                var rs = _Trial.ShowDialog();
                                if (rs == RalleMex.TrialMaker.RunTypes.TerminateApp)
                                {
                                    return;
                                }
                            }
                        }
                        // The stored package code is the list index plus one; for example index 2
                        // is stored as 3.
                        SO.PackageCode = _selectedPackage + 1;
                        cbFiscal.TextValue = cbFiscal.TextValue.ToUpper();
                        SO.dbName = cbFiscal.TextValue;
                        // Stops if the database for the upper-cased fiscal name does not exist on
                        // the server.
                        if (!Package.DBExists(Package.GetServerAddress(), SO.dbName))
                        {
                            SharedObjects.MBX("نام دفتر اشتباه وارد شده است" + "\r\n" + "يا دسترسي به سرور مشكل دارد");
                            return;
                        }
                        SharedObjects.SO.dbName = SO.dbName;
                        // Convert.ToInt32 of a null SelectedValue gives 0. The ID from the combo
                        // box is kept only when its data table has a row whose Name equals the
                        // typed text; otherwise it is looked up by name. Single quotes are doubled
                        // for the Select filter.
                        SO.dbID = Convert.ToInt32(cbFiscal.SelectedValue);
                        if (cbFiscal.SelectedValue != null && (((DataTable)cbFiscal.DataSource).Select("Name = " + "'" + cbFiscal.TextValue.ToUpper().Replace("'", "''") + "'").Length > 0))
                            SO.dbID = Convert.ToInt32(cbFiscal.SelectedValue);
                        else if (SO.dbName != "")
                            SO.dbID = SO.PackageMan.GetFiscalID(SO.dbName);
                        SharedObjects.FiscalName = SO.dbName;
                        // Options is built after dbName and dbID are set.
                        SO.MySetting = new Options(SO);

                        // LoginValidateUser can stop the login here, before the user row is read.
                        if (!LoginValidateUser()) {
                            return;
                        }

                        String UserName = tbUN.Text.Trim();
                        String Password = tbPW.Text;
                        // A null user row skips the disabled and ledger-access checks below.
                        ScDS.uRow User = SO.UMan.GetUserDataUN(UserName, Password);
                        bool isAdmin = false;
                        if (User != null)
                        {
                            bool IsDisabled = User.e;
                            if (IsDisabled)
                            {
                                Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("اين كاربر غيرفعال است.");
                                messageBox.ShowDialog(this);
                                messageBox.Dispose();
                                return;
                            }
                            // Non-admin users need CheckUser permission for the selected fiscal
                            // ID. The check is skipped when the text is empty or nothing is
                            // selected in the list.
                            isAdmin = User.g;
                            //در اين قسمت تمام کاربران غير ادمين هر کدام که مجوز دسترسی به  دفتر مورد نظر
                            //را داشته باشند بايد اجازه ورود داشته باشند
                            if (!isAdmin)
                            {
                                if (cbFiscal.TextValue != string.Empty)
                                {
                                    if (cbFiscal.SelectedValue != null)
                                        if (!SO.UMan.CheckUser(User.a, Convert.ToInt32(cbFiscal.SelectedValue)))
                                        {
                                            Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("شما امكان دسترسی به اين دفتر را نداريد.");
                                            messageBox.ShowDialog(this);
                                            messageBox.Dispose();
                                            return;
                                        }
                                }
                            }

                        }
                        // Stores the user name, package index, fiscal and language in startDoc and
                        // saves it to startDocPath.
                        startDoc.SelectSingleNode("//un").InnerText = tbUN.Text.Trim();
                        startDoc.SelectSingleNode("//selected-package").InnerText = _selectedPackage.ToString();
                        startDoc.SelectSingleNode("//fiscal").InnerText = cbFiscal.TextValue;
                        startDoc.SelectSingleNode("//lang").InnerText = cbLanguage.TextValue;
                        startDoc.Save(startDocPath);

                        DisableLoginControls();
                        // Index 0 is Persian and also switches the keyboard layout when a Persian
                        // culture is available; 1 is English and 2 is Arabic. Each sets the
                        // language code, font and title, and all three set RightToLeft to Yes.
                        switch (cbLanguage.SelectedIndex)
                        {
                            case 0:
                                SO.SetLanguageCode("FA");
                                try
                                {
                                    if (PersionCultureInfo != null)
                                        InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(PersionCultureInfo);
                                }
                                catch
                                { }
                                this.RightToLeft = RightToLeft.Yes;
                                this.Font = new Font("MMA_Mitra", 11F, FontStyle.Bold);
                                this.Text = "مجموعه تارا - " + cbFiscal.TextValue;

                                break;
                            case 1:
                                SO.SetLanguageCode("EN");
                                this.RightToLeft = RightToLeft.Yes;
                                this.Font = new Font("Tahoma", 8F, FontStyle.Regular);
                                this.Text = "DRANELIA Enterprise - " + cbFiscal.TextValue;
                                break;
                            case 2:
                                SO.SetLanguageCode("AR");
                                this.RightToLeft = RightToLeft.Yes;
                                this.Font = new Font("Traditional Arabic", 12F, FontStyle.Bold);
                                this.Text = "تارا - " + cbFiscal.TextValue;
                                break;
                        }
                        // Copies this language code into the global SharedObjects.SO instance.
                        SharedObjects.SO.SetLanguageCode(SO.LanguageCode);
                        // The handlers are attached before SO.Init so that initialization
                        // completion and errors reach this form.
                        SO.Initilized += new InitilizedDelegate(so_Initilized);
                        SO.ErrorOccured += new ErrorOccuredDelegate(so_ErrorOccured);
                        // Resets the backup countdown state before the timer is created. The
                        // minutes and auto flag for this database are loaded just after that.
                        SharedObjects.bLoggedIn = true;
                        SharedObjects.SecondsdElapsedSinceLogin = 0;
                        SharedObjects.DontBackup = false;
                        SharedObjects.MenuItemSelected = false;
                        CreateBackupTimer();

                        Net.DRANELIA.Foundation.Logic.SharedObjects.AutoBackupSetting backupsetting = Net.DRANELIA.Foundation.Logic.SharedObjects.SO.GetAutoBackupSettings(SO.dbName);
                        Net.DRANELIA.Foundation.Logic.SharedObjects.MinuteBackup = backupsetting.MinuteBackup;
                        Net.DRANELIA.Foundation.Logic.SharedObjects.AutoBackup = backupsetting.AutoBackup;
                        DateTime NOW = DateTime.Now;
                        // Login time in whole seconds since the DateTime epoch.
                        SharedObjects.SecondsLogin = NOW.Ticks / SharedObjects.TicksPerSecond;
                        firstTime = true;
                        InitMenu();
                        _ToolStrip.Visible = true;
                        Activate();
                        SharedObjectsCommand commd = new SharedObjectsCommand();
                        try
                        {
                            // The online login record is written on a separate thread. LastLogin
                            // in table f is set to today's date, quoted, for row a equal to dbID.
                            // Failures here are ignored.
                            Thread t = new Thread(new ThreadStart(s.InsertOnlineLoginInfo));
                            t.Start();
                            commd.SetFieldValue("LastLogin", "'" + DateTime.Now.Date.ToString("yyyy-MM-dd") + "'", "String", "f", "a=" + SO.dbID, new SqlConnection(SO.RootSqlConnection.ConnectionString));
                        }
                        catch
                        {
                        }
                        try
                        {


                            Cursor.Current = Cursors.WaitCursor;
                            // SO.Init is run under a wait cursor; any exception is shown in an
                            // error dialog and the cursor is restored.
                            SO.Init();
                        }
                        catch (Exception ex)
                        {
                            Net.Landedor.UIManager.Forms.Base.Message.ErrorDialog messageDialog = new Net.Landedor.UIManager.Forms.Base.Message.ErrorDialog(ex);
                            messageDialog.ShowDialog(this);
                            messageDialog.Dispose();
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the cardex timer on or off.
        /// </summary>
        [global::System.Reflection.Obfuscation(Feature = "renaming")]
        public void EnableTimerCardex(bool bEnable)
        {
            tmCardex.Enabled = bEnable;
        }
        /// <summary>
        /// Called through SO.Initilized after a login. It builds the menu, registers the user and
        /// shows comments. It shows the registration notice for states 1 and 2 with
        /// RemainLoginCount and for states 3 to 6 with RemainPonyLoginCount. Online messages are
        /// then shown on a new thread.
        /// </summary>
        private void so_Initilized()
        {
            PrepareMenu();
            UseWaitCursor = false;
            Cursor.Current = Cursors.Default;


            SO.UMan.RegisterUserInLogin();

            showComments();

            if (RegState == 1 || RegState == 2)
                showRegNotification(RegState, RemainLoginCount);

            if (RegState == 3 || RegState == 4 || RegState == 5 || RegState == 6)
                showRegNotification(RegState, RemainPonyLoginCount);

            Thread p = new Thread(new ThreadStart(showOnlineMessages));
            p.Start();
        }

        /// <summary>
        /// Entry into management mode, which runs without a fiscal database. Only an enabled admin
        /// user outside the Demo setup gets past the checks. That user then starts SO with dbName
        /// null, and completion goes to so_Initilized_Management.
        /// </summary>
        private void btnManagement_Click(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            AppSharedObjects = new SharedObjects(this.Handle);

            // FA is the default, so a language index outside 0 to 2 stays Persian.
            SO.SetLanguageCode("FA");
            String UserName = tbUN.Text.Trim();
            switch (cbLanguage.SelectedIndex)
            {
                case 0:

                    SO.SetLanguageCode("FA");
                    try
                    {
                        if (PersionCultureInfo != null)
                            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(PersionCultureInfo);
                    }
                    catch
                    { }
                    this.RightToLeft = RightToLeft.Yes;
                    this.Font = new Font("MMA_Mitra", 11F, FontStyle.Bold);
                    break;
                case 1:
                    SO.SetLanguageCode("EN");
                    this.RightToLeft = RightToLeft.Yes;
                    this.Font = new Font("Tahoma", 8F, FontStyle.Regular);
                    break;
                case 2:
                    SO.SetLanguageCode("AR");
                    this.RightToLeft = RightToLeft.Yes;
                    this.Font = new Font("Traditional Arabic", 12F, FontStyle.Bold);
                    break;
            }

            // The start document nodes are updated here, but this method does not save the file.
            startDoc.SelectSingleNode("//un").InnerText = tbUN.Text.Trim();
            startDoc.SelectSingleNode("//selected-package").InnerText = _selectedPackage.ToString();
            startDoc.SelectSingleNode("//fiscal").InnerText = cbFiscal.TextValue;
            startDoc.SelectSingleNode("//lang").InnerText = cbLanguage.TextValue;

            if (!SO.PackageMan.CheckServerLock())
            {
                Net.Landedor.UIManager.Forms.Base.Message.Box messageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("قفل سرور متصل نمی باشد. لطفا قفل سیستم سرور را متصل و پس از چند دقیقه مجددا وارد شوید.");
                messageBox.ShowDialog(this);
                messageBox.Dispose();
            }
            else
            {
                RegState = 0;
                if (UserName.ToLower() != "taragroup" && SharedObjects.IsDemoVersion)
                {
                    // Here the package check is passed true. A resulting state of 2 ends the entry
                    // without any further message.
                    RegState = checkPkgState(true);

                    //بررسی اشخاص فقط در صورتی که وضعیت قبل چیزی نبود بررسی شود
                    if (RegState == 0)
                        RegState = checkPonyState(false);

                    if (RegState == 2)
                        return;
                }

                if (!LoginValidateUser()) {
                    return;
                }

                ScDS.uRow User = SO.UMan.GetUserDataUN(UserName, tbPW.Text);
                // A missing or disabled user returns silently. Non-admins also return, after an
                // IntroDemo form in the Demo setup.
                if (User == null) return;
                if (User.e) return;
                if (User.g == false)
                {
                    if (SharedObjects.SetupProgram == "Demo")
                    {
                        IntroDemo introDemoForm = new IntroDemo();
                        introDemoForm.ShowDialog(this);
                        introDemoForm.Dispose();
                    }
                    return;
                }
                else
                {
                    if (SharedObjects.SetupProgram == "Demo")
                    {
                        IntroDemo introDemoForm = new IntroDemo();
                        introDemoForm.ShowDialog(this);
                        introDemoForm.Dispose();
                        return;
                    }
                    else
                    {
                        // There is no fiscal database in this mode. DontBackup is set so the
                        // backup timer never counts, and the user ID is set before SO.Init and
                        // RunScript(null).
                        SO.dbName = null;
                        SharedObjects.DontBackup = true;
                        SharedObjects.FiscalName = SO.dbName;
                        SharedObjects.UserName = tbUN.Text;
                        SharedObjects.Password = tbPW.Text;
                        SO.UID = User.a;
                        DisableLoginControls();
                        SO.Initilized += new InitilizedDelegate(so_Initilized_Management);
                        SO.ErrorOccured += new ErrorOccuredDelegate(so_ErrorOccured);
                        SO.Init();
                        SO.RunScript(null);
                    }
                }
            }
        }
    }
}
