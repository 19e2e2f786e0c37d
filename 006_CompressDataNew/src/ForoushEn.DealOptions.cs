/*
 * Form event handlers and helpers for the currency panel and the buyer fields. The main
 * calculation multiplies each currency amount by its paired rate and writes the integer part into
 * a matching rial field. The panel's visibility decides how its inputs are coloured. Before a
 * save, these methods clear either the rial amounts or the currency inputs depending on comArz,
 * and clear the buyer and invoice fields for the Sarjam state. The chkSarjam toggle locks or
 * unlocks every control on the second tab whose Tag contains "IsTottaly".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using College;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar.Controls;

namespace CompressDataNew
{
    public partial class ForoushEn : Form
    {
        private void btnArzBarabari_Click(object sender, EventArgs e)
        {
            // While _isActiveCalculateMoadelRiali is false, pressing the button leaves every rial
            // field unchanged.
            if (_isActiveCalculateMoadelRiali == false) return;
            decimal price1 = 0, price2 = 0;
            // Each of the six blocks is independent: if either box of a pair fails to parse (empty
            // or non-numeric), only that pair's target field keeps its old text and the other
            // pairs still run.
            if (decimal.TryParse(ArzPrice.Text.Trim(), out price1) && decimal.TryParse(ArzBarabari_Price.Text.Trim(), out price2))
            {
                // The integer part comes from splitting the culture-formatted product on
                // FullMethod.DecimalSeparator and keeping the first piece, which truncates rather
                // than rounds. For example, with "." as separator, 12.5 × 3 = 37.5 gives "37.5"
                // and then "37", and −37.5 gives "−37". If the separator does not occur in the
                // text, the whole product string is written.
                txtModelRialiPrice.Text = (price1 * price2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price1 = price2 = 0;
            }

            if (decimal.TryParse(ArztxtTakhfifPrice.Text.Trim(), out price1) && decimal.TryParse(ArzBarabari_TakhfifPrice.Text.Trim(), out price2))
            {
                txtMoadelRialiTakhfifPrice.Text = (price1 * price2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price1 = price2 = 0;
            }

            if (decimal.TryParse(ArztxtMaksoorePrice.Text.Trim(), out price1) && decimal.TryParse(ArzBarabari_MaksoorePrice.Text.Trim(), out price2))
            {
                txtMoadelRialiMaksoorePrice.Text = (price1 * price2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price1 = price2 = 0;
            }

            if (decimal.TryParse(ArzMaliatArzeshAfzoodeh.Text.Trim(), out price1) && decimal.TryParse(ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim(), out price2))
            {
                txtMoadelRialiMaliat.Text = (price1 * price2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price1 = price2 = 0;
            }

            if (decimal.TryParse(ArzAvarezArzeshAfzoodeh.Text.Trim(), out price1) && decimal.TryParse(ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim(), out price2))
            {
                txtMoadelRialiAvarez.Text = (price1 * price2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price1 = price2 = 0;
            }

            if (decimal.TryParse(Arz_SayerAvarez.Text.Trim(), out price1) && decimal.TryParse(ArzBarabari_SayerAvarez.Text.Trim(), out price2))
            {
                txtMoadelRialiSayerAvarez.Text = (price1 * price2).ToString().Split(new string[] { FullMethod.DecimalSeparator }, StringSplitOptions.None)[0];
                price1 = price2 = 0;
            }
        }

        private void panelArz_VisibleChanged(object sender, EventArgs e)
        {
            // Both panels take their colouring from panelArz.Visible, so panelArzType follows
            // panelArz and not its own visibility.
            Enable_Arz(panelArz.Controls, panelArz.Visible);
            Enable_Arz(panelArzType.Controls, panelArz.Visible);
        }

        /// <summary>
        /// تاثیر فعال و غیر فعال سازی مربوط به ارز بر روی کل کنترل ها
        /// </summary>
        /// <param name="ctrls"></param>
        /// <param name="vis"></param>
        private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
        {
            // Only M_TextBox and ComboBox children are recoloured. Other control types pass
            // through untouched.
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is M_TextBox || ctrl is ComboBox)
                {
                    // While visible, inputs are painted light green unless their name contains
                    // "ArzBarabari_", so the rate boxes stay white. When hidden, every matched
                    // input is reset to white.
                    if (vis && !ctrl.Name.Contains("ArzBarabari_")) ctrl.BackColor = Color.FromArgb(192, 255, 192);
                    else ctrl.BackColor = Color.White;
                    // This always scans panelArz, even when ctrls is panelArzType's collection.
                    // Any disabled control there is repainted with SystemColors.Control, which
                    // overrides the green or white just set. It runs again for every matched
                    // control, with the same result each time.
                    foreach (Control cc in panelArz.Controls)
                    {
                        if (!cc.Enabled)
                        {
                            cc.BackColor = SystemColors.Control;
                        }
                    }
                }
            }
        }


        private void btnFindWithEconomicNo_Click(object sender, EventArgs e)
        {
            label3.Text = "شماره اقتصادی";
            // Copies the current economic number into the search box, selects the economic-number
            // search mode and switches to the fourth tab, where the search runs.
            txtFind.Text = KharidarEconomicNO.Text;
            radioBtnEconomicNo.Checked = true;
            tabControl1.SelectedIndex = 3;
        }

        /// <summary>
        /// نوع معامله را بررسی میکند و بر اساس آن مبالغ ریالی یا مقادیر ارزی را خالی میکند
        /// </summary>
        private void BeforeSaveDataByMoameleType()
        {
            // Index 2 clears the six plain amount fields. Index 1 clears the text inputs inside
            // panelArz. Any other index clears nothing.
            if (comArz.SelectedIndex == 2)
            {
                Price.Text = "";
                txtTakhfifPrice.Text = "";
                MaliatArzeshAfzoodeh.Text = "";
                AvarezArzeshAfzoodeh.Text = "";
                SayerAvarez.Text = "";
                txtMaksoorePrice.Text = "";
            }
            if (comArz.SelectedIndex == 1)
            {
                foreach (Control ctrl in panelArz.Controls)
                {
                    // Only the four listed text control types are emptied. Combo boxes and other
                    // controls in panelArz keep their values.
                    if (ctrl is TextBox || ctrl is TextBoxX || ctrl is MaskedTextBox || ctrl is MaskedTextBoxAdv)
                        ctrl.Text = "";
                }
            }

        }

        private void BeforeSaveDataBySarjamState()
        {
            // Type combos go back to their first entry, while CityCode and StateCode are set to
            // −1, meaning no selection.
            HCKharidarTypeCode.SelectedIndex = 0;
            HCKharidarType1Code.SelectedIndex = 0;
            KharidarLastNameSherkatName.Text = "";
            KharidarName.Text = "";
            KharidarNationalCode.Text = "";
            KharidarEconomicNO.Text = "";
            KharidarAddress.Text = "";
            KharidarPerCityCode.Text = "";
            KharidarTell.Text = "";
            KharidarPostCode.Text = "";
            CityCode.SelectedIndex = -1;
            StateCode.SelectedIndex = -1;
            KalaCode.Text = "";
            KalaKhadamatName.Text = "";
            comboKalaType.SelectedIndex = 0;
            FactorNo.Text = "";
            // Both date fields are reset to this fixed literal, not to an empty string.
            FactorDate.Text = "13  /  /  ";
            txtSanadNO.Text = "";
            txtSanadDate.Text = "13  /  /  ";
        }

        private void chkSarjam_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSarjam.CheckState == CheckState.Checked)
            {
                // Only controls placed directly on TabPages[1] are visited. Children nested inside
                // containers on that page are not reached.
                foreach (Control ctrl in tabControl1.TabPages[1].Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("IsTottaly"))
                    {
                        ctrl.Enabled = false;
                        ctrl.BackColor = SystemColors.ControlDark;
                        // Both search buttons are switched inside the loop, so they change only if
                        // at least one tagged control is found.
                        btnGoToFind.Enabled = false;
                        btnFindWithEconomicNo.Enabled = false;
                        // Tagged text inputs are cleared. Tagged combo boxes are reset to index 0,
                        // which throws if such a combo has no items.
                        if (ctrl is MaskedTextBoxAdv || ctrl is MaskedTextBox || ctrl is TextBoxX || ctrl is TextBox)
                        {                            
                            ctrl.Text = "";                        
                        }

                        if (ctrl is ComboBox) (ctrl as ComboBox).SelectedIndex = 0;
                        if (ctrl is ComboBoxEx) (ctrl as ComboBoxEx).SelectedIndex = 0;
                    }
                }

                // After the loop, StateCode is pointed at the entry whose value is 0. This runs
                // even when no tagged control was found.
                StateCode.SelectedValue = 0;
            }
            else
            {
                foreach (Control ctrl in tabControl1.TabPages[1].Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString().Contains("IsTottaly"))
                    {
                        ctrl.Enabled = true;
                        // Unchecking re-enables each tagged control and calls Enable(false, "")
                        // once per tagged control. Cleared text and reset combos are not restored.
                        Enable(false, "");
                        btnGoToFind.Enabled = true;
                        btnFindWithEconomicNo.Enabled = true;
                    }
                }
            }
        }

        private void radioBtnSearchItem_CheckedChanged(object sender, EventArgs e)
        {
            // When neither radio button is checked, the label keeps its previous text.
            if (radioBtnNationalcode.Checked) label3.Text = "کد/شناسه ملی";
            else if (radioBtnEconomicNo.Checked) label3.Text = "شماره اقتصادی";
        }

        private void chkIsHagholAmalKari_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsHagholAmalKari.Checked)
            {
                // Checking replaces one fixed word with another in the same eight labels, and
                // unchecking swaps it back. A label that lacks the word is left unchanged, so
                // repeated toggles do not stack replacements.
                label13.Text = label13.Text.Replace("خریدار", "حق العملکار");
                lblLastName.Text = lblLastName.Text.Replace("خریدار", "حق العملکار");
                label12.Text = label12.Text.Replace("خریدار", "حق العملکار");
                label7.Text = label7.Text.Replace("خریدار", "حق العملکار");
                lblNationalCode.Text = lblNationalCode.Text.Replace("خریدار", "حق العملکار");
                label9.Text = label9.Text.Replace("خریدار", "حق العملکار");
                label8.Text = label8.Text.Replace("خریدار", "حق العملکار");
                label1.Text = label1.Text.Replace("خریدار", "حق العملکار");
            }
            else
            {
                label13.Text = label13.Text.Replace("حق العملکار", "خریدار");
                lblLastName.Text = lblLastName.Text.Replace("حق العملکار", "خریدار");
                label12.Text = label12.Text.Replace("حق العملکار", "خریدار");
                label7.Text = label7.Text.Replace("حق العملکار", "خریدار");
                lblNationalCode.Text = lblNationalCode.Text.Replace("حق العملکار", "خریدار");
                label9.Text = label9.Text.Replace("حق العملکار", "خریدار");
                label8.Text = label8.Text.Replace("حق العملکار", "خریدار");
                label1.Text = label1.Text.Replace("حق العملکار", "خریدار");
            }
        }

        private void ArziPrice_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// sal and fasl are passed to FullMethod.IsVisibleAvarezArzeshAfzoode, which decides
        /// whether the four Avarez boxes (plain, currency, rate and rial) may be used.
        /// </summary>
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref M_TextBox txtAvarez, ref M_TextBox txtAvarezArzi, ref M_TextBox txtAvarezExchangeRate, ref M_TextBox txtAvarezMoadelRiai)
        {
            if (FullMethod.IsVisibleAvarezArzeshAfzoode(sal, fasl) == false)
            {
                //For Normal Moadele
                txtAvarez.Enabled = false;
                // When not allowed, each box is disabled, emptied and painted DarkGray, so no
                // stale Avarez value stays behind.
                txtAvarez.Text = "";
                txtAvarez.BackColor = Color.DarkGray;
                //For Arz
                txtAvarezArzi.Enabled = false;
                txtAvarezArzi.Text = "";
                txtAvarezArzi.BackColor = Color.DarkGray;
                //For ArzBerabari
                txtAvarezExchangeRate.Enabled = false;
                txtAvarezExchangeRate.Text = "";
                txtAvarezExchangeRate.BackColor = Color.DarkGray;
                //For Moadele Riali
                txtAvarezMoadelRiai.Enabled = false;
                txtAvarezMoadelRiai.Text = "";
                txtAvarezMoadelRiai.BackColor = Color.DarkGray;
            }
            else
            {
                //For Normal Moadele
                txtAvarez.Enabled = MaliatArzeshAfzoodeh.Enabled;
                // When allowed, each Avarez box copies Enabled and BackColor from its Maliat
                // counterpart, so it is only as editable as that field. Text cleared earlier is
                // not restored.
                txtAvarez.BackColor = MaliatArzeshAfzoodeh.BackColor;
                //For Arz
                txtAvarezArzi.Enabled = ArzMaliatArzeshAfzoodeh.Enabled;
                txtAvarezArzi.BackColor = ArzMaliatArzeshAfzoodeh.BackColor;
                //For ArzBerabari
                txtAvarezExchangeRate.Enabled = ArzBarabari_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezExchangeRate.BackColor = ArzBarabari_MaliatArzeshAfzoodeh.BackColor;
                //For Moadele Riali
                txtAvarezMoadelRiai.Enabled = txtMoadelRialiMaliat.Enabled;
                txtAvarezMoadelRiai.BackColor = txtMoadelRialiMaliat.BackColor;
            }

        }
    }
}
