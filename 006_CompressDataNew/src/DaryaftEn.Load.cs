/*
 * Drives a Windows Forms screen built around the Daryaft and Daryaft_Detail tables. On load it
 * reads the stored season and year from Daryaft, shows them, and gives every column of
 * dataGridViewX1 a header and makes it read-only. Saving deletes all Daryaft rows and inserts one,
 * so the load step's read of the first row sees the latest save. Other handlers relabel the
 * employer fields and reload the city list as combo selections change. A prefix search over
 * Daryaft_Detail can copy a chosen employer back into the entry fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;
using CompressDataNew.Template;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class DaryaftEn : Form
    {
        #region Load Form
        private void DaryaftEn_Load(object sender, EventArgs e)
        {

            // A fresh DataAccess is made here and assigned to the shared _dataAccess field, which
            // btnGo_Click replaces again before it uses the field.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Daryaft");
            DataTable d = _dataAccess.ExecuteDataTable();
            // Only the first row is read. btnGo_Click clears the table before each insert, so
            // after any save the table holds at most that one row. With no rows, the season and
            // year controls keep their designer values.
            if (d.Rows.Count >= 1)
            {
                // The stored season code is 1-based and the combo index is 0-based. A stored 3
                // selects index 2, and lblFasl then shows 2+1 = 3. The stored value must parse as
                // an integer within the combo's item count.
                txtSession.SelectedIndex = int.Parse(d.Rows[0]["HCFaslTypeCode"].ToString())-1;
                txtYear.Text = d.Rows[0]["HCYearCode"].ToString();
                lblFasl.Text = (txtSession.SelectedIndex+1).ToString();
                lblSal.Text = txtYear.Text;
            }
            
            // SetData runs before the column setup below. Each line there looks a column up by
            // name and expects it to exist in dataGridViewX1.
            SetData();
            // Each column in the block below gets a display header and ReadOnly = true, so no
            // column of the grid can be edited in place.
            dataGridViewX1.Columns["Radif"].HeaderText = "ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;

            dataGridViewX1.Columns["ReportType"].HeaderText = "نوع گزارش";
            dataGridViewX1.Columns["ReportType"].ReadOnly = true;

            dataGridViewX1.Columns["BargashtType"].HeaderText = "صورت وضعیت برگشتی";
            dataGridViewX1.Columns["BargashtType"].ReadOnly = true;

            dataGridViewX1.Columns["K_TypeCode"].HeaderText = "نوع شخص";
            dataGridViewX1.Columns["K_TypeCode"].ReadOnly = true;

            dataGridViewX1.Columns["K_Name"].HeaderText = "نام کارفرما ";
            dataGridViewX1.Columns["K_Name"].ReadOnly = true;

            dataGridViewX1.Columns["K_LastNameSherkatName"].HeaderText = "نام شرکت/نام خانوادگی";
            dataGridViewX1.Columns["K_LastNameSherkatName"].ReadOnly = true;

            dataGridViewX1.Columns["K_Tabeiat"].HeaderText = "تابعیت کارفرما";
            dataGridViewX1.Columns["K_Tabeiat"].ReadOnly = true;

            dataGridViewX1.Columns["K_NationalCode"].HeaderText = "کدملی";
            dataGridViewX1.Columns["K_NationalCode"].ReadOnly = true;

            dataGridViewX1.Columns["K_EconomicNO"].HeaderText = "کداقتصادی ";
            dataGridViewX1.Columns["K_EconomicNO"].ReadOnly = true;

            dataGridViewX1.Columns["K_PostCode"].HeaderText = " کد پستی";
            dataGridViewX1.Columns["K_PostCode"].ReadOnly = true;

            dataGridViewX1.Columns["K_TellPishCode"].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns["K_TellPishCode"].ReadOnly = true;

            dataGridViewX1.Columns["K_Tell"].HeaderText = "تلفن";
            dataGridViewX1.Columns["K_Tell"].ReadOnly = true;

            dataGridViewX1.Columns["K_Address"].HeaderText = "آدرس";
            dataGridViewX1.Columns["K_Address"].ReadOnly = true;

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


            dataGridViewX1.Columns["DaryaftDate"].HeaderText = "تاریخ تایید صورت وضعیت توسط کارفرما";
            dataGridViewX1.Columns["DaryaftDate"].ReadOnly = true;



            dataGridViewX1.Columns["Nakhales"].HeaderText = "مبلغ ناخالص";
            dataGridViewX1.Columns["Nakhales"].ReadOnly = true;

            dataGridViewX1.Columns["MaliatMaksooreh"].HeaderText = "مالیات مکسوره";
            dataGridViewX1.Columns["MaliatMaksooreh"].ReadOnly = true;

            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].ReadOnly = true;

            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].HeaderText = "عوارض ارزش افزوده";
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].ReadOnly = true;

            dataGridViewX1.Columns["SayerAvarez"].HeaderText = "سایر عوارض";
            dataGridViewX1.Columns["SayerAvarez"].ReadOnly = true;

            dataGridViewX1.Columns["ArzType"].HeaderText = "نوع ارز";
            dataGridViewX1.Columns["ArzType"].ReadOnly = true;

            dataGridViewX1.Columns["Arz_TotalPrice"].HeaderText = "مبلغ ارزی کل قرارداد";
            dataGridViewX1.Columns["Arz_TotalPrice"].ReadOnly = true;

            dataGridViewX1.Columns["Arz_Nakhales"].HeaderText = "مبلغ ارزی ناخالص";
            dataGridViewX1.Columns["Arz_Nakhales"].ReadOnly = true;

            dataGridViewX1.Columns["Arz_MaliatMaksooreh"].HeaderText = "مبلغ ارزی مالیات مکسوره";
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

            // The first item is selected in both combos, which raises their SelectedIndexChanged
            // handlers whenever the index actually changes from its previous value.
            ComReportType.SelectedIndex = 0;
            comArz.SelectedIndex = 0;
        }
        #endregion     

        #region StateCode
        /// <summary>
        /// Rebuilds the city list for the chosen state. The code passed to FullMethod.Shahr is the
        /// first two characters of the state value, read as an integer. For example, a value "2105"
        /// gives 21.
        /// </summary>
        private void StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int code = 0;
            // With no selection (-1) or a value of "0", code stays 0 and FullMethod.Shahr(0) is
            // used. Any other value must have at least two characters for the Substring call.
            if (StateCode.SelectedIndex != -1 && StateCode.SelectedValue.ToString() != "0")
                code = int.Parse(StateCode.SelectedValue.ToString().Substring(0, 2));
            // DataSource is bound before DisplayMember and ValueMember are named, and the list is
            // then pointed at value 0 so the city chosen before the state change does not carry
            // over.
            CityCode.DataSource = FullMethod.Shahr(code);
            CityCode.DisplayMember = "Shahr";
            CityCode.ValueMember = "ShahrCode";
            CityCode.SelectedValue = 0;
        }

        /// <summary>
        /// The label texts are decided in sequence. For lblLastNameSherkatName, and for
        /// lblNationalCode unless the foreign-national option is chosen, the last block writes a
        /// value, so only that block's choice is shown once the handler returns.
        /// </summary>
        private void HCTarafGaradadTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 of HCTarafGharardadType1Code switches the two location labels to the
            // residence and country captions; any other index, including -1, keeps the province
            // and city captions.
            if(HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                lblState.Text = "محل اقامت :";
                lblCity.Text = "کشور :";
            }
            else
            {
                lblState.Text = "استان :";
                lblCity.Text = "شهر :";
            }

            // The foreign-national check is made first, so it wins over the person-type check. The
            // block at the end of this handler keeps that priority when it writes lblNationalCode
            // again.
            if (HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                lblNationalCode.Text = "شماره فراگیر اتباع خارجی :";
            }
            else if (HCTarafGaradadTypeCode.SelectedIndex == 1 || HCTarafGaradadTypeCode.SelectedIndex == 2)
            {
                lblNationalCode.Text = "شناسه ملی کارفرما(11رقم) :";
            }
            else
            {
                lblNationalCode.Text = "کد ملی کارفرما(10رقم) :";
            }

            // Indices 1 and 2 of HCTarafGaradadTypeCode take the same path throughout this
            // handler. Any other index, including -1 with nothing selected, takes the else path
            // and gives txtName the light green background.
            if (HCTarafGaradadTypeCode.SelectedIndex == 1 || HCTarafGaradadTypeCode.SelectedIndex == 2)
            {
                txtName.BackColor = System.Drawing.Color.White;
                lblLastNameSherkatName.Text = "نام شرکت(کارفرما):";
            }
            else
            {
                txtName.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
                lblLastNameSherkatName.Text = "نام خانوادگی(کارفرما):";
            }

            // Along with the labels, this block hides label12 and txtName for indices 1 and 2 and
            // shows them for any other index, so the first-name field appears only on the else
            // path.
            if (HCTarafGaradadTypeCode.SelectedIndex == 1 || HCTarafGaradadTypeCode.SelectedIndex == 2)
            {
                if (HCTarafGharardadType1Code.SelectedIndex != 1)
                    lblNationalCode.Text = "شناسه ملی کارفرما(11رقم) :";
                lblLastNameSherkatName.Text = "نام شرکت:";
                label12.Visible = false;
                txtName.Visible = false;
            }
            else
            {
                if (HCTarafGharardadType1Code.SelectedIndex != 1)
                    lblNationalCode.Text = "کد ملی کارفرما(10رقم) :";
                lblLastNameSherkatName.Text = "نام خانوادگی:";
                label12.Visible = true;
                txtName.Visible = true;
            }


            
        }
        #endregion  

        #region Save
        private void btnGo_Click(object sender, EventArgs e)
        {
            // A season must be chosen before anything is checked or written; the handler returns
            // without touching the database.
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
           
            // The year text must equal one of the fourteen listed strings from 1391 through 1404
            // exactly. Any other text, including one with spaces or extra digits, is rejected
            // here.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398"
                && txtYear.Text != "1399" && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" && txtYear.Text != "1404")
                {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // FullMethod.checkSalFasl_ver96 returns an error text for the year. An empty string
            // means the year passed, and only then is anything saved.
            var dataMessage = FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (dataMessage != "")
            {
                MessageBox.Show(dataMessage, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Code comes from the GUID of the Daryaft type, so every save writes the same Code
                // value, not a new one per record.
                Type type = typeof(Daryaft);
                var guid = type.GUID;

                Daryaft g = new Daryaft()
                {
                    Code = guid,
                    HCFaslTypeCode = txtSession.SelectedIndex +1,
                    HCYearCode = int.Parse(txtYear.Text.Trim())
                };
               
                // The shared list is replaced, not appended to, so after a save Global.ListDaryaft
                // holds exactly this one record.
                Global.ListDaryaft = new List<Daryaft>();
                Global.ListDaryaft.Add(g);
                _dataAccess = new DataAccess();
                // All existing rows are deleted before the insert, so the table never grows past
                // one row through this handler. DaryaftEn_Load depends on that when it reads row
                // 0.
                _dataAccess.Createcommand("Delete From Daryaft");
                _dataAccess.CmdExeNonQuery();
                _dataAccess.Createcommand("INSERT INTO Daryaft(Code,HCFaslTypeCode,HCYearCode)" +
                                          "values(@Code,@HCFaslTypeCode,@HCYearCode)");
                // The values are sent as parameters taken from the object built above, so the
                // stored season is the 1-based index+1 and the year is the parsed integer.
                _dataAccess.AddParametr("@Code", g.Code);
                _dataAccess.AddParametr("@HCFaslTypeCode", g.HCFaslTypeCode);
                _dataAccess.AddParametr("@HCYearCode", g.HCYearCode);
                _dataAccess.CmdExeNonQuery();
                MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The labels are refreshed from the controls just saved, the same way
                // DaryaftEn_Load fills them from the table, and New() runs last.
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
                New();
            }


        }

        #endregion
        #region Navigation
        /// <summary>
        /// Copies the entered national code into the search box, selects the national-code search
        /// option, and switches to tab index 3, where btnFind_Click runs the search.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            txtFind.Text = NationalCode.Text;
            radioBtnNationalcode.Checked = true;
            tabControl1.SelectedIndex = 3;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The grid is cleared first, so an empty search box or a search with no matches leaves
            // grdFind empty.
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1)
                return;
            DataAccess dataAccess = new DataAccess();
            string S = "";
            // The query is chosen by comparing label10's text with a fixed caption. A match
            // searches K_EconomicNO; any other text searches K_NationalCode.
            if (label10.Text == "شماره اقتصادی")
                S = "SELECT DISTINCT K_Name, K_LastNameSherkatName, K_NationalCode, K_EconomicNO, K_Address, K_PostCode, K_TellPishCode, K_Tell, StateCode, CityCode, K_TypeCode, K_Tabeiat From Daryaft_Detail " +
                    " WHERE K_EconomicNO like @Find";
            else
                S = "SELECT DISTINCT K_Name, K_LastNameSherkatName, K_NationalCode, K_EconomicNO, K_Address, K_PostCode, K_TellPishCode, K_Tell, StateCode, CityCode, K_TypeCode, K_Tabeiat From Daryaft_Detail " +
                    " WHERE K_NationalCode like @Find";
            dataAccess.Createcommand(S);
            // The search is a prefix match: typing "123" sends "123%", which finds every code that
            // starts with 123. DISTINCT folds detail rows that repeat the same employer into one
            // line.
            dataAccess.AddParametr("@Find", txtFind.Text + "%");
            DataTable dataTable = new DataTable();
            dataTable = dataAccess.ExecuteDataTable();
            if (dataTable.Rows.Count > 0)
            {
                // Column positions follow the SELECT list. Columns 0 to 9 are name through city
                // code, and 10 and 11 hold K_TypeCode and K_Tabeiat, hidden here but read by
                // btnReplace_Click.
                grdFind.DataSource = dataTable;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";
                grdFind.Columns[6].HeaderText = "پیش شماره";
                grdFind.Columns[7].HeaderText = "تلفن";
                grdFind.Columns[8].Visible = true;
                grdFind.Columns[8].HeaderText = "کد استان";
                grdFind.Columns[9].Visible = true;
                grdFind.Columns[9].HeaderText = "کد شهر";
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;
            }
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            // Copies the current search row into the entry fields. _fromSearch is set before New()
            // runs, so the flag is already raised while New() clears the form.
            if (grdFind.Rows.Count == 0)
                return;


            _fromSearch = true;
            New();
            // Each cell index matches the SELECT order in btnFind_Click. For example, cell 5 is
            // K_PostCode and cell 6 is K_TellPishCode.
            PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            PerCityCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            txtName.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            // Cells 10 and 11 store 1-based codes. A stored 2 selects index 1, which
            // HCTarafGaradadTypeCode_SelectedIndexChanged treats as a company. Setting these
            // indices raises the combos' SelectedIndexChanged events when the index changes.
            HCTarafGaradadTypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            HCTarafGharardadType1Code.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            // The state is set before the city. If the state change reloads the list through
            // StateCode_SelectedIndexChanged, that reload would reset an earlier city choice to 0,
            // so the city is assigned after it.
            StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());

            // After the copy, the form switches to tab index 1 so the filled fields are on screen.
            tabControl1.SelectedIndex = 1;
        }

        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            // The same copy runs on double-click as on the button. The null arguments do no harm
            // because btnReplace_Click does not read sender or e.
            btnReplace_Click(null,null);
        }


        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter, which arrives as '\r', runs the same search as the Find button.
            if (e.KeyChar == '\r')
                btnFind_Click(null, null);
        }

        #endregion
    }
}
