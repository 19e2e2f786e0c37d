/*
 * Handles the setup and lookup parts of a Windows Forms screen for contract payment records. On
 * load it reads the saved season and year from the Pardakht table, fills the grid through SetData,
 * and gives each grid column a Persian header and read-only mode. btnGo_Click validates a season
 * and year and stores them as the only Pardakht row, which the next load reads back. A contractor
 * search runs over Pardakht_Detail by national code or economic number, and the chosen match is
 * copied into the entry fields. The contractor-type handler swaps field labels and hides the
 * first-name box to match the selected person type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using CompressDataNew.Template;

namespace CompressDataNew
{
    public partial class GharardadEn : Form
    {
        private void GharardadEn_Load(object sender, EventArgs e)
        {
            // Only the first row of Pardakht is read. btnGo_Click deletes every row before
            // inserting one, so after a save the table holds at most one row. If the table is
            // empty, the season and year controls keep their designer defaults.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Pardakht");
            DataTable dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count >= 1)
            {
                // The season is stored 1-based and the combo box is 0-based. A stored
                // HCFaslTypeCode of 3 selects index 2, and lblFasl then shows 3 again.
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }
            // SetData must leave the grid with every column named below, because each line that
            // follows looks a column up by name.
            SetData();
            // Each column gets a Persian header and is made read-only, so the grid only displays
            // data and cannot be used to edit it.
            dataGridViewX1.Columns["Radif"].HeaderText = "ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;
            dataGridViewX1.Columns["BargashtType"].HeaderText = "صورت وضعیت برگشتی";
            dataGridViewX1.Columns["BargashtType"].ReadOnly = true;
            dataGridViewX1.Columns["P_TypeCode"].HeaderText = "نوع شخص";
            dataGridViewX1.Columns["P_TypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["P_Name"].HeaderText = "نام پیمانکار ";
            dataGridViewX1.Columns["P_Name"].ReadOnly = true;
            dataGridViewX1.Columns["P_LastNameSherkatName"].HeaderText = "نام شرکت/نام خانوادگی";
            dataGridViewX1.Columns["P_LastNameSherkatName"].ReadOnly = true;
            dataGridViewX1.Columns["p_Tabeiat"].HeaderText = "نوع پیمانکار";
            dataGridViewX1.Columns["p_Tabeiat"].ReadOnly = true;
            dataGridViewX1.Columns["P_NationalCode"].HeaderText = "کدملی";
            dataGridViewX1.Columns["P_NationalCode"].ReadOnly = true;
            dataGridViewX1.Columns["P_EconomicNO"].HeaderText = "کداقتصادی ";
            dataGridViewX1.Columns["P_EconomicNO"].ReadOnly = true;
            dataGridViewX1.Columns["P_PostCode"].HeaderText = " کد پستی";
            dataGridViewX1.Columns["P_PostCode"].ReadOnly = true;
            dataGridViewX1.Columns["P_TellPishCode"].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns["P_TellPishCode"].ReadOnly = true;
            dataGridViewX1.Columns["P_Tell"].HeaderText = "تلفن";
            dataGridViewX1.Columns["P_Tell"].ReadOnly = true;
            dataGridViewX1.Columns["P_Address"].HeaderText = "آدرس";
            dataGridViewX1.Columns["P_Address"].ReadOnly = true;
            dataGridViewX1.Columns["StateCode"].HeaderText = "کداستان";
            dataGridViewX1.Columns["StateCode"].ReadOnly = true;
            dataGridViewX1.Columns["CityCode"].HeaderText = "کدشهر";
            dataGridViewX1.Columns["CityCode"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadDate"].HeaderText = "تاریخ قرارداد";
            dataGridViewX1.Columns["GharardadDate"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadNumber"].HeaderText = "شماره قرارداد";
            dataGridViewX1.Columns["GharardadNumber"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadSubject"].HeaderText = "موضوع قرارداد";
            dataGridViewX1.Columns["GharardadSubject"].ReadOnly = true;
            dataGridViewX1.Columns["TotalPrice"].HeaderText = "مبلغ";
            dataGridViewX1.Columns["TotalPrice"].ReadOnly = true;
            dataGridViewX1.Columns["SuratVaziatNumber"].HeaderText = "شماره صورت وضعیت";
            dataGridViewX1.Columns["SuratVaziatNumber"].ReadOnly = true;
            dataGridViewX1.Columns["SuratVaziatDate"].HeaderText = "تاریخ صورت وضعیت";
            dataGridViewX1.Columns["SuratVaziatDate"].ReadOnly = true;
            dataGridViewX1.Columns["PardakhtDate"].HeaderText = "تاریخ تایید صورت وضعیت";
            dataGridViewX1.Columns["PardakhtDate"].ReadOnly = true;
            dataGridViewX1.Columns["Nakhales"].HeaderText = "مبلغ ناخالص";
            dataGridViewX1.Columns["Nakhales"].ReadOnly = true;
            dataGridViewX1.Columns["MaliatMaksooreh"].HeaderText = "کسورات";
            dataGridViewX1.Columns["MaliatMaksooreh"].ReadOnly = true;
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].HeaderText = "عوارض ارزش افزوده";
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["SayerAvarez"].HeaderText = "سایر عوارض";
            dataGridViewX1.Columns["SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["ArzType"].HeaderText = "نوع ارز";
            dataGridViewX1.Columns["ArzType"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_TotalPrice"].HeaderText = "مبلغ کل قرارداد ارزی";
            dataGridViewX1.Columns["Arz_TotalPrice"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_Nakhales"].HeaderText = "مبلغ ناخالص ارزی";
            dataGridViewX1.Columns["Arz_Nakhales"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatMaksooreh"].HeaderText = "کسورات";
            dataGridViewX1.Columns["Arz_MaliatMaksooreh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].HeaderText = "مالیات ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].HeaderText = "عوارض ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_SayerAvarez"].HeaderText = "سایر عوارض ارزی";
            dataGridViewX1.Columns["Arz_SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_NaKhales"].HeaderText = "نرخ برابری ارز مبلغ ناخالص";
            dataGridViewX1.Columns["ArzBarabari_NaKhales"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_MaliatMaksooreh"].HeaderText = "نرخ برابری ارز کسورات";
            dataGridViewX1.Columns["ArzBarabari_MaliatMaksooreh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_Khales"].HeaderText = "نرخ برابری ارز مبلغ خالص";
            dataGridViewX1.Columns["ArzBarabari_Khales"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_MaliatArzeshAfzoodeh"].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            dataGridViewX1.Columns["ArzBarabari_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_AvarezArzeshAfzoodeh"].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            dataGridViewX1.Columns["ArzBarabari_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_SayerAvarez"].HeaderText = "نرخ برابری ارز سایر عوارض";
            dataGridViewX1.Columns["ArzBarabari_SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiNaKhales"].HeaderText = "معادل ریالی مبلغ ناخالص";
            dataGridViewX1.Columns["MoadelRialiNaKhales"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiKosoorat"].HeaderText = "معادل ریالی کسورات";
            dataGridViewX1.Columns["MoadelRialiKosoorat"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiKhales"].HeaderText = "معادل ریالی مبلغ خالص";
            dataGridViewX1.Columns["MoadelRialiKhales"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].HeaderText = "معادل ریالی مالیات ارزش افزوده";
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].HeaderText = "معادل ریالی عوارض ارزش افزوده";
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiSayerAvarez"].HeaderText = "معادل ریالی سایر عوارض";
            dataGridViewX1.Columns["MoadelRialiSayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["SanadNO"].HeaderText = "شماره سند";
            dataGridViewX1.Columns["SanadNO"].ReadOnly = true;
            dataGridViewX1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridViewX1.Columns["SanadDate"].ReadOnly = true;
            dataGridViewX1.Columns["KhalesPrice"].HeaderText = "مبلغ خالص";
            dataGridViewX1.Columns["KhalesPrice"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_Khales"].HeaderText = "مبلغ خالص ارزی";
            dataGridViewX1.Columns["Arz_Khales"].ReadOnly = true;
            dataGridViewX1.Columns["TarafGharardadTabeiatStateCode"].HeaderText = "کشور محل تابعیت";
            dataGridViewX1.Columns["TarafGharardadTabeiatStateCode"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadActivityTypeCode"].HeaderText = "نوع فعالیت موضوع قرارداد";
            dataGridViewX1.Columns["GharardadActivityTypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].HeaderText = "ارسال شده";
            dataGridViewX1.Columns["IsSent"].ReadOnly = true;
            comArz.SelectedIndex = 0;
        }

        private void StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var s = 0;
            // With no selection (-1) or the value "0", s stays 0. Otherwise the first two
            // characters of the selected value become the province number. For example, a value of
            // "2301" gives s = 23.
            if ((StateCode.SelectedIndex != -1) && (StateCode.SelectedValue.ToString() != "0"))
                s = int.Parse(StateCode.SelectedValue.ToString().Substring(0, 2));
            // The city list is rebuilt for that province. DisplayMember and ValueMember are set
            // after DataSource, and the selection is reset to 0, so a city from the previous
            // province never stays selected.
            CityCode.DataSource = FullMethod.Shahr(s);
            CityCode.DisplayMember = "Shahr";
            CityCode.ValueMember = "ShahrCode";
            CityCode.SelectedValue = 0;
        }

        private void HCTarafGaradadTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // HCTarafGharardadType1Code index 1 renames the state and city labels to residence and
            // country wording. Every other index restores the province and city wording.
            if (HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                lblState.Text = "محل اقامت :";
                lblCity.Text = "کشور :";
            }
            else
            {
                lblState.Text = "استان :";
                lblCity.Text = "شهر :";
            }
            // For the national-code label, index 1 of HCTarafGharardadType1Code takes priority.
            // Without it, HCTarafGaradadTypeCode indices 1 and 2 ask for an 11-digit ID and every
            // other index asks for a 10-digit code.
            if (HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                lblNationalCode.Text = "شماره فراگیر اتباع خارجی :";
            }
            else if (HCTarafGaradadTypeCode.SelectedIndex == 1 || HCTarafGaradadTypeCode.SelectedIndex == 2)
            {
                lblNationalCode.Text = "شناسه ملی پیمانکار(11رقم) :";
            }
            else
            {
                lblNationalCode.Text = "کد ملی پیمانکار(10رقم) :";
            }
            // Indices 1 and 2 give the first-name box a white background. Any other index tints it
            // light green.
            if (HCTarafGaradadTypeCode.SelectedIndex == 1 || HCTarafGaradadTypeCode.SelectedIndex == 2)
            {
                txtName.BackColor = Color.White;
                lblLastNameSherkatName.Text = "نام شرکت(پیمانکار):";
            }
            else
            {
                txtName.BackColor = Color.FromArgb(192, 255, 192);
                lblLastNameSherkatName.Text = "نام خانوادگی(پیمانکار):";
            }
            // Runs last, so it sets the final name label, keeping the foreign-national and company
            // wording chosen above. Indices 1 and 2 hide the first-name box, as saving refuses a
            // first name for them; any other index shows it again.
            if (HCTarafGaradadTypeCode.SelectedIndex == 1 || HCTarafGaradadTypeCode.SelectedIndex == 2)
            {
                if (HCTarafGharardadType1Code.SelectedIndex != 1)
                    lblNationalCode.Text = "شناسه ملی پیمانکار(11رقم) :";
                lblLastNameSherkatName.Text = "نام شرکت:";
                label12.Visible = false;
                txtName.Visible = false;
            }
            else
            {
                if (HCTarafGharardadType1Code.SelectedIndex != 1)
                    lblNationalCode.Text = "کد ملی پیمانکار(10رقم) :";
                lblLastNameSherkatName.Text = "نام خانوادگی:";
                label12.Visible = true;
                txtName.Visible = true;
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            // Index -1 means no season was chosen, so nothing is saved.
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show(@"فصل وارد نشده است  ", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The year must match one of these fourteen strings exactly, from 1391 to 1404. A year
            // with surrounding spaces fails here, even though int.Parse below trims it.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393"
                && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396"
                && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399"
                && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402"
                && txtYear.Text != "1403" && txtYear.Text != "1404")
            {
                MessageBox.Show(@"سال اشتباه است  ", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A non-empty result from checkSalFasl_ver96 is shown as the error and stops the save.
            var S = FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (S != "")
            {
                MessageBox.Show(S, @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Type.GUID is the GUID attached to the Pardakht type, not a new one per call. So
            // every save writes the same Code value.
            Type myClass = typeof(Pardakht);
            Guid id = myClass.GUID;
            // HCFaslTypeCode turns the 0-based index back into a 1-based season. Index 0 is saved
            // as 1, which is what the load handler's minus one expects.
            var Pardakht = new Pardakht
            {
                Code = id,
                HCFaslTypeCode = txtSession.SelectedIndex + 1,
                HCYearCode = int.Parse(txtYear.Text.Trim())
            };
            // The global list is replaced by a new list holding only this record, so it never
            // keeps entries from earlier saves.
            Global.ListPardakht = new List<Pardakht>();
            Global.ListPardakht.Add(Pardakht);
            _dataAccess = new DataAccess();
            // All existing Pardakht rows are removed first, so the insert that follows leaves
            // exactly one season/year row for GharardadEn_Load to read.
            _dataAccess.Createcommand("Delete From Pardakht");
            _dataAccess.CmdExeNonQuery();
            // The values go in as parameters, not as text joined into the SQL string.
            _dataAccess.Createcommand("INSERT INTO Pardakht(Code,HCFaslTypeCode,HCYearCode)" +
                                      "values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", Pardakht.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", Pardakht.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", Pardakht.HCYearCode);
            _dataAccess.CmdExeNonQuery();

            MessageBox.Show(@"ثبت شد", @"", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The header labels are updated only after the row has been written, so they show the
            // saved season and year.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            New();
        }

        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            // The contractor's current national code is copied into the search box and the
            // national-code option is checked. The form then switches to tab index 3, where the
            // search runs.
            txtFind.Text = NationalCode.Text;
            radioBtnNationalcode.Checked = true;
            tabControl1.SelectedIndex = 3;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the empty-text check, so an empty search also removes
            // earlier results.
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1)
                return;

            var dt = new DataAccess();
            string adr = "";
            // The search column is chosen by label10's text. If it reads the economic-number
            // wording, P_EconomicNO is searched; any other text searches P_NationalCode.
            if (label10.Text == "شماره اقتصادی")
                adr = "SELECT DISTINCT P_Name, P_LastNameSherkatName, P_NationalCode, P_EconomicNO, P_Address, P_PostCode, " +
                        " P_TellPishCode, P_Tell, StateCode, CityCode, P_TypeCode, p_Tabeiat " +
                        " From Pardakht_Detail  WHERE P_EconomicNO like @Find";
            else
                adr = "SELECT DISTINCT P_Name, P_LastNameSherkatName, P_NationalCode, P_EconomicNO, P_Address, P_PostCode, " +
                        " P_TellPishCode, P_Tell, StateCode, CityCode, P_TypeCode, p_Tabeiat " +
                        " From Pardakht_Detail  WHERE P_NationalCode like @Find";
            dt.Createcommand(adr);
            // The trailing % makes this a prefix match. Searching for 123 finds 12345 but not
            // 91234.
            dt.AddParametr("@Find", txtFind.Text + "%");
            var dset = new DataTable();
            dset = dt.ExecuteDataTable();
            // When nothing matches, the grid stays unbound after the earlier reset.
            if (dset.Rows.Count > 0)
            {
                grdFind.DataSource = dset;
                grdFind.Columns[0].HeaderText = @"نام";
                grdFind.Columns[1].HeaderText = @"شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = @"کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = @"کد اقتصادی";
                grdFind.Columns[4].HeaderText = @"نشانی";
                grdFind.Columns[5].HeaderText = @"کدپستی";
                grdFind.Columns[6].HeaderText = @"پیش شماره";
                grdFind.Columns[7].HeaderText = @"تلفن";
                // Columns 8 and 9 are the province and city codes. Columns 10 and 11, the person
                // type and p_Tabeiat, are hidden but stay in the row, because btnReplace_Click
                // reads them.
                grdFind.Columns[8].Visible = true;
                grdFind.Columns[8].HeaderText = @"کد استان";
                grdFind.Columns[9].Visible = true;
                grdFind.Columns[9].HeaderText = @"کد شهر";
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;
            }
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            // With no result rows there is nothing to copy, so the method returns before touching
            // the entry fields.
            if (grdFind.Rows.Count == 0)
                return;
            // The flag is set before New() is called, and the fields are then filled from the
            // selected search row.
            _fromSearch = true;
            New();
            // Cell indices follow the SELECT order in btnFind_Click: 0 name, 1 company or last
            // name, 2 national code, 3 economic number, 4 address, 5 postal code, 6 area code, 7
            // phone.
            PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            PerCityCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            txtName.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            // The person type and p_Tabeiat are stored 1-based. For example, a stored P_TypeCode
            // of 2 selects index 1.
            HCTarafGaradadTypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            HCTarafGharardadType1Code.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            // The province is set before the city. If StateCode's change event runs
            // StateCode_SelectedIndexChanged, that handler refills the city list and resets it to
            // 0, so setting the city afterwards keeps the found value.
            StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());
            // After the fields are filled, the form goes back to tab index 1.
            tabControl1.SelectedIndex = 1;
        }

        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a result row does the same as the replace button, and acts on the
            // grid's current row.
            btnReplace_Click(null, null);
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the search box runs the same search as
            // the find button.
            if (e.KeyChar == (char)13)
            {
                btnFind_Click(null, null);
            }
        }
    }
}
