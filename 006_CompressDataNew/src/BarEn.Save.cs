/*
 * Validates the bill entry form when buttonX1 is clicked and, if the checks pass, saves it through
 * Add or Virayesh, chosen by the button caption. Checks run in a fixed order: required fields,
 * postal codes, names, addresses and cities, the B_ and M_ currency sections, VAT figures, vehicle
 * data, totals, document date, then identity codes. Most failures show a message and stop the
 * handler. Identity codes for the F_, G_ and H_ field groups go through chkEcoNo_NationalId, whose
 * rules depend on the TypeCode and Tabeiat selections. The FullMethod helpers return either a bool
 * or an error text, and an empty text means success.
 */
using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using College;

namespace CompressDataNew
{
    public partial class BarEn : Form
    {

        /// <summary>
        /// Every rejection either returns early or falls into an else branch that skips the rest,
        /// so Add or Virayesh is reached only after every check passes. allowNull stays false, so
        /// every CheckString call here is made with that flag off.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            bool allowNull = false;
            if (!(CheckValidate()))
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }
            // The message appears when either postal code fails; each code is checked on its own.
            if (!(FullMethod.CheckPostCode(F_PostCode.Text)) || !(FullMethod.CheckPostCode(G_PostCode.Text)))
            {
                MessageBox.Show("کد پستی اشتباه است");
                return;
            }
            // The LastNameSherkatName fields of all three groups are checked with bounds 2 and 100
            // before the type-dependent Name checks below.
            if (!(FullMethod.CheckString(F_LastNameSherkatName.Text, 2, 100, allowNull)))
            {
                MessageBox.Show("لطفا نام فرستنده را درست وارد نمایید");
                return;
            }
            if (!(FullMethod.CheckString(G_LastNameSherkatName.Text, 2, 100, allowNull)))
            {
                MessageBox.Show("لطفا نام گیرنده را درست وارد نمایید");
                return;
            }
            if (!(FullMethod.CheckString(H_LastNameSherkatName.Text, 2, 100, allowNull)))
            {
                MessageBox.Show("لطفا نام حمل کننده را درست وارد نمایید");
                return;
            }

            // TypeCode index 0 requires Name to pass CheckString with bounds 2 and 50. Any other
            // index requires Name to be blank after trimming, so "  " passes but "A" is rejected.
            // The same pattern repeats for G_ and H_.
            if (F_TypeCode.SelectedIndex == 0)
            {
                if (!(FullMethod.CheckString(F_Name.Text, 2, 50, allowNull)))
                {
                    MessageBox.Show("لطفا نام فرستنده را درست وارد نمایید");
                    return;
                }
            }
            else if (F_Name.Text.Trim() != "")
            {
                MessageBox.Show("اشکال در نام - در خصوص فرستنده حقوقی،فقط نام شرکت را وارد نمایید");
                return;
            }

            if (G_TypeCode.SelectedIndex == 0)
            {
                if (!(FullMethod.CheckString(G_Name.Text, 2, 50, allowNull)))
                {
                    MessageBox.Show("لطفا نام گیرنده را درست وارد نمایید");
                    return;
                }
            }
            else if (G_Name.Text.Trim() != "")
            {
                MessageBox.Show("اشکال در نام - در خصوص گیرنده حقوقی،فقط نام شرکت را وارد نمایید");
                return;
            }

            if (H_TypeCode.SelectedIndex == 0)
            {
                if (!(FullMethod.CheckString(H_Name.Text, 2, 50, allowNull)))
                {
                    MessageBox.Show("لطفا نام حمل کننده را درست وارد نمایید");
                    return;
                }
            }
            else if (H_Name.Text.Trim() != "")
            {
                MessageBox.Show("اشکال در نام - در خصوص حمل کننده حقوقی،فقط نام شرکت را وارد نمایید");
                return;
            }

