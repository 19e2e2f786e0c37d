/*
 * Checks each Ejare_Detail row for FrmSurvey. CheckRow uses EjariType to decide whether the
 * property or the vehicle checks apply, and runs name, address, city, currency, contract, document
 * and price-rule checks. It ends with the party's codes and appends every failure. The static
 * EjareData and EjareData2 are the tables FrmEjareMain reads through its Data properties, and Done
 * writes Global.DoneEjare, which FrmEjareMain.Survey reads. Sums stores the rial totals in the
 * fields of Security.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Ejare_Detail (rent, T_ = the other party, Melk_ = the property) with the rules
    /// of EjareEn's save (buttonX1_Click and chkEcoNo_NationalId); sets Global.DoneEjare.
    /// </summary>
    public class FrmEjareSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable EjareData = new DataTable();
        /// <summary>
        /// Static, so both tables stay alive between dialogs and are shared with FrmEjareMain.
        /// </summary>
        public static DataTable EjareData2 = new DataTable();

        public FrmEjareSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Ejare"; } }
        protected override string Title { get { return "اجاره"; } }
        protected override bool Done { set { Global.DoneEjare = value; } }
        protected override IList Errors { get { return Global.ListEjareDetailError; } }
        protected override DataTable Data { get { return EjareData; } set { EjareData = value; } }
        protected override DataTable Data2 { get { return EjareData2; } set { EjareData2 = value; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                // The keys match the properties Mistake sets on EjareDetailError.
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "T_LastNameSherkatName", "نام طرف قرارداد" }, { "NaKhales", "مبلغ ناخالص" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            return new EjareDetailError { DecError = error, Radif = row["Radif"], T_LastNameSherkatName = row["T_LastNameSherkatName"], NaKhales = row["NaKhales"] };
        }

        protected override string CheckRow(DataRow row)
        {
            var error = "";
            int ejariType;
            // TryParse leaves 0 for an empty or non-numeric kind, so neither the property checks
            // nor the vehicle check run; "3" gives 3 and turns on the property checks.
            int.TryParse(V(row, "EjariType"), out ejariType);
            // Rent kinds 1 to 7 are of a property (the property group and the kind of use); kind 9
            // is of a vehicle.
            var melk = ejariType >= 1 && ejariType <= 7;
            var person = V(row, "T_TypeCode") == "1";
            var foreign = V(row, "T_Tabeiat") == "2";

            if (ejariType == 9 && (V(row, "Vasile") == "" || V(row, "Vasile") == "0"))
                error += M("نوع وسیله نقلیه فاقد مقدار معتبر می باشد");
            if (melk && (V(row, "KarbariType") == "" || V(row, "KarbariType") == "0"))
                error += M("نوع استفاده فاقد مقدار معتبر می باشد");
            if (!FullMethod.CheckPostCode(V(row, "T_PostCode")))
                error += M("کد پستی طرف قرارداد اشتباه است");
            if (melk && !FullMethod.CheckPostCode(V(row, "Melk_PostCode")))
                error += M("کد پستی ملک اشتباه است");
            // The extra flag is true here, and the address check below also passes true for an
            // Iranian party.
            error += Names(row, "T_LastNameSherkatName", "T_Name", person, true,
                "لطفا نام طرف قرارداد را درست وارد نمایید", "اشکال در نام - در خصوص طرف قرارداد حقوقی،فقط نام شرکت را وارد نمایید");
            if (foreign)
                error += Abroad(row, "T_StateCode", "T_CityCode", "کشور محل اقامت طرف قرارداد خارجی اشتباه است");
            else if (!FullMethod.CheckString(V(row, "T_Address"), 10, 80, true))
                error += M("لطفا آدرس طرف قرارداد را کامل وارد نمایید");
            if (melk && !FullMethod.CheckString(V(row, "Melk_Address"), 10, 80, false))
                error += M("لطفا آدرس ملک را کامل وارد نمایید");
            // The party's city is always checked, even for a foreign party.
            error += City(row, "T_StateCode", "T_CityCode", "لطفا شهر طرف قرارداد را مشخص نمایید");
            if (melk)
                error += City(row, "Melk_StateCode", "Melk_CityCode", "لطفا شهر ملک مورد اجاره را مشخص نمایید");

            // Only the gross amount and its rial equivalent join ArzType in the first list; the
            // withheld tax and the duties appear only in the two labelled lists.
            if (V(row, "ArzType") != "")
                error += Arz(row,
                    new[] { "ArzType", "Arz_NaKhales", "ArzBarabari_NaKhales" },
                    new[,] { { "Arz_NaKhales", "مبلغ ناخالص" }, { "Arz_MaliatMaksoore", "مالیات مکسوره" } },
                    new[,] { { "ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "ArzBarabari_NaKhales", "مبلغ" }, { "ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "ArzBarabari_MaliatMaksoore", "مالیات مکسوره" } },
                    "اطلاعات ارزی را کامل نمایید", "نرخ برابری ارز- ", "");

            error += Doc(row, "GharardadDate", "GharardadNumber", "قرارداد");
            error += Sanad(row, "SanadNO", "SanadDate");
            // The price rules receive the gross amount and the withheld tax, each as rial,
            // currency and rial-equivalent values, and Validate checks them together.
            error += Rules(() => new EjarePriceRules()
                .SetPrice(V(row, "NaKhales"), V(row, "Arz_NaKhales"), V(row, "MoadelRialiNakhales"))
                .SetMaksoore(V(row, "MaliatMaksoore"), V(row, "Arz_MaliatMaksoore"), V(row, "MoadelRialiMaliatMaksoore"))
                .Validate());

            var code = V(row, "T_NationalCode");
            var eco = V(row, "T_EconomicNO");
            // A foreign party may give neither code; an Iranian one gets a single message.
            if (code == "" && eco == "")
            {
                // The form asks for one of the two from an Iranian party.
                if (!foreign)
                    error += M("حداقل یکی از فیلدهای شناسه/کد ملی یا شماره اقتصادی باید دارای مقدار باشد.");
            }
            else if (person && !foreign && ejariType == 1 && V(row, "KarbariType") == "2")
            {
                // Residential rent to a person: the codes are checked, not the forbidden lists.
                if (code != "" && !FullMethod.isValidateNationalCode10digits(code))
                    error += M("کد  ملی طرف قرارداد معتبر نیست");
                // The economic code is checked with 0 as the second argument here; the insurer
                // check in FrmBimeSurvey passes 1.
                if (eco != "" && !FullMethod.isValidateTIN(eco, 0, V(row, "T_LastNameSherkatName")))
                    error += M(" کداقتصادی طرف قرارداد معتبر نیست");
            }
            else
                error += Codes(row, "T_", "طرف قرارداد", "طرف قرارداد", true);
            return error;
        }

        protected override void Sums()
        {
            // Ejare_Detail has no BargashtType: every row counts as a normal one.
            Security._NaKhales = Sum("NaKhales", "MoadelRialiNakhales", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", false);
            // Each sum pairs a rial column with its MoadelRiali counterpart, and the withheld tax
            // total goes into Security._Khales.
            Security._Khales = Sum("MaliatMaksoore", "MoadelRialiMaliatMaksoore", false);
        }
    }
}
