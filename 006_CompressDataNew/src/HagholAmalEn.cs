/*
 * Copies what the user has typed on this entry form into one existing row of
 * HagholAmalKari_Detail. The form is split into seller, buyer, main-transaction and HagholAmal
 * parts, each switched by its own flag field, and a part that is switched off writes NULL over its
 * stored columns, so turning a part off clears it. Amount boxes are cleaned before binding:
 * grouping separators are always removed, and foreign-currency boxes also get a dot as the decimal
 * mark. One update command is built on the shared _dataAccess helper and run only when the grid
 * says the row is unsent. The grid is then reloaded and its old position is selected again.
 */
using System;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class HagholAmalEn : Form
    {
        #region Methods

        /// <summary>
        /// Saves the form's current edits over the stored row whose Radif equals Id. Each section's
        /// flag decides whether its columns get the typed values or NULL. A row already sent is not
        /// saved but warned of; then the grid is reloaded and the same row reselected.
        /// </summary>
        private void Virayesh()
        {
            // The session is sent one-based, so a SelectedIndex of 2 becomes "3", and no selection
            // (-1) becomes "0". The returned flag also controls every AvarezArzeshAfzoodeh column
            // in both the main and HagholAmal parts. Those columns get NULL when the flag is
            // false, even if their part is on. This call sits outside the try, so an exception it
            // raises is not handled by the catch below.
            bool isVisibleAvarezArzeshAfzoodeh = CompressDataNew.MyClass.FullMethod.IsVisibleAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString());
            try
            {
                // The AddParametr calls below follow the placeholders in this text in exactly the
                // same order, with @Radif last for the WHERE clause. Keep them in step when adding
                // or moving a column. If the provider binds by position, as OLE DB does, a change
                // in order would put values into the wrong columns without any error.
                string strQuery =
                      "Update HagholAmalKari_Detail set " +
                      "BargashtType=@BargashtType , " +
                      "S_TypeCode=@S_TypeCode ," +
                      "S_Tabeiat=@S_Tabeiat ," +
                      "S_Type1Code=@S_Type1Code ," +
                      "S_Name=@S_Name ," +
                      "S_LastNameSherkatName=@S_LastNameSherkatName ," +
                      "S_EconomicNO=@S_EconomicNO ," +
                      "S_NationalCode=@S_NationalCode , " +
                      "S_TellPishCode=@S_TellPishCode ," +
                      "S_Tell=@S_Tell ," +
                      "S_StateCode=@S_StateCode ," +
                      "S_CityCode=@S_CityCode ," +
                      "S_Address=@S_Address ," +
                      "S_PostCode=@S_PostCode , " +
                      "K_TypeCode=@K_TypeCode ," +
                      "K_Tabeiat=@K_Tabeiat ," +
                      "K_Type1Code=@K_Type1Code ," +
                      "K_Name=@K_Name ," +
                      "K_LastNameSherkatName=@K_LastNameSherkatName ," +
                      "K_EconomicNO=@K_EconomicNO ," +
                      "K_NationalCode=@K_NationalCode , " +
                      "K_TellPishCode=@K_TellPishCode ," +
                      "K_Tell=@K_Tell ," +
                      "K_StateCode=@K_StateCode ," +
                      "K_CityCode=@K_CityCode ," +
                      "K_Address=@K_Address ," +
                      "K_PostCode=@K_PostCode ," +
                      "DaryaftAz=@DaryaftAz, " +
                      "H_ArzType=@H_ArzType ," +
                      "H_Nerkh=@H_Nerkh ," +
                      "H_Price=@H_Price ," +
                      "H_TakhfifPrice=@H_TakhfifPrice ," +
                      "H_MaliatArzeshAfzoodeh=@H_MaliatArzeshAfzoodeh ," +
                      "H_AvarezArzeshAfzoodeh=@H_AvarezArzeshAfzoodeh ," +
                      "H_SayerAvarez=@H_SayerAvarez ," +
                      "H_Arz_Price=@H_Arz_Price ," +
                      "H_Arz_TakhfifPrice=@H_Arz_TakhfifPrice ," +
                      "H_Arz_MaliatArzeshAfzoodeh=@H_Arz_MaliatArzeshAfzoodeh ," +
                      "H_Arz_AvarezArzeshAfzoodeh=@H_Arz_AvarezArzeshAfzoodeh ," +
                      "H_Arz_SayerAvarez=@H_Arz_SayerAvarez , " +
                      "KalaKhadamatName=@KalaKhadamatName ," +
                      "KalaCode=@KalaCode , " +
                      "ArzType=@ArzType, " +
                      "Price=@Price ," +
                      "TakhfifPrice=@TakhfifPrice ," +
                      "MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh ," +
                      "AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh ," +
                      "SayerAvarez=@SayerAvarez ," +
                      "Arz_Price=@Arz_Price ," +
                      "Arz_TakhfifPrice=@Arz_TakhfifPrice ," +
                      "Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh ," +
                      "Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh ," +
                      "Arz_SayerAvarez=@Arz_SayerAvarez ," +
                      "FactorNo=@FactorNo ," +
                      "FactorDate=@FactorDate," +

                      "SanadNO =@SanadNO, " +
                      "SanadDate=@SanadDate, " +

                      "H_SanadNO=@H_SanadNO, " +
                      "H_SanadDate=@H_SanadDate, " +

                      "KalaType=@KalaType, " +
                      "Sarjam=@Sarjam, " +
                      "ReportType=@ReportType, " +

                      "H_FactorNo=@H_FactorNo, " +
                      "H_FactorDate=@H_FactorDate, " +

                      "MoadelRialiPrice=@MoadelRialiPrice, " +
                      "MoadelRialiTakhfifPrice=@MoadelRialiTakhfifPrice, " +

                      "H_MoadelRialiPrice=@H_MoadelRialiPrice, " +
                      "H_MoadelRialiTakhfifPrice=@H_MoadelRialiTakhfifPrice," +

                      "ArzBarabari_Price=@ArzBarabari_Price, " +
                      " ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice, " +
                      " H_ArzBarabari_Price=@H_ArzBarabari_Price, " +
                      " H_ArzBarabari_TakhfifPrice=@H_ArzBarabari_TakhfifPrice," +

                      "H_ArzBarabari_MaliatArzeshAfzoodeh=@H_ArzBarabari_MaliatArzeshAfzoodeh, " +
                      "H_ArzBarabari_AvarezArzeshAfzoodeh=@H_ArzBarabari_AvarezArzeshAfzoodeh, " +
                      "H_ArzBarabari_SayerAvarez=@H_ArzBarabari_SayerAvarez, " +

                      "H_MoadelRialiMaliatArzeshAfzoodeh=@H_MoadelRialiMaliatArzeshAfzoodeh, " +
                      "H_MoadelRialiAvarezArzeshAfzoodeh=@H_MoadelRialiAvarezArzeshAfzoodeh, " +
                      "H_MoadelRialiSayerAvarez=@H_MoadelRialiSayerAvarez, " +

                      "ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, " +
                      "ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, " +
                      "ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez, " +

                      "MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, " +
                      "MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, " +
                      "MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez " +

                      "where Radif =@Radif";

                // This starts the command in _dataAccess. Every following AddParametr call
                // attaches to it, and CmdExeNonQuery runs it later, so this call must come first.
                _dataAccess.Createcommand(strQuery);

                #region Add Parametr

                // The return type is only a main-transaction field. IntToBargashtType turns the
                // combo's zero-based index into the stored value, and NULL is sent when the main
                // part is off.
                _dataAccess.AddParametr("@BargashtType", _isActiveMoameleAsli ? CompressDataNew.MyClass.FullMethod.IntToBargashtType(comBargashtType.SelectedIndex) : (object)DBNull.Value);


                // The seller type code is stored as the raw zero-based SelectedIndex, while
                // Tabeiat on the next line is stored one-based (index 1 becomes 2), and Type1Code
                // stores the bound SelectedValue. In each case an empty combo text sends NULL.
                _dataAccess.AddParametr("@S_TypeCode", (_isActiveForoushande && F_TypeCode.Text != "") ? F_TypeCode.SelectedIndex : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_Tabeiat", (_isActiveForoushande && F_Tabeiat.Text != "") ? F_Tabeiat.SelectedIndex + 1 : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_Type1Code", (_isActiveForoushande && F_Type1Code.Text != "") ? F_Type1Code.SelectedValue : DBNull.Value);
                // Free-text seller fields are only trimmed. With the part on, an empty box is
                // stored as an empty string rather than NULL.
                _dataAccess.AddParametr("@S_Name", _isActiveForoushande ? F_Name.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_LastNameSherkatName", _isActiveForoushande ? F_LastNameSherkatName.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_EconomicNO", _isActiveForoushande ? F_EconomicNO.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_NationalCode", _isActiveForoushande ? F_NationalCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_TellPishCode", _isActiveForoushande ? F_TellPishCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_Tell", _isActiveForoushande ? F_Tell.Text.Trim() : (object)DBNull.Value);
                // The && order matters: SelectedIndex is tested first, so SelectedValue.ToString()
                // is not reached when nothing is selected. A selected value whose text is "0" is
                // treated the same as no choice and stored as NULL.
                _dataAccess.AddParametr("@S_StateCode", (_isActiveForoushande && (F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0")) ? F_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@S_CityCode", (_isActiveForoushande && (F_CityCode.SelectedIndex != -1 && F_CityCode.SelectedValue.ToString() != "0")) ? F_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@S_Address", _isActiveForoushande ? F_Address.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@S_PostCode", _isActiveForoushande ? F_PostCode.Text.Trim() : (object)DBNull.Value);




                // The buyer part repeats the seller rules exactly, using the K_ controls and
                // _isActiveKharidar: zero-based type, one-based Tabeiat, and NULL for a state or
                // city that is unselected or "0".
                _dataAccess.AddParametr("@K_TypeCode", (_isActiveKharidar && K_TypeCode.Text != "") ? K_TypeCode.SelectedIndex : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_Tabeiat", (_isActiveKharidar && K_Tabeiat.Text != "") ? K_Tabeiat.SelectedIndex + 1 : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_Type1Code", (_isActiveKharidar && K_Type1Code.Text != "") ? K_Type1Code.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@K_Name", _isActiveKharidar ? K_Name.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_LastNameSherkatName", _isActiveKharidar ? K_LastNameSherkatName.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_EconomicNO", _isActiveKharidar ? K_EconomicNO.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_NationalCode", _isActiveKharidar ? K_NationalCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_TellPishCode", _isActiveKharidar ? K_TellPishCode.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_Tell", _isActiveKharidar ? K_Tell.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_StateCode", (_isActiveKharidar && (K_StateCode.SelectedIndex != -1 && K_StateCode.SelectedValue.ToString() != "0")) ? K_StateCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@K_CityCode", (_isActiveKharidar && (K_CityCode.SelectedIndex != -1 && K_CityCode.SelectedValue.ToString() != "0")) ? K_CityCode.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@K_Address", _isActiveKharidar ? K_Address.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@K_PostCode", _isActiveKharidar ? K_PostCode.Text.Trim() : (object)DBNull.Value);



                // This is sent with no part flag, as the raw SelectedIndex. So -1 is stored when
                // nothing is chosen, and it is never NULL.
                _dataAccess.AddParametr("@DaryaftAz", comboDaryaftAz.SelectedIndex);





                // The currency type is stored only in the Arz1 or Arz2 mode. Any other mode, or
                // the HagholAmal part being off, sends NULL. && binds tighter than ?:, so the
                // whole && expression is the condition.
                _dataAccess.AddParametr("@H_ArzType", _isActiveHagholAmal && (comArz_HagholAmal.SelectedIndex == (int)Enume.ArzeMoadelType.Arz1 || comArz_HagholAmal.SelectedIndex == (int)Enume.ArzeMoadelType.Arz2) ? comArzType_HagholAmal.SelectedValue : DBNull.Value);
                // Unlike its neighbours, the rate sends an empty string, not NULL, when the part
                // is off. It is also not limited to any particular currency mode.
                _dataAccess.AddParametr("@H_Nerkh", !_isActiveHagholAmal ? "" : Nerkh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""));

                // Rial amounts lose only their grouping separators. If that separator is a comma,
                // "1,250,000" is sent as "1250000". An empty box with the part on is sent as an
                // empty string.
                _dataAccess.AddParametr("@H_Price", _isActiveHagholAmal ? H_Price.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_TakhfifPrice", _isActiveHagholAmal ? H_txtTakhfifPrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_MaliatArzeshAfzoodeh",_isActiveHagholAmal? H_MaliatArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, ""):(object)DBNull.Value);
                // Besides the part flag, this amount also needs the session-based visibility flag
                // computed at the top. Otherwise NULL is stored.
                _dataAccess.AddParametr("@H_AvarezArzeshAfzoodeh", _isActiveHagholAmal && isVisibleAvarezArzeshAfzoodeh ? H_AvarezArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_SayerAvarez", _isActiveHagholAmal ? H_SayerAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                // Foreign amounts are sent in every mode except ArzBarabari. Grouping marks are
                // removed before the local decimal mark is turned into a dot. If the grouping mark
                // were itself a dot, the reverse order would strip the new decimal point too. With
                // "," grouping and "/" as the decimal mark, "1,234/50" becomes "1234.50".
                _dataAccess.AddParametr("@H_Arz_Price", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzPrice_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_Arz_TakhfifPrice", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArztxtTakhfifPrice_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_Arz_MaliatArzeshAfzoodeh", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzMaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                // This foreign amount also needs the visibility flag, so all three conditions must
                // hold for it to be filled.
                _dataAccess.AddParametr("@H_Arz_AvarezArzeshAfzoodeh", (_isActiveHagholAmal && isVisibleAvarezArzeshAfzoodeh && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzAvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_Arz_SayerAvarez", (_isActiveHagholAmal && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzSayerAvarez_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);


                // The goods name and code are dropped to NULL when _isSarjam is set, as well as
                // when the main part is off. For the code, int.Parse throws on text that is not
                // numeric or is too large for an int. The catch below then shows its generic
                // failure message, and nothing is written.
                _dataAccess.AddParametr("@KalaKhadamatName", (_isActiveMoameleAsli && !_isSarjam) ? KalaKhadamatName.Text.Trim() : (object)DBNull.Value);
                _dataAccess.AddParametr("@KalaCode", (_isActiveMoameleAsli && !_isSarjam && KalaCode.Text.Trim() != "") ? int.Parse(KalaCode.Text.Trim()) : (object)DBNull.Value);

                // The main part's currency type follows the same Arz1/Arz2-only rule as the
                // HagholAmal one above.
                _dataAccess.AddParametr("@ArzType", _isActiveMoameleAsli && (comArz_MoameleAsli.SelectedIndex == (int)Enume.ArzeMoadelType.Arz1 || comArz_MoameleAsli.SelectedIndex == (int)Enume.ArzeMoadelType.Arz2) ? comArzType_MoameleAsli.SelectedValue : DBNull.Value);

                // The main rial amounts follow the HagholAmal rules: grouping marks removed, an
                // empty string kept as "", and NULL only when the part is off.
                _dataAccess.AddParametr("@Price",                       _isActiveMoameleAsli ? M_Price.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@TakhfifPrice",                _isActiveMoameleAsli ? M_txtTakhfifPrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",        _isActiveMoameleAsli ?  M_MaliatArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                // This one also depends on the session visibility flag.
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh",        _isActiveMoameleAsli && isVisibleAvarezArzeshAfzoodeh ? M_AvarezArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@SayerAvarez",                 _isActiveMoameleAsli ? M_SayerAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                // The main foreign amounts are skipped only in ArzBarabari mode and use the same
                // separator clean-up as the HagholAmal foreign amounts.
                _dataAccess.AddParametr("@Arz_Price",                   (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzPrice_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@Arz_TakhfifPrice",            (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArztxtTakhfifPrice_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh",    (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzMaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh",    (_isActiveMoameleAsli && isVisibleAvarezArzeshAfzoodeh && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzAvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);
                _dataAccess.AddParametr("@Arz_SayerAvarez",             (_isActiveMoameleAsli && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.ArzBarabari) ? ArzSayerAvarez_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, ".") : (object)DBNull.Value);

                // The invoice number is tested and stored untrimmed. It is NULL when the main part
                // is off, when _isSarjam is set, or when the box is empty.
                _dataAccess.AddParametr("@FactorNo", (_isActiveMoameleAsli && !_isSarjam && !string.IsNullOrEmpty(FactorNO_MoameleAsli.Text)) ? FactorNO_MoameleAsli.Text : (object)DBNull.Value);
                // A date box counts as empty when removing the mask remnants "13  /  /" and then
                // "/  /" leaves nothing. An untouched mask is therefore stored as NULL, while a
                // filled one is stored as its full text, slashes included.
                _dataAccess.AddParametr("@FactorDate", (_isActiveMoameleAsli && !_isSarjam && FactorDate_MoameleAsli.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? FactorDate_MoameleAsli.Text : (object)DBNull.Value);
                _dataAccess.AddParametr("@SanadNO", (_isActiveMoameleAsli && !_isSarjam && !string.IsNullOrEmpty(txtSanadNO_MoameleAsli.Text)) ? txtSanadNO_MoameleAsli.Text : (object)DBNull.Value);
                // The document date uses the same mask test and is likewise also blocked by
                // _isSarjam.
                _dataAccess.AddParametr("@SanadDate", (_isActiveMoameleAsli && !_isSarjam && txtSanadDate_MoameleAsli.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? txtSanadDate_MoameleAsli.Text : (object)DBNull.Value);


                // HagholAmal document and invoice fields depend only on the HagholAmal flag.
                // Unlike the main ones, they are still written when _isSarjam is set.
                _dataAccess.AddParametr("@H_SanadNO", (_isActiveHagholAmal && !string.IsNullOrEmpty(txtSanadNO_HagholAmal.Text)) ? txtSanadNO_HagholAmal.Text : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_SanadDate", (_isActiveHagholAmal && txtSanadDate_HagholAmal.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? txtSanadDate_HagholAmal.Text : (object)DBNull.Value);

                // The goods type is stored only when the index is at or above the Service enum
                // value. Lower indexes, including -1 for no choice, become NULL.
                _dataAccess.AddParametr("@KalaType", (_isActiveMoameleAsli && !_isSarjam && (comboKalaType.SelectedIndex >= (int)Enume.KalaKhadamatType.Service)) ? comboKalaType.SelectedIndex : (object)DBNull.Value);
                // This reads the checkbox directly rather than _isSarjam. An indeterminate state
                // is stored as 0.
                _dataAccess.AddParametr("@Sarjam", chkSarjam.CheckState == CheckState.Checked ? 1 : 0);
                // Like DaryaftAz, this is unconditional and stores -1 when nothing is selected.
                _dataAccess.AddParametr("@ReportType", comboReportType.SelectedIndex);

                _dataAccess.AddParametr("@H_FactorNo", (_isActiveHagholAmal && !string.IsNullOrEmpty(FactorNO_HagholAmal.Text)) ? FactorNO_HagholAmal.Text : (object)DBNull.Value);
                // This uses the same mask-remnant test as the other date boxes, here only under
                // the HagholAmal flag.
                _dataAccess.AddParametr("@H_FactorDate", (_isActiveHagholAmal && FactorDate_HagholAmal.Text.Trim().Replace("13  /  /", "").Replace("/  /", "") != "") ? FactorDate_HagholAmal.Text : (object)DBNull.Value);


                // The rial-equivalent amounts differ from the plain amounts in two ways. After
                // separator removal, empty text becomes NULL rather than "". Only the grouping
                // mark is removed, with no decimal conversion.
                _dataAccess.AddParametr("@MoadelRialiPrice", (_isActiveMoameleAsli && txtMoadelRialiPrice_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRialiPrice_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice", (_isActiveMoameleAsli && txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRialiTakhfifPrice_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);


                // This applies the same empty-to-NULL rule to the HagholAmal rial equivalents.
                _dataAccess.AddParametr("@H_MoadelRialiPrice", (_isActiveHagholAmal && txtMoadelRialiPrice_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRialiPrice_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_MoadelRialiTakhfifPrice", (_isActiveHagholAmal && txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRialiTakhfifPrice_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);

                // Equivalent-currency columns are filled only when the main section is active and
                // the mode is Arz1 or Arz2. Group separators are removed and the local decimal
                // separator becomes a dot, as for the foreign amounts.
                _dataAccess.AddParametr("@ArzBarabari_Price", ((!_isActiveMoameleAsli || (comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txtArzBarabari_Price.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", ((!_isActiveMoameleAsli || (comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txtArzBarabari_TakhfifPrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                // The HagholAmal equivalent-currency amounts apply the main part's Arz1/Arz2 rule,
                // using the HagholAmal flag and its own mode combo.
                _dataAccess.AddParametr("@H_ArzBarabari_Price", ((!_isActiveHagholAmal || (comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txt_H_ArzBarabari_Price.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@H_ArzBarabari_TakhfifPrice", ((!_isActiveHagholAmal || (comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txt_H_ArzBarabari_TakhfifPrice.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));



                // The equivalent-currency tax amounts for HagholAmal follow the same mode rule as
                // the prices above them.
                _dataAccess.AddParametr("@H_ArzBarabari_MaliatArzeshAfzoodeh", ((!_isActiveHagholAmal || (comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txt_H_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                // The extra !isVisibleAvarezArzeshAfzoodeh term makes this NULL whenever the
                // session hides that amount, whatever the mode.
                _dataAccess.AddParametr("@H_ArzBarabari_AvarezArzeshAfzoodeh", ((!_isActiveHagholAmal || !isVisibleAvarezArzeshAfzoodeh || (comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txt_H_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@H_ArzBarabari_SayerAvarez", ((!_isActiveHagholAmal || (comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_HagholAmal.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : txt_H_ArzBarabari_SayerAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));






                // The HagholAmal rial-equivalent tax amounts use the same trim, separator and
                // empty-to-NULL rule as the rial-equivalent prices.
                _dataAccess.AddParametr("@H_MoadelRialiMaliatArzeshAfzoodeh", (_isActiveHagholAmal && txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                // This also needs the visibility flag before the text is even looked at.
                _dataAccess.AddParametr("@H_MoadelRialiAvarezArzeshAfzoodeh", (_isActiveHagholAmal && isVisibleAvarezArzeshAfzoodeh && txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@H_MoadelRialiSayerAvarez", (_isActiveHagholAmal && txtMoadelRiali_SayerAvarez_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_SayerAvarez_HagholAmal.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);


                // The main part's equivalent-currency tax amounts mirror the HagholAmal ones,
                // being filled only in the Arz1 or Arz2 mode.
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", ((!_isActiveMoameleAsli || (comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", ((!_isActiveMoameleAsli || !isVisibleAvarezArzeshAfzoodeh || (comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez", ((!_isActiveMoameleAsli || (comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz1 && comArz_MoameleAsli.SelectedIndex != (int)Enume.ArzeMoadelType.Arz2))) ? (object)DBNull.Value : ArzBarabari_SayerAvarez.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "").Replace(CompressDataNew.MyClass.FullMethod.DecimalSeparator, "."));


                // The main rial-equivalent tax amounts use the empty-to-NULL rule. The middle one
                // is also gated by the visibility flag.
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh", (_isActiveMoameleAsli && txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh", (_isActiveMoameleAsli && isVisibleAvarezArzeshAfzoodeh && txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez", (_isActiveMoameleAsli && txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") != "") ? txtMoadelRiali_SayerAvarez_MoameleAsli.Text.Trim().Replace(CompressDataNew.MyClass.FullMethod.NumberGroupSeparator, "") : (object)DBNull.Value);





                // Id picks the row for the WHERE clause. It is bound last to match the position of
                // @Radif in the text.
                _dataAccess.AddParametr("@Radif", Id);
                #endregion

                // The index is kept before the reload, so the same grid position can be selected
                // again afterwards. The sent check below reads the grid's current row, not the
                // database row with Radif equal to Id.
                int curentRow = dataGridViewX1.CurrentRow.Index;
                // A sent record is left as it was sent, and the user is told to correct it on the
                // site; only an unsent record is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells["IsSent"].Value) == true)
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    // Only here is the command run. For a sent row, the parameters built above are
                    // left unused.
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n" );
                }


                // These run after either branch, so a sent row also gets the reload and
                // reselection.
                New();
                SetData();
                // This reselects the saved row index in the first column. If the reloaded grid has
                // fewer rows, the out-of-range error goes to the catch below and shows the generic
                // failure message.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, curentRow];
            }
            catch (System.Exception ex)
            {


                // The failure is sorted by the error text. A message naming F_Type1Code together
                // with "<3" gets the first notice. The Index.IsOldAccessFile flag, or the engine's
                // "required field cannot contain a Null value" text, gets the second. Anything
                // else, such as a bad goods code, gets the plain failure message.
                if (ex.Message.Contains("F_Type1Code") && ex.Message.Contains("<3"))
                    MessageBox.Show("فایل اکسس شما قدیمی است. ثبت با خطا مواجه شد");
                else if (Index.IsOldAccessFile || ex.Message.Contains("cannot contain a Null value because the Required property for this field is set to True"))
                    MessageBox.Show("ثبت با خطا مواجه شد." + Environment.NewLine + "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                else
                    MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        #endregion Methods
    }
}
