/*
 * Runs the long-contract employer send window on FrmMain with table Daryaft, its validation step,
 * its column groups and Khales set to true. Its Data properties forward to the static dataDaryaft
 * and dataDaryaft2 of FrmDaryaftSurvey, so the window and its survey share the same tables. Survey
 * succeeds only when the mode-2 survey was not left through its exit path and Global.DoneDaryaft
 * is true afterwards.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Daryaft_Detail (the employer in long contracts) once FrmDaryaftSurvey has passed its
    /// unsent rows.
    /// </summary>
    public class FrmDaryaftMain : FrmMain
    {
        public FrmDaryaftMain() : base("کارفرما در پیمان های بلند مدت")
        {
        }

        protected override string Table
        {
            get { return "Daryaft"; }
        }

        protected override bool Survey()
        {
            // Mode 2, as in the other sends. The flags are read inside the using block, before the
            // dialog is disposed.
            using (FrmDaryaftSurvey survey = new FrmDaryaftSurvey(2))
            {
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneDaryaft;
            }
        }

        protected override DataTable Data
        {
            get { return FrmDaryaftSurvey.dataDaryaft; }
            // Assigning here replaces the static table on FrmDaryaftSurvey itself; this window
            // keeps no table of its own.
            set { FrmDaryaftSurvey.dataDaryaft = value; }
        }

        protected override DataTable Data2
        {
            get { return FrmDaryaftSurvey.dataDaryaft2; }
        }

        /// <summary>
        /// Khales is true here and in FrmEjareMain; FrmBimeMain leaves the FrmMain value in place.
        /// </summary>
        protected override bool Khales
        {
            get { return true; }
        }

        /// <summary>
        /// K_ is the employer; the amounts are the contract's gross, net and withheld sums.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // Eleven lists in the slot order FrmBimeMain and FrmEjareMain use. The contract
                // subject fills the first slot, and the second holds the contract number with the
                // total, gross and net amounts.
                return new[]
                {
                    new[] { "GharardadSubject" },
                    new[] { "GharardadNumber", "BargashtType", "TotalPrice", "Nakhales", "KhalesPrice" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "MaliatMaksooreh" },
                    new[] { "K_TypeCode", "K_PostCode", "K_TellPishCode", "K_Tell" },
                    new[] { "K_Address", "K_Name", "K_LastNameSherkatName" },
                    new[] { "K_EconomicNO", "K_NationalCode" },
                    new[] { "K_Tabeiat", "TarafGharardadTabeiatStateCode" },
                    new[] { "StateCode", "CityCode" },
                    new[]
                    {
                        "ArzType", "Arz_TotalPrice", "Arz_Nakhales", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh",
                        "Arz_SayerAvarez", "Arz_MaliatMaksooreh", "Arz_Khales"
                    },
                    new[] { "ArzBarabari_NaKhales" },
                    new[]
                    {
                        "ReportType", "GharardadDate", "GharardadActivityTypeCode", "SuratVaziatNumber", "SuratVaziatDate", "DaryaftDate",
                        "SanadNO", "SanadDate", "MoadelRialiNaKhales", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh",
                        "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "Radif", "ArzBarabari_MaliatMaksooreh",
                        "ArzBarabari_Khales", "MoadelRialiKosoorat", "MoadelRialiKhales"
                    }
                };
            }
        }
    }
}
