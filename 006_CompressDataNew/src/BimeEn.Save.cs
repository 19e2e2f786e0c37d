/*
 * Validates the insurance form when buttonX1 is clicked and then saves it through Add or Virayesh.
 * Checks run in a fixed order, and the first one that fails shows a message box and returns, so
 * nothing is saved. Hidden currency panels and the hidden groupBox_N have their inputs reset
 * before their sections are checked. chkEcoNo_NationalId and two sibling checks run last, chained,
 * and saving happens only if all three return true.
 */
using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class BimeEn : Form
    {
        
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // isInsurer is never set here, so it stays false. isInsured becomes true when
            // BGozar_Type1Code's value is "6", "7" or "8". Each flag is passed as the last
            // argument of the CheckString call for its party.
            bool isInsurer = false, isInsured = false;
            if (BGozar_Type1Code.SelectedValue.ToString() == "6" || BGozar_Type1Code.SelectedValue.ToString() == "7" || BGozar_Type1Code.SelectedValue.ToString() == "8")
                isInsured = true;

            // CheckValidate runs before any field-specific check. A false result stops the handler
            // with a single generic message.
            if (!CheckValidate())
            {
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید"); return;
            }
            // The message appears when either postal code fails; each code is checked on its
            // own.
            if (!FullMethod.CheckPostCode(BGar_PostCode.Text) || !FullMethod.CheckPostCode(BGozar_PostCode.Text))
            { MessageBox.Show("کد پستی اشتباه است"); return; }
            // Last name or company name must pass CheckString with bounds 2 and 100, first for
            // BGar and then for BGozar.
            if (!FullMethod.CheckString(BGar_LastNameSherkatName.Text, 2, 100, isInsurer))
            { MessageBox.Show("لطفا نام بیمه گر را درست وارد نمایید"); return; }
            if (!FullMethod.CheckString(BGozar_LastNameSherkatName.Text, 2, 100, isInsured))
            { MessageBox.Show("لطفا نام بیمه گزار را درست وارد نمایید"); return; }

            // Index 0 of BGozar_TypeCode requires a first name that passes CheckString with bounds
            // 2 to 50. Any other index requires BGozar_Name to be empty after trimming, so text
            // made only of spaces is accepted.
            if (BGozar_TypeCode.SelectedIndex == 0)
            {
                if (!FullMethod.CheckString(BGozar_Name.Text, 2, 50, isInsured))
                { MessageBox.Show("لطفا نام بیمه گزار را درست وارد نمایید"); return; }
            }
            else
            {
                if (BGozar_Name.Text.Trim() != "")
                { MessageBox.Show("اشکال در نام - در خصوص بیمه گزار حقوقی،فقط نام شرکت را وارد نمایید"); return; }
            }

            
            // For BGar with Tabeiat index 1, the state value must be "98" and the city value,
            // left-padded with zeros to two characters, must start with "98". For example, "98012"
            // gives "98" and passes, while "5" gives "05" and fails.
            if (BGar_Tabeiat.SelectedIndex == 1 && (BGar_StateCode.SelectedValue.ToString() != "98" || BGar_CityCode.SelectedValue.ToString().PadLeft(2, '0').Substring(0, 2) != "98"))
            { MessageBox.Show("کشور محل اقامت بیمه گر خارجی اشتباه است"); return; }
            // For BGozar, && binds tighter than ||. The state may therefore be "98" or "0", and
            // the city may start with "98" or be "0".
            if (BGozar_Tabeiat.SelectedIndex == 1 && (BGozar_StateCode.SelectedValue.ToString() != "98" && BGozar_StateCode.SelectedValue.ToString() != "0" || (BGozar_CityCode.SelectedValue.ToString().PadLeft(2, '0').Substring(0, 2) != "98" && BGozar_CityCode.SelectedValue.ToString() != "0")))
            { MessageBox.Show("کشور محل اقامت بیمه گزار خارجی اشتباه است"); return; }


            // Addresses are checked with bounds 10 to 80 only when Tabeiat is at index 0. With
            // index 1 the address is not checked at all.
            if (BGar_Tabeiat.SelectedIndex == 0)
                if (!FullMethod.CheckString(BGar_Address.Text, 10, 80, isInsurer))
                { MessageBox.Show("لطفا آدرس بیمه گر را کامل وارد نمایید"); return; }

            if (BGozar_Tabeiat.SelectedIndex == 0)
                if (!FullMethod.CheckString(BGozar_Address.Text, 10, 80, isInsured))
                { MessageBox.Show("لطفا آدرس بیمه گزار را کامل وارد نمایید"); return; }
           
          
            // A chosen state, meaning any value other than "0", requires a chosen city. For
            // BGozar, state "98" is exempt from this rule.
            if (BGar_StateCode.SelectedValue.ToString() != "0" && BGar_CityCode.SelectedValue.ToString() == "0")
            { MessageBox.Show("لطفا شهر بیمه گر را مشخص نمایید"); return; }
            if (BGozar_StateCode.SelectedValue.ToString() != "0" && BGozar_StateCode.SelectedValue.ToString() != "98" && BGozar_CityCode.SelectedValue.ToString() == "0")
            { MessageBox.Show("لطفا شهر بیمه گزار را مشخص نمایید"); return; }

            // With Tabeiat index 0 and TypeCode index 1, Type1Code values "6", "7" and "8" are
            // rejected. With Tabeiat index 1 and TypeCode index 1, only "8" is rejected.
            if (BGozar_Tabeiat.SelectedIndex == 0 && BGozar_TypeCode.SelectedIndex == 1)
                if (BGozar_Type1Code.SelectedValue.ToString() == "6" || BGozar_Type1Code.SelectedValue.ToString() == "7" || BGozar_Type1Code.SelectedValue.ToString() == "8")
                { MessageBox.Show("نوع شخص با نوع بیمه گزار هماهنگی ندارد"); return; }

            if (BGozar_Tabeiat.SelectedIndex == 1 && BGozar_TypeCode.SelectedIndex == 1 && BGozar_Type1Code.SelectedValue.ToString() == "8")
            { MessageBox.Show("نوع شخص با نوع بیمه گزار هماهنگی ندارد"); return; }

            // If either the type panel or the amount panel is hidden, the currency type is set to
            // 0 and the panel's text boxes are cleared. This happens before the currency checks
            // further down.
            if (!panelArzType_K.Visible || !panelArz_K.Visible)
            {
                comArzType_K.SelectedValue = 0; textClear(panelArz_K.Controls);
            }

            if (!panelArzType_M.Visible || !panelArz_M.Visible)
            {
                comArzType_M.SelectedValue = 0; textClear(panelArz_M.Controls);
            }


            // When groupBox_N is hidden, its text is cleared and its combos are reset to 0 or -1.
            // When it is visible, its fields get the same name and address rules as the parties,
            // but the flag is always passed as false.
            if (!groupBox_N.Visible)
            {
                textClear(groupBox_N.Controls);
                N_StateCode.SelectedValue = 0;
                N_CityCode.SelectedValue = 0;
                N_TypeCode.SelectedIndex = -1;
            }
            else
            {
                if (!FullMethod.CheckString(N_LastNameSherkatName.Text, 2, 100, false))
                { MessageBox.Show("لطفا نام نمایندگی بیمه را درست وارد نمایید"); return; }
                if (N_TypeCode.SelectedIndex == 0)
                {
                    if (!FullMethod.CheckString(N_Name.Text, 2, 50,false))
                    { MessageBox.Show("لطفا نام نمایندگی بیمه را درست وارد نمایید"); return; }
                }
                else
                {
                    if (N_Name.Text.Trim() != "")
                    { MessageBox.Show("اشکال در نام - در خصوص نمایندگی بیمه حقوقی،فقط نام شرکت را وارد نمایید"); return; }
                }
                if (!FullMethod.CheckString(N_Address.Text, 10, 80, false))
                { MessageBox.Show("لطفا آدرس نمایندگی بیمه را کامل وارد نمایید"); return; }
            }

            // Index 1 of comArz_K turns on the currency checks for the K section. The currency
            // type must be nonzero and all six amount and rate fields must be non-empty.
            if (comArz_K.SelectedIndex == 1)
            {
                if (comArzType_K.SelectedValue.ToString() == "0" || K_ArzPrice.Text == "" || K_ArzMaliatArzeshAfzoodeh.Text == "" || K_ArzAvarezArzeshAfzoodeh.Text == "" || K_ArzBarabari_Price.Text == "" || K_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" || K_ArzBarabari_AvarezArzeshAfzoodeh.Text == "")
                { MessageBox.Show("اطلاعات ارزی بخش دریافتی نمایندگی / کارگزار بیمه را کامل نمایید"); return; }

                // Commas are removed before each amount goes to Check_ArzPrice. The returned
                // messages are joined, and any non-whitespace result counts as a failure.
                string x = FullMethod.Check_ArzPrice(K_ArzPrice.Text.Replace(",", ""), "جمع حق صدور و کارمزد") +
                          FullMethod.Check_ArzPrice(K_ArzMaliatArzeshAfzoodeh.Text.Replace(",", ""), "مالیات ارزش افزوده") +
                          FullMethod.Check_ArzPrice(K_ArzAvarezArzeshAfzoodeh.Text.Replace(",", ""), "عوارض ارزش افزوده");

                if (x.Trim().Length > 0)
                { MessageBox.Show(x + " _ بخش دریافتی نمایندگی / کارگزار بیمه"); return; }

                x = "";

                // Check_ArzBarabari receives the rate texts as they are, with commas kept.
                x = FullMethod.Check_ArzBarabari(K_ArzBarabari_Price.Text, "جمع حق صدور و کارمزد")
                  + FullMethod.Check_ArzBarabari(K_ArzBarabari_MaliatArzeshAfzoodeh.Text, "مالیات ارزش افزوده")
                  + FullMethod.Check_ArzBarabari(K_ArzBarabari_AvarezArzeshAfzoodeh.Text, "عوارض ارزش افزوده");
                if (x.Trim().Length > 0)
                { MessageBox.Show(x + "نرخ ارز نامعتبر است _ بخش دریافتی نمایندگی / کارگزار بیمه"); return; }
            }

            if (comArz_M.SelectedIndex == 1)
            {
                // The M section also requires M_ArztxtJam in its emptiness check. The discount
                // fields are not part of that check, but they still go through Check_ArzPrice and
                // Check_ArzBarabari below.
                if (comArzType_M.SelectedValue.ToString() == "0" || M_ArzPrice.Text == "" || M_ArzMaliatArzeshAfzoodeh.Text == "" ||
                    M_ArzAvarezArzeshAfzoodeh.Text == "" || M_ArztxtJam.Text == "" || M_ArzBarabari_Price.Text == "" ||
                    M_ArzBarabari_MaliatArzeshAfzoodeh.Text == "" || M_ArzBarabari_AvarezArzeshAfzoodeh.Text == "")
                { MessageBox.Show("اطلاعات ارزی بخش معامله بیمه را کامل نمایید"); return; }


                string x = FullMethod.Check_ArzPrice(M_ArzPrice.Text.Replace(",", ""), "مبلغ بیمه") +
                          FullMethod.Check_ArzPrice(M_ArzMaliatArzeshAfzoodeh.Text.Replace(",", ""), "مالیات ارزش افزوده") +
                          FullMethod.Check_ArzPrice(M_ArzAvarezArzeshAfzoodeh.Text.Replace(",", ""), "عوارض ارزش افزوده") +
                          FullMethod.Check_ArzPrice(M_ArztxtTakhfifPrice.Text.Replace(",", ""), "تخفیف");
                if (x.Trim().Length > 0)
                { MessageBox.Show(x + "نرخ ارز نامعتبر است _ بخش معامله بیمه"); return; }


                x = "";
                x = FullMethod.Check_ArzBarabari(M_ArzBarabari_Price.Text, "مبلغ بیمه")
                  + FullMethod.Check_ArzBarabari(M_ArzBarabari_MaliatArzeshAfzoodeh.Text, "مالیات ارزش افزوده")
                  + FullMethod.Check_ArzBarabari(M_ArzBarabari_AvarezArzeshAfzoodeh.Text, "عوارض ارزش افزوده")
                  + FullMethod.Check_ArzBarabari(M_ArzBarabari_TakhfifPrice.Text, "تخفیف");

                if (x.Trim().Length > 0)
                { MessageBox.Show(x + "نرخ ارز نامعتبر است _ بخش معامله بیمه"); return; }


            }

            // A minus sign anywhere in either total text rejects the form.
            if (M_txtJam.Text.Contains("-") || M_ArztxtJam.Text.Contains("-"))
            { MessageBox.Show("جمع نامعتبر است"); return; }


            string y = "";
            // CheckPrice_VAT checks the rial discount, price, VAT and duty. A non-empty result is
            // shown as the error.
            y = FullMethod.CheckPrice_VAT(M_txtTakhfifPrice.Text, M_Price.Text, M_MaliatArzeshAfzoodeh.Text, M_AvarezArzeshAfzoodeh.Text, "0", "ریالی بخش معامله بیمه ");
            if (y != "")
            { MessageBox.Show(y); return; }
            
            y = FullMethod.CheckPrice_VAT(M_ArztxtTakhfifPrice.Text, M_ArzPrice.Text, M_ArzMaliatArzeshAfzoodeh.Text, M_ArzAvarezArzeshAfzoodeh.Text, "0", "ارزی بخش معامله بیمه ");
            if (y != "")
            { MessageBox.Show(y); return; }


            
            // The literal "13  /  /" is removed from the date before it reaches CheckFactorFields.
            // Only when that call returns text are the number and date checked in detail.
            y = FullMethod.CheckFactorFields(BimenameNumber.Text, BimenameDate.Text.Replace("13  /  /", ""));
            if (y != "")
            {
                y = FullMethod.check_DocNo(BimenameNumber.Text, "بیمه نامه");
                if (y != string.Empty) { MessageBox.Show(y); return; }
                // check_DocDate also receives lblSal and lblFasl, so the date is checked against
                // those labels' current text.
                y = FullMethod.check_DocDate(BimenameDate.Text, lblSal.Text, lblFasl.Text, "bimename", "بیمه نامه", false);
                if (y != string.Empty) { MessageBox.Show(y); return; }
            }

            // The three checks are chained with &&. They run in order and stop at the first false,
            // and each one shows its own message. The button text then selects Add or Virayesh,
            // and any other text saves nothing.
            if (chkEcoNo_NationalId() && chkEcoNo_NationalId_BGozar() && chkEcoNo_NationalId_N())
                if (buttonX1.Text == "ثبت") Add();
                else if (buttonX1.Text == "ویرایش") Virayesh();
        }

        /// <summary>
        /// Checks BGar's national code and economic number. At least one of the two must be filled,
        /// and each filled one must be valid. Returns false after showing a message for the first
        /// failure, otherwise true.
        /// </summary>
        private bool chkEcoNo_NationalId()
        {
            // x is prefixed to two of the messages below.
            string x = "شناسه";
            if (BGar_NationalCode.Text.Trim() == "" && BGar_EconomicNO.Text.Trim() == "")
            {
                if (BGar_Tabeiat.SelectedIndex == 1)
                    MessageBox.Show("شماره فراگیر اتباع خارجی (بیمه گر) معتبر نیست");
                else
                    MessageBox.Show(x + "ملی و کد اقتصادی بیمه گر معتبر نیست");
                return false;
            }
            // With Tabeiat index 1, the national code field is checked with VerifyPCode. Otherwise
            // it must pass isValidateNationalCode11digits.
            if (BGar_NationalCode.Text.Trim() != "")
            {
                if (BGar_Tabeiat.SelectedIndex == 1)
                {
                    if (!FullMethod.VerifyPCode(BGar_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show("شماره فراگیر اتباع خارجی (بیمه گر) معتبر نیست");
                        return false;
                    }
                }
                else
                {
                    if (!FullMethod.isValidateNationalCode11digits(BGar_NationalCode.Text.Trim()))
                    {
                        MessageBox.Show(x + " ملی بیمه گر معتبر نیست");
                        return false;
                    }
                }
            }
            // With Tabeiat index 1, any economic number is rejected outright. Otherwise
            // isValidateTIN checks it, given the value 1 and the BGar last name or company name.
            if (BGar_EconomicNO.Text.Trim() != "")
            {
                if (BGar_Tabeiat.SelectedIndex == 1)
                {
                    MessageBox.Show("بیمه گر خارجی است و اعلام کداقتصادی نیاز نیست");
                    return false;
                }
                if (!FullMethod.isValidateTIN(BGar_EconomicNO.Text.Trim(), 1, BGar_LastNameSherkatName.Text))
                {
                    MessageBox.Show(" کداقتصادی بیمه گر معتبر نیست");
                    return false;
                }
            }
            return true;
        }

    }
}
