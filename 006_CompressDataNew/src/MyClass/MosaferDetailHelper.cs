/*
 * Holds the data for one row as plain properties, each reading and writing its own private field
 * with no logic. MosaferDetail groups the fields into two parallel party blocks, E_ and G_. It
 * also has a base amount block (Price and its siblings), Arz_ and ArzBarabari_ nullable amount
 * blocks, and Com_ counterparts of all three, plus FactorNo, FactorDate and Vasile.
 * MosaferDetailError keeps a few identifying values of a row, typed as object, together with an
 * error text in DecError. MosaferDetailValidate has no members.
 */
#region

using System;

#endregion

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Nothing is checked or computed here; any field can be set to any value of its type in any
    /// order.
    /// </summary>
    public class MosaferDetail
    {
        /// <summary>
        /// Nullable, so an unset row number stays null instead of 0.
        /// </summary>
        private int? _radiff;
        /// <summary>
        /// Byte fields default to 0 and hold only 0 to 255, so an unset code cannot be told apart
        /// from a real 0.
        /// </summary>
        private byte _eTypeCode;
        private byte _eTabeiat;
        private byte _eType1Code;
        /// <summary>
        /// String fields default to null and are stored exactly as given, with no trimming or
        /// length limit.
        /// </summary>
        private string _eName;
        private string _eLastNameSherkatName;
        private string _eEconomicNo;
        private string _eNationalCode;
        private string _eTellPishCode;
        private string _eTell;
        /// <summary>
        /// Nullable codes stay null until assigned, unlike the byte codes above.
        /// </summary>
        private int? _eStateCode;
        private int? _eCityCode;
        private string _eAddress;
        private string _ePostCode;
        /// <summary>
        /// The G_ fields mirror the E_ fields one for one, with the same types and defaults.
        /// </summary>
        private byte _gTypeCode;
        private byte _gTabeiat;
        private byte _gType1Code;
        private string _gName;
        private string _gLastNameSherkatName;
        private string _gEconomicNo;
        private string _gNationalCode;
        private string _gTellPishCode;
        private string _gTell;
        private int? _gStateCode;
        private int? _gCityCode;
        private string _gAddress;
        private string _gPostCode;
        /// <summary>
        /// Declared as int?, while its Com_ counterpart _comArzType is decimal?, so copying one to
        /// the other needs a conversion.
        /// </summary>
        private int? _arzType;
        /// <summary>
        /// Non-nullable amounts default to 0, so a missing amount reads as 0 rather than null.
        /// </summary>
        private decimal _mPrice;
        private decimal _mTakhfifPrice;
        private decimal _mMaliatArzeshAfzoodeh;
        private decimal _mAvarezArzeshAfzoodeh;
        private decimal _mSayerAvarez;
        /// <summary>
        /// The _att fields back the Arz_ properties and stay null until set, so absence is
        /// distinguishable from 0.
        /// </summary>
        private decimal? _attPrice;
        private decimal? _attTakhfifPrice;
        private decimal? _attMaliatArzeshAfzoodeh;
        private decimal? _attAvarezArzeshAfzoodeh;
        private decimal? _attSayerAvarez;
        /// <summary>
        /// The _attBarabari fields back the ArzBarabari_ properties and repeat the same five-amount
        /// pattern.
        /// </summary>
        private decimal? _attBarabariPrice;
        private decimal? _attBarabariTakhfifPrice;
        private decimal? _attBarabariMaliatArzeshAfzoodeh;
        private decimal? _attBarabariAvarezArzeshAfzoodeh;
        private decimal? _attBarabariSayerAvarez;
        /// <summary>
        /// The _com fields repeat the base, Arz_ and ArzBarabari_ blocks, with matching nullability
        /// except for this one.
        /// </summary>
        private decimal? _comArzType;
        private decimal _comMPrice;
        private decimal _comMTakhfifPrice;
        private decimal _comMaliatArzeshAfzoodeh;
        private decimal _comAvarezArzeshAfzoodeh;
        private decimal _comSayerAvarez;
        private decimal? _comAttPrice;
        private decimal? _comAttTakhfifPrice;
        private decimal? _comAttMaliatArzeshAfzoodeh;
        private decimal? _comAttAvarezArzeshAfzoodeh;
        private decimal? _comAttSayerAvarez;
        private decimal? _comAttBarabariPrice;
        private decimal? _comAttBarabariTakhfifPrice;
        private decimal? _comAttBarabariMaliatArzeshAfzoodeh;
        private decimal? _comAttBarabariAvarezArzeshAfzoodeh;
        private decimal? _comAttBarabariSayerAvarez;
        /// <summary>
        /// Both are plain strings; no number or date format is enforced.
        /// </summary>
        private String _factorNo;
        private String _factorDate;
        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        private byte _vasile;

        /// <summary>
        /// Every property below follows this shape: the getter returns the field and the setter
        /// overwrites it, with no validation and no change notification.
        /// </summary>
        public int? Radiff
        {
            get { return _radiff; }
            set { _radiff = value; }
        }

        public byte E_TypeCode
        {
            get { return _eTypeCode; }
            set { _eTypeCode = value; }
        }

        public byte E_Tabeiat
        {
            get { return _eTabeiat; }
            set { _eTabeiat = value; }
        }

        public byte E_Type1Code
        {
            get { return _eType1Code; }
            set { _eType1Code = value; }
        }

        public string E_Name
        {
            get { return _eName; }
            set { _eName = value; }
        }

        public string E_LastNameSherkatName
        {
            get { return _eLastNameSherkatName; }
            set { _eLastNameSherkatName = value; }
        }

        /// <summary>
        /// The public name ends in capital NO, unlike the field, so code that looks properties up
        /// by name must use this spelling.
        /// </summary>
        public string E_EconomicNO
        {
            get { return _eEconomicNo; }
            set { _eEconomicNo = value; }
        }

        public string E_NationalCode
        {
            get { return _eNationalCode; }
            set { _eNationalCode = value; }
        }

        public string E_TellPishCode
        {
            get { return _eTellPishCode; }
            set { _eTellPishCode = value; }
        }

        public string E_Tell
        {
            get { return _eTell; }
            set { _eTell = value; }
        }

        public int? E_StateCode
        {
            get { return _eStateCode; }
            set { _eStateCode = value; }
        }

        public int? E_CityCode
        {
            get { return _eCityCode; }
            set { _eCityCode = value; }
        }

        public string E_Address
        {
            get { return _eAddress; }
            set { _eAddress = value; }
        }

        public string E_PostCode
        {
            get { return _ePostCode; }
            set { _ePostCode = value; }
        }

        // G

        public byte G_TypeCode
        {
            get { return _gTypeCode; }
            set { _gTypeCode = value; }
        }

        public byte G_Tabeiat
        {
            get { return _gTabeiat; }
            set { _gTabeiat = value; }
        }

        public byte G_Type1Code
        {
            get { return _gType1Code; }
            set { _gType1Code = value; }
        }

        public string G_Name
        {
            get { return _gName; }
            set { _gName = value; }
        }

        public string G_LastNameSherkatName
        {
            get { return _gLastNameSherkatName; }
            set { _gLastNameSherkatName = value; }
        }

        public string G_EconomicNO
        {
            get { return _gEconomicNo; }
            set { _gEconomicNo = value; }
        }

        public string G_NationalCode
        {
            get { return _gNationalCode; }
            set { _gNationalCode = value; }
        }

        public string G_TellPishCode
        {
            get { return _gTellPishCode; }
            set { _gTellPishCode = value; }
        }

        public string G_Tell
        {
            get { return _gTell; }
            set { _gTell = value; }
        }

        public int? G_StateCode
        {
            get { return _gStateCode; }
            set { _gStateCode = value; }
        }

        public int? G_CityCode
        {
            get { return _gCityCode; }
            set { _gCityCode = value; }
        }

        public string G_Address
        {
            get { return _gAddress; }
            set { _gAddress = value; }
        }

        public string G_PostCode
        {
            get { return _gPostCode; }
            set { _gPostCode = value; }
        }

        // M

        public int? ArzType
        {
            get { return _arzType; }
            set { _arzType = value; }
        }

        /// <summary>
        /// The five base amount properties drop the M of their backing fields, so Price reads and
        /// writes _mPrice.
        /// </summary>
        public decimal Price
        {
            get { return _mPrice; }
            set { _mPrice = value; }
        }

        public decimal TakhfifPrice
        {
            get { return _mTakhfifPrice; }
            set { _mTakhfifPrice = value; }
        }

        public decimal MaliatArzeshAfzoodeh
        {
            get { return _mMaliatArzeshAfzoodeh; }
            set { _mMaliatArzeshAfzoodeh = value; }
        }

        public decimal AvarezArzeshAfzoodeh
        {
            get { return _mAvarezArzeshAfzoodeh; }
            set { _mAvarezArzeshAfzoodeh = value; }
        }

        public decimal SayerAvarez
        {
            get { return _mSayerAvarez; }
            set { _mSayerAvarez = value; }
        }

        // ATT

        public decimal? Arz_Price
        {
            get { return _attPrice; }
            set { _attPrice = value; }
        }

        public decimal? Arz_TakhfifPrice
        {
            get { return _attTakhfifPrice; }
            set { _attTakhfifPrice = value; }
        }

        public decimal? Arz_MaliatArzeshAfzoodeh
        {
            get { return _attMaliatArzeshAfzoodeh; }
            set { _attMaliatArzeshAfzoodeh = value; }
        }

        public decimal? Arz_AvarezArzeshAfzoodeh
        {
            get { return _attAvarezArzeshAfzoodeh; }
            set { _attAvarezArzeshAfzoodeh = value; }
        }

        public decimal? Arz_SayerAvarez
        {
            get { return _attSayerAvarez; }
            set { _attSayerAvarez = value; }
        }

        public decimal? ArzBarabari_Price
        {
            get { return _attBarabariPrice; }
            set { _attBarabariPrice = value; }
        }

        public decimal? ArzBarabari_TakhfifPrice
        {
            get { return _attBarabariTakhfifPrice; }
            set { _attBarabariTakhfifPrice = value; }
        }

        public decimal? ArzBarabari_MaliatArzeshAfzoodeh
        {
            get { return _attBarabariMaliatArzeshAfzoodeh; }
            set { _attBarabariMaliatArzeshAfzoodeh = value; }
        }

        public decimal? ArzBarabari_AvarezArzeshAfzoodeh
        {
            get { return _attBarabariAvarezArzeshAfzoodeh; }
            set { _attBarabariAvarezArzeshAfzoodeh = value; }
        }

        public decimal? ArzBarabari_SayerAvarez
        {
            get { return _attBarabariSayerAvarez; }
            set { _attBarabariSayerAvarez = value; }
        }

        //Com

        public decimal? Com_ArzType
        {
            get { return _comArzType; }
            set { _comArzType = value; }
        }

        public decimal Com_Price
        {
            get { return _comMPrice; }
            set { _comMPrice = value; }
        }

        public decimal Com_TakhfifPrice
        {
            get { return _comMTakhfifPrice; }
            set { _comMTakhfifPrice = value; }
        }

        public decimal Com_MaliatArzeshAfzoodeh
        {
            get { return _comMaliatArzeshAfzoodeh; }
            set { _comMaliatArzeshAfzoodeh = value; }
        }

        public decimal Com_AvarezArzeshAfzoodeh
        {
            get { return _comAvarezArzeshAfzoodeh; }
            set { _comAvarezArzeshAfzoodeh = value; }
        }

        public decimal Com_SayerAvarez
        {
            get { return _comSayerAvarez; }
            set { _comSayerAvarez = value; }
        }

        // COM -ATT

        public decimal? Com_Arz_Price
        {
            get { return _comAttPrice; }
            set { _comAttPrice = value; }
        }

        public decimal? Com_Arz_TakhfifPrice
        {
            get { return _comAttTakhfifPrice; }
            set { _comAttTakhfifPrice = value; }
        }

        public decimal? Com_Arz_MaliatArzeshAfzoodeh
        {
            get { return _comAttMaliatArzeshAfzoodeh; }
            set { _comAttMaliatArzeshAfzoodeh = value; }
        }

        public decimal? Com_Arz_AvarezArzeshAfzoodeh
        {
            get { return _comAttAvarezArzeshAfzoodeh; }
            set { _comAttAvarezArzeshAfzoodeh = value; }
        }

        public decimal? Com_Arz_SayerAvarez
        {
            get { return _comAttSayerAvarez; }
            set { _comAttSayerAvarez = value; }
        }

        public decimal? Com_ArzBarabari_Price
        {
            get { return _comAttBarabariPrice; }
            set { _comAttBarabariPrice = value; }
        }

        public decimal? Com_ArzBarabari_TakhfifPrice
        {
            get { return _comAttBarabariTakhfifPrice; }
            set { _comAttBarabariTakhfifPrice = value; }
        }

        public decimal? Com_ArzBarabari_MaliatArzeshAfzoodeh
        {
            get { return _comAttBarabariMaliatArzeshAfzoodeh; }
            set { _comAttBarabariMaliatArzeshAfzoodeh = value; }
        }

        public decimal? Com_ArzBarabari_AvarezArzeshAfzoodeh
        {
            get { return _comAttBarabariAvarezArzeshAfzoodeh; }
            set { _comAttBarabariAvarezArzeshAfzoodeh = value; }
        }

        public decimal? Com_ArzBarabari_SayerAvarez
        {
            get { return _comAttBarabariSayerAvarez; }
            set { _comAttBarabariSayerAvarez = value; }
        }

        public string FactorNo
        {
            get { return _factorNo; }
            set { _factorNo = value; }
        }

        /// <summary>
        /// Held as text, so no date parsing or range check happens when it is set.
        /// </summary>
        public string FactorDate
        {
            get { return _factorDate; }
            set { _factorDate = value; }
        }
        /// <summary>
        /// Byte, so values above 255 cannot be assigned without an explicit cast.
        /// </summary>
        public byte Vasile
        {
            get { return _vasile; }
            set { _vasile = value; }
        }
    }

    /// <summary>
    /// The property names repeat those of MosaferDetail, which lets the two be matched by name.
    /// Every value except DecError is object, so it can keep a value of any type, including one
    /// that would not fit the decimal or string type of the matching MosaferDetail property.
    /// </summary>
    public class MosaferDetailError
    {
        /// <summary>
        /// Object-typed, so it can hold an int, a string or null alike.
        /// </summary>
        private object radif;
        private object gname;
        private object ename;
        private object mablaghKol;
        private object comMablaghKol;
        private string decError;

        public object Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        /// <summary>
        /// Reads and writes gname; the property name and field name differ.
        /// </summary>
        public object G_LastNameSherkatName
        {
            get { return gname; }
            set { gname = value; }
        }

        /// <summary>
        /// Reads and writes ename, the E_ counterpart of the property above.
        /// </summary>
        public object E_LastNameSherkatName
        {
            get { return ename; }
            set { ename = value; }
        }

        /// <summary>
        /// Reads and writes mablaghKol, so the object's Price is this field and not a decimal.
        /// </summary>
        public object Price
        {
            get { return mablaghKol; }
            set { mablaghKol = value; }
        }

        /// <summary>
        /// Reads and writes comMablaghKol, the Com_ counterpart of Price.
        /// </summary>
        public object Com_Price
        {
            get { return comMablaghKol; }
            set { comMablaghKol = value; }
        }

        /// <summary>
        /// The only strongly typed member; it defaults to null when no error text is set.
        /// </summary>
        public string DecError
        {
            get { return decError; }
            set { decError = value; }
        }
    }
    /// <summary>
    /// Declares no fields or methods, so an instance carries no data.
    /// </summary>
    public class MosaferDetailValidate
    {
        
    }
}
