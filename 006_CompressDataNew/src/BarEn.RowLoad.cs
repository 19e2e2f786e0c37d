/*
 * Handles clicks on the dataGridViewX1 grid. A click in column 0 deletes that row from Bar_Detail
 * after a Yes/No prompt, then calls SetData and New. A click in any other column copies the row's
 * cells into the form's controls for editing. Both paths read cells by fixed position and use
 * column 1 as the row key. After copying, the edit path sets comArz_B and comArz_M from the copied
 * values, then re-runs the text boxes' Leave handlers and the two TypeCode change handlers, so
 * loaded values get the same follow-up work as user input.
 */
using System;
using System.Windows.Forms;
using College;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar.Controls;
namespace CompressDataNew
{
    public partial class BarEn : Form
    {
        /// <summary>
        /// Runs for a click in any cell, where e.RowIndex picks the row and e.ColumnIndex picks the
        /// action.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, which has no data cells to read, so header
            // clicks do nothing.
            if (e.RowIndex == -1)
                return;

            // Column 0 acts as the delete column, and every other column, the key column included,
            // opens the row for editing.
            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes by the integer key parsed from column 1, the same column the edit
                    // path stores in Id.
                    _dataAccess.Delete("Bar_Detail", Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    // SetData and New run only after a Yes answer; on No, neither the grid nor the
                    // form changes.
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
            }
            else 
            {
                // Puts the form into editing this row: buttonX1's caption changes, and Id takes
                // column 1's key.
                buttonX1.Text = "ویرایش";
                Id = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString());
                // Type and Tabeiat codes are stored 1-based in the grid but used as 0-based combo
                // indexes, so a stored 1 selects index 0 and a stored 3 selects index 2. Columns 2
                // to 13 hold the F block in the order read here.
                F_TypeCode.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[2].Value.ToString())-1;
                F_Tabeiat.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[3].Value.ToString())-1;
                F_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[4].Value.ToString();
                F_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[5].Value.ToString();
                F_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[6].Value.ToString();
                F_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[7].Value.ToString();
                F_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[8].Value.ToString();
                F_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[9].Value.ToString();
                // State and city are matched by SelectedValue, not by position. An empty cell
                // becomes "0", so "" selects value 0, while "17" selects the item whose value is
                // 17.
                F_StateCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[10].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[10].Value.ToString());
                F_CityCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[11].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[11].Value.ToString());
                F_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[12].Value.ToString();
                F_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[13].Value.ToString();

                // Columns 14 to 25 repeat the F layout for the G block, so each G offset is the F
                // offset plus 12; for example, TypeCode moves from 2 to 14 and PostCode from 13 to
                // 25.
                G_TypeCode.SelectedIndex =Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[14].Value.ToString())-1;
                G_Tabeiat.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[15].Value.ToString()) - 1;
                G_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[16].Value.ToString();
                G_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[17].Value.ToString();
                G_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[18].Value.ToString();
                G_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[19].Value.ToString();
                G_TellPishCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[20].Value.ToString();
                G_Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells[21].Value.ToString();
                G_StateCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[22].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[22].Value.ToString());
                G_CityCode.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[23].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[23].Value.ToString());
                G_Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells[24].Value.ToString();
                G_PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[25].Value.ToString();
                
                // Columns 26 to 41 feed the M block: first the currency type, then three groups of
                // five amounts (plain, Arz and ArzBarabari). Each group runs in the order Price,
                // TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez.
                comArzType_M.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[26].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[26].Value.ToString());
                // Falls back to 0 when the parsed value matched no item, because the test further
                // down calls SelectedValue.ToString() and reads "0" as no currency type.
                if (comArzType_M.SelectedValue == null) comArzType_M.SelectedValue = 0;

                M_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[27].Value.ToString();
                M_txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[28].Value.ToString();
                M_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[29].Value.ToString();
                M_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[30].Value.ToString();
                M_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[31].Value.ToString();

                M_ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[32].Value.ToString();
                M_ArztxtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[33].Value.ToString();
                M_ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[34].Value.ToString();
                M_ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[35].Value.ToString();
                M_Arz_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[36].Value.ToString();

                M_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[37].Value.ToString();
                M_ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[38].Value.ToString();
                M_ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[39].Value.ToString();
                M_ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[40].Value.ToString();
                M_ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[41].Value.ToString();

                // Columns 42 to 44 are the Barname fields, copied as text without parsing.
                BarnameTozih.Text = dataGridViewX1.Rows[e.RowIndex].Cells[42].Value.ToString();
                BarnameDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells[43].Value.ToString();
                BarnameNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells[44].Value.ToString();
                
                // Columns 45 to 60 feed the B block in the same layout as the M block, shifted by
                // 19 columns: currency type at 45 instead of 26, and the last ArzBarabari amount
                // at 60 instead of 41.
                comArzType_B.SelectedValue = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[45].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells[45].Value.ToString());
                if (comArzType_B.SelectedValue == null) comArzType_B.SelectedValue = 0;

                B_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[46].Value.ToString();
                B_txtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[47].Value.ToString();
                B_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[48].Value.ToString();
                B_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[49].Value.ToString();
                B_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[50].Value.ToString();

                B_ArzPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[51].Value.ToString();
                B_ArztxtTakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[52].Value.ToString();
                B_ArzMaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[53].Value.ToString();
                B_ArzAvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[54].Value.ToString();
                B_Arz_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[55].Value.ToString();

                B_ArzBarabari_Price.Text = dataGridViewX1.Rows[e.RowIndex].Cells[56].Value.ToString();
                B_ArzBarabari_TakhfifPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells[57].Value.ToString();
                B_ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[58].Value.ToString();
                B_ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells[59].Value.ToString();
                B_ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells[60].Value.ToString();

                // Columns 61 to 69 fill the H block. As in the F and G blocks, H_TypeCode and
                // H_Tabeiat subtract 1 from the stored code.
                H_TypeCode.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[61].Value.ToString())-1;
                H_Tabeiat.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[62].Value.ToString())-1;
                H_Name.Text = dataGridViewX1.Rows[e.RowIndex].Cells[63].Value.ToString();
                H_LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells[64].Value.ToString();
                H_EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells[65].Value.ToString();
                H_NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells[66].Value.ToString();
                // H_Vasile uses the stored number as its index directly, with no -1, so a stored 0
                // selects the first item.
                H_Vasile.SelectedIndex = Int32.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[67].Value.ToString());
                Pelak.Text = dataGridViewX1.Rows[e.RowIndex].Cells[68].Value.ToString();
                VIN.Text = dataGridViewX1.Rows[e.RowIndex].Cells[69].Value.ToString();

                // A foreign-currency block counts as used if its currency type is set or any
                // foreign or equivalent amount has a digit other than zero. Replace("0","") makes
                // "0", "000" and similar read as unused, so a saved zero does not switch the block
                // on.
                if (
                    comArzType_B.SelectedValue.ToString() != "0" ||
                    B_ArzPrice.Text.Replace("0", "") != "" ||
                    B_ArzMaliatArzeshAfzoodeh.Text.Replace("0","") != "" ||
                    B_ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                    B_Arz_SayerAvarez.Text.Replace("0", "") != "" ||
                    B_ArztxtTakhfifPrice.Text.Replace("0", "") != "" ||
                    B_ArzBarabari_Price.Text.Replace("0", "") != "" ||
                    B_ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                    B_ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0","") != "" ||
                    B_ArzBarabari_SayerAvarez.Text.Replace("0","") != "" ||
                    B_ArzBarabari_TakhfifPrice.Text.Replace("0", "") != ""
                    )
                    comArz_B.SelectedIndex = 1;
                else
                    comArz_B.SelectedIndex = 2;

                // Applies to the M block the same test used above for B: index 1 when anything in
                // the block is set, index 2 otherwise. Both tests read the text exactly as copied
                // from the cells, before the Leave handlers below run on it.
                if (
                   comArzType_M.SelectedValue.ToString() != "0" ||
                   M_ArzPrice.Text.Replace("0", "") != "" ||
                   M_ArzMaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                   M_ArzAvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                   M_Arz_SayerAvarez.Text.Replace("0", "") != "" ||
                   M_ArztxtTakhfifPrice.Text.Replace("0", "") != "" ||
                   M_ArzBarabari_Price.Text.Replace("0", "") != "" ||
                   M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                   M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" ||
                   M_ArzBarabari_SayerAvarez.Text.Replace("0", "") != "" ||
                   M_ArzBarabari_TakhfifPrice.Text.Replace("0", "") != ""
                    )
                    comArz_M.SelectedIndex = 1;
                else
                    comArz_M.SelectedIndex = 2;

                // Each Leave handler gets the text box as sender and null event args, so a loaded
                // value goes through the same handler as a value the user typed and left.
                Common_txt_Leave(B_Price, null);
                Common_txt_Leave(B_MaliatArzeshAfzoodeh, null);
                Common_txt_Leave(B_AvarezArzeshAfzoodeh, null);
                Common_txt_Leave(B_SayerAvarez, null);
                Common_txt_Leave(B_txtTakhfifPrice, null);

                // Arz amounts go through Common_txt_Arz_Leave instead of Common_txt_Leave.
                Common_txt_Arz_Leave(B_ArzPrice, null);
                Common_txt_Arz_Leave(B_ArzMaliatArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(B_ArzAvarezArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(B_Arz_SayerAvarez, null);
                Common_txt_Arz_Leave(B_ArztxtTakhfifPrice, null);

                // The M block gets the same two passes as the B block, over its own plain and Arz
                // boxes.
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

                // Calling the TypeCode handlers directly makes them run even when SelectedIndex
                // kept its old value, because a ComboBox raises SelectedIndexChanged only when the
                // index actually changes. Since they run last, every field is already loaded when
                // they execute.
                F_TypeCode_SelectedIndexChanged(sender, e);
                G_TypeCode_SelectedIndexChanged(sender, e);

            }
        }
      
       
    }
}
