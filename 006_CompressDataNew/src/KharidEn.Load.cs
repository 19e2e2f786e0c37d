/*
 * Partial form code that loads purchase detail rows into a grid and moves a clicked row's values
 * into the editing controls. KharidEn_Load creates the shared _dataAccess object and reads the
 * season and year from the Kharid table. It then calls setPanel95 and SetData, and sets header
 * text, widths and read-only flags on the grid columns by name. Clicking column 0 of a row deletes
 * that record after a Yes/No prompt. Clicking any other cell fills the form with the event
 * handlers detached, then reattaches them and reruns the dependent seller-type logic.
 * StateCode_SelectedIndexChanged rebinds the city list whenever the state changes, and CellClick
 * relies on that when it sets the state before the city.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using static CompressDataNew.MyClass.FullMethod;

namespace CompressDataNew
{
    public partial class KharidEn : Form
    {
        #region methods
        /// <summary>
        /// Both paths read the clicked row only through dataGridViewX1 cell values. Each cell's
        /// Value.ToString() assumes a non-null value, and every int.Parse assumes the text is
        /// empty-checked or numeric.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click. Returning here keeps Rows[-1] from being read
            // below.
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The record id is read from cell index 1 by position, not by column name, and
                    // int.Parse throws if that cell is empty. SetData reloads the grid after the
                    // delete, and New then resets the editors, so no control keeps values from the
                    // deleted row.
                    _dataAccess.Delete("Kharid_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
                // This return keeps a delete click from falling through and loading the row into
                // the editors.
                return;
            }
            // New clears the form before it is refilled. RemoveHandler follows, so the assignments
            // below do not fire their change handlers one field at a time against a half-loaded
            // row.
            New();
            RemoveHandler();
            buttonX1.Text = "ویرایش";
            // Id takes the Radif cell of the clicked row. int.Parse throws if Radif is empty, so
            // the remaining fields are not loaded in that case.
            Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Radif"].Value.ToString());
            KalaKhadamatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KalaKhadamatName"].Value.ToString();
            KalaCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KalaCode"].Value.ToString();
            // The cell text is lowercased before bargashtTypeToInt sees it, so the mapping only
            // has to handle one letter case.
            comBargashtType.SelectedIndex = bargashtTypeToInt(dataGridViewX1.Rows[e.RowIndex].Cells["BargashtType"].Value.ToString().ToLower());
            Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Price"].Value.ToString();
            MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatArzeshAfzoodeh"].Value.ToString();
            AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["AvarezArzeshAfzoodeh"].Value.ToString();
            SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SayerAvarez"].Value.ToString();
            txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TakhfifPrice"].Value.ToString();
            txtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatMaksoore"].Value.ToString();
            // An empty code selects the first entry. Otherwise the stored number is used directly
            // as a list index, unlike HCForoushandeType1Code below, which is matched by
            // SelectedValue.
            if (dataGridViewX1.Rows[e.RowIndex].Cells["HCForoushandeTypeCode"].Value.ToString() == "")
                HCForoushandeTypeCode.SelectedIndex = 0;
            else
                HCForoushandeTypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["HCForoushandeTypeCode"].Value.ToString());
            ForoushandePostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandePostCode"].Value.ToString();
            ForoushandePerCityCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandePerCityCode"].Value.ToString();
            ForoushandeTell.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeTell"].Value.ToString();
            ForoushandeAddress.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeAddress"].Value.ToString();
            ForoushandeName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeName"].Value.ToString();
            ForoushandeLastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeLastNameSherkatName"].Value.ToString();
            ForoushandeEconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeEconomicNO"].Value.ToString();
            ForoushandeNationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeNationalCode"].Value.ToString();
            if (dataGridViewX1.Rows[e.RowIndex].Cells["HCForoushandeType1Code"].Value.ToString() == "")
                HCForoushandeType1Code.SelectedIndex = 0;
            else
                HCForoushandeType1Code.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["HCForoushandeType1Code"].Value.ToString());
            // An empty StateCode cell becomes 0. If StateCode's change handler is attached,
            // setting it rebinds CityCode and resets the city to 0, which is why CityCode is
            // assigned after StateCode and not before.
            StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["StateCode"].Value.ToString() == ""
                ? "0"
                : dataGridViewX1.Rows[e.RowIndex].Cells["StateCode"].Value.ToString());
            CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["CityCode"].Value.ToString() == ""
                ? "0"
                : dataGridViewX1.Rows[e.RowIndex].Cells["CityCode"].Value.ToString());
            // An empty currency type becomes 0. If no list item has the parsed value,
            // SelectedValue stays null.
            comArzType.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == ""
                ? "0"
                : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
            // Resetting a null selection to 0 lets the currency check below call
            // comArzType.SelectedValue.ToString() without throwing.
            if (comArzType.SelectedValue == null)
                comArzType.SelectedValue = 0;
            ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_Price"].Value.ToString();
            ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatArzeshAfzoodeh"].Value.ToString();
            ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_AvarezArzeshAfzoodeh"].Value.ToString();
            Arz_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_SayerAvarez"].Value.ToString();
            ArztxtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_TakhfifPrice"].Value.ToString();
            ArztxtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatMaksoore"].Value.ToString();
            ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_Price"].Value.ToString();
            ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_TakhfifPrice"].Value.ToString();
            ArzBarabari_MaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatMaksoore"].Value.ToString();
            txtModelRialiPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiPrice"].Value.ToString();
            txtMoadelRialiTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiTakhfifPrice"].Value.ToString();
            txtMoadelRialiMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatMaksoore"].Value.ToString();
            ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatArzeshAfzoodeh"].Value.ToString();
            ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_AvarezArzeshAfzoodeh"].Value.ToString();
            ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_SayerAvarez"].Value.ToString();
            txtMoadelRialiMaliat.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatArzeshAfzoodeh"].Value.ToString();
            txtMoadelRialiAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiAvarezArzeshAfzoodeh"].Value.ToString();
            txtMoadelRialiSayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiSayerAvarez"].Value.ToString();
            // Replace("0", "") treats fields made only of zeros as empty, so "0" or "000" does not
            // count as a currency entry.
            if (comArzType.SelectedValue.ToString() != "0" || ArzPrice.Text.Replace("0", "") != "" || ArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || Arz_SayerAvarez.Text.Replace("0", "") != "" || ArztxtTakhfifPrice.Text.Replace("0", "") != "" || ArzBarabari_Price.Text.Replace("0", "") != "" || ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_SayerAvarez.Text.Replace("0", "") != "" || ArzBarabari_TakhfifPrice.Text.Replace("0", "") != "" || ArztxtMaksoorePrice.Text.Replace("0", "") != "" || ArzBarabari_MaksoorePrice.Text.Replace("0", "") != "")
            {
                // The rial fields are tested only for being non-empty, unlike the currency fields,
                // so a rial value of "0" still counts as present. Example: ArzPrice "1500" with
                // every rial box empty gives index 2. The same row with Price "0" gives index 3. A
                // row whose currency type is 0 and whose currency boxes are all empty or zeros
                // takes the else branch and gives index 1.
                if (Price.Text != "" || txtTakhfifPrice.Text != "" || AvarezArzeshAfzoodeh.Text != "" || MaliatArzeshAfzoodeh.Text != "" || SayerAvarez.Text != "" || txtMaksoorePrice.Text != "") comArz.SelectedIndex = 3; else comArz.SelectedIndex = 2;
            }
            else
                comArz.SelectedIndex = 1;
            FactorNo.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FactorNo"].Value.ToString();
            FactorDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FactorDate"].Value.ToString();
            txtSanadNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadNO"].Value.ToString();
            // An empty KalaType selects index 0. Otherwise the stored number is used directly as
            // the list index, so it must be below the item count or the assignment throws.
            comboKalaType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KalaType"].Value.ToString() == ""
                ? "0"
                : dataGridViewX1.Rows[e.RowIndex].Cells["KalaType"].Value.ToString());
            txtSanadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadDate"].Value.ToString();
            // Only a text equal to "true", ignoring case, checks the box. Empty or any other text
            // leaves it unchecked. A boolean cell's ToString gives "True", which passes after
            // ToLower.
            chkSarjam.CheckState = dataGridViewX1.Rows[e.RowIndex].Cells["Sarjam"].Value.ToString().ToLower() == "true"
                ? CheckState.Checked
                : CheckState.Unchecked;
            chkIsHagholAmalKari.CheckState = dataGridViewX1.Rows[e.RowIndex].Cells["IsHagholAmalKari"].Value.ToString().ToLower() == "true"
                ? CheckState.Checked
                : CheckState.Unchecked;
            // Index -1 means no seller type is selected. SelectedValue would then be null, and
            // ToString would throw.
            if (HCForoushandeType1Code.SelectedIndex != -1)
            {
                // Any value other than 5, 6, 7 or 8 matches no case and leaves the enabled state
                // set by New and the earlier loading unchanged.
                switch (HCForoushandeType1Code.SelectedValue.ToString())
                {
                    // Buyer type 5 disables the seller fields.
                    case "5":
                        Enable(false, "");
                        break;
                    // For 6, 7 and 8 the order of calls matters. Enable(false, "") runs first and
                    // Enable(true, "NotMashmul") second, so the second call's result wins for
                    // whatever controls it selects.
                    case "6":
                    case "7":
                    case "8":
                        Enable(false, "");
                        Enable(true, "NotMashmul");
                        break;

                }
            }
            // The flag stays false while the twelve Leave handlers run and is set back to true
            // before AddHandler. The handlers are called with a null EventArgs, as if focus had
            // left each box in turn. The six rial boxes go through Common_txt_Leave and the six
            // currency boxes through Common_txt_Arz_Leave.
            _isActiveCalculateMoadelRiali = false;
            Common_txt_Leave(Price, null);
            Common_txt_Leave(MaliatArzeshAfzoodeh, null);
            Common_txt_Leave(AvarezArzeshAfzoodeh, null);
            Common_txt_Leave(SayerAvarez, null);
            Common_txt_Leave(txtTakhfifPrice, null);
            Common_txt_Leave(txtMaksoorePrice, null);
            Common_txt_Arz_Leave(ArzPrice, null);
            Common_txt_Arz_Leave(ArzMaliatArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(ArzAvarezArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(Arz_SayerAvarez, null);
            Common_txt_Arz_Leave(ArztxtTakhfifPrice, null);
            Common_txt_Arz_Leave(ArztxtMaksoorePrice, null);
            _isActiveCalculateMoadelRiali = true;
            // Handlers are reattached only after the flag is restored, so later user edits run
            // with the flag set to true.
            AddHandler();
            // While handlers were detached, the dependent field logic for seller type and person
            // type did not run. It is invoked here by hand, with null arguments, and only for rows
            // not marked as Sarjam.
            if (chkSarjam.CheckState != CheckState.Checked)
            {
                // Both handlers are called with null sender and null args, so they must not read
                // either parameter. The seller-type handler runs before the person-type handler.
                HCForoushandeType1Code_SelectedValueChanged(null, null);
                HCForoushandeTypeCode_SelectedIndexChanged(null, null);
            }
        }
        #endregion

        /// <summary>
        /// The Kharid table supplies the current season and year from its first row. When the
        /// table is empty, the selectors and labels keep their designer values.
        /// </summary>
        private void KharidEn_Load(object sender, EventArgs e)
        {
            // _dataAccess is created here and reused by the delete in the grid click, so that path
            // depends on this Load having run first.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Kharid");
            // All Kharid rows are fetched, but only the first one is read below.
            DataTable dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count >= 1)
            {
                // HCFaslTypeCode is one-based while the combo index is zero-based. A stored 3
                // selects index 2, and 0 gives -1, which clears the selection. An empty cell makes
                // int.Parse throw, and a code larger than the item count throws on assignment.
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();

                // The label is rebuilt from the selected index plus one, not from the raw cell.
                // For code 3 it shows "3".
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }

            // SetData fills the grid before the column setup below. Columns["name"] returns null
            // for a column that does not exist, so each following line needs SetData to have
            // produced that column.
            setPanel95();
            SetData();
            // Only Radif, KalaKhadamatName, KalaCode, BargashtType and IsSent get explicit widths.
            // Every other column keeps its default width. Every column named below is made
            // read-only, so the grid is only a picker and editing happens through the form
            // controls.
            dataGridViewX1.Columns["Radif"].HeaderText = "ردیف";
            dataGridViewX1.Columns["Radif"].Width = 60;
            dataGridViewX1.Columns["Radif"].ReadOnly = true;
            dataGridViewX1.Columns["KalaKhadamatName"].HeaderText = "نام کالا خدمات";
            dataGridViewX1.Columns["KalaKhadamatName"].Width = 180;
            dataGridViewX1.Columns["KalaKhadamatName"].ReadOnly = true;
            dataGridViewX1.Columns["KalaCode"].HeaderText = "شناسه کالا";
            dataGridViewX1.Columns["KalaCode"].Width = 180;
            dataGridViewX1.Columns["KalaCode"].ReadOnly = true;
            dataGridViewX1.Columns["BargashtType"].HeaderText = "برگشت";
            dataGridViewX1.Columns["BargashtType"].Width = 45;
            dataGridViewX1.Columns["BargashtType"].ReadOnly = true;
            dataGridViewX1.Columns["Price"].HeaderText = "مبلغ ";
            dataGridViewX1.Columns["Price"].ReadOnly = true;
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
            dataGridViewX1.Columns["HCForoushandeTypeCode"].HeaderText = "نوع شخص ";
            dataGridViewX1.Columns["HCForoushandeTypeCode"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandePostCode"].HeaderText = "کدپستی";
            dataGridViewX1.Columns["ForoushandePostCode"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandePerCityCode"].HeaderText = "پیش شماره تلفن";
            dataGridViewX1.Columns["ForoushandePerCityCode"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeTell"].HeaderText = "تلفن ";
            dataGridViewX1.Columns["ForoushandeTell"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeAddress"].HeaderText = "آدرس";
            dataGridViewX1.Columns["ForoushandeAddress"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeName"].HeaderText = "نام فروشنده";
            dataGridViewX1.Columns["ForoushandeName"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeLastNameSherkatName"].HeaderText = "نام شرکت/نام خانوادگی ";
            dataGridViewX1.Columns["ForoushandeLastNameSherkatName"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeEconomicNO"].HeaderText = "شماره اقتصادی";
            dataGridViewX1.Columns["ForoushandeEconomicNO"].ReadOnly = true;
            dataGridViewX1.Columns["ForoushandeNationalCode"].HeaderText = "کدملی ";
            dataGridViewX1.Columns["ForoushandeNationalCode"].ReadOnly = true;
            dataGridViewX1.Columns["HCForoushandeType1Code"].HeaderText = "نوع فروشنده";
            dataGridViewX1.Columns["HCForoushandeType1Code"].ReadOnly = true;
            dataGridViewX1.Columns["StateCode"].HeaderText = "کد استان";
            dataGridViewX1.Columns["StateCode"].ReadOnly = true;
            dataGridViewX1.Columns["CityCode"].HeaderText = "کدشهر";
            dataGridViewX1.Columns["CityCode"].ReadOnly = true;
            dataGridViewX1.Columns["ArzType"].HeaderText = "نوع ارز";
            dataGridViewX1.Columns["ArzType"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_Price"].HeaderText = "مبلغ ارزی";
            dataGridViewX1.Columns["Arz_Price"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].HeaderText = "ارزش افزوده ارزی";
            dataGridViewX1.Columns["Arz_MaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].HeaderText = "عوارض ارزی";
            dataGridViewX1.Columns["Arz_AvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_SayerAvarez"].HeaderText = "سایر عوارض ارزی";
            dataGridViewX1.Columns["Arz_SayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_TakhfifPrice"].HeaderText = "تخفیف ارزی";
            dataGridViewX1.Columns["Arz_TakhfifPrice"].ReadOnly = true;
            dataGridViewX1.Columns["Arz_MaliatMaksoore"].HeaderText = "مالیات مکسوره ارزی";
            dataGridViewX1.Columns["Arz_MaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["ArzBarabari_Price"].HeaderText = "نرخ برابری ارز مبلغ کالا/خدمت";
            dataGridViewX1.Columns["ArzBarabari_Price"].ReadOnly = true;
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
            dataGridViewX1.Columns["MoadelRialiPrice"].HeaderText = "معادل ریالی مبلغ کالا";
            dataGridViewX1.Columns["MoadelRialiPrice"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiTakhfifPrice"].HeaderText = "معادل ریالی مبلغ تخفیف";
            dataGridViewX1.Columns["MoadelRialiTakhfifPrice"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatMaksoore"].HeaderText = "معادل ریالی مالیات مکسوره";
            dataGridViewX1.Columns["MoadelRialiMaliatMaksoore"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].HeaderText = "معادل ریالی مالیات ارزش افزوده";
            dataGridViewX1.Columns["MoadelRialiMaliatArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].HeaderText = "معادل ریالی عوارض ارزش افزوده";
            dataGridViewX1.Columns["MoadelRialiAvarezArzeshAfzoodeh"].ReadOnly = true;
            dataGridViewX1.Columns["MoadelRialiSayerAvarez"].HeaderText = "معادل ریالی سایر عوارض";
            dataGridViewX1.Columns["MoadelRialiSayerAvarez"].ReadOnly = true;
            dataGridViewX1.Columns["FactorNo"].HeaderText = "شماره فاکتور";
            dataGridViewX1.Columns["FactorNo"].ReadOnly = true;
            dataGridViewX1.Columns["FactorDate"].HeaderText = "تاریخ فاکتور";
            dataGridViewX1.Columns["FactorDate"].ReadOnly = true;
            dataGridViewX1.Columns["SanadNO"].HeaderText = "شماره سند";
            dataGridViewX1.Columns["SanadNO"].ReadOnly = true;
            dataGridViewX1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridViewX1.Columns["SanadDate"].ReadOnly = true;
            dataGridViewX1.Columns["Sarjam"].HeaderText = "سرجمع";
            dataGridViewX1.Columns["Sarjam"].ReadOnly = true;
            dataGridViewX1.Columns["KalaType"].HeaderText = "نوع کالا";
            dataGridViewX1.Columns["KalaType"].ReadOnly = true;
            dataGridViewX1.Columns["IsHagholAmalKari"].HeaderText = "انجام معامله از طریق حق العمل کار";
            dataGridViewX1.Columns["IsHagholAmalKari"].ReadOnly = true;
            // IsSent is configured here, but the grid click never copies it into a control.
            dataGridViewX1.Columns["IsSent"].HeaderText = "ارسال شده";
            dataGridViewX1.Columns["IsSent"].ReadOnly = true;
            dataGridViewX1.Columns["IsSent"].Width = 40;
            // Setting the state to 0 last leaves no state selected in the form. If the change
            // handler is attached, it also rebinds CityCode through Shahr(0) and sets the city to
            // 0.
            StateCode.SelectedValue = 0;
        }

       

        /// <summary>
        /// The state code passed to Shahr is the first two characters of the selected value. For
        /// example, a selected value of 2305 gives "23", so s is 23 and Shahr(23) supplies the city
        /// list.
        /// </summary>
        private void StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int s = 0;
            // No selection (index -1) or a value of 0 keeps s at 0. Any other value must have at
            // least two characters, or Substring throws.
            if (StateCode.SelectedIndex != -1 && StateCode.SelectedValue.ToString() != "0")
                s = int.Parse(StateCode.SelectedValue.ToString().Substring(0, 2));
            // The new list is bound first, then the display and value column names are set.
            // Setting SelectedValue to 0 at the end clears any city from the previous state, so
            // every state change leaves the city reset to 0.
            CityCode.DataSource = Shahr(s);
            CityCode.DisplayMember = "Shahr";
            CityCode.ValueMember = "ShahrCode";
            CityCode.SelectedValue = 0;
        }
    }
}
