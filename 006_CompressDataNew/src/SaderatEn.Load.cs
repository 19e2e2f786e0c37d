/*
 * Runs the sales form's load, buyer-type toggling, tag-driven enabling of the second tab page's
 * fields, and tab switching. On load, the year and season are restored from the first row of
 * Saderat into txtYear, txtSession, lblSal and lblFasl. SetData is then called, the grid columns
 * get headers and are made read-only, and the city and currency combos are bound. When the tab
 * changes, lblSal and lblFasl are checked before any tab past the first may open. On the third
 * tab, Saderat_Detail amounts are summed in two groups of ForoushType and shown in text boxes. The
 * field _dataAccess is created in the load handler; the tab handler uses its own local instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using System.Linq;


namespace CompressDataNew
{
    public partial class SaderatEn : Form
    {

     
        /// <summary>
        /// Restores the stored season and year, then sets up the grid and combos. HCFaslTypeCode is
        /// 1-based and SelectedIndex is 0-based, so a stored code of 3 selects index 2. If Saderat
        /// has no rows, the combo and both labels keep their designer values, and the tab handler
        /// later tests those labels for empty text.
        /// </summary>
        private void SaderatEn_Load(object sender, EventArgs e)
        {
            // This instance is reused below for the Arz query. Each Createcommand replaces the
            // previous command before the next ExecuteDataTable.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Saderat");
            DataTable dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count > 0)
            {
                // int.Parse throws on a DBNull or non-numeric value. A code larger than
                // txtSession's item count throws when assigned to SelectedIndex.
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
                // lblFasl is taken back from SelectedIndex, not from the raw column, so the label
                // and combo show the same season. The year is copied as plain text without
                // checking.
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }
            // Every column lookup below is by name, so after SetData the grid must contain a
            // column with each exact name used. A name that is not there gives no column object,
            // and setting its properties fails.
            SetData();
            // Each column gets a Persian header and is made read-only. Only Radif (60),
            // KalaKhadamatName and KalaCode (180 each) and IsSent (40) get explicit widths; the
            // rest keep the grid's default sizing.
            dataGridViewX1.Columns["Radif"].HeaderText = "ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushType"].HeaderText = "نوع فروش ";
            dataGridViewX1.Columns["ForoushType"].ReadOnly = true;
            dataGridViewX1.Columns["HCKharidarTypeCode"].HeaderText = "نوع خریدار";
            dataGridViewX1.Columns["HCKharidarTypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["HCKharidarType1Code"].HeaderText = "مودی مشمول";
            dataGridViewX1.Columns["HCKharidarType1Code"].ReadOnly = true;
            dataGridViewX1.Columns["KharidarName"].HeaderText = "نام خریدار";
            dataGridViewX1.Columns["KharidarName"].ReadOnly = true;
            dataGridViewX1.Columns["KharidarLastNameSherkatName"].HeaderText = "نام شرکت/نام خانوادگی ";
            dataGridViewX1.Columns["KharidarLastNameSherkatName"].ReadOnly = true;
            dataGridViewX1.Columns["FaragirCode"].HeaderText = "شناسه فراگیر اتباع خارجی ";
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
            dataGridViewX1.Columns["KharidarStateCode"].HeaderText = "کداستان";
            dataGridViewX1.Columns["KharidarStateCode"].ReadOnly = true;
            dataGridViewX1.Columns["KharidarCityCode"].HeaderText = "کدشهر";
            dataGridViewX1.Columns["KharidarCityCode"].ReadOnly = true;
            dataGridViewX1.Columns["KharidarAddress"].HeaderText = "آدرس";
            dataGridViewX1.Columns["KharidarAddress"].ReadOnly = true;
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

            // The document, customs, invoice and status columns follow the same
            // header-plus-read-only pattern. Some are written two statements to a line.
            dataGridViewX1.Columns["Kotaj_No"].HeaderText = "شماره کوتاژ";
            dataGridViewX1.Columns["Kotaj_No"].ReadOnly = true;
            dataGridViewX1.Columns["Kotaj_Date"].HeaderText = "تاریخ کوتاژ";
            dataGridViewX1.Columns["Kotaj_Date"].ReadOnly = true;
            dataGridViewX1.Columns["LC_No"].HeaderText = "شماره اعتبار اسنادی";
            dataGridViewX1.Columns["LC_No"].ReadOnly = true;
            dataGridViewX1.Columns["LC_Date"].HeaderText = "تاریخ اعتبار اسنادی"; dataGridViewX1.Columns["LC_Date"].ReadOnly = true;
            dataGridViewX1.Columns["Gomrok_Arzyabi"].HeaderText = "کد گمرک ارزیابی"; dataGridViewX1.Columns["Gomrok_Arzyabi"].ReadOnly = true;
            dataGridViewX1.Columns["Gomrok_khoruj"].HeaderText = "کد گمرک خروجی"; dataGridViewX1.Columns["Gomrok_khoruj"].ReadOnly = true;
            dataGridViewX1.Columns["SanadNO"].HeaderText = "شماره سند"; dataGridViewX1.Columns["SanadNO"].ReadOnly = true;
            dataGridViewX1.Columns["SanadDate"].HeaderText = "تاریخ سند"; dataGridViewX1.Columns["SanadDate"].ReadOnly = true;
            dataGridViewX1.Columns["FactorNo"].HeaderText = "شماره فاکتور"; dataGridViewX1.Columns["FactorNo"].ReadOnly = true;
            dataGridViewX1.Columns["FactorDate"].HeaderText = "تاریخ فاکتور"; dataGridViewX1.Columns["FactorDate"].ReadOnly = true;
            dataGridViewX1.Columns["Tozih"].HeaderText = "توضیحات"; dataGridViewX1.Columns["Tozih"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].HeaderText = "ارسال شده"; dataGridViewX1.Columns["IsSent"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].Width = 40;
            
            // The city list comes from FullMethod.Shahr with the argument passed as is.
            // SelectedValue 0 only selects an item if the list holds a ShahrCode equal to 0.
            CityCode.DataSource = FullMethod.Shahr(98);
            CityCode.DisplayMember = "Shahr";
            CityCode.ValueMember = "ShahrCode";
            CityCode.SelectedValue = 0;

            // The currency list is read with the same _dataAccess. Rows.Add below fills Code then
            // Name in that order, so the column order of this SELECT matters.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            
            // DisplayMember and ValueMember are set before DataSource, so the binding at
            // assignment already uses Name for text and Code for value.
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            DataTable dtArz = _dataAccess.ExecuteDataTable();
            // Adds a placeholder row with Code 0 to the fetched table. Sorting by Name decides
            // where it lands, and ToTable copies the view in sorted order, so the combo lists
            // items in that order.
            dtArz.Rows.Add(0, " انتخاب کنید");
            DataView dv = dtArz.DefaultView;
            dv.Sort = "Name";
            comArzType.DataSource = dv.ToTable();
            // Setting SelectedIndex to 0 raises SelectedIndexChanged on these combos when the
            // index actually changes, so their handlers run during load.
            ForoushType.SelectedIndex = 0;
            comArz.SelectedIndex = 0;
        }

     
        /// <summary>
        /// Index 1 relabels the last-name field for a company name, then clears, disables and grays
        /// KharidarName. Every other index re-enables it with the light green used for editable
        /// fields. The first BackColor in each branch is overwritten by the later one.
        /// </summary>
        private void HCKharidarTypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (HCKharidarTypeCode.SelectedIndex == 1)
            {
                KharidarName.BackColor = Color.White;
                lblLastName.Text = "نام شرکت:";
                KharidarName.BackColor = Color.DarkGray;
                KharidarName.Text = "";
                KharidarName.Enabled = false;
            }
            else
            {
                KharidarName.BackColor = Color.FromArgb(192, 255, 192);
                lblLastName.Text = "نام خانوادگی:";
                KharidarName.Enabled = true;
                KharidarName.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        /// <summary>
        /// With act true, each enabled control that sits directly on the second tab page and has a
        /// Tag whose text contains noe is cleared, disabled and grayed. The match is a substring
        /// test, so noe "A" also matches Tag "AB". With act false, noe is ignored: every disabled
        /// tagged control on that page is re-enabled and turned green. Controls nested inside
        /// panels or group boxes on the page are not visited in either branch.
        /// </summary>
        void Enable(bool act, string noe)
        {

            if (act == true)
            {
                foreach (Control con in tabControl1.TabPages[1].Controls)
                {
                    if (con.Tag != null)
                    {
                        // Skipping controls that are already disabled means a second call with the
                        // same noe changes nothing. A disabled field's text is only cleared on the
                        // call that disabled it.
                        if (con.Tag.ToString().Contains(noe) && con.Enabled == true)
                        {
                            con.Text = "";
                            con.Enabled = false;
                            con.BackColor = Color.DarkGray;
                        }
                    }
                }
            }
            else
            {

                foreach (Control con in tabControl1.TabPages[1].Controls)
                {
                    if (con.Tag != null)
                    {
                        // This re-enables every tagged control, including ones disabled by calls
                        // with different noe values. A single false call therefore undoes all
                        // earlier true calls.
                        if (con.Enabled == false)
                        {
                            con.Enabled = true;
                            con.BackColor = Color.FromArgb(192, 255, 192);
                        }
                    }
                }
                // KharidarName turns white for buyer types 1 and 2 and green otherwise. This
                // overrides the green the loop just gave it if it was tagged. The buyer-type
                // handler treats only index 1 as the company case.
                if (HCKharidarTypeCode.SelectedIndex == 1 || HCKharidarTypeCode.SelectedIndex == 2)
                {
                    KharidarName.BackColor = Color.White;
                }
                else
                {
                    KharidarName.BackColor = Color.FromArgb(192, 255, 192);
                }
                // Runs after the loop, so LC_No and LC_Date end white even if the loop made them
                // green.
                LC_No.BackColor = Color.White;
                LC_Date.BackColor = Color.White;

            }

            // Runs after both branches, so the document number and date boxes always end white
            // whatever act was.
            txtSanadNO.BackColor = Color.White;
            txtSanadDate.BackColor = Color.White;
        }
     
 
        /// <summary>
        /// Runs on every tab switch. It normalizes the two combos, refreshes the currency state,
        /// blocks tabs past the first until year and season pass validation, and on the third tab
        /// recomputes totals. Setting SelectedIndex back to 0 raises this handler again for tab 0.
        /// That nested pass skips validation and totals but still runs the final visibility call.
        /// The outer pass then returns early.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 (no selection) becomes 0. An index of 0 is reassigned 0, which
            // changes nothing.
            if (comboKalaType.SelectedIndex < 1)
                comboKalaType.SelectedIndex = 0;
            if (comArz.SelectedIndex < 1)
                comArz.SelectedIndex = 0;
            // The handler is called directly with null sender and args, so it must not read either
            // parameter.
            comArz_SelectedIndexChanged(null, null);


            if (tabControl1.SelectedIndex > 0)
            {
                // Empty labels mean the load found no Saderat row and the year and season were
                // never recorded. The user is sent back to tab 0.
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }

                // Only the year label is passed. An empty return means the check passed; any other
                // text is shown as the error and the tab reverts to 0.
                String message = FullMethod.checkSalFasl_ver96(lblSal.Text);
                if (message != "")
                {
                    MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }

            }

            // The third tab shows the totals. The first group covers ForoushType 1 or 2, the
            // second ForoushType 3, and each group has its own set of boxes.
            if (tabControl1.SelectedIndex == 2)
            {
                // This local variable hides the field of the same name, so the field's connection
                // and command stay untouched.
                DataAccess _dataAccess = new DataAccess();
                _dataAccess.Createcommand(@"select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez,PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, MoadelRialiMaliatMaksoore from Saderat_Detail where ForoushType = 1 OR ForoushType = 2");
                DataTable dt = new DataTable();
                dt = _dataAccess.ExecuteDataTable();
                // There are seven base amounts and seven rial-equivalent amounts. Each pair is
                // later added together into one box.
                decimal sumPrice = 0, sumMVA = 0, sumAvarez = 0, SumTakhfifPrice = 0, SumMaksoore = 0, SumSayerAvarez = 0
                   , SumPriceParvane = 0, sumMoadelRialiPrice = 0, sumMoadelRialiPriceParvane = 0, sumMoadelRialiTakhfifPrice = 0
                   , sumMoadelRialiMaliatMaksore = 0, sumMoadelRialiMVA = 0, sumMoadelRialiAvarez = 0, SumMoadelRialiSayerAvarez = 0;

                decimal sum;
                foreach (DataRow dtr in dt.Rows)
                {
                    // DBNull.ToString() gives an empty string, which TryParse rejects and sets sum
                    // to 0. A null or non-numeric cell therefore adds nothing to its total and
                    // raises no error.
                    sum = 0;
                    if (decimal.TryParse(dtr["Price"].ToString(), out sum))
                        sumPrice = sumPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MaliatArzeshAfzoodeh"].ToString(), out sum))
                        sumMVA = sumMVA + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["AvarezArzeshAfzoodeh"].ToString(), out sum))
                        sumAvarez = sumAvarez + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["TakhfifPrice"].ToString(), out sum))
                        SumTakhfifPrice = SumTakhfifPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MaliatMaksoore"].ToString(), out sum))
                        SumMaksoore = SumMaksoore + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["SayerAvarez"].ToString(), out sum))
                        SumSayerAvarez = SumSayerAvarez + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["PriceParvane"].ToString(), out sum))
                        SumPriceParvane = SumPriceParvane + sum;



                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiPrice"].ToString(), out sum))
                        sumMoadelRialiPrice = sumMoadelRialiPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiPriceParvane"].ToString(), out sum))
                        sumMoadelRialiPriceParvane = sumMoadelRialiPriceParvane + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiTakhfifPrice"].ToString(), out sum))
                        sumMoadelRialiTakhfifPrice = sumMoadelRialiTakhfifPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiMaliatMaksoore"].ToString(), out sum))
                        sumMoadelRialiMaliatMaksore = sumMoadelRialiMaliatMaksore + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out sum))
                        sumMoadelRialiMVA = sumMoadelRialiMVA + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out sum))
                        sumMoadelRialiAvarez = sumMoadelRialiAvarez + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiSayerAvarez"].ToString(), out sum))
                        SumMoadelRialiSayerAvarez = SumMoadelRialiSayerAvarez + sum;

                }
                // Each box shows the base total plus its rial-equivalent total. For example, rows
                // with Price 1000 and 0 and MoadelRialiPrice 0 and 500 give "1500" here, later
                // shown as "1,500".
                txtMablaq.Text = (sumPrice + sumMoadelRialiPrice).ToString();
                txtVAT.Text = (sumMVA + sumMoadelRialiMVA).ToString();
                txtAvarez.Text = (sumAvarez + sumMoadelRialiAvarez).ToString();
                txtSumTakhfifPrice.Text = (SumTakhfifPrice + sumMoadelRialiTakhfifPrice).ToString();
                txtSumMaksoore.Text = (SumMaksoore + sumMoadelRialiMaliatMaksore).ToString();
                txtSumSayerAvarez.Text = (SumSayerAvarez + SumMoadelRialiSayerAvarez).ToString();
                txtMablaqParvane.Text = (SumPriceParvane + sumMoadelRialiPriceParvane).ToString();


                 // The same instance and column list are reused, with only the filter changed to
                 // ForoushType 3. All fourteen accumulators are zeroed below so the first group's
                 // sums do not carry over.
                 _dataAccess.Createcommand(@"select Price,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,TakhfifPrice,SayerAvarez,PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, MoadelRialiMaliatMaksoore from Saderat_Detail where ForoushType = 3");
                dt = _dataAccess.ExecuteDataTable();
                 sumPrice = 0;
                 sumMVA = 0;
                 sumAvarez = 0;
                 SumTakhfifPrice = 0;
                 SumMaksoore = 0;
                 SumSayerAvarez = 0;
                 SumPriceParvane = 0;
                 sumMoadelRialiPrice = 0;
                 sumMoadelRialiPriceParvane = 0; 
                 sumMoadelRialiTakhfifPrice = 0;
                 sumMoadelRialiMaliatMaksore = 0;
                 sumMoadelRialiMVA = 0;
                 sumMoadelRialiAvarez = 0;
                 SumMoadelRialiSayerAvarez = 0;

                // This reset is not needed for correctness, because the loop clears sum again
                // before each parse.
                sum = 0;
                foreach (DataRow dtr in dt.Rows)
                {
                    sum = 0;
                    if (decimal.TryParse(dtr["Price"].ToString(), out sum))
                        sumPrice = sumPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MaliatArzeshAfzoodeh"].ToString(), out sum))
                        sumMVA = sumMVA + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["AvarezArzeshAfzoodeh"].ToString(), out sum))
                        sumAvarez = sumAvarez + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["TakhfifPrice"].ToString(), out sum))
                        SumTakhfifPrice = SumTakhfifPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MaliatMaksoore"].ToString(), out sum))
                        SumMaksoore = SumMaksoore + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["SayerAvarez"].ToString(), out sum))
                        SumSayerAvarez = SumSayerAvarez + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["PriceParvane"].ToString(), out sum))
                        SumPriceParvane = SumPriceParvane + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiPrice"].ToString(), out sum))
                        sumMoadelRialiPrice = sumMoadelRialiPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiPriceParvane"].ToString(), out sum))
                        sumMoadelRialiPriceParvane = sumMoadelRialiPriceParvane + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiTakhfifPrice"].ToString(), out sum))
                        sumMoadelRialiTakhfifPrice = sumMoadelRialiTakhfifPrice + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiMaliatMaksoore"].ToString(), out sum))
                        sumMoadelRialiMaliatMaksore = sumMoadelRialiMaliatMaksore + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiMaliatArzeshAfzoodeh"].ToString(), out sum))
                        sumMoadelRialiMVA = sumMoadelRialiMVA + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiAvarezArzeshAfzoodeh"].ToString(), out sum))
                        sumMoadelRialiAvarez = sumMoadelRialiAvarez + sum;
                    sum = 0;
                    if (decimal.TryParse(dtr["MoadelRialiSayerAvarez"].ToString(), out sum))
                        SumMoadelRialiSayerAvarez = SumMoadelRialiSayerAvarez + sum;
                }
                // Fills the B-suffixed boxes, plus txtSumMaksooreBargashti, with the same
                // base-plus-rial-equivalent pairing for the ForoushType 3 rows.
                txtMablaqB.Text = (sumPrice +sumMoadelRialiPrice  ).ToString();
                txtVATB.Text = (sumMVA + sumMoadelRialiMVA).ToString();
                txtAvarezB.Text = (sumAvarez + sumMoadelRialiAvarez  ).ToString();
                txtTakhfifPriceB.Text = (SumTakhfifPrice + sumMoadelRialiTakhfifPrice  ).ToString();
                txtSumMaksooreBargashti.Text = (SumMaksoore + sumMoadelRialiMaliatMaksore).ToString();

                txtSayerAvarezB.Text = (SumSayerAvarez + SumMoadelRialiSayerAvarez ).ToString();
                txtMablaqParvaneB.Text = (SumPriceParvane + sumMoadelRialiPriceParvane).ToString();


                // This counts every row of the grid, including a blank new-row placeholder if the
                // grid shows one. It is not a count of the Saderat_Detail rows summed above.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
                // Group separators are stripped, the text is parsed back to a decimal and shown
                // with thousands grouping and no decimals, so 1234.5 becomes "1,235". Only these
                // eight boxes are formatted. The Maksoore, SayerAvarez and Parvane totals of both
                // groups keep the plain decimal text from ToString.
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
                if (txtSumTakhfifPrice.Text != "")
                    txtSumTakhfifPrice.Text = Convert.ToDecimal(txtSumTakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
                if (txtTakhfifPriceB.Text != "")
                    txtTakhfifPriceB.Text = Convert.ToDecimal(txtTakhfifPriceB.Text.Replace(FullMethod.NumberGroupSeparator, "")).ToString("#,##0");
            }

            // Runs on every switch that is not stopped by validation, including the nested pass
            // for tab 0. It gets the year text and the 1-based season as a string, and the four
            // value-added charge boxes by ref.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(),ref txtAvarezArzeshAfzoodeh
                ,ref txtArzAvarezArzeshAfzoodeh,ref ArzBarabari_AvarezArzeshAfzoodeh,ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

 
    }
}
