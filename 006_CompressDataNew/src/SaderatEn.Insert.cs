/*
 * Adds one row to the Saderat_Detail table from the values on the SaderatEn form. Add builds the
 * INSERT text, then binds one parameter per column from the form's controls. Several selectors
 * decide whether a field is sent as text or as DBNull: ForoushType, comArz, panel_Address and
 * chk_IsMashmool. After the command runs it calls SetData and New and moves the grid to its last
 * row. Any exception raised on the way ends in a single message box.
 */
using System;
using Jet.OleDb;
using System.Windows.Forms;
using College;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class SaderatEn : Form
    {

        private void Add()
        {

            try
            {

                // The column list and the VALUES placeholders have the same order, and the
                // AddParametr calls below follow that order too. A new column needs an entry in
                // all three places, at the same position.
                string Query =
                    "INSERT INTO Saderat_Detail (ForoushType, HCKharidarTypeCode, KharidarName, KharidarLastNameSherkatName, FaragirCode, KalaKhadamatName, KalaCode, KeshvarCode, Price, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, TakhfifPrice, ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, Arz_TakhfifPrice, ArzBarabari_Price, ArzBarabari_TakhfifPrice, Kotaj_No, Kotaj_Date, LC_No, LC_Date, Gomrok_Arzyabi, Gomrok_khoruj,SanadNO, SanadDate, KalaType, PriceParvane, Arz_PriceParvane, ArzBarabari_PriceParvane, MoadelRialiPrice, MoadelRialiPriceParvane, MoadelRialiTakhfifPrice, FactorNO, FactorDate, KharidarStateCode, KharidarCityCode, KharidarAddress, HCKharidarType1Code, Tozih, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore ) Values(@ForoushType, @HCKharidarTypeCode, @KharidarName, @KharidarLastNameSherkatName, @FaragirCode, @KalaKhadamatName, @KalaCode, @KeshvarCode, @Price, @MaliatArzeshAfzoodeh, @AvarezArzeshAfzoodeh, @SayerAvarez, @TakhfifPrice, @ArzType, @Arz_Price, @Arz_MaliatArzeshAfzoodeh, @Arz_AvarezArzeshAfzoodeh, @Arz_SayerAvarez, @Arz_TakhfifPrice, @ArzBarabari_Price,@ArzBarabari_TakhfifPrice,@Kotaj_No, @Kotaj_Date, @LC_No, @LC_Date, @Gomrok_Arzyabi, @Gomrok_khoruj,@SanadNO,@SanadDate,@KalaType,@PriceParvane,@Arz_PriceParvane,@ArzBarabari_PriceParvane,@MoadelRialiPrice,@MoadelRialiPriceParvane,@MoadelRialiTakhfifPrice, @FactorNO, @FactorDate, @KharidarStateCode, @KharidarCityCode, @KharidarAddress, @HCKharidarType1Code, @Tozih, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ArzBarabari_SayerAvarez, @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, @MoadelRialiSayerAvarez, @MaliatMaksoore, @Arz_MaliatMaksoore, @ArzBarabari_MaliatMaksoore, @MoadelRialiMaliatMaksoore)";




                // Createcommand comes before any AddParametr call, so the parameters are added to
                // the command built from this query.
                _dataAccess.Createcommand(Query);

                _dataAccess.AddParametr("@ForoushType", ForoushType.SelectedIndex);
                // An empty combo text is stored as 0; otherwise the stored code is the selected
                // index plus one. For example, index 2 gives 3.
                _dataAccess.AddParametr("@HCKharidarTypeCode",
                    (HCKharidarTypeCode.Text == "" ? 0 : HCKharidarTypeCode.SelectedIndex + 1));
                _dataAccess.AddParametr("@KharidarName", KharidarName.Text.Trim());
                _dataAccess.AddParametr("@KharidarLastNameSherkatName", KharidarLastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@FaragirCode", (KharidarNationalCode.Text.Trim()));
                // Line breaks in a multi-line entry become single spaces. The second Trim removes
                // any space left at either end by that replacement.
                _dataAccess.AddParametr("@KalaKhadamatName",
                    KalaKhadamatName.Text.Trim().Replace(Environment.NewLine, " ").Trim());
                // An empty code is sent as DBNull. Non-numeric text makes int.Parse throw, which
                // skips the insert and shows the catch message.
                _dataAccess.AddParametr("@KalaCode",
                    (KalaCode.Text.Trim() == "") ? DBNull.Value : (object)int.Parse(KalaCode.Text.Trim()));
                // KeshvarCode and the three address parameters below use the same panel_Address
                // test with opposite outcomes. When the panel is visible and enabled, only state,
                // city and address are stored; otherwise only KeshvarCode is stored.
                _dataAccess.AddParametr("@KeshvarCode",
                    (panel_Address.Visible && panel_Address.Enabled) ? DBNull.Value : CityCode.SelectedValue);
                // Rial amounts are sent as text with the group separator removed. If
                // NumberGroupSeparator were ",", then "1,250,000" would become "1250000".
                _dataAccess.AddParametr("@Price",
                    txtPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",
                    txtMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh",
                    txtAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", txtSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // When ForoushType index is 1, or when the box is empty, the discount is sent as
                // an empty string rather than DBNull.
                _dataAccess.AddParametr("@TakhfifPrice",
                    ((ForoushType.SelectedIndex == 1 || (txtTakhfifPrice.Text.Trim() == "")) ? ""
                        : txtTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")));

                // Currency fields depend on comArz. Index 2 or 3 stores the currency type and the
                // ArzBarabari values, while any index other than 1 stores the MoadelRiali values.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Currency amounts first drop the group separator and then turn the decimal
                // separator into ".". With "." as group and "," as decimal, "1.234,5" becomes
                // "1234,5" and then "1234.5". Reversing the two steps would delete the real
                // decimal point.
                _dataAccess.AddParametr("@Arz_Price", txtArzPriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", txtArzMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", txtArzAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", txtArzSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // The currency discount is stored only when ForoushType index is not 1, matching
                // the rial discount above.
                _dataAccess.AddParametr("@Arz_TakhfifPrice", (ForoushType.SelectedIndex != 1) ? (object)txtArzTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);

                // Equivalent amounts are kept only for comArz index 2 or 3 and non-empty text.
                // They drop group separators but keep the decimal separator as typed.
                _dataAccess.AddParametr("@ArzBarabari_Price", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_PriceDafater.Text.Trim() != "") ? (object)ArzBarabari_PriceDafater.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", ForoushType.SelectedIndex != 1 ? (((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_TakhfifPrice.Text.Trim() != "") ? (object)ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value) : DBNull.Value);
                _dataAccess.AddParametr("@Kotaj_No", Kotaj_No.Text != "" ? (object)(Kotaj_No.Text) : DBNull.Value);
                // The date boxes are masked. Removing "13  /  /" and then "/  /" leaves an empty
                // string when the user typed nothing past the mask. In that case an empty string
                // is sent in place of the mask text.
                _dataAccess.AddParametr("@Kotaj_Date", (Kotaj_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "") ? "" : Kotaj_Date.Text);
                _dataAccess.AddParametr("@LC_No", LC_No.Text != "" ? (object)(LC_No.Text) : DBNull.Value);
                _dataAccess.AddParametr("@LC_Date", (LC_Date.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "") ? "" : LC_Date.Text);
                _dataAccess.AddParametr("@Gomrok_Arzyabi", Gomrok_Arzyabi.Text != "" ? (object)(Gomrok_Arzyabi.Text) : DBNull.Value);
                _dataAccess.AddParametr("@Gomrok_khoruj", Gomrok_khoruj.Text != "" ? (object)(Gomrok_khoruj.Text) : DBNull.Value);
                _dataAccess.AddParametr("@SanadNO", (string.IsNullOrEmpty(txtSanadNO.Text.Trim())) ? DBNull.Value : (object)(txtSanadNO.Text.Trim()));
                // SanadDate uses the same emptiness test as the dates above, but sends DBNull
                // where those send an empty string.
                _dataAccess.AddParametr("@SanadDate", (txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == "") ? DBNull.Value : (object)(txtSanadDate.Text));
                // Index -1 (no selection) and index 0 both map to DBNull; higher indexes are
                // stored as the index itself.
                _dataAccess.AddParametr("@KalaType", comboKalaType.SelectedIndex < 1 ? DBNull.Value : (object)(comboKalaType.SelectedIndex));
                // The three Parvane amounts are stored only when ForoushType index is 1, the case
                // in which the discount fields are left blank.
                _dataAccess.AddParametr("@PriceParvane", ForoushType.SelectedIndex == 1 ? (object)txtPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_PriceParvane", ForoushType.SelectedIndex == 1 ? (object)txtArzPriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_PriceParvane", ForoushType.SelectedIndex == 1 ? ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_PriceParvane.Text.Trim() != "" ? (object)ArzBarabari_PriceParvane.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value) : DBNull.Value);
                // Emptiness is checked after the group separators are removed, so a box holding
                // only separators counts as empty and stores DBNull.
                _dataAccess.AddParametr("@MoadelRialiPrice", (comArz.SelectedIndex != 1 && txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_PriceDafater.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiPriceParvane", (comArz.SelectedIndex != 1 && ForoushType.SelectedIndex == 1 && txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_PriceParvane.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // The rial-equivalent discount needs both a comArz index other than 1 and a
                // ForoushType index other than 1.
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", (comArz.SelectedIndex != 1 && ForoushType.SelectedIndex != 1 && txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_TakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@FactorNO", (FactorNo.Text.Trim() != "") ? (object)FactorNo.Text : DBNull.Value);
                // FactorDate adds a check for "    /  /", the mask with no leading "13", on top of
                // the shared emptiness test.
                _dataAccess.AddParametr("@FactorDate", (FactorDate.Text.Trim() != "" && FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "" && FactorDate.Text != "    /  /") ? FactorDate.Text : "");

                _dataAccess.AddParametr("@KharidarStateCode", (panel_Address.Visible && panel_Address.Enabled) ? comboOstan.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@KharidarCityCode", (panel_Address.Visible && panel_Address.Enabled) ? comboShahr.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@KharidarAddress", (panel_Address.Visible && panel_Address.Enabled) ? (object)txtAddress.Text.Trim() : DBNull.Value);
                // The value 1 is stored only when the checkbox is enabled and checked; a disabled
                // or unchecked box gives DBNull.
                _dataAccess.AddParametr("@HCKharidarType1Code", (!chk_IsMashmool.Enabled) ? DBNull.Value : (chk_IsMashmool.CheckState == CheckState.Checked) ? (object)1 : DBNull.Value);
                _dataAccess.AddParametr("@Tozih", Tozih.Text.Trim());
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "" ? (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "" ? (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (comArz.SelectedIndex != 1 && txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (comArz.SelectedIndex != 1 && txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore", ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaksoorePrice.Text != "" ? (object)ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore", (comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);

                // The row is written here. An exception from this point on still jumps to the
                // catch, even though the insert has already run.
                _dataAccess.CmdExeNonQuery();
                // SetData runs before New and before the grid selection, so the row selected next
                // comes from the grid as SetData leaves it.
                SetData();

                MessageBox.Show(
                    "    اطلاعات شما با موفقیت ثبت شد         \n");
                // New is called only on the success path, so after a failure the form keeps the
                // entered values.
                New();
                // Selects the first cell of the last grid row. An empty grid gives index -1 here,
                // and that exception is caught below after the success message has already been
                // shown.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception)
            {
                // Every exception type ends here, including parse failures and database errors,
                // and the exception details are not shown.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }

        }

    }
}
