/*
 * Validates and submits the VaredatEn entry form when buttonX1 is clicked. The click handler runs
 * its checks in a fixed order: required fields, the ForoushandeLastNameSherkatName and
 * ForoushandeName names, currency amounts, document dates, customs offices, document number and
 * date, goods type, and the combined price rules. The first failing check stops the click, either
 * with a message box or silently after a date check returns false. The rial-equivalent boxes are
 * rewritten in place before the price rules run, so those edits stay on screen even if a later
 * check fails. Only when every check passes does it call chkEcoNo_NationalId and then Add or
 * Virayesh.
 */
using System;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace CompressDataNew
{
    public partial class VaredatEn : Form
    {


        /// <summary>
        /// Each stage runs only when the stage before it passed, through nested else branches or
        /// early returns. The KharidType index decides which fields may stay empty, and comArz
        /// decides whether the currency block is checked at all.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Starts false, so names and customs offices are required unless the purchase-type
            // test below relaxes them.
            bool allowNull = false;

            // Flattens the name to one line: "Pen\r\nBlue " becomes "Pen Blue". The outer Trim
            // runs again so a line break at either end leaves no stray space. Only
            // Environment.NewLine is replaced, so on Windows a bare "\n" stays in the text.
            KalaKhadamatName.Text =
                KalaKhadamatName.Text.Trim().Replace(Environment.NewLine, " ").Trim();

            // When CheckValidate reports false, this message is the only thing the click does.
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
            }
            else
            {
                // Purchase types at index 2 and 3 let the seller name and the customs offices
                // (their boxes disabled) stay empty; filled values are still checked.
                if (KharidType.SelectedIndex == 2 || KharidType.SelectedIndex == 3)
                {
                    allowNull = true;
                }
                // CheckString gets lengths 2 and 100 plus allowNull. Everything after this runs
                // only inside the else branch, so a false result ends the click here.
                if (!MyClass.FullMethod.CheckString(ForoushandeLastNameSherkatName.Text, 2, 100, allowNull))
                {
                    MessageBox.Show("لطفا نام را درست وارد نمایید");
                }
                else
                {
                    // HCForoushandeTypeCode index 0 requires ForoushandeName to pass CheckString
                    // with lengths 2 and 50. Any other index requires ForoushandeName to be empty,
                    // and whitespace alone counts as empty because of Trim.
                    if (HCForoushandeTypeCode.SelectedIndex == 0)
                    {
                        if (!MyClass.FullMethod.CheckString(ForoushandeName.Text, 2, 50, allowNull))
                        {
                            MessageBox.Show("لطفا نام را درست وارد نمایید");
                            return;
                        }
                    }
                    else
                    {
                        if (ForoushandeName.Text.Trim() != "")
                        {
                            MessageBox.Show("اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
                            return;
                        }

                    }
                    // If either currency panel is hidden, the currency type is reset to 0 and
                    // panelArz's text boxes are cleared through textClear. This way a hidden panel
                    // carries no leftover values into the checks and the save.
                    if (!panelArzType.Visible || !panelArz.Visible)
                    {
                        comArzType.SelectedValue = 0;
                        textClear(panelArz.Controls);
                    }
                    // Session index 0 is passed as "1". The result decides whether the three
                    // AvarezArzeshAfzoode fields are required and checked below.
                    bool isVisibleAvarezArzeshAfzoode = MyClass.FullMethod
                        .IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());
                    // The currency block is checked only for comArz index 2 or 3. Any other index
                    // goes straight to the document date checks.
                    if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                    {
                        // Completeness test. Every listed box must be non-blank, except disabled
                        // Parvane or Takhfif boxes and, when isVisibleAvarezArzeshAfzoode is
                        // false, the Avarez boxes. A currency type of "0" fails the test.
                        if ( // مبالغ ارزی
                            comArzType.SelectedValue.ToString() != "0"
                            && txtArzPriceDafater.Text != ""
                            && (!txtArzPriceParvane.Enabled || txtArzPriceParvane.Text != "")
                            && txtArzMaliatArzeshAfzoodeh.Text != ""
                            && (txtArzAvarezArzeshAfzoodeh.Text != "" || !isVisibleAvarezArzeshAfzoode)
                            && txtArzSayerAvarez.Text != ""
                            && (!txtArzTakhfifPrice.Enabled || txtArzTakhfifPrice.Text != "")

                            // مبالغ برابر ارزی
                            && ArztxtMaksoorePrice.Text != ""
                            && ArzBarabari_MaksoorePrice.Text != "" &&
                            txtMoadelRialiMaksoorePrice.Text != ""

                            && ArzBarabari_MaliatArzeshAfzoodeh.Text != ""
                            && (ArzBarabari_AvarezArzeshAfzoodeh.Text != "" || !isVisibleAvarezArzeshAfzoode)
                            && ArzBarabari_SayerAvarez.Text != ""

                            // مبالغ معادل ریالی
                            && txtMoadelRiali_MaliatArzeshAfzoodeh.Text != ""

                            && (txtMoadelRiali_AvarezArzeshAfzoodeh.Text != "" || !isVisibleAvarezArzeshAfzoode)


                            && txtMoadelRiali_SayerAvarez.Text != ""

                            && ArzBarabari_PriceDafater.Text != ""
                            && (!ArzBarabari_PriceParvane.Enabled || ArzBarabari_PriceParvane.Text != "")
                            && (!ArzBarabari_TakhfifPrice.Enabled || ArzBarabari_TakhfifPrice.Text != "")

                            && txtMoadelRiali_PriceDafater.Text != ""
                            && (!txtMoadelRiali_PriceParvane.Enabled || txtMoadelRiali_PriceParvane.Text != "")
                            && (!txtMoadelRiali_TakhfifPrice.Enabled || txtMoadelRiali_TakhfifPrice.Text != "")
                            )
                        {
                            // مبالغ ارزی
                            string Message = MyClass.FullMethod.Check_ArzPrice(txtArzPriceDafater.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مبلغ کالا یا خدمت مطابق دفاتر") +
                                             MyClass.FullMethod.Check_ArzPrice(txtArzPriceParvane.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مبلغ کالا یا خدمت مطابق پروانه") +
                                             MyClass.FullMethod.Check_ArzPrice(txtArzMaliatArzeshAfzoodeh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مالیات ارزش افزوده") +
                                             (isVisibleAvarezArzeshAfzoode ? MyClass.FullMethod.Check_ArzPrice(txtArzAvarezArzeshAfzoodeh.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "عوارض ارزش افزوده") : "") +
                                             MyClass.FullMethod.Check_ArzPrice(txtArzSayerAvarez.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "سایر عوارض") +
                                             MyClass.FullMethod.Check_ArzPrice(ArztxtMaksoorePrice.Text.Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, "."), "مالیات مکسوره")
                                             +
                                             (KharidType.SelectedIndex == 1
                                                 ? ""
                                                 : MyClass.FullMethod.Check_ArzPrice(
                                                     txtArzTakhfifPrice.Text.Replace(
                                                         MyClass.FullMethod.DecimalSeparator, ".").Replace(
                                                         MyClass.FullMethod.NumberGroupSeparator, ""), "تخفیف"));
                            // Every Check_ArzPrice result is concatenated, so all bad currency
                            // amounts appear in one box. Before checking, group separators are
                            // removed and the decimal separator becomes ".": with "," and "/" as
                            // separators, "1,234/5" becomes "1234.5". Takhfif is skipped for
                            // KharidType index 1, and Avarez is skipped when it is not visible.
                            // Any non-blank result stops the click.
                            if (Message.Trim().Length > 0)
                            {
                                MessageBox.Show(Message);
                                return;
                            }

                            // مبالغ برابر ارزی
                            string BraberArzi_Message = MyClass.FullMethod.Check_ArzBarabari(
                                                            ArzBarabari_PriceDafater.Text.Replace(
                                                                MyClass.FullMethod.NumberGroupSeparator, ""),
                                                            "مبلغ کالا یا خدمت مطابق دفاتر") +
                                                        MyClass.FullMethod.Check_ArzBarabari(
                                                            ArzBarabari_PriceParvane.Text.Replace(
                                                                MyClass.FullMethod.NumberGroupSeparator, ""),
                                                            "مبلغ کالا یا خدمت مطابق پروانه") +
                                                        MyClass.FullMethod.Check_ArzBarabari(
                                                            ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(
                                                                MyClass.FullMethod.NumberGroupSeparator, ""),
                                                            "مالیات ارزش افزوده") +
                                                        (isVisibleAvarezArzeshAfzoode ? MyClass.FullMethod.Check_ArzBarabari(
                                                            ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(
                                                                MyClass.FullMethod.NumberGroupSeparator, ""),
                                                            "عوارض ارزش افزوده") : "") +
                                                        MyClass.FullMethod.Check_ArzBarabari(
                                                            ArzBarabari_SayerAvarez.Text.Replace(
                                                                MyClass.FullMethod.NumberGroupSeparator, ""),
                                                            "سایر عوارض") +
                                                        MyClass.FullMethod.Check_ArzBarabari(
                                                            ArzBarabari_MaksoorePrice.Text.Replace(
                                                                MyClass.FullMethod.NumberGroupSeparator, ""),
                                                            "مالیات مکسوره")
                                                        +
                                                        (KharidType.SelectedIndex == 1
                                                            ? ""
                                                            : MyClass.FullMethod.Check_ArzBarabari(
                                                                ArzBarabari_TakhfifPrice.Text.Replace(
                                                                    MyClass.FullMethod.NumberGroupSeparator, ""),
                                                                "تخفیف"));
                            // The exchange-rate boxes only have group separators removed; their
                            // decimal separator is passed on as typed. The same Takhfif and Avarez
                            // skips apply as for the currency amounts, and the combined text is
                            // shown after a fixed prefix.
                            if (BraberArzi_Message.Trim().Length > 0)
                            {
                                MessageBox.Show("نرخ برابری ارز " + BraberArzi_Message);
                                return;
                            }
                        }
                        else
                        {
                            // Reached when any field the completeness test requires is blank.
                            MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                            return;
                        }
                    }

                    // checkDocDate gets the date, the year and season labels, the document number,
                    // and a label for the document type. A false result ends the click without a
                    // message from this method.
                    if (!MyClass.FullMethod.checkDocDate(Kotaj_Date.Text, lblSal.Text, lblFasl.Text, Kotaj_No.Text,
                            "کوتاژ"))
                        return;
                    // The letter-of-credit date is checked only after the Kotaj date passes.
                    if (!MyClass.FullMethod.checkDocDate(LC_Date.Text, lblSal.Text, lblFasl.Text, LC_No.Text,
                            "اعتبار اسنادی"))
                        return;

                    // The assessment customs office is checked first, then the entry office. Each
                    // returns an empty string when acceptable; with allowNull an empty office is
                    // allowed.
                    string err = "";
                    err = MyClass.FullMethod.checkGomrok(Gomrok_Arzyabi.Text, "گمرک ارزیابی", allowNull);
                    if (err != "")
                    {
                        MessageBox.Show(err);
                    }
                    else
                    {
                        // The entry office is checked only after the assessment office passes, so
                        // at most one office error is shown per click.
                        err = MyClass.FullMethod.checkGomrok(Gomrok_Vorud.Text, "گمرک ورود", allowNull);
                        if (err != "")
                        {
                            MessageBox.Show(err);
                        }
                        else if (!string.IsNullOrEmpty(txtSanadNO.Text) &&
                            !MyClass.FullMethod.IsDigitsOnly(txtSanadNO.Text))
                        {
                            // A blank document number is allowed; a non-blank one must pass
                            // IsDigitsOnly.
                            MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
                        }
                        else if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" &&
                            txtSanadDate.Text.Trim() != "/  /" &&
                            MyClass.FullMethod.FormatShamsi(txtSanadDate.Text) == "false")
                        {
                            // A blank date and the mask leftovers "13  /  /" and "/  /" all count
                            // as no date. Any other text is rejected when FormatShamsi returns the
                            // string "false".
                            MessageBox.Show(
                                "تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                        }
                        else if (comboKalaType.SelectedIndex < 1)
                        {
                            // comboKalaType index -1 (nothing chosen) and index 0 are both
                            // rejected, so one of the entries from index 1 on must be picked.
                            MessageBox.Show(
                                "تعیین نوع کالا اجباری می باشد. لطفا یکی از موارد موجود در لیست را انتخاب نمایید.");
                        }
                        else
                        {
                            // The seven rial-equivalent boxes are normalized in place: trimmed,
                            // group separators removed, decimal separator turned into ".". These
                            // writes stay in the controls even if the price rules or later checks
                            // fail.
                            txtMoadelRiali_PriceDafater.Text = txtMoadelRiali_PriceDafater.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");
                            txtMoadelRiali_PriceParvane.Text = txtMoadelRiali_PriceParvane.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");
                            txtMoadelRiali_TakhfifPrice.Text = txtMoadelRiali_TakhfifPrice.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");
                            txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");
                            txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");
                            txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");
                            txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim()
                                .Replace(MyClass.FullMethod.NumberGroupSeparator, "")
                                .Replace(MyClass.FullMethod.DecimalSeparator, ".");

                            // Keeps only the part before the first ".", so "1234.99" becomes
                            // "1234", truncated rather than rounded. ".5" becomes an empty string.
                            // The same step follows for each of the other six rial-equivalent
                            // boxes.
                            if (txtMoadelRiali_PriceDafater.Text.Trim() != "" &&
                                txtMoadelRiali_PriceDafater.Text.Contains("."))
                            {
                                txtMoadelRiali_PriceDafater.Text =
                                    txtMoadelRiali_PriceDafater.Text.Trim().Split('.')[0];
                            }
                            if (txtMoadelRiali_PriceParvane.Text.Trim() != "" &&
                                txtMoadelRiali_PriceParvane.Text.Contains("."))
                            {
                                txtMoadelRiali_PriceParvane.Text =
                                    txtMoadelRiali_PriceParvane.Text.Trim().Split('.')[0];
                            }
                            if (txtMoadelRiali_TakhfifPrice.Text.Trim() != "" &&
                                txtMoadelRiali_TakhfifPrice.Text.Contains("."))
                            {
                                txtMoadelRiali_TakhfifPrice.Text = txtMoadelRiali_TakhfifPrice.Text.Trim().Split('.')[0];
                            }
                            if (txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim() != "" &&
                                txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Contains("."))
                            {
                                txtMoadelRiali_MaliatArzeshAfzoodeh.Text =
                                    txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Split('.')[0];
                            }

                            if (txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim() != "" &&
                                txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Contains("."))
                            {
                                txtMoadelRiali_AvarezArzeshAfzoodeh.Text =
                                    txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Split('.')[0];
                            }

                            if (txtMoadelRiali_SayerAvarez.Text.Trim() != "" &&
                                txtMoadelRiali_SayerAvarez.Text.Contains("."))
                            {
                                txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim().Split('.')[0];
                            }

                            // Each of these truncations touches only its own box, so their order
                            // does not change the result.
                            if (txtMoadelRialiMaksoorePrice.Text.Trim() != "" &&
                                txtMoadelRialiMaksoorePrice.Text.Contains("."))
                            {
                                txtMoadelRialiMaksoorePrice.Text =
                                    txtMoadelRialiMaksoorePrice.Text.Trim().Split('.')[0];
                            }

                            // The constructor flag is false only for KharidType index 1, the same
                            // case in which the Takhfif currency checks above were skipped. The
                            // first four setters take the rial, currency and rial-equivalent
                            // texts; the last three take only rial and currency. Validate returns
                            // the combined error text.
                            var validateResult = new MyClass.VaredatPriceRules(KharidType.SelectedIndex != 1)
                                .SetPriceDafater(txtPriceDafater.Text.Trim(), txtArzPriceDafater.Text.Trim(),
                                    txtMoadelRiali_PriceDafater.Text.Trim())
                                .SetPriceParvane(txtPriceParvane.Text.Trim(), txtArzPriceParvane.Text.Trim(),
                                    txtMoadelRiali_PriceParvane.Text.Trim())
                                .SetTakhfif(txtTakhfifPrice.Text.Trim(), txtArzTakhfifPrice.Text.Trim(),
                                    txtMoadelRiali_TakhfifPrice.Text.Trim())
                                .SetMaksoore(txtMaksoorePrice.Text.Trim(), ArztxtMaksoorePrice.Text.Trim(),
                                    txtMoadelRialiMaksoorePrice.Text.Trim())
                                .SetMaliat(txtMaliatArzeshAfzoodeh.Text.Trim(), txtArzMaliatArzeshAfzoodeh.Text.Trim())
                                .SetAvarez(txtAvarezArzeshAfzoodeh.Text.Trim(), txtArzAvarezArzeshAfzoodeh.Text.Trim())
                                .SetSayerAvarez(txtSayerAvarez.Text.Trim(), txtArzSayerAvarez.Text.Trim()).Validate();

                            // Null or empty means every price rule passed; anything else is shown
                            // and the click ends.
                            if (!string.IsNullOrEmpty(validateResult))
                            {
                                MessageBox.Show(validateResult);
                            }
                            else
                            {
                                // The last argument is true only for KharidType index 3. A false
                                // result ends the click without a message here.
                                if (!MyClass.FullMethod.checkFactorDate(FactorDate.Text, lblSal.Text, lblFasl.Text,
                                        FactorNo.Text, KharidType.SelectedIndex == 3)) return;

                                // The button caption decides the action: "ثبت" calls Add and
                                // "ویرایش" calls Virayesh. Any other caption leaves the click
                                // without effect.
                                if (chkEcoNo_NationalId())
                                    if (buttonX1.Text == "ثبت")
                                        Add();
                                    else if (buttonX1.Text == "ویرایش")
                                        Virayesh();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Returns whether KharidarNationalCode is acceptable. A blank code is accepted in the two
        /// cases tested first. Every other value, blank included, must pass VerifyPCode, and a
        /// failure shows a message and returns false.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            // KharidType index 2 or 3 accepts a blank code, the same purchase types that relax the
            // name and office checks in the click handler.
            if ((KharidType.SelectedIndex == 2 || KharidType.SelectedIndex == 3) && KharidarNationalCode.Text.Trim() == "")
                return true;
            // KharidType index 1 accepts a blank code only while chk_IsBargashtAzSaderat is
            // checked. With it unchecked or indeterminate, a blank code goes on to VerifyPCode.
            if (KharidType.SelectedIndex == 1 && chk_IsBargashtAzSaderat.CheckState == CheckState.Checked &&
                 KharidarNationalCode.Text.Trim() == "")
                return true;
            // Reached with the trimmed code for every case not accepted above. For example,
            // KharidType index 0 with a blank code is handed to VerifyPCode as an empty string.
            if (!MyClass.FullMethod.VerifyPCode(KharidarNationalCode.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("شماره فراگیراتباع خارجی معتبر نیست");
                return false;
            }
            return true;
        }
    }
}
