using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Mosafer_Detail (passenger transport: E_ the provider, G_ the receiver; the plain
    /// amounts are the ticket, Com_ the commission) with the rules of MosaferEn's save
    /// (buttonX1_Click, chkEcoNo_NationalId and chkEcoNo_NationalId_E); sets Global.DoneMosafer.
    /// </summary>
    public class FrmMosaferSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable MosaferData = new DataTable();
        public static DataTable MosaferData2 = new DataTable();

        public FrmMosaferSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Mosafer"; } }
        protected override string Title { get { return "حمل مسافر"; } }
        protected override bool Done { set { Global.DoneMosafer = value; } }
        protected override IList Errors { get { return Global.ListMosaferDetailError; } }
        protected override DataTable Data { get { return MosaferData; } set { MosaferData = value; } }
        protected override DataTable Data2 { get { return MosaferData2; } set { MosaferData2 = value; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "G_LastNameSherkatName", "نام گیرنده" }, { "E_LastNameSherkatName", "نام ارائه دهنده" }, { "Price", "مبلغ بلیت" }, { "Com_Price", "مبلغ کمیسیون" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            return new MosaferDetailError { DecError = error, Radif = row["Radif"], G_LastNameSherkatName = row["G_LastNameSherkatName"], E_LastNameSherkatName = row["E_LastNameSherkatName"], Price = row["Price"], Com_Price = row["Com_Price"] };
        }

        protected override string CheckRow(DataRow row)
        {
            var error = "";
            var type1 = V(row, "G_Type1Code");
            // The receiver's name and address are required unless it is of kind 5.
            var blG_Type1 = type1 != "5";
            var eForeign = V(row, "E_Tabeiat") == "2";
            var gForeign = V(row, "G_Tabeiat") == "2";
            var gState = V(row, "G_StateCode");
            var gCity = V(row, "G_CityCode");

            if (!FullMethod.CheckPostCode(V(row, "E_PostCode")) || !FullMethod.CheckPostCode(V(row, "G_PostCode")))
                error += M("کد پستی اشتباه است");
            error += Names(row, "E_LastNameSherkatName", "E_Name", V(row, "E_TypeCode") == "1", false,
                "لطفا نام ارائه دهنده را درست وارد نمایید", "اشکال در نام - در خصوص ارائه دهنده حقوقی،فقط نام شرکت را وارد نمایید");
            error += Names(row, "G_LastNameSherkatName", "G_Name", V(row, "G_TypeCode") == "1", blG_Type1,
                "لطفا نام گیرنده را درست وارد نمایید", "اشکال در نام - در خصوص گیرنده حقوقی،فقط نام شرکت را وارد نمایید");
            if (eForeign)
                error += Abroad(row, "E_StateCode", "E_CityCode", "کشور محل اقامت فرستنده خارجی اشتباه است");
            if (gForeign && (gState != "98" && gState != "0" && gState != "" || !gCity.StartsWith("98") && gCity != "0" && gCity != ""))
                error += M("کشور محل اقامت گیرنده خارجی اشتباه است");
            // The provider's address is required from a foreigner and from a person.
            if (!FullMethod.CheckString(V(row, "E_Address"), 10, 80, eForeign || V(row, "E_TypeCode") == "1"))
                error += M("لطفا آدرس ارائه دهنده را کامل وارد نمایید");
            if (!gForeign && !FullMethod.CheckString(V(row, "G_Address"), 10, 80, blG_Type1))
                error += M("لطفا آدرس گیرنده را کامل وارد نمایید");
            error += City(row, "E_StateCode", "E_CityCode", "لطفا " + (eForeign ? "کشور" : "شهر") + " ارائه دهنده را مشخص نمایید");
            if (gState != "98")
                error += City(row, "G_StateCode", "G_CityCode", "لطفا " + (gForeign ? "کشور" : "شهر") + " گیرنده را مشخص نمایید");

            error += Section(row, "Com_", "Com_Arz_", "مبلغ کمیسیون دریافتی", "اطلاعات ارزی بخش کمیسیون دریافتی را کامل نمایید", "", " _ بخش کمیسیون دریافتی");
            error += Section(row, "", "Arz_", "مبلغ بلیت", "اطلاعات ارزی بخش بلیت را کامل نمایید", "", " _ بخش بلیت");

            // A company receiver is none of the persons' kinds (6, 7, 8); a foreign one not 8.
            if (V(row, "G_TypeCode") == "2" && (!gForeign && (type1 == "6" || type1 == "7" || type1 == "8") || gForeign && type1 == "8"))
                error += M("نوع شخص با نوع گیرنده هماهنگی ندارد");
            error += Factor(row, "FactorDate", "FactorNo", false);
            error += Vat(row, "", "ریالی بخش بلیت ");
            error += Vat(row, "Arz_", "ارزی بخش بلیت ");
            error += Vat(row, "Com_", "ریالی بخش کمیسیون دریافتی ");
            error += Vat(row, "Com_Arz_", "ارزی بخش کمیسیون دریافتی ");

            error += Codes(row, "E_", "(ارائه دهنده)", "ارائه دهنده خدمت", false);
            // The receiver may give no code unless it is of kind 5.
            if (V(row, "G_NationalCode") != "" || V(row, "G_EconomicNO") != "" || type1 == "5")
                error += Codes(row, "G_", "گیرنده", "گیرنده خدمت", false);
            return error;
        }

        protected override void Sums()
        {
            // Mosafer_Detail has no BargashtType: every row counts as a normal one.
            Security._Mablagh = Sum("Price", "", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "", false);
        }
    }
}
