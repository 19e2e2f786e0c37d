/*
 * Holds one detail row as a plain mutable object made only of auto-implemented properties, with no
 * validation or logic of its own. Values are set and read directly by callers. Nullable types let
 * a field stay null when a row has no value for it, while the non-nullable ones fall back to 0,
 * false or null when never set.
 */
namespace CompressDataNew.MyClass
{
    public class PishForoushDetail
    {
        /// <summary>
        /// Nullable, so a row without this number stays null instead of turning into 0.
        /// </summary>
        public int? Radiff
        {
            set;
            get;
        }

        /// <summary>
        /// A byte holds 0 to 255 and defaults to 0, so an unset value looks the same as a stored 0.
        /// </summary>
        public byte TarafeGharardadType
        {
            get;
            set;
        }
        public string GharardadNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Dates are kept as plain strings, and no format is parsed or checked here.
        /// </summary>
        public string GharardadDate
        {
            get;
            set;
        }
        public byte GharardadTypeCode
        {
            get;
            set;
        }
        public string Tozih
        {
            get;
            set;
        }
        /// <summary>
        /// These Melk_ location codes are nullable, unlike the T_ state and city codes further
        /// down.
        /// </summary>
        public byte? Melk_StateCode
        {
            get;
            set;
        }
        public int? Melk_CityCode
        {
            get;
            set;
        }
        public string Melk_Address
        {
            get;
            set;
        }
        public string PelakSabti
        {
            get;
            set;
        }
        public string PardakhtDate
        {
            get;
            set;
        }
        public int? ArzType
        {
            get;
            set;
        }
        /// <summary>
        /// All three amounts are nullable decimals, and nothing in this class links or computes one
        /// from another.
        /// </summary>
        public decimal? Price
        {
            get;
            set;
        }
        public decimal? Arz_Price
        {
            get;
            set;
        }
        public decimal? ArzBarabari_Price
        {
            get;
            set;
        }
        public byte T_TypeCode
        {
            get;
            set;
        }
        public byte T_Tabeiat
        {
            get;
            set;
        }
        public string T_Name
        {
            get;
            set;
        }
        public string T_LastNameSherkatName
        {
            get;
            set;
        }
        /// <summary>
        /// Identifiers, phone parts and the postcode are strings, which keeps leading zeros that a
        /// numeric type would drop.
        /// </summary>
        public string T_EconomicNO
        {
            get;
            set;
        }
        public string T_NationalCode
        {
            get;
            set;
        }
        public string T_TellPishCode
        {
            get;
            set;
        }
        public string T_Tell
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable int, so an unset value reads as 0, not null.
        /// </summary>
        public int T_StateCode
        {
            get;
            set;
        }
        public int T_CityCode
        {
            get;
            set;
        }
        public string T_Address
        {
            get;
            set;
        }
        public string T_PostCode
        {
            get;
            set;
        }
        public byte? KarbariType
        {
            get;
            set;
        }
        public decimal? MoadelRialiPrice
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
        /// <summary>
        /// Defaults to false when never assigned.
        /// </summary>
        public bool BargashtType
        {
            get;
            set;
        }
        public string TozihatPardakht
        {
            get;
            set;
        }
    }
}
