/*
 * Validates the HagholAmalEn form before a record is saved or edited. buttonX1_Click first turns
 * the report-type and DaryaftAz selections into the _isActive… and _isSarjam flags. It then calls
 * CheckValidate, which scans fixed containers for required (light-green) fields that are still
 * blank. Next come party checks (postcode, names, country and city codes, person types) through
 * FullMethod helpers, then currency, invoice-date, rial-truncation and accounting-document checks
 * for the active section, and finally HagholAmalPriceRules. The first failure shows a message and
 * returns; only when every step passes does the button caption choose Add or Virayesh.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;
using CompressDataNew;
using CompressDataNew.MyClass;
using College;

namespace CompressDataNew
{
    public partial class HagholAmalEn : Form
    {
        /// <summary>
        /// Returns false at the first required field that is still blank. A field counts as
        /// required when its BackColor is exactly ARGB (192,255,192), it is visible and enabled,
        /// and the container tested in its loop is enabled. Blank means empty text, either
        /// date-mask placeholder, or text containing the combo prompt phrase. Only direct children
        /// of each listed container are examined, so a required control nested one level deeper is
        /// never checked. An empty container contributes nothing, and the result is true when no
        /// match is found.
        /// </summary>
        public Boolean CheckValidate()
        {
            Boolean blnValid = true;
            Control ctrl;

            foreach (Control ctrl_loopVariable in groupBox_Foroushande.Controls)
            {
                ctrl = ctrl_loopVariable;
                // The tests are joined with the non-short-circuit &, so every operand is
                // evaluated; with these plain bool reads the outcome is the same as with &&.
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & groupBox_Foroushande.Enabled)
                {
                    // "13  /  /" and "    /  /" are treated as unfilled date-mask text, compared
                    // untrimmed here; Contains catches a combo that still shows its prompt item.
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }
            // Containers are scanned in a fixed order, Foroushande first and then Kharidar; the
            // first blank field anywhere ends the whole scan.
            foreach (Control ctrl_loopVariable in groupBox_Kharidar.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & groupBox_Kharidar.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            // From here on the containers are the section group boxes and the rial, currency and
            // currency-type panels of MoameleAsli and HagholAmal.
            foreach (Control ctrl_loopVariable in groupBox_MoameleAsli.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & groupBox_MoameleAsli.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }




            foreach (Control ctrl_loopVariable in groupBox_HagholAmal.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & groupBox_HagholAmal.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }


            foreach (Control ctrl_loopVariable in panelRiali_HagholAmal.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & panelArz_HagholAmal.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            foreach (Control ctrl_loopVariable in panelArz_HagholAmal.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & panelArz_HagholAmal.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            foreach (Control ctrl_loopVariable in panelArzType_HagholAmal.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & panelArzType_HagholAmal.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            foreach (Control ctrl_loopVariable in panelRiali_MoameleAsli.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & panelArz_MoameleAsli.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            foreach (Control ctrl_loopVariable in panelArz_MoameleAsli.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & panelArz_MoameleAsli.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            foreach (Control ctrl_loopVariable in panelArzType_MoameleAsli.Controls)
            {
                ctrl = ctrl_loopVariable;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) & ctrl.Visible & ctrl.Enabled & panelArzType_MoameleAsli.Enabled)
                {
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                    {
                        blnValid = false;
                        return blnValid;
                    }
                }
            }

            // Reached only when no scanned container held a blank required field.
            return blnValid;

        }

        /// <summary>
        /// Save/edit button handler. It runs every validation in a set order and returns at the
        /// first failure after showing a message, so later checks assume the earlier ones passed.
        /// Several rial text boxes are rewritten in place (fraction removed) before the final rules
        /// run, and they keep that value even if a later check stops the save.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            //check during sellect REPORT type for Hidden ctrl, befor checkvalidate
            _isActiveMoameleAsli = false;
            // All flags are cleared first, so nothing from an earlier click survives when this
            // method returns early.
            _isActiveHagholAmal = false;
            _isSarjam = false;
            _isActiveForoushande = false;
            _isActiveKharidar = false;
            Boolean blnIsKharidarKhareji = false;
            Boolean blnIsForushandeKhareji = false;
            // Index 0 counts as no choice; only 1 (HagholAmal) and 2 (MoameleAsli) pass. Both
            // sides of & are plain comparisons, so it behaves like &&.
            if ((comboReportType.SelectedIndex != 1) & (comboReportType.SelectedIndex != 2))
            {
                MessageBox.Show("لطفا یکی موارد مربوط به نوع گزارش را انتخاب نمایید");
                return;
            }
            // Only indices 1, 2 and 3 are accepted; 0 counts as not selected.
            if ((comboDaryaftAz.SelectedIndex != 1) & (comboDaryaftAz.SelectedIndex != 2) & (comboDaryaftAz.SelectedIndex != 3))
            {
                MessageBox.Show(
                    "لطفا یکی موارد مربوط به -حق العمل دریافتی از/انجام معامله به نمایندگی از طرف- را انتخاب نمایید");
                return;
            }

            if (comboReportType.SelectedIndex == 1) // for hagholamal
            {
                _isActiveHagholAmal = true;
                _isActiveMoameleAsli = false;
            }
            if (comboReportType.SelectedIndex == 2)  // for Moamele asli
            {
                _isActiveMoameleAsli = true;
                _isActiveHagholAmal = false;
            }

            // Sarjam applies only to report type 2; with report type 1 the checkbox is ignored.
            if (comboReportType.SelectedIndex == 2 && chkSarjam.CheckState == CheckState.Checked)
                _isSarjam = true;


            // Report type 2 activates both the Foroushande and the Kharidar checks.
            if (comboReportType.SelectedIndex == 2)  // for Moamele asli
            {
                _isActiveForoushande = true;
                _isActiveKharidar = true;
            }

            // For report type 1 only one party is active: DaryaftAz 1 activates Foroushande, while
            // 2 or 3 activate Kharidar.
            if (comboReportType.SelectedIndex == 1) // for hagholamal
            {
                if (comboDaryaftAz.SelectedIndex == 1)
                {
                    _isActiveForoushande = true;
                    _isActiveKharidar = false;
                }
                else
                {
                    _isActiveForoushande = false;
                    _isActiveKharidar = true;
                }
            }

            // Sarjam overrides the party flags, so every later Foroushande or Kharidar check is
            // skipped.
            if (_isSarjam)
            {
                _isActiveForoushande = false;
                _isActiveKharidar = false;
            }

            //check during sellect REPORT type for Hidden ctrl, befor checkvalidate

            if (CheckValidate() == false)
            {
                // CheckValidate reads the containers' Visible and Enabled state, not the flags set
                // above.
                MessageBox.Show("لطفا فیلد های اجباری را پر نمایید");
                return;
            }


            // The Foroushande flag is set unless Type1Code is "5" or "8"; for Kharidar only "5" is
            // excluded. Example: F_Type1Code "8" leaves blnIsForushandeKhareji false, while
            // K_Type1Code "8" sets blnIsKharidarKhareji true. Each flag is passed as the last
            // CheckString argument in that party's name and address checks.
            if (F_Type1Code.SelectedValue.ToString() != "5" &&
                F_Type1Code.SelectedValue.ToString() != "8")
            {
                blnIsForushandeKhareji = true;
            }

            if (K_Type1Code.SelectedValue.ToString() != "5")
            {
                blnIsKharidarKhareji = true;
            }

            // The message is shown when the postcode of any active party fails CheckPostCode.
            if (!_isSarjam && (((_isActiveForoushande == true) && (FullMethod.CheckPostCode(F_PostCode.Text) == false)) ||
                ((_isActiveKharidar == true) && (FullMethod.CheckPostCode(K_PostCode.Text) == false))))
            {
                MessageBox.Show("کد پستی اشتباه است");
                return;
            }


            // The last or company name must pass CheckString with 2 and 100 as its numeric
            // arguments; the check is skipped for sarjam and for an inactive party.
            if (!_isSarjam && (_isActiveForoushande == true) && (FullMethod.CheckString(F_LastNameSherkatName.Text, 2, 100, blnIsForushandeKhareji) == false))
            {
                MessageBox.Show("لطفا نام صاحب کالا را درست وارد نمایید");
                return;
            }

            if (!_isSarjam && (_isActiveKharidar == true) && (FullMethod.CheckString(K_LastNameSherkatName.Text, 2, 100, blnIsKharidarKhareji) == false))
            {
                MessageBox.Show("لطفا نام خریدار را درست وارد نمایید");
                return;
            }




            // Everything in this block concerns the parties, so sarjam records bypass it entirely.
            if (!_isSarjam)
            {
                // TypeCode index 1 requires F_Name to pass CheckString with 2 and 50. Any other
                // index requires F_Name to be blank after Trim, as the message says only the
                // company name is entered for that type.
                if (F_TypeCode.SelectedIndex == 1)
                {
                    if (_isActiveForoushande == true &&
                        FullMethod.CheckString(F_Name.Text, 2, 50, blnIsForushandeKhareji) == false)
                    {
                        MessageBox.Show("لطفا نام صاحب کالا را درست وارد نمایید");
                        return;
                    }
                }
                else
                {
                    if (_isActiveForoushande == true && F_Name.Text.Trim() != "")
                    {
                        MessageBox.Show("اشکال در نام - در خصوص فروشنده حقوقی،فقط نام شرکت را وارد نمایید");
                        return;
                    }
                }

                // Same first-name rule for the Kharidar side.
                if (K_TypeCode.SelectedIndex == 1)
                {
                    if (_isActiveKharidar == true &&
                        FullMethod.CheckString(K_Name.Text, 2, 50, blnIsKharidarKhareji) == false)
                    {
                        MessageBox.Show("لطفا نام خریدار را درست وارد نمایید");
                        return;
                    }
                }
                else
                {
                    if (_isActiveKharidar == true && K_Name.Text.Trim() != "")
                    {
                        MessageBox.Show("اشکال در نام - در خصوص خریدار حقوقی،فقط نام شرکت را وارد نمایید");
                        return;
                    }
                }




                // With Tabeiat index 1, the state must be "98" or "0", and the city code must
                // start with "98" or be "0". Because && binds tighter than ||, this reads as (bad
                // state) || (bad city). PadLeft(2,'0') keeps Substring(0,2) from throwing on a
                // one-character code: city "5" becomes "05" and is rejected, while "9812" yields
                // "98" and passes.
                if (_isActiveForoushande && F_Tabeiat.SelectedIndex == 1 &&
                    (F_StateCode.SelectedValue.ToString() != "98" &&
                     F_StateCode.SelectedValue.ToString() != "0" ||
                     F_CityCode.SelectedValue.ToString().PadLeft(2, '0').Substring(0, 2) != "98" &&
                     F_CityCode.SelectedValue.ToString() != "0"))
                {
                    MessageBox.Show("کشور محل اقامت صاحب کالا خارجی اشتباه است");
                    return;
                }

                // Same country rule for the Kharidar side.
                if (_isActiveKharidar && K_Tabeiat.SelectedIndex == 1 &&
                    (K_StateCode.SelectedValue.ToString() != "98" &&
                     K_StateCode.SelectedValue.ToString() != "0" ||
                     K_CityCode.SelectedValue.ToString().PadLeft(2, '0').Substring(0, 2) != "98" &&
                     K_CityCode.SelectedValue.ToString() != "0"))
                {
                    MessageBox.Show("کشور محل اقامت خریدار خارجی اشتباه است");
                    return;
                }



                // Addresses go through CheckString with 10 and 80 and the party flag computed
                // above.
                if (_isActiveForoushande && FullMethod.CheckString(F_Address.Text, 10, 80, blnIsForushandeKhareji) == false)
                {
                    MessageBox.Show("لطفا آدرس صاحب کالا را کامل وارد نمایید");
                    return;
                }

                if (_isActiveKharidar && FullMethod.CheckString(K_Address.Text, 10, 80, blnIsKharidarKhareji) == false)
                {
                    MessageBox.Show("لطفا آدرس خریدار را کامل وارد نمایید");
                    return;
                }




                // A state other than "0" or "98" requires a city. Example: state "12" with city
                // "0" is rejected, while state "98" with city "0" passes.
                if (_isActiveForoushande && F_StateCode.SelectedValue.ToString() != "0" &&
                    F_StateCode.SelectedValue.ToString() != "98" && F_CityCode.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show("لطفا شهر صاحب کالا را مشخص نمایید");
                    return;
                }

                if (_isActiveKharidar && K_StateCode.SelectedValue.ToString() != "0" &&
                    K_StateCode.SelectedValue.ToString() != "98" && K_CityCode.SelectedValue.ToString() == "0")
                {
                    MessageBox.Show("لطفا شهر خریدار را مشخص نمایید");
                    return;
                }

            }

            // Person-type consistency. With Tabeiat index 0 and TypeCode index 2, Foroushande may
            // not use Type1Code 6 or 7, and Kharidar may not use 6, 7 or 8. The outer index tests
            // run even for inactive parties, but each inner test also requires the party flag.
            if (!_isSarjam)
            {
                if (F_Tabeiat.SelectedIndex == 0)
                {
                    if (F_TypeCode.SelectedIndex == 2)
                    {
                        if (_isActiveForoushande && (F_Type1Code.SelectedValue.ToString() == "6" ||
                                                     F_Type1Code.SelectedValue.ToString() == "7"))
                        {
                            MessageBox.Show("نوع شخص با نوع صاحب کالا هماهنگی ندارد");
                            return;
                        }
                    }
                }

                if (K_Tabeiat.SelectedIndex == 0)
                {
                    if (K_TypeCode.SelectedIndex == 2)
                    {
                        if (_isActiveKharidar && (K_Type1Code.SelectedValue.ToString() == "6" ||
                                                  K_Type1Code.SelectedValue.ToString() == "7" ||
                                                  K_Type1Code.SelectedValue.ToString() == "8"))
                        {
                            MessageBox.Show("نوع شخص با نوع خریدار هماهنگی ندارد");
                            return;
                        }
                    }
                }

                // Kharidar with Tabeiat index 1 and TypeCode index 1 may not use Type1Code "8".
                if (_isActiveKharidar &&
                    (K_Tabeiat.SelectedIndex == 1 && K_TypeCode.SelectedIndex == 1 &&
                     K_Type1Code.SelectedValue.ToString() == "8"))
                {
                    MessageBox.Show("نوع شخص با نوع خریدار هماهنگی ندارد");
                    return;
                }

            }

            // Decides whether the Avarez currency fields are required and validated in both
            // sections. The session is sent as a 1-based position: SelectedIndex 0 is passed as
            // "1", and 3 as "4".
            Boolean isVisibleAvarezArzeshAfzoodeh = FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text,
                (txtSession.SelectedIndex + 1).ToString());



            // start MoameleAsli
            if (_isActiveMoameleAsli)
            {
                // Currency selection 2 or 3 makes all of these mandatory: a currency type other
                // than "0", both parity rates and every currency amount. The Avarez amount counts
                // only when isVisibleAvarezArzeshAfzoodeh is true.
                if (comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3)
                {
                    if (comArzType_MoameleAsli.SelectedValue.ToString() == "0" ||
                        txtArzBarabari_Price.Text == "" ||
                        txtArzBarabari_TakhfifPrice.Text == "" ||
                        ArzPrice_MoameleAsli.Text == "" ||
                        ArzMaliatArzeshAfzoodeh_MoameleAsli.Text == "" ||
                        (ArzAvarezArzeshAfzoodeh_MoameleAsli.Text == "" && isVisibleAvarezArzeshAfzoodeh == true) ||
                        ArzSayerAvarez_MoameleAsli.Text == "" ||
                        ArztxtTakhfifPrice_MoameleAsli.Text == "")
                    {
                        MessageBox.Show("اطلاعات ارزی بخش معامله اصلی را کامل نمایید");
                        return;
                    }

                    // When either currency panel is hidden, its text boxes are cleared and the
                    // type is reset to 0; in this section that step runs only after the mandatory
                    // test above has passed.
                    if (panelArz_MoameleAsli.Visible == false || panelArzType_MoameleAsli.Visible == false)
                    {
                        textClear(panelArz_MoameleAsli.Controls);
                        textClear(panelArzType_MoameleAsli.Controls);
                        comArzType_MoameleAsli.SelectedValue = 0;
                    }



                    String TempError;

                    TempError = "";

                    // Group separators are stripped before each check; with a comma separator,
                    // "1,250" is passed as "1250". Check_ArzBarabari returns an error fragment or
                    // an empty string, and the fragments are appended so both rates can be
                    // reported in one message.
                    TempError = FullMethod.Check_ArzBarabari(txtArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ صورتحساب/صورت وضعیت");

                    TempError = TempError + FullMethod.Check_ArzBarabari(txtArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ تخفیف");

                    if (TempError.Trim().Length > 0)
                    {
                        MessageBox.Show("نرخ برابری ارز " + TempError + " _ بخش معامله اصلی");
                        return;
                    }

                    // All five amount checks are concatenated into one string, and the Avarez
                    // check is skipped entirely when that field is not shown. Any non-whitespace
                    // result stops the save.
                    TempError = FullMethod.Check_ArzPrice(ArzPrice_MoameleAsli.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ صورتحساب") +
                                       FullMethod.Check_ArzPrice(ArzMaliatArzeshAfzoodeh_MoameleAsli.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده") +
                                       (isVisibleAvarezArzeshAfzoodeh == false ? "" : FullMethod.Check_ArzPrice(ArzAvarezArzeshAfzoodeh_MoameleAsli.Text.Replace(FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده")) +
                                       FullMethod.Check_ArzPrice(ArzSayerAvarez_MoameleAsli.Text.Replace(FullMethod.NumberGroupSeparator, ""), "سایر عوارض") +
                                       FullMethod.Check_ArzPrice(ArztxtTakhfifPrice_MoameleAsli.Text.Replace(FullMethod.NumberGroupSeparator, ""), "تخفیف");

                    if (TempError.Trim().Length > 0)
                    {
                        MessageBox.Show(TempError + " _ بخش معامله اصلی");
                        return;
                    }

                    TempError = "";

                }

                // Invoice date and number are checked against lblSal and lblFasl. The last
                // argument is true only when comBargashtType index 2 is selected. No message is
                // shown here on failure.
                if (FullMethod.checkFactorDate(FactorDate_MoameleAsli.Text, lblSal.Text, lblFasl.Text, FactorNO_MoameleAsli.Text, comBargashtType.SelectedIndex == 2) == false)
                    return;

                // Rial-equivalent amounts are cut to their integer part and written back to the
                // text box: " 1234.56 " becomes "1234", and "12.3.4" becomes "12" because only the
                // first segment is kept. HagholAmalPriceRules later reads these truncated values.
                if (txtMoadelRialiPrice_MoameleAsli.Text.Trim() != "" && txtMoadelRialiPrice_MoameleAsli.Text.Contains("."))
                    txtMoadelRialiPrice_MoameleAsli.Text = txtMoadelRialiPrice_MoameleAsli.Text.Trim().Split('.')[0];

                if (txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim() != "" && txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Contains("."))
                    txtMoadelRialiTakhfifPrice_MoameleAsli.Text = txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Trim() != "" && txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Contains("."))
                    txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text = txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Trim() != "" && txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Contains("."))
                    txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text = txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Trim() != "" && txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Contains("."))
                    txtMoadelRiali_SayerAvarez_MoameleAsli.Text = txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Trim().Split('.')[0];


                // The accounting document number is optional; when it is present it must be digits
                // only.
                if (!string.IsNullOrEmpty(txtSanadNO_MoameleAsli.Text) &&
                FullMethod.IsDigitsOnly(txtSanadNO_MoameleAsli.Text) == false)
                {
                    MessageBox.Show("مقدار وارد شده برای شماره سند حسابداری نمی تواند مقدار غیر عددی دریافت نماید.");
                    return;
                }

                // The date is checked only when it is neither blank nor an unfilled mask. After
                // Trim, the mask "    /  /" becomes "/  /", which is why that form is compared
                // here. FormatShamsi signals a bad date by returning the string "false".
                if (txtSanadDate_MoameleAsli.Text.Trim() != "" && txtSanadDate_MoameleAsli.Text.Trim() != "13  /  /" &&
                    txtSanadDate_MoameleAsli.Text.Trim() != "/  /" &&
                    FullMethod.FormatShamsi(txtSanadDate_MoameleAsli.Text) == "false")
                {
                    MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                    return;
                }

                // KalaType is mandatory only outside sarjam and only when its BackColor is not
                // white; SelectedIndex 0 or -1 means nothing was chosen.
                if (_isSarjam == false && comboKalaType.BackColor != Color.White &&
                    comboKalaType.SelectedIndex < 1)
                {
                    MessageBox.Show(
                        "تعیین نوع کالا اجباری می باشد. لطفا یکی از موارد موجود در لیست را انتخاب نمایید.");
                    return;
                }
            }
            // end MoameleAsli

            // start Hagholamal
            if (_isActiveHagholAmal)
            {
                // Hidden currency panels are emptied and the type reset to 0 before anything else
                // in this section reads them.
                if (panelArz_HagholAmal.Visible == false || panelArzType_HagholAmal.Visible == false)
                {
                    textClear(panelArz_HagholAmal.Controls);
                    textClear(panelArzType_HagholAmal.Controls);
                    comArzType_HagholAmal.SelectedValue = 0;
                }


                // Same mandatory currency rule as in MoameleAsli, applied to the txt_H_ and
                // _HagholAmal fields.
                if (comArz_HagholAmal.SelectedIndex == 2 || (comArz_HagholAmal.SelectedIndex == 3))
                {
                    if (comArzType_HagholAmal.SelectedValue.ToString() == "0" ||
                        txt_H_ArzBarabari_Price.Text == "" ||
                        txt_H_ArzBarabari_TakhfifPrice.Text == "" ||
                        ArzPrice_HagholAmal.Text == "" ||
                        ArzMaliatArzeshAfzoodeh_HagholAmal.Text == "" ||
                        (ArzAvarezArzeshAfzoodeh_HagholAmal.Text == "" && isVisibleAvarezArzeshAfzoodeh == true) ||
                        ArzSayerAvarez_HagholAmal.Text == "" ||
                        ArztxtTakhfifPrice_HagholAmal.Text == "")
                    {
                        MessageBox.Show("اطلاعات ارزی بخش کارمزد دریافتی را کامل نمایید");
                        return;
                    }

                    String TempError;

                    TempError = "";

                    // The rate fragments are appended as in MoameleAsli, and the message names
                    // this section instead.
                    TempError = FullMethod.Check_ArzBarabari(txt_H_ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ صورتحساب/صورت وضعیت");

                    TempError = TempError + FullMethod.Check_ArzBarabari(txt_H_ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ تخفیف");

                    if (TempError.Trim().Length > 0)
                    {
                        MessageBox.Show("نرخ برابری ارز " + TempError + " _ بخش کارمزد دریافتی");
                        return;
                    }

                    // Same five-part concatenation as in MoameleAsli; only the price label
                    // differs, and Avarez is again skipped when it is not shown.
                    TempError = FullMethod.Check_ArzPrice(ArzPrice_HagholAmal.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مبلغ حق العمل") +
                                 FullMethod.Check_ArzPrice(ArzMaliatArzeshAfzoodeh_HagholAmal.Text.Replace(FullMethod.NumberGroupSeparator, ""), "مالیات ارزش افزوده") +
                                 (isVisibleAvarezArzeshAfzoodeh == false ? "" : FullMethod.Check_ArzPrice(ArzAvarezArzeshAfzoodeh_HagholAmal.Text.Replace(FullMethod.NumberGroupSeparator, ""), "عوارض ارزش افزوده")) +
                                 FullMethod.Check_ArzPrice(ArzSayerAvarez_HagholAmal.Text.Replace(FullMethod.NumberGroupSeparator, ""), "سایر عوارض") +
                                 FullMethod.Check_ArzPrice(ArztxtTakhfifPrice_HagholAmal.Text.Replace(FullMethod.NumberGroupSeparator, ""), "تخفیف");

                    if (TempError.Trim().Length > 0)
                    {
                        MessageBox.Show(TempError + " _ بخش کارمزد دریافتی");
                        return;
                    }


                }
                // For this section the last checkFactorDate argument is always false.
                if (FullMethod.checkFactorDate(FactorDate_HagholAmal.Text, lblSal.Text, lblFasl.Text, FactorNO_HagholAmal.Text, false) == false)
                    return;

                // The same in-place truncation is applied to the HagholAmal rial-equivalent
                // fields.
                if (txtMoadelRialiPrice_HagholAmal.Text.Trim() != "" &&
                    txtMoadelRialiPrice_HagholAmal.Text.Contains("."))
                    txtMoadelRialiPrice_HagholAmal.Text =
                        txtMoadelRialiPrice_HagholAmal.Text.Trim().Split('.')[0];

                if (txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim() != "" &&
                    txtMoadelRialiTakhfifPrice_HagholAmal.Text.Contains("."))
                    txtMoadelRialiTakhfifPrice_HagholAmal.Text =
                        txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Trim() != "" &&
                    txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Contains("."))
                    txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text =
                        txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Trim() != "" &&
                    txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Contains("."))
                    txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text =
                        txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Split('.')[0];

                if (txtMoadelRiali_SayerAvarez_HagholAmal.Text.Trim() != "" &&
                    txtMoadelRiali_SayerAvarez_HagholAmal.Text.Contains("."))
                    txtMoadelRiali_SayerAvarez_HagholAmal.Text =
                        txtMoadelRiali_SayerAvarez_HagholAmal.Text.Trim().Split('.')[0];

                // The document number is optional here too, and digits only when it is given.
                if (!string.IsNullOrEmpty(txtSanadNO_HagholAmal.Text))
                {
                    if (!FullMethod.IsDigitsOnly(txtSanadNO_HagholAmal.Text))
                    {
                        MessageBox.Show("مقدار وارد شده برای شماره سند حسابداری نمی تواند مقدار غیر عددی دریافت نماید.");
                        return;
                    }
                }

                // Same optional Shamsi date rule as in the MoameleAsli section, including the
                // trimmed mask form.
                if (txtSanadDate_HagholAmal.Text.Trim() != "" && txtSanadDate_HagholAmal.Text.Trim() != "13  /  /" &&
                    txtSanadDate_HagholAmal.Text.Trim() != "/  /" &&
                    FullMethod.FormatShamsi(txtSanadDate_HagholAmal.Text) == "false")
                {
                    MessageBox.Show("تاریخ وارد شده به عنوان تاریخ سند حسابداری طبق فرمت صحیح تاریخ شمسی(مثال: 1396/01/01) نمیباشد");
                    return;

                }

            }
            // end Hagholamal


            if (_isActiveForoushande)
            {
                // chkEcoNo_NationalId_F runs only for an active Foroushande, and a false result
                // ends the handler without a message here.
                if (chkEcoNo_NationalId_F() == false)
                    return;
            }

            // chkEcoNo_NationalId_K runs only for an active Kharidar, and a false result likewise
            // ends the handler.
            if (_isActiveKharidar)
            {
                if (chkEcoNo_NationalId_K() == false)
                    return;
            }




            //CorrectArzValue

            String Check = "";
            if (_isActiveHagholAmal)
            {
                // HagholAmalPriceRules is filled through chained setters. Each setter takes the
                // plain field and the Arz field, and price and discount also take the
                // txtMoadelRiali field that was truncated above. Validate returns the error text;
                // null or empty means no rule failed.
                Check = new CompressDataNew.MyClass.HagholAmalPriceRules()
                    .SetPrice(H_Price.Text.Trim(), ArzPrice_HagholAmal.Text.Trim(), txtMoadelRialiPrice_HagholAmal.Text.Trim())
                    .SetTakhfif(H_txtTakhfifPrice.Text.Trim(), ArztxtTakhfifPrice_HagholAmal.Text.Trim(), txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim())
                    .SetMaliat(H_MaliatArzeshAfzoodeh.Text.Trim(), ArzMaliatArzeshAfzoodeh_HagholAmal.Text.Trim())
                    .SetAvarez(H_AvarezArzeshAfzoodeh.Text.Trim(), ArzAvarezArzeshAfzoodeh_HagholAmal.Text.Trim())
                    .SetSayerAvarez(H_SayerAvarez.Text.Trim(), ArzSayerAvarez_HagholAmal.Text.Trim()).Validate();

                if (!string.IsNullOrEmpty(Check))
                {
                    MessageBox.Show(Check);
                    return;
                }
            }
            else if (_isActiveMoameleAsli)
            {
                // The same rule class checks the MoameleAsli amounts. Because of else-if, at most
                // one section is validated, which matches the two flags being set exclusively
                // above.
                Check = new CompressDataNew.MyClass.HagholAmalPriceRules()
                    .SetPrice(M_Price.Text.Trim(), ArzPrice_MoameleAsli.Text.Trim(), txtMoadelRialiPrice_MoameleAsli.Text.Trim())
                    .SetTakhfif(M_txtTakhfifPrice.Text.Trim(), ArztxtTakhfifPrice_MoameleAsli.Text.Trim(), txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim())
                    .SetMaliat(M_MaliatArzeshAfzoodeh.Text.Trim(), ArzMaliatArzeshAfzoodeh_MoameleAsli.Text.Trim())
                    .SetAvarez(M_AvarezArzeshAfzoodeh.Text.Trim(), ArzAvarezArzeshAfzoodeh_MoameleAsli.Text.Trim())
                    .SetSayerAvarez(M_SayerAvarez.Text.Trim(), ArzSayerAvarez_MoameleAsli.Text.Trim()).Validate();

                if (!string.IsNullOrEmpty(Check))
                {
                    MessageBox.Show(Check);
                    return;
                }
            }



            // The button caption chooses the action: the first caption calls Add and the second
            // calls Virayesh. Any other caption leaves the click with no effect after all the
            // checks have passed.
            if (buttonX1.Text == "ثبت")
                Add();
            else if (buttonX1.Text == "ویرایش")
                Virayesh();
        }
    }
}
