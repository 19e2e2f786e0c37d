using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Bar_Detail (freight: F_ the sender, G_ the receiver, H_ the carrier; the plain
    /// amounts are the commission, B_ the waybill) with the rules of BarEn's save (buttonX1_Click
    /// and chkEcoNo_NationalId); sets Global.DoneBar.
    /// </summary>
    public class FrmBarSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable BarData = new DataTable();
        /// <summary>
        /// These are static so they outlive the dialog: FrmBarMain reads them after the survey is
        /// disposed.
        /// </summary>
        public static DataTable BarData2 = new DataTable();

        public FrmBarSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Bar"; } }
        protected override string Title { get { return "حمل کالا"; } }
        protected override bool Done { set { Global.DoneBar = value; } }
        protected override IList Errors { get { return Global.ListBarDetailError; } }
        protected override DataTable Data { get { return BarData; } set { BarData = value; } }
        protected override DataTable Data2 { get { return BarData2; } set { BarData2 = value; } }

        /// <summary>
        /// The keys are the property names that Mistake fills on BarDetailError. Com_Price carries
        /// the row's Arz_Price.
        /// </summary>
        protected override Dictionary<string, string> Headers
        {
            get
            {
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "G_LastNameSherkatName", "نام گیرنده" }, { "F_LastNameSherkatName", "نام فرستنده" }, { "Price", "مبلغ" }, { "Com_Price", "مبلغ ارزی" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            // The DataRow indexer throws if any of these columns is absent from the table.
            return new BarDetailError { DecError = error, Radif = row["Radif"], G_LastNameSherkatName = row["G_LastNameSherkatName"], F_LastNameSherkatName = row["F_LastNameSherkatName"], Price = row["Price"], Com_Price = row["Arz_Price"] };
        }

        /// <summary>
        /// Every check appends to one string, so a row with several faults reports all of them. An
        /// empty result means no check added anything.
        /// </summary>
        protected override string CheckRow(DataRow row)
        {
            var error = "";
            // A failure of either post code gives a single shared message.
            if (!FullMethod.CheckPostCode(V(row, "F_PostCode")) || !FullMethod.CheckPostCode(V(row, "G_PostCode")))
                error += M("کد پستی اشتباه است");
            // The flag is true only for type code 1. None of the three parties passes true as the
            // fifth argument, unlike the insured in FrmBimeSurvey.
            error += Names(row, "F_LastNameSherkatName", "F_Name", V(row, "F_TypeCode") == "1", false,
                "لطفا نام فرستنده را درست وارد نمایید", "اشکال در نام - در خصوص فرستنده حقوقی،فقط نام شرکت را وارد نمایید");
            error += Names(row, "G_LastNameSherkatName", "G_Name", V(row, "G_TypeCode") == "1", false,
                "لطفا نام گیرنده را درست وارد نمایید", "اشکال در نام - در خصوص گیرنده حقوقی،فقط نام شرکت را وارد نمایید");
            error += Names(row, "H_LastNameSherkatName", "H_Name", V(row, "H_TypeCode") == "1", false,
                "لطفا نام حمل کننده را درست وارد نمایید", "اشکال در نام - در خصوص حمل کننده حقوقی،فقط نام شرکت را وارد نمایید");
            // A foreign party (Tabeiat 2) has its country checked instead of its address. The city
            // checks below still run for both kinds.
            if (V(row, "F_Tabeiat") == "2")
                error += Abroad(row, "F_StateCode", "F_CityCode", "کشور محل اقامت فرستنده خارجی اشتباه است");
            else if (!FullMethod.CheckString(V(row, "F_Address"), 10, 80, false))
                error += M("لطفا آدرس فرستنده را کامل وارد نمایید");
            if (V(row, "G_Tabeiat") == "2")
                error += Abroad(row, "G_StateCode", "G_CityCode", "کشور محل اقامت گیرنده خارجی اشتباه است");
            else if (!FullMethod.CheckString(V(row, "G_Address"), 10, 80, false))
                error += M("لطفا آدرس گیرنده را کامل وارد نمایید");
            error += City(row, "F_StateCode", "F_CityCode", "لطفا شهر فرستنده را مشخص نمایید");
            error += City(row, "G_StateCode", "G_CityCode", "لطفا شهر گیرنده را مشخص نمایید");

            // The form checks the waybill's rial boxes and the commission's currency boxes here.
            error += Section(row, "B_", "B_", "کرایه حمل", "اطلاعات ارزی بخش اطلاعات بارنامه را کامل نمایید", "", " بخش اطلاعات بارنامه ");
            error += Section(row, "", "Arz_", "کارمزد/کمیسیون دریافتی", "اطلاعات ارزی بخش حمل کالا را کامل نمایید", "", " بخش کارمزد(کمیسیون)حمل کالا ");
            error += Vat(row, "B_", "ریالی بخش بارنامه ");
            error += Vat(row, "B_Arz_", "ارزی بخش بارنامه ");
            error += Vat(row, "", "ریالی بخش حمل ");
            error += Vat(row, "Arz_", "ارزی بخش حمل ");

            // A car (vehicle kind 1) needs its plate and a VIN of 16 to 18 letters, digits or '*'.
            if (V(row, "H_Vasile") == "1")
            {
                var pelak = V(row, "Pelak");
                var vin = V(row, "VIN");
                // Empty values are tested first, and the else-if chain gives at most one vehicle
                // message per row. The length test runs before the regular expression.
                if (pelak == "" || vin == "")
                    error += M("مشخصات خودرو نامعتبر است");
                else if (pelak.Length < 5)
                    error += M("پلاک خودرو نامعتبر است");
                else if (vin.Length < 16 || vin.Length > 18 || !System.Text.RegularExpressions.Regex.IsMatch(vin, @"^[0-9A-Za-z*]+$"))
                    error += M("VIN خودرو نامعتبر است");
            }
            error += Doc(row, "BarnameDate", "BarnameNumber", "بارنامه");
            error += Codes(row, "F_", "فرستنده", "فرستنده", false);
            error += Codes(row, "G_", "گیرنده", "گیرنده", false);
            error += Codes(row, "H_", "حمل کننده کالا", "حمل کننده کالا", false);
            return error;
        }

        /// <summary>
        /// Only three totals are set here. The _MB, _AAB and _AB totals, which FrmBimeSurvey fills
        /// with the true flag, are not assigned.
        /// </summary>
        protected override void Sums()
        {
            // Bar_Detail has no BargashtType: every row counts as a normal one.
            Security._Mablagh = Sum("Price", "", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "", false);
        }
    }
}
