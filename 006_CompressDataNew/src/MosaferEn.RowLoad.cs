/*
 * Responds to clicks in the record grid dataGridViewX1 in two ways. A click in column 0 asks for a
 * Yes/No confirmation, deletes the row's record from "Mosafer_Detail" by the key in cell 1, and
 * then calls SetData and New. A click in any other column copies the row's cells 1 to 61, by fixed
 * position, into the E, G, M and Cm groups of controls and into the invoice fields, and stores the
 * row's key in Id. It then sets the currency mode of each amount group, passes the amount boxes
 * through the leave handlers, and calls the type-code handlers so they run against the loaded
 * values.
 */
using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar.Rendering;
using System.Data.SqlClient;

namespace CompressDataNew
{
    public partial class MosaferEn : Form
    {
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, so clicks on headers do nothing.
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == 0)
            {
                // Nothing is deleted unless the user answers Yes; a No leaves the grid and the
                // form unchanged.
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Cell 1 holds the integer key. int.Parse throws if the cell's text is not a
                    // number.
                    _dataAccess.Delete("Mosafer_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    // SetData and New are called only after Delete has returned, and the success
                    // message is shown only after both.
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
            }
            else
            {
                // Changing the button caption and filling Id together put the form into editing
                // mode for the clicked row.
                buttonX1.Text = "ویرایش";
                Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString());
                // Stored codes are 1-based and combo indexes are 0-based: code 1 selects index 0
                // and code 3 selects index 2. A code of 0 gives -1, which clears the selection.
                E_TypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString()) - 1;
                E_Tabeiat.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[3].Value.ToString()) - 1;
                E_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[4].Value.ToString();
                E_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[5].Value.ToString();
                E_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[6].Value.ToString();
                E_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[7].Value.ToString();
                E_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[8].Value.ToString();
                E_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[9].Value.ToString();

                // An empty cell is parsed as "0", so "" becomes 0 and "12" becomes 12. Setting a
                // SelectedValue that is not in a bound list leaves SelectedValue null.
                E_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[10].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[10].Value.ToString());
                E_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[11].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[11].Value.ToString());
                E_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[12].Value.ToString();
                E_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[13].Value.ToString();

                // The G type and Tabeiat codes use the same 1-based to 0-based shift as the E
                // codes.
                G_TypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[14].Value.ToString()) - 1;
                G_Tabeiat.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[15].Value.ToString()) - 1;
                // The assignment to G_Type1Code happens between RemoveHandler_G and AddHandler_G.
                // G_Type1Code_SelectedValueChanged is then called directly, once, after the final
                // value is in place.
                RemoveHandler_G();

                // Unlike cells 10 and 11, cell 16 has no empty-text guard, so an empty cell throws
                // FormatException here.
                G_Type1Code.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[16].Value.ToString());
                // If the parsed code is not in the list, SelectedValue reads null and the
                // selection falls back to 0. If 0 is also missing, it stays null.
                if (G_Type1Code.SelectedValue == null) G_Type1Code.SelectedValue = 0;
                AddHandler_G();
                
                G_Type1Code_SelectedValueChanged(sender, e);
                
                G_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[17].Value.ToString();
                G_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[18].Value.ToString();
                G_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[19].Value.ToString();
                G_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[20].Value.ToString();
                G_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[21].Value.ToString();
                G_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[22].Value.ToString();

                // The G state and city use the same empty-to-"0" rule, followed by a null fallback
                // to 0 for a code the list does not hold.
                G_StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[23].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[23].Value.ToString());
                G_CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[24].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[24].Value.ToString());
                if (G_StateCode.SelectedValue == null) G_StateCode.SelectedValue = 0;
                if (G_CityCode.SelectedValue == null) G_CityCode.SelectedValue = 0;
                G_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[25].Value.ToString();
                G_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[26].Value.ToString();

                // The null fallback matters because the currency-mode check below calls
                // comArzType_M.SelectedValue.ToString(). That call reaches a non-null value only
                // when the list holds 0 or the stored code.
                comArzType_M.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[27].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[27].Value.ToString());
                if (comArzType_M.SelectedValue == null) comArzType_M.SelectedValue = 0;

                // M amounts take three blocks of five cells: cells 28 to 32 hold the base amounts,
                // 33 to 37 the Arz amounts and 38 to 42 the ArzBarabari amounts. Each block is in
                // the order price, discount, maliat, avarez, sayer.
                M_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[28].Value.ToString();
                M_txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[29].Value.ToString();
                M_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[30].Value.ToString();
                M_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[31].Value.ToString();
                M_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[32].Value.ToString();

                M_ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[33].Value.ToString();
                M_ArztxtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[34].Value.ToString();
                M_ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[35].Value.ToString();
                M_ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[36].Value.ToString();
                M_Arz_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[37].Value.ToString();

                M_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[38].Value.ToString();
                M_ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[39].Value.ToString();
                M_ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[40].Value.ToString();
                M_ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[41].Value.ToString();
                M_ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[42].Value.ToString();

                // The Cm currency type follows the same rule as comArzType_M, and its value is
                // likewise read with ToString() in the Cm check below.
                comArzType_Cm.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[43].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[43].Value.ToString());
                if (comArzType_Cm.SelectedValue == null) comArzType_Cm.SelectedValue = 0;

                // Cm amounts repeat the M layout one block further on: cells 44 to 48 hold base,
                // 49 to 53 Arz and 54 to 58 ArzBarabari.
                Cm_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[44].Value.ToString();
                Cm_txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[45].Value.ToString();
                Cm_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[46].Value.ToString();
                Cm_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[47].Value.ToString();
                Cm_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[48].Value.ToString();

                Cm_ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[49].Value.ToString();
                Cm_ArztxtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[50].Value.ToString();
                Cm_ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[51].Value.ToString();
                Cm_ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[52].Value.ToString();
                Cm_Arz_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[53].Value.ToString();

                Cm_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[54].Value.ToString();
                Cm_ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[55].Value.ToString();
                Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[56].Value.ToString();
                Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[57].Value.ToString();
                Cm_ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[58].Value.ToString();

                // The invoice number and date are copied as raw text, with no parsing.
                FactorNo.Text = dataGridViewX1.Rows[e.RowIndex].Cells[59].Value.ToString();
                FactorDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells[60].Value.ToString();
                // Vasile differs from the other code-based combos: it has no -1 shift, and an
                // empty cell selects index 0. A cell of "2" selects index 2.
                Vasile.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[61].Value.ToString()=="" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[61].Value.ToString());

                // Index 1 is chosen when the Cm side carries any foreign-currency data, and index
                // 2 otherwise. A nonzero currency type or any nonempty amount counts as data. Text
                // made only of zeros, such as "0" or "000", counts as empty after Replace("0",
                // ""), and this applies to every amount field, including the discount fields and
                // Cm_ArzPrice.
                if (comArzType_Cm.SelectedValue.ToString() != "0" ||
                           Cm_ArzPrice.Text.Replace("0", "") != "" ||
                           Cm_ArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                           Cm_ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                           Cm_Arz_SayerAvarez.Text.Replace("0", "") != "" ||
                           Cm_ArztxtTakhfifPrice.Text.Replace("0", "") != "" ||
                           Cm_ArzBarabari_Price.Text.Replace("0", "") != "" ||
                           Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                           Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                           Cm_ArzBarabari_SayerAvarez.Text.Replace("0", "") != "" ||
                           Cm_ArzBarabari_TakhfifPrice.Text.Replace("0", "") != "")
                    comArz_Cm.SelectedIndex = 1;
                else
                    comArz_Cm.SelectedIndex = 2;


                // This applies the same rule to the M side, including the discount and M_ArzPrice
                // fields.
                if (comArzType_M.SelectedValue.ToString() != "0" ||
                M_ArzPrice.Text.Replace("0", "") != "" ||
                M_ArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_Arz_SayerAvarez.Text.Replace("0", "") != "" ||
                M_ArztxtTakhfifPrice.Text.Replace("0", "") != "" ||
                M_ArzBarabari_Price.Text.Replace("0", "") != "" ||
                M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                M_ArzBarabari_SayerAvarez.Text.Replace("0", "") != "" ||
                M_ArzBarabari_TakhfifPrice.Text.Replace("0", "") != "")
                    comArz_M.SelectedIndex = 1;
                else
                    comArz_M.SelectedIndex = 2;


                // Each textbox is passed as the sender with null event args, as if it had lost
                // focus. These calls run after every field and both comArz selections are set.
                // Only the base and Arz boxes go through the leave handlers, not the ArzBarabari
                // ones.
                Common_txt_Leave(Cm_Price, null);
                Common_txt_Leave(Cm_MaliatArzeshAfzoodeh, null);
                Common_txt_Leave(Cm_AvarezArzeshAfzoodeh, null);
                Common_txt_Leave(Cm_SayerAvarez, null);
                Common_txt_Leave(Cm_txtTakhfifPrice, null);

                // The Arz boxes go through Common_txt_Arz_Leave instead of Common_txt_Leave, one
                // call for each of the five Arz amounts.
                Common_txt_Arz_Leave(Cm_ArzPrice, null);
                Common_txt_Arz_Leave(Cm_ArzMaliatArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(Cm_ArzAvarezArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(Cm_Arz_SayerAvarez, null);
                Common_txt_Arz_Leave(Cm_ArztxtTakhfifPrice, null);





                // The M side repeats the Cm calls: five base boxes through Common_txt_Leave, then
                // five Arz boxes.
                Common_txt_Leave(M_Price, null);
                Common_txt_Leave(M_MaliatArzeshAfzoodeh, null);
                Common_txt_Leave(M_AvarezArzeshAfzoodeh, null);
                Common_txt_Leave(M_SayerAvarez, null);
                Common_txt_Leave(M_txtTakhfifPrice, null);

                Common_txt_Arz_Leave(M_ArzPrice, null);
                Common_txt_Arz_Leave(M_ArzMaliatArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(M_ArzAvarezArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(M_Arz_SayerAvarez, null);
                Common_txt_Arz_Leave(M_ArztxtTakhfifPrice, null);

                // The type-code handlers are called last with the grid click's sender and args, so
                // they run against the indexes loaded at the start of this branch.
                E_TypeCode_SelectedIndexChanged(sender, e);
                G_TypeCode_SelectedIndexChanged(sender, e);
            }
        }
    }
}
