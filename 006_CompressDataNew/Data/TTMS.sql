-- The empty data file TTMS.mdb of 006 (one file per reporting period), as an SQLite database that
-- the Jet and ADOX stand-ins (stubs/Jet, stubs/ADOX) open. Make it with:
--   sqlite3 TTMS.mdb < 006_CompressDataNew/Data/TTMS.sql
-- Types are Jet's, in the words Mono.Data.Sqlite reads back as Jet's .NET types: INT = Long (Int32),
-- SMALLINT = Integer (Int16), TINYINT = Byte, BIT = Yes/No (Boolean), GUID, DECIMAL(p,s), TEXT(n).
-- A Yes/No column is never NULL (a NULL written to it becomes No, as in Jet). Radif is the AutoNumber.
-- Every column here is named by 006's SQL or read from its rows; the columns that the upgrade on
-- open (Index.Upgrade.cs, Index.UpgradeStatements.cs) adds are all present and those it drops are absent, so a file made
-- from this script is current.

CREATE TABLE Moshakhasat (companyNameField TEXT(255), nationalCodeField TEXT(11), Address TEXT(255));
CREATE TABLE EdareKol (Code INT PRIMARY KEY, Name TEXT(100));
-- The first two digits of ShahrCode are OstanCode; 98 holds the foreign countries. The code's
-- repeated Zone and Arz inserts rely on the unique keys to add nothing twice.
CREATE TABLE Zone (ShahrCode INT PRIMARY KEY, Shahr TEXT(50), Ostan TEXT(50), OstanCode INT);
CREATE TABLE Arz (Code INT PRIMARY KEY, Name TEXT(100));
CREATE TABLE KalaType (ID INT NOT NULL, Title TEXT(255) NOT NULL);
CREATE TABLE GharardadActivityType (ID INT NOT NULL, Title TEXT(255) NOT NULL);

