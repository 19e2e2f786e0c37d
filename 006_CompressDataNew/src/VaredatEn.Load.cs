/*
 * Fills and configures the purchase-entry form, keeps its input controls coloured and enabled to
 * match the selected types, and computes totals when the user switches tabs. On load, the stored
 * year and season are read from the Varedat table, the detail grid is filled through SetData, and
 * every grid column is given a header and made read-only, after which the city and currency
 * lookups are bound. The tab-change handler gates every tab past the first on a valid year and
 * season. On the third tab it sums Varedat_Detail amounts into two groups of total boxes. Enable
 * and the seller-type handler share one colour scheme: dark gray for disabled, light green for
 * active and white for the remaining cases.
 */
#region Using Derectives
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CompressDataNew.MyClass;
#endregion

namespace CompressDataNew
{
    public partial class VaredatEn : Form
    {
        /// <summary>
        /// Runs when the form loads. The order matters: the year and season labels are set before
        /// SetData and the column setup, and the currency query reuses the same _dataAccess after
        /// the Varedat read has finished.
        /// </summary>
        private void VaredatEn_Load(object sender, EventArgs e)
        {
            // A new DataAccess is created on each load. It serves the Varedat query here and the
            // Arz query further down, each through a Createcommand call followed by
            // ExecuteDataTable.
            _dataAccess = new DataAccess();

                _dataAccess.Createcommand("select * from Varedat");
                DataTable dt = _dataAccess.ExecuteDataTable();
                // The fields stay empty when Varedat has no rows. The tab-change handler then
                // blocks every tab past the first until a year and season are entered. When there
                // are several rows, only the first is read.
                if (dt.Rows.Count >= 1)
                {
                    // HCFaslTypeCode is stored one-based and the combo index is zero-based, so a
                    // stored 3 selects index 2. int.Parse throws if the value is not an integer,
                    // and an index outside the combo's item range also throws.
                    txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                    txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
                    // lblFasl turns the index back into the stored number, so index 2 displays
                    // "3". lblSal copies the year. These two labels, not the input boxes, are what
                    // the tab-change handler checks.
                    lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                    lblSal.Text = txtYear.Text;
                }
            // The column settings come after SetData because they look up grid columns by name.
            // Each name below must match a column the grid holds at this point, or the property
            // set on that line fails.
            SetData();
            // Only Radif, KalaKhadamatName, KalaCode and IsSent get explicit widths. Every column
            // is made read-only, so the grid is for display only.
            dataGridViewX1.Columns["Radif"].HeaderText = "ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;
            dataGridViewX1.Columns["KharidType"].HeaderText = "نوع خرید ";
            dataGridViewX1.Columns["KharidType"].ReadOnly = true;
            dataGridViewX1.Columns["BargashtAzSaderat"].HeaderText = "برگشت از صادرات";
            dataGridViewX1.Columns["BargashtAzSaderat"].ReadOnly = true;
            dataGridViewX1.Columns["HCForoushandeTypeCode"].HeaderText = "نوع فروشنده";
            dataGridViewX1.Columns["HCForoushandeTypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["HCForoushandeType1Code"].HeaderText = "مودی مشمول";
            dataGridViewX1.Columns["HCForoushandeType1Code"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeName"].HeaderText = "نام فروشنده";
            dataGridViewX1.Columns["ForoushandeName"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeLastNameSherkatName"].HeaderText = "نام شرکت/نام خانوادگی ";
            dataGridViewX1.Columns["ForoushandeLastNameSherkatName"].ReadOnly = true;
            dataGridViewX1.Columns["FaragirCode"].HeaderText = "شناسه فراگیر اتباع خارجی";
            dataGridViewX1.Columns["FaragirCode"].ReadOnly = true;
            dataGridViewX1.Columns["KalaType"].HeaderText = "نوع کالا";
            dataGridViewX1.Columns["KalaType"].ReadOnly = true;
            dataGridViewX1.Columns["KalaKhadamatName"].HeaderText = "نام کالا خدمات";
            dataGridViewX1.Columns["KalaKhadamatName"].Width = 180;
            dataGridViewX1.Columns["KalaKhadamatName"].ReadOnly = true;
            dataGridViewX1.Columns["KalaCode"].HeaderText = "شناسه کالا";
            dataGridViewX1.Columns["KalaCode"].Width = 180;
            dataGridViewX1.Columns["KalaCode"].ReadOnly = true;
            dataGridViewX1.Columns["KeshvarCode"].HeaderText = "کدکشور";
            dataGridViewX1.Columns["KeshvarCode"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeStateCode"].HeaderText = "کداستان";
            dataGridViewX1.Columns["ForoushandeStateCode"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeCityCode"].HeaderText = "کدشهر";
            dataGridViewX1.Columns["ForoushandeCityCode"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeAddress"].HeaderText = "آدرس";
            dataGridViewX1.Columns["ForoushandeAddress"].ReadOnly = true;
            dataGridViewX1.Columns["Price"].HeaderText = "مبلغ مطابق دفاتر";
            dataGridViewX1.Columns["Price"].ReadOnly = true;
            dataGridViewX1.Columns["PriceParvane"].HeaderText = "مبلغ مطابق پروانه ";
            dataGridViewX1.Columns["PriceParvane"].ReadOnly = true;
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].HeaderText = "عوارض ارزش افزوده";
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["SayerAvarez"].HeaderText = "سایر عوارض";
            dataGridViewX1.Columns["SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["TakhfifPrice"].HeaderText = "مبلغ تخفیف";
            dataGridViewX1.Columns["TakhfifPrice"].ReadOnly = true;
            dataGridViewX1.Columns["MaliatMaksoore"].HeaderText = "مالیات مکسوره";
            dataGridViewX1.Columns["MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["ArzType"].HeaderText = "نوع ارز";
            dataGridViewX1.Columns["ArzType"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_Price"].HeaderText = "مبلغ ارزی";
            dataGridViewX1.Columns["Arz_Price"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_PriceParvane"].HeaderText = "مبلغ مطابق پروانه ارزی";
            dataGridViewX1.Columns["Arz_PriceParvane"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].HeaderText = "مالیات ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].HeaderText = "عوارض ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_SayerAvarez"].HeaderText = "سایر عوارض ارزی";
            dataGridViewX1.Columns["Arz_SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_TakhfifPrice"].HeaderText = "تخفیف ارزی";
            dataGridViewX1.Columns["Arz_TakhfifPrice"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatMaksoore"].HeaderText = "مالیات مکسوره ارزی";
            dataGridViewX1.Columns["Arz_MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_Price"].HeaderText = "نرخ برابری ارز مبلغ مطابق دفاتر";
            dataGridViewX1.Columns["ArzBarabari_Price"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_PriceParvane"].HeaderText = "نرخ برابری ارز مبلغ مطابق پروانه";
            dataGridViewX1.Columns["ArzBarabari_PriceParvane"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_TakhfifPrice"].HeaderText = "نرخ برابری ارز تخفیف";
            dataGridViewX1.Columns["ArzBarabari_TakhfifPrice"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_MaliatMaksoore"].HeaderText = "نرخ برابری ارز مالیات مکسوره";
            dataGridViewX1.Columns["ArzBarabari_MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_MaliatArzeshAfzoodeh"].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            dataGridViewX1.Columns["ArzBarabari_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_AvarezArzeshAfzoodeh"].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            dataGridViewX1.Columns["ArzBarabari_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_SayerAvarez"].HeaderText = "نرخ برابری ارز سایر عوارض";
            dataGridViewX1.Columns["ArzBarabari_SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiPrice"].HeaderText = "معادل ریالی مبلغ ارزی";
            dataGridViewX1.Columns["MoadelRialiPrice"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiPriceParvane"].HeaderText = "معادل ریالی مبلغ مطابق پروانه ارزی";
            dataGridViewX1.Columns["MoadelRialiPriceParvane"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiTakhfifPrice"].HeaderText = "معادل ریالی مبلغ تخفیف ارزی";
            dataGridViewX1.Columns["MoadelRialiTakhfifPrice"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatMaksoore"].HeaderText = "معادل ریالی مالیات مکسوره";
            dataGridViewX1.Columns["MoadelRialiMaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].HeaderText = "معادل ریالی مالیات ارزش افزوده";
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].HeaderText = "معادل ریالی عوارض ارزش افزوده";
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiSayerAvarez"].HeaderText = "معادل ریالی سایر عوارض";
            dataGridViewX1.Columns["MoadelRialiSayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["Kotaj_No"].HeaderText = "شماره کوتاژ";
            dataGridViewX1.Columns["Kotaj_No"].ReadOnly = true;
            dataGridViewX1.Columns["Kotaj_Date"].HeaderText = "تاریخ کوتاژ";
            dataGridViewX1.Columns["Kotaj_Date"].ReadOnly = true;
            dataGridViewX1.Columns["LC_No"].HeaderText = "شماره اعتبار اسنادی";
            dataGridViewX1.Columns["LC_No"].ReadOnly = true;
            dataGridViewX1.Columns["LC_Date"].HeaderText = "تاریخ اعتبار اسنادی";
            dataGridViewX1.Columns["LC_Date"].ReadOnly = true;
            dataGridViewX1.Columns["Gomrok_Arzyabi"].HeaderText = "کد گمرک ارزیابی";
            dataGridViewX1.Columns["Gomrok_Arzyabi"].ReadOnly = true;
            dataGridViewX1.Columns["Gomrok_Vorud"].HeaderText = "کد گمرک ورودی";
            dataGridViewX1.Columns["Gomrok_Vorud"].ReadOnly = true;
            dataGridViewX1.Columns["SanadNO"].HeaderText = "شماره سند";
            dataGridViewX1.Columns["SanadNO"].ReadOnly = true;
            dataGridViewX1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridViewX1.Columns["SanadDate"].ReadOnly = true;
            dataGridViewX1.Columns["FactorNo"].HeaderText = "شماره فاکتور";
            dataGridViewX1.Columns["FactorNo"].ReadOnly = true;
            dataGridViewX1.Columns["FactorDate"].HeaderText = "تاریخ فاکتور";
            dataGridViewX1.Columns["FactorDate"].ReadOnly = true;
            dataGridViewX1.Columns["Tozih"].HeaderText = "توضیحات";
            dataGridViewX1.Columns["Tozih"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].HeaderText = "ارسال شده";
            dataGridViewX1.Columns["IsSent"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].Width = 40;

            // The city combo is bound to the rows returned by FullMethod.Shahr. It shows Shahr and
            // stores ShahrCode, and SelectedValue 0 starts it on the entry whose code is 0, if one
            // exists.
            CityCode.DataSource = FullMethod.Shahr(98);
            CityCode.DisplayMember = "Shahr";
            CityCode.ValueMember = "ShahrCode";
            CityCode.SelectedValue = 0;

            // DisplayMember and ValueMember are set before DataSource, so the combo binds with the
            // right columns at once.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            DataTable dtarz = _dataAccess.ExecuteDataTable();
            // A placeholder row with Code 0 is added to the currency rows before sorting. Its text
            // starts with a space, which places it ahead of names that begin with a letter once
            // the rows are sorted by Name.
            dtarz.Rows.Add(0, " انتخاب کنید");
            DataView dv = dtarz.DefaultView;
            dv.Sort = "Name";
            // ToTable copies the rows in the view's sort order, so the combo keeps the sorted
            // order rather than the query order.
            comArzType.DataSource = dv.ToTable();
            // The purchase-type and currency combos start on their first entries, which gives the
            // tab-change handler a defined starting point for comArz.
            KharidType.SelectedIndex = 0;
            comArz.SelectedIndex = 0;
        }

        /// <summary>
        /// When the seller type is index 1, ForoushandeName is cleared, disabled and turned dark
        /// gray, and the label takes its first text. Any other index re-enables the box with the
        /// light-green colour and switches the label text. The last colour assigned in each branch
        /// is the one that shows.
        /// </summary>
        private void HCForoushandeTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (HCForoushandeTypeCode.SelectedIndex == 1)
            {
                ForoushandeName.BackColor = Color.White;
                lblLastName.Text = "نام شرکت:";
                ForoushandeName.BackColor = Color.DarkGray;
                ForoushandeName.Text = "";
                ForoushandeName.Enabled = false;
            }
            else
            {
                ForoushandeName.BackColor = Color.FromArgb(192, 255, 192);
                lblLastName.Text = "نام خانوادگی:";
                ForoushandeName.Enabled = true;
                ForoushandeName.BackColor = Color.FromArgb(192, 255, 192);
                
            }
        }

        /// <summary>
        /// Sets the state of the controls on the second tab page that carry a Tag. When act is
        /// true, each enabled control whose Tag string contains noe is cleared, disabled and
        /// grayed. This is a substring test, so a Tag of "AB" matches noe "B". When act is false,
        /// enabled tagged controls get the light-green colour, and then fixed colours are applied
        /// to a few named fields.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            if (act)
            {
                // Only direct children of the second tab page are visited. Controls nested inside
                // panels or group boxes on that page are not reached.
                foreach (Control ctrl in tabControl1.TabPages[1].Controls)
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains(noe) && ctrl.Enabled)
                    {
                        // The text is cleared before the control is disabled, so a disabled field
                        // never keeps a stale value.
                        ctrl.Text = "";
                        ctrl.Enabled = false;
                        ctrl.BackColor = Color.DarkGray;
                    }
            }
            else
            {
                foreach (Control ctrl in tabControl1.TabPages[1].Controls)
                    if (ctrl.Tag != null && ctrl.Enabled)
                    {
                        ctrl.Enabled = true;
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                    }
                // These per-field colours run after the loop, so they override whatever colour the
                // loop gave. ForoushandeName turns white for seller-type index 1 or 2.
                // KharidarNationalCode turns green only for purchase-type index 1. The LC fields
                // always turn white here.
                if (HCForoushandeTypeCode.SelectedIndex == 1 || HCForoushandeTypeCode.SelectedIndex == 2)
                    ForoushandeName.BackColor = Color.White;
                else
                    ForoushandeName.BackColor = Color.FromArgb(192, 255, 192);
                if (KharidType.SelectedIndex == 1)
                    KharidarNationalCode.BackColor = Color.FromArgb(192, 255, 192);
                else
                    KharidarNationalCode.BackColor = Color.White;
                LC_No.BackColor = Color.White;
                LC_Date.BackColor = Color.White;
            }
            // Both branches end here, so the document number and date boxes are white after every
            // call, whatever act is.
            txtSanadNO.BackColor = Color.White;
            txtSanadDate.BackColor = Color.White;
        }

        /// <summary>
        /// Runs on every tab switch, including switches made by code.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index below 1 becomes 0, which turns "no selection" (-1) into the first entry.
            // Indexes of 1 and above are left unchanged.
            if (comboKalaType.SelectedIndex < 1) comboKalaType.SelectedIndex = 0;
            if (comArz.SelectedIndex < 1) comArz.SelectedIndex = 0;
            
            // Calls the currency handler directly with null sender and args, so that handler must
            // not use either one. It runs on every tab change to refresh the fields that depend on
            // the currency.
            comArz_SelectedIndexChanged(null, null);

            // Every tab past the first needs a year and season. A failed check shows an error and
            // moves back to tab 0. Setting SelectedIndex raises this handler again with index 0,
            // and that nested call skips these checks and still reaches the
            // ChangeVisibilityAvarezArzeshAfzoode call at the end.
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // FullMethod.checkSalFasl_ver96 returns an empty string when the year is accepted.
                // Any other text is treated as the error message and shown as is.
                var checkSalFasl = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (checkSalFasl != "")
                {
                    MessageBox.Show(checkSalFasl, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }
            // The totals tab reads Varedat_Detail directly rather than the grid's rows. It makes
            // two passes: rows with KharidType 1 or 2 fill the first set of boxes, and rows with
            // KharidType 3 fill the boxes ending in B.
            if (tabControl1.SelectedIndex == 2)
            {
                // A separate DataAccess is used here so the form's _dataAccess is left untouched.
                // The second query reuses this instance by calling Createcommand again.
                DataAccess ac = new DataAccess();
                ac.Createcommand("select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez,PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, MoadelRialiMaliatMaksoore from Varedat_Detail where KharidType = 1 OR KharidType = 2");
                DataTable dt = new DataTable();
                dt = ac.ExecuteDataTable();
                decimal sumP = 0; decimal sumMaliat = 0; decimal sumAvarez = 0; decimal sumTakhfif = 0; decimal sumMaksoore = 0; decimal sumSayerAvarez = 0; decimal sumP1 = 0;
                decimal sumPRiali = 0; decimal sumP2 = 0; decimal sumTakhfif1 = 0; decimal sumMaksoore1 = 0; decimal sumMaliat1 = 0; decimal sumAvarez1 = 0; decimal sumSayerAvarez1 = 0;
                decimal temp = 0;
                // Each value goes through ToString and TryParse with the current culture. A DBNull
                // or text that is not a number fails to parse and is skipped, so it counts as zero
                // instead of throwing.
                foreach (DataRow drtemp in dt.Rows)
                {
                    temp = 0; if (decimal.TryParse(drtemp["Price"].ToString(), out temp)) sumP += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MaliatArzeshAfzoodeh"].ToString(), out temp)) sumMaliat += temp;
                    temp = 0; if (decimal.TryParse(drtemp["AvarezArzeshAfzoodeh"].ToString(), out temp)) sumAvarez += temp;
                    temp = 0; if (decimal.TryParse(drtemp["TakhfifPrice"].ToString(), out temp)) sumTakhfif += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MaliatMaksoore"].ToString(), out temp)) sumMaksoore += temp;
                    temp = 0; if (decimal.TryParse(drtemp["SayerAvarez"].ToString(), out temp)) sumSayerAvarez += temp;
                    temp = 0; if (decimal.TryParse(drtemp["PriceParvane"].ToString(), out temp)) sumP1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiPrice"].ToString(), out temp)) sumPRiali += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiPriceParvane"].ToString(), out temp)) sumP2 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiTakhfifPrice"].ToString(), out temp)) sumTakhfif1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiMaliatMaksoore"].ToString(), out temp)) sumMaksoore1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp)) sumMaliat1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp)) sumAvarez1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiSayerAvarez"].ToString(), out temp)) sumSayerAvarez1 += temp;
                }
                // Each displayed total is the plain amount plus its MoadelRiali counterpart. For
                // example, rows with Price 1000 and MoadelRialiPrice 500, plus Price 200 with a
                // null MoadelRialiPrice, give sumP 1200 and sumPRiali 500, so the box shows
                // "1700".
                txtMablaq.Text = (sumP + sumPRiali).ToString();
                txtVAT.Text = (sumMaliat + sumMaliat1).ToString();
                txtAvarez.Text = (sumAvarez + sumAvarez1).ToString();
                txtSumTakhfifPrice.Text = (sumTakhfif + sumTakhfif1).ToString();
                txtSumMaksoore.Text = (sumMaksoore + sumMaksoore1).ToString();
                txtSumSayerAvarez.Text = (sumSayerAvarez + sumSayerAvarez1).ToString();
                txtMablaqParvane.Text = (sumP1 + sumP2).ToString();

                // The query is the same as the first except for the KharidType filter. All
                // accumulators are reset before the second pass so the first group's sums do not
                // carry over.
                ac.Createcommand("select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez,PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, MoadelRialiMaliatMaksoore from Varedat_Detail where KharidType = 3");
                dt = ac.ExecuteDataTable();
                sumP = 0; sumMaliat = 0; sumAvarez = 0; sumTakhfif = 0; sumMaksoore = 0; sumSayerAvarez = 0; sumP1 = 0;
                sumPRiali = 0; sumP2 = 0; sumTakhfif1 = 0; sumMaksoore1 = 0; sumMaliat1 = 0; sumAvarez1 = 0; sumSayerAvarez1 = 0;
                temp = 0;
                foreach (DataRow drtemp in dt.Rows)
                {
                    temp = 0; if (decimal.TryParse(drtemp["Price"].ToString(), out temp)) sumP += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MaliatArzeshAfzoodeh"].ToString(), out temp)) sumMaliat += temp;
                    temp = 0; if (decimal.TryParse(drtemp["AvarezArzeshAfzoodeh"].ToString(), out temp)) sumAvarez += temp;
                    temp = 0; if (decimal.TryParse(drtemp["TakhfifPrice"].ToString(), out temp)) sumTakhfif += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MaliatMaksoore"].ToString(), out temp)) sumMaksoore += temp;
                    temp = 0; if (decimal.TryParse(drtemp["SayerAvarez"].ToString(), out temp)) sumSayerAvarez += temp;
                    temp = 0; if (decimal.TryParse(drtemp["PriceParvane"].ToString(), out temp)) sumP1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiPrice"].ToString(), out temp)) sumPRiali += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiPriceParvane"].ToString(), out temp)) sumP2 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiTakhfifPrice"].ToString(), out temp)) sumTakhfif1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiMaliatMaksoore"].ToString(), out temp)) sumMaksoore1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out temp)) sumMaliat1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out temp)) sumAvarez1 += temp;
                    temp = 0; if (decimal.TryParse(drtemp["MoadelRialiSayerAvarez"].ToString(), out temp)) sumSayerAvarez1 += temp;
                }
                txtMablaqB.Text = (sumP + sumPRiali).ToString();
                txtVATB.Text = (sumMaliat + sumMaliat1).ToString();
                txtAvarezB.Text = (sumAvarez + sumAvarez1).ToString();
                txtTakhfifPriceB.Text = (sumTakhfif + sumTakhfif1).ToString();
                txtSumMaksooreBargashti.Text = (sumMaksoore + sumMaksoore1).ToString();
                txtSayerAvarezB.Text = (sumSayerAvarez + sumSayerAvarez1).ToString();
                txtMablaqParvaneB.Text = (sumP1 + sumP2).ToString();
                // The count comes from the rows the grid currently shows, not from either query
                // result.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Eight of the total boxes are reformatted with group separators and no decimals.
                // Any existing separator is stripped first, so Convert.ToDecimal gets a plain
                // number. For example, 1234567.4 becomes "1,234,567" under a culture whose group
                // separator is a comma. The Maksoore, SayerAvarez and Parvane boxes keep the
                // unformatted sums.
                if (txtMablaq.Text != "") txtMablaq.Text = Convert.ToDecimal(txtMablaq.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtMablaqB.Text != "") txtMablaqB.Text = Convert.ToDecimal(txtMablaqB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtVAT.Text != "") txtVAT.Text = Convert.ToDecimal(txtVAT.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtVATB.Text != "") txtVATB.Text = Convert.ToDecimal(txtVATB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtAvarez.Text != "") txtAvarez.Text = Convert.ToDecimal(txtAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtAvarezB.Text != "") txtAvarezB.Text = Convert.ToDecimal(txtAvarezB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtSumTakhfifPrice.Text != "") txtSumTakhfifPrice.Text = Convert.ToDecimal(txtSumTakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtTakhfifPriceB.Text != "") txtTakhfifPriceB.Text = Convert.ToDecimal(txtTakhfifPriceB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
            }

            // Runs after every tab change and receives the year text and the one-based season
            // number. The four value-added-duty controls are passed by ref, so the method can work
            // on the form's own control fields.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref txtAvarezArzeshAfzoodeh, ref txtArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }
    }
}
