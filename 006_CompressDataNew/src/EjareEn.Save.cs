/*
 * Validates the lease entry form when its save button is clicked and, if the checks pass, calls
 * Add or Virayesh depending on the button's caption. The handler first clears values in hidden or
 * disabled groups so they are not carried into the record. It then runs field checks in a fixed
 * order, stopping at the first failure after showing a message. Rial-equivalent amount boxes are
 * rewritten in place to plain integer text before the amount rules read them. chkEcoNo_NationalId
 * runs last and decides on the counterparty's national code and economic number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CompressDataNew.MyClass;
using Jet.OleDb;
using ADOX;

namespace CompressDataNew
{
    public partial class EjareEn : Form
    {
        /// <summary>
        /// Checks run top to bottom and each failure returns at once, so the user sees only the
        /// first problem. The order matters: hidden fields are cleared before the required-field
        /// check, and amount text is normalized before EjarePriceRules reads it.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            bool allowNull = false;
            #region پاک کردن متن مرتبط با موارد مخفی
            // When the property group is hidden, its text boxes are emptied and its state is reset
            // to 0. This keeps stale property data out of the checks and the saved record.
            if (!groupBox_Melk.Visible)
            {
                textClear(groupBox_Melk.Controls); // بدلیل مخفی بودن باید پاک شوند
                Melk_StateCode.SelectedValue = 0;
            }

            if (!Tozih.Visible)
                Tozih.Text = ""; //بدلیل مخفی بودن باید پاک شوند
            #endregion
            #region اجباری ها
            if (!CheckValidate()) //اجباری
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            // An index below 1 covers both the placeholder entry at index 0 and no selection at
            // -1. A disabled or hidden combo is not checked.
            if (Vasile.Visible && Vasile.Enabled && Vasile.SelectedIndex < 1)
            {
                MessageBox.Show("نوع وسیله نقلیه فاقد مقدار معتبر می باشد");
                return;
            }
            if (KarbariType.Visible && KarbariType.Enabled && KarbariType.SelectedIndex < 1)
            {
                MessageBox.Show("نوع استفاده فاقد مقدار معتبر می باشد");
                return;
            }
            #endregion
            //کدپستی 
            if (!CompressDataNew.MyClass.FullMethod.CheckPostCode(T_PostCode.Text))
            {
                MessageBox.Show("کد پستی طرف قرارداد اشتباه است");
                return;
            }
            if (groupBox_Melk.Visible && !CompressDataNew.MyClass.FullMethod.CheckPostCode(Melk_PostCode.Text))
            {
                MessageBox.Show("کد پستی ملک اشتباه است");
                return;
            }
            //نام
            if (!CompressDataNew.MyClass.FullMethod.CheckString(T_LastNameSherkatName.Text, 2, 100, true))
            {
                MessageBox.Show("لطفا نام طرف قرارداد را درست وارد نمایید");
                return;
            }

            // Index 0 of T_TypeCode is treated as an individual, who needs a first name of 2 to 50
            // characters. Any other type must leave the first name empty and give only the company
            // name.
            if (T_TypeCode.SelectedIndex == 0)
            {
                if (!CompressDataNew.MyClass.FullMethod.CheckString(T_Name.Text, 2, 50, true))
                {
                    MessageBox.Show("لطفا نام طرف قرارداد را درست وارد نمایید");
                    return;
                }
            }
            else
            {
                if (T_Name.Text.Trim() != "")
                {
                    MessageBox.Show("اشکال در نام - در خصوص طرف قرارداد حقوقی،فقط نام شرکت را وارد نمایید");
                    return;
                }
            }
            // For a foreign counterparty (T_Tabeiat index 1), both the state value and the first
            // two characters of the city value must be "98". A city value shorter than two
            // characters fails this check.
            if (T_Tabeiat.SelectedIndex == 1 && (T_StateCode.SelectedValue.ToString() != "98" || !T_CityCode.SelectedValue.ToString().StartsWith("98", StringComparison.Ordinal)))
            {
                MessageBox.Show("کشور محل اقامت طرف قرارداد خارجی اشتباه است");
                return;
            }

            //آدرس
            if (T_Tabeiat.SelectedIndex == 0)
            {
                if (!CompressDataNew.MyClass.FullMethod.CheckString(T_Address.Text, 10, 80, true))
                {
                    MessageBox.Show("لطفا آدرس طرف قرارداد را کامل وارد نمایید");
                    return;
                }
            }

            if (groupBox_Melk.Enabled)
            {
                // allowNull is always false here, so the property address is
                // passed to CheckString with false, unlike the counterparty address, which passes
                // true.
                if (!CompressDataNew.MyClass.FullMethod.CheckString(Melk_Address.Text, 10, 80, allowNull))
                {
                    MessageBox.Show("لطفا آدرس ملک را کامل وارد نمایید");
                    return;
                }
            }
            // A value of "0" means no selection. A chosen state with no city is rejected, while a
            // state and city both at "0" pass here.
            if (T_StateCode.SelectedValue.ToString() != "0" && T_CityCode.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("لطفا شهر طرف قرارداد را مشخص نمایید");
                return;
            }

            if (groupBox_Melk.Enabled && Melk_StateCode.SelectedValue.ToString() != "0" && Melk_CityCode.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("لطفا شهر ملک مورد اجاره را مشخص نمایید");
                return;
            }

            // Runs after validation, so a hidden vehicle panel leaves Vasile at index 0 in the
            // saved record.
            if (!panelVasile.Visible)
                Vasile.SelectedIndex = 0;

            // Clearing here happens when either currency panel is disabled. The comArz check below
            // still decides whether the currency fields are required.
            if (!panelArzType.Enabled || !panelArz.Enabled)
            {
                comArzType.SelectedValue = 0;
                textClear(panelArz.Controls); // بدلیل مخفی بودن باید پاک شوند
            }

            //عوارض ارزش افزوده ارزی***************************************************
            bool isVisibleAvarezArzeshAfzoodeh = CompressDataNew.MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());

            //  چک کردن وجود مقادیر -بخش  ارزی
            string strResult;
            // Only comArz indexes 2 and 3 require currency data. For those, the currency type, the
            // foreign gross amount and its exchange rate must all be filled.
            if (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3)
            {
                if (comArzType.SelectedValue.ToString() == "0" || Arz_NaKhales.Text == "" || ArzBarabari_NaKhales.Text == "")
                {
                    MessageBox.Show("اطلاعات ارزی را کامل نمایید");
                    return;
                }

                // Each Check_ArzPrice call returns message text, and the messages are joined. An
                // empty or whitespace-only result means both amounts passed. The gross amount has
                // its decimal separator turned into "." while the withheld amount only has group
                // separators removed.
                strResult = CompressDataNew.MyClass.FullMethod.Check_ArzPrice(Arz_NaKhales.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."), "مبلغ ناخالص") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzPrice(ArztxtMaksoorePrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات مکسوره");

                if (strResult.Trim().Length > 0)
                {
                    MessageBox.Show(strResult);
                    return;
                }

                //  چک کردن وجود مقادیر -بخش نرخ برابری
                strResult = "";
                // The VAT rate is checked only when its box is enabled. The duty rate is checked
                // only when the duty is visible for the year and season and its box is enabled.
                // The gross and withheld rates are always checked.
                strResult = (!ArzBarabari_MaliatArzeshAfzoodeh.Enabled ? "" : CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده")) +
                            CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_NaKhales.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مبلغ") +
                            (isVisibleAvarezArzeshAfzoodeh && ArzBarabari_AvarezArzeshAfzoodeh.Enabled ? CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده") : "") +
                            CompressDataNew.MyClass.FullMethod.Check_ArzBarabari(ArzBarabari_MaksoorePrice.Text.Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""), "مالیات مکسوره");

                if (strResult.Trim().Length > 0)
                {
                    MessageBox.Show("نرخ برابری ارز- " + strResult);
                    return;
                }
            }

            //قرارداد
            if (!CompressDataNew.MyClass.FullMethod.checkDocDate(GharardadDate.Text, lblSal.Text, lblFasl.Text, GharardadNumber.Text, "قرارداد"))
                return;

            //سند
            if (!string.IsNullOrEmpty(txtSanadNO.Text) && !CompressDataNew.MyClass.FullMethod.IsDigitsOnly(txtSanadNO.Text))
            {
                MessageBox.Show("مقدار وارد شده برای شماره سند نمی تواند مقدار غیر عددی دریافت نماید.");

            }
            else if (txtSanadDate.Text.Trim() != "" && txtSanadDate.Text.Trim() != "13  /  /" && txtSanadDate.Text.Trim() != "/  /" && CompressDataNew.MyClass.FullMethod.FormatShamsi(txtSanadDate.Text).ToLower() == "false")
            {
                MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
            }
            else
            {

                // A disabled property group still resets its state and city to 0, even if it is
                // visible.
                if (!groupBox_Melk.Enabled)
                {
                    Melk_StateCode.SelectedValue = 0;
                    Melk_CityCode.SelectedValue = 0;
                }

                // حذف کردن نقطه اعشار در مقدار مبالغ
                txtModelRialiNaKhales.Text = txtModelRialiNaKhales.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");
                txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".");

                // The fractional part is dropped by keeping the text before the first dot, so
                // "12500.75" becomes "12500" and ".5" becomes an empty string. The boxes are
                // overwritten, so the user sees the truncated values afterwards.
                if (txtModelRialiNaKhales.Text.Trim() != "" && txtModelRialiNaKhales.Text.Contains("."))
                    txtModelRialiNaKhales.Text = txtModelRialiNaKhales.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Contains("."))
                    txtMoadelRiali_MaliatArzeshAfzoodeh.Text = txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim() != "" && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Contains("."))
                    txtMoadelRiali_AvarezArzeshAfzoodeh.Text = txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Split('.')[0];

                if (txtMoadelRialiMaksoorePrice.Text.Trim() != "" && txtMoadelRialiMaksoorePrice.Text.Contains("."))
                    txtMoadelRialiMaksoorePrice.Text = txtMoadelRialiMaksoorePrice.Text.Trim().Split('.')[0];

                // At least one identifier is demanded only when both boxes carry the PaleGoldenrod
                // highlight. That colour is set outside this method.
                if (T_NationalCode.BackColor == Color.PaleGoldenrod && T_EconomicNO.BackColor == Color.PaleGoldenrod)
                {
                    if (T_NationalCode.Text == "" && T_EconomicNO.Text == "")
                    {
                        MessageBox.Show("حداقل یکی از فیلدهای شناسه/کد ملی یا شماره اقتصادی باید دارای مقدار باشد.");
                        return;
                    }
                }

                // The rules get the rial, foreign-currency and rial-equivalent text for the gross
                // amount and for the withheld amount. Validate returns a message, and a null or
                // empty result lets the save go on.
                strResult = new EjarePriceRules()
                    .SetPrice(NaKhales.Text.Trim(), Arz_NaKhales.Text.Trim(), txtModelRialiNaKhales.Text.Trim())
                    .SetMaksoore(txtMaksoorePrice.Text.Trim(), ArztxtMaksoorePrice.Text.Trim(), txtMoadelRialiMaksoorePrice.Text.Trim())
                    .Validate();
                if (!string.IsNullOrEmpty(strResult))
                {
                    MessageBox.Show(strResult);
                    return;
                }

                // ثبت 
                if (chkEcoNo_NationalId())
                    if (buttonX1.Text == "ثبت")
                        Add();
                    else if (buttonX1.Text == "ویرایش")
                        Virayesh();
            }
        }

        /// <summary>
        /// Returns true when the counterparty's national code and economic number are acceptable
        /// and false after showing a message. The residential-lease branch only checks format.
        /// Other leases also check that a foreign counterparty gives no economic number, and they
        /// run both forbidden-list lookups.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            // The message prefix depends on T_TypeCode: index 0 (individual) gets one word, and
            // every other type gets the other.
            string CText = "";
            if (T_TypeCode.SelectedIndex == 0)
                CText = "کد ";
            else
                CText = "شناسه ";

            // This branch allows both fields to be empty. It checks any filled national code as 10
            // digits and any filled economic number through isValidateTIN, and it skips the
            // forbidden-list lookups.
            if (T_TypeCode.SelectedIndex == 0 && T_Tabeiat.SelectedIndex == 0 && EjariType.SelectedIndex == 1 && KarbariType.SelectedIndex == 2)//مسکونی و اسکان موقت
            {
                if (T_NationalCode.Text.Trim() != "" && !CompressDataNew.MyClass.FullMethod.isValidateNationalCode10digits(T_NationalCode.Text.Trim()))
                {
                    MessageBox.Show(CText + " ملی طرف قرارداد معتبر نیست");
                    return false;
                }

                if (T_EconomicNO.Text.Trim() != "" && !CompressDataNew.MyClass.FullMethod.isValidateTIN(T_EconomicNO.Text.Trim(), T_TypeCode.SelectedIndex, T_LastNameSherkatName.Text))
                {
                    MessageBox.Show(" کداقتصادی طرف قرارداد معتبر نیست");
                    return false;
                }
                return true;
            }
            else
            {
                // With both fields empty, the method returns true for either nationality and skips
                // the forbidden-list lookups.
                if (T_NationalCode.Text.Trim() == "" && T_EconomicNO.Text.Trim() == "")
                {
                    if (T_Tabeiat.SelectedIndex == 1)
                        return true;
                    else return true;
                }
                else
                {
                    if (T_NationalCode.Text.Trim() != "")
                    {
                        // A foreign counterparty's code goes through VerifyPCode. Domestic codes
                        // are checked as 10 digits for index 0 and as 11 digits for any other
                        // type.
                        if (T_Tabeiat.SelectedIndex == 1)
                        {
                            if (!CompressDataNew.MyClass.FullMethod.VerifyPCode(T_NationalCode.Text.Trim()))
                            {
                                MessageBox.Show("شماره فراگیر اتباع خارجی (طرف قرارداد) معتبر نیست");
                                return false;
                            }
                        }
                        else
                        {
                            if ((T_TypeCode.SelectedIndex == 0 && !CompressDataNew.MyClass.FullMethod.isValidateNationalCode10digits(T_NationalCode.Text.Trim()))
                                || (T_TypeCode.SelectedIndex != 0 && !CompressDataNew.MyClass.FullMethod.isValidateNationalCode11digits(T_NationalCode.Text.Trim())))
                            {
                                MessageBox.Show(CText + " ملی طرف قرارداد معتبر نیست");
                                return false;
                            }
                        }
                    }
                    if (T_EconomicNO.Text.Trim() != "")
                    {
                        // A foreign counterparty with a filled economic number is rejected
                        // outright, before any TIN check.
                        if (T_Tabeiat.SelectedIndex == 1)
                        {
                            MessageBox.Show("طرف قرارداد خارجی است و اعلام کداقتصادی نیاز نیست");
                            return false;
                        }
                        if (!CompressDataNew.MyClass.FullMethod.isValidateTIN(T_EconomicNO.Text.Trim(), T_TypeCode.SelectedIndex, T_LastNameSherkatName.Text))
                        {
                            MessageBox.Show(" کداقتصادی طرف قرارداد معتبر نیست");
                            return false;
                        }
                    }

                    // Reached only when at least one field is filled. Each lookup gets its field's
                    // trimmed text, which may be empty, and a non-null return is the message to
                    // show.
                    string CreditCheckString = CompressDataNew.MyClass.FullMethod.CheckForbiddenNationalCode(T_NationalCode.Text.Trim());
                    if (CreditCheckString != null)
                    {
                        MessageBox.Show(CreditCheckString, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }

                    CreditCheckString = CompressDataNew.MyClass.FullMethod.CheckForbiddenEconomic(T_EconomicNO.Text.Trim());
                    if (CreditCheckString != null)
                    {
                        MessageBox.Show(CreditCheckString, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                    return true;
                }
            }
        }
    }
}
