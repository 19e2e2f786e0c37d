/*
 * Validates the contract entry form when its main button is clicked and, once every check passes,
 * calls Add or Virayesh depending on the button's caption. Checks run in a fixed order, and the
 * first failure returns from the handler, so later checks and the save never run. After validation
 * the handler also rewrites form fields. It strips and truncates the Rial-equivalent boxes, and it
 * clears either the plain price boxes or the currency panel's editable boxes according to comArz.
 * chkEcoNo_NationalId is the last gate: it validates the national code and economic number against
 * the two party-type selections.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
namespace CompressDataNew
{
    public partial class GharardadEn : Form
    {
        /// <summary>
        /// Click handler for buttonX1. The same button both adds and edits, and the two are told
        /// apart only by its Text at the very end.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Passed as the null-allowance flag to CheckString for the name and subject checks; it
            // stays false throughout.
            bool allowNull = false;

            // Required-field presence is checked first; a false result stops here before any
            // format rule runs.
            if (CheckValidate() == false)
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            else if (CompressDataNew.MyClass.FullMethod.CheckPostCode(PostCode.Text) == false)
            {
                MessageBox.Show("کد پستی اشتباه است");
                return;
            }
            else if (CompressDataNew.MyClass.FullMethod.CheckString(LastNameSherkatName.Text, 2, 100, allowNull) == false)
            {
                MessageBox.Show("لطفا نام را درست وارد نمایید");
                return;
            }
            else
            {
                // Index 0 of HCTarafGaradadTypeCode needs a separate txtName of 2 to 50
                // characters. Any other index must leave txtName blank, and only
                // LastNameSherkatName then carries the name.
                if (HCTarafGaradadTypeCode.SelectedIndex == 0)
                {
                    if (CompressDataNew.MyClass.FullMethod.CheckString(txtName.Text, 2, 50, allowNull) == false)
                    {
                        MessageBox.Show("لطفا نام را درست وارد نمایید");
                        return;
                    }
                }
                else
                {
                    if (txtName.Text.Trim() != "")
                    {
                        MessageBox.Show("اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
                        return;
                    }
                }

                // Address length is checked as 10 to 80, and this call passes true where the
                // others pass allowNull, which is false.
                if (CompressDataNew.MyClass.FullMethod.CheckString(Address.Text, 10, 80, true) == false)
                {
                    MessageBox.Show("لطفا آدرس را کامل وارد نمایید");
                    return;
                }

                else if (CompressDataNew.MyClass.FullMethod.CheckString(GharardadSubject.Text, 7, 100, allowNull) == false)
                {
                    MessageBox.Show("لطفا موضوع قرارداد را کامل وارد نمایید");
                    return;
                }
                else if (HCTarafGharardadType1Code.SelectedIndex == 1 && HCTarafGharardadType1Code.Enabled == true && (StateCode.SelectedValue.ToString() != "98" || CityCode.SelectedValue.ToString()[0] != '9' || CityCode.SelectedValue.ToString()[1] != '8'))
                {
                    // Reached when HCTarafGharardadType1Code index 1 is selected and enabled, but
                    // StateCode is not "98" or CityCode's value does not begin with the characters
                    // '9','8'. For example, CityCode "9801" passes this part and "1101" fails.
                    MessageBox.Show("کشور محل اقامت پیمانکار خارجی اشتباه است");
                    return;
                }
                else if (HCTarafGharardadType1Code.SelectedIndex == 1 && TarafGharardadTabeiatStateCode.Enabled == true && (StateCode.SelectedValue.ToString() != "98" || TarafGharardadTabeiatStateCode.SelectedValue.ToString() =="0"))
                {
                    // The same index 1 case, checked only while TarafGharardadTabeiatStateCode is
                    // enabled. It needs StateCode "98" and a nationality value other than "0".
                    MessageBox.Show("کشور محل تابعیت طرف معامله خارجی اشتباه است");
                    return;
                }
                // In an enabled activity-type combo, a value of "0" counts as no choice.
                if (GharardadActivityTypeCode.Enabled == true && GharardadActivityTypeCode.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show("نوع فعالیت موضوع قرارداد اشتباه است");
                    return;
                }
                // If either currency panel is hidden, comArzType is reset to 0 and textClear runs
                // over panelArz's controls, so hidden currency values do not reach the checks
                // below or the save.
                if (panelArzType.Visible == false || panelArz.Visible == false)
                {
                    comArzType.SelectedValue = 0;
                    textClear(panelArz.Controls);
                }

                // Whether the AvarezArzeshAfzoodeh fields take part in the checks depends on
                // txtYear and the session. The session is passed 1-based, so SelectedIndex 0 is
                // sent as "1".
                bool isVisibleAvarezArzeshAfzoodeh = CompressDataNew.MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());
                // comArz indices 2 and 3 require the full currency block. Index 1 skips it, and
                // index 2 later empties the Rial price boxes.
                if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
                {
                    // Every currency amount, exchange-rate and listed Rial-equivalent box must be
                    // non-empty. The two AvarezArzeshAfzoodeh boxes are exempt when
                    // isVisibleAvarezArzeshAfzoodeh is false.
                    if (comArzType.SelectedValue.ToString() == "0" || Arz_TotalPrice.Text == "" || Arz_NaKhales.Text == "" || Arz_MaliatMaksooreh.Text == ""
                        || Arz_Khales.Text == "" || Arz_MaliatArzeshAfzoodeh.Text == "" || (Arz_AvarezArzeshAfzoodeh.Text == "" && isVisibleAvarezArzeshAfzoodeh == true) || Arz_SayerAvarez.Text == ""
                        || ArzBarabari_NaKhales.Text == "" || ArzBarabari_MaliatMaksooreh.Text == "" || ArzBarabari_Khales.Text == "" || txtMoadelRiali_Khales.Text == "" || txtMoadelRiali_MaliatMaksooreh.Text == ""
                        || txtMoadelRiali_NaKhales.Text == "" || ArzBarabari_MaliatArzeshAfzoodeh.Text == "" || (ArzBarabari_AvarezArzeshAfzoodeh.Text == "" && isVisibleAvarezArzeshAfzoodeh == true) || ArzBarabari_SayerAvarez.Text == "")
                    {
                        MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                        return;
                    }

                    // Each amount has its group separators removed and its decimal separator
                    // replaced by "." before Check_ArzPrice sees it. The returned messages are
                    // concatenated, so one box can list every failing field at once, and an empty
                    // result means all passed.
                    string strValidatePriceArz = CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_TotalPrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مبلغ کل قرارداد")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_NaKhales.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مبلغ ناخالص صورت وضعیت تایید شده")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_MaliatMaksooreh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "کسورات")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_Khales.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مبلغ خالص صورت وضعیت تایید شده")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_MaliatArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مالیات ارزش افزوده")
                                        + (isVisibleAvarezArzeshAfzoodeh == false ? "" : CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_AvarezArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "عوارض ارزش افزوده"))
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_SayerAvarez.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "سایر عوارض");

                    // Because of Trim, a result made only of whitespace also counts as valid.
                    if (strValidatePriceArz.Trim().Length > 0)
                    {
                        MessageBox.Show(strValidatePriceArz);
                        return;
                    }
                    strValidatePriceArz = "";
                    // Exchange rates lose only their group separators; their decimal separator is
                    // passed on as typed, unlike the amounts above.
                    strValidatePriceArz = CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_NaKhales.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مبلغ ناخالص")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_Khales.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مبلغ خالص")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaliatMaksooreh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "کسورات")
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده")
                                        + (isVisibleAvarezArzeshAfzoodeh == false ? "" : CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده"))
                                        + CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_SayerAvarez.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "سایر عوارض");

                    if (strValidatePriceArz.Trim().Length > 0)
                    {
                        MessageBox.Show("نرخ برابری ارز- " + strValidatePriceArz);
                        return;
                    }
                }
                // Unlike the checks around it, a false result here shows no message from the
                // handler itself; the handler only returns. The contract date and the statement
                // date are each checked against lblSal and lblFasl.
                if (CompressDataNew.MyClass.FullMethod.checkDocDate(GharardadDate.Text, lblSal.Text, lblFasl.Text, GharardadNumber.Text, "قرارداد") == false)
                    return;

                if (CompressDataNew.MyClass.FullMethod.checkDocDate(SuratVaziatDate.Text, lblSal.Text, lblFasl.Text, SuratVaziatNumber.Text, "صورت وضعیت") == false)
                    return;

                // check_DocDate returns error text instead of a bool, and an empty string means
                // the payment date passed.
                string strmsg = CompressDataNew.MyClass.FullMethod.check_DocDate(PardakhtDate.Text, lblSal.Text, lblFasl.Text, "pardakht", "تایید صورت وضعیت توسط کارفرما", true);
                if (strmsg != "")
                {
                    MessageBox.Show(strmsg);
                    return;
                }
                // The document number may be left empty, but if given it must be digits only.
                if (!string.IsNullOrEmpty(txtSanadNO.Text) && (CompressDataNew.MyClass.FullMethod.IsDigitsOnly(txtSanadNO.Text) == false))
                {
                    MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");
                    return;
                }
                else if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" && txtSanadDate.Text.Trim() != "/  /" && CompressDataNew.MyClass.FullMethod.FormatShamsi(txtSanadDate.Text) == "false")
                {
                    // Reached when txtSanadDate holds more than a blank mask and FormatShamsi
                    // returns the string "false". After Trim, the texts "13  /  /" and "/  /" are
                    // treated as blank.
                    MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                    return;
                }
                // Rial equivalents are normalised before the price rules read them: group separators
                // are removed and the culture's decimal separator becomes ".". For example,
                // with "," as the group separator, "1,250,000.75" becomes "1250000.75".
                txtMoadelRiali_NaKhales.Text = txtMoadelRiali_NaKhales.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_Khales.Text = txtMoadelRiali_Khales.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_MaliatMaksooreh.Text = txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");

                // Any fractional part is then dropped by keeping only the text before the first
                // ".". For example, "98765.4" becomes "98765". All six Rial-equivalent boxes are
                // handled the same way.
                if (txtMoadelRiali_NaKhales.Text.Trim() != "" && txtMoadelRiali_NaKhales.Text.Contains("."))
                    txtMoadelRiali_NaKhales.Text = txtMoadelRiali_NaKhales.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_Khales.Text.Trim() != "" && txtMoadelRiali_Khales.Text.Contains("."))
                    txtMoadelRiali_Khales.Text = txtMoadelRiali_Khales.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_MaliatMaksooreh.Text.Trim() != "" && txtMoadelRiali_MaliatMaksooreh.Text.Contains("."))
                    txtMoadelRiali_MaliatMaksooreh.Text = txtMoadelRiali_MaliatMaksooreh.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Contains("."))
                    txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Contains("."))
                    txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_SayerAvarez.Text.Trim() != "" && txtMoadelRiali_SayerAvarez.Text.Contains("."))
                    txtMoadelRiali_SayerAvarez.Text = txtMoadelRiali_SayerAvarez.Text.Trim().Split('.')[0];


                // The price rules take the year as an int, so txtYear must hold integer text or
                // Int32.Parse throws. The total gets an empty Rial-equivalent argument, while
                // NaKhales and Khales get the truncated values above. A null or empty result from
                // Validate means valid.
                string Has_AttrErrorPriceEn = new CompressDataNew.MyClass.GharardadPriceRules(Int32.Parse(txtYear.Text.Trim()))
                                                .SetTotalPrice(TotalPrice.Text.Trim(), Arz_TotalPrice.Text.Trim(), "")
                                                .SetNaKhalesPrice(NaKhales.Text.Trim(), Arz_NaKhales.Text.Trim(), txtMoadelRiali_NaKhales.Text.Trim())
                                                .SetKhalesPrice(txtKhales.Text.Trim(), Arz_Khales.Text.Trim(), txtMoadelRiali_Khales.Text.Trim()).Validate();




                if (!string.IsNullOrEmpty(Has_AttrErrorPriceEn))
                {
                    MessageBox.Show(Has_AttrErrorPriceEn);
                    return;
                }

                // For comArz index 2, the Rial price boxes are emptied only after all validation,
                // so only the currency figures remain for the save.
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
                // For index 1, every enabled TextBox or TextBoxX in panelArz is emptied; disabled
                // boxes keep their text.
                if (comArz.SelectedIndex == 1)
                {
                    foreach (Control myArzControls in panelArz.Controls)
                    {
                        if (((myArzControls is TextBox) || (myArzControls is DevComponents.DotNetBar.Controls.TextBoxX)) && myArzControls.Enabled == true)
                            myArzControls.Text = "";
                    }
                }

                // The identity check runs first, and the inner if is its only body. Then the
                // caption picks the action: "ثبت" runs Add, "ویرایش" runs Virayesh, and any other
                // caption does nothing.
                if (chkEcoNo_NationalId())
                if (buttonX1.Text == "ثبت")
                    Add();
                else if (buttonX1.Text == "ویرایش")
                    Virayesh();
            }

        }

        /// <summary>
        /// At least one of NationalCode and EconomicNO must be filled, and each filled one is
        /// validated by rules chosen from the two type combos. It shows one message and returns
        /// false at the first failure, and returns true only when every filled number passes.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            // codeType is the prefix for the messages below. It takes one text for index 0 of
            // HCTarafGaradadTypeCode and another for every other index.
            string codeType="";
            if (HCTarafGaradadTypeCode.SelectedIndex == 0)
                codeType = "کد ";
            else
                codeType = "شناسه ";
            // Both fields blank fails at once. The message depends on whether
            // HCTarafGharardadType1Code index 1 is selected.
            if (NationalCode.Text.Trim() == "" && EconomicNO.Text.Trim() == "")
            {
                if (HCTarafGharardadType1Code.SelectedIndex == 1)
                    MessageBox.Show("شماره فراگیر اتباع خارجی معتبر نیست");
                else
                    MessageBox.Show(codeType + "ملی و کد اقتصادی معتبر نیست");
                return false;
            }
            else
            {
                string strError;
                if (NationalCode.Text.Trim() != "")
                {

                    // Index 1 is checked only by VerifyPCode and skips both the digit-count
                    // validators and the forbidden-list check.
                    if (HCTarafGharardadType1Code.SelectedIndex == 1)// اتباع خارجی
                    {
                        if (!CompressDataNew.MyClass.FullMethod.VerifyPCode(NationalCode.Text.Trim()))
                        {
                            MessageBox.Show("شماره فراگیر اتباع خارجی معتبر نیست");
                            return false;
                        }
                    }
                    else
                    {
                        // Index 0 of HCTarafGaradadTypeCode uses the 10-digit validator, and any
                        // other index uses the 11-digit one.
                        if ((HCTarafGaradadTypeCode.SelectedIndex == 0 && CompressDataNew.MyClass.FullMethod.isValidateNationalCode10digits(NationalCode.Text.Trim()) == false) ||
                        (HCTarafGaradadTypeCode.SelectedIndex != 0 && CompressDataNew.MyClass.FullMethod.isValidateNationalCode11digits(NationalCode.Text.Trim()) == false))
                        {
                            MessageBox.Show(codeType + " ملی معتبر نیست");
                            return false;
                        }

                        // A non-null string from CheckForbiddenNationalCode is the error message
                        // to show; null means the code is allowed.
                        strError = CompressDataNew.MyClass.FullMethod.CheckForbiddenNationalCode(NationalCode.Text.Trim());
                        if (strError != null)
                        {
                            MessageBox.Show(strError, @"خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                if (EconomicNO.Text.Trim() != "")
                {
                    // Under HCTarafGharardadType1Code index 1, any filled economic number is
                    // rejected outright.
                    if (HCTarafGharardadType1Code.SelectedIndex == 1)
                    {
                        MessageBox.Show("پیمانکار خارجی است و اعلام کداقتصادی نیاز نیست");
                        return false;
                    }

                    // The forbidden-list check runs before isValidateTIN, so a listed number gets
                    // this error rather than the format message.
                    strError = CompressDataNew.MyClass.FullMethod.CheckForbiddenEconomic(EconomicNO.Text.Trim());
					if (strError != null)
					{
						MessageBox.Show(strError, @"خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
						
                    // isValidateTIN also receives the HCTarafGaradadTypeCode index and
                    // LastNameSherkatName text, alongside the trimmed number.
                    if (CompressDataNew.MyClass.FullMethod.isValidateTIN(EconomicNO.Text.Trim(), HCTarafGaradadTypeCode.SelectedIndex,LastNameSherkatName.Text) ==false)
                    {
                        MessageBox.Show(" کداقتصادی معتبر نیست");
                        return false;
                    }
                }
                // Reached once every filled number has passed; a blank field is skipped, since the
                // earlier branch already ensured both are not blank.
                return true;
            }
        }
    }
}
