using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The field checks of the entry and validation forms. Checks named check_/Check_ or after a
    /// column return "" when the value passes and else the message to show; the bool checks
    /// return false on failure, and checkDocDate and checkFactorDate show their message
    /// themselves. Dates are Shamsi "yyyy/mm/dd"; a period is a year and a season 1 to 4.
    /// </summary>
    public static partial class FullMethod
    {
        /// <summary>
        /// The years this program takes: the files of 1396 onwards, up to the year of this version.
        /// </summary>
        private const int FirstYear = 1396;
        private const int LastYear = 1404;

        /// <summary>
        /// The last year whose periods report the VAT levy (عوارض ارزش افزوده) as an amount of its
        /// own; from the next year on the levy fields stay empty.
        /// </summary>
        private const int LastYearOfAvarez = 1402;

        #region اعداد و مبالغ

        /// <summary>
        /// Reads an amount typed or stored either with the culture's separators or with '.' as
        /// the decimal point. Group separators are dropped.
        /// </summary>
        private static bool TryAmount(string text, out decimal value)
        {
            string s = (text ?? "").Trim().Replace(NumberGroupSeparator, "");
            if (DecimalSeparator != ",")
                s = s.Replace(",", "");
            if (DecimalSeparator != ".")
                s = s.Replace(DecimalSeparator, ".");
            return decimal.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
        }

        private static bool HasDecimals(string text, int places)
        {
            string s = (text ?? "").Trim().TrimStart('-').Replace(NumberGroupSeparator, "");
            if (DecimalSeparator != ".")
                s = s.Replace(DecimalSeparator, ".");
            return Regex.IsMatch(s, @"^\d{1,20}(\.\d{0," + places + "})?$");
        }

        public static bool IsDigitsOnly(string text)
        {
            foreach (char c in text ?? "")
                if (c < '0' || c > '9')
                    return false;
            return true;
        }

        /// <summary>
        /// A currency amount has at most two decimal places.
        /// </summary>
        public static bool CheckAshar(string number)
        {
            return HasDecimals(number, 2);
        }

        /// <summary>
        /// An exchange rate has at most five decimal places.
        /// </summary>
        public static bool CheckAsharBarabari(string number)
        {
            return HasDecimals(number, 5);
        }

        /// <summary>
        /// A rial amount: a whole number of at most 20 digits. Empty passes; the callers decide
        /// whether the amount is required.
        /// </summary>
        public static string Price(string amount)
        {
            string s = (amount ?? "").Trim();
            if (s == "" || Regex.IsMatch(s, @"^\d{1,20}$"))
                return "";
            return "مبلغ ریالی " + s + " معتبر نیست";
        }

        /// <summary>
        /// A currency amount: a number that is not negative, at most 20 digits before the point
        /// and two after it. The forms check only the amounts the row must have (they skip the
        /// levy where it does not apply), so an empty amount fails.
        /// </summary>
        public static string Check_ArzPrice(string value, string label)
        {
            string s = (value ?? "").Trim();
            if (s == "")
                return "مبلغ ارزی " + label + " وارد نشده است";
            if (CheckAshar(s))
                return "";
            return "مبلغ ارزی " + label + " معتبر نیست (حداکثر دو رقم اعشار)";
        }

        /// <summary>
        /// An exchange rate: a number greater than 0 with at most 8 digits before the point and
        /// five after it, as column ArzBarabari_* (Decimal(13,5)) holds. As with Check_ArzPrice,
        /// an empty rate fails.
        /// </summary>
        public static string Check_ArzBarabari(string value, string label)
        {
            if ((value ?? "").Trim() == "")
                return "نرخ برابری " + label + " وارد نشده است";
            return ArzBarabari(value, label);
        }

        /// <summary>
        /// The validation forms' rate check: as Check_ArzBarabari, but an empty rate passes (the
        /// forms store it as null).
        /// </summary>
        public static string ArzBarabari(string value, string label)
        {
            string s = (value ?? "").Trim();
            decimal rate;
            if (s == "")
                return "";
            if (!HasDecimals(s, 5) || !TryAmount(s, out rate) || rate <= 0 || rate >= 100000000m)
                return label + " معتبر نیست (عدد مثبت با حداکثر پنج رقم اعشار)";
            return "";
        }

        /// <summary>
        /// Discount, VAT, levy and other duties of one section (rial or currency): none negative,
        /// the discount not above the amount, the VAT and levy not above the amount after the
        /// discount. Empty amounts count 0.
        /// </summary>
        public static string CheckPrice_VAT(string takhfif, string price, string vat, string avarez, string sayerAvarez, string sectionTitle)
        {
            decimal t = 0, p = 0, v = 0, a = 0, s = 0;
            if ((takhfif.Trim() != "" && !TryAmount(takhfif, out t)) || (price.Trim() != "" && !TryAmount(price, out p))
                || (vat.Trim() != "" && !TryAmount(vat, out v)) || (avarez.Trim() != "" && !TryAmount(avarez, out a))
                || (sayerAvarez.Trim() != "" && !TryAmount(sayerAvarez, out s)))
                return "مبالغ " + sectionTitle + "معتبر نیستند";
            if (t > p)
                return "مبلغ تخفیف " + sectionTitle + "بیشتر از مبلغ است";
            if (v > p - t)
                return "مالیات ارزش افزوده " + sectionTitle + "بیشتر از مبلغ پس از تخفیف است";
            if (a > p - t)
                return "عوارض ارزش افزوده " + sectionTitle + "بیشتر از مبلغ پس از تخفیف است";
            return "";
        }

        /// <summary>
        /// Non-empty (the row has a currency part, so its fields are checked one by one) when the
        /// currency type or any of the other fields holds a value. The callers strip every '0'
        /// first, so "0" and "0.00" count as empty ("" or ".").
        /// </summary>
        public static string CheckArzFields(string arzType, string f1, string f2, string f3, string f4, string f5, string f6,
            string f7, string f8, string f9, string f10, string f11, string f12, string f13)
        {
            bool any = (arzType ?? "").Trim() != "" && (arzType ?? "").Trim() != "0";
            foreach (string f in new[] { f1, f2, f3, f4, f5, f6, f7, f8, f9, f10, f11, f12, f13 })
                if ((f ?? "").Trim().Trim('.') != "")
                    any = true;
            return any ? "بخش ارزی دارای مقدار است" : "";
        }

        /// <summary>
        /// The currency code must be one of table Arz.
        /// </summary>
        public static string CheckArzType(string code)
        {
            int value;
            if (int.TryParse((code ?? "").Trim(), out value) && value > 0
                && Query("select Code from [Arz] where Code = @p0", value).Rows.Count > 0)
                return "";
            return "نوع ارز معتبر نیست";
        }

        /// <summary>
        /// The VAT levy is filled only in the periods that report it (IsVisibleAvarezArzeshAfzoode).
        /// </summary>
        public static string ValidationVAT(string year, string season, string avarez, string arzAvarez, string arzBarabariAvarez, string moadelRialiAvarez)
        {
            if (IsVisibleAvarezArzeshAfzoode(year, season))
                return "";
            foreach (string v in new[] { avarez, arzAvarez, arzBarabariAvarez, moadelRialiAvarez })
            {
                decimal amount;
                if ((v ?? "").Trim() != "" && (!TryAmount(v, out amount) || amount != 0))
                    return "در فصل " + season + " سال " + year + " عوارض ارزش افزوده جداگانه اعلام نمی شود و فیلدهای آن باید خالی باشند";
            }
            return "";
        }

        /// <summary>
        /// Whether the VAT levy fields apply to the period: up to LastYearOfAvarez they do. A year
        /// that is not a number leaves them shown.
        /// </summary>
        public static bool IsVisibleAvarezArzeshAfzoode(string year, string season)
        {
            int y;
            if (!int.TryParse((year ?? "").Trim(), out y))
                return true;
            return y <= LastYearOfAvarez;
        }

        #endregion

        #region سال، فصل و تاریخ

        public static bool CheckYear(int year)
        {
            return year >= FirstYear && year <= LastYear;
        }

        public static bool CheckSeason(int season)
        {
            return season >= 1 && season <= 4;
        }

        /// <summary>
        /// "" when the year may be reported in this (1396 onwards) kind of file.
        /// </summary>
        public static string checkSalFasl_ver96(string year)
        {
            int y;
            if (!int.TryParse((year ?? "").Trim(), out y))
                return "سال وارد نشده است";
            if (y < FirstYear)
                return "اطلاعات سال های پیش از 1396 را با این نسخه نمی توان ثبت یا ارسال کرد. این نسخه مخصوص اطلاعات سال 1396 به بعد است";
            if (y > LastYear)
                return "این نسخه برنامه اطلاعات سال " + y + " را نمی پذیرد";
            return "";
        }

        /// <summary>
        /// The date as "yyyy/mm/dd" (leading zeros added to month and day), or the text "false"
        /// when it is not a valid Shamsi date.
        /// </summary>
        public static string FormatShamsi(string date)
        {
            Match m = Regex.Match((date ?? "").Trim(), @"^(\d{4})/(\d{1,2})/(\d{1,2})$");
            if (!m.Success)
                return "false";
            int y = int.Parse(m.Groups[1].Value), mo = int.Parse(m.Groups[2].Value), d = int.Parse(m.Groups[3].Value);
            if (y < 1300 || y > 1499 || mo < 1 || mo > 12 || d < 1 || d > new PersianCalendar().GetDaysInMonth(y, mo))
                return "false";
            return y.ToString("0000") + "/" + mo.ToString("00") + "/" + d.ToString("00");
        }

        /// <summary>
        /// A date box left as its empty mask ("13  /  /", "    /  /") counts as empty.
        /// </summary>
        private static bool IsEmptyDate(string date)
        {
            string s = (date ?? "").Replace(" ", "").Replace("/", "");
            return s == "" || s == "13";
        }

        private static bool Period(string sal, string fasl, out int start, out int end)
        {
            int y, s;
            start = end = 0;
            if (!int.TryParse((sal ?? "").Trim(), out y) || !int.TryParse((fasl ?? "").Trim(), out s) || !CheckSeason(s))
                return false;
            start = y * 10000 + ((s - 1) * 3 + 1) * 100 + 1;
            end = y * 10000 + (s * 3) * 100 + new PersianCalendar().GetDaysInMonth(y, s * 3);
            return true;
        }

        /// <summary>
        /// "" when the date is valid and not after the end of the period; when inPeriod it must
        /// also not be before the period's start. The kind names the report the date belongs to.
        /// </summary>
        public static string check_DocDate(string date, string sal, string fasl, string kind, string label, bool inPeriod)
        {
            if (IsEmptyDate(date))
                return "تاریخ " + label + " وارد نشده است";
            int number = ToNumber(date), start, end;
            if (number == 0)
                return "تاریخ " + label + " معتبر نیست";
            if (!Period(sal, fasl, out start, out end))
                return "سال و فصل گزارش معتبر نیست";
            if (number > end)
                return "تاریخ " + label + " نباید بعد از پایان فصل " + fasl + " سال " + sal + " باشد";
            if (inPeriod && number < start)
                return "تاریخ " + label + " باید در فصل " + fasl + " سال " + sal + " باشد";
            return "";
        }

        /// <summary>
        /// An invoice date lies in the period; a return invoice (bargasht) may be dated earlier,
        /// never later.
        /// </summary>
        public static string check_FactorDate(string date, string sal, string fasl, string kind, bool bargasht)
        {
            return check_DocDate(date, sal, fasl, kind, "فاکتور", !bargasht);
        }

        /// <summary>
        /// A document's number and date are given together or not at all; a given date is valid
        /// and not after the end of the period. Shows its message and returns false on failure.
        /// </summary>
        public static bool checkDocDate(string date, string sal, string fasl, string number, string title)
        {
            bool noDate = IsEmptyDate(date), noNumber = (number ?? "").Trim() == "";
            if (noDate && noNumber)
                return true;
            string message = noNumber ? "شماره " + title + " وارد نشده است"
                           : noDate ? "تاریخ " + title + " وارد نشده است"
                           : check_DocDate(date, sal, fasl, title, title, false);
            if (message == "")
                return true;
            MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// As checkDocDate for an invoice, whose date must lie in the period unless it is a
        /// return.
        /// </summary>
        public static bool checkFactorDate(string date, string sal, string fasl, string factorNo, bool bargasht)
        {
            bool noDate = IsEmptyDate(date), noNumber = (factorNo ?? "").Trim() == "";
            if (noDate && noNumber)
                return true;
            string message = noNumber ? "شماره فاکتور وارد نشده است"
                           : noDate ? "تاریخ فاکتور وارد نشده است"
                           : check_FactorDate(date, sal, fasl, "", bargasht);
            if (message == "")
                return true;
            MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Non-empty when an invoice number or date is given, so both are then checked.
        /// </summary>
        public static string CheckFactorFields(string number, string date)
        {
            if ((number ?? "").Trim() == "" && IsEmptyDate(date))
                return "";
            return "شماره و تاریخ فاکتور اعلام شده است";
        }

        public static string check_DocNo(string number, string label)
        {
            string s = (number ?? "").Trim();
            if (s == "")
                return "شماره " + label + " وارد نشده است";
            if (s.Length > 50)
                return "شماره " + label + " بیش از 50 کاراکتر است";
            return "";
        }

        public static string GharardadNumber(string number)
        {
            return check_DocNo(number, "قرارداد");
        }

        public static string GharardadSubject(string subject)
        {
            return CheckString(subject, 7, 100, false) ? "" : "موضوع قرارداد باید بین 7 تا 100 کاراکتر باشد";
        }

        #endregion

        #region متن، کد ملی و نشانی

        /// <summary>
        /// A text of min to max characters (trimmed). Empty passes only with allowNull: the forms
        /// set it for the parties they leave optional (a buyer or seller not registered with the
        /// tax system, a person's address where the form marks it optional).
        /// </summary>
        public static bool CheckString(string text, int min, int max, bool allowNull)
        {
            string s = (text ?? "").Trim();
            if (s == "")
                return allowNull;
            return s.Length >= min && s.Length <= max;
        }

        /// <summary>
        /// The Iranian 10-digit national code of a person, with its check digit.
        /// </summary>
        public static bool isValidateNationalCode10digits(string code)
        {
            string s = (code ?? "").Trim();
            if (!Regex.IsMatch(s, @"^\d{10}$") || s.Distinct().Count() == 1)
                return false;
            int sum = 0;
            for (int i = 0; i < 9; i++)
                sum += (s[i] - '0') * (10 - i);
            int r = sum % 11, check = s[9] - '0';
            return r < 2 ? check == r : check == 11 - r;
        }

        /// <summary>
        /// The 11-digit national id of a legal entity, with its check digit.
        /// </summary>
        public static bool isValidateNationalCode11digits(string id)
        {
            string s = (id ?? "").Trim();
            if (!Regex.IsMatch(s, @"^\d{11}$") || s.Distinct().Count() == 1)
                return false;
            int[] weights = { 29, 27, 23, 19, 17 };
            int c = (s[9] - '0') + 2, sum = 0;
            for (int i = 0; i < 10; i++)
                sum += ((s[i] - '0') + c) * weights[i % 5];
            int r = sum % 11;
            if (r == 10)
                r = 0;
            return r == s[10] - '0';
        }

        /// <summary>
        /// The 12-digit all-in number of a foreign national (شماره فراگیر اتباع).
        /// </summary>
        public static bool VerifyPCode(string code)
        {
            string s = (code ?? "").Trim();
            return Regex.IsMatch(s, @"^\d{12}$") && s.Distinct().Count() > 1;
        }

        /// <summary>
        /// An economic number: a person's (typeIndex 0) is his national code or a 12-digit
        /// number; any other party's is its national id or a 12- to 14-digit number. The name
        /// only has to be given.
        /// </summary>
        public static bool isValidateTIN(string economicNo, int typeIndex, string name)
        {
            string s = (economicNo ?? "").Trim();
            if ((name ?? "").Trim() == "" || !IsDigitsOnly(s) || s.Distinct().Count() == 1)
                return false;
            if (typeIndex == 0)
                return isValidateNationalCode10digits(s) || s.Length == 12;
            return isValidateNationalCode11digits(s) || (s.Length >= 12 && s.Length <= 14);
        }

        /// <summary>
        /// A national code by party type: 1 person (10 digits), 2 legal entity (11 digits); other
        /// types take either.
        /// </summary>
        public static string checkCodeMeli(string code, string typeCode)
        {
            string s = (code ?? "").Trim();
            if (s == "")
                return "";
            bool valid = typeCode == "1" ? isValidateNationalCode10digits(s)
                       : typeCode == "2" ? isValidateNationalCode11digits(s)
                       : isValidateNationalCode10digits(s) || isValidateNationalCode11digits(s);
            return valid ? "" : "کد/شناسه ملی " + s + " معتبر نیست";
        }

        public static string checkEconomicNo(string economicNo, int typeIndex, string name)
        {
            if ((economicNo ?? "").Trim() == "")
                return "";
            return isValidateTIN(economicNo, typeIndex, name) ? "" : "کد اقتصادی " + economicNo.Trim() + " معتبر نیست";
        }

        /// <summary>
        /// A foreign party has no economic number.
        /// </summary>
        public static string checkEconomicNo_Khareji(string economicNo, bool foreign)
        {
            if (foreign && (economicNo ?? "").Trim() != "")
                return "طرف معامله خارجی است و اعلام کد اقتصادی نیاز نیست";
            return "";
        }

        /// <summary>
        /// Codes no party can have (one digit repeated, or a plain run of digits). null when the
        /// code may be used.
        /// </summary>
        private static string Forbidden(string code, string label)
        {
            string s = (code ?? "").Trim();
            if (s.Length < 2)
                return null;
            if (s.Distinct().Count() == 1 || "01234567890123456789".Contains(s) || "98765432109876543210".Contains(s))
                return "استفاده از " + label + " " + s + " مجاز نیست";
            return null;
        }

        public static string CheckForbiddenNationalCode(string code)
        {
            return Forbidden(code, "کد/شناسه ملی");
        }

        public static string CheckForbiddenEconomic(string economicNo)
        {
            return Forbidden(economicNo, "کد اقتصادی");
        }

        /// <summary>
        /// A 10-digit post code not starting with 0. Empty passes.
        /// </summary>
        public static bool CheckPostCode(string postCode)
        {
            string s = (postCode ?? "").Trim();
            return s == "" || Regex.IsMatch(s, @"^[1-9]\d{9}$");
        }

        public static string Check_PostCode(string postCode)
        {
            return CheckPostCode(postCode) ? "" : "کد پستی " + postCode.Trim() + " معتبر نیست";
        }

        /// <summary>
        /// A phone number of digits (a '-' between area code and number allowed), 4 to 50 long.
        /// Empty passes.
        /// </summary>
        public static string tell(string phone)
        {
            string s = (phone ?? "").Trim();
            if (s == "" || Regex.IsMatch(s, @"^\d+(-\d+)?$") && s.Length >= 4 && s.Length <= 50)
                return "";
            return "شماره تلفن " + s + " معتبر نیست";
        }

        public static string checkAddress(string address, bool allowNull)
        {
            if ((address ?? "").Trim() == "")
                return allowNull ? "" : "نشانی وارد نشده است";
            return CheckString(address, 10, 80, true) ? "" : "نشانی باید بین 10 تا 80 کاراکتر باشد";
        }

        public static string checkLastName(string name, bool allowNull)
        {
            if ((name ?? "").Trim() == "")
                return allowNull ? "" : "نام خانوادگی / نام شرکت وارد نشده است";
            return CheckString(name, 2, 100, true) ? "" : "نام خانوادگی / نام شرکت باید بین 2 تا 100 کاراکتر باشد";
        }

        /// <summary>
        /// Only a person (type 1) has a first name, of 2 to 50 characters; other types leave it
        /// empty.
        /// </summary>
        public static string checkFirstName(string name, int typeCode, bool allowNull)
        {
            string s = (name ?? "").Trim();
            if (typeCode != 1)
                return s == "" ? "" : "برای اشخاص غیر حقیقی نام نباید وارد شود";
            if (s == "")
                return allowNull ? "" : "نام وارد نشده است";
            return CheckString(s, 2, 50, true) ? "" : "نام باید بین 2 تا 50 کاراکتر باشد";
        }

        public static string KalaKhadamatName(string name, bool allowNull)
        {
            if ((name ?? "").Trim() == "")
                return allowNull ? "" : "نام کالا یا خدمت وارد نشده است";
            return CheckString(name, 2, 255, true) ? "" : "نام کالا یا خدمت باید بین 2 تا 255 کاراکتر باشد";
        }

        /// <summary>
        /// A land-registry plate: the main and sub numbers (and a section) parted by '/', at most
        /// 25 characters.
        /// </summary>
        public static bool CheckPelakSabtiMelk(string pelak)
        {
            string s = (pelak ?? "").Trim();
            return s.Length <= 25 && Regex.IsMatch(s, @"^\d+(/\d+){1,2}$");
        }

        /// <summary>
        /// A customs office code: digits, at most 10. Empty passes only with allowNull: the
        /// kinds 2 and 3 of Saderat/Varedat, whose customs boxes the forms clear and disable.
        /// </summary>
        public static string checkGomrok(string code, string label, bool allowNull)
        {
            string s = (code ?? "").Trim();
            if (s == "")
                return allowNull ? "" : "کد " + label + " وارد نشده است";
            return Regex.IsMatch(s, @"^\d{1,10}$") ? "" : "کد " + label + " معتبر نیست";
        }

        #endregion

        #region استان و شهر

        /// <summary>
        /// The city must be one of the province's in Zone. With allowNull both may be empty (or 0).
        /// </summary>
        public static string CityStateCode(string city, string state, bool allowNull)
        {
            string c = (city ?? "").Trim(), s = (state ?? "").Trim();
            if ((c == "" || c == "0") && (s == "" || s == "0"))
                return allowNull ? "" : "استان و شهر وارد نشده اند";
            int cityCode, stateCode;
            if (!int.TryParse(c, out cityCode) || !int.TryParse(s, out stateCode)
                || Query("select ShahrCode from [Zone] where ShahrCode = @p0 and OstanCode = @p1", cityCode, stateCode).Rows.Count == 0)
                return "کد شهر " + c + " در استان " + s + " موجود نیست";
            return "";
        }

        /// <summary>
        /// A foreign party (kind 2) lies in 98, outside Iran; any other party in a province.
        /// </summary>
        public static string ShahrKharji(string form, int kind, string stateCode)
        {
            string s = (stateCode ?? "").Trim();
            if (s == "" || s == "0")
                return "";
            if (kind == 2 && s != "98")
                return "برای طرف معامله خارجی استان باید خارج از کشور باشد";
            if (kind != 2 && s == "98")
                return "برای طرف معامله ایرانی استان نباید خارج از کشور باشد";
            return "";
        }

        #endregion

        #region کدهای ستون ها

        public static string Radif(string radif)
        {
            int value;
            return int.TryParse((radif ?? "").Trim(), out value) && value > 0 ? "" : "ردیف معتبر نیست";
        }

        /// <summary>
        /// Every row of the table has a row number, none twice.
        /// </summary>
        public static string CheckRadif(string table)
        {
            DataTable dt = Query("select Radif from [" + table + "]");
            var numbers = dt.Rows.Cast<DataRow>().Select(r => r["Radif"]).ToList();
            if (numbers.Any(n => n == DBNull.Value))
                return "در جدول " + table + " ردیف بدون شماره وجود دارد";
            if (numbers.Select(n => n.ToString()).Distinct().Count() != numbers.Count)
                return "در جدول " + table + " شماره ردیف تکراری وجود دارد";
            return "";
        }

        public static string BargashtType(string value)
        {
            string s = (value ?? "").Trim().ToLower();
            return s == "true" || s == "false" ? "" : "نوع فاکتور (عادی / برگشتی) معتبر نیست";
        }

        /// <summary>
        /// The returned item of a bargasht combo is index 2.
        /// </summary>
        public static bool IntToBargashtType(int index)
        {
            return index == 2;
        }

        /// <summary>
        /// The combo index of a stored BargashtType ("true" or "false", lower case): 2 or 1.
        /// </summary>
        public static int bargashtTypeToInt(string value)
        {
            return value == "true" ? 2 : 1;
        }

        private static string InRange(string value, int min, int max, string label)
        {
            int v;
            return int.TryParse((value ?? "").Trim(), out v) && v >= min && v <= max ? "" : label + " معتبر نیست";
        }

        public static string ReportTypeDaryaft(string value)
        {
            return InRange(value, 0, 2, "نوع گزارش");
        }

        /// <summary>
        /// Party types: 1 person, 2 legal entity, 3 public body.
        /// </summary>
        public static string HCTarafGharardadTypeCode(string value)
        {
            return InRange(value, 1, 3, "نوع طرف قرارداد");
        }

        public static string checkTypeCode(string value)
        {
            return InRange(value, 1, 3, "نوع شخص");
        }

        /// <summary>
        /// Nationality: 1 Iranian, 2 foreign.
        /// </summary>
        public static string checkTabeiat(string value)
        {
            return InRange(value, 1, 2, "تابعیت");
        }

        public static string checkTarafeGharardadType(string value)
        {
            return InRange(value, 1, 2, "نوع طرف قرارداد");
        }

        public static string checkGharardadTypeCode(string value)
        {
            return InRange(value, 1, 3, "نوع قرارداد");
        }

        /// <summary>
        /// Buyer kinds 5 to 8, the validation rule of Foroush_Detail.HCKharidarType1Code.
        /// </summary>
        public static string HCKharidarType1Code(string value)
        {
            return InRange(value, 5, 8, "نوع خریدار");
        }

        /// <summary>
        /// Person types 1 to 3, always given; kinds 6, 7 and 8 are persons only.
        /// </summary>
        public static string HCKharidarTypeCode(string value, short type1)
        {
            if ((value ?? "").Trim() == "" || value.Trim() == "0")
                return "نوع شخص خریدار وارد نشده است";
            string result = InRange(value, 1, 3, "نوع شخص خریدار");
            if (result == "" && type1 >= 6 && value.Trim() != "1")
                return "نوع شخص با نوع خریدار هماهنگی ندارد";
            return result;
        }

        /// <summary>
        /// A final consumer (8) may be reported without name, address and codes.
        /// </summary>
        public static bool AllowNull(string kind, string type1)
        {
            return (type1 ?? "").Trim() == "8";
        }

        /// <summary>
        /// The activity kind must be one of table GharardadActivityType.
        /// </summary>
        public static string CheckGharardadActivityType(string code, bool required)
        {
            string s = (code ?? "").Trim();
            if (s == "" || s == "0")
                return required ? "نوع فعالیت قرارداد وارد نشده است" : "";
            int id;
            if (int.TryParse(s, out id) && Query("select ID from [GharardadActivityType] where ID = @p0", id).Rows.Count > 0)
                return "";
            return "نوع فعالیت قرارداد معتبر نیست";
        }

        #endregion
    }
}
