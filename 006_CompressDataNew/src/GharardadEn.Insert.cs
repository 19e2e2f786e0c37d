/*
 * Saves the form's contract and payment entry as one new Pardakht_Detail row. Add builds a
 * parameterized INSERT and fills each parameter from a form control, usually after trimming it and
 * removing the number group separator. It stores DBNull for fields that the currency selection or
 * empty input leaves unused. Once the insert runs, it calls SetData and New and then moves the
 * grid's current cell to the last row. Any exception along the way is caught and reported in a
 * message box instead of reaching the caller.
 */
using College;
using CompressDataNew.MyClass;
using System;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class GharardadEn : Form
    {
        /// <summary>
        /// Reads every value straight from the form's controls, so it takes no arguments and
        /// returns nothing; the outcome is reported only through message boxes.
        /// </summary>
        private void Add()
        {
            try
            {
                // The column list and VALUES list are matched by position. Adding a column means
                // adding its @name at the same place here and an AddParametr call below with the
                // same name.
                string com = @"INSERT INTO Pardakht_Detail(BargashtType, P_TypeCode, P_Name, P_LastNameSherkatName, p_Tabeiat, P_NationalCode, P_EconomicNO, P_PostCode, P_TellPishCode, P_Tell, P_Address, StateCode, CityCode, GharardadDate, GharardadNumber, GharardadSubject, TotalPrice, SuratVaziatNumber, SuratVaziatDate, PardakhtDate, Nakhales, MaliatMaksooreh, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, ArzType, Arz_TotalPrice, Arz_Nakhales, Arz_MaliatMaksooreh, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, ArzBarabari_NaKhales, ArzBarabari_MaliatMaksooreh, SanadNO, SanadDate, KhalesPrice, Arz_Khales, ArzBarabari_Khales, MoadelRialiNaKhales, MoadelRialiKhales, MoadelRialiKosoorat, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, TarafGharardadTabeiatStateCode, GharardadActivityTypeCode) Values(@BargashtType, @P_TypeCode,@P_Name,@P_LastNameSherkatName,@p_Tabeiat,@P_NationalCode,@P_EconomicNO,@P_PostCode,@P_TellPishCode,@P_Tell,@P_Address,@StateCode,@CityCode,@GharardadDate,@GharardadNumber,@GharardadSubject,@TotalPrice,@SuratVaziatNumber,@SuratVaziatDate,@PardakhtDate,@Nakhales,@MaliatMaksooreh,@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@SayerAvarez,@ArzType,@Arz_TotalPrice,@Arz_Nakhales,@Arz_MaliatMaksooreh,@Arz_MaliatArzeshAfzoodeh,@Arz_AvarezArzeshAfzoodeh,@Arz_SayerAvarez,@ArzBarabari_NaKhales,@ArzBarabari_MaliatMaksooreh,@SanadNO,@SanadDate,@KhalesPrice,@Arz_Khales,@ArzBarabari_Khales,@MoadelRialiNaKhales,@MoadelRialiKhales,@MoadelRialiKosoorat, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ArzBarabari_SayerAvarez, @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, @MoadelRialiSayerAvarez, @TarafGharardadTabeiatStateCode, @GharardadActivityTypeCode)";

                // The command is created first, each AddParametr call below attaches one value,
                // and CmdExeNonQuery runs it after all are attached.
                _dataAccess.Createcommand(com);
                // Stored as a bool that is true only when index 2 is selected; indexes 0, 1 and 3
                // all give false.
                _dataAccess.AddParametr("@BargashtType", comBargashtType.SelectedIndex == 2 ? true : false);
                // Combo positions are stored one-based: index 0 saves 1, index 2 saves 3.
                _dataAccess.AddParametr("@P_TypeCode", (HCTarafGaradadTypeCode.SelectedIndex + 1));
                _dataAccess.AddParametr("@P_Name", txtName.Text.Trim());
                _dataAccess.AddParametr("@P_LastNameSherkatName", LastNameSherkatName.Text.Trim());
                // Uses the same one-based mapping as P_TypeCode.
                _dataAccess.AddParametr("@p_Tabeiat", (HCTarafGharardadType1Code.SelectedIndex + 1));
                _dataAccess.AddParametr("@P_NationalCode", NationalCode.Text.Trim());
                _dataAccess.AddParametr("@P_EconomicNO", EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@P_PostCode", PostCode.Text.Trim());
                _dataAccess.AddParametr("@P_TellPishCode", PerCityCode.Text.Trim());
                _dataAccess.AddParametr("@P_Tell", Tell.Text.Trim());
                _dataAccess.AddParametr("@P_Address", Address.Text.Trim());
                // SelectedValue is passed as is, so the stored code comes from the combo's value
                // member rather than its displayed text.
                _dataAccess.AddParametr("@StateCode", StateCode.SelectedValue);
                _dataAccess.AddParametr("@CityCode", CityCode.SelectedValue);
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text.Trim());
                _dataAccess.AddParametr("@GharardadSubject", GharardadSubject.Text.Trim());
                // Money amounts are stored without grouping. With "," as the separator,
                // "1,250,000" becomes "1250000".
                _dataAccess.AddParametr("@TotalPrice", TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // Unlike the fields around it, this value is passed untrimmed.
                _dataAccess.AddParametr("@SuratVaziatNumber", SuratVaziatNumber.Text);
                // A date box counts as empty when nothing is left after removing the literal
                // fragments "13  /  /" and "/  /". An empty field saves "", while any typed date
                // is saved with its full, untrimmed text.
                _dataAccess.AddParametr("@SuratVaziatDate", (SuratVaziatDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : SuratVaziatDate.Text));
                // Uses the same emptiness test as SuratVaziatDate and also stores "" rather than
                // NULL when blank.
                _dataAccess.AddParametr("@PardakhtDate", (PardakhtDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : PardakhtDate.Text));
                _dataAccess.AddParametr("@Nakhales", NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatMaksooreh", MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // comArz index 2 or 3 switches on the currency columns; for any other index
                // ArzType is stored as NULL. The same test gates the ArzBarabari values below.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Group separators are removed before the decimal separator is swapped
                // for ".", so the text reaches the database in invariant form. For example, with
                // "," grouping and "/" as decimal, "12,500/75" becomes "12500.75".
                _dataAccess.AddParametr("@Arz_TotalPrice", Arz_TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Each currency amount goes through the same two replacements, in the same order,
                // as Arz_TotalPrice above.
                _dataAccess.AddParametr("@Arz_Nakhales", Arz_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatMaksooreh", Arz_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", Arz_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", Arz_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", Arz_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // The ArzBarabari amounts drop group separators but keep any decimal separator and
                // are not trimmed. The (object) cast lets the conditional mix a string with
                // DBNull.Value.
                _dataAccess.AddParametr("@ArzBarabari_NaKhales", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? (object)ArzBarabari_NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksooreh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? (object)ArzBarabari_MaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // SanadNO and SanadDate become NULL when blank, unlike the earlier dates, which
                // store an empty string.
                _dataAccess.AddParametr("@SanadNO", txtSanadNO.Text.Trim() == "" ? DBNull.Value : (object)txtSanadNO.Text);
                _dataAccess.AddParametr("@SanadDate", (txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? DBNull.Value : (object)txtSanadDate.Text));
                // The net amount is treated like the other rial amounts: trimmed and ungrouped,
                // with no decimal handling.
                _dataAccess.AddParametr("@KhalesPrice", txtKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_Khales", Arz_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_Khales", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? (object)ArzBarabari_Khales.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // The rial-equivalent fields are NULL when comArz is at index 1, or when the box
                // holds nothing but spaces and group separators; otherwise the trimmed, ungrouped
                // text is stored. For example, "  " yields NULL, while " 3,000 " with "," grouping
                // stores "3000".
                _dataAccess.AddParametr("@MoadelRialiNaKhales", (comArz.SelectedIndex == 1 || txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "") ? DBNull.Value : (object)txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiKhales", (comArz.SelectedIndex == 1 || txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "") ? DBNull.Value : (object)txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The MoadelRialiKosoorat column takes its value from
                // txtMoadelRiali_MaliatMaksooreh.
                _dataAccess.AddParametr("@MoadelRialiKosoorat", (comArz.SelectedIndex == 1 || txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "") ? DBNull.Value : (object)txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // These three ArzBarabari values add a second condition beside comArz index 2 or
                // 3: the raw text must be non-empty. No Trim is applied, so a box holding only
                // spaces is not treated as empty.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "") ? (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "") ? (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "") ? (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (comArz.SelectedIndex == 1 || txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "") ? DBNull.Value : (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (comArz.SelectedIndex == 1 || txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "") ? DBNull.Value : (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (comArz.SelectedIndex == 1 || txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "") ? DBNull.Value : (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // A disabled combo, or one whose value prints as "0", stores NULL. Only an enabled
                // control with a non-zero selection contributes its SelectedValue.
                _dataAccess.AddParametr("@TarafGharardadTabeiatStateCode", (!TarafGharardadTabeiatStateCode.Enabled || TarafGharardadTabeiatStateCode.SelectedValue.ToString() == "0") ? DBNull.Value : TarafGharardadTabeiatStateCode.SelectedValue);
                _dataAccess.AddParametr("@GharardadActivityTypeCode", (!GharardadActivityTypeCode.Enabled || GharardadActivityTypeCode.SelectedValue.ToString() == "0") ? DBNull.Value : GharardadActivityTypeCode.SelectedValue);
                // Runs the insert once all parameters are attached. If any earlier step throws,
                // control jumps to the catch and this call never executes the command.
                _dataAccess.CmdExeNonQuery();
                // SetData, the message and New run only after the insert returns without an
                // exception.
                SetData();
                MessageBox.Show("اطلاعات شما با موفقیت ثبت شد");
                New();
                // Selects column 0 of the last grid row after New has run. With no rows the row
                // index is -1, which the grid indexer rejects, and that exception reaches the same
                // catch as a failed insert.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception)
            {
                // Every exception type is caught and replaced by this message box. The exception
                // details are dropped and nothing is rethrown, so callers of Add cannot tell that
                // it failed.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
    }
}
