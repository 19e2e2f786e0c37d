/*
 * Handles clicks on the detail grid: a click in the first column deletes the row after
 * confirmation, and a click elsewhere in a data row copies that row's cells into the edit
 * controls. Loading happens between the RemoveHandler and AddHandler calls. Rial and currency
 * amounts are first written as raw text, then passed through the leave handlers with
 * _isActiveCalculateMoadelRiali cleared. Last, the currency mode is chosen from the loaded values
 * and the selection handlers are run by hand so dependent controls match the loaded row.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace CompressDataNew
{
    public partial class VaredatEn : Form
    {
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row, which holds no record, so the click is
            // ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            // Column 0 acts as the delete button; the record key is read from column 1 by
            // position, so reordering the grid's columns would delete the wrong field's value or
            // throw.
            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // int.Parse throws if the key cell is empty or not an integer; nothing is
                    // deleted in that case.
                    _dataAccess.Delete("Varedat_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));

                    // Order here is delete, then SetData and New, then the confirmation message;
                    // the edit path below is skipped by the return.
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
                return;
            }

            // New runs before RemoveHandler, so any handlers it triggers fire while the form is
            // being reset, not while the row is being loaded.
            New();
            RemoveHandler();
            buttonX1.Text = "ویرایش";
            // Id keeps the key of the loaded row for later use by the form.
            Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString());
            // The stored purchase type is used directly as a list index; a value outside the
            // combo's item range throws ArgumentOutOfRangeException.
            KharidType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KharidType"].Value.ToString());
            FactorNo.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FactorNO"].Value.ToString();
            FactorDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FactorDate"].Value.ToString();
            ForoushandeName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeName"].Value.ToString();
            ForoushandeLastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeLastNameSherkatName"].Value.ToString();
            KharidarNationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FaragirCode"].Value.ToString();
            KalaKhadamatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KalaKhadamatName"].Value.ToString();
            KalaCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KalaCode"].Value.ToString();
            // An empty country cell is mapped to "0" before parsing, so "" selects value 0; any
            // other non-numeric text still makes int.Parse throw.
            CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KeshvarCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["KeshvarCode"].Value.ToString());
            // When no country is set but any seller state, city or address text exists, country 1
            // is forced and those address fields are loaded; otherwise they keep whatever New left
            // in them. SelectedValue must not be null here, since ToString is called on it.
            if (CityCode.SelectedValue.ToString() == "0" && (dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeStateCode"].Value.ToString() != "" || dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeCityCode"].Value.ToString() != "" || dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeAddress"].Value.ToString() != ""))
            {
                CityCode.SelectedValue = 1;
                comboOstan.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeStateCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeStateCode"].Value.ToString());
                comboShahr.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeCityCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeCityCode"].Value.ToString());
                txtAddress.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ForoushandeAddress"].Value.ToString();
            }
            txtPriceDafater.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Price"].Value.ToString();
            txtMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatArzeshAfzoodeh"].Value.ToString();
            txtAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["AvarezArzeshAfzoodeh"].Value.ToString();
            txtSayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SayerAvarez"].Value.ToString();
            txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TakhfifPrice"].Value.ToString();
            txtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatMaksoore"].Value.ToString();
            // The stored seller type code is one-based while the combo index is zero-based, so
            // code 1 selects index 0 and code 0 gives -1, which clears the selection.
            HCForoushandeTypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["HCForoushandeTypeCode"].Value.ToString()) - 1;
            comArzType.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
            // A currency type not found in the combo's values leaves SelectedValue null; falling
            // back to 0 matters because the mode test below calls ToString on it.
            if (comArzType.SelectedValue == null) comArzType.SelectedValue = 0;

            txtArzPriceDafater.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_Price"].Value.ToString();
            txtArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatArzeshAfzoodeh"].Value.ToString();
            txtArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_AvarezArzeshAfzoodeh"].Value.ToString();
            txtArzSayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_SayerAvarez"].Value.ToString();
            txtArzTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_TakhfifPrice"].Value.ToString();
            ArztxtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatMaksoore"].Value.ToString();

            ArzBarabari_PriceDafater.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_Price"].Value.ToString();
            ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_TakhfifPrice"].Value.ToString();
            ArzBarabari_MaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatMaksoore"].Value.ToString();


            txtSanadNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadNO"].Value.ToString();
            txtSanadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadDate"].Value.ToString();

            txtPriceParvane.Text = dataGridViewX1.Rows[e.RowIndex].Cells["PriceParvane"].Value.ToString();

            txtArzPriceParvane.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_PriceParvane"].Value.ToString();
            ArzBarabari_PriceParvane.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_PriceParvane"].Value.ToString();


            txtMoadelRiali_PriceDafater.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiPrice"].Value.ToString();
            txtMoadelRiali_PriceParvane.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiPriceParvane"].Value.ToString();
            txtMoadelRiali_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiTakhfifPrice"].Value.ToString();


            ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatArzeshAfzoodeh"].Value.ToString();
            ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_AvarezArzeshAfzoodeh"].Value.ToString();
            ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_SayerAvarez"].Value.ToString();



            txtMoadelRiali_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatArzeshAfzoodeh"].Value.ToString();
            txtMoadelRiali_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiAvarezArzeshAfzoodeh"].Value.ToString();
            txtMoadelRiali_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiSayerAvarez"].Value.ToString();
            txtMoadelRialiMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatMaksoore"].Value.ToString();

            #region SetArz

            // The foreign-currency mode is inferred from the loaded values rather than stored:
            // index 1 when no currency field holds anything, 2 when only currency fields are
            // filled, 3 when rial amounts are also present. For most fields, Replace("0", "")
            // treats a text made only of zeros, such as "0" or "000", as empty, so a zero amount
            // alone does not switch the mode; the currency type is tested without that stripping.
            if (comArzType.SelectedValue.ToString() != "0" ||
                txtArzPriceDafater.Text.Replace("0", "") != "" ||
                txtArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                txtArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                txtArzSayerAvarez.Text.Replace("0", "") != "" ||
                txtArzTakhfifPrice.Text.Replace("0", "") != "" ||

                ArzBarabari_PriceDafater.Text.Replace("0", "") != "" ||
                ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                ArzBarabari_SayerAvarez.Text.Replace("0", "") != "" ||
                ArzBarabari_TakhfifPrice.Text.Replace("0", "") != "")
            {
                // Rial fields are tested without stripping zeros, so a stored "0" counts as
                // present and selects mode 3. The discount field is not part of this test.
                if (txtPriceDafater.Text != "" ||
                txtPriceParvane.Text != "" ||
                txtAvarezArzeshAfzoodeh.Text != "" ||
                txtMaliatArzeshAfzoodeh.Text != "" ||
                txtSayerAvarez.Text != "") comArz.SelectedIndex = 3;
                else comArz.SelectedIndex = 2;
            }
            else comArz.SelectedIndex = 1;

            #endregion




            // Unlike the other index fields, the goods type uses TryParse, so an empty or
            // non-numeric cell gives index 0 instead of throwing.
            int val = 0;
            int.TryParse(dataGridViewX1.Rows[e.RowIndex].Cells["KalaType"].Value.ToString(), out val);
            comboKalaType.SelectedIndex = val;
            Kotaj_No.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Kotaj_No"].Value.ToString();
            Kotaj_Date.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Kotaj_Date"].Value.ToString();

            LC_No.Text = dataGridViewX1.Rows[e.RowIndex].Cells["LC_No"].Value.ToString();
            LC_Date.Text = dataGridViewX1.Rows[e.RowIndex].Cells["LC_Date"].Value.ToString();

            Gomrok_Arzyabi.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Gomrok_Arzyabi"].Value.ToString();
            Gomrok_Vorud.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Gomrok_Vorud"].Value.ToString();
            // The box is checked only when the cell text is exactly "1"; any other value,
            // including empty, unchecks it.
            chk_IsMashmool.CheckState = dataGridViewX1.Rows[e.RowIndex].Cells["HCForoushandeType1Code"].Value.ToString() == "1" ? CheckState.Checked : CheckState.Unchecked;
            Tozih.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Tozih"].Value.ToString();
            // ToLower makes the test match a boolean cell, whose text is "True" or "False"; empty
            // or other text unchecks the box.
            chk_IsBargashtAzSaderat.CheckState = dataGridViewX1.Rows[e.RowIndex].Cells["BargashtAzSaderat"].Value.ToString().ToLower() == "true" ? CheckState.Checked : CheckState.Unchecked;

            #region حتما بايد فعال شود

            // The flag stays false while the leave handlers below run and is set back to true once
            // both groups have been processed.
            _isActiveCalculateMoadelRiali = false;

            // Each leave handler is called directly with its text box as sender and null event
            // arguments, so the handler has to work from the sender alone.
            Common_txt_Leave(txtPriceDafater, null);
            Common_txt_Leave(txtMaliatArzeshAfzoodeh, null);
            Common_txt_Leave(txtAvarezArzeshAfzoodeh, null);
            Common_txt_Leave(txtSayerAvarez, null);
            Common_txt_Leave(txtTakhfifPrice, null);
            Common_txt_Leave(txtPriceParvane, null);

            Common_txt_Leave(txtMoadelRiali_PriceDafater, null);
            Common_txt_Leave(txtMoadelRiali_PriceParvane, null);
            Common_txt_Leave(txtMoadelRiali_TakhfifPrice, null);

            #endregion

            #region Arz

            // The currency amount boxes go through their own leave handler, still with the flag
            // cleared.
            Common_txt_Arz_Leave(txtArzPriceDafater, null);
            Common_txt_Arz_Leave(txtArzMaliatArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(txtArzAvarezArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(txtArzSayerAvarez, null);
            Common_txt_Arz_Leave(txtArzTakhfifPrice, null);
            Common_txt_Arz_Leave(txtArzPriceParvane, null);

            #endregion

            _isActiveCalculateMoadelRiali = true;


            // Handlers are restored before the selection handlers are called by hand, so from here
            // on control changes take effect as usual.
            AddHandler();
            comChange();
            // Both selection handlers are called with null sender and null arguments, so they must
            // not use either; they run after comChange and after all fields are filled.
            KharidType_SelectedIndexChanged(null, null);
            HCForoushandeTypeCode_SelectedIndexChanged(null, null);
            // The currency panel is shown whichever currency mode was chosen above.
            panelArz.Visible = true;
        }
    }
}
