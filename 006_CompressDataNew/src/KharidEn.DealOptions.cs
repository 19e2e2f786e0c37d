/*
 * Adjusts the enabled state, colours and contents of this form's entry controls when option
 * controls change, and blanks fields before a save. chkSarjam_CheckStateChanged disables and
 * empties every control on the second tab whose Tag contains "IsTottaly".
 * BeforeSaveDataBySarjamState and BeforeSaveDataByMoameleType clear the seller, item, invoice,
 * voucher and amount fields, the latter according to comArz's selected index. Other handlers
 * retitle labels for the chosen search field or the commission option, and open the search tab
 * with the economic number. ChangeVisibilityAvarezArzeshAfzoode greys out the surcharge boxes when
 * MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode rejects the given year and season. No fields are
 * declared here; all shared state is the form's own controls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using College;
namespace CompressDataNew
{
    public partial class KharidEn : Form
    {
        /// <summary>
        /// Colours each M_TextBox or ComboBox in ctrls light green when vis is true and its name
        /// lacks "ArzBarabari_", and white otherwise; the foreach casts every element to Control,
        /// so any other element type throws InvalidCastException.
        /// </summary>
        private void Enable_Arz(IEnumerable ctrls, bool vis)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is M_TextBox || ctrl is ComboBox)
                {
                    if (vis && !ctrl.Name.Contains("ArzBarabari_"))
                        ctrl.BackColor = Color.FromArgb(192, 255, 192);
                    else
                        ctrl.BackColor = Color.White;
                    // This pass runs once per matching control, so a disabled panelArz control
                    // ends up grey even if it was just coloured green or white above; if ctrls
                    // holds no matching control, it never runs.
                    foreach (Control ctrlArz in panelArz.Controls)
                    {
                        if (!ctrlArz.Enabled)
                        {
                            ctrlArz.BackColor = SystemColors.Control;
                        }
                    }
                }
            }
        }
        //دستور رفتن به صفحه جستجو با توجه به شماره اقتصادی
        private void btnFindWithEconomicNo_Click(object sender, EventArgs e)
        {
            // The heading and radio button are set together so the search tab shows the
            // economic-number criterion with the seller's number already filled in.
            label3.Text = "شماره اقتصادی";
            txtFind.Text = ForoushandeEconomicNO.Text;
            radioBtnEconomicNo.Checked = true;
            tabControl1.SelectedIndex = 3;
        }
        


        //دستور برای فعال یا غیر فعال کردن سرجمع
        
        private void chkSarjam_CheckStateChanged(object sender, EventArgs e)
        {
            // Only Checked takes this branch; an Indeterminate state falls to the else branch and
            // re-enables the tagged controls.
            if (chkSarjam.CheckState == CheckState.Checked)
            {
                foreach (Control ctrl in tabControl1.TabPages[1].Controls)
                {
                    if (ctrl.Tag != null)
                    {
                        if (ctrl.Tag.ToString().Contains("IsTottaly"))
                        {
                            ctrl.Enabled = false;
                            ctrl.BackColor = SystemColors.ControlDark;
                            // The two search buttons are switched inside the loop, so they change
                            // only when at least one control carries the "IsTottaly" tag.
                            btnGoToFind.Enabled = false;
                            btnFindWithEconomicNo.Enabled = false;
                            // Text boxes are emptied and combo boxes are reset to their first
                            // entry, so the disabled fields hold no stale values.
                            if (ctrl is MaskedTextBoxAdv || ctrl is MaskedTextBox || ctrl is TextBoxX || ctrl is TextBox)
                            {
                                ctrl.Text = "";
                            }
                            if (ctrl is ComboBox)
                                (ctrl as ComboBox).SelectedIndex = 0;
                            if (ctrl is ComboBoxEx)
                                ((ComboBoxEx)(ctrl as ComboBoxEx)).SelectedIndex = 0;
                        }
                    }
                }
                // Set after the loop whatever was found, so the province selection is reset even
                // when no tagged control exists.
                StateCode.SelectedValue = 0;//بدون تعيین استان
            }
            else
            {
                // Unchecking re-enables the tagged controls but does not restore their cleared
                // text; their colours are left to Enable(false, ""), which is called once for each
                // tagged control.
                foreach (Control ctrl in tabControl1.TabPages[1].Controls)
                {
                    if (ctrl.Tag != null)
                    {
                        if (ctrl.Tag.ToString().Contains("IsTottaly"))
                        {
                            ctrl.Enabled = true;
                            Enable(false, "");
                            btnGoToFind.Enabled = true;
                            btnFindWithEconomicNo.Enabled = true;
                        }
                    }
                }
            }
        }
        //دستوراتی که قبل از ذخيره کردن کالا لازم می باشد
        //اگر فاکتور تکميلی بود، مبالغ ریالی خالی و لاغیر
        private void BeforeSaveDataByMoameleType()
        {
            
            // Index 2 clears the rial amount boxes and index 1 clears every text box in panelArz;
            // with index 0, or any other index, nothing is cleared.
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
                //اگر مبلغ ارزی  بود، بقيه را خالی شود
                foreach (Control ctrl in panelArz.Controls)
                {

                    if (ctrl is TextBox || ctrl is TextBoxX || ctrl is MaskedTextBox || ctrl is MaskedTextBoxAdv)
                        ctrl.Text = "";
                }
            }
        }
        //دستوراتی که قبل از ذخيره کردن لازم است در هنگام سر جمع زدن حتما باید پر بودن مهم می باشد
        private void BeforeSaveDataBySarjamState()
        {
            //_فروشنده
            HCForoushandeTypeCode.SelectedIndex = 0;
            // Resets the seller type combos to their first entry and empties the seller's name,
            // codes, address and contact fields.
            HCForoushandeType1Code.SelectedIndex = 0;
            ForoushandeLastNameSherkatName.Text = "";
            ForoushandeName.Text = "";
            ForoushandeNationalCode.Text = "";
            ForoushandeEconomicNO.Text = "";
            ForoushandeAddress.Text = "";
            ForoushandePerCityCode.Text = "";
            ForoushandeTell.Text = "";
            ForoushandePostCode.Text = "";
            // -1 removes the selection altogether, unlike the 0 used for the type combos, so city
            // and province end up with nothing selected.
            CityCode.SelectedIndex = -1;
            StateCode.SelectedIndex = -1;
            //_کالاهای خریداری شده یا خدمات
            KalaCode.Text = "";
            KalaKhadamatName.Text = "";
            comboKalaType.SelectedIndex = 0;
            //_صورتحساب فروش
            FactorNo.Text = "";
            // The dates are reset to the mask template "13  /  /  " rather than to an empty
            // string, which keeps the leading "13" in place.
            FactorDate.Text = "13  /  /  ";
            //_سند حسابداری
            txtSanadNO.Text = "";
            txtSanadDate.Text = "13  /  /  ";
        }        

       
        

        
       /// <summary>
       /// If neither radio button is checked, label3 keeps its previous text.
       /// </summary>
       private void radioBtnSearchItem_CheckedChanged(object sender, EventArgs e)
        {
           if (radioBtnNationalcode.Checked)
               label3.Text = "کد/شناسه ملی";
           else if(radioBtnEconomicNo.Checked)
               label3.Text = "شماره اقتصادی";
        }
        /// <summary>
        /// چک کردن عملکرد حق العملکاری
        /// </summary>        
        private void chkIsHagholAmalKari_CheckedChanged(object sender, EventArgs e)
        {            
            // Swaps the word "فروشنده" for "حق العملکار" in each label, and back again when
            // unchecked. A label that does not contain the word is left unchanged, and repeating
            // the same state changes nothing because the word has already been swapped.
            if (chkIsHagholAmalKari.Checked)
            {
                label13.Text = label13.Text.Replace("فروشنده", "حق العملکار");
                lblLastName.Text = lblLastName.Text.Replace("فروشنده", "حق العملکار");
                label12.Text = label12.Text.Replace("فروشنده", "حق العملکار");
                label7.Text = label7.Text.Replace("فروشنده", "حق العملکار");
                lblNationalCode.Text = lblNationalCode.Text.Replace("فروشنده", "حق العملکار");
                label9.Text = label9.Text.Replace("فروشنده", "حق العملکار");
                label8.Text = label8.Text.Replace("فروشنده", "حق العملکار");
                label1.Text = label1.Text.Replace("فروشنده", "حق العملکار");
            }
            else
            {
                label13.Text = label13.Text.Replace("حق العملکار", "فروشنده");
                lblLastName.Text = lblLastName.Text.Replace("حق العملکار", "فروشنده");
                label12.Text = label12.Text.Replace("حق العملکار", "فروشنده");
                label7.Text = label7.Text.Replace("حق العملکار", "فروشنده");
                lblNationalCode.Text = lblNationalCode.Text.Replace("حق العملکار", "فروشنده");
                label9.Text = label9.Text.Replace("حق العملکار", "فروشنده");
                label8.Text = label8.Text.Replace("حق العملکار", "فروشنده");
                label1.Text = label1.Text.Replace("حق العملکار", "فروشنده");
            }
        }
        /// <summary>
        /// تغيير وضعيت قابل رويت بودن متغيرهاي ارزش افزوده با توجه به سال و فصل خريد و فروش
        /// </summary>
        /// <param name="sal">سال خريد و فروش</param>
        /// <param name="fasl">فصل خريد و فروش</param>
        private void ChangeVisibilityAvarezArzeshAfzoode(string sal, string fasl, ref M_TextBox txtAvarez, ref M_TextBox txtAvarezArzi, ref M_TextBox txtAvarezExchangeRate, ref M_TextBox txtAvarezMoadelRiai)
        {
        #region تغيير وضعيت قابل رؤيت بودن متغيرهاي ارزش افزوده

            // When the year and season rule out the surcharge, all four boxes are disabled,
            // emptied and coloured dark grey. Otherwise each box copies the enabled state and
            // colour of its matching value-added-tax control, but the text cleared earlier is not
            // restored.
            if (MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(sal, fasl) == false)
            {
                txtAvarez.Enabled = false;
                txtAvarez.Text = "";
                txtAvarez.BackColor = Color.DarkGray;
                txtAvarezArzi.Enabled = false;
                txtAvarezArzi.Text = "";
                txtAvarezArzi.BackColor = Color.DarkGray;
                txtAvarezExchangeRate.Enabled = false;
                txtAvarezExchangeRate.Text = "";
                txtAvarezExchangeRate.BackColor = Color.DarkGray;
                txtAvarezMoadelRiai.Enabled = false;
                txtAvarezMoadelRiai.Text = "";
                txtAvarezMoadelRiai.BackColor = Color.DarkGray;
            }
            else
            {
                txtAvarez.Enabled = MaliatArzeshAfzoodeh.Enabled;
                txtAvarez.BackColor = MaliatArzeshAfzoodeh.BackColor;
                txtAvarezArzi.Enabled = ArzMaliatArzeshAfzoodeh.Enabled;
                txtAvarezArzi.BackColor = ArzMaliatArzeshAfzoodeh.BackColor;
                txtAvarezExchangeRate.Enabled = ArzBarabari_MaliatArzeshAfzoodeh.Enabled;
                txtAvarezExchangeRate.BackColor = ArzBarabari_MaliatArzeshAfzoodeh.BackColor;
                txtAvarezMoadelRiai.Enabled = txtMoadelRialiMaliat.Enabled;
                txtAvarezMoadelRiai.BackColor = txtMoadelRialiMaliat.BackColor;
            }
        #endregion
        }
    }
}
