/*
 * Checks rules the application's jobs rely on against the seeded test database: password
 * validation and hashing, which menu items a user's grants enable, what each package's Publisher
 * returns for an unknown code, and T-SQL sent over the book connection. The menu test drives
 * MainForm through Ui.Each. The SQL test changes a stored value and then writes the original back
 * through Ui.Sql.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.UIManager.Forms;
using SqlServer.Data.SqlClient;
using Xunit;

namespace NetDRANELIAUIManager.Tests
{
    /// <summary>The rules the jobs rest on.</summary>
    public class RulesTests
    {
        [Fact]
        public void PasswordCheck_TakesOnlyTheUsersPassword_HashedAsTheLoginHashesIt()
        {
            // Built with a zero window handle and disposed at the end of the block.
            using (var so = new SharedObjects(IntPtr.Zero))
            {
                // Only matching pairs pass. The check is case sensitive, so Admin fails, and so do
                // another user's password and an unknown user.
                Assert.True(so.UMan.ValidateUser("admin", "admin"));
                Assert.True(so.UMan.ValidateUser("test", "test"));
                Assert.False(so.UMan.ValidateUser("admin", "Admin"));
                Assert.False(so.UMan.ValidateUser("admin", "test"));
                Assert.False(so.UMan.ValidateUser("nobody", "admin"));
                // The expected text is the lowercase hex MD5 of admin.
                Assert.Equal("21232f297a57a5a743894a0e4a801fc3", so.UMan.GetMd5Hash(MD5.Create(), "admin"));
                Assert.False(so.UMan.GetUserDataUN("test").g);
                Assert.True(so.UMan.GetUserDataUN("admin").g);
            }
        }

        [Fact]
        public void Menu_APlainUserGetsOnlyTheItemsGrantedOnTheBook_AnAdministratorAll_InTheLoginsLanguage()
        {
            string caption = null;
            Func<string, string> menuOf = user =>
            {
                string enabled = null;
                // Each user signs in with its own name as password, admin in EN and test in FA.
                // MainForm is read while it is open and then closed, which ends the dialog.
                Ui.Each(() => new MainForm(new LoginForm(), 1) { AppSharedObjects = Ui.LogIn(user, user, 1, user == "admin" ? "EN" : "FA") }.ShowDialog(), f =>
                {
                    if (f is MainForm)
                    {
                        // The tool strip is a private field read by reflection. The names of its
                        // first item's enabled sub-items are joined, and the item's text is
                        // appended to caption, so the FA caption comes from the first call and the
                        // EN caption from the second.
                        var strip = (ToolStrip)typeof(MainForm).GetField("_ToolStrip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                        var first = (ToolStripDropDownItem)strip.Items[0];
                        enabled = string.Join(",", first.DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Name));
                        caption += first.Text + ";";
                        f.Close();
                    }
                    else
                        Ui.Answer(f);
                });
                return enabled;
            };
            Assert.Equal("101", menuOf("test"));
            Assert.Equal("101,102,103", menuOf("admin"));
            Assert.Equal("حساب‌ها و تعاریف;Accounts and definitions;", caption);
        }

        [Fact]
        public void Publishers_OpenNothingForACodeWithoutAPanel_AndSaySoInTheirPackagesWay()
        {
            using (var so = new SharedObjects(IntPtr.Zero))
            {
                // No package has a panel for code 999. Five publishers return 0 and the
                // Environment one returns 2.
                Assert.Equal(0, new Net.DRANELIA.Accounting.Publisher(null, so).Publish("999", ""));
                Assert.Equal(0, new Net.DRANELIA.DEP.Publisher(null, so).Publish("999", ""));
                Assert.Equal(0, new Net.DRANELIA.HR.Publisher(null, so).Publish("999", ""));
                Assert.Equal(2, new Net.DRANELIA.Environment.Publisher(null, so).Publish("999", ""));
                Assert.Equal(0, new Net.DRANELIA.CRM.Publisher(null, so).Publish("999", ""));
                Assert.Equal(0, new Net.DRANELIA.FO.Publisher(null, so).Publish("999", ""));
            }
        }

        /// <summary>T-SQL that 005's files send, word for word, on the book connection.</summary>
        [Fact]
        public void TheCodesTSqlRunsOnTheBook()
        {
            SharedObjects so = Ui.LogIn("admin", "admin", 1);
            SqlConnection book = so.FiscalSqlConnection;
            // Called on the book connection before any command runs on it.
            so.OpenCloseConnection(book);
            var log = new DataTable();
            new SqlDataAdapter(new SqlCommand("select top 1000 * from LogCallerId order by LogID DESC", book)).Fill(log);
            Assert.True(log.Columns.Contains("TimeOfCall"));
            Assert.Equal(0L, Convert.ToInt64(new SqlCommand("SELECT COUNT(*) FROM VGLOG", book).ExecuteScalar()));

            string e = Convert.ToString(Ui.Sql("THR", "SELECT e FROM f WHERE b = 'TESTBOOK'"));
            // The update names the THR database in the table name, so it runs through the book
            // connection on another database. The value read just before is written back
            // afterwards.
            var update = new SqlCommand("Update thr..f Set e = @e where b = @b", book);
            update.Parameters.AddWithValue("@e", e + "x");
            update.Parameters.AddWithValue("@b", "TESTBOOK");
            Assert.Equal(1, update.ExecuteNonQuery());
            Assert.Equal(e + "x", Ui.Sql("THR", "SELECT e FROM f WHERE b = 'TESTBOOK'"));
            Ui.Sql("THR", "UPDATE f SET e = '" + e + "' WHERE b = 'TESTBOOK'");

            // The serial decoder's call: nine parameters, the procedure fills in the rest.
            var insert = new SqlCommand("InsertLogCaller", book) { CommandType = CommandType.StoredProcedure };
            foreach (string name in new[] { "rp1ID", "rp2ID", "CallerNum", "Date", "Time", "TimeofCall", "LineID" })
                insert.Parameters.Add(name, SqlDbType.NVarChar).Value = "1";
            insert.Parameters.Add("status", SqlDbType.Int).Value = 0;
            // The procedure's new key comes back through the output parameter id and must equal
            // the largest LogID now in LogCallerId.
            insert.Parameters.Add("id", SqlDbType.BigInt).Direction = ParameterDirection.Output;
            insert.ExecuteScalar();
            Assert.Equal(Convert.ToInt64(Ui.Sql("TESTBOOK", "SELECT MAX(LogID) FROM LogCallerId")), Convert.ToInt64(insert.Parameters["id"].Value));
        }
    }
}
