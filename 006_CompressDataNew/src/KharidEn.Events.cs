/*
 * Event handlers for a purchase-entry form. The seller-type combo boxes set label captions, field
 * colours (through Enable) and an alert label. A change of tab is allowed only once a year and
 * season are registered, and on the summary tab it totals the detail rows from the database, split
 * by BargashtType. The search tab looks sellers up and copies the chosen row into the entry
 * fields. The setup tab replaces the single Kharid period row. _fromSearch tells the tab handler
 * whether to call New(), and RemoveHandler/AddHandler bracket code-driven changes to
 * HCForoushandeType1Code so its SelectedValueChanged handler does not run in the middle of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class KharidEn : Form
    {

        /// <summary>
        /// Does nothing while chkSarjam is checked. Type index 2 only accepts type1 index 0 or 1,
        /// and in that mode it switches the captions and empties and disables ForoushandeName. Any
        /// other type index restores the captions and re-enables the name, painting it green only
        /// when type1 is index 0 or 1. It ends by re-running the chkIsHagholAmalKari handler so
        /// that its dependent fields match the new type.
        /// </summary>
        void HCForoushandeTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkSarjam.CheckState == CheckState.Checked)
                return;
            // Bad combination: after the message, type1 is reset to index 0. If the type1 handler
            // is attached, that assignment raises SelectedValueChanged, which calls back into this
            // method, and this time the else branch runs because type1 is now 0.
            if (HCForoushandeTypeCode.SelectedIndex == 2 && HCForoushandeType1Code.SelectedIndex != 0 && HCForoushandeType1Code.SelectedIndex != 1)
            {
                MessageBox.Show("در حالت انتخاب نوع شخص حقوقی، نوع فروشنده تنها می تواند شامل گزینه مودی مشمول ثبت نام در نظام مالیاتی باشد ");
                HCForoushandeType1Code.SelectedIndex = 0;
            }
            else
            {
                if (HCForoushandeTypeCode.SelectedIndex == 2)
                {
                    lblNationalCode.Text = "شناسه ملی فروشنده(11رقم) :";
                    lblLastName.Text = "نام شرکت:";
                    ForoushandeName.Text = "";
                    ForoushandeName.BackColor = Color.DarkGray;
                    ForoushandeName.Enabled = false;
                }
                else
                {
                    lblNationalCode.Text = "کد ملی فروشنده(10رقم) :";
                    lblLastName.Text = "نام خانوادگی:";
                    ForoushandeName.Enabled = true;
                    if (HCForoushandeType1Code.SelectedIndex == 0 || HCForoushandeType1Code.SelectedIndex == 1)
                        ForoushandeName.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        ForoushandeName.BackColor = Color.White;
                }
                // Called with null sender and args, so that handler must work without them.
                chkIsHagholAmalKari_CheckedChanged(null, null);
            }


        }

        /// <summary>
        /// act true only whitens the controls on tab page 1 whose Tag contains noe. act false
        /// paints every tagged control there green, then sets fixed colours on particular seller
        /// fields. Both branches end by whitening the document and invoice fields and resetting the
        /// two button colours. Callers run Enable(false, "") first and then Enable(true,
        /// "NotMashmul"), so a control tagged "NotMashmul" turns green and then back to white.
        /// </summary>
        void Enable(bool act, string noe)
        {
            Control c;
            if (act)
            {
                // Controls holds only the page's direct children, so controls nested inside panels
                // or group boxes are not recoloured here.
                foreach (object c_loopVariable in tabControl1.TabPages[1].Controls)
                {
                    c = (Control)(c_loopVariable);
                    // Contains is a substring match, so an empty noe would match every tagged
                    // control.
                    if (c.Tag != null && c.Tag.ToString().Contains(noe))
                    {
                        c.BackColor = Color.White;
                    }
                }
            }
            else
            {
                foreach (object c_loopVariable in tabControl1.TabPages[1].Controls)
                {
                    c = (Control)(c_loopVariable);
                    if (c.Tag != null)
                    {
                        c.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                ForoushandeEconomicNO.BackColor = Color.PaleGoldenrod;
                ForoushandeNationalCode.BackColor = Color.PaleGoldenrod;
                ForoushandePerCityCode.BackColor = Color.White;
                ForoushandeTell.BackColor = Color.White;
                KalaCode.BackColor = Color.White;
                ForoushandePostCode.BackColor = Color.White;
                // ForoushandeName's colour depends on the type combo alone here; type index 2
                // gives white and every other index gives green.
                if (HCForoushandeTypeCode.SelectedIndex == 2)
                {
                    ForoushandeName.BackColor = Color.White;
                }
                else
                {
                    ForoushandeName.BackColor = Color.FromArgb(192, 255, 192);
                }
                HCForoushandeType1Code.BackColor = Color.FromArgb(192, 255, 192);
                // With no state selected, the value is set to 0 so the state combo is never left
                // blank after this pass.
                if (StateCode.SelectedIndex == -1)
                    StateCode.SelectedValue = 0;
            }
            txtSanadNO.BackColor = Color.White;
            txtSanadDate.BackColor = Color.White;
            btnGoToFind.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnFindWithEconomicNo.BackColor = System.Drawing.SystemColors.ButtonFace;
            FactorNo.BackColor = Color.White;
            FactorDate.BackColor = Color.White;
        }

        /// <summary>
        /// Type1 change handler, skipped while chkSarjam is checked. It first runs the type
        /// handler, which may reset type1 to index 0. Then it applies the field colours for the
        /// type1 value and shows or hides lblAlert.
        /// </summary>
        void HCForoushandeType1Code_SelectedValueChanged(object sender, EventArgs e)
        {
            if (chkSarjam.CheckState == CheckState.Checked)
                return;
            HCForoushandeTypeCode_SelectedIndexChanged(null, null);
            if (HCForoushandeTypeCode.SelectedIndex == 2 && HCForoushandeType1Code.SelectedIndex != 0 && HCForoushandeType1Code.SelectedIndex != 1)
            {
                MessageBox.Show("در حالت انتخاب نوع شخص حقوقی، نوع فروشنده تنها می تواند شامل گزینه مودی مشمول ثبت نام در نظام مالیاتی باشد ");
                HCForoushandeType1Code.SelectedIndex = 0;
            }
            else
            {
                // Falls back to index 0 when no value is bound, before the value is turned into a
                // string for the switch.
                if (HCForoushandeType1Code.SelectedValue == null)
                    HCForoushandeType1Code.SelectedIndex = 0;
                switch (HCForoushandeType1Code.SelectedValue.ToString())
                {
                    // Values "6" and "7" use the two-pass Enable so the NotMashmul-tagged fields
                    // end up white. Every other value leaves all tagged fields green.
                    case "6":
                    case "7":
                        Enable(false, "");
                        Enable(true, "NotMashmul");
                        break;
                    default:
                        Enable(false, "");
                        break;
                }
                txtSanadNO.BackColor = Color.White;
                FactorNo.BackColor = Color.White;
                FactorDate.BackColor = Color.White;
                // Type1 index 2 or above shows the alert and whitens comboKalaType; indexes 0 and
                // 1 hide the alert.
                if (HCForoushandeType1Code.SelectedIndex > 1)
                {
                    comboKalaType.BackColor = Color.White;
                    lblAlert.Visible = true;
                }
                else
                    lblAlert.Visible = false;
                // Run again because Enable just recoloured ForoushandeName from the type combo
                // alone; this call paints it again from both combos.
                HCForoushandeTypeCode_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Any tab from index 1 up needs the year and season recorded in lblSal and lblFasl by
        /// btnGo, and needs checkSalFasl_ver96 to return an empty message. Otherwise the selection
        /// goes back to tab 0. That re-raises this event with index 0, which skips both blocks
        /// below.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                string message = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (message != "")
                {
                    MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // Covers -1 (nothing selected) as well as 0, so a goods type is always chosen once
                // the entry tabs open.
                if (comboKalaType.SelectedIndex < 1)
                    comboKalaType.SelectedIndex = 0;
                // New() clears the entry form on each tab entry unless btnReplace just filled it.
                // The flag is cleared right after, so only one entry is skipped.
                if (!_fromSearch)
                    New();
                _fromSearch = false;
            }
            // Summary tab. It reads every Kharid_Detail row twice, once with BargashtType false
            // and once with it true, and sums each amount column. A null or non-numeric cell fails
            // TryParse and adds nothing. Each displayed total is the plain amount plus its
            // MoadelRiali counterpart. For example, rows with Price 1000 and MoadelRialiPrice 500,
            // and Price 200 with no MoadelRialiPrice, give 1000 + 200 + 500 = 1700 in txtMablaq.
            if (tabControl1.SelectedIndex == 2)
            {
                DataAccess dataAccess = new DataAccess();
                dataAccess.Createcommand("select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez, MoadelRialiPrice, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore from Kharid_Detail where BargashtType = false");
                DataTable dt = new DataTable();
                dt = dataAccess.ExecuteDataTable();
                decimal sumPrice = 0, sumMaliat = 0, sumAvarez = 0, sumTakhfif = 0, sumMaksoore = 0, sumSayerAvarez = 0, sumModeliPrice = 0, sumModeliTakhfif = 0, sumMoadelRialiMaliat = 0, sumMoadelRialiAvarez = 0, sumMoadelRialiMaksoore = 0, sumMoadelRialiSayerAvarez = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    decimal result;
                    result = 0;
                    // result is cleared before each parse so every column is read on its own. A
                    // cell that fails to parse is skipped rather than added.
                    if (decimal.TryParse(dr["Price"].ToString(), out result))
                        sumPrice += result;
                    result = 0;
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out result))
                        sumMaliat += result;
                    result = 0;
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out result))
                        sumAvarez += result;
                    result = 0;
                    if (decimal.TryParse(dr["TakhfifPrice"].ToString(), out result))
                        sumTakhfif += result;
                    result = 0;
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out result))
                        sumMaksoore += result;
                    result = 0;
                    if (decimal.TryParse(dr["SayerAvarez"].ToString(), out result))
                        sumSayerAvarez += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiPrice"].ToString(), out result))
                        sumModeliPrice += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiTakhfifPrice"].ToString(), out result))
                        sumModeliTakhfif += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out result))
                        sumMoadelRialiMaksoore += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out result))
                        sumMoadelRialiMaliat += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out result))
                        sumMoadelRialiAvarez += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiSayerAvarez"].ToString(), out result))
                        sumMoadelRialiSayerAvarez += result;
                }
                // These six fields receive the totals for the rows where BargashtType is false.
                txtMablaq.Text = (sumPrice + sumModeliPrice).ToString();
                txtVAT.Text = (sumMaliat + sumMoadelRialiMaliat).ToString();
                txtAvarez.Text = (sumAvarez + sumMoadelRialiAvarez).ToString();
                txtSumTakhfif.Text = (sumTakhfif + sumModeliTakhfif).ToString();
                txtSumMaksoore.Text = (sumMaksoore + sumMoadelRialiMaksoore).ToString();
                txtSayerAvarez.Text = (sumSayerAvarez + sumMoadelRialiSayerAvarez).ToString();

                // The same DataAccess object is reused for the BargashtType = true rows. Every
                // accumulator is reset first because each still holds the previous pass's total.
                dataAccess.Createcommand("select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez, MoadelRialiPrice, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore from Kharid_Detail where BargashtType = true");
                dt = dataAccess.ExecuteDataTable();
                sumPrice = 0;
                sumMaliat = 0;
                sumAvarez = 0;
                sumTakhfif = 0;
                sumSayerAvarez = 0;
                sumModeliPrice = 0;
                sumModeliTakhfif = 0;
                sumMoadelRialiMaliat = 0;
                sumMoadelRialiAvarez = 0;
                sumMoadelRialiSayerAvarez = 0;
                sumMaksoore = 0;
                sumMoadelRialiMaksoore = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    decimal result;
                    result = 0;
                    if (decimal.TryParse(dr["Price"].ToString(), out result))
                        sumPrice += result;
                    result = 0;
                    if (decimal.TryParse(dr["MaliatArzeshAfzoodeh"].ToString(), out result))
                        sumMaliat += result;
                    result = 0;
                    if (decimal.TryParse(dr["AvarezArzeshAfzoodeh"].ToString(), out result))
                        sumAvarez += result;
                    result = 0;
                    if (decimal.TryParse(dr["TakhfifPrice"].ToString(), out result))
                        sumTakhfif += result;
                    result = 0;
                    if (decimal.TryParse(dr["MaliatMaksoore"].ToString(), out result))
                        sumMaksoore += result;
                    result = 0;
                    if (decimal.TryParse(dr["SayerAvarez"].ToString(), out result))
                        sumSayerAvarez += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiPrice"].ToString(), out result))
                        sumModeliPrice += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiTakhfifPrice"].ToString(), out result))
                        sumModeliTakhfif += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiMaliatMaksoore"].ToString(), out result))
                        sumMoadelRialiMaksoore += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out result))
                        sumMoadelRialiMaliat += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out result))
                        sumMoadelRialiAvarez += result;
                    result = 0;
                    if (decimal.TryParse(dr["MoadelRialiSayerAvarez"].ToString(), out result))
                        sumMoadelRialiSayerAvarez += result;
                }
                // The B and Bargashti fields receive the same six totals for the BargashtType =
                // true rows.
                txtMablaqB.Text = (sumPrice + sumModeliPrice).ToString();
                txtVATB.Text = (sumMaliat + sumMoadelRialiMaliat).ToString();
                txtAvarezB.Text = (sumAvarez + sumMoadelRialiAvarez).ToString();
                txtSumTakhfifBargashti.Text = (sumTakhfif + sumModeliTakhfif).ToString();
                txtSumMaksooreBargashti.Text = (sumMaksoore + sumMoadelRialiMaksoore).ToString();
                txtSayerAvarezB.Text = (sumSayerAvarez + sumMoadelRialiSayerAvarez).ToString();

                // The count comes from the rows shown in dataGridViewX1, not from the rows queried
                // above.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Any group separator is removed, then the value is reformatted with "#,##0",
                // which adds separators and rounds to a whole number: 1234567 becomes "1,234,567".
                // Only the amount, VAT and Avarez totals are reformatted; the discount, Maksoore
                // and SayerAvarez totals keep the plain ToString form.
                if (txtMablaq.Text != "")
                    txtMablaq.Text = Convert.ToDecimal(txtMablaq.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtMablaqB.Text != "")
                    txtMablaqB.Text = Convert.ToDecimal(txtMablaqB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtVAT.Text != "")
                    txtVAT.Text = Convert.ToDecimal(txtVAT.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtVATB.Text != "")
                    txtVATB.Text = Convert.ToDecimal(txtVATB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtAvarez.Text != "")
                    txtAvarez.Text = Convert.ToDecimal(txtAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtAvarezB.Text != "")
                    txtAvarezB.Text = Convert.ToDecimal(txtAvarezB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
            }
            // Runs on every tab change, including the bounce back to tab 0. The season is passed
            // as index + 1, so no selected season gives "0". The four controls are passed by ref.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),
                ref AvarezArzeshAfzoodeh, ref ArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRialiAvarez);
        }

        /// <summary>
        /// The grid is cleared first, so an empty search box leaves it empty. label3's caption
        /// picks the column to search: economic number or national code. Matching is by prefix, so
        /// "123" finds every value starting with 123. DISTINCT runs over all twelve columns, so one
        /// seller with two different addresses appears twice.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1)
                return;
            DataAccess dataAccess = new DataAccess();
            string query = "";
            if (label3.Text == "شماره اقتصادی")
                query = "SELECT DISTINCT ForoushandeName, ForoushandeLastNameSherkatName, ForoushandeNationalCode, ForoushandeEconomicNO, ForoushandeAddress, ForoushandePostCode, ForoushandePerCityCode, ForoushandeTell, HCForoushandeType1Code, StateCode, CityCode, HCForoushandeTypeCode FROM Kharid_Detail  WHERE ForoushandeEconomicNO like @Find";
            else
                query = "SELECT DISTINCT ForoushandeName, ForoushandeLastNameSherkatName, ForoushandeNationalCode, ForoushandeEconomicNO, ForoushandeAddress, ForoushandePostCode, ForoushandePerCityCode, ForoushandeTell, HCForoushandeType1Code, StateCode, CityCode, HCForoushandeTypeCode FROM Kharid_Detail  WHERE ForoushandeNationalCode like @Find";

            dataAccess.Createcommand(query);
            dataAccess.AddParametr("@Find", txtFind.Text + "%");
            DataTable dt = new DataTable();
            dt = dataAccess.ExecuteDataTable();
            // The column indexes follow the SELECT order. Column 8 (HCForoushandeType1Code) and
            // column 11 (HCForoushandeTypeCode) are hidden but btnReplace still reads them.
            // Columns 9 and 10 show the state and city codes.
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
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = true;
                grdFind.Columns[9].HeaderText = "کد استان";
                grdFind.Columns[10].Visible = true;
                grdFind.Columns[10].HeaderText = "کد شهر";
                grdFind.Columns[11].Visible = false;
            }
        }

        /// <summary>
        /// Copies the current search row into the seller fields. _fromSearch is set so that the tab
        /// switch at the end does not call New() and wipe the copied values. New() runs first so
        /// that fields the row has no value for start cleared.
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0)
                return;
            _fromSearch = true;
            New();
            // Detached while the combos are set from the row. Otherwise the type1 handler would
            // run partway through the copy, and could reset type1 or recolour fields.
            RemoveHandler();
            ForoushandePostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            ForoushandePerCityCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            ForoushandeTell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            ForoushandeAddress.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            ForoushandeName.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            ForoushandeLastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            ForoushandeEconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            ForoushandeNationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            // The stored type code is used directly as the combo index.
            HCForoushandeTypeCode.SelectedIndex = Int32.Parse(grdFind.CurrentRow.Cells[11].Value.ToString());
            // Type1 is set only when the cell has text. If no list item matches, SelectedValue
            // stays null and is set to 0.
            if (grdFind.CurrentRow.Cells[8].Value.ToString() != "")
                HCForoushandeType1Code.SelectedValue = Int32.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            if (HCForoushandeType1Code.SelectedValue == null)
                HCForoushandeType1Code.SelectedValue = 0;
            StateCode.SelectedValue = Int32.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());
            CityCode.SelectedValue = Int32.Parse(grdFind.CurrentRow.Cells[10].Value.ToString());
            // Repaints the required-field colours in one pass, because the handler that usually
            // does it is detached.
            Enable(false, "");
            AddHandler();
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Enter ('\r') in the search box runs the same search as the Find button.
        /// </summary>
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnFind_Click(null, null);
        }

        /// <summary>
        /// Double-clicking a result row does the same as the Replace button.
        /// </summary>
        private void grdFind_DoubleClick(object sender, EventArgs e)
        {
            btnReplace_Click(null, null);
        }

        /// <summary>
        /// Fills the search box with the current national code and opens the search tab (index 3).
        /// The tab handler still runs its year and season check and calls New(), because
        /// _fromSearch is false.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            label3.Text = "کد/شناسه ملی";
            radioBtnNationalcode.Checked = true;
            txtFind.Text = ForoushandeNationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// Registers the year and season. A season must be chosen, and the year text must be
        /// exactly one of 1391 to 1404 and pass checkSalFasl_ver96. The Kharid table is then
        /// emptied and given one row, so it only ever holds the current period. The season is
        /// stored as index + 1, so the first item becomes 1.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399" && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" && txtYear.Text != "1404")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string message = FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (message != "")
            {
                MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Code is the GUID attribute of the Kharid type, so every registration writes the same
            // value. Deleting all rows first keeps that one row the only one in the table.
            Type type = typeof(Kharid);
            Guid kharidID = type.GUID;
            Kharid kharid = new Kharid { Code = kharidID, HCFaslTypeCode = txtSession.SelectedIndex + 1, HCYearCode = Convert.ToInt32(txtYear.Text.Trim()), IsSent = false };
            // Global.ListKharid is replaced, not added to, so it matches the single row written to
            // the table.
            Global.ListKharid = new List<Kharid>();
            Global.ListKharid.Add(kharid);
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Kharid");
            _dataAccess.CmdExeNonQuery();
            _dataAccess.Createcommand("INSERT INTO Kharid(Code,HCFaslTypeCode,HCYearCode,IsSent)values(@Code,@HCFaslTypeCode,@HCYearCode,@IsSent)");
            _dataAccess.AddParametr("@Code", kharid.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", kharid.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", kharid.HCYearCode);
            _dataAccess.AddParametr("@IsSent", kharid.IsSent);
            _dataAccess.CmdExeNonQuery();
            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // These labels are what tabControl1_SelectedIndexChanged checks before it lets the
            // user leave tab 0.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            setPanel95();
            New();
        }

        /// <summary>
        /// Rebinds the type1 combo to FullMethod.NoeForoushande(2) with its handler detached.
        /// Setting DisplayMember, ValueMember and DataSource can raise SelectedValueChanged while
        /// the list is only half set up.
        /// </summary>
        void setPanel95()
        {
            RemoveHandler();
            HCForoushandeType1Code.DisplayMember = "HCForoushandeType1Name";
            HCForoushandeType1Code.ValueMember = "HCForoushandeType1Code";
            HCForoushandeType1Code.DataSource = FullMethod.NoeForoushande(2);
            AddHandler();
        }

        /// <summary>
        /// Removes the registered period and clears the year, season and both labels. The tab
        /// handler then sends the user back to tab 0 until btnGo is used again.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Kharid");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        /// <summary>
        /// Refreshes the main ribbon as the form closes.
        /// </summary>
        private void KharidEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only digits and backspace reach the year box. Every other key is marked handled and
        /// dropped.
        /// </summary>
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '\b')
            {
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Sets which amount panels are shown for the currency mode. Index 2 shows only the
        /// currency panels, index 0 or 1 shows only the rial panel, and any other index shows all
        /// three. The first call stores panelArz's original X, using 0 as the "not yet stored"
        /// value.
        /// </summary>
        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_panelArziLocation == 0)
                _panelArziLocation = panelArz.Location.X;
            if (comArz.SelectedIndex == 2)
            {
                panelRiali.Visible = false;
                panelArzType.Visible = true;
                panelArz.Visible = true;
                if (!_isChangePanelArziLocation)
                {
                    // In currency-only mode panelArz moves 175 px to the right, for example from X
                    // 300 to 475. The flag stops a second index-2 selection from moving it on to
                    // 650, and the other branches use it to move the panel back exactly once.
                    panelArz.Location = new System.Drawing.Point(_panelArziLocation + 175, panelArz.Location.Y);
                    _isChangePanelArziLocation = true;
                }
                // The six exchange-rate fields are painted green whenever the currency panel is
                // shown.
                ArzBarabari_Price.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_SayerAvarez.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaksoorePrice.BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (comArz.SelectedIndex == 1 || comArz.SelectedIndex == 0)
            {
                panelRiali.Visible = true;
                panelArzType.Visible = false;
                panelArz.Visible = false;
                if (_isChangePanelArziLocation)
                {
                    panelArz.Location = new System.Drawing.Point(_panelArziLocation, panelArz.Location.Y);
                    _isChangePanelArziLocation = false;
                }
            }
            else
            {
                panelRiali.Visible = true;
                panelArzType.Visible = true;
                panelArz.Visible = true;
                if (_isChangePanelArziLocation)
                {
                    panelArz.Location = new System.Drawing.Point(_panelArziLocation, panelArz.Location.Y);
                    _isChangePanelArziLocation = false;
                }
                ArzBarabari_Price.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_TakhfifPrice.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaliatArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_AvarezArzeshAfzoodeh.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_SayerAvarez.BackColor = Color.FromArgb(192, 255, 192);
                ArzBarabari_MaksoorePrice.BackColor = Color.FromArgb(192, 255, 192);
            }

            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),
                ref AvarezArzeshAfzoodeh, ref ArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRialiAvarez);
        }

        /// <summary>
        /// RemoveHandler and AddHandler must be called in pairs. A second AddHandler without a
        /// remove attaches the handler twice, and each change would then run it twice.
        /// </summary>
        void RemoveHandler()
        {
            HCForoushandeType1Code.SelectedValueChanged -= new System.EventHandler(HCForoushandeType1Code_SelectedValueChanged);
        }

        void AddHandler()
        {
            HCForoushandeType1Code.SelectedValueChanged += new System.EventHandler(HCForoushandeType1Code_SelectedValueChanged);
        }

        /// <summary>
        /// On entry, group separators are removed so the user edits plain digits, for example
        /// "1,234" becomes "1234".
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            College.M_TextBox c = sender as College.M_TextBox;
            c.Text = c.Text.Replace(FullMethod.NumberGroupSeparator, "");
        }

        /// <summary>
        /// On leave, the separators are added back. Empty or non-numeric text is left as typed, and
        /// a fraction is rounded away by the "#,##0" format.
        /// </summary>
        private void Common_txt_Leave(object sender, EventArgs e)
        {
            College.M_TextBox c = sender as College.M_TextBox;
            decimal v;
            if (c.Text.Trim() != "" && decimal.TryParse(c.Text.Replace(FullMethod.NumberGroupSeparator, ""), out v))
                c.Text = v.ToString("#,##0");
        }

        private void Common_txt_ArzBarabari_Leave(object sender, EventArgs e)
        {
        }

        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
        }

        private void Jam(object sender, EventArgs e)
        {

        }

        private void ArzJam(object sender, EventArgs e)
        {

        }

        private void MoadelRialiJam(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing unless _isActiveCalculateMoadelRiali is set. For each of six amount and
        /// exchange-rate pairs where both parse, it writes the rial equivalent, which is their
        /// product cut at the decimal separator. For example, 12.5 × 3 = 37.5 writes "37". A pair
        /// where either value fails to parse leaves its target unchanged.
        /// </summary>
        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            if (!_isActiveCalculateMoadelRiali) return;
            decimal price = 0;
            decimal arzBarbari = 0;
            if (decimal.TryParse(ArzPrice.Text.Trim(), out price) && decimal.TryParse(ArzBarabari_Price.Text.Trim(), out arzBarbari))
            {
                // Split keeps the part before FullMethod.DecimalSeparator. The fraction is dropped
                // only if that separator matches the one decimal.ToString() produces in the
                // current culture.
                txtModelRialiPrice.Text = (price * arzBarbari).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price = 0;
                arzBarbari = 0;
            }
            if (decimal.TryParse(ArztxtTakhfifPrice.Text.Trim(), out price) && decimal.TryParse(ArzBarabari_TakhfifPrice.Text.Trim(), out arzBarbari))
            {
                txtMoadelRialiTakhfifPrice.Text = (price * arzBarbari).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price = 0;
                arzBarbari = 0;
            }
            if (decimal.TryParse(ArztxtMaksoorePrice.Text.Trim(), out price) && decimal.TryParse(ArzBarabari_MaksoorePrice.Text.Trim(), out arzBarbari))
            {
                txtMoadelRialiMaksoorePrice.Text = (price * arzBarbari).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price = 0;
                arzBarbari = 0;
            }
            if (decimal.TryParse(ArzMaliatArzeshAfzoodeh.Text.Trim(), out price) && decimal.TryParse(ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out arzBarbari))
            {
                txtMoadelRialiMaliat.Text = (price * arzBarbari).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price = 0;
                arzBarbari = 0;
            }
            if (decimal.TryParse(ArzAvarezArzeshAfzoodeh.Text.Trim(), out price) && decimal.TryParse(ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out arzBarbari))
            {
                txtMoadelRialiAvarez.Text = (price * arzBarbari).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price = 0;
                arzBarbari = 0;
            }
            if (decimal.TryParse(Arz_SayerAvarez.Text.Trim(), out price) && decimal.TryParse(ArzBarabari_SayerAvarez.Text.Trim(), out arzBarbari))
            {
                txtMoadelRialiSayerAvarez.Text = (price * arzBarbari).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price = 0;
                arzBarbari = 0;
            }
        }

        /// <summary>
        /// Turns the inputs on or off in both currency panels from panelArz's visibility alone.
        /// comArz_SelectedIndexChanged gives panelArz and panelArzType the same visibility in every
        /// branch.
        /// </summary>
        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }

    }
}
