/*
 * Adds one Varedat_Detail row built from the form's controls, then refreshes and resets the form.
 * Add writes a parameterized INSERT, creates the command through _dataAccess, binds one parameter
 * per column from a control, and executes it. Amount text has number group separators removed, and
 * foreign-currency amounts also have their decimal separator turned into "." before being sent as
 * strings. Fields that do not apply to the chosen purchase type (KharidType), currency option
 * (comArz) or address panel are sent as DBNull or as an empty string. After the insert it calls
 * SetData, shows a message, calls New and moves the grid selection to the last row; any exception
 * along the way shows an error message instead.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using CompressDataNew.MyClass;
using CompressDataNew.Properties;

namespace CompressDataNew
{
    public partial class VaredatEn : Form
    {
        /// <summary>
        /// Runs the whole insert inside one try, so a parse error, a database error or a grid error
        /// all end in the same message box.
        /// </summary>
        private void Add()
        {
            #region Try

            try
            {
                // Each column in the list takes the placeholder at the same position in the Values
                // list, so a new column needs its placeholder in the matching slot and its own
                // AddParametr call below.
                string Query = "INSERT INTO Varedat_Detail" +
                    " (KharidType, HCForoushandeTypeCode, ForoushandeName, ForoushandeLastNameSherkatName, FaragirCode, KalaKhadamatName," +
                    "  KalaCode, KeshvarCode, Price, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez," +
                    "   TakhfifPrice, ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez," +
                    "    Arz_TakhfifPrice, ArzBarabari_Price, ArzBarabari_TakhfifPrice, Kotaj_No, Kotaj_Date, LC_No, LC_Date, Gomrok_Arzyabi, Gomrok_Vorud," +
                    "SanadNO,SanadDate,KalaType,PriceParvane,Arz_PriceParvane,ArzBarabari_PriceParvane," +
                    "MoadelRialiPrice,MoadelRialiPriceParvane,MoadelRialiTakhfifPrice,"+
                    " FactorNO, FactorDate," +
                    " ForoushandeStateCode, ForoushandeCityCode, ForoushandeAddress, HCForoushandeType1Code ,Tozih , ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez ," +
                    " MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez ,  BargashtAzSaderat ," +
                    "MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore , MoadelRialiMaliatMaksoore " +
                    " ) " +
                    "Values(@KharidType, @HCForoushandeTypeCode, @ForoushandeName, @ForoushandeLastNameSherkatName, @FaragirCode, @KalaKhadamatName," +
                    "@KalaCode, @KeshvarCode, @Price, @MaliatArzeshAfzoodeh, @AvarezArzeshAfzoodeh, @SayerAvarez," +
                    "@TakhfifPrice, @ArzType, @Arz_Price, @Arz_MaliatArzeshAfzoodeh, @Arz_AvarezArzeshAfzoodeh, @Arz_SayerAvarez," +
                    "@Arz_TakhfifPrice, @ArzBarabari_Price, @ArzBarabari_TakhfifPrice, @Kotaj_No, @Kotaj_Date, @LC_No, @LC_Date, @Gomrok_Arzyabi, @Gomrok_Vorud," +
                    "@SanadNO,@SanadDate,@KalaType,@PriceParvane,@Arz_PriceParvane,@ArzBarabari_PriceParvane," +
                    "@MoadelRialiPrice,@MoadelRialiPriceParvane,@MoadelRialiTakhfifPrice," +
                    "@FactorNO, @FactorDate," +
                    "@ForoushandeStateCode,@ForoushandeCityCode,@ForoushandeAddress, @HCForoushandeType1Code, @Tozih , @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ArzBarabari_SayerAvarez ," +
                    " @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, @MoadelRialiSayerAvarez , @BargashtAzSaderat ," +
                    "@MaliatMaksoore, @Arz_MaliatMaksoore, @ArzBarabari_MaliatMaksoore, @MoadelRialiMaliatMaksoore )";
                // The parameters below are bound only after the command has been created from
                // Query.
                _dataAccess.Createcommand(Query);
                // The raw SelectedIndex is stored; index 1 is the case later fields test: the
                // Parvane amounts are sent only when it is 1, and the Takhfif amounts only when it
                // is not.
                _dataAccess.AddParametr("@KharidType", KharidType.SelectedIndex);
                // A blank box stores 0; otherwise the index is shifted by one, so the first item
                // (index 0) is stored as 1.
                _dataAccess.AddParametr("@HCForoushandeTypeCode", HCForoushandeTypeCode.Text == "" ? 0 : HCForoushandeTypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@ForoushandeName", ForoushandeName.Text.Trim());
                _dataAccess.AddParametr("@ForoushandeLastNameSherkatName", ForoushandeLastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@FaragirCode", KharidarNationalCode.Text.Trim());
                // Line breaks become spaces so a multi-line name is stored on a single line.
                _dataAccess.AddParametr("@KalaKhadamatName", KalaKhadamatName.Text.Trim().Replace(Environment.NewLine, " ").Trim());
                // int.Parse throws on non-numeric or out-of-range text; the catch then shows the
                // error message and no row is written.
                _dataAccess.AddParametr("@KalaCode", KalaCode.Text.Trim() == "" ? (object)DBNull.Value : int.Parse(KalaCode.Text.Trim()));
                // Mutually exclusive with the state, city and address parameters further down:
                // while the address panel is both visible and enabled, the location goes there and
                // this column is DBNull.
                _dataAccess.AddParametr("@KeshvarCode", panel_Address.Visible && panel_Address.Enabled ? (object)DBNull.Value : CityCode.SelectedValue);
                // Amounts are sent as text with group separators stripped; with a comma separator,
                // for example, "1,250,000" becomes "1250000".
                _dataAccess.AddParametr("@Price", txtPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", txtMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", txtAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", txtSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // Unlike most optional fields, this one sends an empty string rather than DBNull
                // when KharidType is 1 or the box is blank.
                _dataAccess.AddParametr("@TakhfifPrice", KharidType.SelectedIndex == 1 || txtTakhfifPrice.Text.Trim() == "" ? "" : txtTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // The currency type is stored only for the comArz options at index 2 or 3, the
                // same options that the ArzBarabari fields require.
                _dataAccess.AddParametr("@ArzType", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? comArzType.SelectedValue : DBNull.Value);
                // Group separators must be removed before the decimal separator is replaced; with
                // "." grouping and "," decimals, "1.234,5" becomes "1234,5" and then "1234.5",
                // whereas the reverse order would delete the converted point.
                _dataAccess.AddParametr("@Arz_Price", txtArzPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", txtArzMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", txtArzAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", txtArzSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", KharidType.SelectedIndex != 1 ? (object)txtArzTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                // Because && binds tighter than ||, this reads as (comArz is neither 2 nor 3) or
                // (the box is blank), and either case sends DBNull.
                _dataAccess.AddParametr("@ArzBarabari_Price", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_PriceDafater.Text.Trim() == "" ? DBNull.Value : (object)ArzBarabari_PriceDafater.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // Also excluded when KharidType is 1, matching the other discount fields.
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", KharidType.SelectedIndex == 1 || comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_TakhfifPrice.Text.Trim() == "" ? DBNull.Value : (object)ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Kotaj_No", Kotaj_No.Text == "" ? DBNull.Value : (object)Kotaj_No.Text);
                // When no date is typed, the masked box still holds its fixed characters;
                // stripping "13  /  /" and "/  /" leaves "" in that case, and this column then
                // receives an empty string.
                _dataAccess.AddParametr("@Kotaj_Date", Kotaj_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : Kotaj_Date.Text);
                _dataAccess.AddParametr("@LC_No", LC_No.Text == "" ? DBNull.Value : (object)LC_No.Text);
                _dataAccess.AddParametr("@LC_Date", LC_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : LC_Date.Text);
                _dataAccess.AddParametr("@Gomrok_Arzyabi", Gomrok_Arzyabi.Text == "" ? DBNull.Value : (object)Gomrok_Arzyabi.Text);
                _dataAccess.AddParametr("@Gomrok_Vorud", Gomrok_Vorud.Text == "" ? DBNull.Value : (object)Gomrok_Vorud.Text);
                // The document number and date below send DBNull when empty, whereas the Kotaj and
                // LC dates above send an empty string.
                _dataAccess.AddParametr("@SanadNO", !string.IsNullOrEmpty(txtSanadNO.Text.Trim()) ? (object)txtSanadNO.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@SanadDate", txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "" ? (object)txtSanadDate.Text : DBNull.Value);
                // A selected index of 0 or -1 stores DBNull; any higher index is stored as is.
                _dataAccess.AddParametr("@KalaType", comboKalaType.SelectedIndex< 1 ? DBNull.Value : (object)comboKalaType.SelectedIndex);
                // The Parvane amounts apply only when KharidType is 1.
                _dataAccess.AddParametr("@PriceParvane", KharidType.SelectedIndex == 1 ? (object)txtPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_PriceParvane", KharidType.SelectedIndex == 1 ? (object)txtArzPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                // Requires KharidType 1, comArz option 2 or 3, and a non-blank box; failing any of
                // these sends DBNull.
                _dataAccess.AddParametr("@ArzBarabari_PriceParvane", KharidType.SelectedIndex != 1 || comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_PriceParvane.Text.Trim() == "" ? DBNull.Value : (object)ArzBarabari_PriceParvane.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // The MoadelRiali amounts are skipped when comArz is at index 1 or when the text
                // is empty once separators are stripped.
                _dataAccess.AddParametr("@MoadelRialiPrice", comArz.SelectedIndex != 1 && txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiPriceParvane", comArz.SelectedIndex != 1 && KharidType.SelectedIndex == 1 && txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // This discount variant also needs KharidType to be other than 1.
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", comArz.SelectedIndex != 1 && KharidType.SelectedIndex != 1 && txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);

                _dataAccess.AddParametr("@FactorNO", FactorNo.Text.Trim() == "" ? DBNull.Value : (object)FactorNo.Text);
                // A blank box or a box holding only the date mask both send an empty string.
                _dataAccess.AddParametr("@FactorDate", FactorDate.Text.Trim() == "" || FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "" ? "" : FactorDate.Text);
                // State, city and address are filled only while the address panel is visible and
                // enabled, which is exactly when KeshvarCode is DBNull.
                _dataAccess.AddParametr("@ForoushandeStateCode", panel_Address.Visible && panel_Address.Enabled ? (object)comboOstan.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@ForoushandeCityCode", panel_Address.Visible && panel_Address.Enabled ? (object)comboShahr.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@ForoushandeAddress", (panel_Address.Visible && panel_Address.Enabled) ? txtAddress.Text.Trim() : (object)DBNull.Value);
                // Stores 1 only when the box is enabled and checked; every other state stores
                // DBNull, never 0.
                _dataAccess.AddParametr("@HCForoushandeType1Code", chk_IsMashmool.Enabled == false ? (object)DBNull.Value : chk_IsMashmool.CheckState == CheckState.Checked ? 1 : (object)DBNull.Value);
                _dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());
                // Same comArz 2 or 3 rule as the other ArzBarabari amounts, but the blank check
                // uses the untrimmed text.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_MaliatArzeshAfzoodeh.Text == "" ? DBNull.Value : (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_AvarezArzeshAfzoodeh.Text == "" ? DBNull.Value : (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_SayerAvarez.Text == "" ? DBNull.Value : (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, ""));

                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", comArz.SelectedIndex != 1 && txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Sent as a boolean; a disabled box counts as false even if it is checked.
                _dataAccess.AddParametr("@BargashtAzSaderat", chk_IsBargashtAzSaderat.Enabled && chk_IsBargashtAzSaderat.Checked);
                // Handled the same way as the other rial amounts.
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // As with the main foreign amounts, group separators are removed only once here
                // before the decimal separator is converted.
                _dataAccess.AddParametr("@Arz_MaliatMaksoore", ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Follows the same comArz 2 or 3 and blank-text rule as the other ArzBarabari
                // fields.
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", comArz.SelectedIndex != 2 && comArz.SelectedIndex != 3 || ArzBarabari_MaksoorePrice.Text == "" ? DBNull.Value : (object)ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, ""));
                // Follows the same comArz and empty-text rule as the other MoadelRiali fields.
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore", comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
               
                // If execution throws, control jumps to the catch, and SetData, the message and
                // New are all skipped.
                _dataAccess.CmdExeNonQuery();

                // SetData runs first, then the confirmation message, then New; New is only reached
                // once the message box has been closed.
                SetData();
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();

                // Puts the current cell in the first column of the grid's last row.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];

            }
            catch (Exception)
            {
                // Every exception type lands here, and its details are discarded; only this fixed
                // message is shown.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }

            #endregion
        }


    }
}