-- One row per header table: the period (season, year) registered for that kind of transaction.
CREATE TABLE Saderat (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Varedat (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Pardakht (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Daryaft (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE HagholAmalKari (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Bar (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Mosafer (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Bime (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Ejare (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL);
CREATE TABLE Kharid (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0);
CREATE TABLE Foroush (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0);
CREATE TABLE PishForoush (Code GUID PRIMARY KEY, HCFaslTypeCode INT NOT NULL, HCYearCode INT NOT NULL, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0);

CREATE TABLE Kharid_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, IsHagholAmalKari BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 Sarjam BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 KalaCode DECIMAL(20,0), KalaKhadamatName TEXT(255), KalaType TINYINT,
 FactorNo TEXT(50), FactorDate TEXT(10), SanadNO INT, SanadDate TEXT(10), StateCode TINYINT, CityCode INT,
 HCForoushandeTypeCode TINYINT, HCForoushandeType1Code TINYINT,
 ForoushandeName TEXT(50), ForoushandeLastNameSherkatName TEXT(100), ForoushandeEconomicNO TEXT(14),
 ForoushandeNationalCode TEXT(11), ForoushandePostCode TEXT(10), ForoushandePerCityCode TEXT(10),
 ForoushandeTell TEXT(50), ForoushandeAddress TEXT(80),
 ArzType SMALLINT, Price TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), MaliatMaksoore TEXT(23),
 Arz_Price TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23), Arz_AvarezArzeshAfzoodeh TEXT(23),
 Arz_SayerAvarez TEXT(23), Arz_MaliatMaksoore TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_SayerAvarez DECIMAL(13,5), ArzBarabari_MaliatMaksoore DECIMAL(13,5),
 MoadelRialiPrice TEXT(23), MoadelRialiTakhfifPrice TEXT(23), MoadelRialiMaliatArzeshAfzoodeh TEXT(23),
 MoadelRialiAvarezArzeshAfzoodeh TEXT(23), MoadelRialiSayerAvarez TEXT(23), MoadelRialiMaliatMaksoore TEXT(23));

CREATE TABLE Foroush_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, IsHagholAmalKari BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 Sarjam BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 KalaCode DECIMAL(20,0), KalaKhadamatName TEXT(255), KalaType TINYINT,
 FactorNo TEXT(50), FactorDate TEXT(10), SanadNO INT, SanadDate TEXT(10), StateCode TINYINT, CityCode INT,
 HCKharidarTypeCode TINYINT, HCKharidarType1Code TINYINT,
 KharidarName TEXT(50), KharidarLastNameSherkatName TEXT(100), KharidarEconomicNO TEXT(14),
 KharidarNationalCode TEXT(11), KharidarPostCode TEXT(10), KharidarPerCityCode TEXT(10),
 KharidarTell TEXT(50), KharidarAddress TEXT(80),
 ArzType SMALLINT, Price TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), MaliatMaksoore TEXT(23),
 Arz_Price TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23), Arz_AvarezArzeshAfzoodeh TEXT(23),
 Arz_SayerAvarez TEXT(23), Arz_MaliatMaksoore TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_SayerAvarez DECIMAL(13,5), ArzBarabari_MaliatMaksoore DECIMAL(13,5),
 MoadelRialiPrice TEXT(23), MoadelRialiTakhfifPrice TEXT(23), MoadelRialiMaliatArzeshAfzoodeh TEXT(23),
 MoadelRialiAvarezArzeshAfzoodeh TEXT(23), MoadelRialiSayerAvarez TEXT(23), MoadelRialiMaliatMaksoore TEXT(23));

CREATE TABLE Saderat_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 ForoushType TINYINT, KalaCode DECIMAL(20,0), KalaKhadamatName TEXT(255), KalaType TINYINT,
 FactorNo TEXT(50), FactorDate TEXT(10), SanadNO INT, SanadDate TEXT(10), Tozih TEXT(255),
 FaragirCode TEXT(50), KeshvarCode INT, Gomrok_Arzyabi TEXT(50), Gomrok_khoruj TEXT(50),
 Kotaj_No TEXT(50), Kotaj_Date TEXT(10), LC_No TEXT(19), LC_Date TEXT(10),
 HCKharidarTypeCode TINYINT, HCKharidarType1Code TINYINT, KharidarName TEXT(50), KharidarLastNameSherkatName TEXT(100),
 KharidarStateCode TINYINT, KharidarCityCode INT, KharidarAddress TEXT(80),
 ArzType SMALLINT, Price TEXT(23), PriceParvane TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23),
 AvarezArzeshAfzoodeh TEXT(23), SayerAvarez TEXT(23), MaliatMaksoore TEXT(23),
 Arz_Price TEXT(23), Arz_PriceParvane TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23),
 Arz_AvarezArzeshAfzoodeh TEXT(23), Arz_SayerAvarez TEXT(23), Arz_MaliatMaksoore TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_PriceParvane DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5),
 ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_SayerAvarez DECIMAL(13,5), ArzBarabari_MaliatMaksoore DECIMAL(13,5),
 MoadelRialiPrice TEXT(23), MoadelRialiPriceParvane TEXT(23), MoadelRialiTakhfifPrice TEXT(23),
 MoadelRialiMaliatArzeshAfzoodeh TEXT(23), MoadelRialiAvarezArzeshAfzoodeh TEXT(23), MoadelRialiSayerAvarez TEXT(23),
 MoadelRialiMaliatMaksoore TEXT(23));

CREATE TABLE Varedat_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtAzSaderat BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 KharidType TINYINT, KalaCode DECIMAL(20,0), KalaKhadamatName TEXT(255), KalaType TINYINT,
 FactorNo TEXT(50), FactorDate TEXT(10), SanadNO INT, SanadDate TEXT(10), Tozih TEXT(255),
 FaragirCode TEXT(50), KeshvarCode INT, Gomrok_Arzyabi TEXT(50), Gomrok_Vorud TEXT(50),
 Kotaj_No TEXT(50), Kotaj_Date TEXT(10), LC_No TEXT(19), LC_Date TEXT(10),
 HCForoushandeTypeCode TINYINT, HCForoushandeType1Code TINYINT, ForoushandeName TEXT(50),
 ForoushandeLastNameSherkatName TEXT(100), ForoushandeStateCode TINYINT, ForoushandeCityCode INT, ForoushandeAddress TEXT(80),
 ArzType SMALLINT, Price TEXT(23), PriceParvane TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23),
 AvarezArzeshAfzoodeh TEXT(23), SayerAvarez TEXT(23), MaliatMaksoore TEXT(23),
 Arz_Price TEXT(23), Arz_PriceParvane TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23),
 Arz_AvarezArzeshAfzoodeh TEXT(23), Arz_SayerAvarez TEXT(23), Arz_MaliatMaksoore TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_PriceParvane DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5),
 ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_SayerAvarez DECIMAL(13,5), ArzBarabari_MaliatMaksoore DECIMAL(13,5),
 MoadelRialiPrice TEXT(23), MoadelRialiPriceParvane TEXT(23), MoadelRialiTakhfifPrice TEXT(23),
 MoadelRialiMaliatArzeshAfzoodeh TEXT(23), MoadelRialiAvarezArzeshAfzoodeh TEXT(23), MoadelRialiSayerAvarez TEXT(23),
 MoadelRialiMaliatMaksoore TEXT(23));

