/*
 * Saves one filled-in form as a new Bime_Detail row and reloads the form's lists and grid
 * afterwards. Add reads every input control and turns each value into a SQL parameter, using null,
 * a shifted index or cleaned-up text as each field needs. It runs the INSERT, then calls SetData,
 * then New, and finally moves the grid cursor. SetData makes a new _dataAccess and loads every
 * saved row into dataGridViewX1. It also binds the state and currency combo boxes and resets the
 * selectors to their first entries, which Add reads as empty or default. The two methods share the
 * _dataAccess field: Add works on whichever instance SetData created last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    public partial class BimeEn : Form
    {
        #region Save

        /// <summary>
        /// Any exception in this method is caught, including database errors and a failed number
        /// conversion on a parameter. The user then sees one generic failure message and no row is
        /// saved.
        /// </summary>
        private void Add()
        {
            try
            {
                // The column list and the VALUES list must keep the same order and count. Each
                // @name below must match a placeholder here.
                string commandText = "INSERT INTO Bime_Detail(BargashtType, BimeGar_Tabeiat, BimeGar_SherkatName, BimeGar_EconomicNO, BimeGar_NationalCode, BimeGar_TellPishCode, BimeGar_Tell, BimeGar_StateCode, BimeGar_CityCode, BimeGar_Address, BimeGar_PostCode, BimeGozar_TypeCode, BimeGozar_Tabeiat, BimeGozar_Type1Code, BimeGozar_Name, BimeGozar_LastNameSherkatName, BimeGozar_EconomicNO, BimeGozar_NationalCode, BimeGozar_TellPishCode, BimeGozar_Tell, BimeGozar_StateCode, BimeGozar_CityCode, BimeGozar_Address, BimeGozar_PostCode, BimeType, BimenameDate, BimenameNumber, ArzType, Price, TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, Arz_Price, Arz_TakhfifPrice, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, ArzBarabari_Price, ArzBarabari_TakhfifPrice, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ErsaLKonande, Daryafti_ArzType, Daryafti_JamHagheSodoorVaKarmozd, Daryafti_MaliatArzeshAfzoodeh, Daryafti_AvarezArzeshAfzoodeh, Daryafti_Arz_JamHagheSodoorVaKarmozd, Daryafti_Arz_MaliatArzeshAfzoodeh, Daryafti_Arz_AvarezArzeshAfzoodeh, Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd, Daryafti_ArzBarabari_MaliatArzeshAfzoodeh, Daryafti_ArzBarabari_AvarezArzeshAfzoodeh, DaryaftType, Namayandegi_shomare, Namayandegi_Name, Namayandegi_LastNameSherkatName, Namayandegi_EconomicNO, Namayandegi_NationalCode, Namayandegi_TellPishCode, Namayandegi_Tell, Namayandegi_Address, Namayandegi_PostCode, Namayandegi_TypeCode, Namayandegi_StateCode, Namayandegi_CityCode)  Values (@BargashtType, @BimeGar_Tabeiat, @BimeGar_SherkatName, @BimeGar_EconomicNO, @BimeGar_NationalCode, @BimeGar_TellPishCode, @BimeGar_Tell, @BimeGar_StateCode, @BimeGar_CityCode, @BimeGar_Address, @BimeGar_PostCode, @BimeGozar_TypeCode, @BimeGozar_Tabeiat, @BimeGozar_Type1Code, @BimeGozar_Name, @BimeGozar_LastNameSherkatName, @BimeGozar_EconomicNO, @BimeGozar_NationalCode, @BimeGozar_TellPishCode, @BimeGozar_Tell, @BimeGozar_StateCode, @BimeGozar_CityCode, @BimeGozar_Address, @BimeGozar_PostCode, @BimeType, @BimenameDate, @BimenameNumber, @ArzType, @Price, @TakhfifPrice, @MaliatArzeshAfzoodeh, @AvarezArzeshAfzoodeh, @Arz_Price, @Arz_TakhfifPrice, @Arz_MaliatArzeshAfzoodeh, @Arz_AvarezArzeshAfzoodeh, @ArzBarabari_Price,@ArzBarabari_TakhfifPrice, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ErsaLKonande, @Daryafti_ArzType, @Daryafti_JamHagheSodoorVaKarmozd, @Daryafti_MaliatArzeshAfzoodeh, @Daryafti_AvarezArzeshAfzoodeh, @Daryafti_Arz_JamHagheSodoorVaKarmozd, @Daryafti_Arz_MaliatArzeshAfzoodeh, @Daryafti_Arz_AvarezArzeshAfzoodeh, @Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd, @Daryafti_ArzBarabari_MaliatArzeshAfzoodeh, @Daryafti_ArzBarabari_AvarezArzeshAfzoodeh, @DaryaftType, @Namayandegi_shomare, @Namayandegi_Name, @Namayandegi_LastNameSherkatName, @Namayandegi_EconomicNO, @Namayandegi_NationalCode, @Namayandegi_TellPishCode, @Namayandegi_Tell, @Namayandegi_Address, @Namayandegi_PostCode, @Namayandegi_TypeCode, @Namayandegi_StateCode, @Namayandegi_CityCode ) ";
                // Createcommand has to run before the AddParametr calls, because the parameters
                // attach to the command it creates.
                _dataAccess.Createcommand(commandText);
                // The selected index is not stored directly. It is mapped through
                // FullMethod.IntToBargashtType first.
                _dataAccess.AddParametr("@BargashtType", FullMethod.IntToBargashtType(comBargashtType.SelectedIndex));
                // The index is shifted to a 1-based code, so the first item gives 1 and the second
                // gives 2. With nothing selected (-1) this gives 0.
                _dataAccess.AddParametr("@BimeGar_Tabeiat", BGar_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@BimeGar_SherkatName", BGar_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_EconomicNO", BGar_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_NationalCode", BGar_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_TellPishCode", BGar_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_Tell", BGar_Tell.Text.Trim());
                // Null is stored when nothing is selected or when the selected value is "0", which
                // is the entry SetData selects by default. Because && stops early, ToString is
                // never called when the index is -1. The same rule applies to every state and city
                // field below.
                _dataAccess.AddParametr("@BimeGar_StateCode", BGar_StateCode.SelectedIndex != -1 && BGar_StateCode.SelectedValue.ToString() != "0" ? BGar_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@BimeGar_CityCode", BGar_CityCode.SelectedIndex != -1 && BGar_CityCode.SelectedValue.ToString() != "0" ? BGar_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@BimeGar_Address", BGar_Address.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_PostCode", BGar_PostCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_TypeCode", BGozar_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@BimeGozar_Tabeiat", BGozar_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@BimeGozar_Type1Code", BGozar_Type1Code.SelectedValue);
                _dataAccess.AddParametr("@BimeGozar_Name", BGozar_Name.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_LastNameSherkatName", BGozar_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_EconomicNO", BGozar_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_NationalCode", BGozar_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_TellPishCode", BGozar_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_Tell", BGozar_Tell.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_StateCode", BGozar_StateCode.SelectedIndex != -1 && BGozar_StateCode.SelectedValue.ToString() != "0" ? BGozar_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@BimeGozar_CityCode", BGozar_CityCode.SelectedIndex != -1 && BGozar_CityCode.SelectedValue.ToString() != "0" ? BGozar_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@BimeGozar_Address", BGozar_Address.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_PostCode", BGozar_PostCode.Text.Trim());
                // Unlike the +1 fields above, this stores the raw 0-based index, so the first item
                // is saved as 0.
                _dataAccess.AddParametr("@BimeType", BimeType.SelectedIndex);
                // When the date box text equals this exact literal, an empty string is stored
                // instead of the literal.
                _dataAccess.AddParametr("@BimenameDate", BimenameDate.Text.Trim() == "13  /  /" ? "" : BimenameDate.Text.Trim());
                _dataAccess.AddParametr("@BimenameNumber", BimenameNumber.Text.Trim());
                // A currency code is stored only when comArz_M is on index 1. On any other index,
                // including the default 0 set by SetData, the column gets null.
                _dataAccess.AddParametr("@ArzType", comArz_M.SelectedIndex == 1 ? comArzType_M.SelectedValue : DBNull.Value);
                // Thousands separators are removed and the value is passed as text, so "1,250,000"
                // becomes "1250000".
                _dataAccess.AddParametr("@Price", M_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@TakhfifPrice", M_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", M_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", M_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                // After the commas are removed, FullMethod.DecimalSeparator is replaced with ".".
                // For example, if the separator were "/", "1,234/5" would become "1234.5".
                _dataAccess.AddParametr("@Arz_Price", M_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", M_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", M_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", M_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // These equivalent-amount fields follow the same comArz_M index 1 rule as ArzType.
                // The (object) cast lets the string branch and the DBNull branch share one type in
                // the ?: expression.
                _dataAccess.AddParametr("@ArzBarabari_Price", comArz_M.SelectedIndex == 1 ? M_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", comArz_M.SelectedIndex == 1 ? M_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz_M.SelectedIndex == 1 ? M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz_M.SelectedIndex == 1 ? M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                // Stored as the raw 0-based index.
                _dataAccess.AddParametr("@ErsaLKonande", ErsaLKonande.SelectedIndex);
                // The received-amount block mirrors the block above but reads the K_ controls, and
                // comArz_K decides the currency fields.
                _dataAccess.AddParametr("@Daryafti_ArzType", comArz_K.SelectedIndex == 1 ? comArzType_K.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@Daryafti_JamHagheSodoorVaKarmozd", K_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Daryafti_MaliatArzeshAfzoodeh", K_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Daryafti_AvarezArzeshAfzoodeh", K_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                // Received foreign-currency amounts get the same comma stripping and
                // decimal-separator replacement as the M_ fields.
                _dataAccess.AddParametr("@Daryafti_Arz_JamHagheSodoorVaKarmozd", K_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_Arz_MaliatArzeshAfzoodeh", K_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_Arz_AvarezArzeshAfzoodeh", K_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // This block has no discount field, unlike the M_ side, so there are three
                // equivalent values here instead of four.
                _dataAccess.AddParametr("@Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd", comArz_K.SelectedIndex == 1 ? K_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@Daryafti_ArzBarabari_MaliatArzeshAfzoodeh", comArz_K.SelectedIndex == 1 ? K_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@Daryafti_ArzBarabari_AvarezArzeshAfzoodeh", comArz_K.SelectedIndex == 1 ? K_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                // Index 0 is stored as null and any other index is stored as is, so index 2 saves
                // 2.
                _dataAccess.AddParametr("@DaryaftType", comDaryaftType.SelectedIndex == 0 ? DBNull.Value : (object)comDaryaftType.SelectedIndex);
                // An empty box gives null. Otherwise Convert.ToInt64 parses the text, and
                // non-numeric text throws into the catch block, so no row is inserted.
                _dataAccess.AddParametr("@Namayandegi_shomare", N_shomare.Text == "" ? DBNull.Value : (object)Convert.ToInt64(N_shomare.Text));
                // The Namayandegi text fields are passed without Trim, unlike the other text
                // fields.
                _dataAccess.AddParametr("@Namayandegi_Name", N_Name.Text);
                _dataAccess.AddParametr("@Namayandegi_LastNameSherkatName", N_LastNameSherkatName.Text);
                _dataAccess.AddParametr("@Namayandegi_EconomicNO", N_EconomicNO.Text);
                _dataAccess.AddParametr("@Namayandegi_NationalCode", N_NationalCode.Text);
                _dataAccess.AddParametr("@Namayandegi_TellPishCode", N_TellPishCode.Text);
                _dataAccess.AddParametr("@Namayandegi_Tell", N_Tell.Text);
                _dataAccess.AddParametr("@Namayandegi_Address", N_Address.Text);
                _dataAccess.AddParametr("@Namayandegi_PostCode", N_PostCode.Text);
                // No selection gives null. Otherwise the index is shifted to 1-based, so index 0
                // saves 1.
                _dataAccess.AddParametr("@Namayandegi_TypeCode", N_TypeCode.SelectedIndex == -1 ? DBNull.Value : (object)(N_TypeCode.SelectedIndex + 1));
                _dataAccess.AddParametr("@Namayandegi_StateCode", N_StateCode.SelectedIndex != -1 && N_StateCode.SelectedValue.ToString() != "0" ? N_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@Namayandegi_CityCode", N_CityCode.SelectedIndex != -1 && N_CityCode.SelectedValue.ToString() != "0" ? N_CityCode.SelectedValue : DBNull.Value);

                // If the insert throws, the reload, the message and the reset below are all
                // skipped.
                _dataAccess.CmdExeNonQuery();
                // Reloading makes the new row appear in the grid. It also replaces _dataAccess and
                // resets the state, currency and selector combo boxes.
                SetData();
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");
                New();
                // This moves the current cell to the first column of the last grid row. The SELECT
                // in SetData has no ORDER BY, so this is simply the last row in the order the
                // query returned.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception)
            {
                // The exception itself is discarded, so only this fixed text reaches the user.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        #endregion

        #region SetDataTable

        /// <summary>
        /// This is public and can be called on its own to refresh the form.
        /// </summary>
        public void SetData()
        {
            // A new DataAccess replaces the field on every call. The next Add builds its command
            // on this instance.
            _dataAccess = new DataAccess();
            // Beyond the inserted columns, the grid also gets Radif and IsSent.
            _dataAccess.Createcommand("select Radif,BargashtType,BimeGar_Tabeiat,BimeGar_SherkatName,BimeGar_EconomicNO,BimeGar_NationalCode,BimeGar_TellPishCode,BimeGar_Tell,BimeGar_StateCode,BimeGar_CityCode,BimeGar_Address,BimeGar_PostCode,  BimeGozar_TypeCode,BimeGozar_Tabeiat,BimeGozar_Type1Code,BimeGozar_Name,BimeGozar_LastNameSherkatName,BimeGozar_EconomicNO,BimeGozar_NationalCode,BimeGozar_TellPishCode,BimeGozar_Tell,BimeGozar_StateCode,BimeGozar_CityCode,BimeGozar_Address,BimeGozar_PostCode,  BimeType,BimenameDate,BimenameNumber,ArzType,Price,TakhfifPrice,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,Arz_Price,Arz_TakhfifPrice,Arz_MaliatArzeshAfzoodeh,Arz_AvarezArzeshAfzoodeh,ArzBarabari_Price,ArzBarabari_TakhfifPrice,ArzBarabari_MaliatArzeshAfzoodeh,ArzBarabari_AvarezArzeshAfzoodeh,  ErsaLKonande,Daryafti_ArzType,Daryafti_JamHagheSodoorVaKarmozd,Daryafti_MaliatArzeshAfzoodeh,Daryafti_AvarezArzeshAfzoodeh,Daryafti_Arz_JamHagheSodoorVaKarmozd,Daryafti_Arz_MaliatArzeshAfzoodeh,Daryafti_Arz_AvarezArzeshAfzoodeh,Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd,Daryafti_ArzBarabari_MaliatArzeshAfzoodeh,Daryafti_ArzBarabari_AvarezArzeshAfzoodeh,DaryaftType,  Namayandegi_shomare,Namayandegi_Name,Namayandegi_LastNameSherkatName,Namayandegi_EconomicNO,Namayandegi_NationalCode,Namayandegi_TellPishCode,Namayandegi_Tell,Namayandegi_Address,Namayandegi_PostCode,Namayandegi_TypeCode,Namayandegi_StateCode,Namayandegi_CityCode,  IsSent FROM Bime_Detail");
            // This empty table is replaced immediately by the query result.
            DataTable tbl = new DataTable();
            tbl = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = tbl;
            // Clearing the selection leaves no row highlighted after binding.
            dataGridViewX1.ClearSelection();
            // DisplayMember and ValueMember are set before DataSource so the binding picks up
            // these columns.
            BGar_StateCode.DisplayMember = "Ostan";
            BGar_StateCode.ValueMember = "OstanCode";
            // Both BGar and BGozar states load FullMethod.OstanHa("2"), while N_StateCode loads
            // OstanHa("1").
            BGar_StateCode.DataSource = FullMethod.OstanHa("2");
            // This selects the item whose OstanCode is 0, which Add saves as null.
            BGar_StateCode.SelectedValue = 0;
            BGozar_StateCode.DisplayMember = "Ostan";
            BGozar_StateCode.ValueMember = "OstanCode";
            BGozar_StateCode.DataSource = FullMethod.OstanHa("2");
            BGozar_StateCode.SelectedValue = 0;
            N_StateCode.DisplayMember = "Ostan";
            N_StateCode.ValueMember = "OstanCode";
            N_StateCode.DataSource = FullMethod.OstanHa("1");
            N_StateCode.SelectedValue = 0;
            // The same _dataAccess instance is reused for the second query.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType_K.DisplayMember = "Name";
            comArzType_K.ValueMember = "Code";
            comArzType_M.DisplayMember = "Name";
            comArzType_M.ValueMember = "Code";
            DataTable arzTable = _dataAccess.ExecuteDataTable();
            // A row with code 0 is added to the currency list. The list is then sorted by Name
            // together with the queried rows.
            arzTable.Rows.Add(0, " انتخاب کنید");
            DataView dv = arzTable.DefaultView;
            dv.Sort = "Name";
            // ToTable is called once for each combo box, so each gets its own table. Two controls
            // bound to the same source in one BindingContext would move their selections together.
            comArzType_K.DataSource = dv.ToTable();
            comArzType_M.DataSource = dv.ToTable();
            // These resets make the next Add store null for ArzType, Daryafti_ArzType, every
            // equivalent-amount field and DaryaftType unless the user changes the selectors.
            // BimeType and ErsaLKonande save 0.
            comBargashtType.SelectedIndex = 0;
            comArz_K.SelectedIndex = 0;
            comArz_M.SelectedIndex = 0;
            ErsaLKonande.SelectedIndex = 0;
            comDaryaftType.SelectedIndex = 0;
            BimeType.SelectedIndex = 0;
        }
        #endregion
    }
}
