/*
 * Supplies FrmMain with the imports table name, title, validation step, data tables and column
 * groups for the send. Survey runs FrmVaredatSurvey modally, and the send continues only when that
 * dialog was not exited and has set Global.DoneVaredat. Data and Data2 do not hold their own
 * tables: they read and write the static tables on FrmVaredatSurvey, so the rows this window sends
 * are the ones the last validation run left there.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Varedat_Detail (imports) once FrmVaredatSurvey has passed its unsent rows.
    /// </summary>
    public class FrmVaredatMain : FrmMain
    {
        /// <summary>
        /// The Persian title is handed to FrmMain.
        /// </summary>
        public FrmVaredatMain() : base("واردات")
        {
        }

        /// <summary>
        /// The same table name as FrmVaredatAdd and FrmVaredatSurvey.
        /// </summary>
        protected override string Table
        {
            get { return "Varedat"; }
        }

        protected override bool Survey()
        {
            // Call type 2 makes the survey check only unsent rows, so Data holds just those rows
            // afterwards.
            using (FrmVaredatSurvey survey = new FrmVaredatSurvey(2))
            {
                // ShowDialog blocks until the survey closes, so its static tables and
                // Global.DoneVaredat are settled before they are read.
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneVaredat;
            }
        }

        /// <summary>
        /// The setter writes straight into the survey's static field, so any table FrmMain assigns
        /// here is also what the next survey run starts from.
        /// </summary>
        protected override DataTable Data
        {
            get { return FrmVaredatSurvey.VaredatData; }
            set { FrmVaredatSurvey.VaredatData = value; }
        }

        /// <summary>
        /// Read-only here: the whole table comes only from the survey.
        /// </summary>
        protected override DataTable Data2
        {
            get { return FrmVaredatSurvey.VaredatData2; }
        }

        /// <summary>
        /// The foreign seller (Foroushande) has no post code or phone; his comprehensive code
        /// (FaragirCode) stands for his ids and the country beside his state and city.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // A fresh array is built on every read, so changes made by a caller do not carry
                // over.
                return new[]
                {
                    new[] { "KalaKhadamatName" },
                    new[] { "KalaCode", "BargashtAzSaderat", "Price", "PriceParvane" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "TakhfifPrice" },
                    new[] { "HCForoushandeTypeCode" },
                    new[] { "ForoushandeAddress", "ForoushandeName", "ForoushandeLastNameSherkatName" },
                    new[] { "FaragirCode" },
                    new[] { "HCForoushandeType1Code" },
                    new[] { "ForoushandeStateCode", "ForoushandeCityCode", "KeshvarCode" },
                    new[]
                    {
                        "ArzType", "Arz_Price", "Arz_PriceParvane", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh",
                        "Arz_SayerAvarez", "Arz_TakhfifPrice"
                    },
                    new[] { "ArzBarabari_Price", "ArzBarabari_PriceParvane" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "FactorNo", "FactorDate", "SanadNO", "SanadDate", "MoadelRialiPrice",
                        "MoadelRialiPriceParvane", "MoadelRialiTakhfifPrice", "KalaType", "KharidType", "Tozih", "Gomrok_Arzyabi",
                        "Gomrok_Vorud", "Kotaj_No", "Kotaj_Date", "LC_No", "LC_Date", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh",
                        "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "Radif", "MaliatMaksoore", "Arz_MaliatMaksoore",
                        "ArzBarabari_MaliatMaksoore", "MoadelRialiMaliatMaksoore"
                    }
                };
            }
        }
    }
}
