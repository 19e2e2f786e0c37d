/*
 * Checks each commission-trade detail row and reports the failures through the hooks FrmSurvey
 * exposes. CheckRow returns one row's joined messages, Mistake turns a failed row into the error
 * record shown in the grid, and Sums writes the totals into Security that FrmMain later shows. At
 * the top of CheckRow, ReportType, DaryaftAz and Sarjam decide which parties and which amount
 * block, main deal or commission, get checked. The static tables are where FrmHagholAmalMain finds
 * the rows to send after this window has closed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates HagholAmalKari_Detail (commission trade: S_ the owner of the goods, K_ the
    /// buyer; the plain amounts are the main deal, H_ the commission) with the rules of
    /// HagholAmalEn's save (buttonX1_Click and chkEcoNo_NationalId_F/_K); sets
    /// Global.DoneHagholAmalKari.
    /// </summary>
    public class FrmHagholAmalSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable HagholAmalData = new DataTable();
        /// <summary>
        /// Being static, both tables outlive the dialog, which FrmHagholAmalMain disposes before it
        /// sends from them.
        /// </summary>
        public static DataTable HagholAmalData2 = new DataTable();

        /// <summary>
        /// tpCall goes unchanged to FrmSurvey; FrmHagholAmalMain passes 2.
        /// </summary>
        public FrmHagholAmalSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "HagholAmalKari"; } }
        protected override string Title { get { return "حق العمل کاری"; } }
        /// <summary>
        /// Write-only: FrmHagholAmalMain reads the outcome from Global after the dialog has closed,
        /// not from this window.
        /// </summary>
        protected override bool Done { set { Global.DoneHagholAmalKari = value; } }
        protected override IList Errors { get { return Global.ListHagholAmalKariDetailError; } }
        protected override DataTable Data { get { return HagholAmalData; } set { HagholAmalData = value; } }
        protected override DataTable Data2 { get { return HagholAmalData2; } set { HagholAmalData2 = value; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                // Each key is a property that Mistake sets on the error record, and each value is
                // that property's column caption; DecError holds the row's joined messages.
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "K_LastNameSherkatName", "نام خریدار" }, { "S_LastNameSherkatName", "نام صاحب کالا" }, { "Price", "مبلغ" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            // The amount shown follows the block CheckRow validated: H_Price for report type 1 and
            // Price otherwise. E.g. ReportType "1", H_Price 500, Price 9000 shows 500.
            return new HagholAmalKariDetailError { DecError = error, Radif = row["Radif"], K_LastNameSherkatName = row["K_LastNameSherkatName"], S_LastNameSherkatName = row["S_LastNameSherkatName"], Price = row["ReportType"].ToString() == "1" ? row["H_Price"] : row["Price"] };
        }

        /// <summary>The checks of one party (S_ or K_) that the form makes when the party is in use.</summary>
        private static string Party(DataRow row, string p, bool required, string title, string companyTitle)
        {
            var error = "";
            // State and city are read once because both the foreign-residence test and the city
            // check use them.
            var state = V(row, p + "StateCode");
            var city = V(row, p + "CityCode");
            // Names gets true for a party whose TypeCode is "1"; the required flag comes from
            // CheckRow's kind test.
            error += Names(row, p + "LastNameSherkatName", p + "Name", V(row, p + "TypeCode") == "1", required,
                "لطفا نام " + title + " را درست وارد نمایید", "اشکال در نام - در خصوص " + companyTitle + " حقوقی،فقط نام شرکت را وارد نمایید");
            // For Tabeiat "2" the state must be empty, "0" or "98", and the city must be empty or
            // "0", or start with "98" once left-padded to two digits. E.g. state "98" with city
            // "9801" passes, state "11" fails, and city "5" pads to "05" and fails.
            if (V(row, p + "Tabeiat") == "2" && (state != "98" && state != "0" && state != "" || !city.PadLeft(2, '0').StartsWith("98") && city != "0" && city != ""))
                error += M("کشور محل اقامت " + title + " خارجی اشتباه است");
            if (!FullMethod.CheckString(V(row, p + "Address"), 10, 80, required))
                error += M("لطفا آدرس " + title + " را کامل وارد نمایید");
            // A party whose state is "98" skips the city check, so for such a row only the city
            // can raise the foreign-residence message.
            if (state != "98")
                error += City(row, p + "StateCode", p + "CityCode", "لطفا شهر " + title + " را مشخص نمایید");
            // Messages are joined in check order; an empty result means the party passed every
            // check.
            return error;
        }

        protected override string CheckRow(DataRow row)
        {
            var error = "";
            var reportType = V(row, "ReportType");
            var daryaftAz = V(row, "DaryaftAz");
            // An invalid report type returns at once with this single message, because every later
            // choice of party and amount block depends on it.
            if (reportType != "1" && reportType != "2")
                return M("لطفا یکی موارد مربوط به نوع گزارش را انتخاب نمایید");
            // A bad DaryaftAz only adds a message and checking goes on; below, any value other
            // than "1" counts as the buyer side.
            if (daryaftAz != "1" && daryaftAz != "2" && daryaftAz != "3")
                error += M("لطفا یکی موارد مربوط به -حق العمل دریافتی از/انجام معامله به نمایندگی از طرف- را انتخاب نمایید");

            // Report type 1 is the commission, 2 the main deal (which may be aggregate, sarjam).
            // The main deal names both parties; the commission the one it was received from.
            var hagholAmal = reportType == "1";
            // Sarjam counts only for the main deal, and it is compared in lower case, so "True"
            // and "true" both match.
            var sarjam = !hagholAmal && V(row, "Sarjam").ToLower() == "true";
            // Trace: ReportType "1" with DaryaftAz "1" checks only the owner; "1" with "2" or "3"
            // checks only the buyer; "2" without Sarjam checks both; "2" with Sarjam checks
            // neither.
            var foroushande = !sarjam && (!hagholAmal || daryaftAz == "1");
            var kharidar = !sarjam && (!hagholAmal || daryaftAz != "1");
            var sType1 = V(row, "S_Type1Code");
            var kType1 = V(row, "K_Type1Code");
            // Name and address are required of an owner of kinds other than 5 and 8, and of a
            // buyer of kinds other than 5.
            var fRequired = sType1 != "5" && sType1 != "8";
            var kRequired = kType1 != "5";

            // One post-code message covers both parties, so a row with both codes wrong gets it
            // only once.
            if (foroushande && !FullMethod.CheckPostCode(V(row, "S_PostCode")) || kharidar && !FullMethod.CheckPostCode(V(row, "K_PostCode")))
                error += M("کد پستی اشتباه است");
            if (foroushande)
                error += Party(row, "S_", fRequired, "صاحب کالا", "فروشنده");
            if (kharidar)
                error += Party(row, "K_", kRequired, "خریدار", "خریدار");
            if (foroushande && V(row, "S_Tabeiat") == "1" && V(row, "S_TypeCode") == "2" && (sType1 == "6" || sType1 == "7"))
                error += M("نوع شخص با نوع صاحب کالا هماهنگی ندارد");
            // The buyer has more failing combinations than the owner: kind 8 is also rejected with
            // Tabeiat "1" and TypeCode "2", and with Tabeiat "2" and TypeCode "1".
            if (kharidar && (V(row, "K_Tabeiat") == "1" && V(row, "K_TypeCode") == "2" && (kType1 == "6" || kType1 == "7" || kType1 == "8")
                || V(row, "K_Tabeiat") == "2" && V(row, "K_TypeCode") == "1" && kType1 == "8"))
                error += M("نوع شخص با نوع خریدار هماهنگی ندارد");

            if (!hagholAmal)
            {
                // The currency block runs only when a currency type is given; a blank ArzType
                // skips every Arz_ and ArzBarabari_ check of the main deal.
                if (V(row, "ArzType") != "")
                    error += Arz(row,
                        new[] { "ArzType", "ArzBarabari_Price", "ArzBarabari_TakhfifPrice", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice" },
                        new[,] { { "Arz_Price", "مبلغ صورتحساب" }, { "Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "Arz_SayerAvarez", "سایر عوارض" }, { "Arz_TakhfifPrice", "تخفیف" } },
                        new[,] { { "ArzBarabari_Price", "مبلغ صورتحساب/صورت وضعیت" }, { "ArzBarabari_TakhfifPrice", "مبلغ تخفیف" } },
                        "اطلاعات ارزی بخش معامله اصلی را کامل نمایید", "نرخ برابری ارز ", " _ بخش معامله اصلی");
                // BargashtType, compared in lower case with "true", is passed as Factor's last
                // argument; the commission block always passes false.
                error += Factor(row, "FactorDate", "FactorNo", V(row, "BargashtType").ToLower() == "true");
                error += Sanad(row, "SanadNO", "SanadDate", "شماره سند حسابداری");
                // Aggregate (sarjam) rows skip the goods-type check.
                if (!sarjam)
                    error += KalaType(row);
                // Rules receives a factory, so building the rules object and running every setter
                // and Validate all happen inside the Rules call.
                error += Rules(() => new HagholAmalPriceRules()
                    .SetPrice(V(row, "Price"), V(row, "Arz_Price"), V(row, "MoadelRialiPrice"))
                    .SetTakhfif(V(row, "TakhfifPrice"), V(row, "Arz_TakhfifPrice"), V(row, "MoadelRialiTakhfifPrice"))
                    .SetMaliat(V(row, "MaliatArzeshAfzoodeh"), V(row, "Arz_MaliatArzeshAfzoodeh"))
                    .SetAvarez(V(row, "AvarezArzeshAfzoodeh"), V(row, "Arz_AvarezArzeshAfzoodeh"))
                    .SetSayerAvarez(V(row, "SayerAvarez"), V(row, "Arz_SayerAvarez"))
                    .Validate());
            }
            else
            {
                // Mirrors the main-deal block with the H_ columns, but with no goods-type check
                // and no return flag.
                if (V(row, "H_ArzType") != "")
                    error += Arz(row,
                        new[] { "H_ArzType", "H_ArzBarabari_Price", "H_ArzBarabari_TakhfifPrice", "H_Arz_Price", "H_Arz_MaliatArzeshAfzoodeh", "H_Arz_AvarezArzeshAfzoodeh", "H_Arz_SayerAvarez", "H_Arz_TakhfifPrice" },
                        new[,] { { "H_Arz_Price", "مبلغ حق العمل" }, { "H_Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "H_Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "H_Arz_SayerAvarez", "سایر عوارض" }, { "H_Arz_TakhfifPrice", "تخفیف" } },
                        new[,] { { "H_ArzBarabari_Price", "مبلغ صورتحساب/صورت وضعیت" }, { "H_ArzBarabari_TakhfifPrice", "مبلغ تخفیف" } },
                        "اطلاعات ارزی بخش کارمزد دریافتی را کامل نمایید", "نرخ برابری ارز ", " _ بخش کارمزد دریافتی");
                error += Factor(row, "H_FactorDate", "H_FactorNo", false);
                error += Sanad(row, "H_SanadNO", "H_SanadDate", "شماره سند حسابداری");
                error += Rules(() => new HagholAmalPriceRules()
                    .SetPrice(V(row, "H_Price"), V(row, "H_Arz_Price"), V(row, "H_MoadelRialiPrice"))
                    .SetTakhfif(V(row, "H_TakhfifPrice"), V(row, "H_Arz_TakhfifPrice"), V(row, "H_MoadelRialiTakhfifPrice"))
                    .SetMaliat(V(row, "H_MaliatArzeshAfzoodeh"), V(row, "H_Arz_MaliatArzeshAfzoodeh"))
                    .SetAvarez(V(row, "H_AvarezArzeshAfzoodeh"), V(row, "H_Arz_AvarezArzeshAfzoodeh"))
                    .SetSayerAvarez(V(row, "H_SayerAvarez"), V(row, "H_Arz_SayerAvarez"))
                    .Validate());
            }
            // The identity codes are checked last, with the same party flags, so a sarjam row has
            // no codes checked.
            if (foroushande)
                error += IndexCodes(row, "S_NationalCode", "S_EconomicNO", "S_TypeCode", "S_LastNameSherkatName");
            if (kharidar)
                error += IndexCodes(row, "K_NationalCode", "K_EconomicNO", "K_TypeCode", "K_LastNameSherkatName");
            return error;
        }

        protected override void Sums()
        {
            // The three totals passed false add the main-deal and the commission columns, each
            // with its rial-equivalent column; the three passed true read only the main-deal
            // columns.
            Security._Mablagh = Sum("Price", "MoadelRialiPrice", false) + Sum("H_Price", "H_MoadelRialiPrice", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", false) + Sum("H_MaliatArzeshAfzoodeh", "H_MoadelRialiMaliatArzeshAfzoodeh", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", false) + Sum("H_AvarezArzeshAfzoodeh", "H_MoadelRialiAvarezArzeshAfzoodeh", false);
            Security._MB = Sum("Price", "MoadelRialiPrice", true);
            Security._AAB = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", true);
            Security._AB = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", true);
        }
    }
}
