/*
 * Holds one sales row once the validation form has parsed it: the row number and invoice kind, the
 * item, six rial amounts with their currency amounts, exchange rates and rial equivalents, the
 * buyer's kind, identity and location, and the invoice and accounting document. Every member is an
 * auto-property, and the class has no behaviour of its own.
 */
namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One checked sales row (table Foroush_Detail) as the validation form fills it. ModelRialiPrice
    /// holds column MoadelRialiPrice under the name the form uses; nullable members stay null
    /// where the row left the amount empty.
    /// </summary>
    public class ForoushDetail
    {
        public int? Radiff
        {
            get;
            set;
        }
        /// <summary>
        /// True for a return invoice. FullMethod.bargashtTypeToInt maps a stored "true" to combo
        /// index 2 and any other value to 1.
        /// </summary>
        public bool BargashtType
        {
            get;
            set;
        }
        public bool IsHagholAmalKari
        {
            get;
            set;
        }
        public int KalaType
        {
            get;
            set;
        }
        public decimal KalaCode
        {
            get;
            set;
        }
        public string KalaKhadamatName
        {
            get;
            set;
        }
        public decimal Price
        {
            get;
            set;
        }
        public decimal TakhfifPrice
        {
            get;
            set;
        }
        public decimal MaliatMaksoore
        {
            get;
            set;
        }
        public decimal MaliatArzeshAfzoodeh
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable because FieldChecks reports the VAT levy only up to year 1402
        /// (LastYearOfAvarez). For later periods, ValidationVAT rejects any non-zero levy.
        /// </summary>
        public decimal? AvarezArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal SayerAvarez
        {
            get;
            set;
        }
        public int ArzType
        {
            get;
            set;
        }
        /// <summary>
        /// Currency amounts in the currency ArzType names, and that code must exist in table Arz.
        /// CheckAshar allows at most two decimals, so 12.5 passes and 12.505 fails.
        /// </summary>
        public decimal Arz_Price
        {
            get;
            set;
        }
        public decimal? Arz_TakhfifPrice
        {
            get;
            set;
        }
        public decimal Arz_MaliatMaksoore
        {
            get;
            set;
        }
        public decimal? Arz_MaliatArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal? Arz_AvarezArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal? Arz_SayerAvarez
        {
            get;
            set;
        }
        /// <summary>
        /// One exchange rate per amount. FullMethod.ArzBarabari takes a rate above 0 and below
        /// 100000000 with at most five decimals, which fits Decimal(13,5). For example, 42000.12345
        /// passes and 0 fails.
        /// </summary>
        public decimal? ArzBarabari_Price
        {
            get;
            set;
        }
        public decimal? ArzBarabari_TakhfifPrice
        {
            get;
            set;
        }
        public decimal? ArzBarabari_MaliatMaksoore
        {
            get;
            set;
        }
        public decimal? ArzBarabari_MaliatArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal? ArzBarabari_AvarezArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal? ArzBarabari_SayerAvarez
        {
            get;
            set;
        }
        /// <summary>
        /// Unlike the Arz_ and ArzBarabari_ members, these are not nullable, so they cannot hold
        /// null for an empty amount.
        /// </summary>
        public decimal ModelRialiPrice
        {
            get;
            set;
        }
        public decimal MoadelRialiTakhfifPrice
        {
            get;
            set;
        }
        public decimal MoadelRialiMaliatMaksoore
        {
            get;
            set;
        }
        public decimal MoadelRialiMaliatArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal MoadelRialiAvarezArzeshAfzoodeh
        {
            get;
            set;
        }
        public decimal MoadelRialiSayerAvarez
        {
            get;
            set;
        }
        /// <summary>
        /// Buyer kind, 5 to 8 by FullMethod.HCKharidarType1Code. Kind 8 lets name, address and
        /// codes stay empty, and kinds 6 to 8 accept only person type 1 in HCKharidarTypeCode.
        /// </summary>
        public short HCKharidarType1Code
        {
            get;
            set;
        }
        public byte HCKharidarTypeCode
        {
            get;
            set;
        }
        public string KharidarName
        {
            get;
            set;
        }
        public string KharidarLastNameSherkatName
        {
            get;
            set;
        }
        public string KharidarNationalCode
        {
            get;
            set;
        }
        public string KharidarEconomicNO
        {
            get;
            set;
        }
        public string KharidarPostCode
        {
            get;
            set;
        }
        public string KharidarPerCityCode
        {
            get;
            set;
        }
        public string KharidarTell
        {
            get;
            set;
        }
        public string KharidarAddress
        {
            get;
            set;
        }
        /// <summary>
        /// State 98 is allowed only for a foreign party (ShahrKharji). Otherwise the city must
        /// belong to the state in table Zone.
        /// </summary>
        public int? StateCode
        {
            get;
            set;
        }
        public int? CityCode
        {
            get;
            set;
        }
        public string FactorNo
        {
            get;
            set;
        }
        /// <summary>
        /// A Shamsi "yyyy/mm/dd" date. It must fall inside the report's season unless the invoice
        /// is a return, which may be earlier but never after the season ends.
        /// </summary>
        public string FactorDate
        {
            get;
            set;
        }
        public int? SanadNO
        {
            get;
            set;
        }
        public string SanadDate
        {
            get;
            set;
        }
    }
}
