/*
 * Checks each purchase detail row through the hooks FrmSurvey exposes, with a single counterparty,
 * the seller, and with the extra withheld-tax columns (MaliatMaksoore). Sarjam rows skip the name,
 * address, city, seller-kind, goods-type and code checks, but still go through the post code,
 * currency, invoice, document and amount checks. Sums writes the totals into Security that FrmMain
 * shows after the validation passes. The static tables are read by FrmKharidMain after this dialog
 * has been disposed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Kharid_Detail with the rules of KharidEn's save (buttonX1_Click and
    /// chkEcoNo_NationalId); sets Global.DoneKharid.
    /// </summary>
    public class FrmKharidSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable KharidData = new DataTable();
        /// <summary>
        /// Static, so FrmKharidMain can read both tables after it has disposed this dialog.
        /// </summary>
        public static DataTable KharidData2 = new DataTable();

        /// <summary>
        /// tpCall goes unchanged to FrmSurvey; FrmKharidMain passes 2.
        /// </summary>
        public FrmKharidSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Kharid"; } }
        protected override string Title { get { return "خرید"; } }
        /// <summary>
        /// Write-only: FrmKharidMain reads the outcome from Global after the dialog closes.
        /// </summary>
        protected override bool Done { set { Global.DoneKharid = value; } }
        protected override IList Errors { get { return Global.ListKharidDetailError; } }
        protected override DataTable Data { get { return KharidData; } set { KharidData = value; } }
        protected override DataTable Data2 { get { return KharidData2; } set { KharidData2 = value; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                // Each key is a property that Mistake sets on KharidDetailError, with its column
                // caption.
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "ForoushandeName", "نام فروشنده" }, { "ForoushandeAddress", "آدرس فروشنده" }, { "Price", "مبلغ خرید" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            // Unlike the commission record, Price is always the plain Price column.
            return new KharidDetailError { DecError = error, Radif = row["Radif"], ForoushandeName = row["ForoushandeName"], ForoushandeAddress = row["ForoushandeAddress"], Price = row["Price"] };
        }

        protected override string CheckRow(DataRow row)
        {
            var error = "";
            // Compared in lower case, so "True" and "true" both mark an aggregate row.
            var sarjam = V(row, "Sarjam").ToLower() == "true";
            var type1 = V(row, "HCForoushandeType1Code");
            var person = V(row, "HCForoushandeTypeCode") == "1";
            // Name and address are required unless the row is aggregate (sarjam) or the seller
            // kind is 5.
            var requireChk = !sarjam && type1 != "5";

            // The post code is checked even for sarjam rows, unlike the name, address and city
            // below.
            if (!FullMethod.CheckPostCode(V(row, "ForoushandePostCode")))
                error += M("کد پستی اشتباه است");
            if (!sarjam)
            {
                error += Names(row, "ForoushandeLastNameSherkatName", "ForoushandeName", person, requireChk,
                    "لطفا نام را درست وارد نمایید", "اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
                if (!FullMethod.CheckString(V(row, "ForoushandeAddress"), 10, 80, requireChk))
                    error += M("لطفا آدرس را کامل وارد نمایید");
                // Unlike the commission check, the city is checked whatever the state's value.
                error += City(row, "StateCode", "CityCode", "لطفا شهر را مشخص نمایید");
            }

            // The currency block runs only when ArzType is given; it also covers the Maksoore
            // columns, and its last text argument is empty.
            if (V(row, "ArzType") != "")
                error += Arz(row,
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice", "Arz_MaliatMaksoore", "ArzBarabari_Price", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "ArzBarabari_TakhfifPrice", "ArzBarabari_MaliatMaksoore" },
                    new[,] { { "Arz_Price", "مبلغ کالا یا خدمت" }, { "Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "Arz_SayerAvarez", "سایر عوارض" }, { "Arz_TakhfifPrice", "تخفیف" }, { "Arz_MaliatMaksoore", "مالیات مکسوره" } },
                    new[,] { { "ArzBarabari_Price", "مبلغ کالا یا خدمت" }, { "ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "ArzBarabari_SayerAvarez", "سایر عوارض" }, { "ArzBarabari_TakhfifPrice", "تخفیف" }, { "ArzBarabari_MaliatMaksoore", "مالیات مکسوره" } },
                    "اطلاعات ارزی را کامل نمایید", "نرخ برابری ارز ", "");

            // BargashtType, compared in lower case with "true", is passed as Factor's last
            // argument.
            error += Factor(row, "FactorDate", "FactorNo", V(row, "BargashtType").ToLower() == "true");
            // Seller kinds 6 and 7 with TypeCode "2" are rejected; sarjam rows are exempt.
            if (!sarjam && (type1 == "6" || type1 == "7") && V(row, "HCForoushandeTypeCode") == "2")
                error += M("نوع شخص با نوع فروشنده هماهنگی ندارد");
            // No label is passed here, unlike the commission window's call.
            error += Sanad(row, "SanadNO", "SanadDate");
            // The goods type is optional for seller kinds past the first (6 and 7).
            if (!sarjam && type1 == "5")
                error += KalaType(row);

            decimal amount;
            // Only a value that parses and is below zero fails; a blank or non-numeric value
            // passes this loop. break keeps it to one message per row, e.g. MoadelRialiPrice "-5"
            // adds it while "abc" does not.
            foreach (var column in new[] { "MoadelRialiPrice", "MoadelRialiTakhfifPrice", "MoadelRialiMaliatArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "MoadelRialiMaliatMaksoore" })
                if (decimal.TryParse(V(row, column), out amount) && amount < 0)
                {
                    error += M("مقدار وارد شده برای مبالغ نباید مقدار منفی باشند. ");
                    break;
                }
            // Unlike the commission rules, KharidPriceRules takes Sal and also receives the three
            // Maksoore columns.
            error += Rules(() => new KharidPriceRules(Sal)
                .SetPrice(V(row, "Price"), V(row, "Arz_Price"), V(row, "MoadelRialiPrice"))
                .SetTakhfif(V(row, "TakhfifPrice"), V(row, "Arz_TakhfifPrice"), V(row, "MoadelRialiTakhfifPrice"))
                .SetMaksoore(V(row, "MaliatMaksoore"), V(row, "Arz_MaliatMaksoore"), V(row, "MoadelRialiMaliatMaksoore"))
                .SetMaliat(V(row, "MaliatArzeshAfzoodeh"), V(row, "Arz_MaliatArzeshAfzoodeh"))
                .SetAvarez(V(row, "AvarezArzeshAfzoodeh"), V(row, "Arz_AvarezArzeshAfzoodeh"))
                .SetSayerAvarez(V(row, "SayerAvarez"), V(row, "Arz_SayerAvarez"))
                .Validate());

            // The codes are not checked in sarjam mode; with none given only seller kind 5 fails.
            if (!sarjam)
            {
                // With both codes blank only seller kind 5 gets a message, whose first word
                // depends on whether TypeCode is "1"; if either code is given, IndexCodes checks
                // them whatever the seller's kind.
                if (V(row, "ForoushandeNationalCode") == "" && V(row, "ForoushandeEconomicNO") == "")
                {
                    if (type1 == "5")
                        error += M((person ? "کد " : "شناسه ") + "ملی و کد اقتصادی معتبر نیست");
                }
                else
                    error += IndexCodes(row, "ForoushandeNationalCode", "ForoushandeEconomicNO", "HCForoushandeTypeCode", "ForoushandeLastNameSherkatName");
            }
            return error;
        }

        protected override void Sums()
        {
            // Purchases have one amount block, so each total reads only the plain column and its
            // rial equivalent.
            Security._Mablagh = Sum("Price", "MoadelRialiPrice", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", false);
            Security._MB = Sum("Price", "MoadelRialiPrice", true);
            Security._AAB = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", true);
            Security._AB = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", true);
        }
    }
}
