/*
 * Holds one record as a plain class of auto-implemented properties, with no methods, validation or
 * computed members, so the code that fills it decides every value. The properties fall into
 * prefixed groups (S_, K_, H_) and an unprefixed group, and several groups repeat the same amount
 * names in plain, Arz_, ArzBarabari_ and MoadelRiali forms. Non-nullable value properties start at
 * zero or false, so an unset amount reads the same as a real zero, while Nullable ones start at
 * null.
 */
using System;
using System.Data.SqlClient;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so instances start empty and are filled
    /// through setters, for example with an object initializer.
    /// </summary>
    public class HagholAmalKariDetail
    {

        /// <summary>
        /// Nullable, so it stays null until assigned, unlike the plain int that would default to 0.
        /// </summary>
        public System.Nullable<int> Radiff { get; set; }
        /// <summary>
        /// A plain bool, so a record that never sets it reads as false rather than as unknown.
        /// </summary>
        public bool BargashtType { get; set; }
        /// <summary>
        /// Byte properties hold 0 to 255; an int needs an explicit cast to be assigned, and an
        /// unchecked cast of 300 wraps it to 44.
        /// </summary>
        public byte S_TypeCode { get; set; }
        public byte S_Tabeiat { get; set; }
        public byte S_Type1Code { get; set; }
        /// <summary>
        /// String properties default to null, not to an empty string, so callers should check for
        /// null before trimming or comparing.
        /// </summary>
        public string S_Name { get; set; }
        public string S_LastNameSherkatName { get; set; }
        public string S_EconomicNO { get; set; }
        public string S_NationalCode { get; set; }
        public string S_TellPishCode { get; set; }
        public string S_Tell { get; set; }
        public System.Nullable<int> S_StateCode { get; set; }
        public System.Nullable<int> S_CityCode { get; set; }
        public string S_Address { get; set; }
        public string S_PostCode { get; set; }
        /// <summary>
        /// Typed decimal? here and in H_ArzType, while the unprefixed ArzType is int?, so copying
        /// between them needs a conversion.
        /// </summary>
        public System.Nullable<decimal> S_ArzType { get; set; }
        public System.Nullable<decimal> S_ArzBarabari { get; set; }
        /// <summary>
        /// These S_ amounts are non-nullable decimals, while their Arz_ counterparts below are
        /// nullable.
        /// </summary>
        public decimal S_Price { get; set; }
        public decimal S_TakhfifPrice { get; set; }
        public decimal S_MaliatArzeshAfzoodeh { get; set; }
        public decimal S_AvarezArzeshAfzoodeh { get; set; }
        public decimal S_SayerAvarez { get; set; }
        public System.Nullable<decimal> S_Arz_Price { get; set; }
        public System.Nullable<decimal> S_Arz_TakhfifPrice { get; set; }
        public System.Nullable<decimal> S_Arz_MaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> S_Arz_AvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> S_Arz_SayerAvarez { get; set; }
        public byte K_TypeCode { get; set; }
        public byte K_Tabeiat { get; set; }
        public byte K_Type1Code { get; set; }
        public string K_Name { get; set; }
        public string K_LastNameSherkatName { get; set; }
        public string K_EconomicNO { get; set; }
        public string K_NationalCode { get; set; }
        public string K_TellPishCode { get; set; }
        public string K_Tell { get; set; }
        public System.Nullable<int> K_StateCode { get; set; }
        public System.Nullable<int> K_CityCode { get; set; }
        public string K_Address { get; set; }
        public string K_PostCode { get; set; }
        public byte DaryaftAz { get; set; }
        public System.Nullable<decimal> H_ArzType { get; set; }
        public System.Nullable<decimal> H_ArzBarabari_Price { get; set; }
        public System.Nullable<decimal> H_ArzBarabari_TakhfifPrice { get; set; }
        /// <summary>
        /// H_Nerkh is non-nullable and defaults to 0 when never set.
        /// </summary>
        public decimal H_Nerkh { get; set; }
        public decimal H_Price { get; set; }
        public decimal H_TakhfifPrice { get; set; }
        public decimal H_MaliatArzeshAfzoodeh { get; set; }
        /// <summary>
        /// Nullable here, unlike S_AvarezArzeshAfzoodeh; reading .Value while it is null throws
        /// InvalidOperationException, and GetValueOrDefault() returns 0 instead.
        /// </summary>
        public System.Nullable<decimal> H_AvarezArzeshAfzoodeh { get; set; }
        public decimal H_SayerAvarez { get; set; }
        public System.Nullable<decimal> H_Arz_Price { get; set; }
        public System.Nullable<decimal> H_Arz_TakhfifPrice { get; set; }
        public System.Nullable<decimal> H_Arz_MaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> H_Arz_AvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> H_Arz_SayerAvarez { get; set; }
        public string KalaKhadamatName { get; set; }
        public System.Nullable<decimal> KalaCode { get; set; }
        /// <summary>
        /// The unprefixed amount group mirrors the S_ and H_ groups but adds the ArzBarabari_
        /// fields for the base amounts.
        /// </summary>
        public System.Nullable<int> ArzType { get; set; }
        public System.Nullable<decimal> ArzBarabari_Price { get; set; }
        public System.Nullable<decimal> ArzBarabari_TakhfifPrice { get; set; }
        public decimal Price { get; set; }
        public decimal TakhfifPrice { get; set; }
        public decimal MaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> AvarezArzeshAfzoodeh { get; set; }
        public decimal SayerAvarez { get; set; }
        public System.Nullable<decimal> Arz_Price { get; set; }
        public System.Nullable<decimal> Arz_TakhfifPrice { get; set; }
        public System.Nullable<decimal> Arz_MaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> Arz_AvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> Arz_SayerAvarez { get; set; }
        public string FactorNo { get; set; }
        /// <summary>
        /// Dates are kept as strings, and nothing here parses or checks their format.
        /// </summary>
        public string FactorDate { get; set; }
        public System.Nullable<int> SanadNO { get; set; }
        public string SanadDate { get; set; }
        public System.Nullable<int> H_SanadNO { get; set; }
        public string H_SanadDate { get; set; }
        /// <summary>
        /// A bool? has three states, so null, true and false each need handling.
        /// </summary>
        public System.Nullable<bool> IsSarjam { get; set; }
        public System.Nullable<decimal> ModelRialiPrice { get; set; }
        public System.Nullable<decimal> MoadelRialiTakhfifPrice { get; set; }
        public System.Nullable<decimal> H_MoadelRialiPrice { get; set; }
        public System.Nullable<decimal> H_MoadelRialiTakhfifPrice { get; set; }
        public System.Nullable<int> KalaType { get; set; }
        
        /// <summary>
        /// The remaining properties add H_ factor fields and the ArzBarabari_ and MoadelRiali forms
        /// of the tax amounts, all nullable except the two strings.
        /// </summary>
        public string H_FactorNo { get; set; }
        public string H_FactorDate { get; set; }
        public System.Nullable<decimal> H_ArzBarabari_MaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> H_ArzBarabari_AvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> H_ArzBarabari_SayerAvarez { get; set; }
        public System.Nullable<decimal> H_MoadelRialiMaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> H_MoadelRialiAvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> H_MoadelRialiSayerAvarez { get; set; }
        public System.Nullable<decimal> ArzBarabari_MaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> ArzBarabari_AvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> ArzBarabari_SayerAvarez { get; set; }
        public System.Nullable<decimal> MoadelRialiMaliatArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> MoadelRialiAvarezArzeshAfzoodeh { get; set; }
        public System.Nullable<decimal> MoadelRialiSayerAvarez { get; set; }
       
       
        

    }
}
