/*
 * Handles clicks on the grid, either deleting the clicked row or loading its values into the
 * form's controls for editing. Clicks on column 0 ask for a Yes/No confirmation, delete the record
 * by the key in cell 1, then call SetData and New in that order. Clicks on any other column call
 * New, then fill every control from named cells. While the controls are filled, RemoveHandler and
 * AddHandler bracket the assignments, and `_isActiveCalculateMoadelRiali` is cleared during the
 * direct Leave calls. Finally comChange and two SelectedIndexChanged handlers run once against the
 * loaded values.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using College;
namespace CompressDataNew
{
    public partial class SaderatEn : Form
    {
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1, so returning here keeps the code below from
            // reading `Rows[-1]`.
            if (e.RowIndex == -1)
                return;
            // Column 0 is the delete column; a click in any other column loads the row for
            // editing.
            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The key comes from cell 1 by position, not by name, and `int.Parse` throws
                    // if that cell is not an integer string.
                    _dataAccess.Delete("Saderat_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    // SetData runs before New, and the success message is shown only after both
                    // have returned.
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
            }
            else
            {
                // New runs before RemoveHandler, so the reset happens while the handlers are still
                // attached. Every assignment after RemoveHandler happens before AddHandler runs
                // again.
                New();
                RemoveHandler();
                buttonX1.Text = "ویرایش";
                // The row key is read from the named `Radif` cell and kept in `Id`, while the
                // button text is changed for the edit case.
                Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Radif"].Value.ToString());
                // The stored value is used directly as the combo index.
                ForoushType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ForoushType"].Value.ToString());
                FactorNo.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FactorNO"].Value.ToString();
                FactorDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FactorDate"].Value.ToString();
                KharidarName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KharidarName"].Value.ToString();
                KharidarLastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KharidarLastNameSherkatName"].Value.ToString();
                KharidarNationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["FaragirCode"].Value.ToString();
                KalaKhadamatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KalaKhadamatName"].Value.ToString();
                KalaCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KalaCode"].Value.ToString();
                // An empty `KeshvarCode` cell becomes "0", so `""` selects value 0, while `"5"`
                // selects value 5.
                CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KeshvarCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["KeshvarCode"].Value.ToString());
                // If the country value is 0 but any of the state, city or address cells holds
                // text, the combo is set to value 1 and those three fields are filled in.
                if (CityCode.SelectedValue.ToString() == "0" && (dataGridViewX1.Rows[e.RowIndex].Cells["KharidarStateCode"].Value.ToString() != "" || dataGridViewX1.Rows[e.RowIndex].Cells["KharidarCityCode"].Value.ToString() != "" || dataGridViewX1.Rows[e.RowIndex].Cells["KharidarAddress"].Value.ToString() != ""))
                {
                    CityCode.SelectedValue = 1;
                    comboOstan.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KharidarStateCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["KharidarStateCode"].Value.ToString());
                    comboShahr.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["KharidarCityCode"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["KharidarCityCode"].Value.ToString());
                    txtAddress.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KharidarAddress"].Value.ToString();
                }
                txtPriceDafater.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Price"].Value.ToString();
                txtMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatArzeshAfzoodeh"].Value.ToString();
                txtAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["AvarezArzeshAfzoodeh"].Value.ToString();
                txtSayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SayerAvarez"].Value.ToString();
                txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TakhfifPrice"].Value.ToString();
                txtMaksoorePrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatMaksoore"].Value.ToString();
                // The stored code is one-based, so code 2 selects index 1, and code 0 would give
                // index -1.
                HCKharidarTypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["HCKharidarTypeCode"].Value.ToString()) - 1;
                comArzType.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
                // If no item has the parsed value, SelectedValue becomes null. Setting it back to
                // 0 keeps the `ToString()` call in the test below from reading null.
                if (comArzType.SelectedValue == null)
                    comArzType.SelectedValue = 0;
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
                // `Replace("0", "")` leaves text only when something other than '0' is present. So
                // `""` and `"000"` count as zero, while `"1,000"` leaves `"1,"` and counts as
                // nonzero. When ArzType or any foreign-currency field is nonzero, index 3 is
                // chosen if any of the listed rial fields is non-empty, otherwise index 2. When
                // all of them are zero, index 1 is chosen.
                if (comArzType.SelectedValue.ToString() != "0" || txtArzPriceDafater.Text.Replace("0", "") != "" || txtArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || txtArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || txtArzSayerAvarez.Text.Replace("0", "") != "" || txtArzTakhfifPrice.Text.Replace("0", "") != "" || ArzBarabari_PriceDafater.Text.Replace("0", "") != "" || ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_SayerAvarez.Text.Replace("0", "") != "" || ArzBarabari_TakhfifPrice.Text.Replace("0", "") != "")
                {
                    // This test checks only for non-empty text, so a rial field holding "0" still
                    // counts and leads to index 3.
                    if (txtPriceDafater.Text != "" || txtPriceParvane.Text != "" || txtAvarezArzeshAfzoodeh.Text != "" || txtMaliatArzeshAfzoodeh.Text != "" || txtSayerAvarez.Text != "")
                        comArz.SelectedIndex = 3;
                    else
                        comArz.SelectedIndex = 2;
                }
                else
                    comArz.SelectedIndex = 1;
                // On failure TryParse leaves `kalatype` at 0, so an empty or non-numeric cell
                // selects index 0.
                int kalatype = 0;
                int.TryParse(dataGridViewX1.Rows[e.RowIndex].Cells["KalaType"].Value.ToString(), out kalatype);
                comboKalaType.SelectedIndex = kalatype;
                Kotaj_No.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Kotaj_No"].Value.ToString();
                Kotaj_Date.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Kotaj_Date"].Value.ToString();
                LC_No.Text = dataGridViewX1.Rows[e.RowIndex].Cells["LC_No"].Value.ToString();
                LC_Date.Text = dataGridViewX1.Rows[e.RowIndex].Cells["LC_Date"].Value.ToString();
                Gomrok_Arzyabi.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Gomrok_Arzyabi"].Value.ToString();
                Gomrok_khoruj.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Gomrok_khoruj"].Value.ToString();
                // The box is checked only for the exact string "1"; any other value, including
                // empty, leaves it unchecked.
                chk_IsMashmool.CheckState = dataGridViewX1.Rows[e.RowIndex].Cells["HCKharidarType1Code"].Value.ToString() == "1"
                    ? CheckState.Checked
                    : CheckState.Unchecked;
                Tozih.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Tozih"].Value.ToString();
                // The flag stays false for all fifteen direct Leave calls below and is set back to
                // true before AddHandler.
                _isActiveCalculateMoadelRiali = false;
                // Each Leave handler is called directly with its text box as sender and null event
                // args, so no focus change is needed.
                Common_txt_Leave(txtPriceDafater, null);
                Common_txt_Leave(txtMaliatArzeshAfzoodeh, null);
                Common_txt_Leave(txtAvarezArzeshAfzoodeh, null);
                Common_txt_Leave(txtSayerAvarez, null);
                Common_txt_Leave(txtTakhfifPrice, null);
                Common_txt_Leave(txtPriceParvane, null);
                Common_txt_Leave(txtMoadelRiali_PriceDafater, null);
                Common_txt_Leave(txtMoadelRiali_PriceParvane, null);
                Common_txt_Leave(txtMoadelRiali_TakhfifPrice, null);
                // The foreign-currency boxes go through `Common_txt_Arz_Leave` instead of
                // `Common_txt_Leave`.
                Common_txt_Arz_Leave(txtArzPriceDafater, null);
                Common_txt_Arz_Leave(txtArzMaliatArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(txtArzAvarezArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(txtArzSayerAvarez, null);
                Common_txt_Arz_Leave(txtArzTakhfifPrice, null);
                Common_txt_Arz_Leave(txtArzPriceParvane, null);
                _isActiveCalculateMoadelRiali = true;
                // Handlers are reattached only after every control is filled and every Leave call
                // has run.
                AddHandler();
                // comChange and the two SelectedIndexChanged handlers are invoked by hand with
                // null arguments, after AddHandler, so each runs once against the fully loaded
                // values.
                comChange();
                ForoushType_SelectedIndexChanged(null, null);
                HCKharidarTypeCode_SelectedIndexChanged(null, null);
                // The panel is made visible for every loaded row, whatever index `comArz` received
                // above.
                panelArz.Visible = true;
            }
        }
    }
}
