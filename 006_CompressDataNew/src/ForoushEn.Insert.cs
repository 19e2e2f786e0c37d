/*
 * Inserts one sales row into the Foroush_Detail table, using a parameterized INSERT filled from
 * the form's controls. Each control's text is normalized before it is bound: rial amounts lose
 * commas and group separators, foreign-currency amounts also change the locale decimal separator
 * to ".", and blank or unselected inputs mostly become DBNull. When chkSarjam is checked, the
 * item, buyer, location and document fields are forced to DBNull or an empty string, while the
 * amounts are still sent. After the insert succeeds, SetData and New run and the grid moves to its
 * last row. Any exception is shown as one of three message boxes, chosen by the error text.
 */
using System;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class ForoushEn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds the parameters in exactly the same order as the placeholders in the VALUES list.
        /// When you add or remove a column, change the column list, the VALUES list and the
        /// AddParametr calls together, so a positional binding still lines up.
        /// </summary>
        private void Add()
        {
            try
            {
                var bservice = chkSarjam.CheckState == System.Windows.Forms.CheckState.Checked;

                // Names 47 columns, and 47 matching placeholders follow. The string pieces carry
                // their own leading commas and spaces, so an edit must keep a comma between every
                // pair of names.
                string st = "INSERT INTO   Foroush_Detail (" +
                            "KalaKhadamatName " +
                            ",KalaCode " +
                            ",BargashtType " +
                            ",Price " +
                            ",MaliatArzeshAfzoodeh " +
                            ",AvarezArzeshAfzoodeh" +
                            ", SayerAvarez" +
                            ", TakhfifPrice " +
                            ",HCKharidarTypeCode " +
                            ",KharidarPostCode " +
                            ",KharidarPerCityCode " +
                            ",KharidarTell " +
                            ",KharidarAddress " +
                            ",KharidarName " +
                            ",KharidarLastNameSherkatName " +
                            ",KharidarEconomicNO" +
                            ",KharidarNationalCode " +
                            ",HCKharidarType1Code" +
                            ",StateCode" +
                            ",CityCode " +
                            ",ArzType" +
                            ", Arz_Price" +
                            ", Arz_MaliatArzeshAfzoodeh" +
                            ", Arz_AvarezArzeshAfzoodeh" +
                            ", Arz_SayerAvarez" +
                            ", Arz_TakhfifPrice " +
                            ",ArzBarabari_Price" +
                            ", ArzBarabari_TakhfifPrice " +
                            ",FactorNo" +
                            ", FactorDate" +
                            ", SanadNO" +
                            ", SanadDate" +
                            ", Sarjam" +
                            ", KalaType" +
                            ", MoadelRialiPrice" +
                            ", MoadelRialiTakhfifPrice" +
                            ",IsHagholAmalKari" +
                            ", ArzBarabari_MaliatArzeshAfzoodeh" +
                            ", ArzBarabari_AvarezArzeshAfzoodeh" +
                            ", ArzBarabari_SayerAvarez" +
                            ", MoadelRialiMaliatArzeshAfzoodeh" +
                            ", MoadelRialiAvarezArzeshAfzoodeh" +
                            ", MoadelRialiSayerAvarez" +
                            ", MaliatMaksoore" +
                            ", Arz_MaliatMaksoore" +
                            ", ArzBarabari_MaliatMaksoore" +
                            ", MoadelRialiMaliatMaksoore" +
                            ") VALUES (" +
                            "@KalaKhadamatName " +
                            ",@KalaCode" +
                            ",@BargashtType" +
                            ",@Price " +
                            ",@MaliatArzeshAfzoodeh " +
                            ",@AvarezArzeshAfzoodeh" +
                            ",@SayerAvarez" +
                            ", @TakhfifPrice" +
                            ",@HCKharidarTypeCode" +
                            ",@KharidarPostCode" +
                            ",@KharidarPerCityCode" +
                            ",@KharidarTell" +
                            ",@KharidarAddress" +
                            ",@KharidarName" +
                            ",@KharidarLastNameSherkatName" +
                            ",@KharidarEconomicNO" +
                            ",@KharidarNationalCode" +
                            ",@HCKharidarType1Code" +
                            ",@StateCode" +
                            ",@CityCode" +
                            ",@ArzType" +
                            ", @Arz_Price" +
                            ", @Arz_MaliatArzeshAfzoodeh" +
                            ", @Arz_AvarezArzeshAfzoodeh" +
                            ", @Arz_SayerAvarez" +
                            ", @Arz_TakhfifPrice " +
                            ",@ArzBarabari_Price" +
                            ", @ArzBarabari_TakhfifPrice" +
                            ",@FactorNo" +
                            ", @FactorDate" +
                            ", @SanadNO" +
                            ", @SanadDate" +
                            ", @Sarjam" +
                            ", @KalaType" +
                            ", @MoadelRialiPrice" +
                            ", @MoadelRialiTakhfifPrice" +
                            ",@IsHagholAmalKari" +
                            ", @ArzBarabari_MaliatArzeshAfzoodeh" +
                            ", @ArzBarabari_AvarezArzeshAfzoodeh" +
                            ", @ArzBarabari_SayerAvarez" +
                            ", @MoadelRialiMaliatArzeshAfzoodeh" +
                            ", @MoadelRialiAvarezArzeshAfzoodeh" +
                            ", @MoadelRialiSayerAvarez" +
                            ", @MaliatMaksoore" +
                            ", @Arz_MaliatMaksoore" +
                            ", @ArzBarabari_MaliatMaksoore" +
                            ", @MoadelRialiMaliatMaksoore" +
                            ")";
                _dataAccess.Createcommand(st);

                // Under Sarjam this column gets an empty string, not DBNull, so it is never null.
                _dataAccess.AddParametr("@KalaKhadamatName", bservice ? "" : KalaKhadamatName.Text.Trim());
                // A blank code becomes DBNull, and other text goes through int.Parse. Non-numeric
                // text throws before CmdExeNonQuery, so nothing is inserted and the catch block
                // shows the generic message.
                _dataAccess.AddParametr("@KalaCode", bservice ? (object)DBNull.Value : KalaCode.Text.Trim() == "" ? DBNull.Value : (object)int.Parse(KalaCode.Text.Trim()));
                // True only for combo index 2. Indexes 0 and 1, and -1 with nothing selected, all
                // store false.
                _dataAccess.AddParametr("@BargashtType", comBargashtType.SelectedIndex == 2);
                // Only commas and the group separator are stripped, and the result is bound as a
                // string, so "1,250,000" becomes "1250000". An empty box is sent as "", not
                // DBNull.
                _dataAccess.AddParametr("@Price", Price.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",
                    MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@TakhfifPrice", txtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, ""));
                // Stores the combo's SelectedIndex itself, so the order of its items is the stored
                // code. Index 0 is treated as no choice and becomes DBNull.
                _dataAccess.AddParametr("@HCKharidarTypeCode", bservice ? (object)DBNull.Value : HCKharidarTypeCode.SelectedIndex == 0 ? DBNull.Value : (object)HCKharidarTypeCode.SelectedIndex);
                _dataAccess.AddParametr("@KharidarPostCode", bservice ? (object)DBNull.Value : KharidarPostCode.Text.Trim() != "" ? KharidarPostCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@KharidarPerCityCode", bservice ? (object)DBNull.Value : KharidarPerCityCode.Text.Trim() != "" ? KharidarPerCityCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@KharidarTell", bservice ? (object)DBNull.Value : KharidarTell.Text.Trim() != "" ? KharidarTell.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@KharidarAddress", bservice ? (object)DBNull.Value : KharidarAddress.Text.Trim() != "" ? KharidarAddress.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@KharidarName", bservice ? (object)DBNull.Value : KharidarName.Text.Trim() != "" ? KharidarName.Text.Trim() : (object)DBNull.Value);
                // Unlike the other buyer fields, this one sends "" instead of DBNull when it is
                // empty or Sarjam is checked, so the column always gets a non-null string.
                _dataAccess.AddParametr("@KharidarLastNameSherkatName", bservice ? "" : KharidarLastNameSherkatName.Text.Trim() == "" ? "" : KharidarLastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@KharidarEconomicNO",
                    bservice
                        ? (object)DBNull.Value
                        : KharidarEconomicNO.Text.Trim() != "" ? KharidarEconomicNO.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@KharidarNationalCode", bservice ? (object)DBNull.Value : KharidarNationalCode.Text.Trim() != "" ? KharidarNationalCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@HCKharidarType1Code", bservice ? (object)DBNull.Value : HCKharidarType1Code.SelectedIndex == 0 ? (object)DBNull.Value : HCKharidarType1Code.SelectedValue);
                // Because || short-circuits, SelectedIndex == -1 is tested before
                // SelectedValue.ToString(). A selected value of "0" is also stored as DBNull.
                _dataAccess.AddParametr("@StateCode", bservice || StateCode.SelectedIndex == -1 || StateCode.SelectedValue.ToString() == "0" ? (object)DBNull.Value : StateCode.SelectedValue);
                _dataAccess.AddParametr("@CityCode", bservice || CityCode.SelectedIndex == -1 || CityCode.SelectedValue.ToString() == "0" ? (object)DBNull.Value : CityCode.SelectedValue);
                // Currency type is sent only when comArz is at index 2 or 3. The same condition
                // gates every ArzBarabari_ parameter below.
                _dataAccess.AddParametr("@ArzType", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? comArzType.SelectedValue : DBNull.Value);
                // Foreign-currency amounts can hold fractions. Commas and the group separator are removed
                // first, then the locale decimal separator becomes ".". For
                // example, "12,345" plus the decimal separator plus "5" becomes "12345.5".
                _dataAccess.AddParametr("@Arz_Price", ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez", Arz_SayerAvarez.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // Equivalent amounts remove only the group separator; the text is neither trimmed
                // nor stripped of commas, and an empty box becomes DBNull. If the group separator
                // is ",", "1,500" becomes "1500".
                _dataAccess.AddParametr("@ArzBarabari_Price", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? ArzBarabari_Price.Text != "" ? (object)ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? ArzBarabari_TakhfifPrice.Text != "" ? (object)ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value : DBNull.Value);
                // FactorNo is checked and sent without trimming. It is DBNull under Sarjam or when
                // the box is empty.
                _dataAccess.AddParametr("@FactorNo", (!bservice && !string.IsNullOrEmpty(FactorNo.Text)) ? (object)FactorNo.Text : DBNull.Value);
                // Removing the empty-mask patterns "13  /  /" and "/  /" leaves "" for a blank
                // masked date, which becomes DBNull. Any other content is sent as the full,
                // untrimmed mask text, including a partly filled date.
                _dataAccess.AddParametr("@FactorDate", !bservice && FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "" ? (object)FactorDate.Text : DBNull.Value);
                _dataAccess.AddParametr("@SanadNO", !bservice && !string.IsNullOrEmpty(txtSanadNO.Text.Trim()) ? (object)txtSanadNO.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@SanadDate", !bservice && txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "" ? (object)txtSanadDate.Text : DBNull.Value);
                // Sent as the integer 1 or 0, not a bool, unlike @BargashtType.
                _dataAccess.AddParametr("@Sarjam", chkSarjam.CheckState == System.Windows.Forms.CheckState.Checked ? 1 : 0);
                // Stores the SelectedIndex. Both 0 and -1 fall under "< 1" and become DBNull, as
                // does any value under Sarjam.
                _dataAccess.AddParametr("@KalaType", bservice || comboKalaType.SelectedIndex < 1 ? (object)DBNull.Value : comboKalaType.SelectedIndex);
                // Rial-equivalent amounts are sent whenever comArz is not at index 1, which
                // includes -1 with nothing selected. The stripped text is built twice: once to
                // test for emptiness and once as the value.
                _dataAccess.AddParametr("@MoadelRialiPrice", comArz.SelectedIndex != 1 && txtModelRialiPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtModelRialiPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", comArz.SelectedIndex != 1 && txtMoadelRialiTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRialiTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Stored as 1 or 0 from the checkbox; Sarjam does not affect it.
                _dataAccess.AddParametr("@IsHagholAmalKari", chkIsHagholAmalKari.CheckState == System.Windows.Forms.CheckState.Checked ? 1 : 0);
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? ArzBarabari_MaliatArzeshAfzoodeh.Text != "" ? (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3 ? ArzBarabari_SayerAvarez.Text != "" ? (object)ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", comArz.SelectedIndex != 1 && txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", comArz.SelectedIndex != 1 && txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "" ? (object)txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Always bound as a string: "" when the box is empty, never DBNull. Only the group
                // separator is removed.
                _dataAccess.AddParametr("@MaliatMaksoore", txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore",
                    ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, ".")
                    );
                // Gated on comArz at index 2 or 3 like the other ArzBarabari_ parameters, with
                // DBNull when the box is empty.
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore",
                    comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3
                        ? ArzBarabari_MaksoorePrice.Text != "" ? (object)ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value
                        : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore",
                    comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != ""
                        ? (object)txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                        : DBNull.Value);
                _dataAccess.CmdExeNonQuery();
                // Runs only after a successful insert, and before New resets the form.
                SetData();
                // Shows the confirmation message. It is reached only when CmdExeNonQuery returned
                // without an exception.
                System.Windows.Forms.MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();
                // Moves the grid's current cell to column 0 of its last row once the form has been
                // reset.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception exp)
            {
                // The first message is chosen when the error text names HCKharidarType1Code and
                // contains "<4". The second is chosen when Index.IsOldAccessFile is set or a
                // Required field got a null. Anything else gets the generic message. The exception
                // is neither rethrown nor logged. A failure before the insert completes skips New,
                // so the form keeps the user's input.
                if (exp.Message.Contains("HCKharidarType1Code") && exp.Message.Contains("<4"))
                    System.Windows.Forms.MessageBox.Show("فایل اکسس شما قدیمی است.ثبت با خطا مواجه شد");
                else if (Index.IsOldAccessFile || exp.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                    System.Windows.Forms.MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine +
                                                         "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                else
                    System.Windows.Forms.MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
    }
}