-- Contracts as employer (Pardakht, P_ = the contractor) and as contractor (Daryaft, K_ = the employer).
CREATE TABLE Pardakht_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 GharardadNumber TEXT(50), GharardadDate TEXT(10), GharardadSubject TEXT(50), GharardadActivityTypeCode INT,
 SuratVaziatNumber TEXT(50), SuratVaziatDate TEXT(10), PardakhtDate TEXT(10), SanadNO INT, SanadDate TEXT(10),
 StateCode TINYINT, CityCode INT, TarafGharardadTabeiatStateCode INT,
 P_TypeCode TINYINT, p_Tabeiat TINYINT, P_Name TEXT(50), P_LastNameSherkatName TEXT(100), P_EconomicNO TEXT(14),
 P_NationalCode TEXT(11), P_TellPishCode TEXT(10), P_Tell TEXT(50), P_Address TEXT(80), P_PostCode TEXT(10),
 ArzType SMALLINT, TotalPrice TEXT(23), Nakhales TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), MaliatMaksooreh TEXT(23), KhalesPrice TEXT(23),
 Arz_TotalPrice TEXT(23), Arz_Nakhales TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23), Arz_AvarezArzeshAfzoodeh TEXT(23),
 Arz_SayerAvarez TEXT(23), Arz_MaliatMaksooreh TEXT(23), Arz_Khales TEXT(23),
 ArzBarabari_NaKhales DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_SayerAvarez DECIMAL(13,5), ArzBarabari_MaliatMaksooreh DECIMAL(13,5), ArzBarabari_Khales DECIMAL(13,5),
 MoadelRialiNaKhales TEXT(23), MoadelRialiMaliatArzeshAfzoodeh TEXT(23), MoadelRialiAvarezArzeshAfzoodeh TEXT(23),
 MoadelRialiSayerAvarez TEXT(23), MoadelRialiKosoorat TEXT(23), MoadelRialiKhales TEXT(23));

CREATE TABLE Daryaft_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, ReportType TINYINT,
 GharardadNumber TEXT(50), GharardadDate TEXT(10), GharardadSubject TEXT(50), GharardadActivityTypeCode INT,
 SuratVaziatNumber TEXT(50), SuratVaziatDate TEXT(10), DaryaftDate TEXT(10), SanadNO INT, SanadDate TEXT(10),
 StateCode TINYINT, CityCode INT, TarafGharardadTabeiatStateCode INT,
 K_TypeCode TINYINT, K_Tabeiat TINYINT, K_Name TEXT(50), K_LastNameSherkatName TEXT(100), K_EconomicNO TEXT(14),
 K_NationalCode TEXT(11), K_TellPishCode TEXT(10), K_Tell TEXT(50), K_Address TEXT(80), K_PostCode TEXT(10),
 ArzType SMALLINT, TotalPrice TEXT(23), Nakhales TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), MaliatMaksooreh TEXT(23), KhalesPrice TEXT(23),
 Arz_TotalPrice TEXT(23), Arz_Nakhales TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23), Arz_AvarezArzeshAfzoodeh TEXT(23),
 Arz_SayerAvarez TEXT(23), Arz_MaliatMaksooreh TEXT(23), Arz_Khales TEXT(23),
 ArzBarabari_NaKhales DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_SayerAvarez DECIMAL(13,5), ArzBarabari_MaliatMaksooreh DECIMAL(13,5), ArzBarabari_Khales DECIMAL(13,5),
 MoadelRialiNaKhales TEXT(23), MoadelRialiMaliatArzeshAfzoodeh TEXT(23), MoadelRialiAvarezArzeshAfzoodeh TEXT(23),
 MoadelRialiSayerAvarez TEXT(23), MoadelRialiKosoorat TEXT(23), MoadelRialiKhales TEXT(23));

