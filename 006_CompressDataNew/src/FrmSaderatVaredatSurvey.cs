using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// The row check that exports (Saderat_Detail, the buyer "Kharidar") and imports
    /// (Varedat_Detail, the seller "Foroushande") share: SaderatEn's and VaredatEn's saves apply
    /// the same rules to their own columns.
    /// </summary>
    public abstract class FrmSaderatVaredatSurvey : FrmSurvey
    {
        protected FrmSaderatVaredatSurvey(int tpCall) : base(tpCall)
        {
        }

        /// <summary>"Kharidar" or "Foroushande": the foreign party's columns.</summary>
        protected abstract string Party { get; }

        /// <summary>"ForoushType" or "KharidType": 1 is the licence kind (parvane), 2 and 3 need the party.</summary>
        protected abstract string TypeColumn { get; }

        /// <summary>The customs office of exit or entry, with its title.</summary>
        protected abstract string Gomrok { get; }
        protected abstract string GomrokTitle { get; }

        /// <summary>The kind's price rules over the row's amounts.</summary>
        protected abstract string PriceRules(DataRow row, bool checkTakhfif);

        /// <summary>The foreign-national number (FaragirCode) rule of the kind's chkEcoNo_NationalId.</summary>
        protected abstract string Faragir(DataRow row, string type);

        protected override string CheckRow(DataRow row)
        {
            var error = "";
            var type = V(row, TypeColumn);
            var parvane = type == "1";
            // Kinds 2 and 3 let the party's name and the customs offices stay empty.
            var isRequired = type == "2" || type == "3";

            error += Names(row, Party + "LastNameSherkatName", Party + "Name", V(row, "HC" + Party + "TypeCode") == "1", isRequired,
                "لطفا نام را درست وارد نمایید", "اشکال در نام - در خصوص اشخاص حقوقی،فقط نام شرکت را وارد نمایید");

            // A currency row (comArz 2 or 3 stores the currency type): the licence amounts belong
            // to kind 1, the discount to the other kinds.
            if (V(row, "ArzType") != "")
                error += Arz(row,
                    parvane
                        ? new[] { "ArzType", "Arz_Price", "Arz_PriceParvane", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_MaliatMaksoore", "ArzBarabari_MaliatMaksoore", "MoadelRialiMaliatMaksoore", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "ArzBarabari_Price", "ArzBarabari_PriceParvane", "MoadelRialiPrice", "MoadelRialiPriceParvane" }
                        : new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice", "Arz_MaliatMaksoore", "ArzBarabari_MaliatMaksoore", "MoadelRialiMaliatMaksoore", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "ArzBarabari_Price", "ArzBarabari_TakhfifPrice", "MoadelRialiPrice", "MoadelRialiTakhfifPrice" },
                    new[,] { { "Arz_Price", "مبلغ کالا یا خدمت مطابق دفاتر" }, { "Arz_PriceParvane", "مبلغ کالا یا خدمت مطابق پروانه" }, { "Arz_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "Arz_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "Arz_SayerAvarez", "سایر عوارض" }, { "Arz_MaliatMaksoore", "مالیات مکسوره" }, { parvane ? "" : "Arz_TakhfifPrice", "تخفیف" } },
                    new[,] { { "ArzBarabari_Price", "مبلغ کالا یا خدمت مطابق دفاتر" }, { "ArzBarabari_PriceParvane", "مبلغ کالا یا خدمت مطابق پروانه" }, { "ArzBarabari_MaliatArzeshAfzoodeh", "مالیات ارزش افزوده" }, { "ArzBarabari_AvarezArzeshAfzoodeh", "عوارض ارزش افزوده" }, { "ArzBarabari_SayerAvarez", "سایر عوارض" }, { "ArzBarabari_TakhfifPrice", "تخفیف" }, { "ArzBarabari_MaliatMaksoore", "مالیات مکسوره" } },
                    "اطلاعات ارزی را کامل نمایید", "نرخ برابری ارز ", "");

            error += Doc(row, "Kotaj_Date", "Kotaj_No", "کوتاژ");
            error += Doc(row, "LC_Date", "LC_No", "اعتبار اسنادی");
            error += M(FullMethod.checkGomrok(V(row, "Gomrok_Arzyabi"), "گمرک ارزیابی", isRequired));
            error += M(FullMethod.checkGomrok(V(row, Gomrok), GomrokTitle, isRequired));
            error += Sanad(row, "SanadNO", "SanadDate");
            error += KalaType(row);
            error += Rules(() => PriceRules(row, !parvane));
            error += Factor(row, "FactorDate", "FactorNo", type == "3");
            error += Faragir(row, type);
            return error;
        }

        protected override void Sums()
        {
            // These tables have no BargashtType: every row counts as a normal one.
            Security._Mablagh = Sum("Price", "MoadelRialiPrice", false);
            Security._MAA = Sum("MaliatArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh", false);
            Security._ASH = Sum("AvarezArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", false);
        }
    }
}
