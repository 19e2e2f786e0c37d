/*
 * Runs uninstall cleanup in a fixed order. It first removes a shortcut from the all-users desktop.
 * When a SQL Server instance name is set, it drops the databases on that local instance and moves
 * the instance's data files from the application folder into a folder under the user's roaming
 * application data. When a service name is set, it then stops and uninstalls that service. A
 * failure in either database step ends the program, so the later steps are skipped.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.IO;

namespace UninstallCustomActions
{
    class Program
    {
        static void Main(string[] args)
        {
            //**********************************employeStudio - Delete Data Base***********************************//

            string sqlInstanceName = ""; string shortCutNewName = "";
            {
                sqlInstanceName = "";

                shortCutNewName = "Tara3 NAS Client.lnk";

                // File.Delete raises no error when the shortcut is already gone, so a repeated
                // uninstall gets past this step.
                File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonDesktopDirectory) + @"\" + shortCutNewName);
            }


            // An empty instance name skips both the database drop and the data file move.
            if (sqlInstanceName != "")
            {
                try
                {
                    string connectionString = "Data Source=localhost\\" + sqlInstanceName + @";Initial Catalog=master;Integrated Security=False;Persist Security Info=True;User ID=sa;PWD=<password>";
                    SqlConnection objConn = new SqlConnection(connectionString);

                    // The batch walks sysdatabases with a cursor and skips the listed system and
                    // replication names. Each remaining database is set offline with rollback
                    // immediate, which ends open sessions, and is then dropped. For example, with
                    // master, tempdb and Sales present, only Sales is dropped.
                    string sqlCommand = @"DECLARE  @dbName     varchar(80),   @ServerName varchar(20) SELECT @ServerName = @@servername DECLARE dbCursor CURSOR FOR   SELECT name     FROM master.dbo.sysdatabases     WHERE name NOT IN ( 'model', 'master', 'msdb', 'tempdb', 'distribution', 'repldata' )  OPEN dbCursor   FETCH NEXT FROM dbCursor INTO @dbName   WHILE ( @@FETCH_STATUS = 0 )   BEGIN      DECLARE @SQL  NVARCHAR (500);    set @SQL=' ALTER DATABASE [' +  @dbName + '] set OFFLINE WITH ROLLBACK IMMEDIATE ;  DROP DATABASE  [' + @dbName +']' ;    EXECUTE ( @SQL )    FETCH NEXT FROM dbCursor INTO @dbName   END  CLOSE dbCursor DEALLOCATE dbCursor ";

                    var cmdCaptions = new SqlCommand(sqlCommand, objConn);
                    objConn.Open();
                    cmdCaptions.ExecuteNonQuery();
                }
                catch
                {
                    // Any connection or SQL error returns from Main, so the file move and service
                    // removal do not run.
                    return;
                }
            }

            //moving data base files to user profile
            try
            {
                if (sqlInstanceName != "")
                {
                    // CreateDirectory returns the existing folder when it is already there, so a
                    // rerun reuses it.
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TaraDataBase");

                    // Process the list of files found in the directory. 
                    string[] fileEntries = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "TARA_Data\\SQL2k\\DATA");
                    foreach (string fileName in fileEntries)
                    {
                        FileInfo fileInfo = new FileInfo(fileName);
                        // File.Move throws when the destination exists, so any earlier copy is
                        // deleted first. An old Sales.mdf in the target is replaced by the moved
                        // one.
                        File.Delete(di.FullName + "\\" + fileInfo.Name);   // overwrite the file                     
                        File.Move(fileName, di.FullName + "\\" + fileInfo.Name);//move file
                    }

                    // A non-recursive Directory.Delete needs an empty folder. Any subfolder left
                    // behind makes it throw, and the catch then returns.
                    Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "TARA_Data\\SQL2k\\DATA");  //delete empty directory
                }
            }
            catch
            {
                // Returning here also skips the service step.
                return;
            }
//**********************************employeStudio - Delete Data Base***********************************//







//**********************************Stop Service***********************************//


            {
                string serviceName ="";

                // An empty service name leaves the service step out.
                if (serviceName != "")
                {
                    try
                    {
                        ServiceController service1 = new ServiceController(serviceName);

                        // Get list services by name
                        ServiceController[] scServices;
                        scServices = ServiceController.GetServices();

                        // Matching uses exact, case-sensitive string equality on ServiceName.
                        foreach (ServiceController scTemp in scServices)
                        {
                            if (scTemp.ServiceName == serviceName)
                            {
                                if (scTemp.Status != ServiceControllerStatus.Stopped)
                                {
                                    scTemp.Stop();
                                    // WaitForStatus has no timeout and blocks until the service
                                    // reports Stopped.
                                    scTemp.WaitForStatus(ServiceControllerStatus.Stopped); //wait for service to be stopped
                                }

                                //uninstall service
                                ServiceInstaller si = new ServiceInstaller();
                                // Context and ServiceName are set before Uninstall runs, which is
                                // called with no saved state.
                                InstallContext context = new InstallContext();
                                si.Context = context;
                                si.ServiceName = serviceName;
                                si.Uninstall(null);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }

//**********************************Stop Service***********************************//
        }
    }
}
