/*
 * Runs the rent send window on FrmMain with table Ejare. Survey opens FrmEjareSurvey in mode 2 and
 * reports success only when the dialog was not left through its exit path and Global.DoneEjare,
 * which that survey's Done setter writes, is true. Data and Data2 read the static EjareData and
 * EjareData2 of FrmEjareSurvey, so both windows share one pair of tables; only Data can be
 * assigned from here.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Ejare_Detail (rent) once FrmEjareSurvey has passed its unsent rows.
    /// </summary>
    public class FrmEjareMain : FrmMain
    {
        public FrmEjareMain() : base("اجاره")
        {
        }

        protected override string Table
        {
            // Matches the Table of FrmEjareSurvey and FrmEjareAdd.
            get { return "Ejare"; }
        }

        protected override bool Survey()
        {
            // The flags are read before the using block disposes the dialog.
            using (FrmEjareSurvey survey = new FrmEjareSurvey(2))
            {
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneEjare;
            }
        }

        protected override DataTable Data
        {
            get { return FrmEjareSurvey.EjareData; }
            set { FrmEjareSurvey.EjareData = value; }
        }

        protected override DataTable Data2
        {
            get { return FrmEjareSurvey.EjareData2; }
        }

        /// <summary>
        /// Set to true, as in FrmDaryaftMain.
        /// </summary>
        protected override bool Khales
        {
            get { return true; }
        }

        /// <summary>
        /// T_ is the other party of the lease and Melk_ the property.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // The slot order matches the other Main windows: Tozih as the description, then
                // the contract number and gross amount, then the duties and withheld tax, then the
                // other party's fields. The eleventh list holds the rent kind, the property
                // (Melk_) fields and the rial equivalents.
                return new[]
                {
                    new[] { "Tozih" },
                    new[] { "GharardadNumber", "NaKhales" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "MaliatMaksoore" },
                    new[] { "T_TypeCode", "T_PostCode", "T_TellPishCode", "T_Tell" },
                    new[] { "T_Address", "T_Name", "T_LastNameSherkatName" },
                    new[] { "T_EconomicNO", "T_NationalCode" },
                    new[] { "T_Tabeiat", "TarafeGharardadType" },
                    new[] { "T_StateCode", "T_CityCode" },
                    new[] { "ArzType", "Arz_NaKhales", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_MaliatMaksoore" },
                    new[] { "ArzBarabari_NaKhales" },
                    new[]
                    {
                        "GharardadTypeCode", "EjariType", "KarbariType", "MozuType", "TedadShoraka", "Vasile", "GharardadDate", "SanadNO",
                        "SanadDate", "Melk_StateCode", "Melk_CityCode", "Melk_Address", "Melk_PostCode", "Melk_TellPishCode", "Melk_Tell",
                        "PelakSabtiAsli", "PelakSabtiFari", "BakhshSabti", "ShenaseMelk", "MoadelRialiNakhales",
                        "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "MoadelRialiMaliatArzeshAfzoodeh",
                        "MoadelRialiAvarezArzeshAfzoodeh", "Radif", "ArzBarabari_MaliatMaksoore", "MoadelRialiMaliatMaksoore"
                    }
                };
            }
        }
    }
}
