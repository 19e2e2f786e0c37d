/*
 * Manages the grid and edit controls of a form for lease records. On load, the form creates the
 * DataAccess object that the other handlers use. It reads the season and year from the first row
 * of the Ejare table, fills the grid through SetData, and gives the grid its Persian headers,
 * read-only columns and coloured column bands. Clicking a grid row either deletes that record from
 * Ejare_Detail after the user confirms, or copies every cell of the row into the editing controls.
 * Changing the contract party's state rebinds its city list. Changing the party's type or
 * nationality relabels and enables fields, and the row-click path also runs that logic.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace CompressDataNew
{
    public partial class EjareEn : Form
    {
        /// <summary>
        /// Clicks on the header row are ignored. Column 0 acts as a delete button. A click on any
        /// other column loads that row into the form for editing.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, which has no record to read.
            if (e.RowIndex == -1)
            {
                return;
            }
            // The record key for the delete is read from Cells[1] by position, not by column name,
            // so the grid's column order matters here.
            if (e.ColumnIndex == 0)
            {
                if (
                    MessageBox.Show(@"آیا از حذف اطمینان دارید؟ ", @"توجه", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The delete runs before SetData and New are called, so both of them see the
                    // table after the row has been removed.
                    _dataAccess.Delete("Ejare_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    SetData();
                    New();
                    MessageBox.Show(@"اطلاعات شما با موفقیت حذف شد");
                }
            }
            else
            {
                // Changing the caption to the edit label and storing the row's Radif value in Id
                // put the form into edit mode for this record.
                buttonX1.Text = @"ویرایش";
                Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Radif"].Value.ToString());
                // Combo boxes filled by SelectedIndex need the stored code to equal the item's
                // position. These lines have no guard for empty cells, so int.Parse throws on an
                // empty cell, unlike the fields below that turn "" into "0".
                TarafeGharardadType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["TarafeGharardadType"].Value.ToString());
                GharardadNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadNumber"].Value.ToString();
                GharardadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadDate"].Value.ToString();
                GharardadTypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["GharardadTypeCode"].Value.ToString());
                EjariType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["EjariType"].Value.ToString());
                Tozih.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Tozih"].Value.ToString();
                // An empty Vasile cell becomes index 0 instead of making int.Parse throw.
                Vasile.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Vasile"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["Vasile"].Value.ToString());
                // State and city combos are bound lists and are set by value, with empty cells
                // mapped to 0. The state is set before the city so that any rebinding of the city
                // list that follows a state change happens before the city value is applied.
                Melk_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Melk_StateCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["Melk_StateCode"].Value.ToString());
                Melk_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Melk_CityCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["Melk_CityCode"].Value.ToString());
                // If the stored state code matches no item, SelectedValue stays null. In that case
                // it is reset to 0, so the combo still carries a value.
                if (Melk_StateCode.SelectedValue == null) Melk_StateCode.SelectedValue = 0;
                Melk_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Melk_Address"].Value.ToString();
                Melk_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Melk_PostCode"].Value.ToString();
                Melk_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Melk_TellPishCode"].Value.ToString();
                Melk_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Melk_Tell"].Value.ToString();
                PelakSabtiAsli.Text = dataGridViewX1.Rows[e.RowIndex].Cells["PelakSabtiAsli"].Value.ToString();
                PelakSabtiFari.Text = dataGridViewX1.Rows[e.RowIndex].Cells["PelakSabtiFari"].Value.ToString();
                BakhshSabti.Text = dataGridViewX1.Rows[e.RowIndex].Cells["BakhshSabti"].Value.ToString();
                ShenaseMelk.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ShenaseMelk"].Value.ToString();
                // MozuType has no empty-cell guard, so the cell must hold a valid item position.
                MozuType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["MozuType"].Value.ToString());
                // The currency type falls back to 0 when the cell is empty or its code matches no
                // item. The currency test further down calls comArzType.SelectedValue.ToString(),
                // which would throw if the value were null.
                comArzType.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
                if (comArzType.SelectedValue == null) comArzType.SelectedValue = 0;
                NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["NaKhales"].Value.ToString();
                txtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatMaksoore"].Value.ToString();
                Arz_NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_NaKhales"].Value.ToString();
                ArzBarabari_NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_NaKhales"].Value.ToString();
                // T_TypeCode and T_Tabeiat are stored one-based, so a stored 1 selects the first
                // item and a stored 2 the second. A stored 0 gives index -1, which clears the
                // selection. An empty cell throws.
                T_TypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_TypeCode"].Value.ToString()) - 1;
                T_Tabeiat.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_Tabeiat"].Value.ToString()) - 1;
                T_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_Name"].Value.ToString();
                T_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_LastNameSherkatName"].Value.ToString();
                T_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_EconomicNO"].Value.ToString();
                T_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_NationalCode"].Value.ToString();
                T_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_TellPishCode"].Value.ToString();
                T_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_Tell"].Value.ToString();
                // The state is set before the city because T_StateCode_SelectedIndexChanged, when
                // it runs for this combo, rebinds T_CityCode and resets it to 0. A city value set
                // before the state would be overwritten.
                T_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_StateCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["T_StateCode"].Value.ToString());
                T_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["T_CityCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["T_CityCode"].Value.ToString());
                T_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_Address"].Value.ToString();
                T_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["T_PostCode"].Value.ToString();
                txtShoraka.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TedadShoraka"].Value.ToString();
                // An empty KarbariType cell selects index 0 instead of throwing.
                KarbariType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KarbariType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["KarbariType"].Value.ToString());

                // Tax, duty, currency and rial-equivalent amounts, together with the document
                // number and date, are copied as raw text with no formatting.
                txt_Maliat.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatArzeshAfzoodeh"].Value.ToString();
                txt_Avarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["AvarezArzeshAfzoodeh"].Value.ToString();
                txt_ArzMaliat.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatArzeshAfzoodeh"].Value.ToString();
                txt_ArzAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_AvarezArzeshAfzoodeh"].Value.ToString();
                txtModelRialiNaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiNakhales"].Value.ToString();
                txtSanadNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadNO"].Value.ToString();
                txtSanadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadDate"].Value.ToString();
                ArztxtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatMaksoore"].Value.ToString();
                ArzBarabari_MaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatMaksoore"].Value.ToString();
                txtMoadelRialiMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatMaksoore"].Value.ToString();
                ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatArzeshAfzoodeh"].Value.ToString();
                ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_AvarezArzeshAfzoodeh"].Value.ToString();
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatArzeshAfzoodeh"].Value.ToString();
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiAvarezArzeshAfzoodeh"].Value.ToString();

                // The record counts as a currency record if it has a non-zero currency type, or a
                // currency amount, rate or rial equivalent with at least one non-zero digit.
                // Removing the zeros means "0" or "000" count as empty, while "100" does not.
                if (comArzType.SelectedValue.ToString() != "0" || Arz_NaKhales.Text.Replace("0", "") != "" || ArzBarabari_NaKhales.Text.Replace("0", "") != "" || txtModelRialiNaKhales.Text.Replace("0", "") != "")
                {
                    // This check only tests for empty text, so a rial field holding "0" still
                    // counts as filled. For example, currency type 5 with NaKhales "0" selects
                    // index 3. Currency type 5 with all three rial texts empty selects index 2.
                    if (NaKhales.Text != "" || txt_Maliat.Text != "" || txt_Avarez.Text != "")
                        comArz.SelectedIndex = 3;
                    else
                        comArz.SelectedIndex = 2;
                }
                else
                {
                    // With no currency type and no non-zero currency figures, index 1 is chosen.
                    // This method never selects index 0.
                    comArz.SelectedIndex = 1;
                }
                // The two Leave handlers are called directly on the loaded gross amounts while
                // _isActiveCalculateMoadelRiali is false. The flag is set back to true right
                // after, so any code checking it sees calculation switched off only during these
                // two calls.
                _isActiveCalculateMoadelRiali = false;
                // A null event argument is passed because these handlers are called here directly,
                // not raised by a real Leave event.
                Common_txt_Leave(NaKhales, null);
                Common_txt_Arz_Leave(Arz_NaKhales, null);
                _isActiveCalculateMoadelRiali = true;

                // Runs the type and nationality relabelling for the loaded values. If the loaded
                // type is index 1, this clears the T_Name text that was filled a few lines
                // earlier.
                T_TypeCode_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// This handler must run before any grid click, because it creates the _dataAccess instance
        /// that the delete path uses.
        /// </summary>
        private void EjareEn_Load(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Ejare");
            var d = _dataAccess.ExecuteDataTable();
            // Only the first row of Ejare is used. If the table is empty, the season and year
            // controls keep their designer values.
            if (d.Rows.Count >= 1)
            {
                // HCFaslTypeCode is one-based. A stored 3 selects index 2, and lblFasl then shows
                // 2 + 1 = 3 again. A stored 0 gives index -1, and lblFasl shows 0.
                txtSession.SelectedIndex = int.Parse(d.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = d.Rows[0]["HCYearCode"].ToString();
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }
            // The columns are looked up by name right after this call, so they must exist once
            // SetData returns. A missing name makes Columns[...] return null, and the property
            // access then throws.
            SetData();

            #region Grid

            // Every listed column is made read-only, so values change only through the edit
            // controls that a cell click fills.
            dataGridViewX1.Columns["Radif"].HeaderText = @"ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;
            dataGridViewX1.Columns["TarafeGharardadType"].HeaderText = @"نوع شخص طرف قرارداد ";
            dataGridViewX1.Columns["TarafeGharardadType"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadNumber"].HeaderText = @"شماره قرارداد";
            dataGridViewX1.Columns["GharardadNumber"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadDate"].HeaderText = @"تاریخ قرارداد";
            dataGridViewX1.Columns["GharardadDate"].ReadOnly = true;
            dataGridViewX1.Columns["GharardadTypeCode"].HeaderText = @"نوع قرارداد";
            dataGridViewX1.Columns["GharardadTypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["EjariType"].HeaderText = @"نوع مورد اجاری";
            dataGridViewX1.Columns["EjariType"].ReadOnly = true;
            dataGridViewX1.Columns["Tozih"].HeaderText = @"توضیح";
            dataGridViewX1.Columns["Tozih"].ReadOnly = true;
            dataGridViewX1.Columns["Vasile"].HeaderText = @"نوع وسیله نقلیه";
            dataGridViewX1.Columns["Vasile"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_StateCode"].HeaderText = @"استان ملک مورد اجاره";
            dataGridViewX1.Columns["Melk_StateCode"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_CityCode"].HeaderText = @"شهر ملک مورد اجاره";
            dataGridViewX1.Columns["Melk_CityCode"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_Address"].HeaderText = @"آدرس ملک";
            dataGridViewX1.Columns["Melk_Address"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_PostCode"].HeaderText = @"کدپستی ملک";
            dataGridViewX1.Columns["Melk_PostCode"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_TellPishCode"].HeaderText = @"پیش کد شهرواحد اجاری";
            dataGridViewX1.Columns["Melk_TellPishCode"].ReadOnly = true;
            dataGridViewX1.Columns["Melk_Tell"].HeaderText = @"تلفن واحد اجاری";
            dataGridViewX1.Columns["Melk_Tell"].ReadOnly = true;
            dataGridViewX1.Columns["PelakSabtiAsli"].HeaderText = @"پلاک ثبتی اصلی";
            dataGridViewX1.Columns["PelakSabtiAsli"].ReadOnly = true;
            dataGridViewX1.Columns["PelakSabtiFari"].HeaderText = @"پلاک ثبتی فرعی";
            dataGridViewX1.Columns["PelakSabtiFari"].ReadOnly = true;
            dataGridViewX1.Columns["BakhshSabti"].HeaderText = @"بخش ثبتی";
            dataGridViewX1.Columns["BakhshSabti"].ReadOnly = true;
            dataGridViewX1.Columns["ShenaseMelk"].HeaderText = @"شناسه ملک";
            dataGridViewX1.Columns["ShenaseMelk"].ReadOnly = true;
            dataGridViewX1.Columns["MozuType"].HeaderText = @"موضوع پرداخت";
            dataGridViewX1.Columns["MozuType"].ReadOnly = true;
            dataGridViewX1.Columns["TedadShoraka"].HeaderText = @"تعداد شرکاء";
            dataGridViewX1.Columns["TedadShoraka"].ReadOnly = true;
            dataGridViewX1.Columns["KarbariType"].HeaderText = @"نوع استفاده";
            dataGridViewX1.Columns["KarbariType"].ReadOnly = true;
            dataGridViewX1.Columns["NaKhales"].HeaderText = @"ناخالص";
            dataGridViewX1.Columns["NaKhales"].ReadOnly = true;
            dataGridViewX1.Columns["MaliatMaksoore"].HeaderText = @"مالیات مکسوره";
            dataGridViewX1.Columns["MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].HeaderText = @"مالیات ارزش افزوده";
            dataGridViewX1.Columns["MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].HeaderText = @"عوارض ارزش افزوده";
            dataGridViewX1.Columns["AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzType"].HeaderText = @"نوع ارز";
            dataGridViewX1.Columns["ArzType"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_NaKhales"].HeaderText = @"مبلغ ارزی ناخالص";
            dataGridViewX1.Columns["Arz_NaKhales"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatMaksoore"].HeaderText = @"مالیات مکسوره ارزی";
            dataGridViewX1.Columns["Arz_MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].HeaderText = @"مالیات ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].HeaderText = @"عوارض ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_NaKhales"].HeaderText = @"نرخ برابری ارز مبلغ ناخالص";
            dataGridViewX1.Columns["ArzBarabari_NaKhales"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_MaliatMaksoore"].HeaderText = @"نرخ برابری ارز مالیات مکسوره";
            dataGridViewX1.Columns["ArzBarabari_MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_MaliatArzeshAfzoodeh"].HeaderText = @"نرخ برابری ارز مالیات";
            dataGridViewX1.Columns["ArzBarabari_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_AvarezArzeshAfzoodeh"].HeaderText = @"نرخ برابری ارز عوارض";
            dataGridViewX1.Columns["ArzBarabari_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiNakhales"].HeaderText = @"معادل ریالی مبلغ ارزی";
            dataGridViewX1.Columns["MoadelRialiNakhales"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatMaksoore"].HeaderText = @"معادل ریالی مالیات مکسوره";
            dataGridViewX1.Columns["MoadelRialiMaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].HeaderText = @"معادل ریالی مالیات ";
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].HeaderText = @"معادل ریالی عوارض";
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["T_TypeCode"].HeaderText = @"نوع شخص طرف قرارداد";
            dataGridViewX1.Columns["T_TypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_Tabeiat"].HeaderText = @"تابعیت طرف قرارداد";
            dataGridViewX1.Columns["T_Tabeiat"].ReadOnly = true;
            dataGridViewX1.Columns["T_Name"].HeaderText = @"نام";
            dataGridViewX1.Columns["T_Name"].ReadOnly = true;
            dataGridViewX1.Columns["T_LastNameSherkatName"].HeaderText = @"نام خانوادگی/شرکت";
            dataGridViewX1.Columns["T_LastNameSherkatName"].ReadOnly = true;
            dataGridViewX1.Columns["T_EconomicNO"].HeaderText = @"کد اقتصادی";
            dataGridViewX1.Columns["T_EconomicNO"].ReadOnly = true;
            dataGridViewX1.Columns["T_NationalCode"].HeaderText = @"کد/شناسه ملی";
            dataGridViewX1.Columns["T_NationalCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_TellPishCode"].HeaderText = @"پیش کد شهر طرف قرارداد";
            dataGridViewX1.Columns["T_TellPishCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_Tell"].HeaderText = @"تلفن طرف قرارداد";
            dataGridViewX1.Columns["T_Tell"].ReadOnly = true;
            dataGridViewX1.Columns["T_StateCode"].HeaderText = @"استان طرف قرارداد";
            dataGridViewX1.Columns["T_StateCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_CityCode"].HeaderText = @"شهر طرف قرارداد";
            dataGridViewX1.Columns["T_CityCode"].ReadOnly = true;
            dataGridViewX1.Columns["T_Address"].HeaderText = @"آدرس طرف قرارداد";
            dataGridViewX1.Columns["T_Address"].ReadOnly = true;
            dataGridViewX1.Columns["T_PostCode"].HeaderText = @"کدپستی طرف قرارداد";
            dataGridViewX1.Columns["T_PostCode"].ReadOnly = true;
            dataGridViewX1.Columns["SanadNO"].HeaderText = @"شماره سند";
            dataGridViewX1.Columns["SanadNO"].ReadOnly = true;
            dataGridViewX1.Columns["SanadDate"].HeaderText = @"تاریخ سند";
            dataGridViewX1.Columns["SanadDate"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].HeaderText = @"ارسال شده";
            dataGridViewX1.Columns["IsSent"].ReadOnly = true;
            // A width of 40 keeps the sent-status column narrow. Radif is the only other column
            // given a fixed width.
            dataGridViewX1.Columns["IsSent"].Width = 40;
            // The colour bands are chosen by column position: 2–10, 11–20, 21–33 and 34–44. The
            // grid therefore needs at least 45 columns, or Columns[i] throws. Columns 0, 1 and any
            // after 44 keep the default colour.
            for (var i = 2; i <= 10; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.LightCyan;
            }

            for (var i = 11; i <= 20; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.Thistle;
            }
            for (var i = 21; i <= 33; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);
            }
            for (var i = 34; i <= 44; i++)
            {
                dataGridViewX1.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
            }

            #endregion
        }
        /// <summary>
        /// Rebinds the contract party's city list to the selected state. i stays 0 when nothing is
        /// selected or the state value is "0". Otherwise it is the first two characters of the
        /// state value, so a value whose text starts with "23" gives 23. A value shorter than two
        /// characters makes Substring throw.
        /// </summary>
        private void T_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            if (T_StateCode.SelectedIndex != -1 && T_StateCode.SelectedValue.ToString() != "0")
                i = int.Parse(T_StateCode.SelectedValue.ToString().Substring(0, 2));
            // FullMethod.Shahr(i) supplies the cities. Shahr is shown as the item text and
            // ShahrCode is used as the item value.
            T_CityCode.DataSource = FullMethod.Shahr(i);
            T_CityCode.DisplayMember = "Shahr";
            T_CityCode.ValueMember = "ShahrCode";
            // The city is reset to 0 on every state change. This is why the row-click path sets
            // T_CityCode only after T_StateCode.
            T_CityCode.SelectedValue = 0;
        }

        /// <summary>
        /// Adjusts labels and the first-name field to the party's nationality and type. Nationality
        /// index 1 switches the state and city labels to residence and country.
        /// </summary>
        private void T_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (T_Tabeiat.SelectedIndex == 1)
            {
                T_lblState.Text = @"محل اقامت :";
                T_lblCity.Text = @"کشور :";
            }
            else
            {
                T_lblState.Text = @"استان :";
                T_lblCity.Text = @"شهر :";
            }

            // Nationality is checked before type, so a foreign party of type index 1 still gets
            // the foreign-national number label instead of the 11-digit company label.
            if (T_Tabeiat.SelectedIndex == 1)
            {
                T_lblNationalCode.Text = @"شماره فراگیر اتباع خارجی:";
            }
            else if (T_TypeCode.SelectedIndex == 1)
                T_lblNationalCode.Text = @"شناسه ملی (11رقم):";
            else
                T_lblNationalCode.Text = @"کد ملی (10رقم):";

            // For type index 1, T_Name is cleared, greyed out and disabled, and its label reads as
            // a company name. Switching back re-enables the field but does not restore the cleared
            // text.
            if (T_TypeCode.SelectedIndex == 1)
            {
                lblT_LastNameSherkatName.Text = @"نام شرکت:";
                T_Name.Text = "";
                T_Name.BackColor = Color.DarkGray;
                T_Name.Enabled = false;

            }
            else
            {
                lblT_LastNameSherkatName.Text = @"نام خانوادگی:";
                T_Name.Enabled = true;
                T_Name.BackColor = Color.FromArgb(192, 255, 192);
            }
            // ChangeValidationStatus is called after all labels and T_Name's enabled state have
            // been updated, so it sees the final state of these controls.
            ChangeValidationStatus();
        }
    }
}
