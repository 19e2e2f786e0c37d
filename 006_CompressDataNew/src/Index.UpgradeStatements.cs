/*
 * Upgrades an existing Jet/Access database in place to a newer schema by running a fixed sequence
 * of SQL statements, then adjusting the database through an ADOX catalog. changeBank_2 first calls
 * changeBank_Add_Maksoore, then sends each statement through the shared _dataAccess object one at
 * a time and ignores any that fail, so statements already applied to a database do not stop the
 * rest. It records in IsOldAccessFile whether any column was actually added or dropped. A second
 * phase opens the same file through ADOX, fills empty column Description properties, and creates
 * and fills the KalaType and GharardadActivityType tables only when they are absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CompressDataNew
{
    public partial class Index : Form
    {
        /// <summary>
        /// Works only through side effects on the database and on IsOldAccessFile. Every SQL
        /// statement and the whole ADOX phase sit inside try blocks whose exceptions are discarded,
        /// so the caller learns nothing about which steps ran. Only the DataAccess constructor and
        /// the changeBank_Add_Maksoore call are outside any try block, so they are the only calls
        /// that can throw out of this method. Calling it twice is expected to be harmless for ADD,
        /// DROP and CREATE statements, because a repeat of those is rejected and skipped.
        /// </summary>
        private void changeBank_2()
        {
            // A fresh DataAccess instance replaces whatever _dataAccess held before. Every
            // Createcommand/CmdExeNonQuery pair below goes through this instance, including the
            // pairs that build the lookup tables.
            _dataAccess = new MyClass.DataAccess();

           
            // Runs strictly in list order. It starts with Zone rows, most with OstanCode 98 and
            // one row each with 49, 23 and 66. Then come per-table ALTERs that add, drop and
            // retype columns, followed by CREATE TABLE for PishForoush and PishForoush_Detail, and
            // finally a widening of every ArzBarabari column. Amounts are stored as TEXT(23) and
            // rates as Decimal. The widening from Decimal(10,5) to Decimal(13,5) raises the
            // largest storable rate from 99999.99999 to 99999999.99999, keeping five decimals.
            var query = new List<string>
                {
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9802022,'داغستان','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806024,'اتيوپي','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806023,'اسلووني','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806025,'ایرلند','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806026,'تانزانيا','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806027,'جيبوتي','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806028,'کنيا','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806029,'مقدونيه','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806030,'ميانمار','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806031,'شيلي','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806032,'کامرون','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806033,'موزامبيک','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806034,'مغولستان','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806035,'الجزاير','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806036,'پاراگوئه','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806037,'اسکاتلند','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (4906001,'چهار باغ','البرز',49)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806038,'صربستان','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806039,'استوني','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806040,'بوسني هرزگوين','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806041,'کرواسي','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806042,'غنا','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806043,'جمهوري سيشل','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806044,'سنگال','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806045,'ساحل عاج','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806046,'جمهوري توگو','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806047,'نيجر','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806048,'آفريقاي جنوبي','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806049,'جمهوري کوزوو','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806050,'آذربايجان','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806051,'بورکينافاسو','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806052,'هنگ کنگ','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (2399927,'پارسيان','هرمزگان',23)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (6699920,'سيستان وبلوچستان','مهرستان',66)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806053,'لیبی','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806054,'پرو','ساير کشورها',98)",
                    "INSERT INTO [Zone] ( ShahrCode, Shahr, Ostan, OstanCode ) values (9806055,'سومالي','ساير کشورها',98)",
                    
                


                    "ALTER TABLE Pardakht_Detail ADD COLUMN TarafGharardadTabeiatStateCode Integer",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN GharardadActivityTypeCode Integer",

                    "ALTER TABLE Daryaft_Detail ADD COLUMN TarafGharardadTabeiatStateCode Integer",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN GharardadActivityTypeCode Integer",


                    
                    "ALTER TABLE Foroush_Detail DROP COLUMN VajhType",
                    "ALTER TABLE Foroush_Detail DROP COLUMN SarFaslType",
                    "ALTER TABLE Foroush_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Foroush_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE Foroush_Detail ADD COLUMN Sarjam bit",
                    "ALTER TABLE Foroush_Detail ADD COLUMN KalaType Byte",
                    "ALTER TABLE Foroush_Detail ADD COLUMN MoadelRialiPrice TEXT(23)",
                    "ALTER TABLE Foroush_Detail ADD COLUMN MoadelRialiTakhfifPrice TEXT(23)",
                    "Alter Table Foroush_Detail ALTER KalaCode Decimal(20, 0)",
                    "ALTER TABLE Foroush_Detail ADD COLUMN IsHagholAmalKari bit",
                    
                    "ALTER TABLE Kharid_Detail DROP COLUMN VajhType",
                    "ALTER TABLE Kharid_Detail DROP COLUMN SarFaslType",
                    "ALTER TABLE Kharid_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Kharid_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE Kharid_Detail ADD COLUMN Sarjam bit",
                    "ALTER TABLE Kharid_Detail ADD COLUMN KalaType Byte",
                    "ALTER TABLE Kharid_Detail ADD COLUMN MoadelRialiPrice TEXT(23)",
                    "ALTER TABLE Kharid_Detail ADD COLUMN MoadelRialiTakhfifPrice TEXT(23)",
                    "Alter Table Kharid_Detail ALTER KalaCode Decimal(20, 0)",
                    "ALTER TABLE Kharid_Detail ADD COLUMN IsHagholAmalKari bit",
                    
                    "ALTER TABLE Pardakht_Detail DROP COLUMN Mozu",
                    "ALTER TABLE Pardakht_Detail DROP COLUMN ArzBarabari_TotalPrice",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN KhalesPrice TEXT(23)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN Arz_Khales TEXT(23)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN ArzBarabari_Khales Decimal(10,5)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN MoadelRialiNaKhales TEXT(23)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN MoadelRialiKosoorat TEXT(23)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN MoadelRialiKhales TEXT(23)",

                    "ALTER TABLE Daryaft_Detail DROP COLUMN Mozu",
                    "ALTER TABLE Daryaft_Detail DROP COLUMN ArzBarabari_TotalPrice",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN KhalesPrice TEXT(23)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN Arz_Khales TEXT(23)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN ArzBarabari_Khales Decimal(10,5)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN MoadelRialiNaKhales TEXT(23)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN MoadelRialiKosoorat TEXT(23)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN MoadelRialiKhales TEXT(23)",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN GharardadSubject TEXT(50)",
                    "Alter TABLE Daryaft_Detail ALTER GharardadSubject TEXT(50)",
                    
                    "ALTER TABLE Saderat_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Saderat_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN KalaType Byte",
                    "ALTER TABLE Saderat_Detail ADD COLUMN PriceParvane TEXT(23)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN Arz_PriceParvane TEXT(23)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN ArzBarabari_PriceParvane Decimal(10,5)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN MoadelRialiPrice TEXT(23)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN MoadelRialiPriceParvane TEXT(23)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN MoadelRialiTakhfifPrice TEXT(23)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN FactorNo TEXT(50)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN FactorDate TEXT(10)",
                    "UPDATE Saderat_Detail SET ForoushType = 3 WHERE BargashtType = True AND ForoushType = 2",
                    "ALTER TABLE Saderat_Detail DROP COLUMN BargashtType",
                    "Alter TABLE Saderat_Detail ALTER KalaCode Decimal(20, 0)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN KharidarStateCode Byte",
                    "ALTER TABLE Saderat_Detail ADD COLUMN KharidarCityCode Integer",
                    "ALTER TABLE Saderat_Detail ADD COLUMN KharidarAddress TEXT(80)",
                    "ALTER TABLE Saderat_Detail ADD COLUMN HCKharidarType1Code Byte",
                    "ALTER TABLE Saderat_Detail ADD COLUMN Tozih TEXT(255)",
                    
                    
                    "ALTER TABLE Varedat_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Varedat_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN KalaType Byte",
                    "ALTER TABLE Varedat_Detail ADD COLUMN PriceParvane TEXT(23)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN Arz_PriceParvane TEXT(23)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN ArzBarabari_PriceParvane Decimal(10, 5)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN MoadelRialiPrice TEXT(23)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN MoadelRialiPriceParvane TEXT(23)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN MoadelRialiTakhfifPrice TEXT(23)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN FactorNo TEXT(50)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN FactorDate TEXT(10)",
                    "UPDATE Varedat_Detail SET KharidType = 3 WHERE BargashtType = True AND KharidType = 2",
                    "ALTER TABLE Varedat_Detail DROP COLUMN BargashtType",
                    "Alter TABLE Varedat_Detail ALTER KalaCode Decimal(20, 0)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN ForoushandeStateCode Byte",
                    "ALTER TABLE Varedat_Detail ADD COLUMN ForoushandeCityCode Integer",
                    "ALTER TABLE Varedat_Detail ADD COLUMN ForoushandeAddress TEXT(80)",
                    "ALTER TABLE Varedat_Detail ADD COLUMN HCForoushandeType1Code Byte",
                    "ALTER TABLE Varedat_Detail ADD COLUMN Tozih TEXT(255)",


                    "ALTER TABLE HagholAmalKari_Detail DROP COLUMN S_FactorNo",
                    "ALTER TABLE HagholAmalKari_Detail DROP COLUMN S_FactorDate",
                    "ALTER TABLE HagholAmalKari_Detail DROP COLUMN K_FactorNo",
                    "ALTER TABLE HagholAmalKari_Detail DROP COLUMN K_FactorDate",
                    "ALTER TABLE HagholAmalKari_Detail DROP COLUMN ArzBarabari",
                    "ALTER TABLE HagholAmalKari_Detail DROP COLUMN H_ArzBarabari",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN SanadDate TEXT(10)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_SanadNO Integer",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_SanadDate TEXT(10)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN KalaType Byte",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN Sarjam bit",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN ReportType Byte",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_FactorNo TEXT(50)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_FactorDate TEXT(10)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN MoadelRialiPrice TEXT(23)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN MoadelRialiTakhfifPrice TEXT(23)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_MoadelRialiPrice TEXT(23)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_MoadelRialiTakhfifPrice TEXT(23)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN ArzBarabari_Price Decimal(10, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN ArzBarabari_TakhfifPrice Decimal(10, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_ArzBarabari_Price Decimal(10, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ADD COLUMN H_ArzBarabari_TakhfifPrice Decimal(10, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ALTER KalaCode Decimal(20, 0)",
                    
                    
                    "ALTER TABLE Ejare_Detail DROP COLUMN ShenaseGhabz",
                    "ALTER TABLE Ejare_Detail DROP COLUMN ShenasePardakht",
                    "ALTER TABLE Ejare_Detail DROP COLUMN VajhType",
                    "ALTER TABLE Ejare_Detail DROP COLUMN PardakhtDate",
                    "ALTER TABLE Ejare_Detail DROP COLUMN Khales",
                    "ALTER TABLE Ejare_Detail DROP COLUMN MaliatMaksooreh",
                    "ALTER TABLE Ejare_Detail DROP COLUMN Arz_Khales",
                    "ALTER TABLE Ejare_Detail DROP COLUMN Arz_MaliatMaksooreh",
                    "ALTER TABLE Ejare_Detail DROP COLUMN ArzBarabari_Khales",
                    "ALTER TABLE Ejare_Detail DROP COLUMN ArzBarabari_MaliatMaksooreh",
                    "ALTER TABLE Ejare_Detail ADD COLUMN TedadShoraka Byte",
                    "ALTER TABLE Ejare_Detail ADD COLUMN KarbariType Byte",
                    "ALTER TABLE Ejare_Detail ADD COLUMN MaliatArzeshAfzoodeh TEXT(23)",
                    "ALTER TABLE Ejare_Detail ADD COLUMN AvarezArzeshAfzoodeh TEXT(23)",
                    "ALTER TABLE Ejare_Detail ADD COLUMN Arz_MaliatArzeshAfzoodeh TEXT(23)",
                    "ALTER TABLE Ejare_Detail ADD COLUMN Arz_AvarezArzeshAfzoodeh TEXT(23)",
                    "ALTER TABLE Ejare_Detail ADD COLUMN MoadelRialiNakhales TEXT(23)",
                    "ALTER TABLE Ejare_Detail ADD COLUMN SanadNO Integer",
                    "ALTER TABLE Ejare_Detail ADD COLUMN SanadDate TEXT(10)",
                    
                    "CREATE TABLE PishForoush (\r\n Code   GUID  PRIMARY KEY,\r\n HCFaslTypeCode   Byte NOT NULL,\r\n HCYearCode   Integer  NOT NULL,\r\n IsSent    bit )",
                    
                    "CREATE TABLE PishForoush_Detail (\r\n Radif    AUTOINCREMENT PRIMARY KEY,\r\n TarafeGharardadType   Byte NOT NULL,\r\n GharardadNumber   TEXT(50)  NOT NULL,\r\n GharardadDate     TEXT(10)  NOT NULL,\r\nGharardadTypeCode    BYTE  NOT NULL,\r\nKarbariType     BYTE  NOT NULL,\r\nTozih     TEXT(255) ,\r\nMelk_StateCode    BYTE  ,\r\nMelk_CityCode     Integer  ,\r\nMelk_Address     TEXT(80) ,\r\nPelakSabti     TEXT(25)  ,\r\nBargashtType bit,\r\nPardakhtDate     TEXT(10) NOT NULL,\r\nArzType    SMALLINT ,\r\nPrice     TEXT(23) ,\r\nArz_Price     TEXT(23) ,\r\nArzBarabari_Price   Decimal(10,5),\r\nMoadelRialiPrice     TEXT(23) ,\r\nSanadNO     Integer ,\r\nSanadDate     TEXT(10) ,\r\nT_TypeCode     BYTE  NOT NULL,\r\nT_Tabeiat     BYTE  NOT NULL,\r\nT_Name     TEXT(50) ,\r\nT_LastNameSherkatName     TEXT(100)  NOT NULL,\r\nT_EconomicNO     TEXT(12) ,\r\nT_NationalCode     TEXT(11) ,\r\nT_TellPishCode     TEXT(10) ,\r\nT_Tell     TEXT(50) ,\r\nT_StateCode     BYTE ,\r\nT_CityCode     Integer ,\r\nT_Address     TEXT(80) ,\r\nT_PostCode     TEXT(10) ,\r\n IsSent    bit )",


                    "ALTER TABLE Kharid_Detail ALTER ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE Kharid_Detail ALTER ArzBarabari_TakhfifPrice Decimal(13, 5)",
                    "ALTER TABLE Foroush_Detail ALTER ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE Foroush_Detail ALTER ArzBarabari_TakhfifPrice Decimal(13, 5)",
                    "ALTER TABLE Saderat_Detail ALTER ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE Saderat_Detail ALTER ArzBarabari_PriceParvane Decimal(13, 5)",
                    "ALTER TABLE Saderat_Detail ALTER ArzBarabari_TakhfifPrice Decimal(13, 5)",
                    "ALTER TABLE Varedat_Detail ALTER ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE Varedat_Detail ALTER ArzBarabari_PriceParvane Decimal(13, 5)",
                    "ALTER TABLE Varedat_Detail ALTER ArzBarabari_TakhfifPrice Decimal(13, 5)",
                    "ALTER TABLE Daryaft_Detail ALTER ArzBarabari_NaKhales Decimal(13, 5)",
                    "ALTER TABLE Daryaft_Detail ALTER ArzBarabari_Khales Decimal(13, 5)",
                    "ALTER TABLE Daryaft_Detail ALTER ArzBarabari_MaliatMaksooreh Decimal(13, 5)",
                    "ALTER TABLE Pardakht_Detail ALTER ArzBarabari_NaKhales Decimal(13, 5)",
                    "ALTER TABLE Pardakht_Detail ALTER ArzBarabari_Khales Decimal(13, 5)",
                    "ALTER TABLE Pardakht_Detail ALTER ArzBarabari_MaliatMaksooreh Decimal(13, 5)",
                    "ALTER TABLE Ejare_Detail ALTER ArzBarabari_NaKhales Decimal(13, 5)",
                    "ALTER TABLE PishForoush_Detail ALTER ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ALTER H_ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ALTER H_ArzBarabari_TakhfifPrice Decimal(13, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ALTER ArzBarabari_Price Decimal(13, 5)",
                    "ALTER TABLE HagholAmalKari_Detail ALTER ArzBarabari_TakhfifPrice Decimal(13, 5)",
                    "ALTER TABLE Pardakht_Detail ADD COLUMN BargashtType bit",
                    "ALTER TABLE Daryaft_Detail ADD COLUMN BargashtType bit"
                };


            #region ChangBank

            #region ChangBank_Add_Maksoore();

            // Runs before any statement of the list, so anything it changes is already in place
            // when the list executes.
            changeBank_Add_Maksoore();

            #endregion

            // Several statements depend on earlier ones, so the list must not be reordered. Each
            // UPDATE that moves rows with BargashtType True and type 2 to type 3 comes before the
            // DROP of BargashtType. Each Decimal(10,5) column is added before its ALTER to
            // Decimal(13,5). PishForoush_Detail is created before its ArzBarabari_Price is
            // altered. KalaType and GharardadActivityTypeCode are added here, before the ADOX
            // phase reads their Description.
            foreach (var act in query)
                {
                    var act1 = act;

                    // Each statement gets its own try. A rejected statement, such as adding a
                    // column that already exists, is skipped and the loop moves on.
                    // Daryaft_Detail's GharardadSubject relies on this: if the ADD fails because
                    // the column exists, the following ALTER still sets it to TEXT(50).
                    try
                    {
                        // Createcommand sets the statement, and CmdExeNonQuery takes no argument,
                        // so it executes whatever was set last. The two calls must stay paired and
                        // in this order.
                        _dataAccess.Createcommand(act1);
                        _dataAccess.CmdExeNonQuery();

                        // The check uses Contains, which is case-sensitive and ordinal. It
                        // therefore matches the "ADD COLUMN" and "DROP COLUMN" statements and none
                        // of the others: INSERT, UPDATE (which contains AND), CREATE (whose
                        // Address columns are mixed case) and the "ALTER ... ALTER" retypes. It is
                        // reached only after CmdExeNonQuery returns without an exception. On a
                        // database where every ADD and DROP was already applied, all of them fail
                        // and the flag keeps its previous value. Once set to true, it is never
                        // reset here.
                        if (!IsOldAccessFile && (act.Contains("ADD") || act.Contains("DROP")))
                            IsOldAccessFile = true;
                    }

                    catch (Exception exp)
                    {

                        // ignored
                    }
                }

            // One try covers the whole ADOX phase. The first lookup that throws, for example for a
            // table or column the catalog does not report, skips every later step in this block,
            // including the creation of both lookup tables.
            try
                {
                var catalog = new ADOX.CatalogClass();
                // The catalog connects through the Jet 4.0 OLE DB provider to the file path in
                // MyClass.Global.AddressDataBase. The path is appended unchanged to the connection
                // string.
                catalog.let_ActiveConnection("Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + MyClass.Global.AddressDataBase);

                #region ChangTypesKala

                // The Description is written only when it is currently empty, so an existing
                // description is kept and a second run changes nothing. The text packs
                // number=title pairs with no separator between them, numbered 1 to 12 like the
                // rows inserted into KalaType below. This needs the KalaType column that the list
                // above adds to this table.
                if (((ADOX.Table)catalog.Tables["Kharid_Detail"]).Columns["KalaType"].Properties["Description"].Value.ToString() == "")
                    ((ADOX.Table)catalog.Tables["Kharid_Detail"]).Columns["KalaType"].Properties["Description"].Value = "1=دارو2=دخانیات3=موبایل4=لوازم خانگی برقی5=قطعات مصرفی و یدکی وسایل نقلیه6=فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی7=طلا اعم از شمش ،مسکوکات و مصنوعات زینتی8=منسوجات و پوشاک9=اسباب بازی10=دام زنده، گوشت سفید و قرمز11=محصولات اساسی کشاورزی12=سایر کالا";

                    // Same check-then-set for Foroush_Detail. If the lookup on the previous table
                    // threw, this line and everything after it in the block are skipped.
                    if (((ADOX.Table)catalog.Tables["Foroush_Detail"]).Columns["KalaType"].Properties["Description"].Value.ToString() == "")
                        ((ADOX.Table)catalog.Tables["Foroush_Detail"]).Columns["KalaType"].Properties["Description"].Value = "1=دارو2=دخانیات3=موبایل4=لوازم خانگی برقی5=قطعات مصرفی و یدکی وسایل نقلیه6=فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی7=طلا اعم از شمش ،مسکوکات و مصنوعات زینتی8=منسوجات و پوشاک9=اسباب بازی10=دام زنده، گوشت سفید و قرمز11=محصولات اساسی کشاورزی12=سایر کالا";

                    // Saderat_Detail received KalaType from the list above, so the same
                    // description applies here.
                    if (((ADOX.Table)catalog.Tables["Saderat_Detail"]).Columns["KalaType"].Properties["Description"].Value.ToString() == "")
                        ((ADOX.Table)catalog.Tables["Saderat_Detail"]).Columns["KalaType"].Properties["Description"].Value = "1=دارو2=دخانیات3=موبایل4=لوازم خانگی برقی5=قطعات مصرفی و یدکی وسایل نقلیه6=فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی7=طلا اعم از شمش ،مسکوکات و مصنوعات زینتی8=منسوجات و پوشاک9=اسباب بازی10=دام زنده، گوشت سفید و قرمز11=محصولات اساسی کشاورزی12=سایر کالا";

                    // Same check-then-set for Varedat_Detail, which also got its KalaType column
                    // from the list.
                    if (((ADOX.Table)catalog.Tables["Varedat_Detail"]).Columns["KalaType"].Properties["Description"].Value.ToString() == "")
                        ((ADOX.Table)catalog.Tables["Varedat_Detail"]).Columns["KalaType"].Properties["Description"].Value = "1=دارو2=دخانیات3=موبایل4=لوازم خانگی برقی5=قطعات مصرفی و یدکی وسایل نقلیه6=فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی7=طلا اعم از شمش ،مسکوکات و مصنوعات زینتی8=منسوجات و پوشاک9=اسباب بازی10=دام زنده، گوشت سفید و قرمز11=محصولات اساسی کشاورزی12=سایر کالا";

                    // HagholAmalKari_Detail is the last of the five tables that received KalaType;
                    // it gets the same 1-to-12 description.
                    if (((ADOX.Table)catalog.Tables["HagholAmalKari_Detail"]).Columns["KalaType"].Properties["Description"].Value.ToString() == "")
                        ((ADOX.Table)catalog.Tables["HagholAmalKari_Detail"]).Columns["KalaType"].Properties["Description"].Value = "1=دارو2=دخانیات3=موبایل4=لوازم خانگی برقی5=قطعات مصرفی و یدکی وسایل نقلیه6=فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی7=طلا اعم از شمش ،مسکوکات و مصنوعات زینتی8=منسوجات و پوشاک9=اسباب بازی10=دام زنده، گوشت سفید و قرمز11=محصولات اساسی کشاورزی12=سایر کالا";



                // Becomes true only if the catalog already has a table named exactly KalaType. It
                // decides below whether that table is created and filled.
                var flagKalaType = false;
                // Walks every table the catalog reports, including system tables. The comparison
                // is ordinal and case-sensitive, so a table named with different casing would not
                // count as found.
                foreach (ADOX.Table x in catalog.Tables)
                    {
                        if (x.Name == "KalaType")
                            {
                            flagKalaType = true;
                            // Stops at the first match, since one matching table is enough to skip
                            // creation.
                            break;
                            }
                    }


                #endregion

                #region ChangFBTabeiatType

                // GharardadActivityTypeCode was added to Pardakht_Detail and Daryaft_Detail by the
                // list. Its Description packs number=title pairs numbered 1 to 20, matching the
                // rows of GharardadActivityType below, and is again written only when empty.
                if (((ADOX.Table)catalog.Tables["Pardakht_Detail"]).Columns["GharardadActivityTypeCode"].Properties["Description"].Value.ToString() == "")
                    ((ADOX.Table)catalog.Tables["Pardakht_Detail"]).Columns["GharardadActivityTypeCode"].Properties["Description"].Value = "1=بهداشت و درمان2=آموزشی3=علمی- پژوهشی4=هنری - فرهنگی5=خدمات فنی و تأسیساتی6=امور حقوقی7=خدمات مشاوره ای8=خدمات دولتی9=عضویت در هیات مدیره10=نظارت و سرپرستی11=اکتشاف و استخراج منابع طبیعی12=ورزشی13=کارآموزی و کارورزی14=خدمات کنسولی15=حمل و نقل هوایی16=حمل و نقل دریایی17=حمل و نقل ریلی18=حمل و نقل جاده ای و شهری19=امور مالی، حسابداری، حسابرسی20=سایر فعالیت ها";

                    if (((ADOX.Table)catalog.Tables["Daryaft_Detail"]).Columns["GharardadActivityTypeCode"].Properties["Description"].Value.ToString() == "")
                        ((ADOX.Table)catalog.Tables["Daryaft_Detail"]).Columns["GharardadActivityTypeCode"].Properties["Description"].Value = "1=بهداشت و درمان2=آموزشی3=علمی- پژوهشی4=هنری - فرهنگی5=خدمات فنی و تأسیساتی6=امور حقوقی7=خدمات مشاوره ای8=خدمات دولتی9=عضویت در هیات مدیره10=نظارت و سرپرستی11=اکتشاف و استخراج منابع طبیعی12=ورزشی13=کارآموزی و کارورزی14=خدمات کنسولی15=حمل و نقل هوایی16=حمل و نقل دریایی17=حمل و نقل ریلی18=حمل و نقل جاده ای و شهری19=امور مالی، حسابداری، حسابرسی20=سایر فعالیت ها";


                    // Same existence test as flagKalaType, here for the GharardadActivityType
                    // table. If any earlier lookup in this block threw, neither flag is ever
                    // checked.
                    var flagTabeiat = false;
                    foreach (ADOX.Table x in catalog.Tables)
                    {
                        if (x.Name == "GharardadActivityType")
                            {
                            flagTabeiat = true;
                            break;
                            }
                    }
                #endregion
                
                #region Create&Insert KalaType & Tabeiat

                // The new table declares no key or unique constraint on ID, so this existence
                // check is what prevents the 12 rows from being inserted twice. For example, a
                // first run creates the table with IDs 1 to 12. A second run finds the table,
                // leaves flagKalaType true and skips this block.
                if (!flagKalaType)
                {
                    // The CREATE must stay first, because every INSERT after it targets the table
                    // it makes.
                    var act = new[]{
                                    "CREATE TABLE KalaType (\r\n ID   INTEGER  NOT NULL,\r\n Title   TEXT(255) NOT NULL )",
                                    "INSERT INTO KalaType ( ID,  Title ) values (1, 'دارو')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (2, 'دخانیات')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (3, 'موبایل')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (4, 'لوازم خانگی برقی')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (5, 'قطعات مصرفی و یدکی وسایل نقلیه')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (6, 'فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (7, 'طلا اعم از شمش ،مسکوکات و مصنوعات زینتی')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (8, 'منسوجات و پوشاک')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (9, 'اسباب بازی')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (10, 'دام زنده، گوشت سفید و قرمز')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (11, 'محصولات اساسی کشاورزی')",
                                    "INSERT INTO KalaType ( ID,  Title ) values (12, 'سایر کالا ها')"
                                    };
                
                    // Runs in array order, so the table exists before its rows are inserted.
                    foreach (var act2 in act)
                    {
                        var act1 = act2;

                        // Each statement has its own try. If the CREATE is rejected, each INSERT
                        // is still attempted and simply fails when the table is missing.
                        try
                        {
                            // Same pairing as in the main loop: the statement is set, then
                            // executed by the argument-free CmdExeNonQuery.
                            _dataAccess.Createcommand(act1);
                            _dataAccess.CmdExeNonQuery();

                           }

                        catch (Exception exp)
                        {

                            // ignored
                        }
                    }
                }
                // Same create-then-fill pattern for the 20 activity types. It is guarded only by
                // flagTabeiat, because this table also has no key on ID.
                if (!flagTabeiat)
                {
                    // The CREATE is first and the INSERTs follow with IDs 1 to 20, the same
                    // numbering used in the Description set on Pardakht_Detail and Daryaft_Detail
                    // above.
                    var act = new[]{
                                    "CREATE TABLE GharardadActivityType (\r\n ID   INTEGER  NOT NULL,\r\n Title   TEXT(255) NOT NULL )",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (1, 'بهداشت و درمان')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (2, 'آموزشی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (3, 'علمی- پژوهشی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (4, 'هنری - فرهنگی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (5, 'خدمات فنی و تأسیساتی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (6, 'امور حقوقی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (7, 'خدمات مشاوره ای')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (8, 'خدمات دولتی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (9, 'عضویت در هیات مدیره')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (10, 'نظارت و سرپرستی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (11, 'اکتشاف و استخراج منابع طبیعی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (12, 'ورزشی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (13, 'کارآموزی و کارورزی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (14, 'خدمات کنسولی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (15, 'حمل و نقل هوایی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (16, 'حمل و نقل دریایی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (17, 'حمل و نقل ریلی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (18, 'حمل و نقل جاده ای و شهری')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (19, 'امور مالی، حسابداری، حسابرسی')",
                                    "INSERT INTO GharardadActivityType ( ID,  Title ) values (20, 'سایر فعالیت ها')"
                                    };
                
                    // Array order puts the CREATE before the inserts. A failed insert does not
                    // stop the remaining ones.
                    foreach (var act2 in act)
                    {
                        var act1 = act2;

                        try
                        {
                            // Executed through the same _dataAccess instance as the main list, so
                            // these rows land wherever that instance's connection points.
                            _dataAccess.Createcommand(act1);
                            _dataAccess.CmdExeNonQuery();

                           }

                        catch (Exception exp)
                        {

                            // ignored
                        }
                    }
                }
                
                #endregion


            }
            catch (Exception exp)
                {

                    // ignored
                }

            #endregion

        }
    }
}
