/*
 * Defines plain data holders: DaryaftDetail carries the fields of one row as get/set properties
 * over private backing fields, and DaryaftDetailError carries four of those values as object plus
 * a string DecError. DaryaftDetailValidate declares no members. No property runs logic, so a
 * getter returns exactly what the last setter stored, and nothing checks ranges, formats or
 * agreement between fields. No constructor is declared, so a new instance starts with defaults:
 * null for strings and nullable numbers, zero for plain numbers, and false for the bool.
 */
using System;
using System.Web.Services;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// DaryaftDetail class
    /// </summary>
    public class DaryaftDetail
    {

        #region Variable

        /// <summary>
        /// Plain int, so a row that never had Radif set reads as 0 and cannot be told apart from a
        /// row numbered 0.
        /// </summary>
        private int _Radif;
        /// <summary>
        /// The byte fields hold only 0 to 255. Assigning an int needs an explicit cast, which wraps
        /// in an unchecked context: (byte)300 stores 44, because 300 - 256 = 44.
        /// </summary>
        private byte _ReportType;
        /// <summary>
        /// Defaults to false, so an unset value reads the same as an explicit false.
        /// </summary>
        private bool _BargashtType;
        private byte _KTypeCode;
        /// <summary>
        /// The string fields default to null. Nothing trims them, limits their length or rejects
        /// empty text.
        /// </summary>
        private string _KName;
        private string _KLastNameSherkatName;
        private byte _KTabeiat;
        private string _KNationalCode;
        private string _KEconomicNO;
        private string _KPostCode;
        private string _KTellPishCode;
        private string _KTell;
        private string _KAddress;
        /// <summary>
        /// StateCode is a byte while CityCode is an int, so a state value above 255 cannot be
        /// stored here. TarafGharardadTabeiatStateCode further down is an int? instead.
        /// </summary>
        private byte _StateCode;
        private int _CityCode;
        /// <summary>
        /// Dates are kept as raw strings and never parsed. Comparing two of them compares text,
        /// which matches calendar order only if every value uses the same zero-padded, year-first
        /// layout.
        /// </summary>
        private string _GharardadDate;
        private string _GharardadNumber;
        private string _GharardadSubject;
        /// <summary>
        /// Non-nullable decimal: an amount that was never set reads as 0m, not as missing.
        /// </summary>
        private decimal _TotalPrice;
        private string _SuratVaziatNumber;
        private string _SuratVaziatDate;
        private decimal _Nakhales;
        private decimal _MaliatMaksooreh;
        private decimal _MaliatArzeshAfzoodeh;
        /// <summary>
        /// Nullable, unlike MaliatArzeshAfzoodeh above, so null and 0 are different states. Lifted
        /// arithmetic spreads null: MaliatArzeshAfzoodeh + AvarezArzeshAfzoodeh is null when the
        /// second is null, even if the first is 1000.
        /// </summary>
        private decimal? _AvarezArzeshAfzoodeh;
        /// <summary>
        /// Plain int that defaults to 0, so it holds a number even while every Arz_ amount below is
        /// still null.
        /// </summary>
        private int _ArzType;
        private decimal? _Arz_TotalPrice;
        private decimal? _Arz_Nakhales;
        private decimal? _Arz_MaliatMaksooreh;
        private decimal? _Arz_MaliatArzeshAfzoodeh;
        private decimal? _Arz_AvarezArzeshAfzoodeh;
        private string _DaryaftDate;
        /// <summary>
        /// SayerAvarez is non-nullable and defaults to 0, while its Arz_SayerAvarez counterpart can
        /// be null.
        /// </summary>
        private decimal _SayerAvarez;
        private decimal? _Arz_SayerAvarez;
        private decimal? _ArzBarabari_NaKhales;
        private decimal? _ArzBarabari_MaliatMaksooreh;
        private decimal? _ArzBarabari_Khales;
        private decimal? _KhalesPrice;
        private decimal? _Arz_Khales;
        /// <summary>
        /// Nullable int. Reading .Value while it is null throws InvalidOperationException, and
        /// GetValueOrDefault() returns 0 instead.
        /// </summary>
        private int? _SanadNO;
        private string _SanadDate;
        /// <summary>
        /// The MoadelRiali amounts are all nullable and independent. None is computed from the Arz_
        /// or ArzBarabari_ fields, so they stay null until a caller assigns them.
        /// </summary>
        private decimal? _MoadelRialiNaKhales;
        private decimal? _MoadelRialiKosoorat;
        private decimal? _MoadelRialiKhales;
        private decimal? _ArzBarabari_TotalPrice;
        private decimal? _ArzBarabari_MaliatArzeshAfzoodeh;
        private decimal? _ArzBarabari_AvarezArzeshAfzoodeh;
        private decimal? _ArzBarabari_SayerAvarez;
        private decimal? _MoadelRialiTotalPrice;
        private decimal? _MoadelRialiMaliatArzeshAfzoodeh;
        private decimal? _MoadelRialiAvarezArzeshAfzoodeh;
        private decimal? _MoadelRialiSayerAvarez;
        private int? _TarafGharardadTabeiatStateCode;
        private int? _GharardadActivityTypeCode;
        #endregion
        #region properties

        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        public byte ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }

        public bool BargashtType
        {
            get { return _BargashtType; }
            set { _BargashtType = value; }
        }

        /// <summary>
        /// Callers see the name K_TypeCode. The backing field drops the underscore, but it is
        /// private, so only the property name is visible outside the class.
        /// </summary>
        public byte K_TypeCode
        {
            get { return _KTypeCode; }
            set { _KTypeCode = value; }
        }

        public string K_Name
        {
            get { return _KName; }
            set { _KName = value; }
        }

        public string K_LastNameSherkatName
        {
            get { return _KLastNameSherkatName; }
            set { _KLastNameSherkatName = value; }
        }

        public byte K_Tabeiat
        {
            get { return _KTabeiat; }
            set { _KTabeiat = value; }
        }

        public string K_NationalCode
        {
            get { return _KNationalCode; }
            set { _KNationalCode = value; }
        }

        public string K_EconomicNO
        {
            get { return _KEconomicNO; }
            set { _KEconomicNO = value; }
        }

        public string K_PostCode
        {
            get { return _KPostCode; }
            set { _KPostCode = value; }
        }

        public string K_TellPishCode
        {
            get { return _KTellPishCode; }
            set { _KTellPishCode = value; }
        }

        public string K_Tell
        {
            get { return _KTell; }
            set { _KTell = value; }
        }

        public string K_Address
        {
            get { return _KAddress; }
            set { _KAddress = value; }
        }

        public byte StateCode
        {
            get { return _StateCode; }
            set { _StateCode = value; }
        }

        public int CityCode
        {
            get { return _CityCode; }
            set { _CityCode = value; }
        }

        public string GharardadDate
        {
            get { return _GharardadDate; }
            set { _GharardadDate = value; }
        }

        public string GharardadNumber
        {
            get { return _GharardadNumber; }
            set { _GharardadNumber = value; }
        }

        public string GharardadSubject
        {
            get { return _GharardadSubject; }
            set { _GharardadSubject = value; }
        }

        /// <summary>
        /// Returns 0 on a fresh instance. A caller summing TotalPrice over rows counts unset rows
        /// as zero rather than skipping them.
        /// </summary>
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public string SuratVaziatNumber
        {
            get { return _SuratVaziatNumber; }
            set { _SuratVaziatNumber = value; }
        }

        public string SuratVaziatDate
        {
            get { return _SuratVaziatDate; }
            set { _SuratVaziatDate = value; }
        }

        public decimal Nakhales
        {
            get { return _Nakhales; }
            set { _Nakhales = value; }
        }

        public decimal MaliatMaksooreh
        {
            get { return _MaliatMaksooreh; }
            set { _MaliatMaksooreh = value; }
        }
        public decimal MaliatArzeshAfzoodeh
        {
            get { return _MaliatArzeshAfzoodeh; }
            set { _MaliatArzeshAfzoodeh = value; }
        }

        /// <summary>
        /// Callers reading this must check HasValue or use GetValueOrDefault(), because .Value on a
        /// null entry throws InvalidOperationException.
        /// </summary>
        public decimal? AvarezArzeshAfzoodeh
        {
            get { return _AvarezArzeshAfzoodeh; }
            set { _AvarezArzeshAfzoodeh = value; }
        }

        public int ArzType
        {
            get { return _ArzType; }
            set { _ArzType = value; }
        }

        /// <summary>
        /// The Arz_ amounts are stored separately from their plain counterparts. Setting
        /// Arz_TotalPrice does not change TotalPrice or any ArzBarabari_ value.
        /// </summary>
        public decimal? Arz_TotalPrice
        {
            get { return _Arz_TotalPrice; }
            set { _Arz_TotalPrice = value; }
        }
        public decimal? Arz_Nakhales
        {
            get { return _Arz_Nakhales; }
            set { _Arz_Nakhales = value; }
        }
        public decimal? Arz_MaliatMaksooreh
        {
            get { return _Arz_MaliatMaksooreh; }
            set { _Arz_MaliatMaksooreh = value; }
        }
        public decimal? Arz_MaliatArzeshAfzoodeh
        {
            get { return _Arz_MaliatArzeshAfzoodeh; }
            set { _Arz_MaliatArzeshAfzoodeh = value; }
        }

        public decimal? Arz_AvarezArzeshAfzoodeh
        {
            get { return _Arz_AvarezArzeshAfzoodeh; }
            set { _Arz_AvarezArzeshAfzoodeh = value; }
        }

        public string DaryaftDate
        {
            get { return _DaryaftDate; }
            set { _DaryaftDate = value; }
        }

        public decimal SayerAvarez
        {
            get { return _SayerAvarez; }
            set { _SayerAvarez = value; }
        }

        public decimal? Arz_SayerAvarez
        {
            get { return _Arz_SayerAvarez; }
            set { _Arz_SayerAvarez = value; }
        }

        public decimal? ArzBarabari_NaKhales
        {
            get { return _ArzBarabari_NaKhales; }
            set { _ArzBarabari_NaKhales = value; }
        }

        public decimal? ArzBarabari_MaliatMaksooreh
        {
            get { return _ArzBarabari_MaliatMaksooreh; }
            set { _ArzBarabari_MaliatMaksooreh = value; }
        }

        public decimal? ArzBarabari_Khales
        {
            get { return _ArzBarabari_Khales; }
            set { _ArzBarabari_Khales = value; }
        }

        public decimal? KhalesPrice
        {
            get { return _KhalesPrice; }
            set { _KhalesPrice = value; }
        }

        public decimal? Arz_Khales
        {
            get { return _Arz_Khales; }
            set { _Arz_Khales = value; }
        }

        /// <summary>
        /// Nullable, so a null SanadNO can be told apart from an entry numbered 0.
        /// </summary>
        public int? SanadNO
        {
            get { return _SanadNO; }
            set { _SanadNO = value; }
        }

        public string SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        public decimal? MoadelRialiNaKhales
        {
            get { return _MoadelRialiNaKhales; }
            set { _MoadelRialiNaKhales = value; }
        }

        public decimal? MoadelRialiKosoorat
        {
            get { return _MoadelRialiKosoorat; }
            set { _MoadelRialiKosoorat = value; }
        }

        public decimal? MoadelRialiKhales
        {
            get { return _MoadelRialiKhales; }
            set { _MoadelRialiKhales = value; }
        }

        public decimal? ArzBarabari_TotalPrice
        {
            get { return _ArzBarabari_TotalPrice; }
            set { _ArzBarabari_TotalPrice = value; }
        }

        public decimal? ArzBarabari_MaliatArzeshAfzoodeh
        {
            get { return _ArzBarabari_MaliatArzeshAfzoodeh; }
            set { _ArzBarabari_MaliatArzeshAfzoodeh = value; }
        }

        public decimal? ArzBarabari_AvarezArzeshAfzoodeh
        {
            get { return _ArzBarabari_AvarezArzeshAfzoodeh; }
            set { _ArzBarabari_AvarezArzeshAfzoodeh = value; }
        }

        public decimal? ArzBarabari_SayerAvarez
        {
            get { return _ArzBarabari_SayerAvarez; }
            set { _ArzBarabari_SayerAvarez = value; }
        }

        public decimal? MoadelRialiTotalPrice
        {
            get { return _MoadelRialiTotalPrice; }
            set { _MoadelRialiTotalPrice = value; }
        }

        public decimal? MoadelRialiMaliatArzeshAfzoodeh
        {
            get { return _MoadelRialiMaliatArzeshAfzoodeh; }
            set { _MoadelRialiMaliatArzeshAfzoodeh = value; }
        }

        public decimal? MoadelRialiAvarezArzeshAfzoodeh
        {
            get { return _MoadelRialiAvarezArzeshAfzoodeh; }
            set { _MoadelRialiAvarezArzeshAfzoodeh = value; }
        }

        public decimal? MoadelRialiSayerAvarez
        {
            get { return _MoadelRialiSayerAvarez; }
            set { _MoadelRialiSayerAvarez = value; }
        }

        /// <summary>
        /// Stored as int? even though StateCode is a byte. Copying this value into StateCode needs
        /// a null check and an explicit cast.
        /// </summary>
        public int? TarafGharardadTabeiatStateCode
        {
            get { return _TarafGharardadTabeiatStateCode; }
            set { _TarafGharardadTabeiatStateCode = value; }
        }

        public int? GharardadActivityTypeCode
        {
            get { return _GharardadActivityTypeCode; }
            set { _GharardadActivityTypeCode = value; }
        }
        #endregion
        #region constructor
        #endregion
        #region functions
        #endregion
    }

    /// <summary>
    /// DaryaftDetailError class
    /// </summary>
    public class DaryaftDetailError
    {
        #region Variable

        /// <summary>
        /// The object fields accept a value of any type, or null. Reading one back requires
        /// unboxing to the exact stored type: if Radif holds a boxed int 5, (int)Radif gives 5, but
        /// (long)Radif throws InvalidCastException.
        /// </summary>
        private Object _Radif;
        private Object _K_LastNameSherkatName;
        private Object _GharardadNumber;
        private Object _TotalPrice;
        /// <summary>
        /// The only strongly typed field in this class. It defaults to null until a caller assigns
        /// text.
        /// </summary>
        private string _DecError;
        #endregion
        #region properties
        public Object Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        /// <summary>
        /// Shares its name with the DaryaftDetail property, but holds object instead of string.
        /// </summary>
        public Object K_LastNameSherkatName
        {
            get { return _K_LastNameSherkatName; }
            set { _K_LastNameSherkatName = value; }
        }

        public Object GharardadNumber
        {
            get { return _GharardadNumber; }
            set { _GharardadNumber = value; }
        }

        /// <summary>
        /// Stores a boxed value, unlike the decimal in DaryaftDetail. Two boxed 5m values compared
        /// with == on object are different references and give false, while Equals gives true.
        /// </summary>
        public Object TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// Set and read as a plain string. Nothing here fills it from the other four fields.
        /// </summary>
        public string DecError
        {
            get { return _DecError; }
            set { _DecError = value; }
        }

        #endregion
        #region constructor
        #endregion
        #region functions
        #endregion
    }
    /// <summary>
    /// DaryaftDetailValidate class
    /// </summary>
    public class DaryaftDetailValidate
    {
        #region Variable
        #endregion
        #region properties
        #endregion
        #region constructor
        #endregion
        #region functions
        #endregion
    }
}