-- Commission trade: S_ = seller, K_ = buyer; the H_ columns are the commission itself.
CREATE TABLE HagholAmalKari_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, Sarjam BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 ReportType TINYINT, DaryaftAz TINYINT, KalaCode DECIMAL(20,0), KalaKhadamatName TEXT(255), KalaType TINYINT,
 FactorNo TEXT(50), FactorDate TEXT(10), SanadNO INT, SanadDate TEXT(10),
 H_FactorNo TEXT(50), H_FactorDate TEXT(10), H_SanadNO INT, H_SanadDate TEXT(10), H_Nerkh TEXT(23),
 S_TypeCode TINYINT, S_Tabeiat TINYINT, S_Type1Code TINYINT, S_StateCode TINYINT, S_CityCode INT, S_Name TEXT(50),
 S_LastNameSherkatName TEXT(100), S_EconomicNO TEXT(14), S_NationalCode TEXT(11), S_TellPishCode TEXT(10),
 S_Tell TEXT(50), S_Address TEXT(80), S_PostCode TEXT(10),
 K_TypeCode TINYINT, K_Tabeiat TINYINT, K_Type1Code TINYINT, K_StateCode TINYINT, K_CityCode INT, K_Name TEXT(50),
 K_LastNameSherkatName TEXT(100), K_EconomicNO TEXT(14), K_NationalCode TEXT(11), K_TellPishCode TEXT(10),
 K_Tell TEXT(50), K_Address TEXT(80), K_PostCode TEXT(10),
 ArzType SMALLINT, Price TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), Arz_Price TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23),
 Arz_AvarezArzeshAfzoodeh TEXT(23), Arz_SayerAvarez TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_SayerAvarez DECIMAL(13,5),
 MoadelRialiPrice TEXT(23), MoadelRialiTakhfifPrice TEXT(23), MoadelRialiMaliatArzeshAfzoodeh TEXT(23),
 MoadelRialiAvarezArzeshAfzoodeh TEXT(23), MoadelRialiSayerAvarez TEXT(23),
 H_ArzType SMALLINT, H_Price TEXT(23), H_TakhfifPrice TEXT(23), H_MaliatArzeshAfzoodeh TEXT(23), H_AvarezArzeshAfzoodeh TEXT(23),
 H_SayerAvarez TEXT(23), H_Arz_Price TEXT(23), H_Arz_TakhfifPrice TEXT(23), H_Arz_MaliatArzeshAfzoodeh TEXT(23),
 H_Arz_AvarezArzeshAfzoodeh TEXT(23), H_Arz_SayerAvarez TEXT(23),
 H_ArzBarabari_Price DECIMAL(13,5), H_ArzBarabari_TakhfifPrice DECIMAL(13,5), H_ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 H_ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), H_ArzBarabari_SayerAvarez DECIMAL(13,5),
 H_MoadelRialiPrice TEXT(23), H_MoadelRialiTakhfifPrice TEXT(23), H_MoadelRialiMaliatArzeshAfzoodeh TEXT(23),
 H_MoadelRialiAvarezArzeshAfzoodeh TEXT(23), H_MoadelRialiSayerAvarez TEXT(23));

