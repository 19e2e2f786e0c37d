/*
 * Validates every field of the MosaferEn entry form when buttonX1 is clicked, then saves the
 * record through Add or Virayesh. Checks run in a fixed order, and the first failure shows a
 * MessageBox and returns, so later checks never run on a rejected form. Most checks are delegated
 * to FullMethod helpers, which return a bool or an error string where an empty string means
 * success. The flags blSh_Nam and blG_Type1 are computed inside the handler and passed as the
 * fourth argument of FullMethod.CheckString for the provider and receiver fields.
 * chkEcoNo_NationalId and chkEcoNo_NationalId_E run last and must both return true before anything
 * is saved.
 */
using System;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class MosaferEn : Form
    {
        #region click
        /// <summary>
        /// Runs the full validation chain for the form and, if every step passes, saves it. Nothing
        /// is saved on any early return, and the form's controls are left as the user entered them,
        /// apart from the reset of hidden currency panels below.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // blSh_Nam stays false for the two provider-name CheckString calls. It is only
            // recomputed at the provider-address step.
            bool blG_Type1 = false, blSh_Nam = false;

            // CheckValidate runs first, so every later check can assume the mandatory fields it
            // covers are already filled.
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }


            // blG_Type1 is true for every G_Type1Code value except "5". It is used for each
            // receiver name and address CheckString call.
            if (G_Type1Code.SelectedValue.ToString() != "5") { blG_Type1 = true; };

            // Both postal codes must be valid; an invalid code in either field rejects the form.
            if (!FullMethod.CheckPostCode(E_PostCode.Text) || !FullMethod.CheckPostCode(G_PostCode.Text))
            {
                MessageBox.Show("کد پستی اشتباه است");
                return;
            }

            // Per the arguments, the last name or company name must be 2 to 100 characters long
            // for both provider and receiver.
            if (!FullMethod.CheckString(E_LastNameSherkatName.Text, 2, 100, blSh_Nam))
            {
                MessageBox.Show("لطفا نام ارائه دهنده را درست وارد نمایید");
                return;
            }
            if (!FullMethod.CheckString(G_LastNameSherkatName.Text, 2, 100, blG_Type1))
            {
                MessageBox.Show("لطفا نام گیرنده را درست وارد نمایید");
                return;
            }

            // At E_TypeCode index 0, E_Name must pass CheckString with a length of 2 to 50. At any
            // other index, E_Name must be blank after trimming.
            if (E_TypeCode.SelectedIndex == 0)
            {
                if (!FullMethod.CheckString(E_Name.Text, 2, 50, blSh_Nam))
                {
                    MessageBox.Show("لطفا نام ارائه دهنده را درست وارد نمایید");
                    return;
                }
            }

            else
            {
                if (E_Name.Text.Trim() != "")
                {
                    MessageBox.Show("اشکال در نام - در خصوص ارائه دهنده حقوقی،فقط نام شرکت را وارد نمایید");
                    return;
                }
            }

            // Applies the same rule to the receiver: G_TypeCode index 0 requires a valid G_Name,
            // and any other index requires G_Name to be blank.
            if (G_TypeCode.SelectedIndex == 0)
            {
                if (!FullMethod.CheckString(G_Name.Text, 2, 50, blG_Type1))
                {
                    MessageBox.Show("لطفا نام گیرنده را درست وارد نمایید");
                    return;
                }
            }

            else
            {
                if (G_Name.Text.Trim() != "")
                {
                    MessageBox.Show("اشکال در نام - در خصوص گیرنده حقوقی،فقط نام شرکت را وارد نمایید");
                    return;
                }
            }

            // At E_Tabeiat index 1, the state value must be "98", and the city value's first two
            // characters must be "98" after left-padding to two digits. For example, city "9801"
            // gives "98" and passes, while city "5" becomes "05" and is rejected.
            if (E_Tabeiat.SelectedIndex == 1)
            {
                if (E_StateCode.SelectedValue.ToString() != "98" || E_CityCode.SelectedValue.ToString().PadLeft(2, '0').Substring(0, 2) != "98")
                {
                    MessageBox.Show("کشور محل اقامت فرستنده خارجی اشتباه است");
                    return;
                }
            }
            if (G_Tabeiat.SelectedIndex == 1)
            {
                // && binds tighter than ||, so this rejects a state that is neither "98" nor "0",
                // or a city that is not "0" and does not start with "98". A state and city of "0"
                // both pass.
                if (G_StateCode.SelectedValue.ToString() != "98" && G_StateCode.SelectedValue.ToString() != "0" ||
                    G_CityCode.SelectedValue.ToString().PadLeft(2, '0').Substring(0, 2) != "98" && G_CityCode.SelectedValue.ToString() != "0")
                {
                    MessageBox.Show("کشور محل اقامت گیرنده خارجی اشتباه است");
                    return;
                }
            }

            // Recomputes blSh_Nam for the address check only. It is true when E_Tabeiat is index 1
            // or E_TypeCode is index 0, and false otherwise.
            if (E_Tabeiat.SelectedIndex == 1)
            {
                blSh_Nam = true;
            }
            else
            {
                if (E_TypeCode.SelectedIndex == 0)
                {
                    blSh_Nam = true;
                }
                else
                {
                    blSh_Nam = false;
                }
            }
            // The provider address must be 10 to 80 characters long, judged with the flag set just
            // above.
            if (!FullMethod.CheckString(E_Address.Text, 10, 80, blSh_Nam))
            {
                MessageBox.Show("لطفا آدرس ارائه دهنده را کامل وارد نمایید");
                return;
            }

            // The receiver address is only length-checked when G_Tabeiat is index 0. At index 1 it
            // is not checked.
            if (G_Tabeiat.SelectedIndex == 0)
            {
                if (!FullMethod.CheckString(G_Address.Text, 10, 80, blG_Type1))
                {
                    MessageBox.Show("لطفا آدرس گیرنده را کامل وارد نمایید");
                    return;
                }
            }

            string str1;
            // A chosen state with city still at "0" is rejected. The word in the message depends
            // on E_Tabeiat index 0 or 1.
            if (E_StateCode.SelectedValue.ToString() != "0" && E_CityCode.SelectedValue.ToString() == "0")
            {
                str1 = "";
                if (E_Tabeiat.SelectedIndex == 0) { str1 = "شهر"; } else { str1 = "کشور"; }
                MessageBox.Show("لطفا " + str1 + " ارائه دهنده را مشخص نمایید");
                return;
            }

            // Applies the same check to the receiver, except that state "98" is exempt, so a
            // receiver may have state "98" with city "0".
            if (G_StateCode.SelectedValue.ToString() != "0" && G_StateCode.SelectedValue.ToString() != "98" && G_CityCode.SelectedValue.ToString() == "0")
            {
                str1 = "";
                if (G_Tabeiat.SelectedIndex == 0) { str1 = "شهر"; } else { str1 = "کشور"; }
                MessageBox.Show("لطفا " + str1 + " گیرنده را مشخص نمایید");
                return;
            }

            // If either currency panel of the Cm_ group is hidden, its type combo is reset to 0
            // and its text boxes are cleared. Hidden values then cannot fail or pass the later
            // checks.
            if (!panelArzType_Cm.Visible || !panelArz_Cm.Visible)
            {
                comArzType_Cm.SelectedValue = 0;
                textClear(panelArz_Cm.Controls);
            }
            // Does the same reset for the M_ group's hidden currency panels.
            if (!panelArzType_M.Visible || !panelArz_M.Visible)
            {
                comArzType_M.SelectedValue = 0;
                textClear(panelArz_M.Controls);
            }

            string str2;
            string[] strArrayArZ;
            // Currency details of the Cm_ group are required only when comArz_Cm is at index 1.
            // Any empty amount or equivalent field, or a type still at "0", rejects the form.
            if (comArz_Cm.SelectedIndex == 1)//  خیر
            {
                if (comArzType_Cm.SelectedValue.ToString() == "0"
                    || Cm_ArzPrice.Text == ""
                    || Cm_ArzMaliatArzeshAfzoodeh.Text == ""
                    || Cm_ArzAvarezArzeshAfzoodeh.Text == ""
                    || Cm_Arz_SayerAvarez.Text == ""
                    || Cm_ArztxtTakhfifPrice.Text == ""
                    || Cm_ArztxtJam.Text == ""
                    || Cm_ArzBarabari_Price.Text == ""
                    || Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text == ""
                    || Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text == ""
                    || Cm_ArzBarabari_SayerAvarez.Text == ""
                    || Cm_ArzBarabari_TakhfifPrice.Text == "")
                {
                    MessageBox.Show("اطلاعات ارزی بخش کمیسیون دریافتی را کامل نمایید");
                    return;
                }
                else
                {
                    // Check_ArzPrice returns an error string for each amount, or an empty string
                    // when the amount is valid. Commas are stripped first so grouped input such as
                    // "1,250" is checked as "1250".
                    strArrayArZ = new string[] { FullMethod.Check_ArzPrice(Cm_ArzPrice.Text.Replace(",", ""), "مبلغ کمیسیون دریافتی")
                        , FullMethod.Check_ArzPrice(Cm_ArzMaliatArzeshAfzoodeh.Text.Replace(",", ""), "مالیات ارزش افزوده"),
                     FullMethod.Check_ArzPrice(Cm_ArzAvarezArzeshAfzoodeh.Text.Replace(",", ""), "عوارض ارزش افزوده")
                        , FullMethod.Check_ArzPrice(Cm_Arz_SayerAvarez.Text.Replace(",", ""), "سایر عوارض")
                        , FullMethod.Check_ArzPrice(Cm_ArztxtTakhfifPrice.Text.Replace(",", ""), "تخفیف") };
                    // The errors are concatenated so that all failing amounts are reported in a
                    // single MessageBox. A result that is only whitespace counts as no error.
                    str2 = string.Concat(strArrayArZ);
                    if (str2.Trim().Length > 0)
                    {
                        MessageBox.Show(str2);
                        return;
                    }
                    else
                    {
                        str2 = "";
                        // The equivalent fields go to Check_ArzBarabari as typed, without
                        // stripping commas. This step only runs when every amount above passed.
                        strArrayArZ = new string[] { FullMethod.Check_ArzBarabari(Cm_ArzBarabari_Price.Text, "مبلغ کمیسیون دریافتی")
                            , FullMethod.Check_ArzBarabari(Cm_ArzBarabari_MaliatArzeshAfzoodeh.Text,"مالیات ارزش افزوده")
                            , FullMethod.Check_ArzBarabari(Cm_ArzBarabari_AvarezArzeshAfzoodeh.Text,"عوارض ارزش افزوده")
                            , FullMethod.Check_ArzBarabari(Cm_ArzBarabari_SayerAvarez.Text, "سایر عوارض")
                            , FullMethod.Check_ArzBarabari(Cm_ArzBarabari_TakhfifPrice.Text, "تخفیف")};
                        str2 = string.Concat(strArrayArZ);
                        if (str2.Trim().Length > 0)
                        {
                            MessageBox.Show(str2 + " _ بخش کمیسیون دریافتی");
                            return;
                        }
                    }
                }
            }

            // Repeats the required-field, amount and equivalent checks for the M_ group when
            // comArz_M is at index 1. Its messages are tagged with that section's suffix.
            if (comArz_M.SelectedIndex == 1)//  خیر
            {
                if (comArzType_M.SelectedValue.ToString() == "0"
                    || M_ArzPrice.Text == ""
                    || M_ArzMaliatArzeshAfzoodeh.Text == ""
                    || M_ArzAvarezArzeshAfzoodeh.Text == ""
                    || M_Arz_SayerAvarez.Text == ""
                    || M_ArztxtTakhfifPrice.Text == ""
                    || M_ArztxtJam.Text == ""
                    || M_ArzBarabari_Price.Text == ""
                    || M_ArzBarabari_MaliatArzeshAfzoodeh.Text == ""
                    || M_ArzBarabari_AvarezArzeshAfzoodeh.Text == ""
                    || M_ArzBarabari_SayerAvarez.Text == ""
                    || M_ArzBarabari_TakhfifPrice.Text == "")
                {
                    MessageBox.Show("اطلاعات ارزی بخش بلیت را کامل نمایید");
                    return;
                }
                else
                {
                    strArrayArZ = new string[] { FullMethod.Check_ArzPrice(M_ArzPrice.Text.Replace(",", ""), "مبلغ بلیت")
                        , FullMethod.Check_ArzPrice(M_ArzMaliatArzeshAfzoodeh.Text.Replace(",", ""), "مالیات ارزش افزوده"),
                     FullMethod.Check_ArzPrice(M_ArzAvarezArzeshAfzoodeh.Text.Replace(",", ""), "عوارض ارزش افزوده")
                        , FullMethod.Check_ArzPrice(M_Arz_SayerAvarez.Text.Replace(",", ""), "سایر عوارض")
                        , FullMethod.Check_ArzPrice(M_ArztxtTakhfifPrice.Text.Replace(",", ""), "تخفیف") };
                    str2 = string.Concat(strArrayArZ);
                    if (str2.Trim().Length > 0)
                    {
                        MessageBox.Show(str2 + " _ بخش بلیت");
                        return;
                    }
                    else
                    {
                        str2 = "";
                        strArrayArZ = new string[] { FullMethod.Check_ArzBarabari(M_ArzBarabari_Price.Text, "مبلغ بلیت")
                            , FullMethod.Check_ArzBarabari(M_ArzBarabari_MaliatArzeshAfzoodeh.Text,"مالیات ارزش افزوده")
                            , FullMethod.Check_ArzBarabari(M_ArzBarabari_AvarezArzeshAfzoodeh.Text,"عوارض ارزش افزوده")
                            , FullMethod.Check_ArzBarabari(M_ArzBarabari_SayerAvarez.Text, "سایر عوارض")
                            , FullMethod.Check_ArzBarabari(M_ArzBarabari_TakhfifPrice.Text, "تخفیف")};
                        str2 = string.Concat(strArrayArZ);
                        if (str2.Trim().Length > 0)
                        {
                            MessageBox.Show(str2 + " _ بخش بلیت");
                            return;
                        }
                    }
                }
            }

            // Any minus sign in any of the four total fields rejects the form, so a negative total
            // such as "-300" cannot be saved.
            if (Cm_txtJam.Text.Contains("-") || Cm_ArztxtJam.Text.Contains("-") || M_txtJam.Text.Contains("-") || M_ArztxtJam.Text.Contains("-"))
            {
                MessageBox.Show("جمع نامعتبر است");
                return;
            }
            // At G_Tabeiat index 0 with G_TypeCode index 1, the G_Type1Code values "6", "7" and
            // "8" are rejected.
            if (G_Tabeiat.SelectedIndex == 0 && G_TypeCode.SelectedIndex == 1)
            {
                if (G_Type1Code.SelectedValue.ToString() == "6" || G_Type1Code.SelectedValue.ToString() == "7" || G_Type1Code.SelectedValue.ToString() == "8")
                {
                    MessageBox.Show("نوع شخص با نوع گیرنده هماهنگی ندارد");
                    return;
                }
            }
            // At G_Tabeiat index 1 with G_TypeCode index 1, only G_Type1Code "8" is rejected.
            if (G_Tabeiat.SelectedIndex == 1 && G_TypeCode.SelectedIndex == 1)
            {
                if (G_Type1Code.SelectedValue.ToString() == "8")
                {
                    MessageBox.Show("نوع شخص با نوع گیرنده هماهنگی ندارد");
                    return;
                }
            }

            // The date is checked against lblSal, lblFasl and FactorNo. On failure the handler
            // returns without showing a message of its own.
            if (!FullMethod.checkFactorDate(FactorDate.Text, lblSal.Text, lblFasl.Text, FactorNo.Text, false)) return;

            #region  شرایط مقایسه قیمت با کل
            // strEOX holds the error string from each CheckPrice_VAT call below, where "" means
            // that section passed.
            string strEOX;
            #endregion شرایط مقایسه قیمت با کل

            #region بخش ریالی بلیت
            strEOX = "";
            // CheckPrice_VAT takes the discount first, then the price and the three tax fields,
            // plus a label naming the section in its message. The four sections run in a fixed
            // order (M_ rial, M_ currency, Cm_ rial, Cm_ currency), and the first error stops the
            // chain.
            strEOX = FullMethod.CheckPrice_VAT(M_txtTakhfifPrice.Text
                , M_Price.Text
                , M_MaliatArzeshAfzoodeh.Text
                , M_AvarezArzeshAfzoodeh.Text
                , M_SayerAvarez.Text, "ریالی بخش بلیت ");
            if (strEOX != "")
            {
                MessageBox.Show(strEOX);
                return;
            }
            #endregion بخش ریالی بلیت

            #region بخش ارزی بلیت 
            // If the M_ currency panels were hidden, these fields were cleared above, so the empty
            // strings are what get checked here.
            strEOX = FullMethod.CheckPrice_VAT(M_ArztxtTakhfifPrice.Text
                , M_ArzPrice.Text
                , M_ArzMaliatArzeshAfzoodeh.Text
                , M_ArzAvarezArzeshAfzoodeh.Text
                , M_Arz_SayerAvarez.Text, "ارزی بخش بلیت ");
            if (strEOX != "")
            {
                MessageBox.Show(strEOX);
                return;
            }
            #endregion بخش ارزی بلیت 

            #region بخش ریالی کارمزد
            strEOX = "";
            strEOX = FullMethod.CheckPrice_VAT(Cm_txtTakhfifPrice.Text
                    , Cm_Price.Text
                     , Cm_MaliatArzeshAfzoodeh.Text
                    , Cm_AvarezArzeshAfzoodeh.Text
                     , Cm_SayerAvarez.Text, "ریالی بخش کمیسیون دریافتی ");
            if (strEOX != "")
            {
                MessageBox.Show(strEOX);
                return;
            }

            #endregion بخش ریالی کارمزد

            #region بخش ارزی کارمزد
            strEOX = FullMethod.CheckPrice_VAT(Cm_ArztxtTakhfifPrice.Text
                      , Cm_ArzPrice.Text
                     , Cm_ArzMaliatArzeshAfzoodeh.Text
                     , Cm_ArzAvarezArzeshAfzoodeh.Text
                      , Cm_Arz_SayerAvarez.Text, "ارزی بخش کمیسیون دریافتی ");
            if (strEOX != "")
            {
                MessageBox.Show(strEOX);
                return;
            }

            #endregion بخش ارزی کارمزد


            // Because of short-circuit &&, chkEcoNo_NationalId_E only runs when the provider check
            // passes. The button caption then picks Add or Virayesh, and any other caption saves
            // nothing.
            if (chkEcoNo_NationalId() && chkEcoNo_NationalId_E())
            {
                if (buttonX1.Text == "ثبت")
                {
                    Add();
                }

                else if (buttonX1.Text == "ویرایش")
                {
                    Virayesh();
                }
            }
            else
            {
                return;
            }
        }
        #endregion click
        /// <summary>
        /// Validates the provider's national code and economic number, shows a MessageBox and
        /// returns false on the first problem found. At least one of the two must be filled in.
        /// Each field that is filled is checked on its own, so both may be present.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            string typeE = "";
            // typeE only changes the wording of the messages, based on whether E_TypeCode is at
            // index 0.
            if (E_TypeCode.SelectedIndex == 0)
            {
                typeE = "کد ";
            }
            else { typeE = "شناسه "; }
            if (E_NationalCode.Text.Trim() == "" && E_EconomicNO.Text.Trim() == "")
            {
                MessageBox.Show(typeE + "ملی و کد اقتصادی (ارائه دهنده) معتبر نیست");
                return false;
            }
            if (E_NationalCode.Text.Trim() != "")
            {
                // At E_Tabeiat index 1, the national code field is checked with VerifyPCode
                // instead of the national-code rules.
                if (E_Tabeiat.SelectedIndex == 1)//  خارجی
                {
                    if (!FullMethod.VerifyPCode(E_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show("شماره فراگیر اتباع خارجی (ارائه دهنده) معتبر نیست");
                        return false;
                    }
                }
                else
                {
                    // && binds tighter than ||, so E_TypeCode index 0 requires a valid 10-digit
                    // code and any other index requires a valid 11-digit code.
                    if (E_TypeCode.SelectedIndex == 0 && !FullMethod.isValidateNationalCode10digits(E_NationalCode.Text.Trim()) || E_TypeCode.SelectedIndex != 0 && !FullMethod.isValidateNationalCode11digits(E_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show(typeE + " ملی (ارائه دهنده) معتبر نیست");
                        return false;
                    }
                }
            }
            // At E_Tabeiat index 1, any economic number is rejected outright. Otherwise
            // isValidateTIN checks it using the type index and the last name or company name.
            if (E_EconomicNO.Text.Trim() != "")
            {
                if (E_Tabeiat.SelectedIndex == 1)//  خارجی
                {
                    MessageBox.Show("ارائه دهنده خدمت خارجی است و اعلام کداقتصادی نیاز نیست");
                    return false;
                }
                if (!FullMethod.isValidateTIN(E_EconomicNO.Text.Trim(), E_TypeCode.SelectedIndex, E_LastNameSherkatName.Text))
                {
                    MessageBox.Show(" کداقتصادی (ارائه دهنده) معتبر نیست");
                    return false;
                }
            }
            // Reached only when every filled field passed, including the case where only one of
            // the two fields was entered.
            return true;
        }
    }
}
