/*
 * Runs the login form modally and drives it from the callback that Ui.Each is given for each form.
 * The login gets the test's inputs and then Exit, and any other form goes to Ui.Answer. The
 * asserts read the returned strings, where entries starting with Box are the message boxes the
 * inputs produced, in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComboControl;
using Net.DRANELIA.UIManager.Forms;
using Xunit;

namespace NetDRANELIAUIManager.Tests
{
    /// <summary>The login screen as Program.Main opens it: its refusals, each with the code's message; Exit closes it.</summary>
    public class LoginTests
    {
        static List<string> Login(System.Action<LoginForm> act)
        {
            return Ui.Each(() => new LoginForm().ShowDialog(), f =>
            {
                if (f is LoginForm login)
                {
                    act(login);
                    Ui.Find<Button>(login, "btnExit").PerformClick();
                }
                else
                    Ui.Answer(f);
            });
        }

        static void Enter(LoginForm login, string language, string book, string user, string password)
        {
            // Sets language, book, user and password, then presses Enter. Every call works on the
            // same login window, which must stay open after each refusal for the next call to
            // reach it.
            Ui.Find<MultiColumsCombo>(login, "cbLanguage").TextValue = language;
            Ui.Find<MultiColumsCombo>(login, "cbFiscal").TextValue = book;
            Ui.Find<TextBox>(login, "tbUN").Text = user;
            Ui.Find<TextBox>(login, "tbPW").Text = password;
            Ui.Find<Button>(login, "btnEnter").PerformClick();
        }

        [Fact]
        public void ListsTheSeededBook_RefusesEachEmptyField_AnUnknownBook_AndThenStopsAtTheServerLock()
        {
            string books = null;
            var texts = Login(login =>
            {
                // The book combo's data source is a DataTable. Joining its Name column gives
                // exactly TESTBOOK only when that single book is listed.
                books = string.Join(",", ((System.Data.DataTable)Ui.Find<MultiColumsCombo>(login, "cbFiscal").DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));
                // The first three calls each leave one field empty in turn: language, then book,
                // then user. The fourth names an unknown book and the last is complete, so
                // boxes[0] to boxes[4] follow this order, and the complete login halts at the
                // server lock without opening MainForm.
                Enter(login, "", "TESTBOOK", "admin", "admin");
                Enter(login, "فارسی", "", "admin", "admin");
                Enter(login, "فارسی", "TESTBOOK", "", "admin");
                Enter(login, "فارسی", "NOBOOK", "admin", "admin");
                Enter(login, "فارسی", "TESTBOOK", "admin", "admin");
            });
            Assert.Equal("TESTBOOK", books);
            var boxes = texts.Where(t => t.StartsWith("Box")).ToList();
            Assert.Equal(5, boxes.Count);
            Assert.Contains("زبان برنامه را انتخاب نمایید", boxes[0]);
            Assert.Contains("نام دفتر را انتخاب نمایید", boxes[1]);
            Assert.Contains("نام کاربری را وارد نمایید", boxes[2]);
            Assert.Contains("دفتر وارد شده یافت نشد", boxes[3]);
            Assert.Contains("قفل سرور متصل نمی باشد", boxes[4]);
            Assert.DoesNotContain(texts, t => t.StartsWith("MainForm"));
        }

        [Fact]
        public void Management_StopsAtTheServerLock()
        {
            var texts = Login(login =>
            {
                Ui.Find<TextBox>(login, "tbUN").Text = "admin";
                Ui.Find<TextBox>(login, "tbPW").Text = "admin";
                // Management takes the typed user and password and meets the same server lock
                // message.
                Ui.Find<Button>(login, "btnManagement").PerformClick();
            });
            Assert.Contains(texts, t => t.StartsWith("Box") && t.Contains("قفل سرور متصل نمی باشد"));
            Assert.DoesNotContain(texts, t => t.StartsWith("MainForm"));
        }
    }
}
