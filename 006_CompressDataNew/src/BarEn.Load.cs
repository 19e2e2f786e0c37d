/*
 * Loads a saved season and year, shows a grid of detail rows, and totals amounts from Bar_Detail.
 * It also relabels the F_ input group by person type and nationality, and searches earlier F_, G_
 * and H_ parties by national code. BarEn_Load fills txtSession, txtYear, lblFasl and lblSal from
 * the Bar table. tabControl1_SelectedIndexChanged then treats lblSal and lblFasl as a gate: every
 * tab but the first is refused until both are filled and FullMethod.checkSalFasl_ver96 returns an
 * empty string. The find tab fills grdFind, and btnReplace_F_Click copies the chosen row into the
 * F_ controls, recolours them through Enable(false, "") and returns to tab 1.
 */
using System;
using CompressDataNew.MyClass;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace CompressDataNew
{
    public partial class BarEn : System.Windows.Forms.Form
    {

        /// <summary>
        /// Form load handler. It reads only the first row of Bar. HCFaslTypeCode is stored 1-based
        /// while the combo index is 0-based, so a stored code 3 selects index 2, and lblFasl shows
        /// index + 1, which is 3 again. When Bar has no rows, the four controls keep whatever they
        /// held, so lblSal or lblFasl may stay empty and later block every tab but the first.
        /// </summary>
        private void BarEn_Load(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Bar");
            DataTable dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count >= 1)
            {
                // int.Parse throws on an empty or non-numeric code, and a code beyond the combo's
                // item count makes the SelectedIndex assignment throw.
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }

            // Everything below indexes grid columns 1 to 70 directly, so the grid must already
            // have at least 71 columns once SetData returns; any lower count makes Columns[i]
            // throw. Column 0 is never touched here.
            this.SetData();

            // Each column from 1 to 70 gets a header text and is made read-only. The positions are
            // fixed, so adding or reordering columns in the data source shifts every header and
            // colour band below.
            dataGridViewX1.Columns[1].HeaderText = "ردیف";
            dataGridViewX1.Columns[1].Width = 60;
            dataGridViewX1.Columns[1].ReadOnly = true;
            dataGridViewX1.Columns[2].HeaderText = "نوع شخص فرستنده";
            dataGridViewX1.Columns[2].ReadOnly = true;
            dataGridViewX1.Columns[3].HeaderText = "تابعیت";
            dataGridViewX1.Columns[3].ReadOnly = true;
            dataGridViewX1.Columns[4].HeaderText = "نام فرستنده";
            dataGridViewX1.Columns[4].ReadOnly = true;
            dataGridViewX1.Columns[5].HeaderText = "نام شرکت/نام خانوادگی ";
            dataGridViewX1.Columns[5].ReadOnly = true;
            dataGridViewX1.Columns[6].HeaderText = "شماره اقتصادی";
            dataGridViewX1.Columns[6].ReadOnly = true;
            dataGridViewX1.Columns[7].HeaderText = "کد/شناسه ملی ";
            dataGridViewX1.Columns[7].ReadOnly = true;

            dataGridViewX1.Columns[8].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns[8].ReadOnly = true;

            dataGridViewX1.Columns[9].HeaderText = "تلفن";
            dataGridViewX1.Columns[9].ReadOnly = true;

            dataGridViewX1.Columns[10].HeaderText = "کد استان";
            dataGridViewX1.Columns[10].ReadOnly = true;

            dataGridViewX1.Columns[11].HeaderText = "کدشهر";
            dataGridViewX1.Columns[11].ReadOnly = true;

            dataGridViewX1.Columns[12].HeaderText = "آدرس";
            dataGridViewX1.Columns[12].ReadOnly = true;

            dataGridViewX1.Columns[13].HeaderText = "کدپستی";
            dataGridViewX1.Columns[13].ReadOnly = true;

            dataGridViewX1.Columns[14].HeaderText = "نوع شخص گیرنده";
            dataGridViewX1.Columns[14].ReadOnly = true;

            dataGridViewX1.Columns[15].HeaderText = "تابعیت";
            dataGridViewX1.Columns[15].ReadOnly = true;

            dataGridViewX1.Columns[16].HeaderText = "نام گیرنده";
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

            dataGridViewX1.Columns[26].HeaderText = "نوع ارز بابت کارمزد(کمیسیون)حمل کالا";
            dataGridViewX1.Columns[26].ReadOnly = true;

            dataGridViewX1.Columns[27].HeaderText = "مبلغ کارمزد (کمیسیون) دریافتی";
            dataGridViewX1.Columns[27].ReadOnly = true;

            dataGridViewX1.Columns[28].HeaderText = "مبلغ تخفیف بابت کمیسیون";
            dataGridViewX1.Columns[28].ReadOnly = true;

            dataGridViewX1.Columns[29].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns[29].ReadOnly = true;

            dataGridViewX1.Columns[30].HeaderText = "عوارض شهرداری";
            dataGridViewX1.Columns[30].ReadOnly = true;

            dataGridViewX1.Columns[31].HeaderText = "سایر عوارض";
            dataGridViewX1.Columns[31].ReadOnly = true;

            dataGridViewX1.Columns[32].HeaderText = "مبلغ ارزی کارمزد";
            dataGridViewX1.Columns[32].ReadOnly = true;

            dataGridViewX1.Columns[33].HeaderText = "تخفیف ارزی";
            dataGridViewX1.Columns[33].ReadOnly = true;

            dataGridViewX1.Columns[34].HeaderText = "ارزش افزوده ارزی";
            dataGridViewX1.Columns[34].ReadOnly = true;

            dataGridViewX1.Columns[35].HeaderText = "عوارض ارزی";
            dataGridViewX1.Columns[35].ReadOnly = true;

            dataGridViewX1.Columns[36].HeaderText = "سایر عوارض ارزی";
            dataGridViewX1.Columns[36].ReadOnly = true;

            dataGridViewX1.Columns[37].HeaderText = "نرخ برابری ارز کارمزدحمل کالا";
            dataGridViewX1.Columns[37].ReadOnly = true;

            dataGridViewX1.Columns[38].HeaderText = "نرخ برابری ارز تخفیف";
            dataGridViewX1.Columns[38].ReadOnly = true;

            dataGridViewX1.Columns[39].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            dataGridViewX1.Columns[39].ReadOnly = true;

            dataGridViewX1.Columns[40].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            dataGridViewX1.Columns[40].ReadOnly = true;

            dataGridViewX1.Columns[41].HeaderText = "نرخ برابری ارز سایر عوارض";
            dataGridViewX1.Columns[41].ReadOnly = true;

            dataGridViewX1.Columns[42].HeaderText = "توضیحات بارنامه";
            dataGridViewX1.Columns[42].ReadOnly = true;

            dataGridViewX1.Columns[43].HeaderText = "تاریخ بارنامه";
            dataGridViewX1.Columns[43].ReadOnly = true;

            dataGridViewX1.Columns[44].HeaderText = "شماره بارنامه";
            dataGridViewX1.Columns[44].ReadOnly = true;

            dataGridViewX1.Columns[45].HeaderText = "اطلاعات بارنامه:نوع ارز";
            dataGridViewX1.Columns[45].ReadOnly = true;

            dataGridViewX1.Columns[46].HeaderText = "کرایه حمل _بارنامه";
            dataGridViewX1.Columns[46].ReadOnly = true;

            dataGridViewX1.Columns[47].HeaderText = "مبلغ تخفیف";
            dataGridViewX1.Columns[47].ReadOnly = true;

            dataGridViewX1.Columns[48].HeaderText = "مالیات ارزش افزوده";
            dataGridViewX1.Columns[48].ReadOnly = true;

            dataGridViewX1.Columns[49].HeaderText = "عوارض شهرداری";
            dataGridViewX1.Columns[49].ReadOnly = true;

            dataGridViewX1.Columns[50].HeaderText = "سایر عوارض";
            dataGridViewX1.Columns[50].ReadOnly = true;

            dataGridViewX1.Columns[51].HeaderText = "مبلغ ارزی کرایه حمل _بارنامه";
            dataGridViewX1.Columns[51].ReadOnly = true;

            dataGridViewX1.Columns[52].HeaderText = "تخفیف ارزی";
            dataGridViewX1.Columns[52].ReadOnly = true;

            dataGridViewX1.Columns[53].HeaderText = "ارزش افزوده ارزی";
            dataGridViewX1.Columns[53].ReadOnly = true;

            dataGridViewX1.Columns[54].HeaderText = "عوارض ارزی";
            dataGridViewX1.Columns[54].ReadOnly = true;

            dataGridViewX1.Columns[55].HeaderText = "سایر عوارض ارزی";
            dataGridViewX1.Columns[55].ReadOnly = true;

            dataGridViewX1.Columns[56].HeaderText = "نرخ برابری ارز کرایه حمل_اطلاعات بارنامه";
            dataGridViewX1.Columns[56].ReadOnly = true;

            dataGridViewX1.Columns[57].HeaderText = "نرخ برابری ارز تخفیف";
            dataGridViewX1.Columns[57].ReadOnly = true;

            dataGridViewX1.Columns[58].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            dataGridViewX1.Columns[58].ReadOnly = true;

            dataGridViewX1.Columns[59].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            dataGridViewX1.Columns[59].ReadOnly = true;

            dataGridViewX1.Columns[60].HeaderText = "نرخ برابری ارز سایر عوارض";
            dataGridViewX1.Columns[60].ReadOnly = true;

            dataGridViewX1.Columns[61].HeaderText = "نوع شخص حمل کننده ";
            dataGridViewX1.Columns[61].ReadOnly = true;

            dataGridViewX1.Columns[62].HeaderText = "تابعیت";
            dataGridViewX1.Columns[62].ReadOnly = true;

            dataGridViewX1.Columns[63].HeaderText = "نام حمل کننده";
            dataGridViewX1.Columns[63].ReadOnly = true;

            dataGridViewX1.Columns[64].HeaderText = "نام شرکت/نام خانوادگی ";
            dataGridViewX1.Columns[64].ReadOnly = true;

            dataGridViewX1.Columns[65].HeaderText = "شماره اقتصادی";
            dataGridViewX1.Columns[65].ReadOnly = true;

            dataGridViewX1.Columns[66].HeaderText = "کد/شناسه ملی ";
            dataGridViewX1.Columns[66].ReadOnly = true;

            dataGridViewX1.Columns[67].HeaderText = "نوع وسیله حمل";
            dataGridViewX1.Columns[67].ReadOnly = true;

            dataGridViewX1.Columns[68].HeaderText = "پلاک خودرو";
            dataGridViewX1.Columns[68].ReadOnly = true;

            dataGridViewX1.Columns[69].HeaderText = "VIN";
            dataGridViewX1.Columns[69].ReadOnly = true;

            dataGridViewX1.Columns[70].HeaderText = "ارسال شده";
            dataGridViewX1.Columns[70].ReadOnly = true;
            // The last column is narrowed to 40 pixels, as column 1 was set to 60 above; all other
            // widths stay at their defaults.
            dataGridViewX1.Columns[70].Width = 40;

            // The loops paint five bands of columns, all with inclusive bounds: 2–13, 14–25,
            // 26–41, 42–60 and 61–69. Columns 1 and 70 keep the default cell colour. The bands
            // line up with the header groups above, so a change to one must be mirrored in the
            // other.
            for (int i = 2; i <= 13; i++)
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);

            for (int i = 14; i <= 25; i++)
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);


            for (int i = 26; i <= 41; i++)
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;


            for (int i = 42; i <= 60; i++)
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.Thistle;


            for (int i = 61; i <= 69; i++)
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(213, 193, 253); 
        }


        /// <summary>
        /// Rebuilds the city list from the selected state. Only the first two characters of the
        /// selected value are parsed, so a value "2305" gives state code 23. No selection or a
        /// value of "0" sends 0 to FullMethod.Shahr. A value shorter than two characters makes
        /// Substring throw, and non-digits make int.Parse throw.
        /// </summary>
        private void F_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int StateCode = 0;
            if (F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0")
                StateCode = int.Parse(F_StateCode.SelectedValue.ToString().Substring(0, 2));
            F_CityCode.DataSource = FullMethod.Shahr(StateCode);
            F_CityCode.DisplayMember = "Shahr";
            F_CityCode.ValueMember = "ShahrCode";
            // Runs after the new DataSource and member names are set, so the list starts on the
            // item whose ShahrCode is 0, if the new list has one.
            F_CityCode.SelectedValue = 0;
        }




        /// <summary>
        /// Relabels the F_ fields from two combos. F_Tabeiat index 1 takes precedence: it switches
        /// both the location labels and the national-code label to their alternative texts whatever
        /// the type is. Otherwise F_TypeCode index 1 picks the 11-digit identifier label, and every
        /// other index picks the 10-digit code label.
        /// </summary>
        private void F_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (F_Tabeiat.SelectedIndex == 1)
            {
                F_lblState.Text = "محل اقامت :"; F_lblCity.Text = "کشور :";
            }
            else
            {
                F_lblState.Text = "استان :"; F_lblCity.Text = "شهر :";
            }


            if (F_Tabeiat.SelectedIndex == 1)
            {
                F_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
            }
            else if (F_TypeCode.SelectedIndex == 1)
                F_lblNationalCode.Text = "شناسه ملی (11رقم):";
            else
                F_lblNationalCode.Text = "کد ملی (10رقم):";

            // Only type index 1 paints F_Name white; every other index, including -1 when nothing
            // is selected, paints it light green and uses the other caption for the paired label.
            if (F_TypeCode.SelectedIndex == 1)
            {
                F_Name.BackColor = Color.White;
                lblF_LastNameSherkatName.Text = "نام شرکت:";
            }
            else
            {
                F_Name.BackColor = Color.FromArgb(192, 255, 192);
                lblF_LastNameSherkatName.Text = "نام خانوادگی:";
            }

        }

        /// <summary>
        /// Recolours the direct children of groupBox_F by their Tag. With act true, only tagged
        /// controls whose Tag text contains noe turn white and the rest keep their colours; an
        /// empty noe is contained in every string, so it whitens every tagged control. With act
        /// false, noe is ignored: every tagged control turns light green, and then the fixed list
        /// of fields below is overridden.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            // Holds only the current loop item; its value has no meaning after either loop ends.
            Control objControl;
            if (act)
            {
                foreach (Control objControl_loopVariable in this.groupBox_F.Controls)
                {
                    objControl = objControl_loopVariable;
                    if (objControl.Tag != null && objControl.Tag.ToString().Contains(noe))
                    {
                        objControl.BackColor = Color.White;
                    }
                }
            }
            else
            {
                foreach (Control objControl_loopVariable in this.groupBox_F.Controls)
                {
                    objControl = objControl_loopVariable;
                    if (objControl.Tag != null)
                    {
                        objControl.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                // These assignments come after the loop so they override the green for these
                // fields, whether or not those fields carry a Tag.
                F_EconomicNO.BackColor = Color.PaleGoldenrod;
                F_NationalCode.BackColor = Color.PaleGoldenrod;
                F_TellPishCode.BackColor = Color.White;
                F_Tell.BackColor = Color.White;
                F_PostCode.BackColor = Color.White;
                // Here F_Name is white for type index 1 or 2 and light green for any other index.
                if (F_TypeCode.SelectedIndex == 1 || F_TypeCode.SelectedIndex == 2)
                {
                    F_Name.BackColor = Color.White;
                }
                else
                    F_Name.BackColor = Color.FromArgb(192, 255, 192);

                F_Tabeiat.BackColor = Color.FromArgb(192, 255, 192);
                // With no state selected, the item whose value is 0 is chosen, if one exists. That
                // raises SelectedIndexChanged when the selection actually changes.
                if (F_StateCode.SelectedIndex == -1)
                    F_StateCode.SelectedValue = 0;
            }
        }


        /// <summary>
        /// Guards the tabs. Any index of 1 or more needs non-empty lblSal and lblFasl, and
        /// checkSalFasl_ver96 must return "", since any other text is shown as the error. On
        /// failure the handler switches back to tab 0, which re-enters this handler with index 0
        /// and passes quietly. The return then stops the totals step from running for the rejected
        /// tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show(@"لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                string s = FullMethod.checkSalFasl_ver96(lblSal.Text);
           
                if (s != "")
                {
                    MessageBox.Show(s, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }

            // Tab 2 totals every row of Bar_Detail, because the query has no WHERE clause; the
            // sums therefore cover the whole table, not just the rows shown in dataGridViewX1.
            if (tabControl1.SelectedIndex == 2)
            {
                DataAccess d = new DataAccess();

                d.Createcommand("SELECT Price, TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, B_Price, B_TakhfifPrice, B_MaliatArzeshAfzoodeh, B_AvarezArzeshAfzoodeh FROM Bar_Detail ");

                DataTable dt = new DataTable();
                dt = d.ExecuteDataTable();

                // The amounts are summed through computed decimal columns. Each expression maps an
                // empty string to '0' and converts the rest, so "1500" becomes 1500 and "" becomes
                // 0. Text that is not a number fails the conversion when the column is evaluated.
                dt.Columns.Add("Price_64", typeof(decimal));
                dt.Columns["Price_64"].Expression = "Convert(IIF(Price = '', '0', Price), System.Decimal)";

                dt.Columns.Add("TakhfifPrice_64", typeof(decimal));
                dt.Columns["TakhfifPrice_64"].Expression = "Convert(IIF(TakhfifPrice = '', '0', TakhfifPrice), System.Decimal)";

                dt.Columns.Add("MaliatArzeshAfzoodeh_64", typeof(decimal));
                dt.Columns["MaliatArzeshAfzoodeh_64"].Expression = "Convert(IIF(MaliatArzeshAfzoodeh = '', '0', MaliatArzeshAfzoodeh), System.Decimal)";

                dt.Columns.Add("AvarezArzeshAfzoodeh_64", typeof(decimal));
                dt.Columns["AvarezArzeshAfzoodeh_64"].Expression = "Convert(IIF(AvarezArzeshAfzoodeh = '', '0', AvarezArzeshAfzoodeh), System.Decimal)";

                dt.Columns.Add("B_price_64", typeof(decimal));
                dt.Columns["B_price_64"].Expression = "Convert(IIF(B_Price = '', '0', B_Price), System.Decimal)";

                dt.Columns.Add("B_TakhfifPrice_64", typeof(decimal));
                dt.Columns["B_TakhfifPrice_64"].Expression = "Convert(IIF(B_TakhfifPrice = '', '0', B_TakhfifPrice), System.Decimal)";

                dt.Columns.Add("B_MaliatArzeshAfzoodeh_64", typeof(decimal));
                dt.Columns["B_MaliatArzeshAfzoodeh_64"].Expression = "Convert(IIF(B_MaliatArzeshAfzoodeh = '', '0', B_MaliatArzeshAfzoodeh), System.Decimal)";

                dt.Columns.Add("B_AvarezArzeshAfzoodeh_64", typeof(decimal));
                dt.Columns["B_AvarezArzeshAfzoodeh_64"].Expression = "Convert(IIF(B_AvarezArzeshAfzoodeh = '', '0', B_AvarezArzeshAfzoodeh), System.Decimal)";


                // Sum over a table with no rows returns DBNull, whose text is "". That is why each
                // formatting line below first checks for "".
                txtMablaq_M.Text = dt.Compute("Sum(Price_64)", "").ToString();
                txtTakhfif_M.Text = dt.Compute("Sum(TakhfifPrice_64)", "").ToString();
                txtVAT_M.Text = dt.Compute("Sum(MaliatArzeshAfzoodeh_64)", "").ToString();
                txtAvarez_M.Text = dt.Compute("Sum(AvarezArzeshAfzoodeh_64)", "").ToString();
                txtMablaq_Cm.Text = dt.Compute("Sum(B_price_64)", "").ToString();
                txtTakhfif_Cm.Text = dt.Compute("Sum(B_TakhfifPrice_64)", "").ToString();
                txtVAT_Cm.Text = dt.Compute("Sum(B_MaliatArzeshAfzoodeh_64)", "").ToString();
                txtAvarez_Cm.Text = dt.Compute("Sum(B_AvarezArzeshAfzoodeh_64)", "").ToString();

                // The count comes from the grid's rows, not from dt. It can therefore differ from
                // the number of rows summed, and it includes the grid's new-row placeholder when
                // that row is enabled.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Commas are stripped before parsing, and "#,##0" reformats with group separators
                // and no decimals. For example, 1234567.6 becomes "1,234,568" because the fraction
                // is rounded.
                if (txtMablaq_M.Text != "") txtMablaq_M.Text = Convert.ToDecimal(txtMablaq_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtTakhfif_M.Text != "") txtTakhfif_M.Text = Convert.ToDecimal(txtTakhfif_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtVAT_M.Text != "") txtVAT_M.Text = Convert.ToDecimal(txtVAT_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarez_M.Text != "") txtAvarez_M.Text = Convert.ToDecimal(txtAvarez_M.Text.Replace(",", "")).ToString("#,##0");
                if (txtMablaq_Cm.Text != "") txtMablaq_Cm.Text = Convert.ToDecimal(txtMablaq_Cm.Text.Replace(",", "")).ToString("#,##0");
                if (txtTakhfif_Cm.Text != "") txtTakhfif_Cm.Text = Convert.ToDecimal(txtTakhfif_Cm.Text.Replace(",", "")).ToString("#,##0");
                if (txtVAT_Cm.Text != "") txtVAT_Cm.Text = Convert.ToDecimal(txtVAT_Cm.Text.Replace(",", "")).ToString("#,##0");
                if (txtAvarez_Cm.Text != "") txtAvarez_Cm.Text = Convert.ToDecimal(txtAvarez_Cm.Text.Replace(",", "")).ToString("#,##0");

            }
        }

        /// <summary>
        /// Searches national codes by prefix across the F_, G_ and H_ column groups, and UNION
        /// drops duplicate rows. Input "123" matches "1234567890". An empty box leaves grdFind
        /// cleared and runs no query. Single quotes are doubled so that a quote in the input stays
        /// inside the SQL string literal.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1) return;

            DataAccess d = new DataAccess();

            string findText = txtFind.Text.Replace("'", "''");

            // The H_ branch has no address, phone, state or city columns, so it supplies '' and 0
            // in their place. This keeps all three SELECTs at twelve columns in the same order,
            // which the grid and btnReplace_F_Click read by position.
            string sql = "SELECT DISTINCT F_Name, F_LastNameSherkatName, F_NationalCode, F_EconomicNO, F_Address, " +
                "F_PostCode, F_TellPishCode, F_Tell, F_StateCode, F_CityCode, F_TypeCode,F_Tabeiat FROM Bar_Detail " +
                " WHERE F_NationalCode like '" + findText + "%' union " +
                " SELECT DISTINCT G_Name, G_LastNameSherkatName, G_NationalCode, G_EconomicNO, G_Address, " +
                "G_PostCode, G_TellPishCode, G_Tell, G_StateCode, G_CityCode, G_TypeCode, G_Tabeiat FROM Bar_Detail" +
                " WHERE G_NationalCode like '" + findText + "%' union " +
                " SELECT DISTINCT H_Name, H_LastNameSherkatName, H_NationalCode, H_EconomicNO, '', " +
                "'', '', '', 0, 0, H_TypeCode, H_Tabeiat FROM Bar_Detail" +
                " WHERE H_NationalCode like '" + findText + "%'";

            d.Createcommand(sql);

            DataTable dt = new DataTable();
            dt = d.ExecuteDataTable();
            // When nothing matches, grdFind keeps the null DataSource set at the start, so the
            // previous results are gone.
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
                // Columns 8 to 11 are hidden but still hold the state, city, type and nationality
                // codes that btnReplace_F_Click reads.
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = false;
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;
            }
        }

        /// <summary>
        /// Copies the current grdFind row into the F_ controls. Type and nationality codes are
        /// 1-based, so a stored 2 selects index 1. Type and nationality are set before state and
        /// city, and state is set before city, so the city value is applied after any list rebuild
        /// that the state change triggers. Enable(false, "") then recolours the group, and the
        /// switch to tab 1 runs the season and year guard.
        /// </summary>
        private void btnReplace_F_Click(object sender, EventArgs e)
        {
            // Returns without changes when the grid has no rows, including when no search has been
            // run or the last search found nothing.
            if (grdFind.Rows.Count == 0) return;
            F_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            F_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            F_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            F_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            F_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            F_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            F_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            F_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            F_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            F_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            F_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            F_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());
            Enable(false, "");
            tabControl1.SelectedIndex = 1;
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the search box runs the search. The
            // handler never reads its sender or event arguments, so passing nulls is harmless.
            if (e.KeyChar == (char)13) btnFind_Click(null, null);
        }

        /// <summary>
        /// Copies the current F_NationalCode into the search box and opens tab 3. The search itself
        /// is not run here; it waits for Enter or the find button. Tab 3 is also subject to the
        /// season and year guard in tabControl1_SelectedIndexChanged.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            txtFind.Text = F_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }
    }
}
