/*
 * Saves one purchase-detail row from this form's controls into kharid_Detail, then reloads the
 * grid and the lookup combos. Add turns each control into a parameter for one INSERT and runs it
 * through the shared _dataAccess field. On success it calls SetData, shows a message, calls New
 * and moves the grid cursor to the last row. SetData replaces _dataAccess with a new instance, so
 * the next Add runs on that object. Two selections drive most parameters: the chkSarjam checkbox,
 * which blanks the seller, invoice and document fields, and the comArz index, which decides
 * whether the currency-equivalent and rial-equivalent amounts are stored or sent as null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using DevComponents.DotNetBar;


namespace CompressDataNew
{
    public partial class KharidEn : Form
    {
        /// <summary>
        /// Builds and runs the insert; any exception is reported only through a message box, and
        /// the form then keeps what the user typed.
        /// </summary>
        private void Add()
        {
            try
            {
                // Read once here and reused by most parameters below; when true, the seller,
                // invoice, document, goods-code and goods-type fields are written as null or empty
                // string whatever the controls hold.
                bool sarjam = chkSarjam.CheckState == CheckState.Checked;

                // Parameters are added below in the same order as these VALUES placeholders, so a
                // new column needs its placeholder and its AddParametr call at matching positions.
                const string insertCommand = "INSERT INTO   kharid_Detail  (KalaKhadamatName ,KalaCode ,BargashtType ,Price ,MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh ,SayerAvarez ,TakhfifPrice, HCForoushandeTypeCode ,ForoushandePostCode ,ForoushandePerCityCode ,ForoushandeTell ,ForoushandeAddress ,ForoushandeName ,ForoushandeLastNameSherkatName ,ForoushandeEconomicNO,ForoushandeNationalCode,HCForoushandeType1Code,StateCode,CityCode,ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, Arz_TakhfifPrice,ArzBarabari_Price,ArzBarabari_TakhfifPrice,FactorNo,FactorDate,SanadNO, SanadDate, Sarjam, KalaType, MoadelRialiPrice, MoadelRialiTakhfifPrice, IsHagholAmalKari, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore)  VALUES (@KalaKhadamatName ,@KalaCode ,@BargashtType ,@Price ,@MaliatArzeshAfzoodeh ,@AvarezArzeshAfzoodeh , @SayerAvarez, @TakhfifPrice, @HCForoushandeTypeCode, @ForoushandePostCode ,@ForoushandePerCityCode ,@ForoushandeTell ,@ForoushandeAddress ,@ForoushandeName ,@ForoushandeLastNameSherkatName ,@ForoushandeEconomicNO,@ForoushandeNationalCode,@HCForoushandeType1Code, @StateCode,@CityCode, @ArzType, @ArzPrice, @Arz_MaliatArzeshAfzoodeh, @Arz_AvarezArzeshAfzoodeh, @Arz_SayerAvarez, @Arz_TakhfifPrice, @ArzBarabari_Price, @ArzBarabari_TakhfifPrice, @FactorNo, @FactorDate, @SanadNO, @SanadDate, @Sarjam, @KalaType, @MoadelRialiPrice, @MoadelRialiTakhfifPrice, @IsHagholAmalKari, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ArzBarabari_SayerAvarez, @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, @MoadelRialiSayerAvarez, @MaliatMaksoore, @Arz_MaliatMaksoore, @ArzBarabari_MaliatMaksoore, @MoadelRialiMaliatMaksoore)";

                // Starts a new command on _dataAccess; every AddParametr call after it attaches to
                // this command until CmdExeNonQuery runs it.
                _dataAccess.Createcommand(insertCommand);
                // Under sarjam this column gets an empty string, not DBNull, unlike most seller
                // fields.
                _dataAccess.AddParametr("@KalaKhadamatName", (sarjam ? "" : KalaKhadamatName.Text.Trim()));
                // A blank code becomes DBNull; any other text goes through int.Parse, so
                // non-numeric text throws and ends in the catch block.
                _dataAccess.AddParametr("@KalaCode",
                    (sarjam
                        ? (object)DBNull.Value
                        : (KalaCode.Text.Trim() == "" ? DBNull.Value : (object)int.Parse(KalaCode.Text.Trim()))));

                // Stored as a boolean that is true only when the third entry (index 2) is chosen.
                _dataAccess.AddParametr("@BargashtType", (comBargashtType.SelectedIndex == 2));

                // Amounts are passed as text with the group separator removed, e.g. "1,250,000"
                // becomes "1250000" when the separator is a comma.
                _dataAccess.AddParametr("@Price", Price.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));

                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",
                    MaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh",
                    AvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez", SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@TakhfifPrice", txtTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                // Index 0 is treated as "nothing chosen" and stored as null; for any other entry
                // the position itself is stored, not SelectedValue.
                _dataAccess.AddParametr("@HCForoushandeTypeCode",
                    (sarjam
                        ? (object)DBNull.Value
                        : (HCForoushandeTypeCode.SelectedIndex == 0
                            ? DBNull.Value
                            : (object)HCForoushandeTypeCode.SelectedIndex)));
                // These seller text fields pass the trimmed text even when it is empty; only
                // sarjam turns them into DBNull.
                _dataAccess.AddParametr("@ForoushandePostCode", (sarjam ? (object)DBNull.Value : ForoushandePostCode.Text.Trim()));
                _dataAccess.AddParametr("@ForoushandePerCityCode",
                    (sarjam ? (object)DBNull.Value : ForoushandePerCityCode.Text.Trim()));
                _dataAccess.AddParametr("@ForoushandeTell", (sarjam ? (object)DBNull.Value : ForoushandeTell.Text.Trim()));
                _dataAccess.AddParametr("@ForoushandeAddress",
                    (sarjam ? (object)DBNull.Value : ForoushandeAddress.Text.Trim()));
                _dataAccess.AddParametr("@ForoushandeName",
                    (sarjam ? (object)DBNull.Value : ForoushandeName.Text.Trim()));
                // Under sarjam this gets an empty string rather than DBNull.
                _dataAccess.AddParametr("@ForoushandeLastNameSherkatName",
                    (sarjam ? "" : ForoushandeLastNameSherkatName.Text.Trim()));
                _dataAccess.AddParametr("@ForoushandeEconomicNO",
                    (sarjam ? (object)DBNull.Value : ForoushandeEconomicNO.Text.Trim()));
                _dataAccess.AddParametr("@ForoushandeNationalCode",
                    (sarjam ? (object)DBNull.Value : ForoushandeNationalCode.Text.Trim()));
                // Unlike HCForoushandeTypeCode above, a non-zero selection stores SelectedValue,
                // not the index.
                _dataAccess.AddParametr("@HCForoushandeType1Code",
                    (sarjam
                        ? (object)DBNull.Value
                        : (HCForoushandeType1Code.SelectedIndex == 0
                            ? DBNull.Value
                            : HCForoushandeType1Code.SelectedValue)));
                // Null is stored both when nothing is selected (-1) and when the bound value is
                // "0"; SetData sets 0 on this combo in some cases.
                _dataAccess.AddParametr("@StateCode",
                    (sarjam
                        ? (object)DBNull.Value
                        : (StateCode.SelectedIndex == -1
                            ? (object)DBNull.Value
                            : (StateCode.SelectedValue.ToString() == "0" ? DBNull.Value : StateCode.SelectedValue))));
                _dataAccess.AddParametr("@CityCode",
                    (sarjam
                        ? (object)DBNull.Value
                        : (CityCode.SelectedIndex == -1
                            ? (object)DBNull.Value
                            : (CityCode.SelectedValue.ToString() == "0" ? DBNull.Value : CityCode.SelectedValue))));
                // The currency code is kept only when comArz is at index 2 or 3; any other index
                // stores null even if comArzType has a value.
                _dataAccess.AddParametr("@ArzType", (comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) ? comArzType.SelectedValue : DBNull.Value);
                // Foreign-currency amounts also turn the local decimal separator into "."; with
                // "," grouping and "/" decimal, "1,234/5" becomes "1234.5". Group separators are
                // removed first.
                _dataAccess.AddParametr("@Arz_Price",
                    ArzPrice.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, "")
                        .Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh",
                    ArzMaliatArzeshAfzoodeh.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, "")
                        .Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh",
                    ArzAvarezArzeshAfzoodeh.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, "")
                        .Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez",
                    Arz_SayerAvarez.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, "")
                        .Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice",
                    ArztxtTakhfifPrice.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, "")
                        .Replace(FullMethod.DecimalSeparator, "."));
                // Equivalent amounts are stored only for comArz index 2 or 3 and non-empty text;
                // only group separators are removed, and this text is not trimmed.
                _dataAccess.AddParametr("@ArzBarabari_Price", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_Price.Text != "") ? ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_TakhfifPrice.Text != "") ? ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                // Under sarjam this is DBNull; otherwise the raw, untrimmed text is stored, even
                // when empty.
                _dataAccess.AddParametr("@FactorNo", (sarjam ? (object)DBNull.Value : FactorNo.Text));
                // A masked date with no digits typed reduces to "" after the literal mask
                // fragments are removed; that case, or sarjam, stores an empty string here.
                _dataAccess.AddParametr("@FactorDate",
                    (sarjam || FactorDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == ""
                        ? ""
                        : FactorDate.Text));

                // Empty or null document number is stored as DBNull.
                _dataAccess.AddParametr("@SanadNO",
                    (sarjam || string.IsNullOrEmpty(txtSanadNO.Text) ? (object)DBNull.Value : txtSanadNO.Text));
                // Same empty-mask test as FactorDate, but an empty date is stored as DBNull here
                // instead of an empty string.
                _dataAccess.AddParametr("@SanadDate",
                    (sarjam ||
                     txtSanadDate.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") == ""
                        ? (object)DBNull.Value
                        : txtSanadDate.Text));

                // Reads the checkbox again instead of using sarjam; both give the same result and
                // are stored as 1 or 0.
                _dataAccess.AddParametr("@Sarjam", (chkSarjam.CheckState == CheckState.Checked ? 1 : 0));
                // Indexes 0 and -1 both become null; otherwise the combo position is stored.
                _dataAccess.AddParametr("@KalaType",
                    (sarjam
                        ? (object)DBNull.Value
                        : (comboKalaType.SelectedIndex < 1 ? (object)DBNull.Value : comboKalaType.SelectedIndex)));
                // اطلاعات ارزی محاسبات مالیاتی
                _dataAccess.AddParametr("@MoadelRialiPrice",
                    ((comArz.SelectedIndex != 1 && txtModelRialiPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "")
                        ? txtModelRialiPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                        : (object)DBNull.Value));

                // Rial-equivalent values are dropped to null when comArz is at index 1 or the text
                // is empty after removing separators; every other comArz index, including 0, keeps
                // them.
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", ((comArz.SelectedIndex != 1 && txtMoadelRialiTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRialiTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value));
                // Stored as 1 or 0 from the checkbox state; an indeterminate state counts as 0.
                _dataAccess.AddParametr("@IsHagholAmalKari", (chkIsHagholAmalKari.CheckState == CheckState.Checked ? 1 : 0));
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "") ? ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "") ? ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "") ? ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh",
                    ((comArz.SelectedIndex != 1 && txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "")
                        ? txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                        : (object)DBNull.Value));

                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh",
                    ((comArz.SelectedIndex != 1 && txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "")
                        ? txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                        : (object)DBNull.Value));

                _dataAccess.AddParametr("@MoadelRialiSayerAvarez",
                    ((comArz.SelectedIndex != 1 && txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "")
                        ? txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                        : (object)DBNull.Value));

                // Unlike the Arz_ variant below, this rial amount only removes group separators,
                // so no decimal conversion happens.
                _dataAccess.AddParametr("@MaliatMaksoore",
                    txtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore",
                    ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore", ((comArz.SelectedIndex == 2 || comArz.SelectedIndex == 3) && ArzBarabari_MaksoorePrice.Text != "") ? ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore",
                    ((comArz.SelectedIndex != 1 && txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "") != "")
                        ? txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "")
                        : (object)DBNull.Value));



                // If the insert throws, control jumps to the catch, so the grid is not reloaded
                // and New is not called.
                _dataAccess.CmdExeNonQuery();
                // Reloading after the insert lets the grid show the new row with its
                // database-assigned Radif.
                SetData();
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");

                // Runs before the grid cursor move.
                New();
                // Selects the first cell of the last grid row.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception ex)
            {
                // A message naming this column together with the text "<3" gets its own message
                // about an outdated Access file.
                if (ex.Message.Contains("HCForoushandeType1Code") && ex.Message.Contains("<3"))
                {
                    MessageBox.Show("فایل اکسس شما قدیمی است. ثبت با خطا مواجه شد");
                }
                else
                    if (Index.IsOldAccessFile || ex.Message.Contains( "cannot contain a Null value because the Required property for this field is set to True" )) 
                { MessageBox.Show("ثبت با خطا مواجه شد.\r\nاحتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید"); }
                else
                { MessageBox.Show("ثبت با خطا مواجه شده است"); }
            }
        }

        /// <summary>
        /// Reloads the grid from kharid_Detail and rebinds the province and currency combos; Add
        /// calls it after each successful insert.
        /// </summary>
        public void SetData()
        {
            // Replaces the shared data-access object, so the next Add builds its command on this
            // instance.
            _dataAccess = new MyClass.DataAccess();
            // Selects Radif and IsSent as well as every inserted column, so the grid shows the
            // database-set values too.
            _dataAccess.Createcommand("SELECT Radif, KalaKhadamatName, KalaCode, BargashtType, Price, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, TakhfifPrice, HCForoushandeTypeCode, ForoushandePostCode, ForoushandePerCityCode, ForoushandeTell, ForoushandeAddress, ForoushandeName, ForoushandeLastNameSherkatName, ForoushandeEconomicNO, ForoushandeNationalCode, HCForoushandeType1Code, StateCode, CityCode, ArzType, Arz_Price, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, Arz_TakhfifPrice, ArzBarabari_Price, ArzBarabari_TakhfifPrice, FactorNo, FactorDate, SanadNO," +
                                          "SanadDate, Sarjam, KalaType, MoadelRialiPrice, MoadelRialiTakhfifPrice, IsHagholAmalKari, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, MaliatMaksoore, Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore,IsSent FROM Kharid_Detail");
            DataTable d = new DataTable();
            d = _dataAccess.ExecuteDataTable();
            // Bound to the table returned by the query; ClearSelection leaves no row highlighted
            // until Add sets CurrentCell.
            this.dataGridViewX1.DataSource = d;
            dataGridViewX1.ClearSelection();

            // Ostan
            StateCode.DisplayMember = "Ostan";
            // Display and value members are set before DataSource so the combo binds to the Ostan
            // and OstanCode columns.
            StateCode.ValueMember = "OstanCode";
            // The province list comes from FullMethod.OstanHa with the argument "1".
            StateCode.DataSource = MyClass.FullMethod.OstanHa("1");
            // When HCForoushandeType1Code has any selection, the province is set to value 0, which
            // Add stores as null.
            if (HCForoushandeType1Code.SelectedIndex != -1) { StateCode.SelectedValue = 0; }

            // ComboBox Vahede Arzi
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            // The same _dataAccess object now runs the currency lookup after the grid query has
            // already been read into its table.
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            DataTable dt = _dataAccess.ExecuteDataTable();
            // Adds a placeholder row with code 0 to the fetched table before it is sorted and
            // bound.
            dt.Rows.Add(new Object[] { 0, " انتخاب کنید" });
            DataView dw = dt.DefaultView;
            // Sorting the view and copying it with ToTable gives the combo the rows ordered by
            // Name, placeholder included.
            dw.Sort = "Name";
            comArzType.DataSource = dw.ToTable();

            // Resetting both combos to index 0 sets comArz to a value for which Add keeps
            // rial-equivalent amounts but stores null for the currency code and equivalent
            // amounts.
            comBargashtType.SelectedIndex = 0;
            comArz.SelectedIndex = 0;
        }
    }
}
