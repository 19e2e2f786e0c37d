using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CompressDataNew.Tests
{
    // The entry forms Bar, Bime, Ejare, Mosafer, Saderat and Varedat, each opened from Index's ribbon
    // on a fresh data file and driven through its jobs: period, add (a required field left empty is
    // refused first), edit, totals, search a party by code and copy it back, delete.
    public class EntryFormsBTests
    {
        [Theory]
        // ribbon item, a required text field, a totals box and its total, the code searched for, the copy
        // button, the party's code field and its code, an amount box the totals read
        [InlineData("rbnBarBar", "F_LastNameSherkatName", "txtMablaq_Cm", "1,000", "0012", "btnReplace_F", "F_NationalCode", "0012345679", "B_Price")]
        [InlineData("rbnBarBime", "BGar_LastNameSherkatName", "txtMablaq_M", "1,000", "1010", "btnReplace_BGar", "BGar_NationalCode", "10101234565", "M_Price")]
        [InlineData("rbnBarEjare", "T_LastNameSherkatName", "txtMaksoore_Mujer_Ejare", "1000", "0012", "btnReplace_T", "T_NationalCode", "0012345679", "")]
        [InlineData("rbnBarMosafer", "E_LastNameSherkatName", "txtMablaq_M", "1,000", "0012", "btnReplace_E", "E_NationalCode", "0012345679", "M_Price")]
        [InlineData("rbnBarSaderat", "KharidarLastNameSherkatName", "txtMablaq", "1,000", "0012", "btnReplace", "KharidarNationalCode", "0012345679", "")]
        [InlineData("rbnBarVaredat", "ForoushandeLastNameSherkatName", "txtMablaq", "1,000", "1234", "btnReplace", "KharidarNationalCode", "123456789012", "")]
        public void EntryFormJobs(string ribbon, string required, string totalBox, string total, string find, string copy, string codeField, string code, string price)
        {
            Through(ribbon, f =>
            {
                FormDriver.Find<Control>(f, "txtYear").Text = "1396";
                Assert.Contains("فصل وارد نشده است", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
                Pick(f, "txtSession", 0);
                FormDriver.Find<Control>(f, "txtYear").Text = "1390";
                Assert.Contains("سال اشتباه است", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
                FormDriver.Find<Control>(f, "txtYear").Text = "1396";
                Assert.Equal("ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
                Assert.Equal("1396", FormDriver.Find<Control>(f, "lblSal").Text);

                Fill(Tab(f, 1));
                Pick(f, "H_Vasile", 2);
                Pick(f, "KarbariType", 1);
                Set(f, "BGar_NationalCode", "10101234565");
                Set(f, "KharidarNationalCode", code);
                Set(f, price, "1000");
                string name = FormDriver.Find<Control>(f, required).Text;
                FormDriver.Find<Control>(f, required).Text = "";
                Assert.Equal("لطفا فیلد های اجباری را پر نمایید", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                FormDriver.Find<Control>(f, required).Text = name;
                Assert.Contains("با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                var grid = FormDriver.Find<DataGridView>(f, "dataGridViewX1");
                Assert.Equal(1, grid.Rows.Count);

                CellClick(grid, 2);
                Assert.Equal("ویرایش", FormDriver.Find<Control>(f, "buttonX1").Text);
                Assert.Equal(code, FormDriver.Find<Control>(f, codeField).Text);
                FormDriver.Find<Control>(f, required).Text = "کریمی";
                Assert.Contains("با موفقیت ویرایش شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                Assert.Contains("کریمی", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value));
                // Once sent, the row is not changed here: the user is sent to the site.
                DataFile.MarkSent();
                Reload(f);
                CellClick(grid, 2);
                FormDriver.Find<Control>(f, required).Text = "احمدی";
                Assert.Contains("قبلا ارسال شده است", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                Assert.Contains("کریمی", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value));

                Tab(f, 2);
                Assert.Equal(total, FormDriver.Find<Control>(f, totalBox).Text);

                Tab(f, 3);
                FormDriver.Find<Control>(f, "txtFind").Text = find;
                FormDriver.Click(f, "btnFind");
                var found = FormDriver.Find<DataGridView>(f, "grdFind");
                found.CurrentCell = found.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == code).Cells[1];
                FormDriver.Find<Control>(f, codeField).Text = "";
                FormDriver.Click(f, copy);
                Assert.Equal(1, FormDriver.Find<TabControl>(f, "tabControl1").SelectedIndex);
                Assert.Equal(code, FormDriver.Find<Control>(f, codeField).Text);

                Assert.Contains("با موفقیت حذف شد", FormDriver.Message(() => CellClick(grid, 0), DialogResult.Yes));
                Assert.Equal(0, grid.Rows.Count);
            });
        }

        // A row in foreign currency: its currency amounts and rates alone (the rial boxes and the
        // boxes the form disables left empty) are enough to save it, and a click on it brings the
        // currency mode back for editing.
        [Theory]
        [InlineData("rbnBarBar", "comArz_B", 1, "comArzType_B")]
        [InlineData("rbnBarBime", "comArz_M", 1, "comArzType_M")]
        [InlineData("rbnBarEjare", "comArz", 2, "comArzType")]
        [InlineData("rbnBarMosafer", "comArz_M", 1, "comArzType_M")]
        [InlineData("rbnBarSaderat", "comArz", 2, "comArzType")]
        [InlineData("rbnBarVaredat", "comArz", 2, "comArzType")]
        public void CurrencyRow(string ribbon, string arz, int currency, string arzType)
        {
            Through(ribbon, f =>
            {
                Pick(f, "txtSession", 0);
                FormDriver.Find<Control>(f, "txtYear").Text = "1396";
                FormDriver.Message(() => FormDriver.Click(f, "btnGo"));
                TabPage page = Tab(f, 1);
                Fill(page);
                Pick(f, "H_Vasile", 2);
                Pick(f, "KarbariType", 1);
                Set(f, "BGar_NationalCode", "10101234565");
                if (ribbon == "rbnBarVaredat") Set(f, "KharidarNationalCode", "123456789012");
                Pick(f, arz, currency);
                Pick(f, arzType, 2);
                foreach (var t in All(page).OfType<TextBoxBase>().Where(t => t.Visible && t.Enabled && t.Text == ""
                         && (t.Name.Replace("Arzesh", "").Contains("Arz") || t.Name.Contains("Moadel") || t.Name.Contains("Model"))))
                    t.Text = t.Name.Contains("Maliat") || t.Name.Contains("Avarez") || t.Name.Contains("Maksoore") ? "10" : Value(t.Name);
                Assert.Contains("با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));

                var grid = FormDriver.Find<DataGridView>(f, "dataGridViewX1");
                CellClick(grid, 2);
                Assert.Equal(currency, FormDriver.Find<ComboBox>(f, arz).SelectedIndex);
                Assert.Equal(2, FormDriver.Find<ComboBox>(f, arzType).SelectedIndex);
                Assert.Contains("با موفقیت ویرایش شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
            });
        }

        // A return (its customs boxes disabled in Saderat/Varedat) is saved beside a plain row, and
        // the totals keep the two apart.
        [Theory]
        [InlineData("rbnBarBime", "comBargashtType", 2, "txtMablaq_M", "txtMablaqB_M")]
        [InlineData("rbnBarEjare", "MozuType", 4, "txtMablaq_Mujer_Ejare", "txtMablaq_Mujer_Bargashti_Ejare")]
        [InlineData("rbnBarSaderat", "ForoushType", 3, "txtMablaq", "txtMablaqB")]
        [InlineData("rbnBarVaredat", "KharidType", 3, "txtMablaq", "txtMablaqB")]
        public void ReturnedRow(string ribbon, string kind, int returned, string totalBox, string returnedBox)
        {
            Through(ribbon, f =>
            {
                Pick(f, "txtSession", 0);
                FormDriver.Find<Control>(f, "txtYear").Text = "1396";
                FormDriver.Message(() => FormDriver.Click(f, "btnGo"));
                foreach (int row in new[] { 0, 1 })
                {
                    TabPage page = Tab(f, 1);
                    if (row == 1) Pick(f, kind, returned);
                    Fill(page);
                    Pick(f, "KarbariType", 1);
                    Set(f, "BGar_NationalCode", "10101234565");
                    Set(f, "KharidarNationalCode", "112233445566");
                    Assert.Contains("با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                }
                Tab(f, 2);
                Assert.Equal(FormDriver.Find<Control>(f, totalBox).Text, FormDriver.Find<Control>(f, returnedBox).Text);
                Assert.Matches("^1,?000$", FormDriver.Find<Control>(f, returnedBox).Text);
            });
        }

        // Ejare, Saderat and Varedat take periods up to 1404, so their date boxes take a 14xx date.
        [Theory]
        [InlineData("rbnBarEjare")]
        [InlineData("rbnBarSaderat")]
        [InlineData("rbnBarVaredat")]
        public void RowOf1403(string ribbon)
        {
            Through(ribbon, f =>
            {
                Pick(f, "txtSession", 0);
                FormDriver.Find<Control>(f, "txtYear").Text = "1403";
                Assert.Equal("ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
                TabPage page = Tab(f, 1);
                Fill(page);
                Pick(f, "KarbariType", 1);
                Set(f, "KharidarNationalCode", "112233445566");
                foreach (var date in All(page).OfType<MaskedTextBox>().Where(d => d.Text == "1396/01/15"))
                    date.Text = "1403/01/15";
                Assert.Contains("با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                CellClick(FormDriver.Find<DataGridView>(f, "dataGridViewX1"), 2);
                Assert.Contains("1403/01/15", All(page).OfType<MaskedTextBox>().Select(d => d.Text));
            });
        }

        // A final consumer (buyer kind 8) as policyholder or passenger: the form leaves his name,
        // address and place optional, a row without them is saved, and he is found by his code and
        // copied back. A wrong postal code of his is refused though the other party's is right.
        [Theory]
        [InlineData("rbnBarBime", "BGozar", "btnReplace_BGozar", "BGar")]
        [InlineData("rbnBarMosafer", "G", "btnReplace_G", "E")]
        public void FinalConsumerNeedsNoName(string ribbon, string party, string copy, string other)
        {
            Through(ribbon, f =>
            {
                Pick(f, "txtSession", 0);
                FormDriver.Find<Control>(f, "txtYear").Text = "1396";
                FormDriver.Message(() => FormDriver.Click(f, "btnGo"));
                TabPage page = Tab(f, 1);
                FormDriver.Find<ComboBox>(f, party + "_Type1Code").SelectedValue = 8;
                Fill(page);
                Set(f, "BGar_NationalCode", "10101234565");
                foreach (string field in new[] { "_Name", "_LastNameSherkatName", "_Address" })
                    Set(f, party + field, "");
                Set(f, party + "_NationalCode", "0013542419");
                Set(f, other + "_PostCode", "1234567891");
                Set(f, party + "_PostCode", "123");
                Assert.Equal("کد پستی اشتباه است", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                Set(f, party + "_PostCode", "");
                Assert.Contains("با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));

                Tab(f, 3);
                FormDriver.Find<Control>(f, "txtFind").Text = "0013";
                FormDriver.Click(f, "btnFind");
                FormDriver.Click(f, copy);
                Assert.Equal("0013542419", FormDriver.Find<Control>(f, party + "_NationalCode").Text);
            });
        }

        // Ejare: the amount typed in the box captioned as the rent is saved as the row's amount
        // (NaKhales), not as its withheld tax; text that is no amount stays as typed when the box
        // is left.
        [Fact]
        public void EjareRentIsSavedAsTheAmount()
        {
            Through("rbnBarEjare", f =>
            {
                Pick(f, "txtSession", 0);
                FormDriver.Find<Control>(f, "txtYear").Text = "1396";
                FormDriver.Message(() => FormDriver.Click(f, "btnGo"));
                TabPage page = Tab(f, 1);
                Fill(page);
                Pick(f, "KarbariType", 1);
                Pick(f, "MozuType", 1);
                Label caption = All(page).OfType<Label>().Single(l => l.Text == "مبلغ اجاره");
                TextBoxBase rent = caption.Parent.Controls.OfType<TextBoxBase>()
                    .Single(t => Math.Abs(t.Top + 3 - caption.Top) < 4 && t.Right <= caption.Left && caption.Left - t.Right < 20);
                rent.Text = "abc";
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rent, new object[] { EventArgs.Empty });
                Assert.True(f.Visible);
                Assert.Equal("abc", rent.Text);
                rent.Text = "50000000";
                Assert.Contains("با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                DataGridViewRow row = FormDriver.Find<DataGridView>(f, "dataGridViewX1").Rows[0];
                Assert.Equal("50000000", row.Cells["NaKhales"].Value.ToString());
                Assert.NotEqual("50000000", row.Cells["MaliatMaksoore"].Value.ToString());
            });
        }

        // Opens the form behind a ribbon item of Index as the item's handler does (modal), drives it, closes it.
        static void Through(string ribbon, Action<Form> drive)
        {
            DataFile.Fresh();
            FormDriver.Run(() =>
            {
                Index index = FormDriver.Show(new Index());
                FormDriver.OnForm(f => { drive(f); f.Close(); });
                FormDriver.Click(index, ribbon);
            });
        }

        // Reloads the grid from the data file, as reopening the form does.
        internal static void Reload(Form f)
        {
            f.GetType().GetMethod("SetData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
        }

        // A click on a cell of the grid, as the mouse gives it.
        static void CellClick(DataGridView grid, int column)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, 0) });
            Application.DoEvents();
        }

        static TabPage Tab(Form f, int index)
        {
            var tabs = FormDriver.Find<TabControl>(f, "tabControl1");
            tabs.SelectedIndex = index;
            Application.DoEvents();
            return tabs.SelectedTab;
        }

        // Sets a field the form has; forms without it are left as they are.
        static void Set(Form f, string name, string text)
        {
            var c = name == "" ? null : FormDriver.Find<Control>(f, name);
            if (c != null && c.Visible) c.Text = text;
        }

        static void Pick(Form f, string name, int index)
        {
            var c = FormDriver.Find<ComboBox>(f, name);
            if (c != null && c.Visible) c.SelectedIndex = index;
        }

        // Fills every shown required field (the forms' light green), the national codes and the
        // addresses with valid values, as a user would: a combo gets its rial or first real choice.
        static void Fill(Control page)
        {
            var required = System.Drawing.Color.FromArgb(192, 255, 192);
            for (int pass = 0; pass < 3; pass++)
                foreach (Control k in All(page).Where(k => k.Visible).ToList())
                {
                    if (k is ComboBox cb && k.BackColor == required && cb.Items.Count > 0 && (cb.SelectedIndex < 0 || cb.Text.Contains("انتخاب کنید")))
                        cb.SelectedIndex = cb.Items.Contains("ریالی") ? cb.Items.IndexOf("ریالی") : cb.Items.Count > 1 && cb.SelectedIndex == 0 ? 1 : 0;
                    else if (k is TextBoxBase t && t.Text.Replace("/", "").Replace("13", "").Trim() == ""
                             && (k.BackColor == required || k.Name.EndsWith("NationalCode") || k.Name.EndsWith("Address")))
                        t.Text = Value(k.Name == "" ? k.Parent.Name : k.Name);
                }
        }

        static string Value(string name)
        {
            if (name.EndsWith("NationalCode")) return "0012345679";
            if (name.Contains("Date")) return "1396/01/15";
            if (name.Contains("Address")) return "تهران خیابان آزادی پلاک ده";
            if (name.EndsWith("Name") || name.Contains("LastName")) return "رضایی";
            if (name.Contains("Number") || name.EndsWith("No") || name.Contains("Pelak") || name.Contains("Bakhsh") || name.Contains("shomare")) return "123";
            return name.Contains("Takhfif") && !name.Contains("Barabari") ? "0" : "1000";
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
    }
}