-- Rent: Melk_ = the property, T_ = the other party.
CREATE TABLE Ejare_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 TarafeGharardadType TINYINT, GharardadTypeCode TINYINT, EjariType TINYINT, KarbariType TINYINT, MozuType TINYINT,
 TedadShoraka TINYINT, Vasile TINYINT, GharardadNumber TEXT(50), GharardadDate TEXT(10), SanadNO INT, SanadDate TEXT(10),
 Tozih TEXT(255), Melk_StateCode TINYINT, Melk_CityCode INT, Melk_Address TEXT(80), Melk_PostCode TEXT(10),
 Melk_TellPishCode TEXT(10), Melk_Tell TEXT(50), PelakSabtiAsli TEXT(50), PelakSabtiFari TEXT(50), BakhshSabti TEXT(50),
 ShenaseMelk TEXT(50),
 T_TypeCode TINYINT, T_Tabeiat TINYINT, T_StateCode TINYINT, T_CityCode INT, T_Name TEXT(50), T_LastNameSherkatName TEXT(100),
 T_EconomicNO TEXT(14), T_NationalCode TEXT(11), T_TellPishCode TEXT(10), T_Tell TEXT(50), T_Address TEXT(80), T_PostCode TEXT(10),
 ArzType SMALLINT, NaKhales TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23), MaliatMaksoore TEXT(23),
 Arz_NaKhales TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23), Arz_AvarezArzeshAfzoodeh TEXT(23), Arz_MaliatMaksoore TEXT(23),
 ArzBarabari_NaKhales DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_MaliatMaksoore DECIMAL(13,5),
 MoadelRialiNakhales TEXT(23), MoadelRialiMaliatArzeshAfzoodeh TEXT(23), MoadelRialiAvarezArzeshAfzoodeh TEXT(23),
 MoadelRialiMaliatMaksoore TEXT(23));

-- Pre-sale of real estate: the code's own CREATE TABLE (Index.UpgradeStatements.cs) with its later columns.
CREATE TABLE PishForoush_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 TarafeGharardadType TINYINT NOT NULL, GharardadNumber TEXT(50) NOT NULL, GharardadDate TEXT(10) NOT NULL,
 GharardadTypeCode TINYINT NOT NULL, KarbariType TINYINT NOT NULL, Tozih TEXT(255),
 Melk_StateCode TINYINT, Melk_CityCode INT, Melk_Address TEXT(80), PelakSabti TEXT(25),
 PardakhtDate TEXT(10) NOT NULL, TozihatPardakht TEXT(255), SanadNO INT, SanadDate TEXT(10),
 ArzType SMALLINT, Price TEXT(23), Arz_Price TEXT(23), ArzBarabari_Price DECIMAL(13,5), MoadelRialiPrice TEXT(23),
 T_TypeCode TINYINT NOT NULL, T_Tabeiat TINYINT NOT NULL, T_Name TEXT(50), T_LastNameSherkatName TEXT(100) NOT NULL,
 T_EconomicNO TEXT(12), T_NationalCode TEXT(11), T_TellPishCode TEXT(10), T_Tell TEXT(50), T_StateCode TINYINT,
 T_CityCode INT, T_Address TEXT(80), T_PostCode TEXT(10));

-- Freight: F_ = sender, G_ = receiver, H_ = the vehicle's owner; the B_ amounts are the freight charge.
CREATE TABLE Bar_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BarnameNumber TEXT(50), BarnameDate TEXT(10), BarnameTozih TEXT(255), Pelak TEXT(50), VIN TEXT(50),
 F_TypeCode TINYINT, F_Tabeiat TINYINT, F_StateCode TINYINT, F_CityCode INT, F_Name TEXT(50), F_LastNameSherkatName TEXT(100),
 F_EconomicNO TEXT(14), F_NationalCode TEXT(11), F_TellPishCode TEXT(10), F_Tell TEXT(50), F_Address TEXT(80), F_PostCode TEXT(10),
 G_TypeCode TINYINT, G_Tabeiat TINYINT, G_StateCode TINYINT, G_CityCode INT, G_Name TEXT(50), G_LastNameSherkatName TEXT(100),
 G_EconomicNO TEXT(14), G_NationalCode TEXT(11), G_TellPishCode TEXT(10), G_Tell TEXT(50), G_Address TEXT(80), G_PostCode TEXT(10),
 H_TypeCode TINYINT, H_Tabeiat TINYINT, H_Vasile TINYINT, H_Name TEXT(50), H_LastNameSherkatName TEXT(100),
 H_EconomicNO TEXT(14), H_NationalCode TEXT(11),
 ArzType SMALLINT, Price TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), Arz_Price TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23),
 Arz_AvarezArzeshAfzoodeh TEXT(23), Arz_SayerAvarez TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_SayerAvarez DECIMAL(13,5),
 B_ArzType SMALLINT, B_Price TEXT(23), B_TakhfifPrice TEXT(23), B_MaliatArzeshAfzoodeh TEXT(23), B_AvarezArzeshAfzoodeh TEXT(23),
 B_SayerAvarez TEXT(23), B_Arz_Price TEXT(23), B_Arz_TakhfifPrice TEXT(23), B_Arz_MaliatArzeshAfzoodeh TEXT(23),
 B_Arz_AvarezArzeshAfzoodeh TEXT(23), B_Arz_SayerAvarez TEXT(23),
 B_ArzBarabari_Price DECIMAL(13,5), B_ArzBarabari_TakhfifPrice DECIMAL(13,5), B_ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 B_ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), B_ArzBarabari_SayerAvarez DECIMAL(13,5));

