/*
 * Adapts the shared imports and exports validation in FrmSaderatVaredatSurvey to Varedat_Detail.
 * It does this by naming the table, title, party prefix, purchase-type column and customs column,
 * and by supplying the price and comprehensive-code rules. Each failing row becomes a
 * VaredatDetailError in Global.ListVaredatDetailError. The checked rows are kept in static tables
 * that FrmVaredatMain reads after the dialog closes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Varedat_Detail with the rules of VaredatEn's save; sets Global.DoneVaredat.
    /// </summary>
    public class FrmVaredatSurvey : FrmSaderatVaredatSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable VaredatData = new DataTable();
        /// <summary>
        /// Static, so every instance and FrmVaredatMain share one pair of tables, and each run's
        /// setter replaces them.
        /// </summary>
        public static DataTable VaredatData2 = new DataTable();

        /// <summary>
        /// tpCall is passed through unchanged; FrmVaredatMain uses 2.
        /// </summary>
        public FrmVaredatSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Varedat"; } }
        protected override string Title { get { return "واردات"; } }
        /// <summary>
        /// Write-only: FrmVaredatMain reads the flag back from Global.
        /// </summary>
        protected override bool Done { set { Global.DoneVaredat = value; } }
        protected override IList Errors { get { return Global.ListVaredatDetailError; } }
        protected override DataTable Data { get { return VaredatData; } set { VaredatData = value; } }
        protected override DataTable Data2 { get { return VaredatData2; } set { VaredatData2 = value; } }
        /// <summary>
        /// Matches the prefix of the seller columns, such as ForoushandeName and
        /// ForoushandeAddress.
        /// </summary>
        protected override string Party { get { return "Foroushande"; } }
        protected override string TypeColumn { get { return "KharidType"; } }
        protected override string Gomrok { get { return "Gomrok_Vorud"; } }
        protected override string GomrokTitle { get { return "گمرک ورود"; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                // The keys match the VaredatDetailError properties that Mistake fills.
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "ForoushandeName", "نام فروشنده" }, { "ForoushandeAddress", "آدرس فروشنده" }, { "Price", "مبلغ" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            // ForoushandeName is filled from the ForoushandeLastNameSherkatName column, not from
            // the ForoushandeName column.
            return new VaredatDetailError { DecError = error, Radif = row["Radif"], ForoushandeName = row["ForoushandeLastNameSherkatName"], ForoushandeAddress = row["ForoushandeAddress"], Price = row["Price"] };
        }

        protected override string PriceRules(DataRow row, bool checkTakhfif)
        {
            // Price, licence, discount and Maksoore each check three values (Rial, currency, Rial
            // equivalent). Value-added tax, levy and other levies pass only two, with no Rial
            // equivalent. checkTakhfif goes to the rules constructor.
            return new VaredatPriceRules(checkTakhfif)
                .SetPriceDafater(V(row, "Price"), V(row, "Arz_Price"), V(row, "MoadelRialiPrice"))
                .SetPriceParvane(V(row, "PriceParvane"), V(row, "Arz_PriceParvane"), V(row, "MoadelRialiPriceParvane"))
                .SetTakhfif(V(row, "TakhfifPrice"), V(row, "Arz_TakhfifPrice"), V(row, "MoadelRialiTakhfifPrice"))
                .SetMaksoore(V(row, "MaliatMaksoore"), V(row, "Arz_MaliatMaksoore"), V(row, "MoadelRialiMaliatMaksoore"))
                .SetMaliat(V(row, "MaliatArzeshAfzoodeh"), V(row, "Arz_MaliatArzeshAfzoodeh"))
                .SetAvarez(V(row, "AvarezArzeshAfzoodeh"), V(row, "Arz_AvarezArzeshAfzoodeh"))
                .SetSayerAvarez(V(row, "SayerAvarez"), V(row, "Arz_SayerAvarez"))
                .Validate();
        }

        /// <summary>
        /// The foreign national's number may be left out for kinds 2 and 3, and for kind 1 when
        /// the goods come back from an export; otherwise it must be valid.
        /// </summary>
        protected override string Faragir(DataRow row, string type)
        {
            // Example: a row of kind "2" with an empty FaragirCode returns "", so no error is
            // raised.
            if ((type == "2" || type == "3") && V(row, "FaragirCode") == "")
                return "";
            // ToLower lets both "True" and "true" count, so a kind "1" return from export with no
            // code also passes.
            if (type == "1" && V(row, "BargashtAzSaderat").ToLower() == "true" && V(row, "FaragirCode") == "")
                return "";
            // Every other case, including kind "1" with a filled code, must pass VerifyPCode or
            // gets the message wrapped by M.
            return FullMethod.VerifyPCode(V(row, "FaragirCode")) ? "" : M("شماره فراگیراتباع خارجی معتبر نیست");
        }
    }
}
