using System.IO;
using System.Linq;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.UIManager.Forms;
using Xunit;

namespace NetDRANELIAUIManager.Tests
{
    public class BackupTests
    {
        /// <summary>
        /// The login's emergency-backup timer, MinuteBackup minutes after an administrator logged in:
        /// it asks, backs the book up into the folder SQL_DB_SERVER_BACKUP_DIR names, and says so.
        /// </summary>
        [Fact]
        public void TheTimerAsks_ThenBacksTheBookUpIntoTheServerBackupFolder()
        {
            string file = "/tmp/netdranelia-backup/Auto/TESTBOOK.bak";
            File.Delete(file);
            var texts = Ui.Each(() => new LoginForm().ShowDialog(), f =>
            {
                if (f is LoginForm login)
                {
                    ((SharedObjects)login.AppSharedObjects).dbName = "TESTBOOK";
                    SharedObjects.MinuteBackup = 1;
                    SharedObjects.AutoBackup = true;
                    SharedObjects.bLoggedIn = true;
                    SharedObjects.DontBackup = false;
                    SharedObjects.MenuItemSelected = false;
                    SharedObjects.SecondsdElapsedSinceLogin = 60;
                    login.TimerBackup_Elapsed(null, null);
                    login.Close();
                }
                else if (f is Net.Landedor.UIManager.Forms.Base.Message.YesNo)
                    f.DialogResult = DialogResult.OK;
                else
                    Ui.Answer(f);
            });
            Assert.Contains(texts, t => t.StartsWith("YesNo") && t.Contains("آيا مايليد اكنون يك پشتيبان تهيه كنيد"));
            Assert.Contains(texts, t => t.StartsWith("Box") && t.Contains("تهيه نسخه پشتيبان با موفقيت انجام شد"));
            Assert.Contains("CREATE TABLE `logcallerid`", File.ReadAllText(file));
            Assert.Equal(0, SharedObjects.SecondsdElapsedSinceLogin);
        }

        /// <summary>
        /// With the database on another machine (the server address the management console keeps,
        /// here 127.0.0.1: not "localhost" to the code, this machine's MariaDB to the SQL stand-in) the
        /// timer backs up into the server's folder too, and the login window stays open for the return
        /// from the main window.
        /// </summary>
        [Fact]
        public void FromAnotherServer_TheBackupIsMade_AndTheLoginWindowStays()
        {
            string file = "/tmp/netdranelia-backup/Auto/TESTBOOK.bak";
            File.Delete(file);
            DialogResult afterBackup = DialogResult.Abort;
            Net.DRANELIA.Foundation.Logic.Network.Server.SetServerAddress("127.0.0.1");
            try
            {
                var texts = Ui.Each(() => new LoginForm().ShowDialog(), f =>
                {
                    if (f is LoginForm login)
                    {
                        ((SharedObjects)login.AppSharedObjects).dbName = "TESTBOOK";
                        SharedObjects.MinuteBackup = 1;
                        SharedObjects.AutoBackup = true;
                        SharedObjects.DontBackup = false;
                        SharedObjects.MenuItemSelected = false;
                        SharedObjects.SecondsdElapsedSinceLogin = 60;
                        login.TimerBackup_Elapsed(null, null);
                        afterBackup = login.DialogResult;
                        login.Close();
                    }
                    else if (f is Net.Landedor.UIManager.Forms.Base.Message.YesNo)
                        f.DialogResult = DialogResult.OK;
                    else
                        Ui.Answer(f);
                });
                Assert.Contains(texts, t => t.StartsWith("Box") && t.Contains("تهيه نسخه پشتيبان با موفقيت انجام شد"));
                Assert.True(File.Exists(file));
                Assert.Equal(DialogResult.None, afterBackup);
            }
            finally
            {
                Net.DRANELIA.Foundation.Logic.Network.Server.SetServerAddress("localhost");
            }
        }
    }
}
