/*
 * Handles the BarEn form's events. btnGo_Click validates txtSession and txtYear, then replaces the
 * Bar table's contents and Global.ListBar with one new Bar; btnHazf_Click empties that table
 * again. Amount boxes share Enter/Leave handlers that strip and re-add thousands separators, and
 * Jam, ArzJam, Jam_M and ArzJam_M re-read the B_ or M_ boxes and write a total into the matching
 * Jam box. Other combo-box handlers swap label text and background colors for the G, H and F
 * groups, and rows picked in grdFind can be copied into the G or H fields before the form switches
 * tabs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using College;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
namespace CompressDataNew
{
    public partial class BarEn : Form
    {
        #region رفتار و فرمان های فرم
#pragma warning disable 618
        private void btnGo_Click(object sender, EventArgs e)
        {//...........................................................................................................................مشخصات بسته

            // Checks run in a fixed order, and each failure shows an error box and returns before
            // anything is written. The first check is that a txtSession entry is selected.
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The year must exactly match one of six fixed strings. Because this check comes
            // first, int.Parse further down cannot fail on the year.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // FullMethod.checkSalFasl_ver96 returns an error message, and only an empty string
            // lets the save go ahead.
            string errOut = FullMethod.checkSalFasl_ver96(txtYear.Text);
            if (errOut != "")
            {
                MessageBox.Show(errOut, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Type.GUID is fixed for a type, so every save writes the same Code value. The delete
            // that runs before the insert keeps the table to a single row.
            Guid CodeBar = typeof(Bar).GUID;
            Bar itemBar = new Bar();
            itemBar.Code = CodeBar;
            // The combo index is zero-based, while the stored code is one-based: the first entry
            // (index 0) is saved as 1.
            itemBar.HCFaslTypeCode = txtSession.SelectedIndex + 1;
            itemBar.HCYearCode = int.Parse(txtYear.Text.Trim());

            // Global.ListBar is replaced rather than appended to, so after a save it holds exactly
            // this one Bar.
            Global.ListBar = new List<Bar>();
            Global.ListBar.Add(itemBar);
            
            _dataAccess = new DataAccess();
            // Every existing Bar row is deleted before the insert, so the table ends up holding
            // only the values just entered.
            _dataAccess.Createcommand("Delete From Bar");
            _dataAccess.CmdExeNonQuery();

            // Values are passed as parameters, not concatenated into the SQL text.
            _dataAccess.Createcommand("INSERT INTO Bar(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", itemBar.Code); 
            _dataAccess.AddParametr("@HCFaslTypeCode", itemBar.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", itemBar.HCYearCode);          
            _dataAccess.CmdExeNonQuery();

            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The labels show the saved state: the one-based code and the year text. New() is
            // called last, after the labels are set.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            New();

        }

        private void btnHazf_Click(object sender, EventArgs e)
        {

            // Deletes every Bar row and clears the inputs and the labels that btnGo_Click filled.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Bar");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        private void BarEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close of this form, whichever way it is closed.
            FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only character codes 48 to 57 (the digits 0 to 9) and 8 (backspace) get through.
            // Text pasted into the box does not pass through KeyPress, so btnGo_Click's year check
            // is still needed.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void comArz_Cm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Although the handler is named for Cm, it reads comArz_B. Index 1 shows both B
            // currency panels and switches the amount label to its other wording; any other index,
            // including -1, hides them.
            if (comArz_B.SelectedIndex == 1)
            {
                panelArz_B.Visible = true;
                panelArzType_B.Visible = true;
                lblCm_Rial.Text = "معادل ریالی";
            }
            else
            {
                panelArz_B.Visible = false;
                panelArzType_B.Visible = false;
                lblCm_Rial.Text = "مبلغ ریالی";
            }
        }
        #endregion
        #region Methoods
        void Common_txt_Enter(object sender, EventArgs e)
        {
            // Commas are removed on entry so the user edits a plain number. Common_txt_Leave adds
            // the grouping back afterwards.
            M_TextBox txt = sender as M_TextBox;
            txt.Text = txt.Text.Replace(",", "");

        }
        void Common_txt_Leave(object sender, EventArgs e)
        {
            M_TextBox txt = sender as M_TextBox;
            decimal v;
            // Empty or non-numeric text is left as typed. A valid number is shown with grouping
            // and no decimals, and rounded: with comma grouping, 1234567.6 becomes 1,234,568.
            if (txt.Text.Trim() != "" && decimal.TryParse(txt.Text.Replace(",", ""), out v))
                txt.Text = v.ToString("#,##0");

        }
        void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                M_TextBox txt = sender as M_TextBox;
                if (txt.Text.Trim() != "")
                {
                    // Commas are removed and any '.' is replaced with FullMethod.DecimalSeparator
                    // before conversion. The result is then checked by FullMethod.CheckAshar.
                    string normalized = Convert.ToDecimal(txt.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAshar(normalized))
                        txt.Text = Convert.ToDecimal(txt.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
                    else
                    {
                     
                        MessageBox.Show("مبلغ ارزی نامعتبر است");
                        // Which total box gets the error text depends on the sender's control
                        // Name: names containing B_Arz go to B_ArztxtJam, and names containing
                        // M_Arz go to M_ArztxtJam.
                        if (((Control)sender).Name.ToString().Contains("B_Arz"))
                            B_ArztxtJam.Text = "ارقام نامعتبرند";
                        else if (((Control)sender).Name.ToString().Contains("M_Arz"))
                            M_ArztxtJam.Text = "ارقام نامعتبرند";
                    }
                    
                }
            }
            catch (Exception)
            {
                // Text that Convert.ToDecimal cannot parse lands here, and the same message and
                // total-box marking are applied.
                MessageBox.Show("مبلغ ارزی نامعتبر است");
                if (((Control)sender).Name.ToString().Contains("B_Arz"))
                    B_ArztxtJam.Text = "ارقام نامعتبرند";
                else if (((Control)sender).Name.ToString().Contains("M_Arz"))
                    M_ArztxtJam.Text = "ارقام نامعتبرند";
            }

        }
        void Jam(object sender, EventArgs e)
        {
            // Each empty box counts as 0. Non-numeric text makes Convert.ToDecimal throw, because
            // this method has no catch.
            decimal Price = 0;
            decimal MaliatArzeshAfzoodeh = 0;
            decimal AvarezArzeshAfzoodeh = 0;
            decimal SayerAvarez = 0;
            decimal TakhfifPrice = 0;
            if (B_Price.Text != "") Price = Convert.ToDecimal(B_Price.Text.Replace(",", ""));
            if (B_MaliatArzeshAfzoodeh.Text != "") MaliatArzeshAfzoodeh = Convert.ToDecimal(B_MaliatArzeshAfzoodeh.Text.Replace(",", ""));
            if (B_AvarezArzeshAfzoodeh.Text != "") AvarezArzeshAfzoodeh = Convert.ToDecimal(B_AvarezArzeshAfzoodeh.Text.Replace(",", ""));
            if (B_SayerAvarez.Text != "") SayerAvarez = Convert.ToDecimal(B_SayerAvarez.Text.Replace(",", ""));
            if (B_txtTakhfifPrice.Text != "") TakhfifPrice = Convert.ToDecimal(B_txtTakhfifPrice.Text.Replace(",", ""));

            // When Price is non-zero the discount is subtracted; when Price is 0 it is added. For
            // example, Price 1000, tax 90 and discount 50 gives 1040, while Price 0, tax 90 and
            // discount 50 gives 140.
            if (Price != 0)
                B_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez - TakhfifPrice).ToString();
            else
                B_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez + TakhfifPrice).ToString();

            // The sum is parsed back and reformatted as a whole number with grouping, so decimals
            // are rounded away.
            B_txtJam.Text = Convert.ToDecimal(B_txtJam.Text.Replace(",", "")).ToString("#,##0");
        }
        void ArzJam(object sender, EventArgs e)
        {

            // Any parse failure in the currency boxes is caught below and turns into the
            // invalid-digits text instead of an exception.
            try
            {
                decimal Price = 0;
                decimal MaliatArzeshAfzoodeh = 0;
                decimal AvarezArzeshAfzoodeh = 0;
                decimal SayerAvarez = 0;
                decimal TakhfifPrice = 0;
                // Currency values may contain '.', which is swapped for
                // FullMethod.DecimalSeparator before parsing, the same way as in
                // Common_txt_Arz_Leave.
                if (B_ArzPrice.Text != "") Price = Convert.ToDecimal(B_ArzPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (B_ArzMaliatArzeshAfzoodeh.Text != "") MaliatArzeshAfzoodeh = Convert.ToDecimal(B_ArzMaliatArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (B_ArzAvarezArzeshAfzoodeh.Text != "") AvarezArzeshAfzoodeh = Convert.ToDecimal(B_ArzAvarezArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (B_Arz_SayerAvarez.Text != "") SayerAvarez = Convert.ToDecimal(B_Arz_SayerAvarez.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (B_ArztxtTakhfifPrice.Text != "") TakhfifPrice = Convert.ToDecimal(B_ArztxtTakhfifPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));

                // Every one of the five parsed values must pass FullMethod.CheckAshar. If any one
                // fails, the total shows the invalid text and nothing is summed.
                if (!(FullMethod.CheckAshar(Price.ToString()) && FullMethod.CheckAshar(MaliatArzeshAfzoodeh.ToString()) && FullMethod.CheckAshar(AvarezArzeshAfzoodeh.ToString()) && FullMethod.CheckAshar(SayerAvarez.ToString()) && FullMethod.CheckAshar(TakhfifPrice.ToString())))
                {
                    B_ArztxtJam.Text = "ارقام نامعتبرند";
                    return;
                }

                // Uses the same rule as Jam: the discount is subtracted when Price is non-zero and
                // added when Price is 0.
                if (Price != 0)
                    B_ArztxtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez - TakhfifPrice).ToString();
                else
                    B_ArztxtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez + TakhfifPrice).ToString();

                // The final format keeps up to two decimals, unlike the whole-number rial total in
                // Jam.
                B_ArztxtJam.Text = Convert.ToDecimal(B_ArztxtJam.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
            }
            catch (Exception)
            {
                B_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }
        /// <summary>
        /// Same calculation as Jam, but over the M_ boxes and writing into M_txtJam; non-numeric
        /// text also throws here.
        /// </summary>
        void Jam_M(object sender, EventArgs e)
        {
            decimal Price = 0;
            decimal MaliatArzeshAfzoodeh = 0;
            decimal AvarezArzeshAfzoodeh = 0;
            decimal SayerAvarez = 0;
            decimal TakhfifPrice = 0;
            if (M_Price.Text != "") Price = Convert.ToDecimal(M_Price.Text.Replace(",", ""));
            if (M_MaliatArzeshAfzoodeh.Text != "") MaliatArzeshAfzoodeh = Convert.ToDecimal(M_MaliatArzeshAfzoodeh.Text.Replace(",", ""));
            if (M_AvarezArzeshAfzoodeh.Text != "") AvarezArzeshAfzoodeh = Convert.ToDecimal(M_AvarezArzeshAfzoodeh.Text.Replace(",", ""));
            if (M_SayerAvarez.Text != "") SayerAvarez = Convert.ToDecimal(M_SayerAvarez.Text.Replace(",", ""));
            if (M_txtTakhfifPrice.Text != "") TakhfifPrice = Convert.ToDecimal(M_txtTakhfifPrice.Text.Replace(",", ""));

            if (Price != 0)
                M_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez - TakhfifPrice).ToString();
            else
                M_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez + TakhfifPrice).ToString();
            M_txtJam.Text = Convert.ToDecimal(M_txtJam.Text.Replace(",", "")).ToString("#,##0");
        }
        /// <summary>
        /// Mirrors ArzJam for the M_ currency boxes, including the CheckAshar gate and writing the
        /// invalid text on any exception.
        /// </summary>
        void ArzJam_M(object sender, EventArgs e)
        {
            try
            {
                decimal Price = 0;
                decimal MaliatArzeshAfzoodeh = 0;
                decimal AvarezArzeshAfzoodeh = 0;
                decimal SayerAvarez = 0;
                decimal TakhfifPrice = 0;
                if (M_ArzPrice.Text != "") Price = Convert.ToDecimal(M_ArzPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_ArzMaliatArzeshAfzoodeh.Text != "") MaliatArzeshAfzoodeh = Convert.ToDecimal(M_ArzMaliatArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_ArzAvarezArzeshAfzoodeh.Text != "") AvarezArzeshAfzoodeh = Convert.ToDecimal(M_ArzAvarezArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_Arz_SayerAvarez.Text != "") SayerAvarez = Convert.ToDecimal(M_Arz_SayerAvarez.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_ArztxtTakhfifPrice.Text != "") TakhfifPrice = Convert.ToDecimal(M_ArztxtTakhfifPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));

                if (!(FullMethod.CheckAshar(Price.ToString()) && FullMethod.CheckAshar(MaliatArzeshAfzoodeh.ToString()) && FullMethod.CheckAshar(AvarezArzeshAfzoodeh.ToString()) && FullMethod.CheckAshar(SayerAvarez.ToString()) && FullMethod.CheckAshar(TakhfifPrice.ToString())))
                {
                    M_ArztxtJam.Text = "ارقام نامعتبرند";
                    return;
                }
                if (Price != 0)
                    M_ArztxtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez - TakhfifPrice).ToString();
                else
                    M_ArztxtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez + TakhfifPrice).ToString();
                M_ArztxtJam.Text = Convert.ToDecimal(M_ArztxtJam.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
            }
            catch (Exception)
            {
                M_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }
        #endregion
        #region فروشنده
        private void StateCode_G_SelectedIndexChanged(object sender, EventArgs e)
        {
            int StateCode = 0;

            // The state code is the first two characters of the selected value. For example, a
            // value of "2301" gives 23. Nothing selected, or a value of "0", passes 0.
            if (G_StateCode.SelectedIndex != -1 && G_StateCode.SelectedValue.ToString() != "0")
                StateCode = int.Parse(G_StateCode.SelectedValue.ToString().Substring(0, 2));

            // The city combo is rebound to FullMethod.Shahr for that state, and its selection is
            // then reset to value 0.
            G_CityCode.DataSource = FullMethod.Shahr(StateCode);
            G_CityCode.DisplayMember = "Shahr";
            G_CityCode.ValueMember = "ShahrCode";
            G_CityCode.SelectedValue = 0;

        }
        private void G_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // G_Tabeiat index 1 switches the state and city labels to their alternative wording;
            // any other index restores the defaults.
            if (G_Tabeiat.SelectedIndex == 1)
            {
                G_lblState.Text = "محل اقامت :";
                G_lblCity.Text = "کشور :";
            }
            else
            {
                G_lblState.Text = "استان :";
                G_lblCity.Text = "شهر :";
            }

            // The G_Tabeiat check comes before the type check, so when index 1 is selected its
            // label wins whatever G_TypeCode says.
            if (G_Tabeiat.SelectedIndex == 1)//خارجی
            {
                G_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
            }
            else if (G_TypeCode.SelectedIndex == 1)//حقوقی
                G_lblNationalCode.Text = "شناسه ملی (11رقم):";
            else
                G_lblNationalCode.Text = "کد ملی (10رقم):";


            // G_TypeCode index 1 turns G_Name white; every other index, including -1, gives it the
            // light green used elsewhere for tagged fields.
            if (G_TypeCode.SelectedIndex == 1)//حقوقی
            {
                G_Name.BackColor = Color.White;
                lblG_LastNameSherkatName.Text = "نام شرکت:";
            }
            else
            {
                G_Name.BackColor = Color.FromArgb(192, 255, 192);
                lblG_LastNameSherkatName.Text = "نام خانوادگی:";
            }

        }
        /// <summary>
        /// act true: every control in groupBox_G whose Tag string contains noe turns white. act
        /// false: every tagged control turns light green, and then a fixed set is overridden.
        /// </summary>
        void Enable_G(bool act, string noe)
        {
            Control ctr;
            if (act)
            {
                foreach (var ch in groupBox_G.Controls)
                {
                    ctr = (Control)ch;
                    // Controls without a Tag are never touched. An empty noe matches every
                    // non-null Tag, since Contains("") is true.
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains(noe))
                    {
                        ctr.BackColor = Color.White;
                    }
                }
            }
            else
            {
                foreach (var ch in groupBox_G.Controls)
                {
                    ctr = (Control)ch;
                    if (ctr.Tag != null)
                    {
                        ctr.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                // These overrides have to follow the loop, because the loop has just painted these
                // same controls light green if they are tagged.
                G_EconomicNO.BackColor = Color.PaleGoldenrod;
                G_NationalCode.BackColor = Color.PaleGoldenrod;
                G_TellPishCode.BackColor = Color.White;
                G_Tell.BackColor = Color.White;
                G_PostCode.BackColor = Color.White;

                // Here G_Name turns white for type index 1 or 2. G_TypeCode_SelectedIndexChanged
                // only does this for index 1.
                if (G_TypeCode.SelectedIndex == 1 || G_TypeCode.SelectedIndex == 2)
                    G_Name.BackColor = Color.White;
                else G_Name.BackColor = Color.FromArgb(192, 255, 192);

                // If no state is selected, it is set to value 0.
                if (G_StateCode.SelectedIndex == -1)
                    G_StateCode.SelectedValue = 0;

            }

        }

        #endregion
        #region خریدار

        /// <summary>
        /// Same scheme as Enable_G for groupBox_H. The false branch overrides fewer controls: the
        /// economic and national code boxes, plus H_Name depending on H_TypeCode.
        /// </summary>
        void Enable_H(bool act, string noe)
        {
            Control ctr;
            if (act)
            {
                foreach (var ch in groupBox_H.Controls)
                {
                    ctr = (Control)ch;
                    if (ctr.Tag != null && ctr.Tag.ToString().Contains(noe))
                    {

                        ctr.BackColor = Color.White;
                    }
                }
            }
            else
            {
                foreach (var ch in groupBox_H.Controls)
                {
                    ctr = (Control)ch;
                    if (ctr.Tag != null)
                    {
                        ctr.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
                H_EconomicNO.BackColor = Color.PaleGoldenrod;
                H_NationalCode.BackColor = Color.PaleGoldenrod;

                if (H_TypeCode.SelectedIndex == 1 || H_TypeCode.SelectedIndex == 2)
                    H_Name.BackColor = Color.White;
                else H_Name.BackColor = Color.FromArgb(192, 255, 192);

            }

        }
        #endregion
        #region ارزی
        private void comArz_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 shows both M currency panels and switches lblM_Rial's text; any other index
            // hides them.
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
        private void F_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 switches the F labels, sets F_StateCode to value 98 and whitens F_Address.
            if (F_Tabeiat.SelectedIndex == 1)//خارجی
            {
                F_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                F_lblState.Text = "محل اقامت:";
                F_lblCity.Text = "کشور:";

                F_StateCode.SelectedValue = 98;
                F_Address.BackColor = Color.White;
            }
            else
            {
                // Otherwise the state is reset to 0 and the work is handed to
                // F_TypeCode_SelectedIndexChanged with the same sender and arguments, after which
                // F_Address is painted light green.
                F_StateCode.SelectedValue = 0;

                F_TypeCode_SelectedIndexChanged(sender, e);
                F_Address.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        private void G_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (G_Tabeiat.SelectedIndex == 1)//خارجی
            {
                G_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                G_lblState.Text = "محل اقامت:";
                G_lblCity.Text = "کشور:";

                // Same pattern as F_Tabeiat_SelectedIndexChanged: index 1 selects state value 98.
                G_StateCode.SelectedValue = 98;
                G_Address.BackColor = Color.White;
            }
            else
            {
                G_StateCode.SelectedValue = 0;
                // G_TypeCode_SelectedIndexChanged rewrites all three G labels from the current
                // G_Tabeiat and G_TypeCode selections.
                G_TypeCode_SelectedIndexChanged(sender, e);
                G_Address.BackColor = Color.FromArgb(192, 255, 192);
            }
        }
        #endregion

        #region جستجو
        private void btnReplace_G_Click(object sender, EventArgs e)
        {
            // Only checks that the grid has rows; the copy then reads from grdFind.CurrentRow.
            if (grdFind.Rows.Count == 0)
                return;
            // Cells 0 to 9 are copied by fixed position, so the grid's column order must match
            // these indexes.
            G_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            G_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            G_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            G_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            G_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            G_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            G_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            G_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();

            // Cells 10 and 11 hold one-based codes, and subtracting 1 gives the combo index: a
            // stored 2 selects index 1.
            G_TypeCode.SelectedIndex = Int32.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            G_Tabeiat.SelectedIndex = Int32.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            G_StateCode.SelectedValue = Int32.Parse(grdFind.CurrentRow.Cells[8].Value.ToString());
            G_CityCode.SelectedValue = Int32.Parse(grdFind.CurrentRow.Cells[9].Value.ToString());

            // Enable_G is called after G_TypeCode is set, because its false branch reads
            // G_TypeCode.SelectedIndex to choose G_Name's color.
            Enable_G(false, "");
            tabControl1.SelectedIndex = 1;
        }
        private void btnGoToFind_G_Click(object sender, EventArgs e)
        {
            // Copies the current G national code into the search box and switches to tab index 3.
            txtFind.Text = G_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }




        #endregion
        #region جستجو خریدار

        private void BarEn_Resize(object sender, EventArgs e)
        {
            // Caps the form width at 1053 pixels. Narrower widths are left alone.
            if (this.Width > 1053)
                this.Width = 1053;
        }
        private void H_Vasile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // panelKhodro is shown only for H_Vasile index 1.
            if (H_Vasile.SelectedIndex == 1) panelKhodro.Visible = true;
            else panelKhodro.Visible = false;
        }

        private void H_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The H_Tabeiat check comes first, as in the G handler. This handler does not change
            // any state or city labels.
            if (H_Tabeiat.SelectedIndex == 1)//خارجی
            {
                H_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
            }
            else if (H_TypeCode.SelectedIndex == 1)//حقوقی
                H_lblNationalCode.Text = "شناسه ملی (11رقم):";
            else
                H_lblNationalCode.Text = "کد ملی (10رقم):";


            if (H_TypeCode.SelectedIndex == 1)//حقوقی
            {
                H_Name.BackColor = Color.White;
                lblH_LastNameSherkatName.Text = "نام شرکت:";
            }
            else
            {
                H_Name.BackColor = Color.FromArgb(192, 255, 192);
                lblH_LastNameSherkatName.Text = "نام خانوادگی:";
            }
        }

        private void btnReplace_H_Click(object sender, EventArgs e)
        {
            // Copies only the name, national code, economic number and type/Tabeiat fields into
            // the H group; the cell indexes match btnReplace_G_Click.
            if (grdFind.Rows.Count == 0)
                return;
            H_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            H_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            H_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            H_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();

            // H_TypeCode is set before Enable_H, because Enable_H's false branch reads it to color
            // H_Name.
            H_TypeCode.SelectedIndex = Int32.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            H_Tabeiat.SelectedIndex = Int32.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            Enable_H(false, "");
            tabControl1.SelectedIndex = 1;
        }
        #endregion

        private void btnArzBarabari_M_Click(object sender, EventArgs e)
        {
            // The Price text is copied into the four other boxes only when all four are empty. If
            // any one already has a value, nothing changes.
            if (M_ArzBarabari_TakhfifPrice.Text == "" && M_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" && M_ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && M_ArzBarabari_SayerAvarez.Text == "")
            {
                M_ArzBarabari_TakhfifPrice.Text = M_ArzBarabari_Price.Text;
                M_ArzBarabari_MaliatArzeshAfzoodeh.Text = M_ArzBarabari_Price.Text;
                M_ArzBarabari_AvarezArzeshAfzoodeh.Text = M_ArzBarabari_Price.Text;
                M_ArzBarabari_SayerAvarez.Text = M_ArzBarabari_Price.Text;
            }
        }

        private void btnArzBarabari_Cm_Click(object sender, EventArgs e)
        {
            // Same fill rule as btnArzBarabari_M_Click, applied to the B_ArzBarabari boxes.
            if (B_ArzBarabari_TakhfifPrice.Text == "" && B_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" && B_ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && B_ArzBarabari_SayerAvarez.Text == "")
            {
                B_ArzBarabari_TakhfifPrice.Text = B_ArzBarabari_Price.Text;
                B_ArzBarabari_MaliatArzeshAfzoodeh.Text = B_ArzBarabari_Price.Text;
                B_ArzBarabari_AvarezArzeshAfzoodeh.Text = B_ArzBarabari_Price.Text;
                B_ArzBarabari_SayerAvarez.Text = B_ArzBarabari_Price.Text;
            }
        }
 #region H_LastName
        private void H_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 sets only the national-code label. Any other index delegates to
            // H_TypeCode_SelectedIndexChanged, which chooses the label from H_TypeCode.
            if (H_Tabeiat.SelectedIndex == 1)//خارجی
            {
                H_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
            }
            else
            {
                H_TypeCode_SelectedIndexChanged(sender, e);
            }
        }
        #endregion

        private void panelArz_B_VisibleChanged(object sender, EventArgs e)
        {
            // Both panels are colored from panelArz_B.Visible, so panelArzType_B follows
            // panelArz_B's visibility rather than its own.
            Enable_Arz(panelArz_B.Controls, panelArz_B.Visible);
            Enable_Arz(panelArzType_B.Controls, panelArz_B.Visible);
        }

        private void panelArz_M_VisibleChanged(object sender, EventArgs e)
        {
            // As for B, panelArzType_M is colored according to panelArz_M.Visible.
            Enable_Arz(panelArz_M.Controls, panelArz_M.Visible);
            Enable_Arz(panelArzType_M.Controls, panelArz_M.Visible);
        }

        private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
        {
            // Every item is cast to Control. Only M_TextBox and ComboBox items are recolored:
            // light green when vis is true, white otherwise.
            foreach (Control item in ctrls)
            {
                if (item is M_TextBox || item is ComboBox)
                {
                    if (vis) item.BackColor = Color.FromArgb(192, 255, 192); else item.BackColor = Color.White;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true) and only
            // when it exists; the base class Dispose always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
