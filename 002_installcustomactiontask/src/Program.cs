/*
 * Prepares an installed copy of the application in the folder passed as args[0]. It copies blank
 * database files into the data folder, creates an all-users desktop shortcut, grants the Users
 * group full control of the install folder, and can stop and uninstall a named Windows service.
 * Each step has its own empty catch, so a failure, including a missing args[0], skips that step
 * but never stops the later ones.
 */
using System;
using System.IO;
using System.ServiceProcess;
using System.Security.AccessControl;
namespace install_custom_action_task
{
    class Program
    {
        /// <summary>
        /// COM shell object from the Windows Script Host library, created only when the shortcut is
        /// built.
        /// </summary>
        static IWshRuntimeLibrary.WshShellClass WshShell;
      
        static void Main(string[] args)
        {
            //copy orginal blank DB files if data file is not exists
            try
            {
                // Runs first, so the database files are in place before anything else is set up.
                copyOrginalDB_Files();
            }
            catch { }
            string name = "TARA3 AS";
            string sServiceName = "";
            // This second value is the one used for the shortcut file name, giving "Tara3 NIR
            // Client.lnk".
            name = "Tara3 NIR Client";
            sServiceName = "";
            
            
            try
            {
                
                    // The common desktop folder puts the shortcut on the desktop of every user,
                    // not just the one running the installer.
                    string shortCutDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                    WshShell = new IWshRuntimeLibrary.WshShellClass();

                    //create property
                    IWshRuntimeLibrary.IWshShortcut MyShortcut = (IWshRuntimeLibrary.IWshShortcut)WshShell.CreateShortcut(shortCutDir + @"\" + name + ".lnk");
                    MyShortcut.TargetPath = args[0] + @"\TARA.exe";
                    MyShortcut.WorkingDirectory = args[0];
                    MyShortcut.Description = "Launch TARA Accounting";
                    MyShortcut.IconLocation = args[0] + @"\components.ico";
             
                    MyShortcut.Save();

                    // Reopens the saved shortcut file and overwrites a single byte at a fixed
                    // offset; this is done after Save so the change is not overwritten.
                    using (FileStream fs = new FileStream(shortCutDir + @"\" + name + ".lnk", FileMode.Open, FileAccess.ReadWrite))
                    {
                        fs.Seek(0x15, SeekOrigin.Begin);
                        fs.WriteByte(0x22);
                    }
                

            }
            catch (Exception) { }

            try   
            {   
                SetAcl(args[0]);
            }
            catch { }


            


            if (sServiceName != "")
            {
                try
                {
                    // Stops the service if it is running, blocking until it reports Stopped, then
                    // uninstalls it by name through ServiceInstaller with an empty install
                    // context.
                    ServiceController sc = new ServiceController(sServiceName);
                    ServiceController[] scServices;
                    scServices = ServiceController.GetServices();

                    foreach (ServiceController scTemp in scServices)
                    {
                        if (scTemp.ServiceName == sServiceName)
                        {
                            // does the service stop pending
                            if (scTemp.Status != ServiceControllerStatus.Stopped)
                            {
                                scTemp.Stop();
                                scTemp.WaitForStatus(ServiceControllerStatus.Stopped); //block and wait until it is stopped
                            }
                            System.ServiceProcess.ServiceInstaller srvInstaller = new System.ServiceProcess.ServiceInstaller();
                            System.Configuration.Install.InstallContext srvContext = new System.Configuration.Install.InstallContext();
                            srvInstaller.Context = srvContext;
                            srvInstaller.ServiceName = sServiceName;
                            srvInstaller.Uninstall(null);
                        }
                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// Builds two Users rules on one in-memory ACL and writes it back only if both changes
        /// apply; on the first failure it returns false and leaves the folder's ACL unchanged.
        /// </summary>
        private static bool SetAcl(string destinationDirectory)
        {
            FileSystemRights rights = default(FileSystemRights);

            rights = FileSystemRights.FullControl;
            // No inheritance flags, so this rule covers only the folder itself.
            FileSystemAccessRule fsa = new FileSystemAccessRule("Users", rights, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);



            DirectoryInfo pathInfo = new DirectoryInfo(destinationDirectory);
            DirectorySecurity pathACL = pathInfo.GetAccessControl(AccessControlSections.Access);


            bool hasValueSet = false;
            // Set replaces any existing allow rules for Users with this one.
            pathACL.ModifyAccessRule(AccessControlModification.Set, fsa, out hasValueSet);
            if (!hasValueSet)
                return false;

            InheritanceFlags inherits = InheritanceFlags.ObjectInherit;
            inherits = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;

            // InheritOnly with container and object inheritance gives full control to every
            // subfolder and file but not to the folder, which the first rule already covers.
            fsa = new FileSystemAccessRule("Users", rights, inherits, PropagationFlags.InheritOnly, AccessControlType.Allow);

            hasValueSet = false;
            pathACL.ModifyAccessRule(AccessControlModification.Add, fsa, out  hasValueSet);
            if (!hasValueSet)
                return false;
            pathInfo.SetAccessControl(pathACL);





            return true;


        }


        /// <summary>
        /// Copies each file from TARA_Data\SQL2k\Orginal under the program's base directory into
        /// TARA_Data\SQL2k\DATA, skipping any name already there, so existing data files are never
        /// overwritten.
        /// </summary>
        private static void copyOrginalDB_Files()
        {
            string[] orginalDBFiles = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + @"TARA_Data\SQL2k\Orginal");
            foreach (string orginalFile in orginalDBFiles)
            {
                FileInfo f_orginalFile = new FileInfo(orginalFile);
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"TARA_Data\SQL2k\DATA\" + f_orginalFile.Name))
                {
                    File.Copy(orginalFile, AppDomain.CurrentDomain.BaseDirectory + @"TARA_Data\SQL2k\DATA\" + f_orginalFile.Name);
                }
            }
        }
    }
}
