/*
 * Validates the DaryaftEn form when buttonX1 is clicked and, once every check passes, hands off to
 * Add or Virayesh depending on the button's caption. The checks run in a fixed order and the
 * handler returns at the first failure, usually after a message box, so only one problem is
 * reported at a time. Along the way it also rewrites controls: it clears the currency panel when
 * it is hidden, strips separators from the rial-equivalent boxes and cuts them to their integer
 * part, and blanks either the rial fields or the currency fields depending on comArz.
 * chkEcoNo_NationalId runs last and checks the national code and economic number against the party
 * type.
 */
using System;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class DaryaftEn : Form
    {
        /// <summary>
        /// Order matters here: later steps read, and sometimes overwrite, control values that
        /// earlier steps validated, and the send step is reached only after every check has passed.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Passed as the last argument of CheckString, so it is false for the name and subject
            // checks; only Address receives the inverted value, true.
            bool allowNull = false;
            // validations
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            // The postal code comes first, then LastNameSherkatName, which must be 2 to 100
            // characters long.
            if (!MyClass.FullMethod.CheckPostCode(PostCode.Text)) { MessageBox.Show("کد پستی اشتباه است"); return; }
            if (!MyClass.FullMethod.CheckString(LastNameSherkatName.Text, 2, 100, allowNull)) { MessageBox.Show("لطفا نام را درست وارد نمایید"); return; }
            // HCTarafGaradadTypeCode index 0 requires txtName to be 2 to 50 characters; any other
            // index requires txtName to be blank after trimming, as only the company name is
            // entered then.
            if (HCTarafGaradadTypeCode.SelectedIndex == 0)
            {
                if (!MyClass.FullMethod.CheckString(txtName.Text, 2, 50, allowNull)) { MessageBox.Show("لطفا نام را درست وارد نمایید"); return; }
            }
            else
            {
                if (txtName.Text.Trim() != "") { MessageBox.Show("اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید"); return; }
            }
            // Address must be 10 to 80 characters and is the one CheckString call made with a true
            // flag; the contract subject must be 7 to 100 characters.
            if (!MyClass.FullMethod.CheckString(Address.Text, 10, 80, !allowNull)) { MessageBox.Show("لطفا آدرس را کامل وارد نمایید"); return; }
            if (!MyClass.FullMethod.CheckString(GharardadSubject.Text, 7, 100, allowNull)) { MessageBox.Show("لطفا موضوع قرارداد را کامل وارد نمایید"); return; }

            // For HCTarafGharardadType1Code index 1, and only while that combo is enabled,
            // StateCode must be "98" and CityCode must start with "98"; any other combination
            // stops the save.
            if (HCTarafGharardadType1Code.SelectedIndex == 1)
            {
                if (HCTarafGharardadType1Code.Enabled == true && (StateCode.SelectedValue.ToString() != "98" || CityCode.SelectedValue.ToString().Substring(0, 2) != "98"))
                {
                    MessageBox.Show("کشور محل اقامت طرف معامله خارجی اشتباه است");
                    return;
                }
            }
            // Runs before the currency checks below: if either currency panel is hidden, the
            // currency type is reset to 0 and textClear empties panelArz, so hidden values do not
            // reach the save.
            if (!panelArzType.Visible || !panelArz.Visible) { comArzType.SelectedValue = 0; textClear(panelArz.Controls); }
            // The same foreign-party index also requires StateCode "98" and a nationality other
            // than "0", but only while TarafGharardadTabeiatStateCode is enabled.
            if (HCTarafGharardadType1Code.SelectedIndex == 1 && TarafGharardadTabeiatStateCode.Enabled == true && (StateCode.SelectedValue.ToString() != "98" || TarafGharardadTabeiatStateCode.SelectedValue.ToString() == "0"))
            { MessageBox.Show("کشور محل تابعیت طرف معامله خارجی اشتباه است"); return; }
            // A disabled activity combo is skipped; an enabled one must not be left on the value
            // "0".
            if (GharardadActivityTypeCode.Enabled == true && GharardadActivityTypeCode.SelectedValue.ToString() == "0")
            { MessageBox.Show("نوع فعالیت موضوع قرارداد اشتباه است"); return; }


            // Uses the year and the 1-based session number (SelectedIndex 0 is passed as "1").
            // When this is false, the two AvarezArzeshAfzoode fields are neither required nor
            // checked below.
            bool visibilityOfAvarezArzzeshAfzoode = MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());

            // Only comArz indexes 2 and 3 require every currency amount, parity and
            // rial-equivalent box to be filled, and only they run the two amount checks that
            // follow.
            if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
            {
                if (comArzType.SelectedValue.ToString() == "0" ||
                    Arz_TotalPrice.Text == "" ||
                    Arz_NaKhales.Text == "" ||
                    Arz_MaliatMaksooreh.Text == "" ||
                    Arz_Khales.Text == "" ||
                    Arz_MaliatArzeshAfzoodeh.Text == "" ||
                    (Arz_AvarezArzeshAfzoodeh.Text == "" && visibilityOfAvarezArzzeshAfzoode) ||
                    Arz_SayerAvarez.Text == "" ||
                    ArzBarabari_NaKhales.Text == "" ||
                    ArzBarabari_MaliatMaksooreh.Text == "" ||
                    ArzBarabari_Khales.Text == "" ||
                    txtMoadelRiali_Khales.Text == "" ||
                    txtMoadelRiali_MaliatMaksooreh.Text == "" ||
                    txtMoadelRiali_NaKhales.Text == "" ||
                    ArzBarabari_MaliatArzeshAfzoodeh.Text == "" ||
                    (ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && visibilityOfAvarezArzzeshAfzoode) ||
                    ArzBarabari_SayerAvarez.Text == ""
                    )
                {
                    MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                    return;
                }

                // Each Check_ArzPrice call gets the text with group separators removed and the
                // decimal separator turned into '.', plus a label for its message. The results are
                // concatenated, so the sum is empty only when every call returned empty. For
                // example, with ',' as the group separator and '.' as the decimal separator,
                // "1,250.5" is passed as "1250.5".
                var arzError =
                    MyClass.FullMethod.Check_ArzPrice(Arz_TotalPrice.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مبلغ کل قرارداد") +
                    MyClass.FullMethod.Check_ArzPrice(Arz_NaKhales.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مبلغ ناخالص صورت وضعیت تایید شده") +
                    MyClass.FullMethod.Check_ArzPrice(Arz_MaliatMaksooreh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "کسورات") +
                    MyClass.FullMethod.Check_ArzPrice(Arz_Khales.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مبلغ خالص صورت وضعیت تایید شده") +
                    MyClass.FullMethod.Check_ArzPrice(Arz_MaliatArzeshAfzoodeh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مالیات ارزش افزوده") +
                    (visibilityOfAvarezArzzeshAfzoode ? MyClass.FullMethod.Check_ArzPrice(Arz_AvarezArzeshAfzoodeh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "عوارض ارزش افزوده") : "") +
                    MyClass.FullMethod.Check_ArzPrice(Arz_SayerAvarez.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "سایر عوارض") +
                    "";
                // Trim means a result made only of whitespace counts as no error.
                if (arzError.Trim().Length > 0) { MessageBox.Show(arzError); return; }

                //------------------- CheckBarabari
                arzError = "";
                // The parity values only have their group separators removed; their decimal
                // separator is passed through unchanged. The joined messages are shown below with
                // a fixed prefix.
                arzError =
                MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_NaKhales.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), "مبلغ ناخالص") +
                MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_Khales.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), "مبلغ خالص") +
                MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaliatMaksooreh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), "کسورات") +
                MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده") +
                 (visibilityOfAvarezArzzeshAfzoode ? MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده") : "") +
                MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_SayerAvarez.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, ""), "سایر عوارض") +
                "";
                if (arzError.Trim().Length > 0) { MessageBox.Show("نرخ برابری ارز- " + arzError); return; }
            }

            // checkDocDate returns a bool, and the handler returns on false without showing any
            // message of its own.
            if (!MyClass.FullMethod.checkDocDate(GharardadDate.Text, lblSal.Text, lblFasl.Text, GharardadNumber.Text, "قرارداد")) return;
            if (!MyClass.FullMethod.checkDocDate(SuratVaziatDate.Text, lblSal.Text, lblFasl.Text, SuratVaziatNumber.Text, "صورت وضعیت")) return;
            string validation;
            // The receipt date is optional and is skipped while its text equals the literal "13  /
            // /". Otherwise check_DocDate returns a message string, and an empty string means the
            // date is valid.
            if (DaryaftDate.Text != "13  /  /")
            {
                validation = MyClass.FullMethod.check_DocDate(DaryaftDate.Text, lblSal.Text, lblFasl.Text, "Daryaft", "تایید صورت وضعیت توسط کارفرما", true);
                if (validation != "")
                {
                    MessageBox.Show(validation);
                    return;
                }
            }

            // Check Inputs
            if (!string.IsNullOrEmpty(txtSanadNO.Text) && !MyClass.FullMethod.IsDigitsOnly(txtSanadNO.Text))
                MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
            else if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" && txtSanadDate.Text.Trim() != "/  /" && MyClass.FullMethod.FormatShamsi(txtSanadDate.Text) == "false")
                MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
            else
            {
                // convert to .9999
                txtMoadelRiali_NaKhales.Text = txtMoadelRiali_NaKhales.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".");
                // This block runs only when the document number is blank or digits-only and the
                // document date is blank, an empty mask or valid Shamsi; those checks form the
                // if/else chain around it. The six assignments rewrite the rial-equivalent boxes
                // in place: trimmed, group separators removed, decimal separator turned into '.'.
                txtMoadelRiali_Khales.Text = txtMoadelRiali_Khales.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_MaliatMaksooreh.Text = txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".");
                // clear stuff
                txtMoadelRiali_NaKhales.Text = txtMoadelRiali_NaKhales.Text.Trim() != "" && txtMoadelRiali_NaKhales.Text.Contains(".") ? txtMoadelRiali_NaKhales.Text.Trim().Split('.')[0] : txtMoadelRiali_NaKhales.Text;
                // Each non-empty box that contains '.' then keeps only the part before it, so
                // "1250.75" becomes "1250"; boxes with no '.' are left as they are. Because the
                // controls themselves change, the price rules below receive the truncated values.
                txtMoadelRiali_Khales.Text = txtMoadelRiali_Khales.Text.Trim() != "" && txtMoadelRiali_Khales.Text.Contains(".") ? txtMoadelRiali_Khales.Text.Trim().Split('.')[0] : txtMoadelRiali_Khales.Text;
                txtMoadelRiali_MaliatMaksooreh.Text = txtMoadelRiali_MaliatMaksooreh.Text.Trim() != "" && txtMoadelRiali_MaliatMaksooreh.Text.Contains(".") ? txtMoadelRiali_MaliatMaksooreh.Text.Trim().Split('.')[0] : txtMoadelRiali_MaliatMaksooreh.Text;
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Contains(".") ? txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Split('.')[0] : txtMoadelRiali_MaliatArzeshAfzoodeh.Text;
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Contains(".") ? txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Split('.')[0] : txtMoadelRiali_AvarezArzeshAfzoodeh.Text;
                txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim() != "" && txtMoadelRiali_SayerAvarez.Text.Contains(".") ? txtMoadelRiali_SayerAvarez.Text.Trim().Split('.')[0] : txtMoadelRiali_SayerAvarez.Text;

                // A fluent builder receives rial, currency and rial-equivalent text for the total,
                // gross and net amounts, with an empty rial equivalent for the total. Validate
                // returns a message, and null or empty means the amounts passed.
                validation = new MyClass.DaryaftGharardadPriceRules()

                    .SetTotalPrice(TotalPrice.Text.Trim(), Arz_TotalPrice.Text.Trim(), "")

                    .SetNaKhalesPrice(NaKhales.Text.Trim(), Arz_NaKhales.Text.Trim(), txtMoadelRiali_NaKhales.Text.Trim())

                    .SetKhalesPrice(txtKhales.Text.Trim(), Arz_Khales.Text.Trim(), txtMoadelRiali_Khales.Text.Trim())
                    .Validate();

                if (!string.IsNullOrEmpty(validation)) { MessageBox.Show(validation); return; }

                // Index 2 blanks every rial amount, while index 1 blanks the enabled text boxes of
                // panelArz. Index 3 keeps both sets.
                if (comArz.SelectedIndex == 2)
                {
                    TotalPrice.Text = "";
                    MaliatMaksooreh.Text = "";
                    NaKhales.Text = "";
                    txtKhales.Text = "";
                    MaliatArzeshAfzoodeh.Text = "";
                    AvarezArzeshAfzoodeh.Text = "";
                    SayerAvarez.Text = "";
                }
                if (comArz.SelectedIndex == 1)
                {
                    // Only enabled TextBox or TextBoxX controls are cleared; disabled ones keep
                    // their text.
                    foreach (Control c in panelArz.Controls)
                    {
                        if ((c is TextBox || c is DevComponents.DotNetBar.Controls.TextBoxX) && c.Enabled)
                            c.Text = "";
                    }
                }

                //------------------------- send data
                if (chkEcoNo_NationalId())
                {
                    // The caption chooses between Add and Virayesh; with any other caption neither
                    // is called.
                    if (buttonX1.Text == "ثبت")
                        Add();
                    else if (buttonX1.Text == "ویرایش")
                        Virayesh();

                }
            }
        }
        /// <summary>
        /// Returns true when at least one of national code and economic number is present and each
        /// one entered passes its checks; shows a message and returns false otherwise.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            string persname = "";
            // Prefix used in the messages below, chosen by person type index.
            if (HCTarafGaradadTypeCode.SelectedIndex == 0) persname = "کد "; else persname = "شناسه ";
            // If both are blank, the message depends on whether the party is foreign
            // (HCTarafGharardadType1Code index 1).
            if (NationalCode.Text.Trim() == "" && EconomicNO.Text.Trim() == "")
            {
                if (HCTarafGharardadType1Code.SelectedIndex == 1)
                    MessageBox.Show("شماره فراگیر اتباع خارجی معتبر نیست");
                else
                    MessageBox.Show(persname + "ملی و کد اقتصادی معتبر نیست");

                return false;
            }
            else
            {
                string functionNameError;
                if (NationalCode.Text.Trim() != "")
                {
                    // A foreign party's code goes only through VerifyPCode; the digit-length and
                    // forbidden-code checks apply to the other branch.
                    if (HCTarafGharardadType1Code.SelectedIndex == 1)
                    {
                        if (!MyClass.FullMethod.VerifyPCode((NationalCode.Text.Trim())))
                        {
                            MessageBox.Show("شماره فراگیر اتباع خارجی معتبر نیست");
                            return false;
                        }
                    }
                    else
                    {
                        // Person type index 0 uses the 10-digit validator; any other index uses
                        // the 11-digit one.
                        if ((HCTarafGaradadTypeCode.SelectedIndex == 0 && !MyClass.FullMethod.isValidateNationalCode10digits(NationalCode.Text.Trim()))
                           || (HCTarafGaradadTypeCode.SelectedIndex != 0 && !MyClass.FullMethod.isValidateNationalCode11digits(NationalCode.Text.Trim())))
                        {
                            MessageBox.Show(persname + " ملی معتبر نیست");
                            return false;
                        }
                        //------------------ For Forbidden
                        functionNameError = MyClass.FullMethod.CheckForbiddenNationalCode(NationalCode.Text.Trim());
                        // CheckForbiddenNationalCode returns null for an allowed code; any other
                        // value is shown as an error box and fails the check.
                        if (functionNameError != null)
                        {
                            MessageBox.Show(functionNameError, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                if (EconomicNO.Text.Trim() != "")
                {
                    // An economic number entered for a foreign party is rejected outright rather
                    // than ignored.
                    if (HCTarafGharardadType1Code.SelectedIndex == 1) { MessageBox.Show("طرف قرارداد خارجی است و اعلام کداقتصادی نیاز نیست"); return false; }
                    //------------------ For Forbidden
                    functionNameError = MyClass.FullMethod.CheckForbiddenEconomic(EconomicNO.Text.Trim());
                    // Same null-means-allowed convention as the national code check.
                    if (functionNameError != null)
                    {
                        MessageBox.Show(functionNameError, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // The TIN is validated with the person type index and the name text exactly as
                    // typed, not trimmed.
                    string tin = EconomicNO.Text.Trim();
                    int personType = HCTarafGaradadTypeCode.SelectedIndex;
                    string lastname = LastNameSherkatName.Text;
                    if (!MyClass.FullMethod.isValidateTIN(tin, personType, lastname))
                    {
                        MessageBox.Show(" کداقتصادی معتبر نیست");
                        return false;
                    }
                }
                // Reached only when each value that was entered passed every check on its path.
                return true;

            }
        }
    }
}
