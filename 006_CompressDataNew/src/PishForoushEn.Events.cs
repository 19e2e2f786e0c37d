/*
 * A Windows Forms screen that keeps one header row (a season number and a year) in the PishForoush
 * table and shows detail rows from PishForoush_Detail in a read-only grid. On load the stored
 * header fills the season and year controls and the labels lblFasl and lblSal. Any tab past the
 * first checks those labels, so btnGo_Click must save a header before other tabs can be used, and
 * btnHazf_Click clears it again. Other handlers fill dependent city lists, relabel and recolour
 * the contract-party fields by person type and nationality, and total the amounts. They also
 * search earlier parties by national-code prefix and copy one back into the entry fields, and
 * reformat number boxes on entering and leaving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using Jet.OleDb;
using System.Security.Cryptography;
using System.Resources;
namespace CompressDataNew
{
    public partial class PishForoushEn : Form
    {

        private void PishForoushEn_Load(object sender, EventArgs e)
        {
            // The field _dataAccess is reused by several handlers, and each one first replaces it
            // with a new instance.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from PishForoush");
            DataTable dt = _dataAccess.ExecuteDataTable();
            // The table holds at most one row, because btnGo_Click deletes every row before
            // inserting, so only row 0 is read. HCFaslTypeCode is stored 1-based and must parse as
            // an int: a stored 3 selects index 2, and the label shows 3 again.
            if (dt.Rows.Count >= 1)
            {
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }
            // Every column name used below must exist in the grid once SetData returns. The name
            // indexer gives null for a missing column, and the property access that follows then
            // throws.
            SetData();
            dataGridViewX1.Columns["Radif"].HeaderText = "ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;
            //دیتا گرید ویو 1//
            dataGridViewX1.Columns["TarafeGharardadType"].HeaderText = "نوع شخص طرف قرارداد ";
            dataGridViewX1.Columns["TarafeGharardadType"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadNumber"].HeaderText = "شماره قرارداد";
            dataGridViewX1.Columns["GharardadNumber"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadDate"].HeaderText = "تاریخ قرارداد";
            dataGridViewX1.Columns["GharardadDate"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadTypeCode"].HeaderText = "نوع قرارداد";
            dataGridViewX1.Columns["GharardadTypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["BargashtType"].HeaderText = "برگشتی";
            dataGridViewX1.Columns["BargashtType"].ReadOnly = true;
            dataGridViewX1.Columns["PardakhtDate"].HeaderText = "تاریخ پرداخت";
            dataGridViewX1.Columns["PardakhtDate"].ReadOnly = true;
            dataGridViewX1.Columns["KarbariType"].HeaderText = "نوع کاربری";
            dataGridViewX1.Columns["KarbariType"].ReadOnly = true;
            dataGridViewX1.Columns["Tozih"].HeaderText = "توضیح";
            dataGridViewX1.Columns["Tozih"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_StateCode"].HeaderText = "استان ملک مورد";
            dataGridViewX1.Columns["Melk_StateCode"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_CityCode"].HeaderText = "شهر ملک";
            dataGridViewX1.Columns["Melk_CityCode"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_Address"].HeaderText = "آدرس ملک";
            dataGridViewX1.Columns["Melk_Address"].ReadOnly = true;
            dataGridViewX1.Columns["PelakSabti"].HeaderText = "پلاک ثبتی";
            dataGridViewX1.Columns["PelakSabti"].ReadOnly = true;
            dataGridViewX1.Columns["Price"].HeaderText = "مبلغ";
            dataGridViewX1.Columns["Price"].ReadOnly = true;
            dataGridViewX1.Columns["ArzType"].HeaderText = "نوع ارز";
            dataGridViewX1.Columns["ArzType"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_Price"].HeaderText = "مبلغ ارزی";
            dataGridViewX1.Columns["Arz_Price"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_Price"].HeaderText = "نرخ برابری ارز مبلغ";
            dataGridViewX1.Columns["ArzBarabari_Price"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiPrice"].HeaderText = "معادل ریالی مبلغ ارزی";
            dataGridViewX1.Columns["MoadelRialiPrice"].ReadOnly = true;
            dataGridViewX1.Columns["T_TypeCode"].HeaderText = "نوع شخص طرف قرارداد";
            dataGridViewX1.Columns["T_TypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_Tabeiat"].HeaderText = "تابعیت طرف قرارداد";
            dataGridViewX1.Columns["T_Tabeiat"].ReadOnly = true;
            dataGridViewX1.Columns["T_Name"].HeaderText = "نام";
            dataGridViewX1.Columns["T_Name"].ReadOnly = true;
            dataGridViewX1.Columns["T_LastNameSherkatName"].HeaderText = "نام خانوادگی/شرکت";
            dataGridViewX1.Columns["T_LastNameSherkatName"].ReadOnly = true;
            dataGridViewX1.Columns["T_EconomicNO"].HeaderText = "کد اقتصادی";
            dataGridViewX1.Columns["T_EconomicNO"].ReadOnly = true;
            dataGridViewX1.Columns["T_NationalCode"].HeaderText = "کد/شناسه ملی";
            dataGridViewX1.Columns["T_NationalCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_TellPishCode"].HeaderText = "پیش کد شهر طرف قرارداد";
            dataGridViewX1.Columns["T_TellPishCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_Tell"].HeaderText = "تلفن طرف قرارداد";
            dataGridViewX1.Columns["T_Tell"].ReadOnly = true;
            dataGridViewX1.Columns["T_StateCode"].HeaderText = "استان طرف قرارداد";
            dataGridViewX1.Columns["T_StateCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_CityCode"].HeaderText = "شهر طرف قرارداد";
            dataGridViewX1.Columns["T_CityCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_Address"].HeaderText = "آدرس طرف قرارداد";
            dataGridViewX1.Columns["T_Address"].ReadOnly = true;
            dataGridViewX1.Columns["T_PostCode"].HeaderText = "کدپستی طرف قرارداد";
            dataGridViewX1.Columns["T_PostCode"].ReadOnly = true;
            dataGridViewX1.Columns["SanadNO"].HeaderText = "شماره سند";
            dataGridViewX1.Columns["SanadNO"].ReadOnly = true;
            dataGridViewX1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridViewX1.Columns["SanadDate"].ReadOnly = true;
            dataGridViewX1.Columns["TozihatPardakht"].HeaderText = "توضیحات پرداخت";
            dataGridViewX1.Columns["TozihatPardakht"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].HeaderText = "ارسال شده";
            dataGridViewX1.Columns["IsSent"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].Width = 40;
            // These colour bands go by column position, not by name: 2–5, 6–11, 12–20 and 21–32.
            // They match the intended groups only while the bound columns keep this order and
            // there are at least 33 of them.
            for (int i = 2; i <= 5; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;
            }
            for (int i = 6; i <= 11; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.Thistle;
            }
            for (int i = 12; i <= 20; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);
            }
            for (int i = 21; i <= 32; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
            }
        }
        private void T_StateCode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Code 0 means no state is chosen, and FullMethod.Shahr(0) supplies the city list for
            // that case.
            int code = 0;
            // A value other than "0" needs at least two characters, and they must be digits. For
            // example, a value "2305" gives Substring(0, 2) = "23", so code = 23.
            if (T_StateCode.SelectedIndex != -1 && T_StateCode.SelectedValue.ToString() != "0")
                code = int.Parse(T_StateCode.SelectedValue.ToString().Substring(0, 2));
            T_CityCode.DataSource = FullMethod.Shahr(code);
            T_CityCode.DisplayMember = "Shahr";
            T_CityCode.ValueMember = "ShahrCode";
            // The city selection is reset each time, so a city from the previous state never stays
            // selected.
            T_CityCode.SelectedValue = 0;
        }
        /// <summary>
        /// The labels depend on both combos. Nationality index 1 takes priority over person type
        /// for the national-code label. E_Tabeiat_SelectedIndexChanged also calls this method to
        /// restore the labels when nationality goes back to index 0.
        /// </summary>
        private void T_TypeCode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (T_Tabeiat.SelectedIndex == 1)
            {
                T_lblState.Text = "محل اقامت :";
                T_lblCity.Text = "کشور :";
            }
            else
            {
                T_lblState.Text = "استان :";
                T_lblCity.Text = "شهر :";
            }
            if (T_Tabeiat.SelectedIndex == 1)
            {
                T_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
            }
            else if (T_TypeCode.SelectedIndex == 1)
                T_lblNationalCode.Text = "شناسه ملی (11رقم):";
            else
                T_lblNationalCode.Text = "کد ملی (10رقم):";

            // Type index 1 uses a single company-name field, so the first-name box is emptied and
            // locked. Other types unlock it, but its old text is not restored.
            if (T_TypeCode.SelectedIndex == 1)
            {
                lblT_LastNameSherkatName.Text = "نام شرکت:";
                T_Name.Text = "";
                T_Name.BackColor = Color.DarkGray;
                T_Name.Enabled = false;
            }
            else
            {
                lblT_LastNameSherkatName.Text = "نام خانوادگی:";
                T_Name.Enabled = true;
                T_Name.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        /// <summary>
        /// Only controls inside groupBox_T that have a Tag are affected. With act true, those whose
        /// Tag contains noe turn white and nothing else changes. With act false, every tagged
        /// control gets the green colour, and then specific fields are set one by one.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            if (act)
            {
                foreach (Control item in groupBox_T.Controls)
                {
                    if (item.Tag != null && item.Tag.ToString().Contains(noe))
                    {
                        item.BackColor = Color.White;
                    }
                }
            }
            else
            {
                foreach (Control item in groupBox_T.Controls)
                {
                    if (item.Tag != null)
                    {
                        item.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }

                T_EconomicNO.BackColor = Color.PaleGoldenrod;
                T_NationalCode.BackColor = Color.PaleGoldenrod;
                T_TellPishCode.BackColor = Color.White;
                T_Tell.BackColor = Color.White;
                T_PostCode.BackColor = Color.White;

                // In this path the first-name box is white for type index 1 or 2 and green
                // otherwise, whatever its Enabled state is.
                if (T_TypeCode.SelectedIndex == 1 || T_TypeCode.SelectedIndex == 2)
                {
                    T_Name.BackColor = Color.White;
                }
                else
                {
                    T_Name.BackColor = Color.FromArgb(192, 255, 192);
                }

                T_Tabeiat.BackColor = Color.FromArgb(192, 255, 192);
                // An unselected state combo is put on value 0, which then stands for "no state".
                if (T_StateCode.SelectedIndex == -1) T_StateCode.SelectedValue = 0;
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both labels are filled only by the load step or by a successful btnGo_Click, so an
            // unsaved header keeps the user on tab 0.
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // Any non-empty message from this check blocks the tab switch and sends the user
                // back to tab 0.
                string msg = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (msg != "")
                {
                    MessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }
            // The totals are read fresh from the database each time tab 2 opens. Non-returned rows
            // go into txtMablaq and returned rows (BargashtType true) go into txtMablaq_Bargashti.
            if (tabControl1.SelectedIndex == 2)
            {
                DataAccess _dataAccess = new DataAccess();
                _dataAccess.Createcommand("SELECT Price, MoadelRialiPrice FROM PishForoush_Detail where BargashtType = false");
                DataTable d = new DataTable();
                d = _dataAccess.ExecuteDataTable();
                decimal ghatee = 0, arzi = 0;
                decimal y;
                foreach (DataRow row1 in d.Rows)
                {
                    y = 0;
                    // A null cell gives an empty string, and any text that does not parse is
                    // skipped. For example, Price 1000 with an empty MoadelRialiPrice adds 1000 to
                    // ghatee and 0 to arzi.
                    if (decimal.TryParse(row1["Price"].ToString(), out y))
                        ghatee += y;

                    y = 0;
                    if (decimal.TryParse(row1["MoadelRialiPrice"].ToString(), out y))
                        arzi += y;
                }
                // The rial price and the rial equivalent of the foreign amount go into one total.
                txtMablaq.Text = (ghatee + arzi).ToString();
                //Bargashti
                _dataAccess.Createcommand("SELECT Price, MoadelRialiPrice FROM PishForoush_Detail where BargashtType = true");
                d = _dataAccess.ExecuteDataTable();
                ghatee = 0; arzi = 0;
                y = 0;
                foreach (DataRow row1 in d.Rows)
                {
                    y = 0;
                    if (decimal.TryParse(row1["Price"].ToString(), out y))
                        ghatee += y;

                    y = 0;
                    if (decimal.TryParse(row1["MoadelRialiPrice"].ToString(), out y))
                        arzi += y;
                }
                txtMablaq_Bargashti.Text = (ghatee + arzi).ToString();

                // The count is taken from the grid rows on screen, not from a database query.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
            }
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The old results are cleared first, so an empty search box leaves the grid empty.
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1) return;
            DataAccess _dataAccess = new DataAccess();
            string sql = "SELECT DISTINCT T_Name, T_LastNameSherkatName, T_NationalCode, T_EconomicNO, T_Address, T_PostCode, T_TellPishCode, T_Tell, T_StateCode, T_CityCode, T_TypeCode, T_Tabeiat FROM PishForoush_Detail "
                + " WHERE T_NationalCode like @T_NationalCode";
            _dataAccess.Createcommand(sql);
            // The search text is passed as a parameter and given a trailing %, so this is a prefix
            // match. For example, "123" finds "1234567890".
            _dataAccess.AddParametr("@T_NationalCode", txtFind.Text + "%");
            DataTable dt = new DataTable();
            dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count > 0)
            {
                grdFind.DataSource = dt;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";
                grdFind.Columns[6].HeaderText = "پیش شماره";
                grdFind.Columns[7].HeaderText = "تلفن";
                // Columns 8–11 (state, city, type and nationality codes) are hidden but still
                // bound, because btnReplace_T_Click reads them by position.
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = false;
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;
            }
        }
        private void btnReplace_T_Click(object sender, EventArgs e)
        {
            // Copying needs a current row. The cells are read by the column positions of the
            // SELECT in btnFind_Click, so the two methods must keep the same column order.
            if (grdFind.Rows.Count == 0) return;

            T_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            T_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            T_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            T_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            T_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            T_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            T_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            T_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();

            // Type and nationality codes are stored 1-based. A stored 2 becomes index 1.
            T_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            T_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            // The state is set before the city. T_StateCode_SelectedIndexChanged rebinds the city
            // list and resets its value, which would wipe a city set earlier.
            T_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            T_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());

            // The field colours are reset, and then the entry tab (index 1) opens with the copied
            // values.
            Enable(false, "");
            tabControl1.SelectedIndex = 1;
        }
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key runs the search. btnFind_Click never reads sender or e, so passing
            // null is harmless.
            if (e.KeyChar == '\r') btnFind_Click(null, null);
        }
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            // This only fills in the search text and opens the search tab (index 3). The search
            // runs when the user presses Enter or the find button.
            txtFind.Text = T_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The year must be one of the fixed four-digit strings from 1391 to 1404. Surrounding
            // spaces fail this test, even though Trim is applied later.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399"
                    && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" && txtYear.Text != "1404")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string msg = FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (msg != "")
            {
                MessageBox.Show(msg, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Code comes from the GUID of the PishForoush type. That value is the same for a given
            // type, so every saved header carries the same Code.
            Type t = typeof(PishForoush);
            Guid g1 = t.GUID;
            PishForoush Ent = new PishForoush();
            Ent.Code = g1;
            Ent.HCFaslTypeCode = txtSession.SelectedIndex + 1;
            Ent.HCYearCode = int.Parse(txtYear.Text.Trim());

            // The global list is replaced, not appended to, so it holds only the header saved
            // here.
            Global.ListPishForoush = new List<PishForoush>();
            Global.ListPishForoush.Add(Ent);

            _dataAccess = new DataAccess();
            // The delete runs before the insert, which keeps the table at a single row.
            // PishForoushEn_Load depends on this when it reads row 0.
            _dataAccess.Createcommand("Delete From PishForoush");
            _dataAccess.CmdExeNonQuery();
            _dataAccess.Createcommand("INSERT INTO PishForoush(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", Ent.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", Ent.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", Ent.HCYearCode);
            _dataAccess.CmdExeNonQuery();
            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The labels are updated only after the insert succeeds, and they are what
            // tabControl1_SelectedIndexChanged checks.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            New();
        }
        private void btnHazf_Click(object sender, EventArgs e)
        {
            // This removes the stored header and empties both labels. Tabs past the first stay
            // blocked until a new header is saved.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From PishForoush");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";


        }

        private void PishForoushEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The ribbon update runs on every close, whether the form was closed by btnExit_Click
            // or in any other way.
            FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits '0'–'9' (codes 48–57) and backspace (code 8) are allowed through.
            // Pasted text does not go through this check.
            if (!((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Group separators are stripped when the box gains focus, so the user edits plain digits.
        /// For example, "1,250,000" becomes "1250000" when the separator is a comma.
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            var R = sender as College.M_TextBox;
            R.Text = R.Text.Replace(FullMethod.NumberGroupSeparator, "");
        }

        private void Common_txt_Leave(object sender, EventArgs e)
        {
            var R = sender as College.M_TextBox;
            decimal v;
            // Text that does not parse is left as the user typed it. Valid text is regrouped with
            // no decimals, so "1250000" shows as "1,250,000" and any fraction is rounded to a
            // whole number.
            if (R.Text.Trim() != "" && decimal.TryParse(R.Text.Replace(FullMethod.NumberGroupSeparator, ""), out v))
                R.Text = v.ToString("#,##0");
        }

        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                var R = sender as College.M_TextBox;
                if (R.Text.Trim() != "")
                {
                    // A typed "." is turned into the culture's decimal separator before
                    // converting. R1 is the normalised value, and FullMethod.CheckAshar validates
                    // it.
                    string R1 = Convert.ToDecimal(R.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAshar(R1))
                        R.Text = Convert.ToDecimal(R.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
                    else
                    {
                        MessageBox.Show("مبلغ ارزی نامعتبر است");
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("مبلغ ارزی نامعتبر است");

            }
        }

        private void Common_txt_ArzBarabari_Leave(object sender, EventArgs e)
        {
            try
            {
                var R = sender as College.M_TextBox;
                if (R.Text.Trim() != "")
                {
                    // Same steps as Common_txt_Arz_Leave, but the check is
                    // FullMethod.CheckAsharBarabari.
                    string R1 = Convert.ToDecimal(R.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAsharBarabari(R1))
                        R.Text = Convert.ToDecimal(R.Text.Replace(FullMethod.NumberGroupSeparator, "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.#####");
                    else
                    {
                        MessageBox.Show("نرخ برابری ارز نامعتبر است");

                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("نرخ برابری ارز نامعتبر است");

            }
        }

        /// <summary>
        /// Same cascade as T_StateCode_SelectedIndexChanged, applied to the property's state and
        /// city combos.
        /// </summary>
        private void Melk_StateCode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            int code = 0;
            if (Melk_StateCode.SelectedIndex != -1 && Melk_StateCode.SelectedValue.ToString() != "0")
                code = int.Parse(Melk_StateCode.SelectedValue.ToString().Substring(0, 2));
            Melk_CityCode.DataSource = FullMethod.Shahr(code);
            Melk_CityCode.DisplayMember = "Shahr";
            Melk_CityCode.ValueMember = "ShahrCode";
            Melk_CityCode.SelectedValue = 0;
        }
        private void comArz_M_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Before branching, controls in panelArz whose Tag contains "Disable" are reset to the
            // system control colour.
            panelArz.Visible = true;
            panelArzType.Visible = true;
            foreach (Control item in panelArz.Controls)
            {
                if (item.Tag != null && item.Tag.ToString().Contains("Disable")) item.BackColor = SystemColors.Control;
            }
            // Index 2 clears and locks the fields tagged "Riali" and opens the fields tagged
            // "Arzi". Indexes 0 and 1 do the reverse. Any other index, including -1, opens both
            // groups.
            if (comArz.SelectedIndex == 2)
            {
                foreach (Control item in panelRiali.Controls)
                {
                    if (item.Tag != null && item.Tag.ToString().Contains("Riali"))
                    {
                        item.Text = "";
                        item.BackColor = Color.DarkGray;
                        item.Enabled = false;
                    }
                }
                foreach (Control item in panelArz.Controls)
                {
                    {
                        if (item.Tag != null && item.Tag.ToString().Contains("Arzi"))
                        {
                            // Inside the Arzi group, controls tagged "Price" turn green and those
                            // tagged "Control" get the system colour. Both are enabled.
                            if (item.Tag.ToString().Contains("Price")) item.BackColor = Color.FromArgb(192, 255, 192);
                            if (item.Tag.ToString().Contains("Control")) item.BackColor = SystemColors.Control;
                            item.Enabled = true;
                        }
                    }

                }
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
            {
                foreach (Control item in panelRiali.Controls)
                {
                    if (item.Tag != null && item.Tag.ToString().Contains("Riali"))
                    {
                        item.BackColor = Color.FromArgb(192, 255, 192);
                        item.Enabled = true;
                    }
                }
                foreach (Control item in panelArz.Controls)
                {
                    {
                        if (item.Tag != null && item.Tag.ToString().Contains("Arzi"))
                        {
                            item.Text = "";
                            item.BackColor = Color.DarkGray;
                            item.Enabled = false;
                        }
                    }

                }
                comArzType.BackColor = Color.DarkGray;
                comArzType.Enabled = false;
            }
            else
            {
                foreach (Control item in panelRiali.Controls)
                {
                    if (item.Tag != null && item.Tag.ToString().Contains("Riali"))
                    {
                        item.BackColor = Color.FromArgb(192, 255, 192);
                        item.Enabled = true;
                    }
                }
                foreach (Control item in panelArz.Controls)
                {
                    {
                        if (item.Tag != null && item.Tag.ToString().Contains("Arzi"))
                        {
                            if (item.Tag.ToString().Contains("Price")) item.BackColor = Color.FromArgb(192, 255, 192);
                            if (item.Tag.ToString().Contains("Control")) item.BackColor = SystemColors.Control;
                            item.Enabled = true;
                        }
                    }

                }
                comArzType.BackColor = Color.FromArgb(192, 255, 192);
                comArzType.Enabled = true;
            }
            btnArzBarabari.Text = "=";
            // Whenever the currency-type combo ends up locked, it is put back on index 0.
            if (!comArzType.Enabled)
                comArzType.SelectedIndex = 0;
        }
        private void E_Tabeiat_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

            // Nationality index 1 relabels the state and city fields, selects state value 98, and
            // turns the address, economic-number and national-code boxes white.
            if (T_Tabeiat.SelectedIndex == 1)
            {
                T_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                T_lblState.Text = "محل اقامت:";
                T_lblCity.Text = "کشور:";
                T_StateCode.SelectedValue = 98;
                T_Address.BackColor = Color.White;
                T_EconomicNO.BackColor = Color.White;
                T_NationalCode.BackColor = Color.White;
            }
            else
            {
                T_StateCode.SelectedValue = 0;
                // The labels are rebuilt by the person-type handler instead of being set here.
                // This keeps the rule for the company-versus-person label in one place.
                T_TypeCode_SelectedIndexChanged(sender, e);
                T_Address.BackColor = Color.FromArgb(192, 255, 192);
                T_EconomicNO.BackColor = Color.PaleGoldenrod;
                T_NationalCode.BackColor = Color.PaleGoldenrod;
            }
        }

        private void PishForoushEn_Resize(object sender, EventArgs e)
        {
            // Only the width is capped, at 1088 pixels. The height can change freely.
            if (this.Width > 1088) this.Width = 1088;
        }

        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            // A double-click does the same as the replace button, and that method does nothing
            // when the grid has no rows.
            btnReplace_T_Click(null, null);
        }
    }
}
