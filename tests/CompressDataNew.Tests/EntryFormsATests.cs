/*
 * Drives six entry forms end to end, each on a fresh data file. Open makes the file, shows Index,
 * registers a handler for the form the ribbon click opens, and rethrows any failure caught inside
 * that handler with the form's name. The Forms table gives each form its ribbon item, the control
 * names that differ between forms, and a Fill routine that enters one valid row with an amount of
 * 1000000. Each test saves the period first, since the entry tab is refused until then. It then
 * moves tabs, sets boxes, picks combos and clicks cells through the helpers at the end, which
 * raise the protected events a user's input would.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CompressDataNew.Tests
{
    // Job 3 for ForoushEn, KharidEn, DaryaftEn, GharardadEn, PishForoushEn and HagholAmalEn: each form
    // opened from Index's ribbon on a fresh data file, driven through its own controls.
    public class EntryFormsATests
    {
        // Per form: the ribbon item that opens it, a valid row, the amount box and column an edit
        // changes, the party boxes a search copies and the button that copies them.
        class Spec
        {
            /// <summary>
            /// These are control names, not values. Amount is the box an edit types into and
            /// AmountColumn is the grid column it lands in; the two differ only for PishForoushEn
            /// (txtPrice against Price). Total is the label on the totals tab.
            /// </summary>
            public string Ribbon, Amount, AmountColumn, Name, NationalCode, Replace, Total;
            public Action<Form> Fill;
        }

        /// <summary>
        /// Keyed by the form's type name, which Open also asserts against the form that actually
        /// opens.
        /// </summary>
        static readonly Dictionary<string, Spec> Forms = new Dictionary<string, Spec>
        {
            ["ForoushEn"] = new Spec { Ribbon = "ribbonBar8", Amount = "Price", AmountColumn = "Price", Name = "KharidarName", NationalCode = "KharidarNationalCode", Replace = "btnReplace", Total = "txtMablaq",
                Fill = f => Buyer(f, "HCKharidarTypeCode", "HCKharidarType1Code", "Kharidar") },
            ["KharidEn"] = new Spec { Ribbon = "ribbonBar9", Amount = "Price", AmountColumn = "Price", Name = "ForoushandeName", NationalCode = "ForoushandeNationalCode", Replace = "btnReplace", Total = "txtMablaq",
                Fill = f => Buyer(f, "HCForoushandeTypeCode", "HCForoushandeType1Code", "Foroushande") },
            ["DaryaftEn"] = new Spec { Ribbon = "rbnBarDaryaft", Amount = "NaKhales", AmountColumn = "NaKhales", Name = "txtName", NationalCode = "NationalCode", Replace = "btnReplace", Total = "txtNakhales",
                Fill = f => { Contract(f); Set(f, "DaryaftDate", "1399/04/15"); Pick(f, "ComReportType", 1); } },
            ["GharardadEn"] = new Spec { Ribbon = "ribbonBar6", Amount = "NaKhales", AmountColumn = "NaKhales", Name = "txtName", NationalCode = "NationalCode", Replace = "btnReplace", Total = "txtNakhales",
                Fill = f => { Contract(f); Set(f, "PardakhtDate", "1399/04/15"); } },
            ["PishForoushEn"] = new Spec { Ribbon = "rbnBarPishForoush", Amount = "txtPrice", AmountColumn = "Price", Name = "T_Name", NationalCode = "T_NationalCode", Replace = "btnReplace_T", Total = "txtMablaq",
                Fill = PreSale },
            ["HagholAmalEn"] = new Spec { Ribbon = "rbnBarHagholAmal", Amount = "H_Price", AmountColumn = "H_Price", Name = "K_Name", NationalCode = "K_NationalCode", Replace = "btnReplace_K", Total = "txtMablaq",
                Fill = Commission },
        };

        // Opens the form from Index's ribbon as the program does (modal) and drives it.
        static void Open(string form, Action<Form, Spec> drive)
        {
            // A new data file for every run, so each test starts with an empty grid and its row
            // counts of 1 and 0 hold.
            DataFile.Fresh();
            Spec spec = Forms[form];
            Exception failed = null;
            FormDriver.Run(() =>
            {
                Index index = FormDriver.Show(new Index());
                // Registered before the click, because the click opens the form modally and does
                // not return until the form is closed.
                FormDriver.OnForm(f =>
                {
                    // A failing assertion is kept in failed instead of thrown, and finally closes
                    // the form either way so the modal call can return.
                    try { Assert.Equal(form, f.GetType().Name); drive(f, spec); }
                    catch (Exception ex) { failed = ex; }
                    finally { f.Close(); }
                });
                FormDriver.Click(index, spec.Ribbon);
            });
            // Rethrown outside the UI run and prefixed with the form name, so a failure in one
            // InlineData case can be told from the others.
            if (failed != null) throw new Exception(form + ": " + failed.Message, failed);
        }

        [Theory]
        [InlineData("ForoushEn")] [InlineData("KharidEn")] [InlineData("DaryaftEn")]
        [InlineData("GharardadEn")] [InlineData("PishForoushEn")] [InlineData("HagholAmalEn")]
        public void PeriodIsSavedAndAWrongYearOrNoSeasonRefused(string form)
        {
            Open(form, (f, spec) =>
            {
                // Before a period is saved, moving to the entry tab shows the year-and-season
                // message and the selection stays on tab 0.
                Assert.Equal("لطفا سال و فصل را مشخص و ثبت کنید ", FormDriver.Message(() => Tab(f, 1)));
                Assert.Equal(0, Tabs(f).SelectedIndex);
                Pick(f, "txtSession", 1);
                // 1390 is a year the forms refuse; 1399 is accepted below.
                Set(f, "txtYear", "1390");
                Assert.Equal("سال اشتباه است  ", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
                Set(f, "txtYear", "1399");
                // Index -1 clears the season, so only the missing-season check can fire.
                Pick(f, "txtSession", -1);
                Assert.Equal("فصل وارد نشده است  ", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
                Period(f);
                Assert.Equal("1399", FormDriver.Find<Label>(f, "lblSal").Text);
                // Season index 1 is shown as 2 on the label.
                Assert.Equal("2", FormDriver.Find<Label>(f, "lblFasl").Text);
                // With the period saved, the tab change is expected to pass with no message and
                // stay on tab 1.
                Assert.Null(FormDriver.Message(() => Tab(f, 1)));
                Assert.Equal(1, Tabs(f).SelectedIndex);
            });
        }

        [Theory]
        [InlineData("ForoushEn")] [InlineData("KharidEn")] [InlineData("DaryaftEn")]
        [InlineData("GharardadEn")] [InlineData("PishForoushEn")] [InlineData("HagholAmalEn")]
        public void RowsAreAddedEditedAndDeletedAndAnEmptyRequiredFieldRefused(string form)
        {
            Open(form, (f, spec) =>
            {
                Period(f);
                Tab(f, 1);
                spec.Fill(f);
                // The valid row is entered first and only the name is blanked, so the refusal can
                // only come from that required field.
                Set(f, spec.Name, "");
                Assert.Equal("لطفا فیلد های اجباری را پر نمایید", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                Set(f, spec.Name, "علی");
                Assert.Contains("اطلاعات شما با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                DataGridView grid = FormDriver.Find<DataGridView>(f, "dataGridViewX1");
                Assert.Equal(1, grid.Rows.Count);

                // Clicking a data cell in column 2 loads the row into the entry fields and turns
                // the save button into the edit button.
                CellClick(grid, 2);
                Assert.Equal("ویرایش", FormDriver.Find<Control>(f, "buttonX1").Text);
                Assert.Equal("علی", FormDriver.Find<Control>(f, spec.Name).Text);
                Set(f, spec.Amount, "2000000");
                Assert.Contains("اطلاعات شما با موفقیت ویرایش شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                Assert.Equal(1, grid.Rows.Count);
                // The new amount is read back from the grid, so the test checks that the edit
                // reached the saved row and not just the box.
                Assert.Equal("2000000", grid.Rows[0].Cells[spec.AmountColumn].Value.ToString());
                // Once sent, the row is not changed here: the user is sent to the site.
                DataFile.MarkSent();
                // The grid still holds what it loaded before MarkSent; SetData reloads it so the
                // form sees IsSent = 1.
                EntryFormsBTests.Reload(f);
                CellClick(grid, 2);
                Set(f, spec.Amount, "3000000");
                Assert.Contains("قبلا ارسال شده است", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                // The refused edit leaves the amount at 2000000, not the 3000000 that was typed.
                Assert.Equal("2000000", grid.Rows[0].Cells[spec.AmountColumn].Value.ToString());

                // A click on column 0 asks for deletion, with DialogResult.Yes passed as the
                // answer; the expected text is the question and the deletion notice joined by a
                // newline.
                Assert.Equal("آیا از حذف اطمینان دارید؟ \nاطلاعات شما با موفقیت حذف شد", FormDriver.Message(() => CellClick(grid, 0), DialogResult.Yes));
                Assert.Equal(0, grid.Rows.Count);
            });
        }

        [Theory]
        [InlineData("ForoushEn")] [InlineData("KharidEn")] [InlineData("DaryaftEn")]
        [InlineData("GharardadEn")] [InlineData("PishForoushEn")] [InlineData("HagholAmalEn")]
        public void TotalsSumTheRowsAndASearchedPartyIsCopied(string form)
        {
            Open(form, (f, spec) =>
            {
                Period(f);
                Tab(f, 1);
                spec.Fill(f);
                // Fill leaves every required field valid, so this save succeeds without any other
                // step.
                Assert.Contains("اطلاعات شما با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));

                Tab(f, 2);
                Assert.Equal("1", FormDriver.Find<Label>(f, "txtCount").Text);
                // Every Fill enters 1000000 as its amount (Price, NaKhales, txtPrice or H_Price).
                // Commas are removed because the label may show the total with digit grouping.
                Assert.Equal("1000000", FormDriver.Find<Label>(f, spec.Total).Text.Replace(",", ""));

                // The save cleared the entry fields; the search fills them again.
                Tab(f, 3);
                // 00123 is a prefix of the code 0012345679 that Person enters, and with one saved
                // row there is one match.
                Set(f, "txtFind", "00123");
                FormDriver.Click(f, "btnFind");
                DataGridView found = FormDriver.Find<DataGridView>(f, "grdFind");
                Assert.Equal(1, found.Rows.Count);
                // A current cell is set so the copy button has a row to take.
                found.CurrentCell = found.Rows[0].Cells[0];
                FormDriver.Click(f, spec.Replace);
                // The copy goes back to the entry tab (index 1) with the party's name and code
                // filled in.
                Assert.Equal(1, Tabs(f).SelectedIndex);
                Assert.Equal("علی", FormDriver.Find<Control>(f, spec.Name).Text);
                Assert.Equal("0012345679", FormDriver.Find<Control>(f, spec.NationalCode).Text);
            });
        }

        // PishForoush: a row whose party (TarafeGharardadType) is still the prompt is refused at
        // saving, as sending would refuse it.
        [Fact]
        public void APreSaleWithoutItsPartyIsRefused()
        {
            Open("PishForoushEn", (f, spec) =>
            {
                Period(f);
                Tab(f, 1);
                spec.Fill(f);
                // Index 0 puts the party combo back on its prompt after Fill chose index 1.
                Pick(f, "TarafeGharardadType", 0);
                Assert.Equal("لطفا فیلد های اجباری را پر نمایید", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                // Nothing was written: the grid is still empty.
                Assert.Equal(0, FormDriver.Find<DataGridView>(f, "dataGridViewX1").Rows.Count);
            });
        }

        // A contract row in currency only: every enabled currency box and rate filled, the rial
        // equivalents computed by the form; the row saves and, loaded again, saves as an edit.
        [Theory]
        [InlineData("GharardadEn")] [InlineData("DaryaftEn")]
        public void ACurrencyContractRowIsSavedAndEdited(string form)
        {
            Open(form, (f, spec) =>
            {
                Period(f);
                Tab(f, 1);
                spec.Fill(f);
                // Index 1 of comArz is the rial choice Contract made; index 2 switches the row to
                // currency, whose boxes sit in panelArz.
                Pick(f, "comArz", 2);
                Pick(f, "comArzType", 3);
                // Each enabled text box is filled except the txtMoadelRiali ones, which
                // btnArzBarabari computes. ArzBarabari boxes get a rate of 500000, net and total
                // amounts get 100, and the rest get 0.
                foreach (Control box in FormDriver.Find<Panel>(f, "panelArz").Controls)
                    if (box is TextBox && box.Enabled && !box.Name.StartsWith("txtMoadelRiali"))
                        box.Text = box.Name.StartsWith("ArzBarabari") ? "500000" : box.Name.Contains("Khales") || box.Name.Contains("TotalPrice") ? "100" : "0";
                FormDriver.Click(f, "btnArzBarabari");
                Assert.Equal("اطلاعات شما با موفقیت ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
                CellClick(FormDriver.Find<DataGridView>(f, "dataGridViewX1"), 2);
                // The currency choice comes back when the saved row is loaded again, and saving it
                // then counts as an edit.
                Assert.Equal(2, FormDriver.Find<ComboBox>(f, "comArz").SelectedIndex);
                Assert.Equal("اطلاعات شما با موفقیت ویرایش شد", FormDriver.Message(() => FormDriver.Click(f, "buttonX1")));
            });
        }

        static TabControl Tabs(Form f) => FormDriver.Find<TabControl>(f, "tabControl1");

        static void Tab(Form f, int index)
        {
            // DoEvents lets pending window messages from the change be handled before the test
            // reads the form.
            Tabs(f).SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>
        /// Setting Text raises no Enter or Leave, so boxes that react on Leave go through Type
        /// instead.
        /// </summary>
        static void Set(Form f, string name, string text) => FormDriver.Find<Control>(f, name).Text = text;

        // Typed into a box and left, as a user tabs on (the form formats and sums on Leave).
        static void Type(Form f, string name, string text)
        {
            Control box = FormDriver.Find<Control>(f, name);
            // OnEnter and OnLeave are protected on Control, so they are raised by reflection, in
            // the order a user gives: enter, type, leave.
            typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        static void Pick(Form f, string name, int index)
        {
            // Setting SelectedIndex runs the combo's change handlers before DoEvents, as in Tab.
            FormDriver.Find<ComboBox>(f, name).SelectedIndex = index;
            Application.DoEvents();
        }

        // Summer 1399 saved on the period tab.
        static void Period(Form f)
        {
            // Index 1 of txtSession is the season the lblFasl label shows as 2.
            Pick(f, "txtSession", 1);
            Set(f, "txtYear", "1399");
            Assert.Equal("ثبت شد", FormDriver.Message(() => FormDriver.Click(f, "btnGo")));
        }

        // A click on a grid cell, as the user makes it.
        static void CellClick(DataGridView grid, int column)
        {
            // The clicked row's cell becomes current first, as a mouse click makes it. Column 0 is
            // swapped for column 1 here, while the event below still names column 0.
            grid.CurrentCell = grid.Rows[0].Cells[column == 0 ? 1 : column];
            // OnCellClick is protected, so the click is raised by reflection on row 0, the only
            // row these tests keep.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, 0) });
            Application.DoEvents();
        }

        // An Iranian person in Tehran with code 0012345679.
        static void Person(Form f, string name, string lastName, string nationalCode, string postCode, string address, string state, string city)
        {
            Set(f, name, "علی");
            Set(f, lastName, "احمدی");
            // 0012345679 is the code the totals-and-search test finds with 00123 and reads back
            // after the copy.
            Set(f, nationalCode, "0012345679");
            Set(f, postCode, "1234567891");
            Set(f, address, "تهران خیابان آزادی پلاک ۱۰");
            Pick(f, state, 1);
            Pick(f, city, 1);
        }

        // A sale or purchase of goods, paid in rials, from or to a registered person.
        static void Buyer(Form f, string type, string type1, string party)
        {
            // type and type1 are the party's two kind combos, both set to index 1.
            Pick(f, type, 1);
            Pick(f, type1, 1);
            // The party's boxes share a prefix (Kharidar or Foroushande), while StateCode and
            // CityCode carry no prefix.
            Person(f, party + "Name", party + "LastNameSherkatName", party + "NationalCode", party + "PostCode", party + "Address", "StateCode", "CityCode");
            Set(f, "KalaKhadamatName", "کالای آزمایشی");
            Set(f, "KalaCode", "12345");
            Pick(f, "comboKalaType", 12);
            Pick(f, "comBargashtType", 1);
            Pick(f, "comArz", 1);
            // 1000000 is the amount the totals test expects; the tax box gets 90000.
            Set(f, "Price", "1000000");
            Set(f, "MaliatArzeshAfzoodeh", "90000");
            Set(f, "FactorNo", "12");
            Set(f, "FactorDate", "1399/04/10");
        }

        // A long-term contract's statement, paid in rials, with a contractor or employer.
        static void Contract(Form f)
        {
            // Both party combos stay on index 0 here.
            Pick(f, "HCTarafGaradadTypeCode", 0);
            Pick(f, "HCTarafGharardadType1Code", 0);
            Person(f, "txtName", "LastNameSherkatName", "NationalCode", "PostCode", "Address", "StateCode", "CityCode");
            Set(f, "GharardadNumber", "55");
            Set(f, "GharardadDate", "1398/01/10");
            Set(f, "GharardadSubject", "ساخت ساختمان اداری");
            Pick(f, "GharardadActivityTypeCode", 1);
            Set(f, "SuratVaziatNumber", "3");
            Set(f, "SuratVaziatDate", "1399/04/10");
            Pick(f, "comBargashtType", 1);
            Pick(f, "comArz", 1);
            Set(f, "TotalPrice", "5000000");
            // NaKhales and the tax go through Type because the form formats and sums on Leave.
            Type(f, "NaKhales", "1000000");
            Type(f, "MaliatArzeshAfzoodeh", "90000");
        }

        // A pre-sale of a flat to a buyer, paid in rials.
        static void PreSale(Form f)
        {
            // Index 1 picks a party; APreSaleWithoutItsPartyIsRefused sets it back to 0 to check
            // the refusal.
            Pick(f, "TarafeGharardadType", 1);
            Pick(f, "T_TypeCode", 0);
            Pick(f, "T_Tabeiat", 0);
            Person(f, "T_Name", "T_LastNameSherkatName", "T_NationalCode", "T_PostCode", "T_Address", "T_StateCode", "T_CityCode");
            Set(f, "GharardadNumber", "55");
            Set(f, "GharardadDate", "1399/04/01");
            Pick(f, "GharardadTypeCode", 1);
            Pick(f, "KarbariType", 1);
            Pick(f, "Melk_StateCode", 1);
            Pick(f, "Melk_CityCode", 1);
            Set(f, "Melk_Address", "تهران خیابان انقلاب پلاک ۲۰");
            Set(f, "PelakSabti", "123/45");
            Set(f, "txtPardakhtDate", "1399/04/15");
            Pick(f, "GozareshType", 1);
            Pick(f, "comArz", 1);
            // txtPrice is the amount box; the grid holds its value in the Price column.
            Set(f, "txtPrice", "1000000");
        }

        // A commission received from the buyer, in rials.
        static void Commission(Form f)
        {
            Pick(f, "comboReportType", 1);
            Pick(f, "comboDaryaftAz", 2);
            Pick(f, "K_TypeCode", 1);
            Pick(f, "K_Tabeiat", 0);
            Pick(f, "K_Type1Code", 1);
            Person(f, "K_Name", "K_LastNameSherkatName", "K_NationalCode", "K_PostCode", "K_Address", "K_StateCode", "K_CityCode");
            Pick(f, "comArz_HagholAmal", 1);
            Set(f, "Nerkh_HagholAmal", "5");
            // H_Price holds the amount that the totals test reads as 1000000.
            Set(f, "H_Price", "1000000");
            Set(f, "H_MaliatArzeshAfzoodeh", "90000");
        }
    }
}
