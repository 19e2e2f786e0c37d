/*
 * Loads the insurance form: the load handler reads the first row of the Bime table to preset the
 * session and year selectors and copies them into lblFasl and lblSal. It then calls setPanel95 and
 * SetData, and gives captions, read-only flags and colour bands to columns 1 to 66 of
 * dataGridViewX1. The labels gate tab changes. Leaving the first tab requires both labels to be
 * non-empty and passes the year to FullMethod.checkSalFasl_ver96. The third tab sums amount
 * columns of Bime_Detail, once for rows with BargashtType false and once for rows with it true.
 * Other handlers fill the city list from the chosen state, recolour groupBox_BGar inputs by their
 * Tag, and search three party groups by national-code prefix.
 */
#region Using Directives

using CompressDataNew.MyClass;
using CompressDataNew.Template;
using College;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

#endregion

namespace CompressDataNew
{
    public partial class BimeEn : Form
    {
        /// <summary>
        /// The order of steps matters here. Selectors and labels are set before setPanel95 and
        /// SetData run, and the column setup comes after SetData. That setup indexes columns 1 to
        /// 66 directly, so dataGridViewX1 must already have at least 67 columns when it runs, or
        /// the indexer throws. Column 0 is left untouched.
        /// </summary>
        private void BimeEn_Load(object sender, EventArgs e)
        {
            // This assigns the form-level _dataAccess field. btnFind_Click declares a local with
            // the same name, which shadows this field.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Bime");
            DataTable tblMessage11 = _dataAccess.ExecuteDataTable();
            // Only row 0 is read. If the table is empty, the selectors and labels keep whatever
            // values they had before this handler ran.
            if (tblMessage11.Rows.Count >= 1)
            {
                // HCFaslTypeCode is stored 1-based while SelectedIndex is 0-based, so a stored 3
                // selects index 2. A non-numeric value makes int.Parse throw, and a value past the
                // item count makes the SelectedIndex setter throw.
                txtSession.SelectedIndex = int.Parse(tblMessage11.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = tblMessage11.Rows[0]["HCYearCode"].ToString();
                // Adding 1 back turns index 2 into "3". These two labels hold the committed
                // session and year that tabControl1_SelectedIndexChanged checks before letting the
                // user leave the first tab.
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }
            setPanel95();
            SetData();
            // Only columns 1, 2 and 66 get explicit widths. Every column from 1 to 66 is marked
            // read-only, so the grid cannot be edited on this form.
            dataGridViewX1.Columns[1].HeaderText = "ردیف";
            dataGridViewX1.Columns[1].Width = 60;
            dataGridViewX1.Columns[1].ReadOnly = true;

            dataGridViewX1.Columns[2].HeaderText = "برگشت";
            dataGridViewX1.Columns[2].Width = 45;
            dataGridViewX1.Columns[2].ReadOnly = true;

            // Columns 3 to 65 are captioned in groups. Each group matches one colour band in the
            // loops further down, so a column moved here must also move within those loop bounds.
            dataGridViewX1.Columns[3].HeaderText = "تابعیت";
            dataGridViewX1.Columns[3].ReadOnly = true;

            dataGridViewX1.Columns[4].HeaderText = "نام شرکت بیمه گر ";
            dataGridViewX1.Columns[4].ReadOnly = true;

            dataGridViewX1.Columns[5].HeaderText = "شماره اقتصادی";
            dataGridViewX1.Columns[5].ReadOnly = true;

            dataGridViewX1.Columns[6].HeaderText = "شناسه ملی";
            dataGridViewX1.Columns[6].ReadOnly = true;

            dataGridViewX1.Columns[7].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns[7].ReadOnly = true;

            dataGridViewX1.Columns[8].HeaderText = "تلفن ";
            dataGridViewX1.Columns[8].ReadOnly = true;

            dataGridViewX1.Columns[9].HeaderText = "کد استان";
            dataGridViewX1.Columns[9].ReadOnly = true;

            dataGridViewX1.Columns[10].HeaderText = "کدشهر";
            dataGridViewX1.Columns[10].ReadOnly = true;

            dataGridViewX1.Columns[11].HeaderText = "آدرس";
            dataGridViewX1.Columns[11].ReadOnly = true;

            dataGridViewX1.Columns[12].HeaderText = "کدپستی";
            dataGridViewX1.Columns[12].ReadOnly = true;

            dataGridViewX1.Columns[13].HeaderText = "نوع شخص بیمه گزار";
            dataGridViewX1.Columns[13].ReadOnly = true;

            dataGridViewX1.Columns[14].HeaderText = "تابعیت";
            dataGridViewX1.Columns[14].ReadOnly = true;

            dataGridViewX1.Columns[15].HeaderText = "نوع بیمه گزار";
            dataGridViewX1.Columns[15].ReadOnly = true;

            dataGridViewX1.Columns[16].HeaderText = "نام بیمه گزار";
            dataGridViewX1.Columns[16].ReadOnly = true;

            dataGridViewX1.Columns[17].HeaderText = "نام شرکت/نام خانوادگی ";
            dataGridViewX1.Columns[17].ReadOnly = true;

            dataGridViewX1.Columns[18].HeaderText = "شماره اقتصادی";
            dataGridViewX1.Columns[18].ReadOnly = true;

            dataGridViewX1.Columns[19].HeaderText = "کد/شناسه ملی";
            dataGridViewX1.Columns[19].ReadOnly = true;

            dataGridViewX1.Columns[20].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns[20].ReadOnly = true;

            dataGridViewX1.Columns[21].HeaderText = "تلفن ";
            dataGridViewX1.Columns[21].ReadOnly = true;

            dataGridViewX1.Columns[22].HeaderText = "کد استان";
            dataGridViewX1.Columns[22].ReadOnly = true;

            dataGridViewX1.Columns[23].HeaderText = "کدشهر";
            dataGridViewX1.Columns[23].ReadOnly = true;

            dataGridViewX1.Columns[24].HeaderText = "آدرس";
            dataGridViewX1.Columns[24].ReadOnly = true;

            dataGridViewX1.Columns[25].HeaderText = "کدپستی";
            dataGridViewX1.Columns[25].ReadOnly = true;

            dataGridViewX1.Columns[26].HeaderText = "نوع بیمه";
            dataGridViewX1.Columns[26].ReadOnly = true;

            dataGridViewX1.Columns[27].HeaderText = "تاریخ بیمه نامه";
            dataGridViewX1.Columns[27].ReadOnly = true;

            dataGridViewX1.Columns[28].HeaderText = "شماره بیمه نامه";
            dataGridViewX1.Columns[28].ReadOnly = true;

            dataGridViewX1.Columns[29].HeaderText = "بیمه: نوع ارز";
            dataGridViewX1.Columns[29].ReadOnly = true;

            dataGridViewX1.Columns[30].HeaderText = "مبلغ بیمه";
            dataGridViewX1.Columns[30].ReadOnly = true;

            dataGridViewX1.Columns[31].HeaderText = "مبلغ تخفیف";
            dataGridViewX1.Columns[31].ReadOnly = true;

            dataGridViewX1.Columns[32].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns[32].ReadOnly = true;

            dataGridViewX1.Columns[33].HeaderText = "عوارض شهرداری";
            dataGridViewX1.Columns[33].ReadOnly = true;

            dataGridViewX1.Columns[34].HeaderText = "مبلغ ارزی بیمه";
            dataGridViewX1.Columns[34].ReadOnly = true;

            dataGridViewX1.Columns[35].HeaderText = "تخفیف ارزی";
            dataGridViewX1.Columns[35].ReadOnly = true;

            dataGridViewX1.Columns[36].HeaderText = "ارزش افزوده ارزی";
            dataGridViewX1.Columns[36].ReadOnly = true;

            dataGridViewX1.Columns[37].HeaderText = "عوارض ارزی";
            dataGridViewX1.Columns[37].ReadOnly = true;

            dataGridViewX1.Columns[38].HeaderText = "نرخ برابری ارز مبلغ بیمه";
            dataGridViewX1.Columns[38].ReadOnly = true;

            dataGridViewX1.Columns[39].HeaderText = "نرخ برابری ارز تخفیف";
            dataGridViewX1.Columns[39].ReadOnly = true;

            dataGridViewX1.Columns[40].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            dataGridViewX1.Columns[40].ReadOnly = true;

            dataGridViewX1.Columns[41].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            dataGridViewX1.Columns[41].ReadOnly = true;

            dataGridViewX1.Columns[42].HeaderText = "نمایندگی/کارگزار: ارسال کننده";
            dataGridViewX1.Columns[42].ReadOnly = true;

            dataGridViewX1.Columns[43].HeaderText = "نوع ارز دریافتی نمایندگی/کارگزار";
            dataGridViewX1.Columns[43].ReadOnly = true;

            dataGridViewX1.Columns[44].HeaderText = "جمع مبلغ حق صدور و کارمزد دریافتی";
            dataGridViewX1.Columns[44].ReadOnly = true;

            dataGridViewX1.Columns[45].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns[45].ReadOnly = true;

            dataGridViewX1.Columns[46].HeaderText = "عوارض شهرداری";
            dataGridViewX1.Columns[46].ReadOnly = true;

            dataGridViewX1.Columns[47].HeaderText = "جمع مبلغ ارزی حق صدور و کارمزد دریافتی";
            dataGridViewX1.Columns[47].ReadOnly = true;

            dataGridViewX1.Columns[48].HeaderText = "ارزش افزوده ارزی";
            dataGridViewX1.Columns[48].ReadOnly = true;

            dataGridViewX1.Columns[49].HeaderText = "عوارض ارزی";
            dataGridViewX1.Columns[49].ReadOnly = true;

            dataGridViewX1.Columns[50].HeaderText = "نرخ برابری ارز حق صدور و کارمزد";
            dataGridViewX1.Columns[50].ReadOnly = true;

            dataGridViewX1.Columns[51].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            dataGridViewX1.Columns[51].ReadOnly = true;

            dataGridViewX1.Columns[52].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            dataGridViewX1.Columns[52].ReadOnly = true;

            dataGridViewX1.Columns[53].HeaderText = "دریافت کارمزد از";
            dataGridViewX1.Columns[53].ReadOnly = true;

            dataGridViewX1.Columns[54].HeaderText = "شماره نمایندگی بیمه";
            dataGridViewX1.Columns[54].ReadOnly = true;

            dataGridViewX1.Columns[55].HeaderText = "نام نمایندگی بیمه";
            dataGridViewX1.Columns[55].ReadOnly = true;

            dataGridViewX1.Columns[56].HeaderText = "نام خانوادگی";
            dataGridViewX1.Columns[56].ReadOnly = true;

            dataGridViewX1.Columns[57].HeaderText = "شماره اقتصادی";
            dataGridViewX1.Columns[57].ReadOnly = true;

            dataGridViewX1.Columns[58].HeaderText = "کد/شناسه ملی";
            dataGridViewX1.Columns[58].ReadOnly = true;

            dataGridViewX1.Columns[59].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns[59].ReadOnly = true;

            dataGridViewX1.Columns[60].HeaderText = "تلفن ";
            dataGridViewX1.Columns[60].ReadOnly = true;

            dataGridViewX1.Columns[61].HeaderText = "آدرس";
            dataGridViewX1.Columns[61].ReadOnly = true;

            dataGridViewX1.Columns[62].HeaderText = "کدپستی";
            dataGridViewX1.Columns[62].ReadOnly = true;

            dataGridViewX1.Columns[63].HeaderText = "نوع شخص نمایندگی";
            dataGridViewX1.Columns[63].ReadOnly = true;

            dataGridViewX1.Columns[64].HeaderText = "استان";
            dataGridViewX1.Columns[64].ReadOnly = true;

            dataGridViewX1.Columns[65].HeaderText = "شهر";
            dataGridViewX1.Columns[65].ReadOnly = true;

            // Column 66 is the last column configured and falls outside every colour band, so it
            // keeps the default cell colour.
            dataGridViewX1.Columns[66].HeaderText = "ارسال شده";
            dataGridViewX1.Columns[66].ReadOnly = true;
            dataGridViewX1.Columns[66].Width = 40;

            // The five loops paint contiguous inclusive ranges: 3–12, 13–25, 26–41, 42–53 and
            // 54–65. Columns 1, 2 and 66 are not painted. Adding or removing a column shifts these
            // bounds as well as the header indices above.
            for (int i = 3; i <= 12; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor =
                    Color.FromArgb(255, 255, 192);
            }

            for (int i = 13; i <= 25; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor =
                    Color.FromArgb(255, 192, 128);
            }

            for (int i = 26; i <= 41; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor =
                    Color.LightCyan;
            }

            for (int i = 42; i <= 53; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor =
                    Color.Thistle;
            }

            for (int i = 54; i <= 65; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor =
                    Color.LightPink;
            }



        }
        /// <summary>
        /// Reruns each time the state selection changes. StateCode stays 0 when nothing is selected
        /// or when the selected value is "0".
        /// </summary>
        private void BGar_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int StateCode = 0;
            // Only the first two characters of the selected value are parsed, so a value such as
            // "2301" gives state 23. A value shorter than two characters makes Substring throw.
            if (BGar_StateCode.SelectedIndex != -1)
                if (BGar_StateCode.SelectedValue.ToString() != "0")
                    StateCode = int.Parse(BGar_StateCode.SelectedValue.ToString().Substring(0, 2));

            // The city combo is rebound on every state change and then reset to value 0, so any
            // earlier city choice is dropped.
            BGar_CityCode.DataSource = FullMethod.Shahr(StateCode);
            BGar_CityCode.DisplayMember = "Shahr";
            BGar_CityCode.ValueMember = "ShahrCode";
            BGar_CityCode.SelectedValue = 0;


        }
        /// <summary>
        /// Recolours the direct children of groupBox_BGar according to their Tag text. Controls
        /// nested inside child containers are not visited.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            Control c;
            // When act is true, only tagged controls whose Tag contains noe turn white, and the
            // rest keep their current colour. Contains matches substrings, so noe "1" also matches
            // a Tag of "12".
            if (act == true)
            {
                foreach (Control item in this.groupBox_BGar.Controls)
                {
                    c = (Control)item;
                    if (c.Tag != null && c.Tag.ToString().Contains(noe))
                    {
                        c.BackColor = Color.White;
                    }
                }
            }
            else
            {
                // When act is false, every tagged control is first reset to the light green
                // RGB(192, 255, 192). The field-specific colours below must come after this loop,
                // or the loop would paint over them.
                foreach (Control item in this.groupBox_BGar.Controls)
                {
                    c = (Control)item;
                    if (c.Tag != null)
                    {
                        c.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }

                // After the reset, the economic number and national code fields are pale
                // goldenrod. Phone prefix, phone and postcode are white, and Tabeiat is the same
                // green the loop used.
                BGar_EconomicNO.BackColor = Color.PaleGoldenrod;
                BGar_NationalCode.BackColor = Color.PaleGoldenrod;

                BGar_TellPishCode.BackColor = Color.White;
                BGar_Tell.BackColor = Color.White;
                BGar_PostCode.BackColor = Color.White;

                BGar_Tabeiat.BackColor = Color.FromArgb(192, 255, 192);

                // A state combo with no selection is set to value 0. If this changes the
                // selection, it raises BGar_StateCode_SelectedIndexChanged, which rebinds the city
                // list.
                if (BGar_StateCode.SelectedIndex == -1)
                    BGar_StateCode.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Reruns on every tab change. Any tab after the first passes through two gates. On failure
        /// the handler shows an error and forces tab 0, which re-enters this handler with index 0
        /// and so skips both checks.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                // Both labels are set in BimeEn_Load when the Bime table has a row. If either is
                // empty, no year or session has been committed yet.
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    // Returning here keeps the totals block below from running for a tab the user
                    // was just sent back from.
                    return;
                }
                // Only the year label is passed to the check. An empty result means the year is
                // valid, and any other text is shown as the error message.
                string Msg = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (Msg != "")
                {
                    MessageBox.Show(Msg, "خطا",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }

            }
            // The third tab shows totals. They are queried again each time this tab is selected,
            // so figures reflect the current Bime_Detail contents.
            if (tabControl1.SelectedIndex == 2)
            {
                DataAccess _db = new DataAccess();
                _db.Createcommand(
                    "SELECT Price, TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, Daryafti_JamHagheSodoorVaKarmozd, Daryafti_MaliatArzeshAfzoodeh, Daryafti_AvarezArzeshAfzoodeh FROM Bime_Detail WHERE BargashtType=False");
                DataTable tbl = new DataTable();
                tbl = _db.ExecuteDataTable();
                // The amount fields come back as text and may be empty. Each expression column
                // maps '' to '0' before converting to decimal, so Sum can add them. For example,
                // rows "1200", "" and "300" give 1200, 0 and 300, which sum to 1500. Non-numeric,
                // non-empty text fails when the expression is evaluated.
                tbl.Columns.Add("Price_64", typeof(decimal));
                tbl.Columns["Price_64"].Expression = "Convert(IIF(Price = '', '0', Price), System.Decimal)";
                tbl.Columns.Add("TakhfifPrice_64", typeof(decimal));
                tbl.Columns["TakhfifPrice_64"].Expression = "Convert(IIF(TakhfifPrice = '', '0', TakhfifPrice), System.Decimal)";
                tbl.Columns.Add("MaliatArzeshAfzoodeh_64", typeof(decimal));
                tbl.Columns["MaliatArzeshAfzoodeh_64"].Expression = "Convert(IIF(MaliatArzeshAfzoodeh = '', '0', MaliatArzeshAfzoodeh), System.Decimal)";
                tbl.Columns.Add("AvarezArzeshAfzoodeh_64", typeof(decimal));
                tbl.Columns["AvarezArzeshAfzoodeh_64"].Expression = "Convert(IIF(AvarezArzeshAfzoodeh = '', '0', AvarezArzeshAfzoodeh), System.Decimal)";
                tbl.Columns.Add("Daryafti_JamHagheSodoorVaKarmozd_64", typeof(decimal));
                tbl.Columns["Daryafti_JamHagheSodoorVaKarmozd_64"].Expression = "Convert(IIF(Daryafti_JamHagheSodoorVaKarmozd = '', '0', Daryafti_JamHagheSodoorVaKarmozd), System.Decimal)";
                tbl.Columns.Add("Daryafti_MaliatArzeshAfzoodeh_64", typeof(decimal));
                tbl.Columns["Daryafti_MaliatArzeshAfzoodeh_64"].Expression = "Convert(IIF(Daryafti_MaliatArzeshAfzoodeh = '', '0', Daryafti_MaliatArzeshAfzoodeh), System.Decimal)";
                tbl.Columns.Add("Daryafti_AvarezArzeshAfzoodeh_64", typeof(decimal));
                tbl.Columns["Daryafti_AvarezArzeshAfzoodeh_64"].Expression = "Convert(IIF(Daryafti_AvarezArzeshAfzoodeh = '', '0', Daryafti_AvarezArzeshAfzoodeh), System.Decimal)";
                // An empty filter sums every row. On a table with no rows, Compute returns DBNull,
                // whose ToString is empty, and the later non-empty checks then leave that box
                // blank. The _M boxes take the four policy amounts and the _K boxes take the three
                // Daryafti amounts.
                txtMablaq_M.Text = tbl.Compute("Sum(Price_64)", "").ToString();
                txtTakhfif_M.Text = tbl.Compute("Sum(TakhfifPrice_64)", "").ToString();
                txtVAT_M.Text = tbl.Compute("Sum(MaliatArzeshAfzoodeh_64)", "").ToString();
                txtAvarez_M.Text = tbl.Compute("Sum(AvarezArzeshAfzoodeh_64)", "").ToString();
                txtMablaq_K.Text = tbl.Compute("Sum(Daryafti_JamHagheSodoorVaKarmozd_64)", "").ToString();
                txtVAT_K.Text = tbl.Compute("Sum(Daryafti_MaliatArzeshAfzoodeh_64)", "").ToString();
                txtAvarez_K.Text = tbl.Compute("Sum(Daryafti_AvarezArzeshAfzoodeh_64)", "").ToString();
                // برگشت
                _db.Createcommand(
                    "SELECT Price, TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, Daryafti_JamHagheSodoorVaKarmozd, Daryafti_MaliatArzeshAfzoodeh, Daryafti_AvarezArzeshAfzoodeh FROM Bime_Detail WHERE BargashtType=true");
                // The second pass repeats the same columns and sums for BargashtType true and
                // fills the boxes whose names carry a B. Each flag value therefore has its own set
                // of totals.
                tbl = _db.ExecuteDataTable();
                tbl.Columns.Add("PriceB_64", typeof(decimal));
                tbl.Columns["PriceB_64"].Expression = "Convert(IIF(Price = '', '0', Price), System.Decimal)";
                tbl.Columns.Add("TakhfifPriceB_64", typeof(decimal));
                tbl.Columns["TakhfifPriceB_64"].Expression = "Convert(IIF(TakhfifPrice = '', '0', TakhfifPrice), System.Decimal)";
                tbl.Columns.Add("MaliatArzeshAfzoodehB_64", typeof(decimal));
                tbl.Columns["MaliatArzeshAfzoodehB_64"].Expression = "Convert(IIF(MaliatArzeshAfzoodeh = '', '0', MaliatArzeshAfzoodeh), System.Decimal)";
                tbl.Columns.Add("AvarezArzeshAfzoodehB_64", typeof(decimal));
                tbl.Columns["AvarezArzeshAfzoodehB_64"].Expression = "Convert(IIF(AvarezArzeshAfzoodeh = '', '0', AvarezArzeshAfzoodeh), System.Decimal)";
                tbl.Columns.Add("Daryafti_JamHagheSodoorVaKarmozdB_64", typeof(decimal));
                tbl.Columns["Daryafti_JamHagheSodoorVaKarmozdB_64"].Expression = "Convert(IIF(Daryafti_JamHagheSodoorVaKarmozd = '', '0', Daryafti_JamHagheSodoorVaKarmozd), System.Decimal)";
                tbl.Columns.Add("Daryafti_MaliatArzeshAfzoodehB_64", typeof(decimal));
                tbl.Columns["Daryafti_MaliatArzeshAfzoodehB_64"].Expression = "Convert(IIF(Daryafti_MaliatArzeshAfzoodeh = '', '0', Daryafti_MaliatArzeshAfzoodeh), System.Decimal)";
                tbl.Columns.Add("Daryafti_AvarezArzeshAfzoodehB_64", typeof(decimal));
                tbl.Columns["Daryafti_AvarezArzeshAfzoodehB_64"].Expression = "Convert(IIF(Daryafti_AvarezArzeshAfzoodeh = '', '0', Daryafti_AvarezArzeshAfzoodeh), System.Decimal)";
                txtMablaqB_M.Text = tbl.Compute("Sum(PriceB_64)", "").ToString();
                txtTakhfifB_M.Text = tbl.Compute("Sum(TakhfifPriceB_64)", "").ToString();
                txtVATB_M.Text = tbl.Compute("Sum(MaliatArzeshAfzoodehB_64)", "").ToString();
                txtAvarezB_M.Text = tbl.Compute("Sum(AvarezArzeshAfzoodehB_64)", "").ToString();
                txtMablaqB_K.Text = tbl.Compute("Sum(Daryafti_JamHagheSodoorVaKarmozdB_64)", "").ToString();
                txtVATB_K.Text = tbl.Compute("Sum(Daryafti_MaliatArzeshAfzoodehB_64)", "").ToString();
                txtAvarezB_K.Text = tbl.Compute("Sum(Daryafti_AvarezArzeshAfzoodehB_64)", "").ToString();
                // This counts the rows shown in dataGridViewX1 rather than the rows returned by
                // either query, so it does not split by BargashtType.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Each total is normalised for display: commas are stripped, the text is parsed as
                // decimal, and it is rewritten with thousands separators and no fraction. For
                // example, "1234567.6" becomes "1,234,568". Boxes left empty by an empty sum are
                // skipped, which avoids parsing an empty string.
                if (txtMablaq_M.Text != "")
                    txtMablaq_M.Text = Convert.ToDecimal(txtMablaq_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtMablaqB_M.Text != "")
                    txtMablaqB_M.Text = Convert.ToDecimal(txtMablaqB_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtTakhfif_M.Text != "")
                    txtTakhfif_M.Text = Convert.ToDecimal(txtTakhfif_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtTakhfifB_M.Text != "")
                    txtTakhfifB_M.Text = Convert.ToDecimal(txtTakhfifB_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtVAT_M.Text != "")
                    txtVAT_M.Text = Convert.ToDecimal(txtVAT_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtVATB_M.Text != "")
                    txtVATB_M.Text = Convert.ToDecimal(txtVATB_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarez_M.Text != "")
                    txtAvarez_M.Text = Convert.ToDecimal(txtAvarez_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarezB_M.Text != "")
                    txtAvarezB_M.Text = Convert.ToDecimal(txtAvarezB_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtMablaq_K.Text != "")
                    txtMablaq_K.Text = Convert.ToDecimal(txtMablaq_K.Text.Replace(",", "")).ToString("#,##0");
                if (txtMablaqB_K.Text != "")
                    txtMablaqB_K.Text = Convert.ToDecimal(txtMablaqB_K.Text.Replace(",", "")).ToString("#,##0");
                if (txtVAT_K.Text != "")
                    txtVAT_K.Text = Convert.ToDecimal(txtVAT_K.Text.Replace(",", "")).ToString("#,##0");
                if (txtVATB_K.Text != "")
                    txtVATB_K.Text = Convert.ToDecimal(txtVATB_K.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarez_K.Text != "")
                    txtAvarez_K.Text = Convert.ToDecimal(txtAvarez_K.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarezB_K.Text != "")
                    txtAvarezB_K.Text = Convert.ToDecimal(txtAvarezB_K.Text.Replace(",", "")).ToString("#,##0");
            }

        }
        /// <summary>
        /// Clears the result grid first, so input shorter than one character leaves it empty
        /// instead of showing stale matches.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1) return;
            DataAccess _dataAccess;
            _dataAccess = new DataAccess();
            // Single quotes are doubled because findText is spliced directly into the LIKE
            // patterns. The trailing % makes each branch a prefix match on the national code.
            string findText = txtFind.Text.Replace("'", "''");
            // The three SELECTs line up twelve columns by position. The first branch supplies an
            // empty name and a fixed type code of 2, and the third supplies a fixed Tabeiat of 1.
            // UNION drops rows that are identical across branches, and the result takes its column
            // names from the first SELECT.
            string sql = "SELECT DISTINCT '' as BimeGar_Name, BimeGar_SherkatName, BimeGar_NationalCode, BimeGar_EconomicNO, BimeGar_Address, BimeGar_PostCode, BimeGar_TellPishCode, BimeGar_Tell, BimeGar_StateCode, BimeGar_CityCode, 2 as BGar_TypeCode,BimeGar_Tabeiat FROM Bime_Detail " +
            " WHERE BimeGar_NationalCode like '" + findText + "%' union " +
            " SELECT DISTINCT BimeGozar_Name, BimeGozar_LastNameSherkatName, BimeGozar_NationalCode, BimeGozar_EconomicNO, BimeGozar_Address, BimeGozar_PostCode, BimeGozar_TellPishCode, BimeGozar_Tell, BimeGozar_StateCode, BimeGozar_CityCode, BimeGozar_TypeCode,BimeGozar_Tabeiat FROM Bime_Detail " +
            " WHERE BimeGozar_NationalCode like '" + findText + "%' union " +
            " SELECT DISTINCT Namayandegi_Name, Namayandegi_LastNameSherkatName, Namayandegi_NationalCode, Namayandegi_EconomicNO, Namayandegi_Address, Namayandegi_PostCode, Namayandegi_TellPishCode, Namayandegi_Tell, Namayandegi_StateCode, Namayandegi_CityCode, Namayandegi_TypeCode, 1 as BimeGar_Tabeiat FROM Bime_Detail " +
            " WHERE Namayandegi_NationalCode like '" + findText + "%'";
            _dataAccess.Createcommand(sql);
            DataTable d = new DataTable();
            d = _dataAccess.ExecuteDataTable();
            // When nothing matches, the grid keeps the null data source set at the top of the
            // handler.
            if (d.Rows.Count > 0)
            {
                grdFind.DataSource = d;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";
                grdFind.Columns[6].HeaderText = "پیش شماره";
                grdFind.Columns[7].HeaderText = "تلفن";
                // Columns 8 to 11 hold the state code, city code, type code and Tabeiat. They are
                // hidden from view but stay in the bound DataTable.
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = false;
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;

            }
        }

    }
}
