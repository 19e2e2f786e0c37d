/*
 * Checks the purchase form's entries and, when they all pass, saves a new record or edits the
 * current one. The save button's handler runs its steps in a fixed order: pre-save preparation, a
 * confirmation for sellers on the Samen list, CheckValidate over the fields marked as required,
 * and checks on the seller's name, address and location. It then checks the currency amounts, the
 * invoice and document dates, normalises the rial amounts, runs KharidPriceRules and finally
 * chkEcoNo_NationalId before calling Add or Virayesh. A required field is recognised by its light
 * green background colour, so the form's layout and CheckValidate must agree on that colour. Most
 * failing steps show a message box and end the handler without saving.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using CompressDataNew.MyClass;
using static CompressDataNew.MyClass.FullMethod;

namespace CompressDataNew
{
    public partial class KharidEn : Form
    {

        #region Validations
        /// <summary>
        /// Returns false at the first required control that is still empty, and true only when none
        /// is. A control counts as required when its background is RGB(192, 255, 192) and it is
        /// visible; on the second tab page it must also be enabled. Only the second tab page and
        /// the panelRiali, panelArz and panelArzType containers are scanned, and only their direct
        /// child controls, because Controls is not searched recursively.
        /// </summary>
        public bool CheckValidate()
        {
            bool result = true;
            foreach (Control contr in tabControl1.TabPages[1].Controls)
            {
                if (contr.BackColor == Color.FromArgb(192, 255, 192) && contr.Visible == true & contr.Enabled == true)
                {

                    // A checked list box needs at least one ticked item, and its Text is not
                    // examined. Any other required control fails when its text is empty, equals
                    // one of the two unfilled date-mask forms, or still contains the prompt string
                    // tested below.
                    if (contr is CheckedListBox)
                    {
                        CheckedListBox lbox = new CheckedListBox();
                        lbox = (CheckedListBox)contr;
                        if (lbox.CheckedItems.Count == 0)
                        {
                            result = false;
                            return result;
                        }
                    }

                    else if (contr.Text == "" || contr.Text == "13  /  /" || contr.Text == "    /  /" || contr.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }
                }
            }

            // The three panels use the same text test but drop the Enabled condition and the
            // checked-list-box case. A disabled highlighted control in a panel is therefore still
            // required, and a checked list box there is judged by its Text.
            foreach (Control contr in panelRiali.Controls)
            {
                if (contr.BackColor == Color.FromArgb(192, 255, 192) && contr.Visible == true)
                {
                    if (contr.Text == "" || contr.Text == "13  /  /" || contr.Text == "    /  /" || contr.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }
                }
            }
            foreach (Control contr in panelArz.Controls)
            {
                if (contr.BackColor == Color.FromArgb(192, 255, 192) && contr.Visible == true)
                {
                    if (contr.Text == "" || contr.Text == "13  /  /" || contr.Text == "    /  /" || contr.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }
                }
            }
            foreach (Control contr in panelArzType.Controls)
            {
                if (contr.BackColor == Color.FromArgb(192, 255, 192) && contr.Visible == true)
                {
                    if (contr.Text == "" || contr.Text == "13  /  /" || contr.Text == "    /  /" || contr.Text.Contains("انتخاب کنید"))
                    {
                        result = false;
                        return result;
                    }
                }
            }
            return result;
        }
#endregion

        /// <summary>
        /// Save button handler. The checks run in order and the first failing one stops the save,
        /// so each later check may assume the earlier ones passed; for example, the currency checks
        /// run only after the seller fields are accepted.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Preparation runs before any validation, so it happens even when the save is later
            // rejected.
            if (chkSarjam.CheckState == CheckState.Checked)
                BeforeSaveDataBySarjamState();

            BeforeSaveDataByMoameleType();

            string message;
            DialogResult msgResult;
            // txtYear is parsed with int.Parse, so a non-numeric year throws here instead of
            // showing a message. When the seller is on the Samen list the user must confirm. Yes
            // still requires a non-blank invoice number and a 10-character invoice date, the
            // length of a full yyyy/mm/dd value, while No cancels the save.
            if (CompressDataNew.MyClass.SamenTools.ExistInSamenList(ForoushandeNationalCode.Text, ForoushandeEconomicNO.Text, int.Parse(txtYear.Text.Trim())))
            {
                message = "با توجه به الزام فروشنده این صورتحساب در ثبت صورتحساب در سامانه ثامن(oil169.ir ) اینجانب اعلام می دارم که" +
                        " می بایست از طریق سامانه ثامن اقدام به تایید صورتحساب نمایم در غیر این صورت می پذیرم که شماره و تاریخ صورتحساب را در" +
                        " گزارش صورت معاملات فصلی درج نمایم" +Environment.NewLine;
                msgResult = MessageBox.Show(message, "   توجه    ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (msgResult == DialogResult.Yes)
                {
                    if (FactorNo.Text.Trim().Length<1 || FactorDate.Text.Trim().Length!=10)
                    {
                        MessageBox.Show("وارد کردن شماره و تاریخ صورت حساب الزامی می  باشد.", "   تاییدیه    ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else if (msgResult == DialogResult.No)
                {
                    return;
                }
            }

            // allowNull starts as false, so the name and address must be non-empty unless the
            // branch below relaxes it.
            bool allowNull = false;
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            // A seller not registered with the tax system (type code other than "5") may have an
            // empty name and address (CheckString's allowNull); in sarjam mode they are not checked.
            if (chkSarjam.CheckState != CheckState.Checked && HCForoushandeType1Code.SelectedValue.ToString() != "5")
            {
                allowNull = true;
            }

            // Only the first failing branch of this else-if chain reports. Branches without a
            // return still end the handler, because the final else, which holds all the remaining
            // checks and the save, is skipped.
            if (!FullMethod.CheckPostCode(ForoushandePostCode.Text))
            {
                MessageBox.Show("کد پستی اشتباه است");
            }

            else if (chkSarjam.CheckState != CheckState.Checked && !FullMethod.CheckString(ForoushandeLastNameSherkatName.Text, 2, 100, allowNull))
            {
                MessageBox.Show("لطفا نام را درست وارد نمایید");
            }


            else if (HCForoushandeTypeCode.SelectedIndex == 1 && !FullMethod.CheckString(ForoushandeName.Text, 2, 50, allowNull))
            {
                MessageBox.Show("لطفا نام را درست وارد نمایید");
                return;
            }
            else if (HCForoushandeTypeCode.SelectedIndex == 2 && ForoushandeName.Text.Trim() != "")
            {
                // Person type index 2 requires the separate first-name field to stay blank. Index
                // 1, checked just above, requires 2 to 50 characters there.
                MessageBox.Show("اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
                return;
            }

            else if (chkSarjam.CheckState != CheckState.Checked && !FullMethod.CheckString(ForoushandeAddress.Text, 10, 80, allowNull))
            {
                MessageBox.Show("لطفا آدرس را کامل وارد نمایید");
            }
            else if (chkSarjam.CheckState != CheckState.Checked && StateCode.SelectedValue.ToString() != "0" &&
                     CityCode.SelectedValue.ToString() == "0")
            {
                // A state code other than "0" also requires a city code other than "0". With state
                // code "0" the city is not checked.
                MessageBox.Show("لطفا شهر را مشخص نمایید");
            }
            else
            {
                // When either currency panel is hidden, the currency type is reset to 0 and
                // panelArz's texts are cleared. Values typed earlier into a hidden panel then
                // don't reach the checks or the save below.
                if (!panelArzType.Visible || !panelArz.Visible)
                {
                    comArzType.SelectedValue = 0;
                    textClear(panelArz.Controls);
                }

                // The season is passed 1-based, so txtSession index 0 becomes "1" and index 3
                // becomes "4".
                bool isVisibleAvarezArzeshAfzoodeh =
                    CompressDataNew.MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text,
                        (txtSession.SelectedIndex + 1).ToString());

                // Currency details are demanded only for comArz indexes 2 and 3. The avarez fields
                // are required only when isVisibleAvarezArzeshAfzoodeh is true for that year and season.
                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    // Every currency and exchange-rate field must be filled, except the two avarez
                    // fields when isVisibleAvarezArzeshAfzoodeh is false. A comArzType value of
                    // "0" counts as no currency chosen, which matches the reset above.
                    if (comArzType.SelectedValue.ToString() == "0" ||
                        ArzPrice.Text == "" ||
                        ArzMaliatArzeshAfzoodeh.Text == "" ||
                        (ArzAvarezArzeshAfzoodeh.Text == "" && isVisibleAvarezArzeshAfzoodeh) ||
                        Arz_SayerAvarez.Text == "" ||
                        ArztxtTakhfifPrice.Text == "" || ArztxtMaksoorePrice.Text == "" ||
                        ArzBarabari_Price.Text == "" || ArzBarabari_MaliatArzeshAfzoodeh.Text == "" ||
                        (ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && isVisibleAvarezArzeshAfzoodeh) ||
                        ArzBarabari_SayerAvarez.Text == "" ||
                        ArzBarabari_TakhfifPrice.Text == "" || ArzBarabari_MaksoorePrice.Text == ""
                    )
                    {
                        MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                        return;
                    }
                    else
                    {
                        

                        // Before checking, currency amounts are turned into invariant form: group
                        // separators are removed and the culture's decimal separator becomes ".",
                        // so "1,234/5" with "/" as decimal separator becomes "1234.5".
                        // Each check returns an empty string when the value passes.
                        message = CompressDataNew.MyClass.FullMethod.Check_ArzPrice(ArzPrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مبلغ کالا یا خدمت") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzPrice(ArzMaliatArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مالیات ارزش افزوده") +
                            (isVisibleAvarezArzeshAfzoodeh ? CompressDataNew.MyClass.FullMethod.Check_ArzPrice(ArzAvarezArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "عوارض ارزش افزوده") : "") +   
                            CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_SayerAvarez.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "سایر عوارض") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzPrice(ArztxtTakhfifPrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "تخفیف") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzPrice(ArztxtMaksoorePrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مالیات مکسوره");

                        
                        // All the results are concatenated, so every failing amount is reported in
                        // a single message box rather than only the first.
                        if (message.Trim().Length > 0)
                        {
                            MessageBox.Show(message);
                            return;
                        }
                        message = "";


                        // Exchange-rate texts only lose their group separators, and their decimal
                        // separator is passed on as typed. The currency amounts above, by
                        // contrast, reach Check_ArzPrice with ".".
                        message = CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_Price.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مبلغ کالا یا خدمت") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده") +
                            (isVisibleAvarezArzeshAfzoodeh ? CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده") : "") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_SayerAvarez.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "سایر عوارض") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_TakhfifPrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "تخفیف") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaksoorePrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات مکسوره");

                        if (message.Trim().Length > 0)
                        {
                            // A fixed label is prefixed, which sets these messages apart from the
                            // currency-amount messages shown before.
                            MessageBox.Show("نرخ برابری ارز " + message);
                            return;
                        }
                    }
                }

                // checkFactorDate receives the invoice date and number, the year and season
                // labels, and whether comBargashtType index 2 is selected. When it returns false,
                // the handler ends here without a message of its own.
                if (!CompressDataNew.MyClass.FullMethod.checkFactorDate(FactorDate.Text, lblSal.Text, lblFasl.Text, FactorNo.Text, comBargashtType.SelectedIndex == 2))
                    return;
                // Outside sarjam mode, seller type codes "6" and "7" cannot be combined with
                // person type index 2.
                if (chkSarjam.CheckState != CheckState.Checked && (HCForoushandeType1Code.SelectedValue.ToString() == "6" || HCForoushandeType1Code.SelectedValue.ToString() == "7"))
                {
                    if (HCForoushandeTypeCode.SelectedIndex == 2)
                    {
                        MessageBox.Show("نوع شخص با نوع فروشنده هماهنگی ندارد");
                        return;
                    }
                }
                // An empty document number is allowed, but a non-empty one must consist of digits
                // only.
                if (!String.IsNullOrEmpty(txtSanadNO.Text) && !FullMethod.IsDigitsOnly(txtSanadNO.Text))
                {
                    MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
                }
                else if (txtSanadDate.Text.Trim() != string.Empty && txtSanadDate.Text.Trim() != "13  /  /" && txtSanadDate.Text.Trim() != "/  /" && FullMethod.FormatShamsi(txtSanadDate.Text) == "false")
                {
                    // Reached only for a date that is neither blank nor an unfilled mask. Trim
                    // turns the mask "    /  /" into "/  /", which is why that shorter form is
                    // compared in the condition. FormatShamsi signals an invalid date by returning
                    // the string "false".
                    MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                }
                else if (chkSarjam.CheckState != CheckState.Checked && comboKalaType.BackColor != Color.White && comboKalaType.SelectedIndex < 1)
                {
                    // Reached when comboKalaType is marked as required by a non-white background
                    // and index 0, or no item (-1), is selected.
                    MessageBox.Show("تعیین نوع کالا اجباری می باشد. لطفا یکی از موارد موجود در لیست را انتخاب نمایید.");
                }
                else
                {
                    // The rial amounts are written back into their text boxes in invariant form.
                    // The user therefore sees the normalised values even when a later check
                    // rejects the save.
                    txtModelRialiPrice.Text = txtModelRialiPrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                    txtMoadelRialiTakhfifPrice.Text = txtMoadelRialiTakhfifPrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                    txtMoadelRialiMaliat.Text = txtMoadelRialiMaliat.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                    txtMoadelRialiAvarez.Text = txtMoadelRialiAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                    txtMoadelRialiSayerAvarez.Text = txtMoadelRialiSayerAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                    txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");

                    // Rial amounts keep only their integer part, so "1234.56" becomes "1234". The
                    // fraction is cut off, not rounded, so "99.99" becomes "99".
                    if (txtModelRialiPrice.Text.Trim() != "" && txtModelRialiPrice.Text.Contains("."))
                    {
                        txtModelRialiPrice.Text = txtModelRialiPrice.Text.Trim().Split('.')[0];

                    }
                    if (txtMoadelRialiTakhfifPrice.Text.Trim() != "" && txtMoadelRialiTakhfifPrice.Text.Contains("."))
                    {
                        txtMoadelRialiTakhfifPrice.Text = txtMoadelRialiTakhfifPrice.Text.Trim().Split('.')[0];

                    }
                    if (txtMoadelRialiMaliat.Text.Trim() != "" && txtMoadelRialiMaliat.Text.Contains("."))
                    {
                        txtMoadelRialiMaliat.Text = txtMoadelRialiMaliat.Text.Trim().Split('.')[0];

                    }
                    if (txtMoadelRialiAvarez.Text.Trim() != "" && txtMoadelRialiAvarez.Text.Contains("."))
                    {
                        txtMoadelRialiAvarez.Text = txtMoadelRialiAvarez.Text.Trim().Split('.')[0];

                    }
                    if (txtMoadelRialiSayerAvarez.Text.Trim() != "" && txtMoadelRialiSayerAvarez.Text.Contains("."))
                    {
                        txtMoadelRialiSayerAvarez.Text = txtMoadelRialiSayerAvarez.Text.Trim().Split('.')[0];
                    }

                    if (txtMoadelRialiMaksoorePrice.Text.Trim() != "" && txtMoadelRialiMaksoorePrice.Text.Contains("."))
                    {
                        txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Split('.')[0];
                    }

                    // TryParse leaves zero in the variable when parsing fails. An empty or
                    // unparsable amount therefore passes the negativity test below as 0, and only
                    // a parsed value such as "-5" is rejected.
                    var priceTemp = new decimal(0);
                    var takhfifTemp = new decimal(0);
                    var maliatTemp = new decimal(0);
                    var avarezTemp = new decimal(0);
                    var sayerAvarezTemp = new decimal(0);
                    var maksooreTemp = new decimal(0);
                    decimal.TryParse(txtModelRialiPrice.Text  , out priceTemp);
                    decimal.TryParse(txtMoadelRialiTakhfifPrice.Text, out takhfifTemp);
                    decimal.TryParse(txtMoadelRialiMaliat.Text, out maliatTemp);
                    decimal.TryParse(txtMoadelRialiAvarez.Text, out avarezTemp);
                    decimal.TryParse(txtMoadelRialiSayerAvarez.Text, out sayerAvarezTemp);
                    decimal.TryParse(txtMoadelRialiMaksoorePrice.Text, out maksooreTemp);

                    if ( priceTemp < 0 || takhfifTemp < 0 || maliatTemp < 0 || avarezTemp < 0 || sayerAvarezTemp < 0 || maksooreTemp < 0)
                    {
                        MessageBox.Show("مقدار وارد شده برای مبالغ نباید مقدار منفی باشند. ");
                    }
                    else
                    {
                        // KharidPriceRules is built for the parsed year and receives each amount
                        // in its rial and currency forms. Price, discount and maksoore also get
                        // their normalised equivalent-rial form. Validate returns a null or empty
                        // string when the amounts are accepted and an error text otherwise.
                        string result = new KharidPriceRules(int.Parse(txtYear.Text.Trim()))
                            .SetPrice(Price.Text.Trim(), ArzPrice.Text.Trim(), txtModelRialiPrice.Text.Trim())
                            .SetTakhfif(txtTakhfifPrice.Text.Trim(), ArztxtTakhfifPrice.Text.Trim(), txtMoadelRialiTakhfifPrice.Text.Trim())
                            .SetMaksoore(txtMaksoorePrice.Text.Trim(), ArztxtMaksoorePrice.Text.Trim(), txtMoadelRialiMaksoorePrice.Text.Trim())
                            .SetMaliat(MaliatArzeshAfzoodeh.Text.Trim(), ArzMaliatArzeshAfzoodeh.Text.Trim())
                            .SetAvarez(AvarezArzeshAfzoodeh.Text.Trim(), ArzAvarezArzeshAfzoodeh.Text.Trim())
                            .SetSayerAvarez(SayerAvarez.Text.Trim(), Arz_SayerAvarez.Text.Trim())
                            .Validate();

                        if (!string.IsNullOrEmpty(result))
                        {
                            MessageBox.Show(result);
                        }
                        else
                        {
                            // In sarjam mode the || short-circuits, so the seller identifiers are
                            // not checked. The button's caption selects the action: the add
                            // caption calls Add, the edit caption calls Virayesh, and any other
                            // caption saves nothing.
                            if (chkSarjam.CheckState == CheckState.Checked || chkEcoNo_NationalId())
                                if (buttonX1.Text == "ثبت") Add();
                                else if (buttonX1.Text == "ویرایش") Virayesh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a message and returns false when the seller's national code or economic number is
        /// rejected, and returns true otherwise. Each identifier is checked only when it is filled
        /// in, so when both are blank the result depends only on whether the seller type code is
        /// "5".
        /// </summary>
        bool chkEcoNo_NationalId()
        {
            string zan = "";
            // The message prefix depends on whether person type index 1 is selected; every other
            // index gets the second prefix.
            if (HCForoushandeTypeCode.SelectedIndex == 1) zan = "کد ";
            else zan = "شناسه ";
            if (ForoushandeNationalCode.Text.Trim() == "" && ForoushandeEconomicNO.Text.Trim() == "")
            {
                // With both identifiers empty, only seller type "5" is refused, and every other
                // type passes without any identifier.
                if (HCForoushandeType1Code.SelectedValue.ToString() == "5")
                {
                    MessageBox.Show(zan + "ملی و کد اقتصادی معتبر نیست");
                    return false;
                }
            }
            else
            {
                if (ForoushandeNationalCode.Text.Trim() != "")
                {
                    // Person type index 1 needs a valid 10-digit national code and index 2 a valid
                    // 11-digit one. Any other index skips this format check and goes straight to
                    // the forbidden-code check.
                    if ((HCForoushandeTypeCode.SelectedIndex == 1 && !isValidateNationalCode10digits(ForoushandeNationalCode.Text.Trim())) ||
                        (HCForoushandeTypeCode.SelectedIndex == 2 && !isValidateNationalCode11digits(ForoushandeNationalCode.Text.Trim())))
                    {
                        MessageBox.Show(zan + " ملی معتبر نیست");
                        return false;
                    }
                    // CheckForbiddenNationalCode returns null when the code is allowed and an
                    // error text otherwise.
                    string ErrorMessage = CheckForbiddenNationalCode(ForoushandeNationalCode.Text.Trim());
                    if (ErrorMessage != null)
                    {
                        MessageBox.Show(ErrorMessage, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                }
                if (ForoushandeEconomicNO.Text.Trim() != "")
                {
                    // The forbidden list is checked before the format, so a listed economic number
                    // is reported as forbidden even if its format is also invalid.
                    string ErrorMessage = CheckForbiddenEconomic(ForoushandeEconomicNO.Text.Trim());
                    if (ErrorMessage != null)
                    {
                        MessageBox.Show(ErrorMessage, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // The person type index is shifted down by one, so index 1 is passed as 0 and
                    // index 2 as 1. The last-name or company-name text is passed along with it.
                    if (!isValidateTIN(ForoushandeEconomicNO.Text.Trim(), (HCForoushandeTypeCode.SelectedIndex - 1), ForoushandeLastNameSherkatName.Text))
                    {
                        MessageBox.Show(" کداقتصادی معتبر نیست");
                        return false;
                    }
                }
            }
            // Reached when each filled-in identifier passed its checks, or when both are blank and
            // the seller type isn't "5".
            return true;
        }
        
    }
}
