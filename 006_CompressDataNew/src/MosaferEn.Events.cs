/*
 * Event handlers for the MosaferEn form, kept in a separate partial-class file. The Go and delete
 * buttons keep a single Mosafer row, and Global.ListMosafer, in step with the chosen season and
 * year. Amount boxes drop their comma grouping on enter and regain it on leave, and the Jam
 * handlers read those boxes back to fill the rial and currency total fields of the Cm_ and M_
 * groups. The G_ recipient handlers set labels, combo data sources and background colors from
 * nationality, person type and buyer type. They also validate national and economic codes.
 * Wherever G_Type1Code is rebound, its SelectedValueChanged handler is detached first and attached
 * again afterwards, so it does not run on intermediate selections.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using CompressDataNew.MyClass;
using College;
using DevComponents.DotNetBar;

namespace CompressDataNew
{
    public partial class MosaferEn : Form
    {
        /// <summary>
        /// Checks run in order and stop at the first failure: a season must be picked, the year
        /// must be one of six literal strings, and FullMethod.checkSalFasl_ver96 must return an
        /// empty string. Only after all three pass is the stored value replaced.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The year is compared untrimmed here, so text with spaces around it fails even though
            // the parse below trims.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string St = FullMethod.checkSalFasl_ver96(this.txtYear.Text);

            // An empty result means the year passed that check. Any other text is shown as the
            // error message.
            if (St != "")
            {
                MessageBox.Show(St, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Code takes the GUID of the Mosafer type itself, so the value is the same on every
            // save rather than one per record.
            var type = typeof(Mosafer);
            var guid = type.GUID;
            // The season code is one-based: the first item in txtSession (index 0) is stored as 1.
            var mosafer = new Mosafer { Code = guid, HCFaslTypeCode = txtSession.SelectedIndex + 1, HCYearCode = int.Parse(txtYear.Text.Trim()) };
            // A new list is made on each save, so the global list holds only this one entry,
            // matching the single database row.
            Global.ListMosafer = new System.Collections.Generic.List<Mosafer>();
            Global.ListMosafer.Add(mosafer);
            _dataAccess = new DataAccess();
            // Every existing row is deleted before the insert, which keeps the Mosafer table at no
            // more than one row.
            _dataAccess.Createcommand("Delete From Mosafer");
            _dataAccess.CmdExeNonQuery();
            // The values go in as parameters, not pasted into the SQL text.
            _dataAccess.Createcommand("INSERT INTO Mosafer(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", mosafer.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", mosafer.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", mosafer.HCYearCode);
            _dataAccess.CmdExeNonQuery();
            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The labels show the values just saved, using the same index + 1 rule as the stored
            // season code.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            New();
        }
                
        /// <summary>
        /// Empties the Mosafer table and clears the inputs and labels. Global.ListMosafer is not
        /// touched here.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From Mosafer");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        private void MosaferEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FullMethod.updateRibbon runs on every close, whichever way the form is closed.
            FullMethod.updateRibbon();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) get through; every other key is swallowed by
            // setting Handled.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8) { }
            else e.Handled = true;
        }
        private void comArz_Cm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 shows both currency panels and relabels the rial amount. Any other index,
            // including -1, hides them.
            if (comArz_Cm.SelectedIndex == 1)
            {
                panelArz_Cm.Visible = true;
                panelArzType_Cm.Visible = true;
                lblCm_Rial.Text = "معادل ریالی";
            }
            else
            {
                panelArz_Cm.Visible = false;
                panelArzType_Cm.Visible = false;
                lblCm_Rial.Text = "مبلغ ریالی";
            }
        }
        /// <summary>
        /// Pairs with Common_txt_Leave: commas are removed while the box has focus, so the raw
        /// digits are edited, and grouping is put back on leave.
        /// </summary>
        private void Common_txt_Enter(object sender, EventArgs e)
        {
            M_TextBox txt = sender as M_TextBox;
            txt.Text = txt.Text.Replace(",", "");
        }
        private void Common_txt_Leave(object sender, EventArgs e)
        {
            M_TextBox txt = sender as M_TextBox;
            // A blank box stays blank, and text that is not a number is left as typed. Otherwise
            // the value is regrouped, so 1234567 shows as "1,234,567".
            decimal v;
            if (txt.Text.Trim() != "" && decimal.TryParse(txt.Text.Replace(",", ""), out v))
                txt.Text = v.ToString("#,##0");
        }
        /// <summary>
        /// Currency amounts are parsed after removing commas and replacing "." with
        /// FullMethod.DecimalSeparator, so a dot typed by the user becomes the current separator
        /// before Convert.ToDecimal reads it. The "#,##0.##" format keeps at most two decimals, so
        /// 1234.567 shows as "1,234.57".
        /// </summary>
        private void Common_txt_Arz_Leave(object sender, EventArgs e)
        {
            try
            {
                M_TextBox txt = sender as M_TextBox;
                if (txt.Text.Trim() != "")
                {
                    // rawData is the parsed value's plain ToString, and that form is what
                    // CheckAshar is given, not the typed text.
                    string rawData = Convert.ToDecimal(txt.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString();
                    if (FullMethod.CheckAshar(rawData))
                        txt.Text = Convert.ToDecimal(txt.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
                    else
                    {
                        MessageBox.Show("مبلغ ارزی نامعتبر است");
                        // The total box to flag is chosen by the sender's name: "Cm_Arz" marks the
                        // Cm_ total, "M_Arz" the M_ total; other names show only the message.
                        if (((Control)sender).Name.ToString().Contains("Cm_Arz"))
                            Cm_ArztxtJam.Text = "ارقام نامعتبرند";
                        else if (((Control)sender).Name.ToString().Contains("M_Arz"))
                            M_ArztxtJam.Text = "ارقام نامعتبرند";
                    }
                }
            }
            catch (Exception)
            {
                // A parse failure lands here and is handled the same way as a CheckAshar
                // rejection.
                MessageBox.Show("مبلغ ارزی نامعتبر است");
                if (((Control)sender).Name.ToString().Contains("Cm_Arz"))
                    Cm_ArztxtJam.Text = "ارقام نامعتبرند";
                else if (((Control)sender).Name.ToString().Contains("M_Arz"))
                    M_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }
        /// <summary>
        /// Blank boxes count as 0, and commas are removed first because the boxes may hold grouped
        /// text from Common_txt_Leave. When the price is non-zero the discount is subtracted: price
        /// 1,000, tax 90, other 10, discount 100 gives 1,000. When the price is 0 the discount is
        /// added instead: tax 90 and discount 100 give 190.
        /// </summary>
        private void Jam(object sender, EventArgs e)
        {
            decimal Price = 0, MaliatArzeshAfzoodeh = 0, AvarezArzeshAfzoodeh = 0, txtTakhfifPrice = 0, SayerAvarez = 0;
            if (Cm_Price.Text != "")
                Price = Convert.ToDecimal(Cm_Price.Text.Replace(",", ""));
            if (Cm_MaliatArzeshAfzoodeh.Text != "")
                MaliatArzeshAfzoodeh = Convert.ToDecimal(Cm_MaliatArzeshAfzoodeh.Text.Replace(",", ""));
            if (Cm_AvarezArzeshAfzoodeh.Text != "")
                AvarezArzeshAfzoodeh = Convert.ToDecimal(Cm_AvarezArzeshAfzoodeh.Text.Replace(",", ""));
            if (Cm_SayerAvarez.Text != "")
                SayerAvarez = Convert.ToDecimal(Cm_SayerAvarez.Text.Replace(",", ""));
            if (Cm_txtTakhfifPrice.Text != "")
                txtTakhfifPrice = Convert.ToDecimal(Cm_txtTakhfifPrice.Text.Replace(",", ""));

            if (Price != 0)
                Cm_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez - txtTakhfifPrice).ToString();
            else
                Cm_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez + txtTakhfifPrice).ToString();
            // The sum is parsed again and regrouped, so 1000 shows as "1,000". The "#,##0" format
            // rounds away any fraction.
            Cm_txtJam.Text = Convert.ToDecimal(Cm_txtJam.Text.Replace(",", "")).ToString("#,##0");
        }
        /// <summary>
        /// Uses the same sign rule as Jam on the Cm_ currency boxes. Each value is parsed after the
        /// separator swap and then checked with CheckAshar; a blank box is checked as "0".
        /// </summary>
        private void ArzJam(object sender, EventArgs e)
        {
            try
            {
                decimal ArzPrice = 0, ArzMaliatArzeshAfzoodeh = 0, ArzAvarezArzeshAfzoodeh = 0, ArztxtTakhfifPrice = 0, Arz_SayerAvarez = 0;
                if (Cm_ArzPrice.Text != "")
                    ArzPrice = Convert.ToDecimal(Cm_ArzPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (Cm_ArzMaliatArzeshAfzoodeh.Text != "")
                    ArzMaliatArzeshAfzoodeh = Convert.ToDecimal(Cm_ArzMaliatArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (Cm_ArzAvarezArzeshAfzoodeh.Text != "")
                    ArzAvarezArzeshAfzoodeh = Convert.ToDecimal(Cm_ArzAvarezArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (Cm_Arz_SayerAvarez.Text != "")
                    Arz_SayerAvarez = Convert.ToDecimal(Cm_Arz_SayerAvarez.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (Cm_ArztxtTakhfifPrice.Text != "")
                    ArztxtTakhfifPrice = Convert.ToDecimal(Cm_ArztxtTakhfifPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                // If any one value fails CheckAshar, the total shows the error text and no sum is
                // written.
                if (!FullMethod.CheckAshar(ArzPrice.ToString()) || !FullMethod.CheckAshar(ArzMaliatArzeshAfzoodeh.ToString()) || !FullMethod.CheckAshar(ArzAvarezArzeshAfzoodeh.ToString()) || !FullMethod.CheckAshar(Arz_SayerAvarez.ToString()) || !FullMethod.CheckAshar(ArztxtTakhfifPrice.ToString()))
                {
                    Cm_ArztxtJam.Text = "ارقام نامعتبرند";
                    return;
                }

                if (ArzPrice != 0)
                    Cm_ArztxtJam.Text = (ArzPrice + ArzMaliatArzeshAfzoodeh + ArzAvarezArzeshAfzoodeh + Arz_SayerAvarez - ArztxtTakhfifPrice).ToString();
                else
                    Cm_ArztxtJam.Text = (ArzPrice + ArzMaliatArzeshAfzoodeh + ArzAvarezArzeshAfzoodeh + Arz_SayerAvarez + ArztxtTakhfifPrice).ToString();
                // Up to two decimals are kept: 1500.5 shows as "1,500.5".
                Cm_ArztxtJam.Text = Convert.ToDecimal(Cm_ArztxtJam.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
            }
            catch (Exception)
            {
                // Any parse failure in the block ends here, so the total shows the error text
                // instead of the exception reaching the user.
                Cm_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }
        /// <summary>
        /// Same computation as Jam, on the M_ rial boxes and M_txtJam.
        /// </summary>
        private void Jam_M(object sender, EventArgs e)
        {
            decimal Price = 0, MaliatArzeshAfzoodeh = 0, AvarezArzeshAfzoodeh = 0, txtTakhfifPrice = 0, SayerAvarez = 0;
            if (M_Price.Text != "")
                Price = Convert.ToDecimal(M_Price.Text.Replace(",", ""));
            if (M_MaliatArzeshAfzoodeh.Text != "")
                MaliatArzeshAfzoodeh = Convert.ToDecimal(M_MaliatArzeshAfzoodeh.Text.Replace(",", ""));
            if (M_AvarezArzeshAfzoodeh.Text != "")
                AvarezArzeshAfzoodeh = Convert.ToDecimal(M_AvarezArzeshAfzoodeh.Text.Replace(",", ""));
            if (M_SayerAvarez.Text != "")
                SayerAvarez = Convert.ToDecimal(M_SayerAvarez.Text.Replace(",", ""));
            if (M_txtTakhfifPrice.Text != "")
                txtTakhfifPrice = Convert.ToDecimal(M_txtTakhfifPrice.Text.Replace(",", ""));

            if (Price != 0)
                M_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez - txtTakhfifPrice).ToString();
            else
                M_txtJam.Text = (Price + MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh + SayerAvarez + txtTakhfifPrice).ToString();
            M_txtJam.Text = Convert.ToDecimal(M_txtJam.Text.Replace(",", "")).ToString("#,##0");
        }
        /// <summary>
        /// Same computation as ArzJam, on the M_ currency boxes and M_ArztxtJam.
        /// </summary>
        private void ArzJam_M(object sender, EventArgs e)
        {
            try
            {
                decimal ArzPrice = 0, ArzMaliatArzeshAfzoodeh = 0, ArzAvarezArzeshAfzoodeh = 0, ArztxtTakhfifPrice = 0, Arz_SayerAvarez = 0;
                if (M_ArzPrice.Text != "")
                    ArzPrice = Convert.ToDecimal(M_ArzPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_ArzMaliatArzeshAfzoodeh.Text != "")
                    ArzMaliatArzeshAfzoodeh = Convert.ToDecimal(M_ArzMaliatArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_ArzAvarezArzeshAfzoodeh.Text != "")
                    ArzAvarezArzeshAfzoodeh = Convert.ToDecimal(M_ArzAvarezArzeshAfzoodeh.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_Arz_SayerAvarez.Text != "")
                    Arz_SayerAvarez = Convert.ToDecimal(M_Arz_SayerAvarez.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (M_ArztxtTakhfifPrice.Text != "")
                    ArztxtTakhfifPrice = Convert.ToDecimal(M_ArztxtTakhfifPrice.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator));
                if (!FullMethod.CheckAshar(ArzPrice.ToString()) || !FullMethod.CheckAshar(ArzMaliatArzeshAfzoodeh.ToString()) || !FullMethod.CheckAshar(ArzAvarezArzeshAfzoodeh.ToString()) || !FullMethod.CheckAshar(Arz_SayerAvarez.ToString()) || !FullMethod.CheckAshar(ArztxtTakhfifPrice.ToString()))
                {
                    M_ArztxtJam.Text = "ارقام نامعتبرند";
                    return;
                }

                if (ArzPrice != 0)
                    M_ArztxtJam.Text = (ArzPrice + ArzMaliatArzeshAfzoodeh + ArzAvarezArzeshAfzoodeh + Arz_SayerAvarez - ArztxtTakhfifPrice).ToString();
                else
                    M_ArztxtJam.Text = (ArzPrice + ArzMaliatArzeshAfzoodeh + ArzAvarezArzeshAfzoodeh + Arz_SayerAvarez + ArztxtTakhfifPrice).ToString();
                M_ArztxtJam.Text = Convert.ToDecimal(M_ArztxtJam.Text.Replace(",", "").Replace(".", FullMethod.DecimalSeparator)).ToString("#,##0.##");
            }
            catch (Exception)
            {
                M_ArztxtJam.Text = "ارقام نامعتبرند";
            }
        }
        
        /// <summary>
        /// Returns false after showing the first failing message, and true when all checks pass.
        /// Both codes blank fails only when G_Type1Code's value is "5". A filled national code is
        /// checked with VerifyPCode when G_Tabeiat is at index 1. Otherwise it takes the 10-digit
        /// check for G_TypeCode index 0 and the 11-digit check for any other index. A filled
        /// economic number is rejected outright at G_Tabeiat index 1; otherwise it goes to
        /// isValidateTIN along with the type index and the last-name/company text.
        /// </summary>
        private bool chkEcoNo_NationalId_E()
        {
            string txt = "";
            // The message prefix depends on G_TypeCode: index 0 takes one word and any other index
            // the other.
            if(G_TypeCode.SelectedIndex == 0)
                txt = "کد ";
            else
                txt = "شناسه ";
            if (G_NationalCode.Text.Trim() == "" && G_EconomicNO.Text.Trim() == "" && G_Type1Code.SelectedValue.ToString() == "5")
            {
                if (G_Tabeiat.SelectedIndex == 1)
                    MessageBox.Show("شماره فراگیر اتباع خارجی (گیرنده) معتبر نیست");
                else
                    MessageBox.Show(txt +"ملی و کد اقتصادی گیرنده معتبر نیست");
                return false;
            }
            if (G_NationalCode.Text.Trim() != "")
            {
                if (G_Tabeiat.SelectedIndex == 1)
                {
                    if (!FullMethod.VerifyPCode(G_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show("شماره فراگیر اتباع خارجی (گیرنده) معتبر نیست");
                       return false;
                   }
                }

                else
                    if ((G_TypeCode.SelectedIndex == 0 && !FullMethod.isValidateNationalCode10digits(G_NationalCode.Text.Trim())) || (G_TypeCode.SelectedIndex != 0 && !FullMethod.isValidateNationalCode11digits(G_NationalCode.Text.Trim())))
                    {
                        MessageBox.Show(txt +" ملی گیرنده معتبر نیست");
                        return false;
                    }
            }

            if (G_EconomicNO.Text.Trim() != "")
            {
                if (G_Tabeiat.SelectedIndex == 1)
                {
                    MessageBox.Show("گیرنده خدمت خارجی است و اعلام کداقتصادی نیاز نیست");
                    return false;
                }
                else
                if (!FullMethod.isValidateTIN(G_EconomicNO.Text.Trim(), G_TypeCode.SelectedIndex, G_LastNameSherkatName.Text))
                {
                    MessageBox.Show(" کداقتصادی گیرنده معتبر نیست");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The state key is the first two characters of the selected value, so a value of "1203"
        /// passes 12 to FullMethod.Shahr. With no selection or a value of "0", 0 is passed.
        /// </summary>
        private void StateCode_G_SelectedIndexChanged(object sender, EventArgs e)
        {
            int StateCode = 0;
            if (G_StateCode.SelectedIndex != -1 && G_StateCode.SelectedValue.ToString() != "0")
                StateCode = int.Parse(G_StateCode.SelectedValue.ToString().Substring(0, 2));
            // DisplayMember and ValueMember are set after DataSource here, and the city selection
            // is then reset to 0 on the fresh list.
            G_CityCode.DataSource = FullMethod.Shahr(StateCode);
            G_CityCode.DisplayMember = "Shahr";
            G_CityCode.ValueMember = "ShahrCode";
            G_CityCode.SelectedValue = 0;
        }
        /// <summary>
        /// Labels follow G_TypeCode (index 1 versus any other) and G_Tabeiat (index 1 versus any
        /// other). G_Name's color changes only when the buyer type value is not "6", "7" or "8"; in
        /// that case it is white for index 1 and light green otherwise.
        /// </summary>
        private void G_TypeCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (G_TypeCode.SelectedIndex == 1)
                lblG_LastNameSherkatName.Text = "نام شرکت:";
            else
                lblG_LastNameSherkatName.Text = "نام خانوادگی:";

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


            if (G_Tabeiat.SelectedIndex == 1)
            {
                G_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
            }
            else
                if (G_TypeCode.SelectedIndex == 1)
                    G_lblNationalCode.Text = "شناسه ملی (11رقم):";
                else
                    G_lblNationalCode.Text = "کد ملی (10رقم) :";
            if (G_Type1Code.SelectedValue.ToString() != "6" 
                && G_Type1Code.SelectedValue.ToString() != "7" 
                && G_Type1Code.SelectedValue.ToString() != "8" ) //فروش محلی
            {
                if (G_TypeCode.SelectedIndex == 1) //= حقوقی
                {
                    G_Name.BackColor = Color.White;
                }
                else
                {
                    G_Name.BackColor = Color.FromArgb(192, 255, 192);
                }
            }
        }
        /// <summary>
        /// With act true, only controls whose Tag contains noE are turned white. With act false,
        /// every tagged control in groupBox_G is turned light green. The overrides after that loop
        /// (code fields pale goldenrod, phone and postcode white, G_Name by type) come later and so
        /// take precedence. A state combo with no selection is then set to 0.
        /// </summary>
        private void Enable_G(bool act, string noE)
        {
            Control ctrl;
            if (act == true)
                foreach (var item in groupBox_G.Controls)
                {
                    ctrl = (Control)item;

                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains(noE))
                    {
                        ctrl.BackColor = Color.White;
                    }
                }
            else
            {
                foreach (var item in groupBox_G.Controls)
                {
                    ctrl = (Control)item;
                    if (ctrl.Tag != null)
                    {
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }

                G_EconomicNO.BackColor = Color.PaleGoldenrod;
                G_NationalCode.BackColor = Color.PaleGoldenrod;
                G_TellPishCode.BackColor = Color.White;
                G_Tell.BackColor = Color.White;
                G_PostCode.BackColor = Color.White;
                // Here indexes 1 and 2 both leave G_Name white, while
                // G_TypeCode_SelectedIndexChanged whitens it only for index 1.
                if (G_TypeCode.SelectedIndex == 1 || G_TypeCode.SelectedIndex == 2) //حقوقی
                {
                    G_Name.BackColor = Color.White;
                }
                else
                {
                    G_Name.BackColor = Color.FromArgb(192, 255, 192);
                }
                if (G_StateCode.SelectedIndex == -1)
                    G_StateCode.SelectedValue = 0;
            }
        }
        private void comArz_M_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Index 1 switches the labels and sets the state combo to 98; any other index sets it to
        /// 0. E_TypeCode_SelectedIndexChanged then runs in both cases.
        /// </summary>
        private void E_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (E_Tabeiat.SelectedIndex == 1)
            {                
                E_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                E_lblState.Text = "محل اقامت:";
                E_lblCity.Text = "کشور:";
                E_StateCode.SelectedValue = 98;
            }
            else
            {
                E_StateCode.SelectedValue = 0;
            }

            E_TypeCode_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// The buyer-type list is rebuilt from NoeKharidar(3) for index 1 and from NoeKharidar(4)
        /// otherwise. The previous selection is kept when a row's first column matches it, and 0 is
        /// selected when none does. For example, a previous value of "6" is restored only if some
        /// new row's first column reads "6".
        /// </summary>
        private void G_Tabeiat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read before rebinding, because assigning a new DataSource changes the selection.
            string MoshtariNo = G_Type1Code.SelectedValue.ToString();
            if (G_Tabeiat.SelectedIndex == 1)
            {
                G_lblNationalCode.Text = "شماره فراگیر اتباع خارجی:";
                G_lblState.Text = "محل اقامت:";
                G_lblCity.Text = "کشور:";
                G_StateCode.SelectedValue = 98;
                G_Address.BackColor = Color.White;
                // The value-changed handler is detached so that rebinding does not run
                // G_Type1Code_SelectedValueChanged on whatever row binding selects first.
                RemoveHandler_G();
                G_Type1Code.DisplayMember = "HCKharidarType1Name";
                G_Type1Code.ValueMember = "HCKharidarType1Code";
                G_Type1Code.DataSource = FullMethod.NoeKharidar(3);
                // Reattached before SelectedValue is set below, so that final assignment does
                // reach the handler.
                AddHandler_G();
                int CheckSelectedValue = 0;
                for (int indexnoemoshtari = 0; indexnoemoshtari < G_Type1Code.Items.Count; indexnoemoshtari++)
                {
                    if (((DataRowView)G_Type1Code.Items[indexnoemoshtari]).Row.ItemArray[0].ToString() == MoshtariNo)
                    {
                        CheckSelectedValue = 1;
                        break;
                    }
                }
                if (CheckSelectedValue == 1)
                    G_Type1Code.SelectedValue = int.Parse(MoshtariNo);
                else
                    G_Type1Code.SelectedValue = 0;
            }
            else
            {
                G_StateCode.SelectedValue = 0;
                // Outside index 1 the labels are reset by calling G_TypeCode_SelectedIndexChanged;
                // the index-1 branch sets them directly.
                G_TypeCode_SelectedIndexChanged(sender, e);
                G_Address.BackColor = Color.FromArgb(192, 255, 192);
                RemoveHandler_G();
                G_Type1Code.DisplayMember = "HCKharidarType1Name";
                G_Type1Code.ValueMember = "HCKharidarType1Code";
                G_Type1Code.DataSource = FullMethod.NoeKharidar(4);
                AddHandler_G();
                int CheckSelectedValue = 0;
                for (int indexnoemoshtari = 0; indexnoemoshtari < G_Type1Code.Items.Count; indexnoemoshtari++)
                {
                    if (((DataRowView)G_Type1Code.Items[indexnoemoshtari]).Row.ItemArray[0].ToString() == MoshtariNo)
                    {
                        CheckSelectedValue = 1;
                        break;
                    }
                }
                if (CheckSelectedValue == 1)
                    G_Type1Code.SelectedValue = int.Parse(MoshtariNo);
                else
                    G_Type1Code.SelectedValue = 0;
            }
        }
        /// <summary>
        /// Copies the grid's current row into the recipient fields; nothing happens when the grid
        /// has no rows. Cells 10 and 11 hold one-based codes, so a stored 2 selects index 1. Blank
        /// state and city cells become 0. State and city are assigned after type and nationality,
        /// and city after state, because the nationality and state handlers reset those selections
        /// when they run.
        /// </summary>
        private void btnReplace_G_Click(object sender, EventArgs e)
        {
            if (grdFind.Rows.Count == 0)
                return;
            G_Name.Text = grdFind.CurrentRow.Cells[0].Value.ToString();
            G_LastNameSherkatName.Text = grdFind.CurrentRow.Cells[1].Value.ToString();
            G_NationalCode.Text = grdFind.CurrentRow.Cells[2].Value.ToString();
            G_EconomicNO.Text = grdFind.CurrentRow.Cells[3].Value.ToString();
            G_Address.Text = grdFind.CurrentRow.Cells[4].Value.ToString();
            G_PostCode.Text = grdFind.CurrentRow.Cells[5].Value.ToString();
            G_TellPishCode.Text = grdFind.CurrentRow.Cells[6].Value.ToString();
            G_Tell.Text = grdFind.CurrentRow.Cells[7].Value.ToString();
            G_TypeCode.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[10].Value.ToString()) - 1;
            G_Tabeiat.SelectedIndex = int.Parse(grdFind.CurrentRow.Cells[11].Value.ToString()) - 1;
            G_StateCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[8].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[8].Value.ToString());
            G_CityCode.SelectedValue = int.Parse(grdFind.CurrentRow.Cells[9].Value.ToString() == "" ? "0" : grdFind.CurrentRow.Cells[9].Value.ToString());
            // Recolors the whole group for the loaded record, then moves to tab 1.
            Enable_G(false, "");
            tabControl1.SelectedIndex = 1;
        }
        /// <summary>
        /// Copies the current national code into the search box and opens tab 3.
        /// </summary>
        private void btnGoToFind_G_Click(object sender, EventArgs e)
        {
            txtFind.Text = G_NationalCode.Text;
            tabControl1.SelectedIndex = 3;
        }
        
        private void MosaferEn_Resize(object sender, EventArgs e)
        {
            // Caps the width at 1053 pixels: any resize wider is pulled back, while narrower sizes
            // are left alone.
            if (this.Width > 1053) this.Width = 1053;
        }
        
        /// <summary>
        /// Loads the NoeKharidar(4) list with the handler detached, as the non-index-1 branch of
        /// G_Tabeiat_SelectedIndexChanged does, but does not restore a previous selection.
        /// </summary>
        private void setPanel95()
        {
            RemoveHandler_G();
            G_Type1Code.DisplayMember = "HCKharidarType1Name";
            G_Type1Code.ValueMember = "HCKharidarType1Code";
            G_Type1Code.DataSource = FullMethod.NoeKharidar(4);
            AddHandler_G();
        }
        /// <summary>
        /// Used in pairs with AddHandler_G. Each += adds another subscription, so every add must
        /// follow a remove for the handler to be attached only once.
        /// </summary>
        private void RemoveHandler_G()
        {
            G_Type1Code.SelectedValueChanged -= new EventHandler(G_Type1Code_SelectedValueChanged);
        }
        private void AddHandler_G()
        {
            G_Type1Code.SelectedValueChanged += new EventHandler(G_Type1Code_SelectedValueChanged);
        }
        /// <summary>
        /// Labels and the G_Name color are refreshed first. Every buyer type then repaints the
        /// group through Enable_G(false). Types "6", "7" and "8" also whiten the controls whose Tag
        /// contains "NotMashmul", which works because the repaint runs first.
        /// </summary>
        private void G_Type1Code_SelectedValueChanged(object sender, EventArgs e)
        {
            G_TypeCode_SelectedIndexChanged(sender, e);
            var mosh = this.G_Type1Code.SelectedValue.ToString();
            switch (mosh)
            {
                case "5": //فروش مابه تفاوت
                    Enable_G(false, "");
                    break;
                case "6": //هوایی
                case "7": //دریایی
                case "8": //زمینی
                    Enable_G(false, "");
                    Enable_G(true, "NotMashmul");
                    break;
                default:
                    Enable_G(false, "");
                    break;
            }
        }
        /// <summary>
        /// The four fields are filled from the price field only when all four are blank. If any one
        /// has text, none of them is changed.
        /// </summary>
        private void btnArzBarabari_M_Click(object sender, EventArgs e)
        {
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
            if (Cm_ArzBarabari_TakhfifPrice.Text == "" && Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" && Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && Cm_ArzBarabari_SayerAvarez.Text == "")
            {
                Cm_ArzBarabari_TakhfifPrice.Text = Cm_ArzBarabari_Price.Text;
                Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text = Cm_ArzBarabari_Price.Text;
                Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text = Cm_ArzBarabari_Price.Text;
                Cm_ArzBarabari_SayerAvarez.Text = Cm_ArzBarabari_Price.Text;
            }
        }
        /// <summary>
        /// Both panels take their color from panelArz_M.Visible, including panelArzType_M.
        /// </summary>
        private void panelArz_M_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz_M.Controls, panelArz_M.Visible);
            Enable_Arz(panelArzType_M.Controls, panelArz_M.Visible);
        }
        private void panelArz_Cm_VisibleChanged(object sender, EventArgs e)
        {
            Enable_Arz(panelArz_Cm.Controls, panelArz_Cm.Visible);
            Enable_Arz(panelArzType_Cm.Controls, panelArz_Cm.Visible);
        }
        /// <summary>
        /// Only M_TextBox and ComboBox controls change color: light green when vis is true, white
        /// otherwise. Other controls keep their color.
        /// </summary>
        private void Enable_Arz(IEnumerable ctrls, bool vis)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is M_TextBox || ctrl is ComboBox)
                {
                    if (vis == true)
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        ctrl.BackColor = Color.White;
                }
            }

        }
        /// <summary>
        /// Disposes the form's component container on explicit disposal, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
