/*
 * Handles events for the BimeEn form: it records the working year and season, fills the BGar_,
 * BGozar_ and N_ sections from the search grid, keeps captions, city lists and field colours in
 * step with the type and nationality combos, formats and totals the rial and foreign-currency
 * amount fields, and validates national codes and economic numbers. The year and season go into
 * the Bime table, which is emptied first so it keeps a single row, and into a new one-item
 * Global.ListBime. The copy handlers all read grdFind.CurrentRow by column position and switch
 * tabControl1 between tab 3, the search, and tab 1, the entry form. BGozar_Type1Code is rebound
 * between two FullMethod.NoeKharidar lists with its SelectedValueChanged handler detached, so that
 * handler only runs once the new list is in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using College;
using CompressDataNew.MyClass;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Linq;


namespace CompressDataNew
{
    public partial class BimeEn : Form
    {
        #region btn
        /// <summary>
        /// Copies the selected search row into the insured-party fields. Grid columns are
        /// positional, as the search query returns them: 1 name, 2 national code, 3 economic number,
        /// 4 address, 5 post code, 6 phone prefix, 7 phone, 8 state, 9 city, 11 nationality.
        /// </summary>
        private void btnReplace_BGar_Click(object sender, EventArgs e)
        {
            // With no rows there is no current row to read, so nothing is copied and the tab stays
            // where it is.
            if (grdFind.Rows.Count == 0)
                return;
            BGar_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            BGar_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            BGar_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            BGar_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            BGar_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            BGar_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            BGar_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            // Column 11 is 1-based, so "1" selects index 0 and "2" selects index 1. It is set
            // before the state because BGar_Tabeiat_SelectedIndexChanged resets the state value to
            // 98 or 0.
            BGar_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;

            BGar_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            BGar_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());

            Enable(false, "");
            // Tab 1 holds the entry form, so the user returns to the fields that were just filled.
            tabControl1.SelectedIndex = 1;
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so pressing Enter in the search box starts the same search as
            // the Find button, with null sender and args.
            if (e.KeyChar=='\r')
            {
                btnFind_Click(null, null);

            }
        }

        private void btnGoToFind_Click(object sender, EventArgs e)
        {
            // The current national code becomes the search text before switching to tab 3, the
            // search tab.
            txtFind.Text = BGar_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }        
        private void btnGo_Click(object sender, EventArgs e)
        {
            // A season must be picked. Its 0-based index is stored as a 1-based code, so index 0
            // becomes HCFaslTypeCode 1.
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only these exact strings pass, so "1390", "1397" or " 1395" with a space are
            // rejected here, even though the later parse trims the text.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text!="1396")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A non-empty result is treated as an error message: it is shown and nothing is saved.
            string ch = CompressDataNew.MyClass.FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (ch != "")
            {
                MessageBox.Show(ch, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Code is taken from the GUID of the Bime type itself, so it does not change from one
            // click to the next.
            Type te = typeof(Bime);
            Guid g = te.GUID;
            Bime _b = new Bime
            {
                Code = g,
                HCFaslTypeCode = txtSession.SelectedIndex + 1,
                HCYearCode = int.Parse(txtYear.Text.Trim())
            };
            // The in-memory list is replaced rather than appended to, so it holds only the pair
            // just saved, like the table.
            Global.ListBime = new List<Bime>();
            Global.ListBime.Add(_b);

            _dataAccess = new DataAccess();
            // Removing every row before the insert keeps the Bime table at no more than one row.
            _dataAccess.Createcommand("Delete From Bime");
            _dataAccess.CmdExeNonQuery();

            // The values are passed as parameters, not joined into the SQL text.
            _dataAccess.Createcommand("INSERT INTO Bime(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", _b.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", _b.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", _b.HCYearCode);
            _dataAccess.CmdExeNonQuery();
            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The labels show the saved season and year. The season is the same 1-based value that
            // was stored.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            New();
        }

        private void btnHazf_Click(object sender, EventArgs e)
        {
            // Empties the Bime table and clears the year and season inputs and labels, so no
            // working period is shown afterwards.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Bime");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        private void BimeEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs every time the form closes, whether through btnExit or any other way.
            FullMethod.updateRibbon();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Event
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits '0' to '9' and 8 is Backspace. Any other key is marked
            // handled, so it never reaches the year box.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8)
            {
                
            }
            else
            {
                e.Handled = true;
            }

            
        }

        private void comArz_K_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 shows both currency panels and switches the rial label to its other caption.
            // Any other index hides them. Their VisibleChanged handler then recolours the fields
            // inside.
            if (comArz_K.SelectedIndex == 1)
            {
                panelArz_K.Visible = true;
                panelArzType_K.Visible = true;
                lblK_Rial.Text = "معادل ریالی";
            }
            else
            {
                panelArz_K.Visible = false;
                panelArzType_K.Visible = false;
                lblK_Rial.Text = "مبلغ ریالی";
            }
        }

        private void Common_txt_Enter(object sender, EventArgs e)
        {
            // The cast means this handler may only be attached to M_TextBox controls. Any other
            // sender throws InvalidCastException.
            M_TextBox txt = (M_TextBox)sender;
            // Thousands separators are removed while the field has focus, so the user edits the
            // bare number.
            txt.Text = txt.Text.Replace(",", "");
        }

        private void Common_txt_Leave(object sender, EventArgs e)
        {
            M_TextBox txt = (M_TextBox)sender;
            decimal v;
            // Example: "1234567" becomes "1,234,567". Because the "#,##0" format has no decimals,
            // "12.6" becomes "13". Text that does not parse is left exactly as typed.
            if (txt.Text.Trim() != "" && decimal.TryParse(txt.Text.Replace(",", ""), out v))
                txt.Text = v.ToString("#,##0");
        }

        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                M_TextBox txt = (M_TextBox)sender;
                if (txt.Text.Trim() != "")
                {
                    // "." is swapped for FullMethod.DecimalSeparator so that Convert.ToDecimal,
                    // which follows the current culture, can read the fraction. Text that cannot
                    // be read throws and ends up in the catch below.
                    string temp = Convert.ToDecimal(txt.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    // On success the value is shown with grouping and at most two decimals, so
                    // 1234.5 becomes "1,234.5".
                    if (FullMethod.CheckAshar(temp) == true)
                        txt.Text = Convert.ToDecimal(txt.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
                    else
                    {
                        MessageBox.Show("مبلغ ارزی نامعتبر است");
                        // Only fields whose Name contains "M_Arz" also put the invalid-digits text
                        // into M_ArztxtJam, so that total reflects the bad input.
                        if (((Control)sender).Name.ToString().Contains("M_Arz"))
                            M_ArztxtJam.Text = "ارقام نامعتبرند";
                    }
                }

            }
            catch (Exception)
            {
                // A failed conversion gets the same message and total text as a value rejected by
                // CheckAshar.
                MessageBox.Show("مبلغ ارزی نامعتبر است");
                if (((Control)sender).Name.ToString().Contains("M_Arz"))
                    M_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }

        private void Jam_M(object sender, EventArgs e)
        {
            // Each empty field counts as 0. Commas are removed before converting, because the
            // fields hold grouped text after Common_txt_Leave.
            decimal price = 0;
            if (M_Price.Text != "")
                price = Convert.ToDecimal(M_Price.Text.Replace(",", ""));
            decimal maliat = 0;
            if (M_MaliatArzeshAfzoodeh.Text != "")
                maliat = Convert.ToDecimal(M_MaliatArzeshAfzoodeh.Text.Replace(",", ""));
            decimal avarez = 0;
            if (M_AvarezArzeshAfzoodeh.Text != "")
                avarez = Convert.ToDecimal(M_AvarezArzeshAfzoodeh.Text.Replace(",", ""));
            decimal takhfif = 0;
            if (M_txtTakhfifPrice.Text != "")
                takhfif = Convert.ToDecimal(M_txtTakhfifPrice.Text.Replace(",", ""));
            // Example: price 1,000, tax 90, levy 10 and discount 50 give 1000 + 90 + 10 - 50 =
            // 1050.
            if (price != 0)
                M_txtJam.Text = (price + maliat + avarez - takhfif).ToString();
            else
                M_txtJam.Text = (price + maliat + avarez + takhfif).ToString();
            // The sum is converted back to decimal only to apply the "#,##0" grouping, so 1050 is
            // shown as "1,050".
            M_txtJam.Text = Convert.ToDecimal(M_txtJam.Text.Replace(",", "")).ToString("#,##0"); 

        }

        private void ArzJam_M(object sender, EventArgs e)
        {
            try
            {
                // Same summing as Jam_M, but each field is read with the culture's decimal
                // separator, and any conversion error shows the invalid-digits text instead of a
                // total.
                decimal price = 0;
                if (M_ArzPrice.Text != "")
                    price = Convert.ToDecimal(M_ArzPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                decimal maliat = 0;
                if (M_ArzMaliatArzeshAfzoodeh.Text != "")
                    maliat = Convert.ToDecimal(M_ArzMaliatArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                decimal avarez = 0;
                if (M_ArzAvarezArzeshAfzoodeh.Text != "")
                    avarez = Convert.ToDecimal(M_ArzAvarezArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                decimal takhfif = 0;
                if (M_ArztxtTakhfifPrice.Text != "")
                    takhfif = Convert.ToDecimal(M_ArztxtTakhfifPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                // If CheckAshar rejects any one of the four values, the total shows the
                // invalid-digits text and no sum is made.
                if ((FullMethod.CheckAshar(price.ToString()) == false) || (FullMethod.CheckAshar(maliat.ToString()) == false) || (FullMethod.CheckAshar(avarez.ToString()) == false) || (FullMethod.CheckAshar(takhfif.ToString()) == false))
                {
                    M_ArztxtJam.Text = "ارقام نامعتبرند";
                    return;
                }
                if (price != 0)
                    M_ArztxtJam.Text = (price + maliat + avarez - takhfif).ToString();
                else
                    M_ArztxtJam.Text = (price + maliat + avarez + takhfif).ToString();
                // The sum keeps up to two decimals: 10.5 + 1.25 is shown as "11.75".
                M_ArztxtJam.Text = Convert.ToDecimal(M_ArztxtJam.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
            }
            catch (Exception)
            {
                M_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }
        #endregion

        #region chk
        private bool chkEcoNo_NationalId_BGozar()
        {
            // The message prefix depends on the type: index 0 gets the code wording, any other
            // index gets the identifier wording.
            String noe = "";
            if (BGozar_TypeCode.SelectedIndex == 0)
                noe = "کد ";
            else
                noe = "شناسه ";
            // When Type1Code is "5", at least one of the national code or economic number must be
            // filled. Otherwise each empty field is skipped by the checks below.
            if ((BGozar_Type1Code.SelectedValue.ToString() == "5") && (BGozar_NationalCode.Text.Trim() == "") && (BGozar_EconomicNO.Text.Trim() == ""))
            {
                MessageBox.Show( noe+" ملی و کد اقتصادی بیمه گزار معتبر نیست");
                return false;
            }
            if (BGozar_NationalCode.Text.Trim() != "")
            {
                // Nationality index 1 is the foreign case. Its number is checked by VerifyPCode
                // instead of the digit-length validators.
                if (BGozar_Tabeiat.SelectedIndex == 1)
                {
                    if (!FullMethod.VerifyPCode(BGozar_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show("شماره فراگیر اتباع خارجی (بیمه گزار) معتبر نیست");
                        return false;
                    }
                }
                else
                {
                    // Type index 0 must pass the 10-digit check and any other type the 11-digit
                    // check. For example, an 11-digit value entered while type 0 is selected is
                    // rejected.
                    if ((BGozar_TypeCode.SelectedIndex == 0 && !FullMethod.isValidateNationalCode10digits(BGozar_NationalCode.Text.Trim())) || (BGozar_TypeCode.SelectedIndex != 0 && !FullMethod.isValidateNationalCode11digits(BGozar_NationalCode.Text.Trim())))
                    {
                        MessageBox.Show( noe+" ملی بیمه گزار معتبر نیست");
                        return false;
                    }
                }
            }
            if (BGozar_EconomicNO.Text.Trim() != "")
            {
                // A foreign BGozar_ entry may not carry an economic number at all. Any text there
                // fails before the TIN check runs.
                if (BGozar_Tabeiat.SelectedIndex == 1)
                {
                    MessageBox.Show("بیمه گزار خارجی است و اعلام کداقتصادی نیاز نیست");
                    return false;
                }
                // The TIN check is also given the type index and the last-name or company-name
                // text. The first failure shows its message and returns false, so the later checks
                // are skipped.
                if (!FullMethod.isValidateTIN(BGozar_EconomicNO.Text.Trim(), BGozar_TypeCode.SelectedIndex, BGozar_LastNameSherkatName.Text))
                {
                    MessageBox.Show( " کداقتصادی بیمه گزار معتبر نیست");
                    return false;
                }
            }
            return true;
        }

        private bool chkEcoNo_NationalId_N()
        {
            // While groupBox_N is hidden its fields are not validated and the check passes.
            if (!groupBox_N.Visible)
                return true;
            String noe = "";
            if (N_TypeCode.SelectedIndex == 0)
                noe = "کد ";
            else
                noe = "شناسه ";
            // Unlike the BGozar_ check, the N_ section always needs at least one of the two
            // numbers, and it has no foreign branch.
            if ((N_NationalCode.Text.Trim() == "") && (N_EconomicNO.Text.Trim() == ""))
            {
                MessageBox.Show( noe + " ملی و کد اقتصادی نمایندگی بیمه معتبر نیست");
                return false;
            }
            // Same 10-digit or 11-digit rule as the BGozar_ national code, chosen by N_TypeCode.
            if (N_NationalCode.Text.Trim() != "")
                if ((N_TypeCode.SelectedIndex == 0 && !FullMethod.isValidateNationalCode10digits(N_NationalCode.Text.Trim())) || (N_TypeCode.SelectedIndex != 0 && !FullMethod.isValidateNationalCode11digits(N_NationalCode.Text.Trim())))
                {
                    MessageBox.Show( noe + " ملی نمایندگی بیمه معتبر نیست");
                    return false;
                }
            if (N_EconomicNO.Text.Trim() != "")
            {
                if (!FullMethod.isValidateTIN(N_EconomicNO.Text.Trim(), N_TypeCode.SelectedIndex, N_LastNameSherkatName.Text))
                {
                    MessageBox.Show( " کداقتصادی نمایندگی بیمه معتبر نیست");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Enable/Disable
        private void StateCode_BGozar_SelectedIndexChanged(object sender, EventArgs e)
        {
            int StateCode = 0;
            // The state code is the first two characters of the selected value, so the value must
            // be at least two characters long. With nothing selected, or value "0", the code stays
            // 0.
            if (BGozar_StateCode.SelectedIndex != -1 && BGozar_StateCode.SelectedValue.ToString() != "0")
                StateCode = int.Parse(BGozar_StateCode.SelectedValue.ToString().Substring(0, 2));
                // The city list is reloaded on every call, using code 0 when no state is chosen,
                // and then reset to city 0.
                BGozar_CityCode.DataSource = FullMethod.Shahr(StateCode);
            BGozar_CityCode.DisplayMember = "Shahr";
            BGozar_CityCode.ValueMember = "ShahrCode";
            BGozar_CityCode.SelectedValue = 0;
        }

        private void BGozar_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Type index 1 gets the company-name caption. Every other index gets the last-name
            // caption.
            if ( BGozar_TypeCode.SelectedIndex == 1)
            {
                lblBGozar_LastNameSherkatName.Text = "نام شرکت:";
                
            }
            else
            {
                  lblBGozar_LastNameSherkatName.Text = "نام خانوادگی:";
                      

            }
            
            // Nationality index 1 relabels the state and city fields with the residence and
            // country captions.
            if (BGozar_Tabeiat.SelectedIndex == 1)
            {
                BGozar_lblState.Text = "محل اقامت :";
                BGozar_lblCity.Text = "کشور :";

            }
            else
            {
                BGozar_lblState.Text = "استان :";
                BGozar_lblCity.Text = "شهر :";            

            }
            {
                // The foreign caption wins over the type caption. The 11-digit caption is used
                // only for a non-foreign type 1.
                if (BGozar_Tabeiat.SelectedIndex == 1)
                {
                    BGozar_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                }
                else if (BGozar_TypeCode.SelectedIndex == 1)
                    BGozar_lblNationalCode.Text = "شناسه ملی (11رقم) :";
                else
                    BGozar_lblNationalCode.Text = "کد ملی (10رقم) :";

                    // This condition governs the whole if/else below it: the name colour changes
                    // only when Type1Code is not 6, 7 or 8, and is then white for type 1 and green
                    // otherwise.
                    if (BGozar_Type1Code.SelectedValue.ToString() != "6" && BGozar_Type1Code.SelectedValue.ToString() != "7" && BGozar_Type1Code.SelectedValue.ToString() != "8")
                if (BGozar_TypeCode.SelectedIndex == 1)
                {
                    BGozar_Name.BackColor = Color.White;
                }
                else
                {
                    BGozar_Name.BackColor = Color.FromArgb(192, 255, 192);
                }
            }
        }

        private void Enable_BGozar(bool act, string noe)
        {
            // With act true, only tagged controls whose Tag contains noe turn white. An empty noe
            // matches every tagged control.
            if (act)
            {
                foreach (var a in groupBox_BGozar.Controls)
                {
                    Control tt = (Control)a;
                    if (tt.Tag != null && tt.Tag.ToString().Contains(noe))
                    {
                        tt.BackColor = Color.White;
                    }
                }
               
            }
            else
            {
                // With act false, every tagged control is first reset to green, and the lines
                // below then override particular fields.
                foreach (var a in groupBox_BGozar.Controls)
                {
                    Control tt = (Control)a;
                    if (tt.Tag != null)
                    {
                        tt.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                // The two identity-number fields get their own colour, and phone, prefix and post
                // code are white, whatever their Tag.
                BGozar_EconomicNO.BackColor = Color.PaleGoldenrod;
                BGozar_NationalCode.BackColor = Color.PaleGoldenrod;
                BGozar_TellPishCode.BackColor = Color.White;
                BGozar_Tell.BackColor = Color.White;
                BGozar_PostCode.BackColor = Color.White;
                // Type index 1 or 2 makes the name white. Any other type keeps it green.
                if (BGozar_TypeCode.SelectedIndex == 1 || BGozar_TypeCode.SelectedIndex == 2)
                {
                    BGozar_Name.BackColor = Color.White;
                }
                else
                {
                    BGozar_Name.BackColor = Color.FromArgb(192, 255, 192);
                }
                // An unselected state is set to value 0 so that the combo always has a selection.
                if (BGozar_StateCode.SelectedIndex == -1)
                    BGozar_StateCode.SelectedValue = 0;

                // For a foreign entry the address is white instead of green.
                if (BGozar_Tabeiat.SelectedIndex == 1)
                    BGozar_Address.BackColor = Color.White;

            }

        }
        private void comArz_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same switch as comArz_K for the M_ currency panels and rial label.
            if (comArz_M.SelectedIndex == 1)
            {
                panelArz_M.Visible = true;
                panelArzType_M.Visible = true;
                lblM_Rial.Text = "معادل ریالی";
            }
            else
            {
                panelArz_M.Visible = false;
                panelArzType_M.Visible = false;
                lblM_Rial.Text = "مبلغ ریالی";
            }
        }
        private void BGar_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nationality index 1 selects state value 98 and a white address. Any other index
            // selects state 0 and a green address.
            if (BGar_Tabeiat.SelectedIndex == 1)
            {
                BGar_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                BGar_lblState.Text = "محل اقامت:";
                BGar_lblCity.Text = "کشور:";
                BGar_StateCode.SelectedValue = 98;
                BGar_Address.BackColor = Color.White;
            }
            else
            {
                BGar_lblNationalCode.Text = "شناسه ملی:";
                BGar_lblState.Text = "استان:";
                BGar_lblCity.Text = "شهر:";
                BGar_StateCode.SelectedValue=0;
                BGar_Address.BackColor = Color.FromArgb(192, 255, 192);

            }

        }
        private void BGozar_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current Type1Code value is saved before the rebind below, because replacing the
            // DataSource changes the selection.
            string noe = BGozar_Type1Code.SelectedValue.ToString();
            if (BGozar_Tabeiat.SelectedIndex == 1)
            {
                BGozar_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                BGozar_lblState.Text = "محل اقامت:";
                BGozar_lblCity.Text = "کشور:";
                BGozar_StateCode.SelectedValue = 98;
                BGozar_Address.BackColor = Color.White;
                // The SelectedValueChanged handler is detached so that the rebind does not run
                // Enable_BGozar for an in-between selection.
                RemoveHandler();

                // DisplayMember and ValueMember are set before DataSource, so the new list binds
                // with the right columns straight away.
                BGozar_Type1Code.DisplayMember = "HCKharidarType1Name";
                BGozar_Type1Code.ValueMember = "HCKharidarType1Code";
                BGozar_Type1Code.DataSource = FullMethod.NoeKharidar(3);

                AddHandler();

                int ii = 0;

                // The saved value is restored only if it appears in column 0 of one of the foreign
                // list's rows. Otherwise value 0 is selected.
                for (int t = 0; t < BGozar_Type1Code.Items.Count; t++)
                {
                    if (((DataRowView)BGozar_Type1Code.Items[t]).Row.ItemArray[0].ToString() == noe)
                    {
                        ii = 1;
                        break;
                    }
                }
                if (ii == 1)
                    BGozar_Type1Code.SelectedValue = int.Parse(noe);
                else
                    BGozar_Type1Code.SelectedValue = 0;

            }
            else
            {
                BGozar_StateCode.SelectedValue=0;
                // Switching back refreshes the type-dependent captions through the type handler
                // before the list is rebound.
                BGozar_TypeCode_SelectedIndexChanged(sender,e);

                BGozar_Address.BackColor = Color.FromArgb(192, 255, 192);
                RemoveHandler();

                BGozar_Type1Code.DisplayMember = "HCKharidarType1Name";
                BGozar_Type1Code.ValueMember = "HCKharidarType1Code";
                // For the non-foreign case the saved value is restored directly, with no check
                // that list 2 contains it. This happens after AddHandler, so the value handler can
                // run for it.
                BGozar_Type1Code.DataSource = FullMethod.NoeKharidar(2);

                AddHandler();
                BGozar_Type1Code.SelectedValue = int.Parse(noe);

            }


        }
        #endregion

        #region btn
        #region Replace
        /// <summary>
        /// Same column layout as the insured-party copy, with column 0 the first name and column 10
        /// the 1-based person/company type.
        /// </summary>
        private void btnReplace_BGozar_Click(object sender, EventArgs e)
        {
            // Same guard as the BGar_ copy: no rows means there is no current row.
            if (grdFind.Rows.Count == 0)
                return;
            BGozar_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            BGozar_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            BGozar_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            BGozar_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            BGozar_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            BGozar_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            BGozar_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            BGozar_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            // Example: a cell holding "2" selects type index 1, the company captions.
            BGozar_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            // Nationality is set before the state because BGozar_Tabeiat_SelectedIndexChanged
            // resets the state to 98 or 0.
            BGozar_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            
            // Empty state or city cells become 0 instead of failing to parse. The state is set
            // before the city because the state handler reloads the city list and resets the city
            // to 0.
            BGozar_StateCode.SelectedValue =int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[8].Value.ToString());
            BGozar_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[9].Value.ToString());

            // Colours are recomputed for the newly copied type and nationality.
            Enable_BGozar(false,"");

            tabControl1.SelectedIndex = 1;
        }
        #endregion

        private void btnGoToFind_BGozar_Click(object sender, EventArgs e)
        {
            txtFind.Text = BGozar_NationalCode.Text;
            tabControl1.SelectedIndex = 3; 
        }

        private void comDaryaftType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 shows the N_ group, which also turns on the checks in chkEcoNo_NationalId_N.
            if (comDaryaftType.SelectedIndex == 2)
                groupBox_N.Visible = true;
            else
                groupBox_N.Visible = false;
        }

        private void N_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int StateCode = 0;
            // Same two-character state prefix rule as the BGozar_ state handler. The city list is
            // reloaded on every call.
            if (N_StateCode.SelectedIndex != -1 && N_StateCode.SelectedValue.ToString() != "0")
                StateCode = int.Parse(N_StateCode.SelectedValue.ToString().Substring(0, 2));
                N_CityCode.DataSource = FullMethod.Shahr(StateCode);
                        N_CityCode.DisplayMember = "Shahr";
            N_CityCode.ValueMember = "ShahrCode";
            N_CityCode.SelectedValue = 0;
        }

        private void BGozar_Type1Code_SelectedValueChanged(object sender, EventArgs e)
        {
            // Captions are refreshed first, then the colours for the new Type1Code value.
            BGozar_TypeCode_SelectedIndexChanged(sender, e);
            string noe = BGozar_Type1Code.SelectedValue.ToString();
            switch (noe)
            {   
                case "5":
                    Enable_BGozar(false, "");
                    break;
                    
                case "6":
                case "7":
                case "8":
                    Enable_BGozar(false, "");
                    // Values 6, 7 and 8 first reset every tagged field, then whiten those whose
                    // Tag contains "NotMashmul". Value 5 and every other value get only the reset.
                    Enable_BGozar(true, "NotMashmul");
                    break;
                default:
                    Enable_BGozar(false, "");
                    break;

            }
            
        }

        private void ErsaLKonande_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 reveals the fee-source combo. Any other index hides it.
            if (ErsaLKonande.SelectedIndex == 2)
            {
                comDaryaftType.Visible = true;
                lblDaryaftType.Visible = true;
            }
            else
            {
                comDaryaftType.Visible = false;
                lblDaryaftType.Visible = false;
                comDaryaftType.SelectedIndex= 0;
                // The handler is called directly because setting index 0 raises no change event
                // when the index is already 0, and groupBox_N must still be hidden.
                comDaryaftType_SelectedIndexChanged(null, null);
            }
        }
        private void setPanel95()
        {
            // Binds Type1Code to list 2 with the handler detached, as the non-foreign branch of
            // BGozar_Tabeiat does.
            RemoveHandler();
            BGozar_Type1Code.DisplayMember = "HCKharidarType1Name";
            BGozar_Type1Code.ValueMember = "HCKharidarType1Code";
            BGozar_Type1Code.DataSource = FullMethod.NoeKharidar(2);
            AddHandler();
        }

        
            private void RemoveHandler()
        {
               // RemoveHandler and AddHandler must be called in pairs: a second AddHandler without
               // a removal would make the handler run twice per change.
               BGozar_Type1Code.SelectedValueChanged -= new System.EventHandler(this.BGozar_Type1Code_SelectedValueChanged);
        }
            private void AddHandler()
        {
                BGozar_Type1Code.SelectedValueChanged += new System.EventHandler(this.BGozar_Type1Code_SelectedValueChanged);

        }

        private void btnGoToFind_N_Click(object sender, EventArgs e)
        {
            // Reuses the BGozar_ search button, so the search text comes from BGozar_NationalCode.
            btnGoToFind_BGozar_Click(null, null);
        }

        private void btnReplace_N_Click(object sender, EventArgs e)
        {
            // Copying is allowed only when both combos are at index 2, the same settings that make
            // groupBox_N visible.
            if (comDaryaftType.SelectedIndex == 2 && ErsaLKonande.SelectedIndex == 2)
            {


                if (grdFind.Rows.Count == 0)
                    return;
                N_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
                N_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
                N_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
                N_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
                N_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
                N_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
                N_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
                N_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
                // Column 10 holds the 1-based person/company type; the agent section has no
                // nationality column.
                N_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString())-1;


                // Unlike the BGozar_ copy, these cells are parsed without a fallback for empty
                // text.
                N_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
                N_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());
                tabControl1.SelectedIndex = 1;

            }
            else
            {
                MessageBox.Show("نوع ارسال کننده و فیلد «دریافت کارمزد از» مناسب برای نمایش نمایندگی بیمه انتخاب نشده است ");
                return;
            }
        
        }

        private void N_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 uses the 11-digit caption and the company-name label with a white name
            // field. Other indexes use the 10-digit caption, the last-name label and a green name.
            if (N_TypeCode.SelectedIndex == 1)
                          N_lblNationalCode.Text = "شناسه ملی (11رقم) :";
            else
                N_lblNationalCode.Text = "کد ملی (10رقم) :";

                if (N_TypeCode.SelectedIndex == 1)
                {
                    N_Name.BackColor = Color.White;
                    lblN_LastNameSherkatName.Text = "نام شرکت:";

                }
                else
                {
                    N_Name.BackColor = Color.FromArgb(192, 255, 192);
                    lblN_LastNameSherkatName.Text = "نام خانوادگی:";
                    
                }


            

        }

        private void BimeEn_Resize(object sender, EventArgs e)
        {
            // The form may shrink, but its width is capped at 1051 pixels.
            if (this.Width > 1051)
                this.Width= 1051;
        }

        private void btnArzBarabari_M_Click(object sender, EventArgs e)
        {
            // The price is copied into the three other fields only when all three are empty, so a
            // value already entered is never overwritten.
            if (M_ArzBarabari_TakhfifPrice.Text == "" && M_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" && M_ArzBarabari_AvarezArzeshAfzoodeh.Text == "")
            {
                M_ArzBarabari_TakhfifPrice.Text = M_ArzBarabari_Price.Text;
                M_ArzBarabari_MaliatArzeshAfzoodeh.Text = M_ArzBarabari_Price.Text;
                M_ArzBarabari_AvarezArzeshAfzoodeh.Text = M_ArzBarabari_Price.Text;
            }

        }

        private void btnArzBarabari_K_Click(object sender, EventArgs e)
        {
            // Same copy for the K_ side, which has only the tax and levy fields.
            if (K_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" && K_ArzBarabari_AvarezArzeshAfzoodeh.Text == "")
            {
                K_ArzBarabari_MaliatArzeshAfzoodeh.Text = K_ArzBarabari_Price.Text;
                K_ArzBarabari_AvarezArzeshAfzoodeh.Text = K_ArzBarabari_Price.Text;
            }
        }

        private void panelArz_K_VisibleChanged(object sender, EventArgs e)
        {
            // Both panels are coloured according to panelArz_K's visibility, since comArz_K always
            // shows and hides them together.
            Enable_Arz(panelArz_K.Controls, panelArz_K.Visible);
            Enable_Arz(panelArzType_K.Controls, panelArz_K.Visible);
        }

        private void panelArz_M_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz_M.Controls, panelArz_M.Visible);
            Enable_Arz(panelArzType_M.Controls, panelArz_M.Visible);
        }
        private void Enable_Arz(IEnumerable ctrls,bool vis)
        {
            foreach (var a in ctrls)
        {
            // Only M_TextBox and ComboBox children change colour: green while the panel is
            // visible, white while it is hidden.
            if (a is M_TextBox || a is ComboBox )
            {
                if (vis)
                {
                    ((Control)a).BackColor = Color.FromArgb(192, 255, 192);
                }
                else
                {
                    ((Control)a).BackColor = Color.White;
                }
            }
        }
        
        }
        #endregion
    }
}
