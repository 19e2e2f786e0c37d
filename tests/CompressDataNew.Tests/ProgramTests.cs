/*
 * Drives the program's windows the way a user would, through FormDriver: tests click named
 * buttons, answer the dialogs those clicks open and read the message boxes they show. Every test
 * starts from DataFile.Fresh. Where a file selection is under test, it first clears
 * Global.AddressDataBase, which holds the chosen file once a selection succeeds. Open and Pick are
 * shared helpers, and SendTests uses Open as well. The tests cover a single-instance start, good
 * and bad data files, the validation path, and the notes and exit commands.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using Xunit;

namespace CompressDataNew.Tests
{
    /// <summary>
    /// xUnit runs the tests of one class one after another. They still share static state
    /// (Global.AddressDataBase and the data file), so each test resets that state before it relies
    /// on it.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void EntekhabOpensIndexAndASecondCopyIsRefused()
        {
            DataFile.Fresh();
            FormDriver.Run(() =>
            {
                Entekhab start = FormDriver.Show(new Entekhab());
                // Clicking btnIndex must hide the start form and leave a visible Index among the
                // open forms.
                FormDriver.Click(start, "btnIndex");
                Assert.False(start.Visible);
                Assert.Contains(Application.OpenForms.OfType<Index>(), f => f.Visible);
            });

            // The first copy holds the machine-wide lock; Program.Main then refuses to run.
            string guid = ((GuidAttribute)typeof(Index).Assembly.GetCustomAttributes(typeof(GuidAttribute), false)[0]).Value;
            // initiallyOwned true makes this test the lock's owner. The using block releases the
            // mutex afterwards, so later tests can start the program again.
            using (Mutex first = new Mutex(true, "Global\\" + guid))
                FormDriver.Run(() =>
                {
                    // Invoking the entry point with null arguments suits a Main that takes no
                    // parameters. Message returns the text of the message box shown during the
                    // call.
                    string text = FormDriver.Message(() =>
                        typeof(Index).Assembly.EntryPoint.Invoke(null, null));
                    Assert.Equal("یک نسخه از نرم افزار فقط می تواند باز باشد", text);
                });
        }

        // Inside FormDriver.Run: shows Index and selects file as the user does.
        internal static Index Open(string file)
        {
            // Clearing the address first makes the assert below prove that this selection set it.
            Global.AddressDataBase = "";
            Index index = FormDriver.Show(new Index());
            // The answer is registered before the click because the dialog opens inside Click and
            // must be answered there.
            FormDriver.OnForm(d => Pick(d, file));
            FormDriver.Click(index, "buttonItem2");
            Assert.Equal(file, Global.AddressDataBase);
            return index;
        }

        // Answers Index's open-file dialog with file (null: cancel).
        static void Pick(Form dialog, string file)
        {
            // A null file means the user cancels the dialog.
            if (file == null)
            {
                AllControls(dialog).OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                return;
            }
            // The folder first, then the name in it, as a user types them.
            ComboBox name = AllControls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.StartsWith("*."));
            Button open = AllControls(dialog).OfType<Button>().First(b => b.Text == "Open");
            // Pressing Open on a folder name moves into that folder. The second Open, with the
            // bare file name, then chooses the file.
            name.Text = System.IO.Path.GetDirectoryName(file);
            open.PerformClick();
            name.Text = System.IO.Path.GetFileName(file);
            open.PerformClick();
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each parent before its children, so controls nested
        /// in panels are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        [Fact]
        public void SelectingAGoodFileUpgradesItAndEnablesTheBars()
        {
            string file = DataFile.Fresh();
            Global.AddressDataBase = "";
            FormDriver.Run(() =>
            {
                Index index = FormDriver.Show(new Index());
                // The ribbon bars stay disabled until a data file has been chosen.
                Assert.False(FormDriver.Find<RibbonBar>(index, "ribbonBar8").Enabled);
                FormDriver.OnForm(d => Pick(d, file));
                // A null message means the selection showed no message box at all.
                Assert.Null(FormDriver.Message(() => FormDriver.Click(index, "buttonItem2")));
                Assert.Equal(file, Global.AddressDataBase);
                Assert.True(FormDriver.Find<RibbonBar>(index, "ribbonBar8").Enabled);
                // btntitle is filled from the opened file. The validation test below expects the
                // same text in the taxpayer window.
                Assert.Equal("نام مودی : مودی آزمایشی", index.btntitle);
            });
        }
    
        /// <summary>
        /// Builds a damaged data file by dropping the named tables, using one DataAccess per
        /// statement. It then clears the address so that no file counts as already selected.
        /// </summary>
        static string Fresh(params string[] drop)
        {
            string file = DataFile.Fresh();
            foreach (string table in drop)
            {
                DataAccess data = new DataAccess();
                data.Createcommand("DROP TABLE " + table);
                data.CmdExeNonQuery();
            }
            Global.AddressDataBase = "";
            return file;
        }

        [Fact]
        public void SelectingABadFileIsRefused()
        {
            // Without these four tables the file is refused with the older-structure message
            // checked below.
            string old = Fresh("Saderat", "Varedat", "Pardakht", "Daryaft");
            // The extension is taken in either case.
            string oldUpper = System.IO.Path.ChangeExtension(old, ".MDB");
            System.IO.File.Copy(old, oldUpper);
            // Without EdareKol, the file's structure report names the missing table in lower case.
            string broken = Fresh("EdareKol");
            string notMdb = System.IO.Path.ChangeExtension(broken, ".txt");
            System.IO.File.Copy(broken, notMdb);
            FormDriver.Run(() =>
            {
                Index index = FormDriver.Show(new Index());
                // A name not ending in .mdb: the dialog opens again, and cancelling it ends the loop.
                FormDriver.OnForm(d => Pick(d, notMdb));
                FormDriver.OnForm(d => Pick(d, null));
                Assert.Equal("فایل انتخابی شما دارای مشکل است لطفا آن را مجددا از سایت دریافت نمایید\nابتدا فایل اکسس را انتخاب فرمایید",
                    FormDriver.Message(() => FormDriver.Click(index, "buttonItem2")));

                FormDriver.OnForm(d => Pick(d, oldUpper));
                Assert.Equal("ساختار این فایل اکسس مربوط به فهرست معاملات پیش از سال 96 می باشد ",
                    FormDriver.Message(() => FormDriver.Click(index, "buttonItem2")));
                // A refused file leaves the address empty.
                Assert.Equal("", Global.AddressDataBase);

                string report = null;
                FormDriver.OnForm(d => Pick(d, broken));
                // The broken file opens FrmStructure, whose txt holds the report. Closing the form
                // lets the click return.
                FormDriver.OnForm(d => { report = ((FrmStructure)d).txt; d.Close(); });
                FormDriver.Click(index, "buttonItem2");
                Assert.Contains("edarekol", report);
                // After a structure fault the bars stay disabled.
                Assert.False(FormDriver.Find<RibbonBar>(index, "ribbonBar8").Enabled);
            });
        }
        static void Sql(string text)
        {
            DataAccess data = new DataAccess();
            data.Createcommand(text);
            data.CmdExeNonQuery();
        }

        [Fact]
        public void ValidationListsFaultyRowsThenShowsTheTaxpayersDetails()
        {
            string file = DataFile.Fresh();
            // Adds one unsent sale that passes the rules. The Foroush header row gives that sale
            // its period, season 2 of 1402.
            SendTests.Sale(false);
            DataAccess header = new DataAccess();
            header.Createcommand("INSERT INTO Foroush (Code,HCFaslTypeCode,HCYearCode) values (@Code,@HCFaslTypeCode,@HCYearCode)");
            header.AddParametr("@Code", Guid.NewGuid());
            header.AddParametr("@HCFaslTypeCode", 2);
            header.AddParametr("@HCYearCode", 1402);
            header.CmdExeNonQuery();
            // 0012345678 fails checkCodeMeli, as RulesTests shows, so the single sale becomes the
            // faulty row.
            Sql("UPDATE Foroush_Detail SET KharidarNationalCode='0012345678'");
            FormDriver.Run(() =>
            {
                Index index = Open(file);
                // Each validation runs as it opens; the eight other kinds have no rows and close at once.
                int listed = -1;
                FormDriver.OnForm(survey =>
                {
                    listed = FormDriver.Find<DataGridView>(survey, "dgv").Rows.Count;
                    survey.Close();
                });
                Assert.Contains("اطلاعات جزئیات فروش تایید نشده اند", FormDriver.Message(() => FormDriver.Click(index, "buttonItem20")));
                Assert.Equal(1, listed);

                // With a valid national code every validation passes, so the same click goes on to
                // the taxpayer window.
                Sql("UPDATE Foroush_Detail SET KharidarNationalCode='0012345679'");
                string details = null;
                FormDriver.OnForm(taxpayer => { details = FormDriver.Find<Label>(taxpayer, "lblName").Text; taxpayer.Close(); });
                FormDriver.Click(index, "buttonItem20");
                Assert.Equal("نام مودی : مودی آزمایشی", details);
            });
        }

        [Fact]
        public void SystemNotesAndExitAsksFirst()
        {
            DataFile.Fresh();
            FormDriver.Run(() =>
            {
                Index index = FormDriver.Show(new Index());
                string notes = null;
                // The notes window's text is read before the window is closed, so the click can
                // return.
                FormDriver.OnForm(f => { notes = FormDriver.Find<TextBox>(f, "txtNotes").Text; f.Close(); });
                FormDriver.Click(index, "buttonItem14");
                Assert.False(string.IsNullOrEmpty(notes));
                // The last argument is the button that answers the message box, so the exit
                // question is declined here.
                Assert.Equal("آیا  از خروج اطمینان دارید؟ ", FormDriver.Message(() => FormDriver.Click(index, "buttonItem8"), DialogResult.No));
                // Yes calls Application.Exit, which would end every later test's windows too.
                Assert.True(index.Visible);
            });
        }
    }
}
