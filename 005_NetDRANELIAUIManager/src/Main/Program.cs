/*
 * Starts the Windows Forms application: it turns on visual styles, sets a Persian UI culture and
 * reads a "SetupProgram" value from a settings file in the startup folder. "Demo" shows a demo
 * dialog that must end with OK before the splash and login forms appear. Some pairings of that
 * value with SharedObjects.dbInstance and SharedObjects.ClientsCount check registry keys and may
 * build a TrialMaker. "IONE" and "IR" always build one. If a TrialMaker exists, its dialog result
 * decides whether login is shown; otherwise the user goes straight to the splash and login forms.
 */
using System;
using System.Windows.Forms;
using Net.DRANELIA.UIManager.Forms;
using System.Globalization;
using System.Threading;
using Net.DRANELIA.Foundation.Logic.Utility;
using Microsoft.Win32;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.Global;
namespace Net.DRANELIA.UIManager.Main
{
    /// <summary>
    ///     کلاس اصلی(نقطه شروع برنامه) 
    ///                                              
    /// </summary>
    static class Program
    {
        /// <summary>
        ///     نقطه اصلی باز کردن برنامه 
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, or controls built earlier
            // keep the classic look.
            Application.EnableVisualStyles();
            // This must run before the first window is created. Passing true makes controls
            // default to GDI+ text rendering.
            Application.SetCompatibleTextRenderingDefault(true);
            // Only CurrentUICulture is switched below. CurrentCulture keeps the system setting, so
            // number and date formatting are not affected.
            CultureInfo fa_IR = new CultureInfo("fa-IR");
            //اگر بخواهیم پیغامهای باکس هشدار برنامه به زبان فارسی باشد باید خطوط زیر فعال شوند
            Thread.CurrentThread.CurrentUICulture = fa_IR;
            // The reader is disposed right after the single read, so the settings file is not held
            // open while the forms run.
            var gs = new SettingsReader(Application.StartupPath + "\\Scripts.RAR");
            var setupProgram = gs.Read("SetupProgram");
            // An empty value stays empty. It matches none of the cases below and is neither "IONE"
            // nor "IR", so it leads to the direct login path.
            if (setupProgram == "")
                setupProgram = "";
            gs.Dispose();
            //////نمایش صفحه آغاز برنامه
            SplashForm spls = new SplashForm();
            // tm stays null unless a case below constructs it. The null check after the case chain
            // uses this to choose direct login.
            RalleMex.TrialMaker tm = null;
            if (setupProgram == "Demo")
            {
                // The demo dialog is modal. Only an OK result continues to the splash and login.
                // Any other result calls Application.Exit, and because no message loop was started
                // with Application.Run, Main then reaches its end and returns.
                DemoForm dm = new DemoForm();
                dm.ShowDialog();
                if (dm.DialogResult == DialogResult.OK)
                {
                    // The splash is shown non-modally and passed to LoginForm. Main itself never
                    // closes or disposes it.
                    spls.Show();
                    Net.DRANELIA.UIManager.Forms.LoginForm lg = new Forms.LoginForm(spls);
                    // The modal login runs its own message loop, so the application lives inside
                    // this call. When it returns, the form is disposed and Main ends.
                    lg.ShowDialog();
                    lg.Dispose();
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                // Each case needs all three conditions to match. ClientsCount 1 selects the keys
                // and files named for the server, and 4 selects those named for the client. With
                // setupProgram "A", the matching instance and ClientsCount 2, no case matches and
                // tm stays null.
                if (setupProgram == "A" && SharedObjects.dbInstance == "DRANELIA2014NA" && SharedObjects.ClientsCount == 1)
                {
                    // This key is opened read-only and only its existence is tested. If it is
                    // absent, the case does nothing and tm stays null.
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NA Server 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        // The Config value must exist and its string form must be exactly "1". A
                        // missing key, a missing value or any other text such as "0" leaves tm
                        // null.
                        if (rk != null)
                            res = rk.GetValue("RegTypeNA_S");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    // The TrialMaker gets an identifier, a .reg file in the
                                    // startup folder and a .dbf file in the Windows system folder,
                                    // plus literal arguments. If the constructor throws, the
                                    // message is shown, tm stays null and the direct login path
                                    // follows.
                                    tm = new RalleMex.TrialMaker("TMSetpNA_S",
                                        Application.StartupPath + "\\RegFileNA_S.reg",
                                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNA_S.dbf", "", 5, 10, "118");
                                    // IsHL is set only after the constructor has succeeded, so a
                                    // failed construction leaves it unchanged.
                                    SharedObjects.IsHL = true;

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                }
                else if (setupProgram == "A" && SharedObjects.dbInstance == "DRANELIA2014NA" && SharedObjects.ClientsCount == 4)
                {
                    // Same sequence as the server case above, with the client key, the
                    // "RegTypeNA_C" value and the _C file names.
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NA Client 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNA_C");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNA_C",
                                        Application.StartupPath + "\\RegFileNA_C.reg",
                                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNA_C.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                }
                else if (setupProgram == "AS" && SharedObjects.dbInstance == "DRANELIA2014NAS" && SharedObjects.ClientsCount == 1)
                {
                    // The "AS" pair repeats the same steps with NAS keys, values and file names,
                    // for counts 1 and 4.
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NAS Server 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNAS_S");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNAS_S",
                                        Application.StartupPath + "\\RegFileNAS_S.reg",
                                       System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNAS_S.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                }
                else if (setupProgram == "AS" && SharedObjects.dbInstance == "DRANELIA2014NAS" && SharedObjects.ClientsCount == 4)
                {
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NAS Client 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNAS_C");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNAS_C",
                                       Application.StartupPath + "\\RegFileNAS_C.reg",
                                       System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNAS_C.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                }
                else if (setupProgram == "IONE_G" && SharedObjects.dbInstance == "DRANELIA2014NIONE" && SharedObjects.ClientsCount == 1)
                {
                    // "IONE_G" and "IR_G" follow the same pattern. They are separate values from
                    // the plain "IONE" and "IR" handled after this chain.
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NIONE Server 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNIONE_S");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNIONE_S",
                                        Application.StartupPath + "\\RegFileNIONE_S.reg",
                                        System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNIONE_S.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }


                            }
                        }
                    }
                }
                else if (setupProgram == "IONE_G" && SharedObjects.dbInstance == "DRANELIA2014NIONE" && SharedObjects.ClientsCount == 4)
                {
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NIONE Client 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNIONE_C");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNIONE_C",
                                        Application.StartupPath + "\\RegFileNIONE_C.reg",
                                       System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNIONE_C.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                }
                else if (setupProgram == "IR_G" && SharedObjects.dbInstance == "DRANELIA2014NIR" && SharedObjects.ClientsCount == 1)
                {
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NIR Server 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNIR_S");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNIR_S",
                                        Application.StartupPath + "\\RegFileNIR_S.reg",
                                       System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNIR_S.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                }
                else if (setupProgram == "IR_G" && SharedObjects.dbInstance == "DRANELIA2014NIR" && SharedObjects.ClientsCount == 4)
                {
                    RegistryKey rk0 = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\NIR Client 2018", false);
                    if (rk0 != null)
                    {
                        RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DRANELIA GROUP SOFTWARE\\DRANELIA Enterprise\\Config", false);
                        object res = null;
                        if (rk != null)
                            res = rk.GetValue("RegTypeNIR_C");
                        if (res != null)
                        {
                            if (res.ToString() == "1")
                            {
                                try
                                {
                                    tm = new RalleMex.TrialMaker("TMSetpNIR_C",
                                        Application.StartupPath + "\\RegFileNIR_C.reg",
                                       System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpNIR_C.dbf", "", 5, 10, "118");
                                    SharedObjects.IsHL = true;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                }

                // Without a TrialMaker, the user logs in directly unless the value is exactly
                // "IONE" or "IR", which always go through a TrialMaker. The return skips the key
                // assignment and the TrialMaker dialog.
                if (tm == null && setupProgram != "IONE" && setupProgram != "IR")
                {
                    spls.Show();
                    Net.DRANELIA.UIManager.Forms.LoginForm lg = new Forms.LoginForm(spls);
                    lg.ShowDialog();
                    lg.Dispose();
                    return;
                }

                // Execution reaches here when a case above built tm, or when the value is "IONE"
                // or "IR". For "IONE" the constructor is not wrapped, so an exception from it
                // leaves Main.
                if (setupProgram == "IONE")
                {
                    tm = new RalleMex.TrialMaker("TMSetp", Application.StartupPath + "\\RegFile.reg", System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetp.dbf", "", 5, 10, "112");
                }
                else if (setupProgram == "IR")
                {
                    // For "IR" a constructor failure is caught and its message shown, and
                    // execution then continues to the lines below.
                    try
                    {
                        tm = new RalleMex.TrialMaker("TMSetpIR",
                                 Application.StartupPath + "\\RegFileIR.reg",
                                System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\TMSetpIR.dbf", "", 5, 10, "113");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
                // A 24-byte array matches the length of a three-key Triple DES key.
                byte[] bt = new byte[24] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };

                // The key is assigned before ShowDialog so that the dialog runs with it already
                // set.
                tm.TripleDESKey = bt;

                // Every RunTypes value except ContinueInvalid leads to the splash and login.
                // ContinueInvalid lets Main end without showing either.
                RalleMex.TrialMaker.RunTypes runTypes = tm.ShowDialog();
                if (runTypes != RalleMex.TrialMaker.RunTypes.ContinueInvalid)
                {
                    // Same splash-then-modal-login sequence as the other paths. Main ends once the
                    // login dialog closes.
                    spls.Show();
                    Net.DRANELIA.UIManager.Forms.LoginForm lg = new Forms.LoginForm(spls);
                    lg.ShowDialog();
                    lg.Dispose();
                }
            }
        }
    }


}
