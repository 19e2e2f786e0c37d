/*
 * Defines EjareDetail, a plain data holder whose properties each wrap one private field, and
 * EjareDetailError, a smaller holder whose object-typed fields can take any value, with a text
 * message in DecError. Nothing here reads or writes a database or form. Callers fill these objects
 * and read them back, so all conversion, null handling and checking happens where they are
 * populated. Nullable members can record that a value is absent. Non-nullable ones fall back to
 * their type's default, 0 for numbers, when never set.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Jet.OleDb;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Every property passes straight through to its backing field, so an assigned value comes back
    /// unchanged. There is no range check, trimming or parsing, and the string properties accept
    /// null or empty text.
    /// </summary>
    public class EjareDetail
    {
        #region
        /// <summary>
        /// Radiff is int?, so null can be told apart from an explicit 0. EjareDetailError.Radif is
        /// object, so moving a value between the two needs a cast or a Convert call.
        /// </summary>
        private int? _Radiff;
        /// <summary>
        /// The non-nullable byte fields read as 0 when never set. Assigning an int to them needs an
        /// explicit cast, which outside a checked context wraps values above 255; for example,
        /// (byte)256 becomes 0.
        /// </summary>
        private byte _TarafeGharardadType;
        private string _GharardadNumber;
        /// <summary>
        /// GharardadDate, PardakhtDate and SanadDate are stored as strings. Their format is
        /// whatever the caller supplies, and nothing here parses, compares or validates them as
        /// dates.
        /// </summary>
        private string _GharardadDate;
        private byte _GharardadTypeCode;
        private byte _EjariType;
        private string _Tozih;
        private byte? _Vasile;
        /// <summary>
        /// Melk_StateCode is byte? while T_StateCode is int, and Melk_CityCode is int? while
        /// T_CityCode is int. Copying between the Melk_ and T_ groups therefore needs explicit
        /// conversions and a choice of what to do when the nullable side is null.
        /// </summary>
        private byte? _Melk_StateCode;
        private int? _Melk_CityCode;
        private string _Melk_Address;
        private string _Melk_PostCode;
        private string _Melk_TellPishCode;
        private string _Melk_Tell;
        private string _PelakSabtiAsli;
        private string _PelakSabtiFari;
        private string _BakhshSabti;
        private string _ShenaseMelk;
        private byte _MozuType;
        private string _PardakhtDate;
        private int? _ArzType;
        /// <summary>
        /// The amounts come in parallel families: a base value, an Arz_ value, an ArzBarabari_
        /// value and a MoadelRiali value, for NaKhales, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh
        /// and MaliatMaksoore alike. Each field is stored on its own, so nothing here keeps a
        /// family consistent or derives one member from another.
        /// </summary>
        private decimal? _NaKhales;
        private decimal? _Arz_NaKhales;
        private decimal? _ArzBarabari_NaKhales;
        /// <summary>
        /// T_TypeCode and T_Tabeiat are plain bytes and cannot be null. The T_ string fields can be
        /// null, and T_StateCode and T_CityCode are plain ints that read as 0 when unset.
        /// </summary>
        private byte _T_TypeCode;
        private byte _T_Tabeiat; 
        private string _T_Name; 
        private string _T_LastNameSherkatName; 
        private string _T_EconomicNO; 
        private string _T_NationalCode; 
        private string _T_TellPishCode; 
        private string _T_Tell;
        private int _T_StateCode;
        private int _T_CityCode; 
        private string _T_Address;
        private string _T_PostCode;
        private byte? _KarbariType;
        private int? _TedadShoraka;
        private decimal? _MoadelRialiNakhales;
        private decimal? _MaliatArzeshAfzoodeh;
        private decimal? _AvarezArzeshAfzoodeh;
        private decimal? _Arz_MaliatArzeshAfzoodeh;
        private decimal? _Arz_AvarezArzeshAfzoodeh;
        /// <summary>
        /// SanadNO and SanadDate are independent fields. One can be set while the other stays null.
        /// </summary>
        private int? _SanadNO;
        private string _SanadDate;
        private decimal? _ArzBarabari_MaliatArzeshAfzoodeh;
        private decimal? _ArzBarabari_AvarezArzeshAfzoodeh;
        private decimal? _MoadelRialiMaliatArzeshAfzoodeh;
        private decimal? _MoadelRialiAvarezArzeshAfzoodeh;
        
        /// <summary>
        /// MaliatMaksoore is the only amount declared as plain decimal. Unlike its nullable
        /// siblings it reads 0m when unset and cannot express absence.
        /// </summary>
        private decimal _MaliatMaksoore;
        private decimal? _Arz_MaliatMaksoore;
        private decimal? _ArzBarabari_MaliatMaksoore;
        private decimal? _MoadelRialiMaliatMaksoore;

        public int? Radiff
        {
            get { return _Radiff; }
            set { _Radiff = value; }
        }

         public byte TarafeGharardadType
        {
            get { return _TarafeGharardadType; }
            set { _TarafeGharardadType = value; }
        }

         public string GharardadNumber
        {
            get { return _GharardadNumber; }
            set { _GharardadNumber = value; }
        }

         public string GharardadDate
        {
            get { return _GharardadDate; }
            set { _GharardadDate = value; }
        }
        
         public byte GharardadTypeCode
        {
            get { return _GharardadTypeCode; }
            set { _GharardadTypeCode = value; }
        }

         public byte EjariType
        {
            get { return _EjariType; }
            set { _EjariType = value; }
        }

         public string Tozih
        {
            get { return _Tozih; }
            set { _Tozih = value; }
        }

         public byte? Vasile
        {
            get { return _Vasile; }
            set { _Vasile = value; }
        }

         public byte? Melk_StateCode
        {
            get { return _Melk_StateCode; }
            set { _Melk_StateCode = value; }
        }

         public int? Melk_CityCode
        {
            get { return _Melk_CityCode; }
            set { _Melk_CityCode = value; }
        }

         public string Melk_Address
        {
            get { return _Melk_Address; }
            set { _Melk_Address = value; }
        }

         public string Melk_PostCode
        {
            get { return _Melk_PostCode; }
            set { _Melk_PostCode = value; }
        }

         public string Melk_TellPishCode
        {
            get { return _Melk_TellPishCode; }
            set { _Melk_TellPishCode = value; }
        }

         public string Melk_Tell
        {
            get { return _Melk_Tell; }
            set { _Melk_Tell = value; }
        }

         public string PelakSabtiAsli
        {
            get { return _PelakSabtiAsli; }
            set { _PelakSabtiAsli = value; }
        }

         public string PelakSabtiFari
        {
            get { return _PelakSabtiFari; }
            set { _PelakSabtiFari = value; }
        }

         public string BakhshSabti
        {
            get { return _BakhshSabti; }
            set { _BakhshSabti = value; }
        }

         public string ShenaseMelk
        {
            get { return _ShenaseMelk; }
            set { _ShenaseMelk = value; }
        }

         public byte MozuType
        {
            get { return _MozuType; }
            set { _MozuType = value; }
        }

         public string PardakhtDate
        {
            get { return _PardakhtDate; }
            set { _PardakhtDate = value; }
        }

         /// <summary>
         /// ArzType is an int? with no link to the Arz_ amounts. Setting or clearing it does not
         /// change them, and no rule here requires them to agree.
         /// </summary>
         public int? ArzType
        {
            get { return _ArzType; }
            set { _ArzType = value; }
        }

         public decimal? NaKhales
        {
            get { return _NaKhales; }
            set { _NaKhales = value; }
        }

         public decimal? Arz_NaKhales
        {
            get { return _Arz_NaKhales; }
            set { _Arz_NaKhales = value; }
        }

         public decimal? ArzBarabari_NaKhales
        {
            get { return _ArzBarabari_NaKhales; }
            set { _ArzBarabari_NaKhales = value; }
        }

         public byte T_TypeCode
        {
            get { return _T_TypeCode; }
            set { _T_TypeCode = value; }
        }

         public byte T_Tabeiat
        {
            get { return _T_Tabeiat; }
            set { _T_Tabeiat = value; }
        }

         public string T_Name
        {
            get { return _T_Name; }
            set { _T_Name = value; }
        }

         public string T_LastNameSherkatName
        {
            get { return _T_LastNameSherkatName; }
            set { _T_LastNameSherkatName = value; }
        }

         public string T_EconomicNO
        {
            get { return _T_EconomicNO; }
            set { _T_EconomicNO = value; }
        }

         public string T_NationalCode
        {
            get { return _T_NationalCode; }
            set { _T_NationalCode = value; }
        }

         public string T_TellPishCode
        {
            get { return _T_TellPishCode; }
            set { _T_TellPishCode = value; }
        }

         public string T_Tell
        {
            get { return _T_Tell; }
            set { _T_Tell = value; }
        }

         public int T_StateCode
        {
            get { return _T_StateCode; }
            set { _T_StateCode = value; }
        }

         public int T_CityCode
        {
            get { return _T_CityCode; }
            set { _T_CityCode = value; }
        }

         public string T_Address
        {
            get { return _T_Address; }
            set { _T_Address = value; }
        }

         public string T_PostCode
        {
            get { return _T_PostCode; }
            set { _T_PostCode = value; }
        }

         public byte? KarbariType
        {
            get { return _KarbariType; }
            set { _KarbariType = value; }
        }

         public int? TedadShoraka
        {
            get { return _TedadShoraka; }
            set { _TedadShoraka = value; }
        }

         public decimal? MoadelRialiNakhales
        {
            get { return _MoadelRialiNakhales; }
            set { _MoadelRialiNakhales = value; }
        }

         public decimal? MaliatArzeshAfzoodeh
        {
            get { return _MaliatArzeshAfzoodeh; }
            set { _MaliatArzeshAfzoodeh = value; }
        }

         public decimal? AvarezArzeshAfzoodeh
        {
            get { return _AvarezArzeshAfzoodeh; }
            set { _AvarezArzeshAfzoodeh = value; }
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

         /// <summary>
         /// Because this property is decimal, assigning a decimal? to it needs an explicit
         /// conversion, which throws InvalidOperationException when the source is null. Writing
         /// source ?? 0m stores 0 instead.
         /// </summary>
         public decimal MaliatMaksoore
        {
            get { return _MaliatMaksoore; }
            set { _MaliatMaksoore = value; }
        }

         public decimal? Arz_MaliatMaksoore
        {
            get { return _Arz_MaliatMaksoore; }
            set { _Arz_MaliatMaksoore = value; }
        }

         public decimal? ArzBarabari_MaliatMaksoore
        {
            get { return _ArzBarabari_MaliatMaksoore; }
            set { _ArzBarabari_MaliatMaksoore = value; }
        }

         public decimal? MoadelRialiMaliatMaksoore
        {
            get { return _MoadelRialiMaliatMaksoore; }
            set { _MoadelRialiMaliatMaksoore = value; }
        }


        #endregion

    }

    /// <summary>
    /// Radif, T_LastNameSherkatName and NaKhales are typed object, so they can hold a cell value of
    /// any type, including DBNull.Value or unconverted text, next to the message in DecError.
    /// Reading them back as numbers or strings needs a cast or Convert call, which may throw if the
    /// stored type does not match.
    /// </summary>
    public class EjareDetailError
    {
        #region
        private object _Radif;
        private object _T_LastNameSherkatName;
        private object _NaKhales;
        private string _DecError;
        public object Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        public object T_LastNameSherkatName
        {
            get { return _T_LastNameSherkatName; }
            set { _T_LastNameSherkatName = value; }
        }

        public object NaKhales
        {
            get { return _NaKhales; }
            set { _NaKhales = value; }
        }

        /// <summary>
        /// DecError is a plain string with no default, so it stays null until a caller assigns
        /// text. Nothing here appends to it or combines several messages.
        /// </summary>
        public string DecError
        {
            get { return _DecError; }
            set { _DecError = value; }
        }
        #endregion

    }

    public class EjareDetailValidate
    {
    }
}