            // For Tabeiat index 1, only F_ and G_ are checked here: the state value must be
            // exactly "98" and the city value must start with "98". For example, state "98" with
            // city "9801" passes. These branches show a message without returning; the else chain
            // keeps the rest from running.
            if (F_Tabeiat.SelectedIndex == 1 && (F_StateCode.SelectedValue.ToString() != "98" || F_CityCode.SelectedValue.ToString().Substring(0, 2) != "98"))
                MessageBox.Show("کشور محل اقامت فرستنده خارجی اشتباه است");
            else if (G_Tabeiat.SelectedIndex == 1 && (G_StateCode.SelectedValue.ToString() != "98" || G_CityCode.SelectedValue.ToString().Substring(0, 2) != "98"))
                MessageBox.Show("کشور محل اقامت گیرنده خارجی اشتباه است");
            else
            {
                // Addresses are length-checked (10 to 80) only for Tabeiat index 0; any other
                // index skips the address check.
                if (F_Tabeiat.SelectedIndex == 0)
                    if (!(FullMethod.CheckString(F_Address.Text, 10, 80, allowNull)))
                    {
                        MessageBox.Show("لطفا آدرس فرستنده را کامل وارد نمایید");
                        return;
                    }
                if (G_Tabeiat.SelectedIndex == 0)
                    if (!(FullMethod.CheckString(G_Address.Text, 10, 80, allowNull)))
                    {
                        MessageBox.Show("لطفا آدرس گیرنده را کامل وارد نمایید");
                        return;
                    }

                // A state other than "0" paired with city "0" is rejected. Both set to "0" is
                // accepted.
                if (F_StateCode.SelectedValue.ToString() != "0" && F_CityCode.SelectedValue.ToString() == "0")
                    MessageBox.Show("لطفا شهر فرستنده را مشخص نمایید");
                else if (G_StateCode.SelectedValue.ToString() != "0" && G_CityCode.SelectedValue.ToString() == "0")
                    MessageBox.Show("لطفا شهر گیرنده را مشخص نمایید");
                else
                {
                    // If either panel of a currency pair is hidden, the type selector is set to 0
                    // and the panel's controls are handed to textClear. This runs before the VAT
                    // checks below, which read those same currency fields whether or not the
                    // section is in use.
                    if (!(panelArzType_B.Visible && panelArz_B.Visible))
                    {
                        comArzType_B.SelectedValue = 0;
                        textClear(panelArz_B.Controls);
                    }
                    if (!(panelArzType_M.Visible && panelArz_M.Visible))
                    {
                        comArzType_M.SelectedValue = 0;
                        textClear(panelArz_M.Controls);
                    }

                    string sMessage = "";
                    // Index 1 of comArz_B turns on the B_ currency section. It needs a non-zero
                    // type and eleven non-empty text fields before any format check runs. The
                    // total field is required here but is not passed to Check_ArzPrice.
                    if (comArz_B.SelectedIndex == 1)
                    {
                        if (comArzType_B.SelectedValue.ToString() == "0" || B_ArzPrice.Text == "" || B_ArzMaliatArzeshAfzoodeh.Text == "" || B_ArzAvarezArzeshAfzoodeh.Text == "" || B_Arz_SayerAvarez.Text == "" || B_ArztxtTakhfifPrice.Text == "" || B_ArztxtJam.Text == ""
                            || B_ArzBarabari_Price.Text == "" || B_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" || B_ArzBarabari_AvarezArzeshAfzoodeh.Text == "" || B_ArzBarabari_SayerAvarez.Text == "" || B_ArzBarabari_TakhfifPrice.Text == "")
                        {
                            MessageBox.Show("اطلاعات ارزی بخش اطلاعات بارنامه را کامل نمایید");
                            return;
                        }
                        // Thousands separators are removed first.
                        sMessage = FullMethod.Check_ArzPrice(B_ArzPrice.Text.Replace(",", ""), "کرایه حمل") +
                                                        FullMethod.Check_ArzPrice(B_ArzMaliatArzeshAfzoodeh.Text.Replace(",", ""), "مالیات ارزش افزوده") +
                                                        FullMethod.Check_ArzPrice(B_ArzAvarezArzeshAfzoodeh.Text.Replace(",", ""), "عوارض ارزش افزوده") +
                                                        FullMethod.Check_ArzPrice(B_Arz_SayerAvarez.Text.Replace(",", ""), "سایر عوارض") +
                                                        FullMethod.Check_ArzPrice(B_ArztxtTakhfifPrice.Text.Replace(",", ""), "تخفیف");
                        // Each Check_ArzPrice call contributes its own fragment, so the
                        // concatenation lists every bad amount at once. Only a result that is
                        // blank after trimming counts as success.
                        if (sMessage.Trim().Length > 0)
                        {
                            MessageBox.Show(sMessage + " بخش اطلاعات بارنامه ");
                            return;
                        }

                        sMessage = "";
                        // Check_ArzBarabari gets the raw text, without the comma removal applied
                        // to the amounts above.
                        sMessage = FullMethod.Check_ArzBarabari(B_ArzBarabari_Price.Text, "کرایه حمل") +
                                                         FullMethod.Check_ArzBarabari(B_ArzBarabari_MaliatArzeshAfzoodeh.Text, "مالیات ارزش افزوده") +
                                                         FullMethod.Check_ArzBarabari(B_ArzBarabari_AvarezArzeshAfzoodeh.Text, "عوارض ارزش افزوده") +
                                                         FullMethod.Check_ArzBarabari(B_ArzBarabari_SayerAvarez.Text, "سایر عوارض") +
                                                         FullMethod.Check_ArzBarabari(B_ArzBarabari_TakhfifPrice.Text, "تخفیف");

                        if (sMessage.Trim().Length > 0)
                        {
                            MessageBox.Show(sMessage + " بخش اطلاعات بارنامه ");
                            return;
                        }
                    }
                    // The M_ currency section follows the same three steps as B_: completeness,
                    // amount format, then Barabari format, each with its own labels.
                    if (comArz_M.SelectedIndex == 1)
                    {
                        if (comArzType_M.SelectedValue.ToString() == "0" || M_ArzPrice.Text == "" || M_ArzMaliatArzeshAfzoodeh.Text == "" || M_ArzAvarezArzeshAfzoodeh.Text == "" || M_Arz_SayerAvarez.Text == "" || M_ArztxtTakhfifPrice.Text == "" || M_ArztxtJam.Text == ""
                            || M_ArzBarabari_Price.Text == "" || M_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" || M_ArzBarabari_AvarezArzeshAfzoodeh.Text == "" || M_ArzBarabari_SayerAvarez.Text == "" || M_ArzBarabari_TakhfifPrice.Text == "")
                        {
                            MessageBox.Show("اطلاعات ارزی بخش حمل کالا را کامل نمایید");
                            return;
                        }
                        sMessage = FullMethod.Check_ArzPrice(M_ArzPrice.Text.Replace(",", ""), "کارمزد/کمیسیون دریافتی") +
                                                        FullMethod.Check_ArzPrice(M_ArzMaliatArzeshAfzoodeh.Text.Replace(",", ""), "مالیات ارزش افزوده") +
                                                        FullMethod.Check_ArzPrice(M_ArzAvarezArzeshAfzoodeh.Text.Replace(",", ""), "عوارض ارزش افزوده") +
                                                        FullMethod.Check_ArzPrice(M_Arz_SayerAvarez.Text.Replace(",", ""), "سایر عوارض") +
                                                        FullMethod.Check_ArzPrice(M_ArztxtTakhfifPrice.Text.Replace(",", ""), "تخفیف");
                        if (sMessage.Trim().Length > 0)
                        {
                            MessageBox.Show(sMessage + " بخش کارمزد(کمیسیون)حمل کالا ");
                            return;
                        }

                        sMessage = "";
                        sMessage = FullMethod.Check_ArzBarabari(M_ArzBarabari_Price.Text, "کارمزد/کمیسیون دریافتی") +
                                                         FullMethod.Check_ArzBarabari(M_ArzBarabari_MaliatArzeshAfzoodeh.Text, "مالیات ارزش افزوده") +
                                                         FullMethod.Check_ArzBarabari(M_ArzBarabari_AvarezArzeshAfzoodeh.Text, "عوارض ارزش افزوده") +
                                                         FullMethod.Check_ArzBarabari(M_ArzBarabari_SayerAvarez.Text, "سایر عوارض") +
                                                         FullMethod.Check_ArzBarabari(M_ArzBarabari_TakhfifPrice.Text, "تخفیف");

                        if (sMessage.Trim().Length > 0)
                        {
                            MessageBox.Show(sMessage + " بخش کارمزد(کمیسیون)حمل کالا ");
                            return;
                        }
                    }

                    sMessage = "";

                    // The four VAT checks form a chain: rial B_, currency B_, rial M_, currency
                    // M_. The first non-empty message is shown and the later checks are skipped.
                    // The currency checks run even when a currency section is off, on whatever its
                    // fields hold.
                    sMessage = FullMethod.CheckPrice_VAT(B_txtTakhfifPrice.Text, B_Price.Text, B_MaliatArzeshAfzoodeh.Text, B_AvarezArzeshAfzoodeh.Text, B_SayerAvarez.Text, "ریالی بخش بارنامه ");
                    if (sMessage != "")
                        MessageBox.Show(sMessage);
                    else
                    {
                        sMessage = FullMethod.CheckPrice_VAT(B_ArztxtTakhfifPrice.Text, B_ArzPrice.Text, B_ArzMaliatArzeshAfzoodeh.Text, B_ArzAvarezArzeshAfzoodeh.Text, B_Arz_SayerAvarez.Text, "ارزی بخش بارنامه ");
                        if (sMessage != "")
                            MessageBox.Show(sMessage);
                        else
                        {
                            sMessage = "";

                            sMessage = FullMethod.CheckPrice_VAT(M_txtTakhfifPrice.Text, M_Price.Text, M_MaliatArzeshAfzoodeh.Text, M_AvarezArzeshAfzoodeh.Text, M_SayerAvarez.Text, "ریالی بخش حمل ");
                            if (sMessage != "")
                                MessageBox.Show(sMessage);
                            else
                            {
                                sMessage = FullMethod.CheckPrice_VAT(M_ArztxtTakhfifPrice.Text, M_ArzPrice.Text, M_ArzMaliatArzeshAfzoodeh.Text, M_ArzAvarezArzeshAfzoodeh.Text, M_Arz_SayerAvarez.Text, "ارزی بخش حمل ");
                                if (sMessage != "")
                                    MessageBox.Show(sMessage);
                                else
                                {
                                    // H_Vasile index 1 requires vehicle data. Any other index
                                    // hands panelKhodro's controls to textClear instead.
                                    if (H_Vasile.SelectedIndex == 1)
                                    {
                                        if (Pelak.Text.Trim() == "" || VIN.Text.Trim() == "")
                                        {
                                            MessageBox.Show("مشخصات خودرو نامعتبر است");
                                            return;
                                        }
                                        // Pelak needs at least 5 characters after trimming. The
                                        // trimmed VIN must be 16 to 18 characters long, inclusive.
                                        if (Pelak.Text.Trim().Length < 5)
                                        {
                                            MessageBox.Show("پلاک خودرو نامعتبر است");
                                            return;
                                        }
                                        if (VIN.Text.Trim().Length < 16 || VIN.Text.Trim().Length > 18)
                                        {
                                            MessageBox.Show("VIN خودرو نامعتبر است");
                                            return;
                                        }
                                        char[] arr = VIN.Text.Trim().ToCharArray();
                                        // Each VIN character must be an ASCII digit, an ASCII
                                        // letter of either case, or '*'. A space, hyphen or
                                        // non-ASCII letter anywhere fails, even when the length is
                                        // valid.
                                        for (int i = 0; i < arr.Length; i++)
                                            if ((arr[i] < '0' || arr[i] > '9') && (arr[i] < 'A' || arr[i] > 'Z') && (arr[i] < 'a' || arr[i] > 'z') && arr[i] != '*')
                                            {
                                                MessageBox.Show("VIN خودرو نامعتبر است");
                                                return;
                                            }
                                    }
                                    else
                                        textClear(panelKhodro.Controls);

                                    // A '-' anywhere in any of the four total fields is rejected,
                                    // so a negative total cannot be saved.
                                    if (B_txtJam.Text.Contains("-") || B_ArztxtJam.Text.Contains("-") || M_txtJam.Text.Contains("-") || M_ArztxtJam.Text.Contains("-"))
                                    {
                                        MessageBox.Show("جمع نامعتبر است");
                                        return;
                                    }

                                    // checkDocDate receives the date, lblSal, lblFasl, the bill
                                    // number and a label. When it returns false, this handler
                                    // returns without showing a message of its own.
                                    if (!FullMethod.checkDocDate(BarnameDate.Text, lblSal.Text, lblFasl.Text, BarnameNumber.Text, "بارنامه"))
                                        return;

                                    // The || chain stops at the first group that fails, so at most
                                    // one identity message appears per click.
                                    if (!(chkEcoNo_NationalId(F_NationalCode.Text.Trim(), F_EconomicNO.Text.Trim(), F_TypeCode.SelectedIndex, F_Tabeiat.SelectedIndex, F_LastNameSherkatName.Text.Trim(), "فرستنده")) ||
                                        !(chkEcoNo_NationalId(G_NationalCode.Text.Trim(), G_EconomicNO.Text.Trim(), G_TypeCode.SelectedIndex, G_Tabeiat.SelectedIndex, G_LastNameSherkatName.Text.Trim(), "گیرنده")) ||
                                        !(chkEcoNo_NationalId(H_NationalCode.Text.Trim(), H_EconomicNO.Text.Trim(), H_TypeCode.SelectedIndex, H_Tabeiat.SelectedIndex, H_LastNameSherkatName.Text.Trim(), "حمل کننده کالا")))
                                        return;
                                    // The caption selects the action. A caption other than these
                                    // two leaves the form unsaved and shows no message.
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

        }

        /// <summary>
        /// Returns true when at least one of NationalCode and EconomicNO is non-empty and every
        /// non-empty one is valid for the given TypeCode and Tabeiat indices. Each false result
        /// shows exactly one message built with titr, so callers only need to stop on false.
        /// </summary>
        private bool chkEcoNo_NationalId(string NationalCode, string EconomicNO, int TypeCode, int Tabeiat, string LastNameSherkatName, string titr)
        {
            // sTypeCode only changes message wording, picking one of two prefixes by whether
            // TypeCode is 0.
            string sTypeCode = "";
            if (TypeCode == 0)
                sTypeCode = "کد ";
            else
                sTypeCode = "شناسه ";

            // Both codes empty is rejected, with the message wording chosen by Tabeiat.
            if (NationalCode == "" && EconomicNO == "")
            {
                if (Tabeiat == 1)
                    MessageBox.Show("شماره فراگیر اتباع خارجی (" + titr + ") معتبر نیست");
                else
                    MessageBox.Show(sTypeCode + "ملی و کد اقتصادی " + titr + " معتبر نیست");
                return false;
            }
            else
            {
                if (NationalCode != "")
                {
                    // With Tabeiat 1, the code goes to VerifyPCode. Otherwise TypeCode 0 uses the
                    // 10-digit validator and any other TypeCode uses the 11-digit one. For
                    // example, TypeCode 2 with Tabeiat 0 and NationalCode "1234567890" is checked
                    // by isValidateNationalCode11digits.
                    if (Tabeiat == 1)
                    {
                        if (!FullMethod.VerifyPCode(NationalCode))
                        {
                            MessageBox.Show("شماره فراگیر اتباع خارجی (" + titr + ") معتبر نیست");
                            return false;
                        }
                    }
                    else
                    {
                        if ((TypeCode == 0 && !FullMethod.isValidateNationalCode10digits(NationalCode)) || (TypeCode != 0 && !FullMethod.isValidateNationalCode11digits(NationalCode)))
                        {
                            MessageBox.Show(sTypeCode + " ملی " + titr + " معتبر نیست");
                            return false;
                        }
                    }
                }

                if (EconomicNO != "")
                {
                    // For Tabeiat 1, any non-empty economic number is rejected even if
                    // NationalCode passed, so such entries must leave it blank.
                    if (Tabeiat == 1)
                    {
                        MessageBox.Show(titr + " خارجی است و اعلام کداقتصادی نیاز نیست");
                        return false;
                    }
                    // isValidateTIN also receives TypeCode and the trimmed name, so its result can
                    // depend on both as well as on the number.
                    if (!FullMethod.isValidateTIN(EconomicNO, TypeCode, LastNameSherkatName))
                    {
                        MessageBox.Show(" کداقتصادی " + titr + " معتبر نیست");
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
