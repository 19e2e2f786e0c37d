using System;
using System.Windows.Forms;
using College;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    partial class DaryaftEn
    {
        #region ویرایش اطلاعات
        /// <summary>
        /// Saves the edited payment record identified by Id unless it was already sent, tells the
        /// user which, then reloads the list and returns the selection to the same row position.
        /// </summary>
        private void Virayesh()
        {
            try
            {
                string sql =
                    "Update Daryaft_Detail set BargashtType=@BargashtType, ReportType=@ReportType, K_TypeCode=@K_TypeCode, K_Name=@K_Name, K_LastNameSherkatName=@K_LastNameSherkatName, K_Tabeiat=@K_Tabeiat, K_NationalCode=@K_NationalCode, K_EconomicNO=@K_EconomicNO, K_PostCode=@K_PostCode, K_TellPishCode=@K_TellPishCode, K_Tell=@K_Tell, K_Address=@K_Address, StateCode=@StateCode, CityCode=@CityCode, GharardadDate=@GharardadDate, GharardadNumber=@GharardadNumber, TotalPrice=@TotalPrice, SuratVaziatNumber=@SuratVaziatNumber, SuratVaziatDate=@SuratVaziatDate, DaryaftDate=@DaryaftDate, Nakhales=@Nakhales, MaliatMaksooreh=@MaliatMaksooreh, MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, SayerAvarez=@SayerAvarez, ArzType=@ArzType, Arz_TotalPrice=@Arz_TotalPrice, Arz_Nakhales=@Arz_Nakhales, Arz_MaliatMaksooreh=@Arz_MaliatMaksooreh, Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez=@Arz_SayerAvarez, ArzBarabari_NaKhales=@ArzBarabari_NaKhales, ArzBarabari_MaliatMaksooreh=@ArzBarabari_MaliatMaksooreh,ArzBarabari_Khales=@ArzBarabari_Khales, MoadelRialiNaKhales=@MoadelRialiNaKhales, MoadelRialiKosoorat=@MoadelRialiKosoorat, MoadelRialiKhales=@MoadelRialiKhales, SanadNO=@SanadNO, SanadDate=@SanadDate, KhalesPrice=@KhalesPrice, Arz_Khales=@Arz_Khales, GharardadSubject=@GharardadSubject, ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez, TarafGharardadTabeiatStateCode=@TarafGharardadTabeiatStateCode, GharardadActivityTypeCode=@GharardadActivityTypeCode where Radif = @Radif ";
                _dataAccess.Createcommand(sql);
                // Only the third entry (index 2) of comBargashtType is stored as true; every other
                // selection, including none, is stored as false.
                _dataAccess.AddParametr("@BargashtType",
                    comBargashtType.SelectedIndex == 2 ? true : false);
                _dataAccess.AddParametr("@ReportType", ComReportType.SelectedIndex);
                // These combo indexes are zero-based while the stored codes start at 1, so index 0
                // is saved as code 1.
                _dataAccess.AddParametr("@K_TypeCode",
                    HCTarafGaradadTypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@K_Name", txtName.Text.Trim());
                _dataAccess.AddParametr("@K_LastNameSherkatName",
                    LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@K_Tabeiat",
                    HCTarafGharardadType1Code.SelectedIndex + 1);
                _dataAccess.AddParametr("@K_NationalCode", NationalCode.Text.Trim());
                _dataAccess.AddParametr("@K_EconomicNO", EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@K_PostCode", PostCode.Text.Trim());
                _dataAccess.AddParametr("@K_TellPishCode", PerCityCode.Text.Trim());
                _dataAccess.AddParametr("@K_Tell", Tell.Text.Trim());
                _dataAccess.AddParametr("@K_Address", Address.Text.Trim());
                _dataAccess.AddParametr("@StateCode", StateCode.SelectedValue);
                _dataAccess.AddParametr("@CityCode", CityCode.SelectedValue);
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text.Trim());
                // Rial amounts are whole numbers, so only group separators are removed. With ","
                // as the separator, "1,250,000" is sent as "1250000".
                _dataAccess.AddParametr("@TotalPrice",
                    TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SuratVaziatNumber", SuratVaziatNumber.Text);
                // The date box is masked, so an untouched box still holds the mask literals.
                // Stripping them detects a blank date, which is stored as an empty string rather
                // than as the mask text.
                _dataAccess.AddParametr("@SuratVaziatDate",
                    SuratVaziatDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : SuratVaziatDate.Text);
                _dataAccess.AddParametr("@DaryaftDate",
                        DaryaftDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : DaryaftDate.Text);
                _dataAccess.AddParametr("@Nakhales",
                    NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatMaksooreh",
                    MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",
                    MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh",
                    AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez",
                    SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // A currency type is stored only when comArz is at index 2 or 3. Every other
                // choice stores NULL, so the currency fields stay tied to that selection.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Foreign-currency amounts may carry decimals. Group separators are removed and
                // the local decimal separator becomes ".", so with group separator G and decimal
                // separator D, "1G234D5" is sent as "1234.5".
                _dataAccess.AddParametr("@Arz_TotalPrice",
                    Arz_TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_Nakhales",
                   Arz_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatMaksooreh",
                   Arz_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh",
                   Arz_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh",
                    Arz_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez",
                   Arz_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // The foreign-to-rial equivalents follow the same rule: they are kept only for
                // comArz index 2 or 3 and are otherwise NULL.
                _dataAccess.AddParametr("@ArzBarabari_NaKhales",
                    ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? ArzBarabari_NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksooreh",
                    (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? ArzBarabari_MaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_Khales",
                      ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? ArzBarabari_Khales.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));

                // Rial equivalents are NULL when comArz is at index 1 or when the box holds
                // nothing but separators. Otherwise the digits are stored without group
                // separators.
                _dataAccess.AddParametr("@MoadelRialiNaKhales",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiKosoorat",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiKhales",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // A blank document number is stored as NULL. A filled one is stored untrimmed,
                // exactly as typed.
                _dataAccess.AddParametr("@SanadNO",
                    txtSanadNO.Text.Trim() == "" ? DBNull.Value : (object)txtSanadNO.Text);
                // Same blank-mask check as the other dates, but an empty accounting document date
                // is stored as NULL instead of an empty string.
                _dataAccess.AddParametr("@SanadDate",
                    txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? DBNull.Value : (object)txtSanadDate.Text);
                _dataAccess.AddParametr("@KhalesPrice",
                       txtKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_Khales", Arz_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@GharardadSubject", GharardadSubject.Text.Trim());
                // Unlike the three equivalents above, these also become NULL when their box is
                // empty, because they may be left blank even for a foreign-currency record.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh",
                    ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "" ? ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh",
                    ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez",
                     ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "" ? ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));

                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez",
                    comArz.SelectedIndex == 1 || txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") == "" ? DBNull.Value : (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // A disabled box, or the "0" entry, is stored as NULL so that no code is recorded.
                _dataAccess.AddParametr("@TarafGharardadTabeiatStateCode", TarafGharardadTabeiatStateCode.Enabled && TarafGharardadTabeiatStateCode.SelectedValue.ToString() != "0" ? TarafGharardadTabeiatStateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@GharardadActivityTypeCode", GharardadActivityTypeCode.Enabled && GharardadActivityTypeCode.SelectedValue.ToString() != "0" ? GharardadActivityTypeCode.SelectedValue : DBNull.Value);
                // Radif is the key in the WHERE clause. Id must hold the record being edited, or a
                // different row is overwritten or none at all.
                _dataAccess.AddParametr("@Radif", Id);
                // A sent record is left as it was sent, and the user is told to correct it on the
                // site; only an unsent record is updated.
                int row = dataGridViewX1.CurrentRow.Index;
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد");
                }
                SetData();
                New();
                // The row index was captured before SetData reloads the grid, so the same position
                // is selected again after the refresh.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, row];

            }
            catch (Exception)
            {
                // Any failure, whether in building parameters, running the update or refreshing
                // the grid, ends here with one generic message. When that happens the form is not
                // cleared and the list is not reloaded.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
        #endregion
    }
}
