/*
 * Runs the insurance send window on top of FrmMain. It supplies the table name, a validation step
 * and the column groups, and forwards its data to the static tables of FrmBimeSurvey, so both
 * windows work on the same DataTable objects. Survey opens FrmBimeSurvey in mode 2. It reports
 * success only when that dialog was not left through its exit path and Global.DoneBime is true
 * afterwards. This window offers a setter for Data but none for Data2.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Bime_Detail (insurance) once FrmBimeSurvey has passed its unsent rows.
    /// </summary>
    public class FrmBimeMain : FrmMain
    {
        /// <summary>
        /// The Persian title is passed to FrmMain; FrmBimeSurvey and FrmBimeAdd use the same text.
        /// </summary>
        public FrmBimeMain() : base("بیمه")
        {
        }

        protected override string Table
        {
            // The same table name FrmBimeSurvey and FrmBimeAdd return, which ties the three
            // windows to one table.
            get { return "Bime"; }
        }

        protected override bool Survey()
        {
            // Mode 2 asks the survey to check only rows not yet sent. The flags are read inside
            // the using block, before the dialog is disposed.
            using (FrmBimeSurvey survey = new FrmBimeSurvey(2))
            {
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneBime;
            }
        }

        protected override DataTable Data
        {
            // Reads and writes FrmBimeSurvey.BimeData directly, so a table assigned here is the
            // same object FrmBimeSurvey exposes through its own Data.
            get { return FrmBimeSurvey.BimeData; }
            set { FrmBimeSurvey.BimeData = value; }
        }

        protected override DataTable Data2
        {
            get { return FrmBimeSurvey.BimeData2; }
        }

        /// <summary>
        /// BimeGozar_ is the insured, BimeGar_ the insurer and Namayandegi_ the agent; the
        /// Daryafti_ amounts are the fees received. The kind has no item name.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // Eleven lists are built anew on each read. Slot by slot they follow the order
                // FrmDaryaftMain and FrmEjareMain use: a description slot (empty here), number and
                // amount, value-added duties, party type, post code and phone, addresses and
                // names, economic and national codes, nationality, state and city, currency
                // amounts, rial equivalent, then every other column.
                return new[]
                {
                    new string[] { },
                    new[] { "BimenameNumber", "BargashtType", "Price" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "TakhfifPrice" },
                    new[]
                    {
                        "BimeGozar_TypeCode", "BimeGozar_PostCode", "BimeGozar_TellPishCode", "BimeGozar_Tell", "BimeGar_PostCode",
                        "BimeGar_TellPishCode", "BimeGar_Tell", "Namayandegi_TypeCode", "Namayandegi_PostCode", "Namayandegi_TellPishCode",
                        "Namayandegi_Tell"
                    },
                    new[]
                    {
                        "BimeGozar_Address", "BimeGozar_Name", "BimeGozar_LastNameSherkatName", "BimeGar_Address", "BimeGar_SherkatName",
                        "Namayandegi_Address", "Namayandegi_Name", "Namayandegi_LastNameSherkatName"
                    },
                    new[]
                    {
                        "BimeGozar_EconomicNO", "BimeGozar_NationalCode", "BimeGar_EconomicNO", "BimeGar_NationalCode",
                        "Namayandegi_EconomicNO", "Namayandegi_NationalCode"
                    },
                    new[] { "BimeGozar_Type1Code", "BimeGozar_Tabeiat", "BimeGar_Tabeiat" },
                    new[]
                    {
                        "BimeGozar_StateCode", "BimeGozar_CityCode", "BimeGar_StateCode", "BimeGar_CityCode", "Namayandegi_StateCode",
                        "Namayandegi_CityCode"
                    },
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_TakhfifPrice" },
                    new[] { "ArzBarabari_Price" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "BimenameDate", "BimeType", "DaryaftType", "ErsaLKonande", "Namayandegi_shomare",
                        "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "Radif", "Daryafti_ArzType",
                        "Daryafti_JamHagheSodoorVaKarmozd", "Daryafti_MaliatArzeshAfzoodeh", "Daryafti_AvarezArzeshAfzoodeh",
                        "Daryafti_Arz_JamHagheSodoorVaKarmozd", "Daryafti_Arz_MaliatArzeshAfzoodeh", "Daryafti_Arz_AvarezArzeshAfzoodeh",
                        "Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd", "Daryafti_ArzBarabari_MaliatArzeshAfzoodeh",
                        "Daryafti_ArzBarabari_AvarezArzeshAfzoodeh"
                    }
                };
            }
        }
    }
}
