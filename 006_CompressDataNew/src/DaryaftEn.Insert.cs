/*
 * Builds one row for the Daryaft_Detail table from the values on this form and inserts it through
 * _dataAccess. Add first creates the command, then binds every parameter, then executes the
 * command. The form's text boxes are trimmed and have their number separators removed. Several
 * fields are sent as DBNull depending on the currency mode chosen in comArz. After a successful
 * insert it calls SetData and New and selects the grid's last row. Any exception raised along the
 * way ends in a single generic failure message.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew {
    public partial class DaryaftEn : Form {
        private void Add() {
            try {
                string SqlComand = @"INSERT INTO Daryaft_Detail(BargashtType, ReportType, K_TypeCode, K_Name, K_LastNameSherkatName, K_Tabeiat, K_NationalCode, K_EconomicNO, K_PostCode, K_TellPishCode, K_Tell, K_Address, StateCode, CityCode, GharardadDate, GharardadNumber, TotalPrice, SuratVaziatNumber, SuratVaziatDate, DaryaftDate, Nakhales, MaliatMaksooreh, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, ArzType, Arz_TotalPrice, Arz_Nakhales, Arz_MaliatMaksooreh, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, ArzBarabari_NaKhales, ArzBarabari_MaliatMaksooreh, SanadNO, SanadDate, KhalesPrice, Arz_Khales, ArzBarabari_Khales, MoadelRialiNaKhales, MoadelRialiKhales, MoadelRialiKosoorat, GharardadSubject, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, TarafGharardadTabeiatStateCode, GharardadActivityTypeCode) 
                                         Values (@BargashtType, @ReportType,@K_TypeCode,@K_Name,@K_LastNameSherkatName,@K_Tabeiat,@K_NationalCode,@K_EconomicNO,@K_PostCode,@K_TellPishCode,@K_Tell,@K_Address,@StateCode,@CityCode,@GharardadDate,@GharardadNumber,@TotalPrice,@SuratVaziatNumber,@SuratVaziatDate,@DaryaftDate,@Nakhales,@MaliatMaksooreh,@MaliatArzeshAfzoodeh,@AvarezArzeshAfzoodeh,@SayerAvarez,@ArzType,@Arz_TotalPrice,@Arz_Nakhales,@Arz_MaliatMaksooreh,@Arz_MaliatArzeshAfzoodeh,@Arz_AvarezArzeshAfzoodeh,@Arz_SayerAvarez,@ArzBarabari_NaKhales,@ArzBarabari_MaliatMaksooreh,@SanadNO,@SanadDate,@KhalesPrice,@Arz_Khales,@ArzBarabari_Khales,@MoadelRialiNaKhales,@MoadelRialiKhales,@MoadelRialiKosoorat, @GharardadSubject, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ArzBarabari_SayerAvarez, @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, @MoadelRialiSayerAvarez, @TarafGharardadTabeiatStateCode, @GharardadActivityTypeCode)";


                // The command must exist before any AddParametr call, since the parameters are
                // attached to it.
                _dataAccess.Createcommand(SqlComand);
               

                // Stored as a boolean that is true only for the third entry (index 2). Any other
                // index, including -1 when nothing is selected, gives false.
                _dataAccess.AddParametr("@BargashtType", comBargashtType.SelectedIndex == 2 ? true : false);

                // Stores the raw zero-based index, so no selection is stored as -1.
                _dataAccess.AddParametr("@ReportType", ComReportType.SelectedIndex);
                
                // Adding 1 turns the zero-based index into a one-based code: the first entry gives
                // 1, and no selection (-1) gives 0.
                _dataAccess.AddParametr("@K_TypeCode", HCTarafGaradadTypeCode.SelectedIndex + 1);
                
                _dataAccess.AddParametr("@K_Name", txtName.Text.Trim());
                
                _dataAccess.AddParametr("@K_LastNameSherkatName", LastNameSherkatName.Text.Trim());
                
                _dataAccess.AddParametr("@K_Tabeiat", HCTarafGharardadType1Code.SelectedIndex + 1);
                
                _dataAccess.AddParametr("@K_NationalCode", NationalCode.Text.Trim());
                
                _dataAccess.AddParametr("@K_EconomicNO", EconomicNO.Text.Trim());
               
                _dataAccess.AddParametr("@K_PostCode", PostCode.Text.Trim());
                
                _dataAccess.AddParametr("@K_TellPishCode", PerCityCode.Text.Trim());
                
                _dataAccess.AddParametr("@K_Tell", Tell.Text.Trim());
                
                _dataAccess.AddParametr("@K_Address", Address.Text.Trim());
                
                // State and city come from the combo boxes' bound values, not their displayed
                // text.
                _dataAccess.AddParametr("@StateCode", StateCode.SelectedValue);
                
                _dataAccess.AddParametr("@CityCode", CityCode.SelectedValue);
                
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text.Trim());
                
                // Group separators are stripped so the amount reaches the database as plain
                // digits, for example "1,234,567" becomes "1234567" when "," is the group
                // separator.
                _dataAccess.AddParametr("@TotalPrice", TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                
                _dataAccess.AddParametr("@SuratVaziatNumber", SuratVaziatNumber.Text);
               
                // When left blank, the masked date box still holds only mask leftovers such as "13
                // /  /". After those patterns are removed, an empty result means no date was
                // entered and an empty string is stored. Otherwise the full, untrimmed text is
                // sent.
                _dataAccess.AddParametr("@SuratVaziatDate", SuratVaziatDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : SuratVaziatDate.Text);


                // Same blank-date test as above; a blank value is stored as an empty string rather
                // than DBNull.
                _dataAccess.AddParametr("@DaryaftDate", DaryaftDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : DaryaftDate.Text);
                
                _dataAccess.AddParametr("@Nakhales", NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                
                _dataAccess.AddParametr("@MaliatMaksooreh", MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
               
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                
                _dataAccess.AddParametr("@SayerAvarez", SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                
                // The currency type is stored only in currency modes 2 and 3 of comArz; in every
                // other mode the column gets DBNull.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                
                // Currency amounts can carry decimals, so the culture's decimal separator is
                // turned into "." after group separators are removed. For example, with ","
                // grouping and "/" as the decimal mark, "1,234/5" becomes "1234.5".
                _dataAccess.AddParametr("@Arz_TotalPrice", Arz_TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                
                _dataAccess.AddParametr("@Arz_Nakhales", Arz_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                
                _dataAccess.AddParametr("@Arz_MaliatMaksooreh", Arz_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", Arz_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", Arz_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                
                _dataAccess.AddParametr("@Arz_SayerAvarez", Arz_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                
                // The equivalent amounts are meaningful only in currency modes 2 and 3; otherwise
                // DBNull is sent. The cast to object lets both branches of the conditional share a
                // type.
                _dataAccess.AddParametr("@ArzBarabari_NaKhales", (comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3) ? (object)DBNull.Value : ArzBarabari_NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksooreh", (comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3) ? (object)DBNull.Value : ArzBarabari_MaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                
                // A blank document number becomes DBNull instead of an empty string; a non-blank
                // one is sent untrimmed.
                _dataAccess.AddParametr("@SanadNO", txtSanadNO.Text.Trim() == "" ? (object)DBNull.Value : txtSanadNO.Text);
                
                // Uses the same blank-date test as the dates above, but stores DBNull instead of
                // an empty string.
                _dataAccess.AddParametr("@SanadDate", txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? (object)DBNull.Value : txtSanadDate.Text);
                
                _dataAccess.AddParametr("@KhalesPrice", txtKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                
                _dataAccess.AddParametr("@Arz_Khales", Arz_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
               
                _dataAccess.AddParametr("@ArzBarabari_Khales", (comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3) ? (object)DBNull.Value : ArzBarabari_Khales.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                
                // The rial equivalent is sent unless comArz is at index 1 or the box is empty once
                // trimmed and stripped of separators. For example, "12,000" is sent as "12000",
                // while "  " becomes DBNull.
                _dataAccess.AddParametr("@MoadelRialiNaKhales", (comArz.SelectedIndex != 1 && txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                
                _dataAccess.AddParametr("@MoadelRialiKhales", (comArz.SelectedIndex != 1 && txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                
                _dataAccess.AddParametr("@MoadelRialiKosoorat", (comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);


               
                _dataAccess.AddParametr("@GharardadSubject", GharardadSubject.Text.Trim());
                
                // Needs currency mode 2 or 3 and a non-empty Text. The emptiness check is on the
                // raw Text, so only a truly empty box yields DBNull here.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "" ? ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
               
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "" ? ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
              
                // Follows the same rule as the other rial-equivalent fields: DBNull when comArz is
                // at index 1 or the cleaned text is empty.
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (comArz.SelectedIndex != 1 && txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);


                // A disabled combo box or a selected value of "0" is stored as DBNull, so only a
                // real selection made while the control is enabled is saved.
                _dataAccess.AddParametr("@TarafGharardadTabeiatStateCode", (!TarafGharardadTabeiatStateCode.Enabled || TarafGharardadTabeiatStateCode.SelectedValue.ToString() == "0") ? (object)DBNull.Value : TarafGharardadTabeiatStateCode.SelectedValue);
                _dataAccess.AddParametr("@GharardadActivityTypeCode", (!GharardadActivityTypeCode.Enabled || GharardadActivityTypeCode.SelectedValue.ToString() == "0") ? (object)DBNull.Value : GharardadActivityTypeCode.SelectedValue);

                // Runs only after every parameter is bound. If it throws, none of the steps below
                // run and the catch reports failure.
                _dataAccess.CmdExeNonQuery();
                // SetData and New are called only after the insert itself has succeeded.
                SetData();
                MessageBox.Show("اطلاعات شما با موفقیت ثبت شد");


                New();


                // Moves the grid selection to the first cell of the last row. If the grid has no
                // rows, the index is -1 and the catch shows the failure message even though the
                // insert already ran.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            } catch (Exception) {
                // Every exception, from binding, executing or the steps after it, ends here with
                // one generic message and no details.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

    }
}
