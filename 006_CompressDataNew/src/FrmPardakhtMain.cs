/*
 * Provides FrmMain with what it needs to send the long-contract contractor table: its name, a
 * validation step, the checked rows, the Khales switch and how the columns are grouped. Survey
 * runs FrmPardakhtSurvey as a modal dialog. It lets the send go on only when that dialog set
 * Global.DonePardakht and was not left through its exit path. Data and Data2 read
 * FrmPardakhtSurvey's static tables, so they hold what the latest validation run stored, or an
 * empty table before any run.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Pardakht_Detail (the contractor in long contracts) once FrmPardakhtSurvey has passed
    /// its unsent rows.
    /// </summary>
    public class FrmPardakhtMain : FrmMain
    {
        public FrmPardakhtMain() : base("پیمانکار در پیمان های بلند مدت")
        {
        }

        protected override string Table
        {
            get { return "Pardakht"; }
        }

        protected override bool Survey()
        {
            // Call kind 2 keeps only unsent rows in PardakhtData. The dialog is disposed once its
            // flags have been read.
            using (FrmPardakhtSurvey survey = new FrmPardakhtSurvey(2))
            {
                // ShowDialog blocks until the dialog closes, so DonePardakht is final when it is
                // read below.
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DonePardakht;
            }
        }

        protected override DataTable Data
        {
            get { return FrmPardakhtSurvey.PardakhtData; }
            // Writing goes to the survey's static field, so the new table is what both forms read
            // next.
            set { FrmPardakhtSurvey.PardakhtData = value; }
        }

        protected override DataTable Data2
        {
            // There is no setter here; this form only reads the whole table that the survey
            // stores.
            get { return FrmPardakhtSurvey.PardakhtData2; }
        }

        protected override bool Khales
        {
            // This is always true here, while FrmMosaferMain keeps the inherited value.
            get { return true; }
        }

        /// <summary>
        /// P_ is the contractor; the amounts are the contract's gross, net and withheld sums.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // Eleven groups are rebuilt on every read. Unlike FrmMosaferMain, the first group
                // is not empty but holds GharardadSubject alone.
                return new[]
                {
                    new[] { "GharardadSubject" },
                    new[] { "GharardadNumber", "BargashtType", "TotalPrice", "Nakhales", "KhalesPrice" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "MaliatMaksooreh" },
                    new[] { "P_TypeCode", "P_PostCode", "P_TellPishCode", "P_Tell" },
                    new[] { "P_Address", "P_Name", "P_LastNameSherkatName" },
                    new[] { "P_EconomicNO", "P_NationalCode" },
                    new[] { "p_Tabeiat", "TarafGharardadTabeiatStateCode" },
                    new[] { "StateCode", "CityCode" },
                    new[]
                    {
                        "ArzType", "Arz_TotalPrice", "Arz_Nakhales", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh",
                        "Arz_SayerAvarez", "Arz_MaliatMaksooreh", "Arz_Khales"
                    },
                    new[] { "ArzBarabari_NaKhales" },
                    new[]
                    {
                        "GharardadDate", "GharardadActivityTypeCode", "SuratVaziatNumber", "SuratVaziatDate", "PardakhtDate", "SanadNO",
                        "SanadDate", "MoadelRialiNaKhales", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh",
                        "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh",
                        "MoadelRialiSayerAvarez", "Radif", "ArzBarabari_MaliatMaksooreh", "ArzBarabari_Khales", "MoadelRialiKosoorat",
                        "MoadelRialiKhales"
                    }
                };
            }
        }
    }
}
