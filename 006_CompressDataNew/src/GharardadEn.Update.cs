using System;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class GharardadEn : Form
    {
        /// <summary>
        /// Writes the form's current values back to the Pardakht_Detail row whose Radif equals Id,
        /// then reloads the grid, clears the form and puts the selection back on the row that was
        /// being edited. Any exception in the update or the refresh shows one generic error
        /// message.
        /// </summary>
        void Virayesh()
        {
            try
            {
                string quiry =
                    @"Update Pardakht_Detail set BargashtType=@BargashtType, P_TypeCode=@P_TypeCode, P_Name=@P_Name,
                        P_LastNameSherkatName=@P_LastNameSherkatName, p_Tabeiat=@p_Tabeiat, P_NationalCode=@P_NationalCode,
                        P_EconomicNO=@P_EconomicNO, P_PostCode=@P_PostCode, P_TellPishCode=@P_TellPishCode, P_Tell=@P_Tell,
                        P_Address=@P_Address, StateCode=@StateCode, CityCode=@CityCode, GharardadDate=@GharardadDate,
                        GharardadNumber=@GharardadNumber, GharardadSubject=@GharardadSubject, TotalPrice=@TotalPrice, SuratVaziatNumber=@SuratVaziatNumber,
                        SuratVaziatDate=@SuratVaziatDate, PardakhtDate = @PardakhtDate,
                        Nakhales=@Nakhales, MaliatMaksooreh=@MaliatMaksooreh, MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh,
                        AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, SayerAvarez=@SayerAvarez,
                        ArzType=@ArzType, Arz_TotalPrice=@Arz_TotalPrice, Arz_Nakhales=@Arz_Nakhales,
                        Arz_MaliatMaksooreh=@Arz_MaliatMaksooreh, Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, 
                        Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez=@Arz_SayerAvarez,

                        ArzBarabari_NaKhales=@ArzBarabari_NaKhales, ArzBarabari_MaliatMaksooreh=@ArzBarabari_MaliatMaksooreh, ArzBarabari_Khales=@ArzBarabari_Khales,
                        MoadelRialiNaKhales=@MoadelRialiNaKhales, MoadelRialiKosoorat=@MoadelRialiKosoorat, MoadelRialiKhales=@MoadelRialiKhales,
                        SanadNO=@SanadNO, SanadDate=@SanadDate,
                        KhalesPrice=@KhalesPrice, Arz_Khales=@Arz_Khales,ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh,
                        ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh,ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez,
                        MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh,
                        MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh,
                        MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez,
                        TarafGharardadTabeiatStateCode=@TarafGharardadTabeiatStateCode,
                        GharardadActivityTypeCode=@GharardadActivityTypeCode

                        where Radif = @Radif ";
                _dataAccess.Createcommand(quiry);

                // Only the third entry of comBargashtType (index 2) is stored as true. Every other
                // choice is stored as false.
                _dataAccess.AddParametr("@BargashtType", comBargashtType.SelectedIndex == 2);
                // The stored codes start at 1, while combo indexes start at 0, so the list order
                // must match the code order.
                _dataAccess.AddParametr("@P_TypeCode", HCTarafGaradadTypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@P_Name", txtName.Text.Trim());
                _dataAccess.AddParametr("@P_LastNameSherkatName", LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@p_Tabeiat", HCTarafGharardadType1Code.SelectedIndex + 1);
                _dataAccess.AddParametr("@P_NationalCode", NationalCode.Text.Trim());
                _dataAccess.AddParametr("@P_EconomicNO", EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@P_PostCode", PostCode.Text.Trim());
                _dataAccess.AddParametr("@P_TellPishCode", PerCityCode.Text.Trim());
                _dataAccess.AddParametr("@P_Tell", Tell.Text.Trim());
                _dataAccess.AddParametr("@P_Address", Address.Text.Trim());
                _dataAccess.AddParametr("@StateCode", StateCode.SelectedValue);
                _dataAccess.AddParametr("@CityCode", CityCode.SelectedValue);
                _dataAccess.AddParametr("@GharardadDate", GharardadDate.Text.Trim());
                _dataAccess.AddParametr("@GharardadNumber", GharardadNumber.Text.Trim());
                _dataAccess.AddParametr("@GharardadSubject", GharardadSubject.Text.Trim());
                // Amounts are saved as digit strings with the display grouping removed, for
                // example "12,500,000" becomes "12500000".
                _dataAccess.AddParametr("@TotalPrice", TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SuratVaziatNumber", SuratVaziatNumber.Text);
                // A cleared masked date field still holds its literal parts, such as "13  /  /".
                // Those pieces are stripped only to test for emptiness. An empty field stores "",
                // while a filled one stores the untrimmed mask text.
                _dataAccess.AddParametr("@SuratVaziatDate", SuratVaziatDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : SuratVaziatDate.Text);
                _dataAccess.AddParametr("@PardakhtDate", PardakhtDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : PardakhtDate.Text);

                _dataAccess.AddParametr("@Nakhales", NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatMaksooreh", MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // comArz indexes 2 and 3 are the two choices that carry a currency type and
                // local-equivalent amounts. For any other index, ArzType and the ArzBarabari_*
                // columns are written as NULL.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue: DBNull.Value);
                // Foreign-currency amounts may contain a fraction. Group separators are removed
                // first and the local decimal separator is then replaced by ".". For example, with
                // "," grouping and "/" as the decimal mark, "1,250/5" becomes "1250.5".
                _dataAccess.AddParametr("@Arz_TotalPrice", Arz_TotalPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_Nakhales", Arz_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatMaksooreh", Arz_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", Arz_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", Arz_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
               
                _dataAccess.AddParametr("@Arz_SayerAvarez", Arz_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_NaKhales", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? (object)ArzBarabari_NaKhales.Text.Replace(FullMethod.NumberGroupSeparator, ""):DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksooreh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? (object)ArzBarabari_MaliatMaksooreh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_Khales", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? (object)ArzBarabari_Khales.Text.Replace(FullMethod.NumberGroupSeparator, ""): DBNull.Value);
                // The local-currency equivalents are kept for every comArz choice except index 1,
                // and only when the field still has digits after the separators are removed.
                // Otherwise they are stored as NULL rather than as an empty string.
                _dataAccess.AddParametr("@MoadelRialiNaKhales", (comArz.SelectedIndex != 1 && txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator,"")!="")  ? (object)txtMoadelRiali_NaKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiKosoorat", (comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator,"")!="")?(object)txtMoadelRiali_MaliatMaksooreh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""): DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiKhales", (comArz.SelectedIndex != 1 && txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator,"")!="") ? (object)txtMoadelRiali_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""): DBNull.Value);
                _dataAccess.AddParametr("@SanadNO", txtSanadNO.Text.Trim() != "" ? (object)txtSanadNO.Text : DBNull.Value);
                // The document date uses the same mask test as the other dates, but an empty field
                // stores NULL here instead of "".
                _dataAccess.AddParametr("@SanadDate", txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "" ? (object)txtSanadDate.Text : DBNull.Value);

                _dataAccess.AddParametr("@KhalesPrice", txtKhales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_Khales", Arz_Khales.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Unlike the first three ArzBarabari values, these three are also set to NULL when
                // their box is empty. This avoids passing "" to the column.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "") ? (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "") ? (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "") ? (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (comArz.SelectedIndex != 1 && txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // A disabled combo, or one showing the placeholder value "0", writes NULL.
                // SelectedValue must not be null here, or ToString throws and the whole save
                // fails.
                _dataAccess.AddParametr("@TarafGharardadTabeiatStateCode", (TarafGharardadTabeiatStateCode.Enabled && (TarafGharardadTabeiatStateCode.SelectedValue.ToString()) != "0") ? TarafGharardadTabeiatStateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@GharardadActivityTypeCode", (GharardadActivityTypeCode.Enabled && (GharardadActivityTypeCode.SelectedValue.ToString()) != "0") ? GharardadActivityTypeCode.SelectedValue : DBNull.Value);

                _dataAccess.AddParametr("@Radif", Id);
                // The row index is captured before SetData and New run, because those calls can
                // reset CurrentRow. The index is restored afterwards, so it only points at the
                // same record if the reload keeps the rows in the same order and count.
                int Asli = dataGridViewX1.CurrentRow.Index;
                // The submitted check reads IsSent from the grid row as it was loaded, not from
                // the database. A sent record is left as it was sent, and the message tells the
                // user the change has to be made on the site; only an unsent record is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد");
                }
                
                SetData();
                New();
                // If the reload returns fewer rows than before, Asli can be out of range. The
                // exception is then caught below and reported as a save failure even though the
                // update already ran.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, Asli];
            }
            catch (Exception)
            {
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
    }
}
