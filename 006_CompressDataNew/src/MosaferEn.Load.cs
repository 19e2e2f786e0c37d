/*
 * Drives the MosaferEn form's load-time setup, its sender-entry fields, tab switching, totals and
 * the search-and-fill flow. On load, the year and season come from the first Mosafer row, and the
 * main grid's 63 columns get headers, read-only flags and colour bands. The party-type and
 * nationality combos change labels and background colours, and Enable repaints the tagged controls
 * in groupBox_E. Changing tabs checks the year and season first; tab 2 sums the amounts in
 * Mosafer_Detail. Tab 3 searches stored parties by national-code prefix, and btnReplace_E_Click
 * copies a chosen row back into the E_ fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CompressDataNew {
    public partial class MosaferEn : Form {
        #region Event

        /// <summary>
        /// Load handler: restores the season and year from Mosafer, calls setPanel95 and SetData,
        /// then sets up the main grid by column position. Column 0 is left untouched. Every index
        /// up to 62 must exist by the end of SetData, or the Columns indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void MosaferEn_Load(object sender, EventArgs e)
        {
            // Assigns the form-level _dataAccess field instead of a local, so the instance created
            // here stays on the form after Load returns.
            _dataAccess = new MyClass.DataAccess();
            _dataAccess.Createcommand("select * from Mosafer");
            System.Data.DataTable _dt = _dataAccess.ExecuteDataTable();
            // Only the first row is read. With no rows, the season combo, year box and both labels
            // keep their designer values, and tabControl1_SelectedIndexChanged then blocks the
            // other tabs while lblSal or lblFasl is empty.
            if (_dt.Rows.Count >= 1)
            {
                // The stored season code is 1-based and the combo index 0-based, so HCFaslTypeCode
                // "3" selects index 2. Non-numeric text makes int.Parse throw FormatException, and
                // a code beyond the item count makes SelectedIndex throw.
                txtSession.SelectedIndex = int.Parse( _dt.Rows[0]["HCFaslTypeCode"].ToString())-1;
                this.txtYear.Text = _dt.Rows[0]["HCYearCode"].ToString();
                // Turns the index back into the 1-based code for the label, so index 2 shows "3".
                // This differs from the raw column value only when that value had leading zeros or
                // spaces.
                this.lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();

                this.lblSal.Text = this.txtYear.Text;
            }

            // The column setup after SetData indexes grid columns directly, so these calls have to
            // run first.
            setPanel95();

            SetData();

            ((DataGridView)dataGridViewX1).Columns[1].HeaderText = "ردیف";
            ((DataGridView)dataGridViewX1).Columns[1].Width = 60;
            ((DataGridView)dataGridViewX1).Columns[1].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[2].HeaderText = "نوع شخص ارائه دهنده ";
            ((DataGridView)dataGridViewX1).Columns[2].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[3].HeaderText = "تابعیت";
            ((DataGridView)dataGridViewX1).Columns[3].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[4].HeaderText = "نام ارائه دهنده";
            ((DataGridView)dataGridViewX1).Columns[4].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[5].HeaderText = "نام شرکت/نام خانوادگی ";
            ((DataGridView)dataGridViewX1).Columns[5].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[6].HeaderText = "شماره اقتصادی";
            ((DataGridView)dataGridViewX1).Columns[6].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[7].HeaderText = "کد/شناسه ملی ";
            ((DataGridView)dataGridViewX1).Columns[7].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[8].HeaderText = "پیش شماره تلفن";
            ((DataGridView)dataGridViewX1).Columns[8].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[9].HeaderText = "تلفن ";
            ((DataGridView)dataGridViewX1).Columns[9].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[10].HeaderText = "کد استان";
            ((DataGridView)dataGridViewX1).Columns[10].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[11].HeaderText = "کدشهر";
            ((DataGridView)dataGridViewX1).Columns[11].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[12].HeaderText = "آدرس";
            ((DataGridView)dataGridViewX1).Columns[12].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[13].HeaderText = "کدپستی";
            ((DataGridView)dataGridViewX1).Columns[13].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[14].HeaderText = "نوع شخص گیرنده";
            ((DataGridView)dataGridViewX1).Columns[14].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[15].HeaderText = "تابعیت";
            ((DataGridView)dataGridViewX1).Columns[15].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[16].HeaderText = "نوع گیرنده";
            ((DataGridView)dataGridViewX1).Columns[16].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[17].HeaderText = "نام گیرنده";
            ((DataGridView)dataGridViewX1).Columns[17].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[18].HeaderText = "نام شرکت/نام خانوادگی ";
            ((DataGridView)dataGridViewX1).Columns[18].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[19].HeaderText = "شماره اقتصادی";
            ((DataGridView)dataGridViewX1).Columns[19].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[20].HeaderText = "کد/شناسه ملی";
            ((DataGridView)dataGridViewX1).Columns[20].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[21].HeaderText = "پیش شماره تلفن";
            ((DataGridView)dataGridViewX1).Columns[21].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[22].HeaderText = "تلفن ";
            ((DataGridView)dataGridViewX1).Columns[22].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[23].HeaderText = "کد استان";
            ((DataGridView)dataGridViewX1).Columns[23].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[24].HeaderText = "کدشهر";
            ((DataGridView)dataGridViewX1).Columns[24].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[25].HeaderText = "آدرس";
            ((DataGridView)dataGridViewX1).Columns[25].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[26].HeaderText = "کدپستی";
            ((DataGridView)dataGridViewX1).Columns[26].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[27].HeaderText = "بلیت: نوع ارز";
            ((DataGridView)dataGridViewX1).Columns[27].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[28].HeaderText = "خالص پرداختی بابت بلیت ";
            ((DataGridView)dataGridViewX1).Columns[28].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[29].HeaderText = "مبلغ تخفیف";
            ((DataGridView)dataGridViewX1).Columns[29].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[30].HeaderText = "مالیات ارزش افزوده";
            ((DataGridView)dataGridViewX1).Columns[30].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[31].HeaderText = "عوارض شهرداری";
            ((DataGridView)dataGridViewX1).Columns[31].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[32].HeaderText = "سایر عوارض";
            ((DataGridView)dataGridViewX1).Columns[32].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[33].HeaderText = "ارز خالص پرداختی بابت بلیت";
            ((DataGridView)dataGridViewX1).Columns[33].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[34].HeaderText = "تخفیف ارزی";
            ((DataGridView)dataGridViewX1).Columns[34].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[35].HeaderText = "ارزش افزوده ارزی";
            ((DataGridView)dataGridViewX1).Columns[35].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[36].HeaderText = "عوارض ارزی";
            ((DataGridView)dataGridViewX1).Columns[36].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[37].HeaderText = "سایر عوارض ارزی";
            ((DataGridView)dataGridViewX1).Columns[37].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[38].HeaderText = "نرخ برابری ارز مبلغ بلیت";
            ((DataGridView)dataGridViewX1).Columns[38].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[39].HeaderText = "نرخ برابری ارز تخفیف";
            ((DataGridView)dataGridViewX1).Columns[39].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[40].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            ((DataGridView)dataGridViewX1).Columns[40].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[41].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            ((DataGridView)dataGridViewX1).Columns[41].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[42].HeaderText = "نرخ برابری ارز سایر عوارض";
            ((DataGridView)dataGridViewX1).Columns[42].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[43].HeaderText = "کمیسیون دریافتی:نوع ارز";
            ((DataGridView)dataGridViewX1).Columns[43].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[44].HeaderText = "مبلغ کمیسیون دریافتی";
            ((DataGridView)dataGridViewX1).Columns[44].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[45].HeaderText = "مبلغ تخفیف";
            ((DataGridView)dataGridViewX1).Columns[45].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[46].HeaderText = "مالیات ارزش افزوده";
            ((DataGridView)dataGridViewX1).Columns[46].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[47].HeaderText = "عوارض شهرداری";
            ((DataGridView)dataGridViewX1).Columns[47].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[48].HeaderText = "سایر عوارض";
            ((DataGridView)dataGridViewX1).Columns[48].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[49].HeaderText = "مبلغ ارزی کمیسیون دریافتی";
            ((DataGridView)dataGridViewX1).Columns[49].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[50].HeaderText = "تخفیف ارزی";
            ((DataGridView)dataGridViewX1).Columns[50].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[51].HeaderText = "ارزش افزوده ارزی";
            ((DataGridView)dataGridViewX1).Columns[51].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[52].HeaderText = "عوارض ارزی";
            ((DataGridView)dataGridViewX1).Columns[52].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[53].HeaderText = "سایر عوارض ارزی";
            ((DataGridView)dataGridViewX1).Columns[53].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[54].HeaderText = "نرخ برابری ارز مبلغ کمیسیون دریافتی";
            ((DataGridView)dataGridViewX1).Columns[54].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[55].HeaderText = "نرخ برابری ارز تخفیف";
            ((DataGridView)dataGridViewX1).Columns[55].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[56].HeaderText = "نرخ برابری ارز مالیات ارزش افزوده";
            ((DataGridView)dataGridViewX1).Columns[56].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[57].HeaderText = "نرخ برابری ارز عوارض ارزش افزوده";
            ((DataGridView)dataGridViewX1).Columns[57].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[58].HeaderText = "نرخ برابری ارز سایر عوارض";
            ((DataGridView)dataGridViewX1).Columns[58].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[59].HeaderText = "شماره صورتحساب";
            ((DataGridView)dataGridViewX1).Columns[59].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[60].HeaderText = "تاریخ صورتحساب";
            ((DataGridView)dataGridViewX1).Columns[60].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[61].HeaderText = "نوع وسیله";
            ((DataGridView)dataGridViewX1).Columns[61].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[62].HeaderText = "ارسال شده";
            ((DataGridView)dataGridViewX1).Columns[62].ReadOnly = true;
            ((DataGridView)dataGridViewX1).Columns[62].Width = 40;

            // Colour bands, each range inclusive: columns 2–13 light yellow, 14–26 light orange,
            // 27–42 LightCyan, 43–61 Thistle. Column 1 (row number) and column 62 (the narrow sent
            // flag) keep the default cell colour.
            for (int i = 2; i <= 13; i++)
                ((DataGridView)dataGridViewX1).Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);


            // The second band starts right after the first one's last column, 13, so no column is
            // painted twice.
            for (int i = 14; i <= 26; i++)
                ((DataGridView)dataGridViewX1).Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);


            // The third band, 27–42, covers the headers from the first currency-type column
            // through the five exchange-rate columns.
            for (int i = 27; i <= 42; i++)
                ((DataGridView)dataGridViewX1).Columns[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;


            // The last band ends at 61, leaving column 62 unpainted.
            for (int i = 43; i <= 61; i++)
                ((DataGridView)dataGridViewX1).Columns[i].DefaultCellStyle.BackColor = System.Drawing.Color.Thistle;

        }

        /// <summary>
        /// Rebuilds the city list for the selected state. The state code is the first two
        /// characters of the selected value, so "2305" gives 23. With no selection, or a selected
        /// value of "0", Ec stays 0 and Shahr(0) is loaded. A value shorter than two characters
        /// makes Substring throw.
        /// </summary>
        private void E_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Ec = 0;
            if (E_StateCode.SelectedIndex != -1 && E_StateCode.SelectedValue.ToString() != "0")
                Ec = int.Parse(E_StateCode.SelectedValue.ToString().Substring(0, 2));

            // DataSource is set before DisplayMember and ValueMember. Whatever Shahr returns must
            // expose Shahr and ShahrCode members for these bindings.
            E_CityCode.DataSource = MyClass.FullMethod.Shahr(Ec);
            E_CityCode.DisplayMember = "Shahr";
            E_CityCode.ValueMember = "ShahrCode";
            // Resets the city to value 0 so a city from the previous state is not kept.
            // btnReplace_E_Click depends on this and sets the city only after the state.
            E_CityCode.SelectedValue = 0;
        }

        /// <summary>
        /// Relabels and recolours the sender fields from two combos, index 1 of E_TypeCode and
        /// index 1 of E_Tabeiat. For example, type 1 with nationality 0 gives the company-name
        /// label, the 11-digit ID label, a white name box, and light-green state, city and address.
        /// </summary>
        private void E_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 switches to the company-name label; every other index, including -1,
            // gets the surname label.
            if (E_TypeCode.SelectedIndex == 1) 
                lblE_LastNameSherkatName.Text = "نام شرکت:";
            else
                lblE_LastNameSherkatName.Text = "نام خانوادگی:";

            // Nationality index 1 swaps the state/city labels for the residence/country pair. Type
            // plays no part in this choice.
            if (E_Tabeiat.SelectedIndex == 1)
            {
                E_lblState.Text = "محل اقامت :";
                E_lblCity.Text = "کشور :";
            }
            else
            {
                E_lblState.Text = "استان :";
                E_lblCity.Text = "شهر :";
            }

            // Nationality is checked before type, so nationality 1 gets the foreign-national label
            // even when type is 1.
            if (E_Tabeiat.SelectedIndex == 1)
            {
                this.E_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";

            }
            else if (E_TypeCode.SelectedIndex == 1)
                E_lblNationalCode.Text = "شناسه ملی (11رقم):";
            else
                E_lblNationalCode.Text = "کد ملی (10رقم):";


            // Same light green that Enable(false, …) gives tagged controls. Only type index 1
            // leaves the name box white here, while Enable(false, …) whitens it for index 2 as
            // well.
            if(E_TypeCode.SelectedIndex == 1)
                E_Name.BackColor = Color.White;
            else
                E_Name.BackColor = Color.FromArgb(192, 255, 192);

            // Decision table: nationality 1 gives green state and city with a white address.
            // Otherwise type 1 makes all three green, and any other type makes all three white.
            if (E_Tabeiat.SelectedIndex == 1)
            {
                E_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                E_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                E_Address.BackColor = Color.White;
            }
            else
            {
                if (E_TypeCode.SelectedIndex == 1)
                {
                    E_StateCode.BackColor = Color.FromArgb(192, 255, 192);
                    E_CityCode.BackColor = Color.FromArgb(192, 255, 192);
                    E_Address.BackColor = Color.FromArgb(192, 255, 192);
                }
                else
                {
                    E_StateCode.BackColor = Color.White;
                    E_CityCode.BackColor = Color.White;
                    E_Address.BackColor = Color.White;
                }
            }

        }

        /// <summary>
        /// Repaints backgrounds only and never touches Enabled or ReadOnly. It looks only at direct
        /// children of groupBox_E. With act true, each child whose Tag text contains noe turns
        /// white; an empty noe matches every tagged child, because Contains("") is true. With act
        /// false, every tagged child turns light green, and then fixed fields are overridden.
        /// </summary>
        private void Enable(bool act, string noe)
        {
            if (act)
            {
                // Children with a null Tag are skipped in both branches and keep their current
                // colour.
                foreach (Control c in groupBox_E.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString().Contains(noe))
                    {
                        c.BackColor = Color.White;
                    }
                }
            }
            else
            {
                // The noe argument is not read in this branch, which is why btnReplace_E_Click can
                // pass an empty string.
                foreach (Control c in groupBox_E.Controls)
                {
                    if (c.Tag != null)
                    {
                        c.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                // These assignments come after the loop, so they win over the green the loop just
                // applied to any of these tagged fields.
                E_EconomicNO.BackColor = Color.PaleGoldenrod;
                E_NationalCode.BackColor = Color.PaleGoldenrod;
                E_TellPishCode.BackColor = Color.White;
                E_Tell.BackColor = Color.White;
                E_PostCode.BackColor = Color.White;

                // Type indexes 1 and 2 both leave the name box white here;
                // E_TypeCode_SelectedIndexChanged whitens it only for index 1.
                if (E_TypeCode.SelectedIndex == 1 || E_TypeCode.SelectedIndex == 2)
                {
                    E_Name.BackColor = Color.White;
                }
                else
                {
                     E_Name.BackColor = Color.FromArgb(192, 255, 192);
                }

                E_Tabeiat.BackColor = Color.FromArgb(192, 255, 192);

                // With no state selected, this sets the value 0. If an item with value 0 exists,
                // it becomes selected and E_StateCode_SelectedIndexChanged can reload the city
                // list.
                if (E_StateCode.SelectedIndex == -1) E_StateCode.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Guards every tab after the first. lblSal and lblFasl must be non-empty, and
        /// checkSalFasl_ver96 must return an empty string; otherwise an error shows and the tab
        /// goes back to 0. Setting index 0 fires this handler again, but the guard skips index 0,
        /// so there is no loop.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                // Any non-empty return is treated as an error and shown as the message text.
                string check = MyClass.FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (check != "")
                {
                    System.Windows.Forms.MessageBox.Show(check, "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }                

            // Tab 2 shows totals over every Mosafer_Detail row, since the query has no WHERE
            // clause. Eight amount columns are read: four for the ticket and four with the Com_
            // prefix.
            if (tabControl1.SelectedIndex == 2)
            {
                MyClass.DataAccess _sumAccess = new MyClass.DataAccess();
                _sumAccess.Createcommand("SELECT Price, TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, Com_Price, Com_TakhfifPrice, Com_MaliatArzeshAfzoodeh, Com_AvarezArzeshAfzoodeh FROM Mosafer_Detail ");
                System.Data.DataTable _dt = new System.Data.DataTable();
                _dt = _sumAccess.ExecuteDataTable();

                // Each expression column maps an empty string to '0' and then converts to Decimal,
                // so blank amounts add zero. Text that is not a number makes the conversion fail
                // when the column is evaluated.
                _dt.Columns.Add("Price_64", typeof(decimal));
                _dt.Columns["Price_64"].Expression = "Convert(IIF(Price = '', '0', Price), System.Decimal)";
                _dt.Columns.Add("TakhfifPrice_64", typeof(decimal));
                _dt.Columns["TakhfifPrice_64"].Expression = "Convert(IIF(TakhfifPrice = '', '0', TakhfifPrice), System.Decimal)";
                _dt.Columns.Add("MaliatArzeshAfzoodeh_64", typeof(decimal));
                _dt.Columns["MaliatArzeshAfzoodeh_64"].Expression = "Convert(IIF(MaliatArzeshAfzoodeh = '', '0', MaliatArzeshAfzoodeh), System.Decimal)";
                _dt.Columns.Add("AvarezArzeshAfzoodeh_64", typeof(decimal));
                _dt.Columns["AvarezArzeshAfzoodeh_64"].Expression = "Convert(IIF(AvarezArzeshAfzoodeh = '', '0', AvarezArzeshAfzoodeh), System.Decimal)";

                _dt.Columns.Add("Com_price_64", typeof(decimal));
                _dt.Columns["Com_price_64"].Expression = "Convert(IIF(Com_Price = '', '0', Com_Price), System.Decimal)";
                _dt.Columns.Add("Com_TakhfifPrice_64", typeof(decimal));
                _dt.Columns["Com_TakhfifPrice_64"].Expression = "Convert(IIF(Com_TakhfifPrice = '', '0', Com_TakhfifPrice), System.Decimal)";
                _dt.Columns.Add("Com_MaliatArzeshAfzoodeh_64", typeof(decimal));
                _dt.Columns["Com_MaliatArzeshAfzoodeh_64"].Expression = "Convert(IIF(Com_MaliatArzeshAfzoodeh = '', '0', Com_MaliatArzeshAfzoodeh), System.Decimal)";
                _dt.Columns.Add("Com_AvarezArzeshAfzoodeh_64", typeof(decimal));
                _dt.Columns["Com_AvarezArzeshAfzoodeh_64"].Expression = "Convert(IIF(Com_AvarezArzeshAfzoodeh = '', '0', Com_AvarezArzeshAfzoodeh), System.Decimal)";

                // Compute with an empty filter sums over all rows. With no rows, Sum returns
                // DBNull, whose ToString is "", and that is the case the != "" checks below skip.
                this.txtMablaq_M.Text = _dt.Compute("Sum(Price_64)", "").ToString();
                this.txtTakhfif_M.Text = _dt.Compute("Sum(TakhfifPrice_64)", "").ToString();
                this.txtVAT_M.Text = _dt.Compute("Sum(MaliatArzeshAfzoodeh_64)", "").ToString();
                this.txtAvarez_M.Text = _dt.Compute("Sum(AvarezArzeshAfzoodeh_64)", "").ToString();

                this.txtMablaq_Cm.Text = _dt.Compute("Sum(Com_price_64)", "").ToString();
                this.txtTakhfif_Cm.Text = _dt.Compute("Sum(Com_TakhfifPrice_64)", "").ToString();
                this.txtVAT_Cm.Text = _dt.Compute("Sum(Com_MaliatArzeshAfzoodeh_64)", "").ToString();
                this.txtAvarez_Cm.Text = _dt.Compute("Sum(Com_AvarezArzeshAfzoodeh_64)", "").ToString();


                // Counts grid rows, not the Mosafer_Detail rows summed above.
                this.txtCount.Text = dataGridViewX1.Rows.Count.ToString();

                // Strips commas, parses as decimal and formats with "#,##0": grouping separators
                // and no decimals, rounding the fraction. So 1234567.6 becomes "1,234,568". Each
                // of the eight boxes gets the same treatment.
                if (this.txtMablaq_M.Text != "")
                    this.txtMablaq_M.Text = Convert.ToDecimal(this.txtMablaq_M.Text.Replace(",", "")).ToString("#,##0");

                if (this.txtTakhfif_M.Text != "")
                    this.txtTakhfif_M.Text = Convert.ToDecimal(this.txtTakhfif_M.Text.Replace(",", "")).ToString("#,##0");

                if (this.txtVAT_M.Text != "")
                    this.txtVAT_M.Text = Convert.ToDecimal(this.txtVAT_M.Text.Replace(",", "")).ToString("#,##0");

                if (this.txtAvarez_M.Text != "")
                    this.txtAvarez_M.Text = Convert.ToDecimal(this.txtAvarez_M.Text.Replace(",", "")).ToString("#,##0");

                // The four Com_ totals are formatted exactly like the four above.
                if (this.txtMablaq_Cm.Text != "")
                    this.txtMablaq_Cm.Text = Convert.ToDecimal(this.txtMablaq_Cm.Text.Replace(",", "")).ToString("#,##0");

                if (this.txtTakhfif_Cm.Text != "")
                    this.txtTakhfif_Cm.Text = Convert.ToDecimal(this.txtTakhfif_Cm.Text.Replace(",", "")).ToString("#,##0");

                if (this.txtVAT_Cm.Text != "")
                    this.txtVAT_Cm.Text = Convert.ToDecimal(this.txtVAT_Cm.Text.Replace(",", "")).ToString("#,##0");

                if (this.txtAvarez_Cm.Text != "")
                    this.txtAvarez_Cm.Text = Convert.ToDecimal(this.txtAvarez_Cm.Text.Replace(",", "")).ToString("#,##0");
            }
        }

        /// <summary>
        /// Clears the result grid first, so an empty or unmatched search leaves it empty. Empty
        /// input returns before any query runs.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {

            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1) return;
            MyClass.DataAccess _dataAccess = new MyClass.DataAccess();
            // Doubling single quotes keeps the search text inside the SQL string literal built
            // below.
            string _findText = txtFind.Text.Replace("'", "''");
            // Prefix match on the national code, searching the E_ and G_ column sets. UNION
            // removes duplicate rows, so a party stored the same way in both sets is listed once.
            // The result columns take the E_ names, and their order is the one btnReplace_E_Click
            // reads by index 0–11.
            string _strQuery = "SELECT DISTINCT E_Name, E_LastNameSherkatName, E_NationalCode, E_EconomicNO, E_Address, E_PostCode, E_TellPishCode, E_Tell, E_StateCode, E_CityCode, E_TypeCode,E_Tabeiat FROM Mosafer_Detail " +
                               " WHERE E_NationalCode like '" + _findText + "%' union " +
                               " SELECT DISTINCT G_Name, G_LastNameSherkatName, G_NationalCode, G_EconomicNO, G_Address, G_PostCode, G_TellPishCode, G_Tell, G_StateCode, G_CityCode, G_TypeCode,G_Tabeiat FROM Mosafer_Detail" +
                               " WHERE G_NationalCode like '" + _findText + "%'";

            _dataAccess.Createcommand(_strQuery);
            System.Data.DataTable _dt = new System.Data.DataTable();
            _dt = _dataAccess.ExecuteDataTable();
            // With no matches, DataSource stays null and no headers are set.
            if (_dt.Rows.Count > 0)
            {
                grdFind.DataSource = _dt;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";
                grdFind.Columns[6].HeaderText = "پیش شماره";
                grdFind.Columns[7].HeaderText = "تلفن";
                // Columns 8–11 hold state, city, type and nationality codes. They are hidden but
                // stay in the row for btnReplace_E_Click.
                grdFind.Columns[8].Visible = false;
                grdFind.Columns[9].Visible = false;
                grdFind.Columns[10].Visible = false;
                grdFind.Columns[11].Visible = false;
            }
        }

        /// <summary>
        /// Copies the current search row into the E_ fields. With no rows it returns and changes
        /// nothing. A DBNull cell gives an empty string through ToString.
        /// </summary>
        private void btnReplace_E_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0)
                return;

            E_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            E_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            E_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            E_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            E_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            E_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            E_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            E_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            // Type and nationality are stored 1-based, so "2" selects index 1. They are set before
            // Enable below, which reads the type index.
            E_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            E_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            // The state is set before the city. E_StateCode_SelectedIndexChanged reloads the city
            // list and resets it to 0, so setting the city first would be undone whenever that
            // handler runs. An empty code becomes 0.
            E_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[8].Value.ToString());
            E_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[9].Value.ToString());
            // Repaints using the false branch, where the empty noe argument is ignored.
            Enable(false, "");


            // Switching to tab 1 runs the year and season guard. If that fails, the form returns
            // to tab 0 with the fields already filled.
            tabControl1.SelectedIndex = 1;

        }

        /// <summary>
        /// Enter (character 13) runs the search. The null arguments are fine because btnFind_Click
        /// does not read them.
        /// </summary>
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnFind_Click(null, null);
        }

        /// <summary>
        /// Copies the current national code into the search box and opens tab 3. The guard on tab
        /// changes still applies, and the search itself runs only on Find or Enter.
        /// </summary>
        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            txtFind.Text = E_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }

        #endregion
    }
}
