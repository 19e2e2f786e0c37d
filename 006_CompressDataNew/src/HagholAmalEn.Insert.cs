/*
 * Saves one new detail row from the form. Add builds a parameterized INSERT into
 * hagholAmalkari_Detail, fills its parameters from the form's controls, runs it through
 * _dataAccess, then resets and refreshes the form. Four section flags (_isActiveMoameleAsli,
 * _isActiveForoushande, _isActiveKharidar, _isActiveHagholAmal) decide whether a section's columns
 * get values or DBNull. _isSarjam, the currency combo indexes and FlagHasAvarez narrow this
 * further. The command is created first, the parameters are added next, and the command is
 * executed last. Failures are caught and turned into user messages by matching the exception text.
 */
using System;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class HagholAmalEn : Form
    {
        /// <summary>
        /// Reads the whole form and inserts it as one row. The parameters are added in the same
        /// order as the placeholders in the VALUES list, so keep the column list, the VALUES list
        /// and the AddParametr calls aligned when adding or removing a column. On success it clears
        /// the form with New, runs SetData and moves the grid to its last row; on failure it only
        /// shows a message.
        /// </summary>
        private void Add()
        {
            // Decided once from the year text and the session, passed as SelectedIndex + 1 (first
            // item gives "1", no selection gives "0"). It gates every Avarez parameter below, so
            // when it is false those columns get DBNull even if their boxes hold values. It runs
            // outside the try, so an exception from this call is not handled by the catch below.
            bool FlagHasAvarez =
                MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());
            string query; 
            try
            {
                // Each @name placeholder below must receive exactly one AddParametr call before
                // CmdExeNonQuery runs.
                query =
                    "INSERT INTO hagholAmalkari_Detail (BargashtType, S_TypeCode,S_Tabeiat,S_Type1Code,S_Name,S_LastNameSherkatName,S_EconomicNO,S_NationalCode, S_TellPishCode,S_Tell,S_StateCode,S_CityCode,S_Address,S_PostCode, K_TypeCode,K_Tabeiat,K_Type1Code,K_Name,K_LastNameSherkatName,K_EconomicNO,K_NationalCode, K_TellPishCode,K_Tell,K_StateCode,K_CityCode,K_Address,K_PostCode, DaryaftAz, H_ArzType,H_Nerkh,H_Price,H_TakhfifPrice,H_MaliatArzeshAfzoodeh,H_AvarezArzeshAfzoodeh,H_SayerAvarez,H_Arz_Price,H_Arz_TakhfifPrice,H_Arz_MaliatArzeshAfzoodeh,H_Arz_AvarezArzeshAfzoodeh,H_Arz_SayerAvarez, KalaKhadamatName,KalaCode, ArzType,Price,TakhfifPrice,MaliatArzeshAfzoodeh,AvarezArzeshAfzoodeh,SayerAvarez,Arz_Price,Arz_TakhfifPrice,Arz_MaliatArzeshAfzoodeh,Arz_AvarezArzeshAfzoodeh,Arz_SayerAvarez,FactorNo,FactorDate,SanadNO, SanadDate, H_SanadNO, H_SanadDate, KalaType, Sarjam, ReportType, H_FactorNo, H_FactorDate, MoadelRialiPrice, MoadelRialiTakhfifPrice, H_MoadelRialiPrice, H_MoadelRialiTakhfifPrice, ArzBarabari_Price, ArzBarabari_TakhfifPrice, H_ArzBarabari_Price, H_ArzBarabari_TakhfifPrice,H_ArzBarabari_MaliatArzeshAfzoodeh, H_ArzBarabari_AvarezArzeshAfzoodeh, H_ArzBarabari_SayerAvarez, H_MoadelRialiMaliatArzeshAfzoodeh, H_MoadelRialiAvarezArzeshAfzoodeh, H_MoadelRialiSayerAvarez, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez ) " +
                    " Values (@BargashtType, @S_TypeCode, @S_Tabeiat, @S_Type1Code, @S_Name, @S_LastNameSherkatName, @S_EconomicNO, @S_NationalCode, @S_TellPishCode, @S_Tell, @S_StateCode, @S_CityCode, @S_Address, @S_PostCode, @K_TypeCode, @K_Tabeiat, @K_Type1Code, @K_Name, @K_LastNameSherkatName, @K_EconomicNO, @K_NationalCode, @K_TellPishCode, @K_Tell, @K_StateCode, @K_CityCode, @K_Address, @K_PostCode, @DaryaftAz, @H_ArzType, @H_Nerkh, @H_Price, @H_TakhfifPrice, @H_MaliatArzeshAfzoodeh, @H_AvarezArzeshAfzoodeh, @H_SayerAvarez, @H_Arz_Price, @H_Arz_TakhfifPrice, @H_Arz_MaliatArzeshAfzoodeh, @H_Arz_AvarezArzeshAfzoodeh, @H_Arz_SayerAvarez, @KalaKhadamatName, @KalaCode, @ArzType, @Price, @TakhfifPrice, @MaliatArzeshAfzoodeh, @AvarezArzeshAfzoodeh, @SayerAvarez, @Arz_Price, @Arz_TakhfifPrice, @Arz_MaliatArzeshAfzoodeh, @Arz_AvarezArzeshAfzoodeh, @Arz_SayerAvarez, @FactorNo, @FactorDate,@SanadNO, @SanadDate, @H_SanadNO, @H_SanadDate, @KalaType, @Sarjam, @ReportType, @H_FactorNo, @H_FactorDate, @MoadelRialiPrice, @MoadelRialiTakhfifPrice, @H_MoadelRialiPrice, @H_MoadelRialiTakhfifPrice, @ArzBarabari_Price, @ArzBarabari_TakhfifPrice, @H_ArzBarabari_Price, @H_ArzBarabari_TakhfifPrice,@H_ArzBarabari_MaliatArzeshAfzoodeh, @H_ArzBarabari_AvarezArzeshAfzoodeh, @H_ArzBarabari_SayerAvarez, @H_MoadelRialiMaliatArzeshAfzoodeh, @H_MoadelRialiAvarezArzeshAfzoodeh, @H_MoadelRialiSayerAvarez, @ArzBarabari_MaliatArzeshAfzoodeh, @ArzBarabari_AvarezArzeshAfzoodeh, @ArzBarabari_SayerAvarez, @MoadelRialiMaliatArzeshAfzoodeh, @MoadelRialiAvarezArzeshAfzoodeh, @MoadelRialiSayerAvarez )";
                _dataAccess.Createcommand(query);
                // The (object) cast is needed here and below because both branches of a
                // conditional must share a type and DBNull.Value is a DBNull. When the
                // main-transaction section is inactive, BargashtType is stored as NULL.
                _dataAccess.AddParametr("@BargashtType", _isActiveMoameleAsli ? (object)MyClass.FullMethod.IntToBargashtType(comBargashtType.SelectedIndex) : DBNull.Value);

                // Seller type is stored as the zero-based SelectedIndex, so the first item stores
                // 0. A combo with empty text stores NULL, and so does an inactive seller section.
                _dataAccess.AddParametr("@S_TypeCode",
                    (_isActiveForoushande && F_TypeCode.Text != "") ? (object)F_TypeCode.SelectedIndex : DBNull.Value);
                // Unlike TypeCode, Tabeiat is stored one-based: the first item stores 1 and the
                // third stores 3.
                _dataAccess.AddParametr("@S_Tabeiat",
                    (_isActiveForoushande && F_Tabeiat.Text != "") ? (object)(F_Tabeiat.SelectedIndex + 1) : DBNull.Value);
                // SelectedValue is already an object, so no cast is needed; it stores the bound
                // value, not the index.
                _dataAccess.AddParametr("@S_Type1Code",
                    (_isActiveForoushande && F_Type1Code.Text != "") ? F_Type1Code.SelectedValue : DBNull.Value);
                // For the seller's text fields, an active section stores the trimmed text even
                // when it is blank, giving "" rather than NULL. Only an inactive section yields
                // NULL.
                _dataAccess.AddParametr("@S_Name", _isActiveForoushande ? (object)F_Name.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@S_LastNameSherkatName",
                    _isActiveForoushande ? (object)F_LastNameSherkatName.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@S_EconomicNO", _isActiveForoushande ? (object)F_EconomicNO.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@S_NationalCode",
                    _isActiveForoushande ? (object)F_NationalCode.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@S_TellPishCode",
                    _isActiveForoushande ? (object)F_TellPishCode.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@S_Tell", _isActiveForoushande ? (object)F_Tell.Text.Trim() : DBNull.Value);
                // SelectedIndex is tested first, so with no selection the && short-circuits before
                // SelectedValue is read. A selected value of 0 is also stored as NULL. For
                // example, value 7 stores 7, while value 0 or no selection stores DBNull.
                _dataAccess.AddParametr("@S_StateCode",
                    (_isActiveForoushande &&
                     (F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0"))
                        ? F_StateCode.SelectedValue
                        : DBNull.Value);
                // City follows the same rules as state: it needs a selection whose value is not 0.
                _dataAccess.AddParametr("@S_CityCode",
                    (_isActiveForoushande &&
                     (F_CityCode.SelectedIndex != -1 && F_CityCode.SelectedValue.ToString() != "0"))
                        ? F_CityCode.SelectedValue
                        : DBNull.Value);
                _dataAccess.AddParametr("@S_Address", _isActiveForoushande ? (object)F_Address.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@S_PostCode", _isActiveForoushande ? (object)F_PostCode.Text.Trim() : DBNull.Value);

                // The buyer block repeats the seller rules under _isActiveKharidar: TypeCode is
                // the zero-based index, Tabeiat is index + 1, codes of 0 become NULL, and blank
                // text fields store "".
                _dataAccess.AddParametr("@K_TypeCode",
                    (_isActiveKharidar && K_TypeCode.Text != "") ? (object)K_TypeCode.SelectedIndex : DBNull.Value);
                _dataAccess.AddParametr("@K_Tabeiat",
                    (_isActiveKharidar && K_Tabeiat.Text != "") ? (object)(K_Tabeiat.SelectedIndex + 1) : DBNull.Value);
                _dataAccess.AddParametr("@K_Type1Code",
                    (_isActiveKharidar && K_Type1Code.Text != "") ? K_Type1Code.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@K_Name", _isActiveKharidar ? (object)K_Name.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@K_LastNameSherkatName",
                    _isActiveKharidar ? (object)K_LastNameSherkatName.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@K_EconomicNO", _isActiveKharidar ? (object)K_EconomicNO.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@K_NationalCode",
                    _isActiveKharidar ? (object)K_NationalCode.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@K_TellPishCode",
                    _isActiveKharidar ? (object)K_TellPishCode.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@K_Tell", _isActiveKharidar ? (object)K_Tell.Text.Trim() : DBNull.Value);
                // Same guard as the seller state, so buyer state value 0 or no selection stores
                // NULL.
                _dataAccess.AddParametr("@K_StateCode",
                    (_isActiveKharidar &&
                     (K_StateCode.SelectedIndex != -1 && K_StateCode.SelectedValue.ToString() != "0"))
                        ? K_StateCode.SelectedValue
                        : DBNull.Value);
                _dataAccess.AddParametr("@K_CityCode",
                    (_isActiveKharidar &&
                     (K_CityCode.SelectedIndex != -1 && K_CityCode.SelectedValue.ToString() != "0"))
                        ? K_CityCode.SelectedValue
                        : DBNull.Value);
                _dataAccess.AddParametr("@K_Address", _isActiveKharidar ? (object)K_Address.Text.Trim() : DBNull.Value);
                _dataAccess.AddParametr("@K_PostCode", _isActiveKharidar ? (object)K_PostCode.Text.Trim() : DBNull.Value);


                // DaryaftAz ignores every section flag and always stores the raw index, which is
                // -1 when nothing is selected.
                _dataAccess.AddParametr("@DaryaftAz",comboDaryaftAz.SelectedIndex);
                // The currency kind is stored only when the fee currency combo is at index 2 or 3;
                // for any other index it stays NULL.
                _dataAccess.AddParametr("@H_ArzType", (_isActiveHagholAmal && (comArz_HagholAmal.SelectedIndex == 2 || comArz_HagholAmal.SelectedIndex == 3)) ? comArzType_HagholAmal.SelectedValue : DBNull.Value);
                // Both branches are strings here, so an inactive fee section stores "" instead of
                // NULL, unlike the other fee fields.
                _dataAccess.AddParametr("@H_Nerkh", !_isActiveHagholAmal ? "" : Nerkh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, ""));
                // Fee amounts are sent as text with the group separator stripped. If the separator
                // is ",", "1,250,000" is sent as "1250000". An empty box sends "", not NULL.
                _dataAccess.AddParametr("@H_Price", _isActiveHagholAmal ? (object)H_Price.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@H_TakhfifPrice", _isActiveHagholAmal ? (object)H_txtTakhfifPrice.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@H_MaliatArzeshAfzoodeh", _isActiveHagholAmal ? (object)H_MaliatArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Needs both the fee section and FlagHasAvarez; otherwise NULL.
                _dataAccess.AddParametr("@H_AvarezArzeshAfzoodeh", _isActiveHagholAmal && FlagHasAvarez ? (object)H_AvarezArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@H_SayerAvarez", _isActiveHagholAmal ? (object)H_SayerAvarez.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Foreign-currency amounts are written for any currency index except 1, so 0, 2, 3
                // and -1 all qualify. The group separator is removed before the decimal separator
                // becomes ".". With group "." and decimal ",", "1.234,5" becomes "1234,5" and then
                // "1234.5". Swapping the two Replace calls would make the second one erase the new
                // dot.
                _dataAccess.AddParametr("@H_Arz_Price", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != 1) ? (object)ArzPrice_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@H_Arz_TakhfifPrice", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != 1) ? (object)ArztxtTakhfifPrice_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@H_Arz_MaliatArzeshAfzoodeh", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != 1) ? (object)ArzMaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                // This is the only foreign-currency fee field that also depends on FlagHasAvarez.
                _dataAccess.AddParametr("@H_Arz_AvarezArzeshAfzoodeh", (_isActiveHagholAmal && FlagHasAvarez && comArz_HagholAmal.SelectedIndex != 1) ? (object)ArzAvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@H_Arz_SayerAvarez", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != 1) ? (object)ArzSayerAvarez_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                // Goods name and code are skipped for a Sarjam entry, even when the main section
                // is active.
                _dataAccess.AddParametr("@KalaKhadamatName", _isActiveMoameleAsli && !_isSarjam ? (object)KalaKhadamatName.Text.Trim() : DBNull.Value);
                // The code is parsed to int here, so non-numeric text throws a FormatException.
                // That exception is handled by the catch and shows the generic failure message,
                // and nothing is inserted.
                _dataAccess.AddParametr("@KalaCode", (_isActiveMoameleAsli && KalaCode.Text.Trim() != "" && !_isSarjam) ? (object)int.Parse(KalaCode.Text.Trim()) : DBNull.Value);
                // The main transaction uses the same currency rule as the fee: its currency kind
                // is stored only at index 2 or 3.
                _dataAccess.AddParametr("@ArzType", (_isActiveMoameleAsli && ((comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3))) ? comArzType_MoameleAsli.SelectedValue : DBNull.Value);
                // Main amounts follow the fee pattern: group separators are stripped, and a blank
                // box stores "", not NULL.
                _dataAccess.AddParametr("@Price", _isActiveMoameleAsli ? (object)M_Price.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@TakhfifPrice", _isActiveMoameleAsli ? (object)M_txtTakhfifPrice.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", _isActiveMoameleAsli ? (object)M_MaliatArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", _isActiveMoameleAsli && FlagHasAvarez ? (object)M_AvarezArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@SayerAvarez", _isActiveMoameleAsli ? (object)M_SayerAvarez.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // As with the fee, foreign-currency main amounts are written for any index other
                // than 1, and the decimal separator is normalized to ".".
                _dataAccess.AddParametr("@Arz_Price", (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != 1) ? (object)ArzPrice_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_TakhfifPrice", (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != 1) ? (object)ArztxtTakhfifPrice_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != 1) ? (object)ArzMaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", (_isActiveMoameleAsli && FlagHasAvarez && comArz_MoameleAsli.SelectedIndex != 1) ? (object)ArzAvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                _dataAccess.AddParametr("@Arz_SayerAvarez", (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != 1) ? (object)ArzSayerAvarez_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".") : DBNull.Value);
                // The invoice number is stored as typed, without trimming. Only a null or empty
                // text gives NULL, and a Sarjam entry always gives NULL.
                _dataAccess.AddParametr("@FactorNo", (_isActiveMoameleAsli && !_isSarjam && !string.IsNullOrEmpty(FactorNO_MoameleAsli.Text)) ? (object)FactorNO_MoameleAsli.Text : DBNull.Value);
                // Date boxes are masked. Removing the empty mask patterns "13  /  /" and "/  /"
                // leaves "" for an untouched box, which then stores NULL. A filled date is stored
                // with its full untrimmed text, not the stripped one.
                _dataAccess.AddParametr("@FactorDate", (_isActiveMoameleAsli && !_isSarjam && FactorDate_MoameleAsli.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? (object)FactorDate_MoameleAsli.Text : DBNull.Value);
                _dataAccess.AddParametr("@SanadNO", (_isActiveMoameleAsli && !_isSarjam && !string.IsNullOrEmpty(txtSanadNO_MoameleAsli.Text)) ? (object)txtSanadNO_MoameleAsli.Text : DBNull.Value);
                _dataAccess.AddParametr("@SanadDate", (_isActiveMoameleAsli && !_isSarjam && txtSanadDate_MoameleAsli.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? (object)txtSanadDate_MoameleAsli.Text : DBNull.Value);
                // The fee-section document number and date use the same empty checks but ignore
                // _isSarjam.
                _dataAccess.AddParametr("@H_SanadNO", (_isActiveHagholAmal && !string.IsNullOrEmpty(txtSanadNO_HagholAmal.Text)) ? (object)txtSanadNO_HagholAmal.Text : DBNull.Value);
                _dataAccess.AddParametr("@H_SanadDate", (_isActiveHagholAmal && txtSanadDate_HagholAmal.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? (object)txtSanadDate_HagholAmal.Text : DBNull.Value);
                // Index 0 is treated like no selection, so KalaType is NULL unless index 1 or
                // higher is picked. For example, index 2 stores 2.
                _dataAccess.AddParametr("@KalaType", (_isActiveMoameleAsli && !_isSarjam && comboKalaType.SelectedIndex >= 1) ? (object)comboKalaType.SelectedIndex : DBNull.Value);
                // Read from the checkbox, not from _isSarjam. An Indeterminate state counts as
                // unchecked and stores 0.
                _dataAccess.AddParametr("@Sarjam", (chkSarjam.CheckState == CheckState.Checked) ? 1 : 0);
                // Like DaryaftAz, ReportType is always stored as the raw index, with no section
                // gate.
                _dataAccess.AddParametr("@ReportType", comboReportType.SelectedIndex);
                _dataAccess.AddParametr("@H_FactorNo", (_isActiveHagholAmal && !string.IsNullOrEmpty(FactorNO_HagholAmal.Text)) ? (object)FactorNO_HagholAmal.Text : DBNull.Value);
                _dataAccess.AddParametr("@H_FactorDate", (_isActiveHagholAmal && FactorDate_HagholAmal.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? (object)FactorDate_HagholAmal.Text : DBNull.Value);
                // Unlike Price, Rial-equivalent amounts turn a blank box into NULL. The stripped
                // text is computed twice, once to test it and once to store it. They ignore the
                // currency index and keep any decimal separator as typed.
                _dataAccess.AddParametr("@MoadelRialiPrice", (_isActiveMoameleAsli && txtMoadelRialiPrice_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRialiPrice_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", (_isActiveMoameleAsli && txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@H_MoadelRialiPrice", (_isActiveHagholAmal && txtMoadelRialiPrice_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRialiPrice_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@H_MoadelRialiTakhfifPrice", (_isActiveHagholAmal && txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);

                // Currency-equivalent amounts go in with group separators removed and the local
                // decimal separator turned into a dot, as the foreign amounts do. They are written
                // only for currency indexes 2 and 3, the same as ArzType.
                _dataAccess.AddParametr("@ArzBarabari_Price",
                    (_isActiveMoameleAsli && (comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3))
                        ? (object)txtArzBarabari_Price.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                // The discount equivalent uses the same index 2 or 3 gate as the price equivalent.
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice",
                    (_isActiveMoameleAsli && (comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3))
                        ? (object)txtArzBarabari_TakhfifPrice.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                // These are the fee-section counterparts, gated by _isActiveHagholAmal and the fee
                // currency combo at index 2 or 3.
                _dataAccess.AddParametr("@H_ArzBarabari_Price",
                    (_isActiveHagholAmal && (comArz_HagholAmal.SelectedIndex == 2 || comArz_HagholAmal.SelectedIndex == 3))
                        ? (object)txt_H_ArzBarabari_Price.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                _dataAccess.AddParametr("@H_ArzBarabari_TakhfifPrice",
                    (_isActiveHagholAmal && (comArz_HagholAmal.SelectedIndex == 2 || comArz_HagholAmal.SelectedIndex == 3))
                        ? (object)txt_H_ArzBarabari_TakhfifPrice.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                _dataAccess.AddParametr("@H_ArzBarabari_MaliatArzeshAfzoodeh",
                    (_isActiveHagholAmal && (comArz_HagholAmal.SelectedIndex == 2 || comArz_HagholAmal.SelectedIndex == 3))
                        ? (object)txt_H_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                // Besides the currency index, this one also needs FlagHasAvarez.
                _dataAccess.AddParametr("@H_ArzBarabari_AvarezArzeshAfzoodeh",
                    (_isActiveHagholAmal && FlagHasAvarez && (comArz_HagholAmal.SelectedIndex == 2 || comArz_HagholAmal.SelectedIndex == 3))
                        ? (object)txt_H_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                _dataAccess.AddParametr("@H_ArzBarabari_SayerAvarez",
                    (_isActiveHagholAmal && (comArz_HagholAmal.SelectedIndex == 2 || comArz_HagholAmal.SelectedIndex == 3))
                        ? (object)txt_H_ArzBarabari_SayerAvarez.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);
                _dataAccess.AddParametr("@H_MoadelRialiMaliatArzeshAfzoodeh", (_isActiveHagholAmal && txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                // Also gated by FlagHasAvarez, like every other Avarez column.
                _dataAccess.AddParametr("@H_MoadelRialiAvarezArzeshAfzoodeh", (_isActiveHagholAmal && FlagHasAvarez && txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@H_MoadelRialiSayerAvarez", (_isActiveHagholAmal && txtMoadelRiali_SayerAvarez_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_SayerAvarez_HagholAmal.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);

                // The main-transaction tax equivalents come after the fee ones, matching where
                // their placeholders sit near the end of the VALUES list.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh",
                    (_isActiveMoameleAsli && (comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3))
                        ? (object)ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);

                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh",
                    (_isActiveMoameleAsli && FlagHasAvarez && (comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3))
                        ? (object)ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);

                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez",
                    (_isActiveMoameleAsli && (comArz_MoameleAsli.SelectedIndex == 2 || comArz_MoameleAsli.SelectedIndex == 3))
                        ? (object)ArzBarabari_SayerAvarez.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "").Replace(MyClass.FullMethod.DecimalSeparator, ".")
                        : DBNull.Value);

                // These are the last three placeholders in VALUES. The Avarez one again needs
                // FlagHasAvarez, and blank boxes store NULL.
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (_isActiveMoameleAsli && txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (_isActiveMoameleAsli && FlagHasAvarez && txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (_isActiveMoameleAsli && txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") != "") ? (object)txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Trim().Replace(MyClass.FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                
                // The statement runs only after every parameter is bound. Any exception thrown
                // from the earlier parameter expressions also lands in the catch before anything
                // is written.
                _dataAccess.CmdExeNonQuery();

                // The success message appears only after the insert returns without an exception.
                MessageBox.Show("    اطلاعات شما با موفقیت ثبت شد         \n");


                // New comes before SetData here. Because New, SetData and the grid move run inside
                // the try, an exception from them shows a failure message even though the row was
                // already inserted.
                New();
                SetData();
                // Selects column 0 of the last grid row. This relies on the grid having at least
                // one row, because Rows.Count - 1 is -1 for an empty grid and the indexer then
                // throws.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, dataGridViewX1.Rows.Count - 1];
            }
            catch (Exception ex)
            {
                // The cause is chosen only by matching the exception message text. An error
                // mentioning F_Type1Code together with "<3" gives the old-file message. A set
                // Index.IsOldAccessFile flag, or a required-field null error, gives the longer
                // advice to use the latest file. Anything else gives a generic failure. The first
                // test wins even when IsOldAccessFile is also true.
                if (ex.Message.Contains("F_Type1Code") && ex.Message.Contains("<3"))
                    MessageBox.Show("فایل اکسس شما قدیمی است. ثبت با خطا مواجه شد");
                else if (Index.IsOldAccessFile || ex.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                    MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine + "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                else
                    MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }
    }
}
