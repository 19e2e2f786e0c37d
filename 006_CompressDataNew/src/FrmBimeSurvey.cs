/*
 * Checks each Bime_Detail row through the hooks FrmSurvey calls. CheckRow builds one string of
 * messages per row, and Mistake packs a row and its messages into a BimeDetailError. Headers names
 * the grid columns, and Errors exposes Global.ListBimeDetailError. The checked table and the whole
 * table live in static fields that FrmBimeMain reads and writes through its own Data properties.
 * The Done setter records the outcome in Global.DoneBime, which FrmBimeMain.Survey reads after the
 * dialog closes, and Sums stores the column totals in the static fields of Security.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Bime_Detail (insurance: BimeGar_ the insurer, BimeGozar_ the insured,
    /// Namayandegi_ the agency; the plain amounts are the insurance deal, Daryafti_ what the agency
    /// received) with the rules of BimeEn's save (buttonX1_Click and the three
    /// chkEcoNo_NationalId); sets Global.DoneBime.
    /// </summary>
    public class FrmBimeSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable BimeData = new DataTable();
        /// <summary>
        /// Static, so both tables outlive each dialog instance and are shared with FrmBimeMain; a
        /// new survey starts from whatever the previous one left here.
        /// </summary>
        public static DataTable BimeData2 = new DataTable();

        /// <summary>
        /// tpCall is passed straight to FrmSurvey; FrmBimeMain uses 2.
        /// </summary>
        public FrmBimeSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Bime"; } }
        protected override string Title { get { return "بیمه"; } }
        /// <summary>
        /// Write-only: the survey can set the global flag but never reads it back through this
        /// property.
        /// </summary>
        protected override bool Done { set { Global.DoneBime = value; } }
        protected override IList Errors { get { return Global.ListBimeDetailError; } }
        protected override DataTable Data { get { return BimeData; } set { BimeData = value; } }
        protected override DataTable Data2 { get { return BimeData2; } set { BimeData2 = value; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                // The keys match the property names Mistake fills on BimeDetailError, each paired
                // with a Persian caption.
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "BimeGozar_Name", "نام بیمه گزار" }, { "BimeGozar_Address", "آدرس بیمه گزار" }, { "Price", "مبلغ بیمه" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            // BimeGozar_Name is filled from the row's BimeGozar_LastNameSherkatName column. The
            // DataRow indexer returns the raw column objects, so DBNull values pass through
            // unchanged.
            return new BimeDetailError { DecError = error, Radif = row["Radif"], BimeGozar_Name = row["BimeGozar_LastNameSherkatName"], BimeGozar_Address = row["BimeGozar_Address"], Price = row["Price"] };
        }

        protected override string CheckRow(DataRow row)
        {
            // Every failed check appends its message through M and checking goes on, so one row
            // can collect several messages, which are returned joined.
            var error = "";
            var type1 = V(row, "BimeGozar_Type1Code");
            // An insured of kinds 6, 7 and 8 (a person) gives name and address.
            var isInsured = type1 == "6" || type1 == "7" || type1 == "8";
            // Nationality 2 marks a foreign party, for the insurer and the insured alike.
            var garForeign = V(row, "BimeGar_Tabeiat") == "2";
            var gozarForeign = V(row, "BimeGozar_Tabeiat") == "2";
            var gozarState = V(row, "BimeGozar_StateCode");
            var gozarCity = V(row, "BimeGozar_CityCode");

            // The insurer's and the insured's post codes share one message, so a failure of either
            // gives the same text.
            if (!FullMethod.CheckPostCode(V(row, "BimeGar_PostCode")) || !FullMethod.CheckPostCode(V(row, "BimeGozar_PostCode")))
                error += M("کد پستی اشتباه است");
            // The insurer's company name must be 2 to 100 characters; no personal name is checked
            // for the insurer.
            if (!FullMethod.CheckString(V(row, "BimeGar_SherkatName"), 2, 100, false))
                error += M("لطفا نام بیمه گر را درست وارد نمایید");
            // Type code 1 is passed as the person flag, and isInsured as the extra flag, which the
            // insured's address check below also receives.
            error += Names(row, "BimeGozar_LastNameSherkatName", "BimeGozar_Name", V(row, "BimeGozar_TypeCode") == "1", isInsured,
                "لطفا نام بیمه گزار را درست وارد نمایید", "اشکال در نام - در خصوص بیمه گزار حقوقی،فقط نام شرکت را وارد نمایید");
            if (garForeign)
                error += Abroad(row, "BimeGar_StateCode", "BimeGar_CityCode", "کشور محل اقامت بیمه گر خارجی اشتباه است");
            else if (!FullMethod.CheckString(V(row, "BimeGar_Address"), 10, 80, false))
                error += M("لطفا آدرس بیمه گر را کامل وارد نمایید");
            if (gozarForeign)
            {
                // && binds tighter than ||. The message fires when the state is not 98, 0 or
                // empty, or when the city neither starts with 98 nor is 0 or empty. State 98 with
                // city 9812 passes; state 12 fails whatever the city.
                if (gozarState != "98" && gozarState != "0" && gozarState != "" || !gozarCity.StartsWith("98") && gozarCity != "0" && gozarCity != "")
                    error += M("کشور محل اقامت بیمه گزار خارجی اشتباه است");
            }
            else if (!FullMethod.CheckString(V(row, "BimeGozar_Address"), 10, 80, isInsured))
                error += M("لطفا آدرس بیمه گزار را کامل وارد نمایید");
            error += City(row, "BimeGar_StateCode", "BimeGar_CityCode", "لطفا شهر بیمه گر را مشخص نمایید");
            // A state of 98 skips the insured's city check; the insurer's city is checked whatever
            // its state.
            if (gozarState != "98")
                error += City(row, "BimeGozar_StateCode", "BimeGozar_CityCode", "لطفا شهر بیمه گزار را مشخص نمایید");
            // A company insured is none of the persons' kinds (6, 7, 8); a foreign one not 8.
            if (V(row, "BimeGozar_TypeCode") == "2" && (!gozarForeign && isInsured || gozarForeign && type1 == "8"))
                error += M("نوع شخص با نوع بیمه گزار هماهنگی ندارد");

            // The agency's group is filled (its type chosen) only when the form shows it.
            var agency = V(row, "Namayandegi_TypeCode") != "";
            // With no agency type, every agency check here and at the end is skipped, including
            // its codes.
            if (agency)
            {
                error += Names(row, "Namayandegi_LastNameSherkatName", "Namayandegi_Name", V(row, "Namayandegi_TypeCode") == "1", false,
                    "لطفا نام نمایندگی بیمه را درست وارد نمایید", "اشکال در نام - در خصوص نمایندگی بیمه حقوقی،فقط نام شرکت را وارد نمایید");
                if (!FullMethod.CheckString(V(row, "Namayandegi_Address"), 10, 80, false))
                    error += M("لطفا آدرس نمایندگی بیمه را کامل وارد نمایید");
            }

            // The received part's currency block is checked only once its currency type is given.
            // Unlike the deal's lists below, its rial-equivalent list carries no discount field.
            if (V(row, "Daryafti_ArzType") != "")
                error += Arz(row,
                    new[] { "Daryafti_ArzType", "Daryafti_Arz_JamHagheSodoorVaKarmozd", "Daryafti_Arz_MaliatArzeshAfzoodeh", "Daryafti_Arz_AvarezArzeshAfzoodeh", "Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd", "Daryafti_ArzBarabari_MaliatArzeshAfzoodeh", "Daryafti_ArzBarabari_AvarezArzeshAfzoodeh" },
                    new[,] { { "Daryafti_Arz_JamHagheSodoorVaKarmozd", "جمع حق صدور و کارمزد" }, { "Daryafti_Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Daryafti_Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" } },
                    new[,] { { "Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd", "جمع حق صدور و کارمزد" }, { "Daryafti_ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Daryafti_ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" } },
                    "اطلاعات ارزی بخش دریافتی نمایندگی / کارگزار بیمه را کامل نمایید", "", " _ بخش دریافتی نمایندگی / کارگزار بیمه", true,
                    "نرخ ارز نامعتبر است _ بخش دریافتی نمایندگی / کارگزار بیمه");
            // The same check for the deal's own currency block, with the discount in both the
            // currency and the rial-equivalent lists.
            if (V(row, "ArzType") != "")
                error += Arz(row,
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "ArzBarabari_Price", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh" },
                    new[,] { { "Arz_Price", "مبلغ بیمه" }, { "Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "Arz_TakhfifPrice", "تخفیف" } },
                    new[,] { { "ArzBarabari_Price", "مبلغ بیمه" }, { "ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "ArzBarabari_TakhfifPrice", "تخفیف" } },
                    "اطلاعات ارزی بخش معامله بیمه را کامل نمایید", "", "نرخ ارز نامعتبر است _ بخش معامله بیمه", true);
            // The deal has no other duties.
            error += M(FullMethod.CheckPrice_VAT(V(row, "TakhfifPrice"), V(row, "Price"), V(row, "MaliatArzeshAfzoodeh"), V(row, "AvarezArzeshAfzoodeh"), "0", "ریالی بخش معامله بیمه "));
            // Unlike the currency block above, the currency amounts go through the VAT check
            // whether or not ArzType is set.
            error += M(FullMethod.CheckPrice_VAT(V(row, "Arz_TakhfifPrice"), V(row, "Arz_Price"), V(row, "Arz_MaliatArzeshAfzoodeh"), V(row, "Arz_AvarezArzeshAfzoodeh"), "0", "ارزی بخش معامله بیمه "));
            // Checks the policy's date and number together.
            error += Doc(row, "BimenameDate", "BimenameNumber", "بیمه نامه");

            // The insurer is a company: an 11-digit national id.
            var code = V(row, "BimeGar_NationalCode");
            var eco = V(row, "BimeGar_EconomicNO");
            // When both codes are empty, one message is added and the format checks below are
            // skipped, since each needs a non-empty value.
            if (code == "" && eco == "")
                error += M(garForeign ? "شماره فراگیر اتباع خارجی (بیمه گر) معتبر نیست" : "شناسهملی و کد اقتصادی بیمه گر معتبر نیست");
            // A foreign insurer's code is checked with VerifyPCode; an Iranian one is checked as
            // an 11-digit national id.
            if (code != "" && (garForeign ? !FullMethod.VerifyPCode(code) : !FullMethod.isValidateNationalCode11digits(code)))
                error += M(garForeign ? "شماره فراگیر اتباع خارجی (بیمه گر) معتبر نیست" : "شناسه ملی بیمه گر معتبر نیست");
            if (eco != "")
            {
                // For a foreign insurer, any economic code is itself an error, valid or not.
                if (garForeign)
                    error += M("بیمه گر خارجی است و اعلام کداقتصادی نیاز نیست");
                else if (!FullMethod.isValidateTIN(eco, 1, V(row, "BimeGar_SherkatName")))
                    error += M(" کداقتصادی بیمه گر معتبر نیست");
            }
            // The insured may give no code unless it is of kind 5.
            if (V(row, "BimeGozar_NationalCode") != "" || V(row, "BimeGozar_EconomicNO") != "" || type1 == "5")
                error += Codes(row, "BimeGozar_", "بیمه گزار", "بیمه گزار", false);
            if (agency)
                error += Codes(row, "Namayandegi_", "نمایندگی بیمه", "نمایندگی بیمه", false);
            return error;
        }

        protected override void Sums()
        {
            // Each of the three columns is summed twice into separate Security fields, once with
            // the last argument false and once true. The second argument is empty here, where
            // FrmEjareSurvey passes its MoadelRiali columns.
            Security._Mablagh = Sum("Price", "", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "", false);
            Security._MB = Sum("Price", "", true);
            Security._AAB = Sum("MaliatArzeshAfzoodeh", "", true);
            Security._AB = Sum("AvarezArzeshAfzoodeh", "", true);
        }
    }
}
