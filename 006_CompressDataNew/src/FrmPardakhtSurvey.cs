/*
 * Checks one Pardakht_Detail row field by field and joins the Persian message of each failed
 * check, then fills Security's amount fields through Sum. Every check in CheckRow appends to the
 * same string, so one row can report several problems at once. Mistake turns a failed row into a
 * PardakhtDetailError whose property names match the Headers keys. The checked rows and the whole
 * table sit in static fields that FrmPardakhtMain reads, and Done writes the flag that
 * FrmPardakhtMain.Survey tests.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Validates Pardakht_Detail (the taxpayer as employer, P_ = the contractor) with the rules of
    /// GharardadEn's save (buttonX1_Click and chkEcoNo_NationalId); sets Global.DonePardakht.
    /// </summary>
    public class FrmPardakhtSurvey : FrmSurvey
    {
        /// <summary>
        /// The rows checked by the last run (only unsent ones when tpCall is 2), and the whole
        /// table.
        /// </summary>
        public static DataTable PardakhtData = new DataTable();
        /// <summary>
        /// Being static, this table outlives the dialog, which is how FrmPardakhtMain still sees it
        /// after disposal.
        /// </summary>
        public static DataTable PardakhtData2 = new DataTable();

        public FrmPardakhtSurvey(int tpCall) : base(tpCall)
        {
        }

        protected override string Table { get { return "Pardakht"; } }
        protected override string Title { get { return "پرداخت مبلغ قرارداد"; } }
        /// <summary>
        /// This is a setter only: the flag lives in Global, where FrmPardakhtMain.Survey reads it.
        /// </summary>
        protected override bool Done { set { Global.DonePardakht = value; } }
        protected override IList Errors { get { return Global.ListPardakhtDetailError; } }
        protected override DataTable Data { get { return PardakhtData; } set { PardakhtData = value; } }
        protected override DataTable Data2 { get { return PardakhtData2; } set { PardakhtData2 = value; } }

        protected override Dictionary<string, string> Headers
        {
            get
            {
                // Keys are the property names Mistake fills, so the Price column shows TotalPrice
                // and P_Name shows P_LastNameSherkatName.
                return new Dictionary<string, string> { { "Radif", "ردیف" }, { "P_Name", "نام پیمانکار" }, { "P_Address", "آدرس پیمانکار" }, { "Price", "مبلغ کل" }, { "DecError", "مشکل" } };
            }
        }

        protected override object Mistake(DataRow row, string error)
        {
            return new PardakhtDetailError { DecError = error, Radif = row["Radif"], P_Name = row["P_LastNameSherkatName"], P_Address = row["P_Address"], Price = row["TotalPrice"] };
        }

        protected override string CheckRow(DataRow row)
        {
            var error = "";
            // Nationality code 2 switches on the abroad and nationality checks below.
            var foreign = V(row, "p_Tabeiat") == "2";

            if (!FullMethod.CheckPostCode(V(row, "P_PostCode")))
                error += M("کد پستی اشتباه است");
            error += Names(row, "P_LastNameSherkatName", "P_Name", V(row, "P_TypeCode") == "1", false,
                "لطفا نام را درست وارد نمایید", "اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");
            // The address is checked with bounds 10 and 80 and a true last argument for every
            // contractor, where FrmMosaferSurvey makes that argument depend on the party.
            if (!FullMethod.CheckString(V(row, "P_Address"), 10, 80, true))
                error += M("لطفا آدرس را کامل وارد نمایید");
            if (!FullMethod.CheckString(V(row, "GharardadSubject"), 7, 100, false))
                error += M("لطفا موضوع قرارداد را کامل وارد نمایید");
            // A foreign contractor lives abroad (province 98) and has a country of nationality.
            if (foreign)
            {
                error += Abroad(row, "StateCode", "CityCode", "کشور محل اقامت پیمانکار خارجی اشتباه است");
                // For example, a foreign row with StateCode 98 but nationality code 0 still gets
                // the nationality message. A StateCode other than 98 gets it whatever the
                // nationality code is.
                if (V(row, "StateCode") != "98" || V(row, "TarafGharardadTabeiatStateCode") == "" || V(row, "TarafGharardadTabeiatStateCode") == "0")
                    error += M("کشور محل تابعیت طرف معامله خارجی اشتباه است");
            }
            // An empty or 0 activity type counts as unset.
            if (V(row, "GharardadActivityTypeCode") == "" || V(row, "GharardadActivityTypeCode") == "0")
                error += M("نوع فعالیت موضوع قرارداد اشتباه است");

            // The currency block is checked only when a currency type is given. Arz gets every
            // currency column, then label pairs for the Arz_ columns and for the ArzBarabari_
            // columns.
            if (V(row, "ArzType") != "")
                error += Arz(row,
                    new[] { "ArzType", "Arz_TotalPrice", "Arz_Nakhales", "Arz_MaliatMaksooreh", "Arz_Khales", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "ArzBarabari_NaKhales", "ArzBarabari_MaliatMaksooreh", "ArzBarabari_Khales", "MoadelRialiKhales", "MoadelRialiKosoorat", "MoadelRialiNaKhales", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez" },
                    new[,] { { "Arz_TotalPrice", "مبلغ کل قرارداد" }, { "Arz_Nakhales", "مبلغ ناخالص صورت وضعیت تایید شده" }, { "Arz_MaliatMaksooreh", "کسورات" }, { "Arz_Khales", "مبلغ خالص صورت وضعیت تایید شده" }, { "Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "Arz_SayerAvarez", "سایر عوارض" } },
                    new[,] { { "ArzBarabari_NaKhales", "مبلغ ناخالص" }, { "ArzBarabari_Khales", "مبلغ خالص" }, { "ArzBarabari_MaliatMaksooreh", "کسورات" }, { "ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "ArzBarabari_SayerAvarez", "سایر عوارض" } },
                    "اطلاعات ارزی را کامل نمایید", "نرخ برابری ارز- ", "");

            error += Doc(row, "GharardadDate", "GharardadNumber", "قرارداد");
            error += Doc(row, "SuratVaziatDate", "SuratVaziatNumber", "صورت وضعیت");
            // PardakhtDate is checked against Sal and Fasl, and its result is passed through M
            // like the other messages.
            error += M(FullMethod.check_DocDate(V(row, "PardakhtDate"), Sal.ToString(), Fasl.ToString(), "pardakht", "تایید صورت وضعیت توسط کارفرما", true));
            error += Sanad(row, "SanadNO", "SanadDate");
            // Rules gets a lambda, so the price rules are built and validated only when Rules
            // calls it. The total has an empty third argument because Groups lists no MoadelRiali
            // column for it.
            error += Rules(() => new GharardadPriceRules(Sal)
                .SetTotalPrice(V(row, "TotalPrice"), V(row, "Arz_TotalPrice"), "")
                .SetNaKhalesPrice(V(row, "Nakhales"), V(row, "Arz_Nakhales"), V(row, "MoadelRialiNaKhales"))
                .SetKhalesPrice(V(row, "KhalesPrice"), V(row, "Arz_Khales"), V(row, "MoadelRialiKhales"))
                .Validate());
            error += Codes(row, "P_", "", "پیمانکار", true);
            return error;
        }

        protected override void Sums()
        {
            // Each Sum pairs an amount column with its MoadelRiali counterpart. The same four
            // pairs are passed twice: with false for the first four fields, and with true for the
            // _Bargashti fields, _AAB and _AB.
            Security._Khales = Sum("MaliatMaksooreh", "MoadelRialiKosoorat", false);
            Security._NaKhales = Sum("Nakhales", "MoadelRialiNaKhales", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", false);
            Security._Khales_Bargashti = Sum("MaliatMaksooreh", "MoadelRialiKosoorat", true);
            Security._NaKhales_Bargashti = Sum("Nakhales", "MoadelRialiNaKhales", true);
            Security._AAB = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", true);
            Security._AB = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", true);
        }
    }
}