-- Passenger transport: E_ = the carrier, G_ = the passenger; the Com_ amounts are the commission.
CREATE TABLE Mosafer_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 Vasile TINYINT, FactorNo TEXT(50), FactorDate TEXT(10),
 E_TypeCode TINYINT, E_Tabeiat TINYINT, E_StateCode TINYINT, E_CityCode INT, E_Name TEXT(50), E_LastNameSherkatName TEXT(100),
 E_EconomicNO TEXT(14), E_NationalCode TEXT(11), E_TellPishCode TEXT(10), E_Tell TEXT(50), E_Address TEXT(80), E_PostCode TEXT(10),
 G_TypeCode TINYINT, G_Type1Code TINYINT, G_Tabeiat TINYINT, G_StateCode TINYINT, G_CityCode INT, G_Name TEXT(50),
 G_LastNameSherkatName TEXT(100), G_EconomicNO TEXT(14), G_NationalCode TEXT(11), G_TellPishCode TEXT(10), G_Tell TEXT(50),
 G_Address TEXT(80), G_PostCode TEXT(10),
 ArzType SMALLINT, Price TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 SayerAvarez TEXT(23), Arz_Price TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23),
 Arz_AvarezArzeshAfzoodeh TEXT(23), Arz_SayerAvarez TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), ArzBarabari_SayerAvarez DECIMAL(13,5),
 Com_ArzType SMALLINT, Com_Price TEXT(23), Com_TakhfifPrice TEXT(23), Com_MaliatArzeshAfzoodeh TEXT(23),
 Com_AvarezArzeshAfzoodeh TEXT(23), Com_SayerAvarez TEXT(23), Com_Arz_Price TEXT(23), Com_Arz_TakhfifPrice TEXT(23),
 Com_Arz_MaliatArzeshAfzoodeh TEXT(23), Com_Arz_AvarezArzeshAfzoodeh TEXT(23), Com_Arz_SayerAvarez TEXT(23),
 Com_ArzBarabari_Price DECIMAL(13,5), Com_ArzBarabari_TakhfifPrice DECIMAL(13,5), Com_ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 Com_ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5), Com_ArzBarabari_SayerAvarez DECIMAL(13,5));

