/*
 * Fills in the exports kind for the shared check in FrmSaderatVaredatSurvey and FrmSurvey: table
 * names, titles, the buyer's column prefix, the type and exit-customs columns, where results and
 * errors go, and the two exports-only rules. The static tables keep the last run's rows for
 * FrmSaderatMain after this dialog is disposed. Each run clears Global.ListSaderatDetailError and
 * reloads both tables before checking.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Saderat_Detail with the rules of SaderatEn's save; sets Global.DoneSaderat.
    /// </summary>
    public class FrmSaderatSurvey : FrmSaderatVaredatSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable SaderatData = new DataTable();
        /// <summary>
        /// Every row of Saderat_Detail, sent or not. Sums adds the totals up from it, because the
        /// table has no BargashtType.
        /// </summary>
        public static DataTable SaderatData2 = new DataTable();

        public FrmSaderatSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Saderat"; } }
        protected override string Title { get { return "صادرات"; } }
        protected override bool Done { set { Global.DoneSaderat = value; } }
        protected override IList Errors { get { return Global.ListSaderatDetailError; } }
        protected override DataTable Data { get { return SaderatData; } set { SaderatData = value; } }
        protected override DataTable Data2 { get { return SaderatData2; } set { SaderatData2 = value; } }
        /// <summary>
        /// Prefix of the buyer columns: CheckRow reads KharidarLastNameSherkatName, KharidarName
        /// and HCKharidarTypeCode, and type 1 also requires a first name.
        /// </summary>
        protected override string Party { get { return "Kharidar"; } }
        protected override string TypeColumn { get { return "ForoushType"; } }
        protected override string Gomrok { get { return "Gomrok_khoruj"; } }
        protected override string GomrokTitle { get { return "گمرک خروجی"; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "KharidarName", "نام خریدار" }, { "KharidarAddress", "آدرس خریدار" }, { "Price", "مبلغ" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            // The grid's buyer-name column shows the last or company name. The keys of Headers
            // must match these member names for the Persian titles to apply.
            return new SaderatDetailError { DecError = error, Radif = row["Radif"], KharidarName = row["KharidarLastNameSherkatName"], KharidarAddress = row["KharidarAddress"], Price = row["Price"] };
        }

        protected override string PriceRules(DataRow row, bool checkTakhfif)
        {
            // Price, licence price, discount and maksoore each go in as rial, currency and
            // rial-equivalent text; VAT and duties go in with their rial and currency values only.
            // checkTakhfif is false for licence rows (ForoushType 1).
            return new SaderatPriceRules(checkTakhfif)
                .SetPriceDafater(V(row, "Price"), V(row, "Arz_Price"), V(row, "MoadelRialiPrice"))
                .SetPriceParvane(V(row, "PriceParvane"), V(row, "Arz_PriceParvane"), V(row, "MoadelRialiPriceParvane"))
                .SetTakhfif(V(row, "TakhfifPrice"), V(row, "Arz_TakhfifPrice"), V(row, "MoadelRialiTakhfifPrice"))
                .SetMaksoore(V(row, "MaliatMaksoore"), V(row, "Arz_MaliatMaksoore"), V(row, "MoadelRialiMaliatMaksoore"))
                .SetMaliat(V(row, "MaliatArzeshAfzoodeh"), V(row, "Arz_MaliatArzeshAfzoodeh"))
                .SetAvarez(V(row, "AvarezArzeshAfzoodeh"), V(row, "Arz_AvarezArzeshAfzoodeh"))
                .SetSayerAvarez(V(row, "SayerAvarez"), V(row, "Arz_SayerAvarez"))
                .Validate();
        }

        /// <summary>A number given for kinds 2 and 3 is a foreign national's.</summary>
        protected override string Faragir(DataRow row, string type)
        {
            // Example: type "2" with an empty FaragirCode passes, as does any type "1" row. Only a
            // non-empty number that fails VerifyPCode yields the message.
            if ((type == "2" || type == "3") && V(row, "FaragirCode") != "" && !FullMethod.VerifyPCode(V(row, "FaragirCode")))
                return M("شماره فراگیراتباع خارجی معتبر نیست");
            return "";
        }
    }
}
