/*
 * Handles clicks on the grid of saved records: a click in column 0 deletes the row's record after
 * confirmation, and a click in any other column loads that row into the editing controls and
 * switches the main button to edit mode. Loading reads each cell by a fixed column position, so
 * the grid's column order must match the indices used here. After the controls are filled, the
 * code chooses a currency mode for the K and M blocks. It then runs the leave handlers of the
 * amount boxes and three selection-changed handlers, so logic tied to those events also sees the
 * loaded values.
 */
#region using
using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using College;
#endregion
namespace CompressDataNew
{
    public partial class BimeEn : Form
    {
        /// <summary>
        /// Row clicks go either to deletion (column 0) or to loading the row for editing. Each cell
        /// is read through Value.ToString().
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is clicked, so there is no data row to act on.
            if (e.RowIndex == -1)
                return;
            // Column 0 works as a delete button. The user must answer Yes to the prompt before
            // anything is removed.
            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Column 1 holds the record's integer key. It is passed together with the
                    // table name to the delete call, and it is the same key loaded into Id for
                    // editing below.
                    _dataAccess.Delete("Bime_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
                // Returning here stops a delete click from also loading the row into the form.
                return;
            }


            buttonX1.Text = "ویرایش";
            // Id takes the row's key from column 1, so the record on screen and the key stay
            // paired.
            Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString());
            // The type text is lowercased before FullMethod.bargashtTypeToInt turns it into the
            // combo's index.
            comBargashtType.SelectedIndex = FullMethod.bargashtTypeToInt(dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString().ToLower());
            // The stored codes are 1-based and SelectedIndex is 0-based, so 1 maps to index 0 and
            // 3 maps to index 2. The cell must hold an integer because int.Parse has no empty-text
            // fallback.
            BGar_Tabeiat.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[3].Value.ToString()) - 1;
            BGar_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[4].Value.ToString();
            BGar_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[5].Value.ToString();
            BGar_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[6].Value.ToString();
            BGar_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[7].Value.ToString();
            BGar_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[8].Value.ToString();
            // State and city are matched by SelectedValue, the combo's value member, not by their
            // position. An empty cell becomes 0: "" gives 0 and "12" gives 12.
            BGar_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[9].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[9].Value.ToString());
            BGar_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[10].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[10].Value.ToString());
            BGar_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[11].Value.ToString();
            BGar_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[12].Value.ToString();
            BGozar_TypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[13].Value.ToString()) - 1;
            BGozar_Tabeiat.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[14].Value.ToString()) - 1;
            // This cell has no empty-text fallback and must always hold an integer.
            BGozar_Type1Code.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[15].Value.ToString());
            BGozar_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[16].Value.ToString();
            BGozar_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[17].Value.ToString();
            BGozar_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[18].Value.ToString();
            BGozar_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[19].Value.ToString();
            BGozar_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[20].Value.ToString();
            BGozar_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[21].Value.ToString();
            BGozar_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[22].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[22].Value.ToString());
            BGozar_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[23].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[23].Value.ToString());
            BGozar_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[24].Value.ToString();
            BGozar_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[25].Value.ToString();
            // Unlike the codes above, this stored value is used as the index directly, with no 1
            // subtracted.
            BimeType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[26].Value.ToString());

            BimenameDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells[27].Value.ToString();
            BimenameNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells[28].Value.ToString();
            // Column 29 is the M-block currency type. An empty cell selects value 0.
            comArzType_M.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[29].Value.ToString()==""?"0":dataGridViewX1.Rows[e.RowIndex].Cells[29].Value.ToString());
            // The currency check below calls SelectedValue.ToString(). When the lookup leaves
            // nothing selected, the value is set back to 0.
            if(comArzType_M.SelectedValue == null) comArzType_M.SelectedValue = 0;
            M_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[30].Value.ToString();
            M_txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[31].Value.ToString();
            M_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[32].Value.ToString();
            M_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[33].Value.ToString();

            M_ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[34].Value.ToString();
            M_ArztxtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[35].Value.ToString();
            M_ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[36].Value.ToString();
            M_ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[37].Value.ToString();

            M_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[38].Value.ToString();
            M_ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[39].Value.ToString();
            M_ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[40].Value.ToString();
            M_ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[41].Value.ToString();

            // The stored value is used directly as the index.
            ErsaLKonande.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[42].Value.ToString());

            // The K-block currency type follows the same empty-to-0 rule and null fallback as the
            // M block.
            comArzType_K.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[43].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[43].Value.ToString());
            if (comArzType_K.SelectedValue == null) comArzType_K.SelectedValue = 0;
            K_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[44].Value.ToString();
            K_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[45].Value.ToString();
            K_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[46].Value.ToString();
            K_ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[47].Value.ToString();
            K_ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[48].Value.ToString();
            K_ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[49].Value.ToString();

            K_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[50].Value.ToString();
            K_ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[51].Value.ToString();
            K_ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[52].Value.ToString();
            // An empty cell selects the first entry (index 0). Otherwise the stored value is the
            // index itself.
            comDaryaftType.SelectedIndex = dataGridViewX1.Rows[e.RowIndex].Cells[53].Value.ToString() == "" ? 0 : int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[53].Value.ToString());
            N_shomare.Text = dataGridViewX1.Rows[e.RowIndex].Cells[54].Value.ToString();
            N_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[55].Value.ToString();
            N_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[56].Value.ToString();
            N_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[57].Value.ToString();
            N_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[58].Value.ToString();
            N_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[59].Value.ToString();
            N_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[60].Value.ToString();
            N_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[61].Value.ToString();
            N_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[62].Value.ToString();
            // An empty cell gives -1, which means no selection. Any other value is a 1-based code,
            // so 2 maps to index 1.
            N_TypeCode.SelectedIndex = dataGridViewX1.Rows[e.RowIndex].Cells[63].Value.ToString()=="" ? -1 : int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[63].Value.ToString()) - 1;
            N_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[64].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[64].Value.ToString());
            N_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[65].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[65].Value.ToString());

            // Among the N block's lookups, only the state combo gets a null fallback.
            if (N_StateCode.SelectedValue == null) N_StateCode.SelectedValue = 0;

            // Foreign-currency mode is on when any currency value is present. Replace("0", "")
            // treats a field made only of zeros, such as "0" or "000", as empty, so only a nonzero
            // digit counts.
            if (comArzType_K.SelectedValue.ToString() != "0" ||
                K_ArzPrice.Text.Replace("0", "") != "" ||
                K_ArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                K_ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                K_ArzBarabari_Price.Text.Replace("0", "") != "" ||
                K_ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                K_ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "") comArz_K.SelectedIndex = 1;
            else comArz_K.SelectedIndex = 2;



            // Same rule for the M block.
            if (comArzType_M.SelectedValue.ToString() != "0" ||
                M_ArzPrice.Text.Replace("0", "") != "" ||
                M_ArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArztxtTakhfifPrice.Text.Replace("0", "") != "" ||
                M_ArzBarabari_Price.Text.Replace("0", "") != "" ||
                M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArzBarabari_TakhfifPrice.Text.Replace("0", "") != "") comArz_M.SelectedIndex = 1;
            else comArz_M.SelectedIndex = 2;

            // The leave handlers are called directly, with the text box as sender and null event
            // args. This applies the handler's processing to text loaded from the grid, which
            // otherwise runs only when focus leaves the box.
            Common_txt_Leave(K_Price, null);
            Common_txt_Leave(K_MaliatArzeshAfzoodeh, null);
            Common_txt_Leave(K_AvarezArzeshAfzoodeh, null);

            // Currency amounts go through the Arz variant of the leave handler, and rial amounts
            // go through the plain one.
            Common_txt_Arz_Leave(K_ArzPrice, null);
            Common_txt_Arz_Leave(K_ArzMaliatArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(K_ArzAvarezArzeshAfzoodeh, null);

            // The M block also includes the discount box (M_txtTakhfifPrice), which the K block
            // does not have.
            Common_txt_Leave(M_Price, null);
            Common_txt_Leave(M_MaliatArzeshAfzoodeh, null);
            Common_txt_Leave(M_AvarezArzeshAfzoodeh, null);
            Common_txt_Leave(M_txtTakhfifPrice, null);

            // The M currency discount gets the same currency leave handling as its other currency
            // amounts.
            Common_txt_Arz_Leave(M_ArzPrice, null);
            Common_txt_Arz_Leave(M_ArzMaliatArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(M_ArzAvarezArzeshAfzoodeh, null);
            Common_txt_Arz_Leave(M_ArztxtTakhfifPrice, null);

            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes. Calling these handlers directly makes them run even when the loaded value
            // matches the previous selection.
            BGozar_TypeCode_SelectedIndexChanged(sender, e);
            ErsaLKonande_SelectedIndexChanged(sender, e);
            comDaryaftType_SelectedIndexChanged(sender, e);
        }


    }
}