-- Insurance: BimeGar_ = the insurer, BimeGozar_ = the insured, Namayandegi_ = the agent.
CREATE TABLE Bime_Detail (
 Radif INTEGER PRIMARY KEY AUTOINCREMENT, IsSent BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
 BargashtType BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, BimeType TINYINT, DaryaftType TINYINT,
 BimenameNumber TEXT(50), BimenameDate TEXT(10), ErsaLKonande TEXT(50),
 BimeGar_SherkatName TEXT(100), BimeGar_Tabeiat TINYINT, BimeGar_StateCode TINYINT, BimeGar_CityCode INT,
 BimeGar_EconomicNO TEXT(14), BimeGar_NationalCode TEXT(11), BimeGar_TellPishCode TEXT(10), BimeGar_Tell TEXT(50),
 BimeGar_Address TEXT(80), BimeGar_PostCode TEXT(10),
 BimeGozar_TypeCode TINYINT, BimeGozar_Tabeiat TINYINT, BimeGozar_Type1Code TINYINT, BimeGozar_StateCode TINYINT,
 BimeGozar_CityCode INT, BimeGozar_Name TEXT(50), BimeGozar_LastNameSherkatName TEXT(100), BimeGozar_EconomicNO TEXT(14),
 BimeGozar_NationalCode TEXT(11), BimeGozar_TellPishCode TEXT(10), BimeGozar_Tell TEXT(50), BimeGozar_Address TEXT(80),
 BimeGozar_PostCode TEXT(10),
 Namayandegi_TypeCode TINYINT, Namayandegi_StateCode TINYINT, Namayandegi_CityCode INT, Namayandegi_Name TEXT(50),
 Namayandegi_LastNameSherkatName TEXT(100), Namayandegi_EconomicNO TEXT(14), Namayandegi_NationalCode TEXT(11),
 Namayandegi_TellPishCode TEXT(10), Namayandegi_Tell TEXT(50), Namayandegi_Address TEXT(80), Namayandegi_PostCode TEXT(10),
 Namayandegi_shomare TEXT(50),
 ArzType SMALLINT, Price TEXT(23), TakhfifPrice TEXT(23), MaliatArzeshAfzoodeh TEXT(23), AvarezArzeshAfzoodeh TEXT(23),
 Arz_Price TEXT(23), Arz_TakhfifPrice TEXT(23), Arz_MaliatArzeshAfzoodeh TEXT(23), Arz_AvarezArzeshAfzoodeh TEXT(23),
 ArzBarabari_Price DECIMAL(13,5), ArzBarabari_TakhfifPrice DECIMAL(13,5), ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5),
 ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5),
 Daryafti_ArzType SMALLINT, Daryafti_JamHagheSodoorVaKarmozd TEXT(23), Daryafti_MaliatArzeshAfzoodeh TEXT(23),
 Daryafti_AvarezArzeshAfzoodeh TEXT(23), Daryafti_Arz_JamHagheSodoorVaKarmozd TEXT(23), Daryafti_Arz_MaliatArzeshAfzoodeh TEXT(23),
 Daryafti_Arz_AvarezArzeshAfzoodeh TEXT(23), Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd DECIMAL(13,5),
 Daryafti_ArzBarabari_MaliatArzeshAfzoodeh DECIMAL(13,5), Daryafti_ArzBarabari_AvarezArzeshAfzoodeh DECIMAL(13,5));

-- Lookup rows whose content 006's code gives (Index.Upgrade.cs, Index.UpgradeStatements.cs); the upgrade on open inserts
-- the same rows and, finding them here, adds nothing. ShahrCode 1099909 is the row that code updates.
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (1099909, 'پردیس', 'تهران', 10);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806016,'اسلواکی','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806017,'ایسلند','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806018,'تونس','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806019,'سودان','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806020,'ليتواني','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806021,'ترينيداد و توباگو','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806022,'مالتا','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9802022,'داغستان','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806024,'اتيوپي','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806023,'اسلووني','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806025,'ایرلند','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806026,'تانزانيا','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806027,'جيبوتي','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806028,'کنيا','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806029,'مقدونيه','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806030,'ميانمار','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806031,'شيلي','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806032,'کامرون','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806033,'موزامبيک','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806034,'مغولستان','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806035,'الجزاير','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806036,'پاراگوئه','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806037,'اسکاتلند','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (4906001,'چهار باغ','البرز',49);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806038,'صربستان','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806039,'استوني','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806040,'بوسني هرزگوين','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806041,'کرواسي','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806042,'غنا','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806043,'جمهوري سيشل','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806044,'سنگال','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806045,'ساحل عاج','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806046,'جمهوري توگو','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806047,'نيجر','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806048,'آفريقاي جنوبي','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806049,'جمهوري کوزوو','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806050,'آذربايجان','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806051,'بورکينافاسو','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806052,'هنگ کنگ','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (2399927,'پارسيان','هرمزگان',23);
-- Index.UpgradeStatements.cs inserts this row with city and province swapped; here Shahr is the city.
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (6699920,'مهرستان','سيستان وبلوچستان',66);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806053,'لیبی','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806054,'پرو','ساير کشورها',98);
INSERT INTO Zone (ShahrCode, Shahr, Ostan, OstanCode) VALUES (9806055,'سومالي','ساير کشورها',98);
INSERT INTO Arz (Code, Name) VALUES (232,'ناکفای اریتره -ERN');
INSERT INTO Arz (Code, Name) VALUES (292,'پوند جبل الطارق-GIP');
INSERT INTO Arz (Code, Name) VALUES (532,'گیلدر آنتیل هلند-ANG');
INSERT INTO Arz (Code, Name) VALUES (931,'پزو تبدیل پذیرکوبا-CUC');
INSERT INTO Arz (Code, Name) VALUES (933,'روبل بلاروس-BYR');
INSERT INTO Arz (Code, Name) VALUES (943,'متیکال  موزامبیک-MZN');
INSERT INTO Arz (Code, Name) VALUES (944,'منات آذربایجان-AZN');
INSERT INTO Arz (Code, Name) VALUES (967,'کواچای زامبیا-ZMW');
INSERT INTO Arz (Code, Name) VALUES (969,'آریاری ماداگاسکار-MGA');
INSERT INTO Arz (Code, Name) VALUES (973,'کوانزای آنگولا-AOA');
INSERT INTO Arz (Code, Name) VALUES (976,'فرانک کنگو-CDF');
INSERT INTO Arz (Code, Name) VALUES (977,'مارک تبدیل پذیر بوسنی و هرزگوین-BAM');
INSERT INTO KalaType (ID, Title) VALUES (1, 'دارو');
INSERT INTO KalaType (ID, Title) VALUES (2, 'دخانیات');
INSERT INTO KalaType (ID, Title) VALUES (3, 'موبایل');
INSERT INTO KalaType (ID, Title) VALUES (4, 'لوازم خانگی برقی');
INSERT INTO KalaType (ID, Title) VALUES (5, 'قطعات مصرفی و یدکی وسایل نقلیه');
INSERT INTO KalaType (ID, Title) VALUES (6, 'فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی');
INSERT INTO KalaType (ID, Title) VALUES (7, 'طلا اعم از شمش ،مسکوکات و مصنوعات زینتی');
INSERT INTO KalaType (ID, Title) VALUES (8, 'منسوجات و پوشاک');
INSERT INTO KalaType (ID, Title) VALUES (9, 'اسباب بازی');
INSERT INTO KalaType (ID, Title) VALUES (10, 'دام زنده، گوشت سفید و قرمز');
INSERT INTO KalaType (ID, Title) VALUES (11, 'محصولات اساسی کشاورزی');
INSERT INTO KalaType (ID, Title) VALUES (12, 'سایر کالا ها');
INSERT INTO GharardadActivityType (ID, Title) VALUES (1, 'بهداشت و درمان');
INSERT INTO GharardadActivityType (ID, Title) VALUES (2, 'آموزشی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (3, 'علمی- پژوهشی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (4, 'هنری - فرهنگی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (5, 'خدمات فنی و تأسیساتی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (6, 'امور حقوقی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (7, 'خدمات مشاوره ای');
INSERT INTO GharardadActivityType (ID, Title) VALUES (8, 'خدمات دولتی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (9, 'عضویت در هیات مدیره');
INSERT INTO GharardadActivityType (ID, Title) VALUES (10, 'نظارت و سرپرستی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (11, 'اکتشاف و استخراج منابع طبیعی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (12, 'ورزشی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (13, 'کارآموزی و کارورزی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (14, 'خدمات کنسولی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (15, 'حمل و نقل هوایی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (16, 'حمل و نقل دریایی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (17, 'حمل و نقل ریلی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (18, 'حمل و نقل جاده ای و شهری');
INSERT INTO GharardadActivityType (ID, Title) VALUES (19, 'امور مالی، حسابداری، حسابرسی');
INSERT INTO GharardadActivityType (ID, Title) VALUES (20, 'سایر فعالیت ها');

-- TEST ROW: a made-up taxpayer, so that a new file opens with a name in the title. The file the tax
-- site hands out carries the taxpayer's own details here.
INSERT INTO Moshakhasat (companyNameField, nationalCodeField, Address) VALUES ('مودی آزمایشی', '10100000000', 'تهران، نشانی آزمایشی');
