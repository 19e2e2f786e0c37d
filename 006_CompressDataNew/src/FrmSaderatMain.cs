/*
 * Gives the base send window the exports kind. Survey runs FrmSaderatSurvey in mode 2 as a modal
 * dialog. That dialog clears Global.DoneSaderat when it loads and sets it only after a run with no
 * faulty row, when it also clears FlagExit and closes, so true here means every unsent row passed.
 * Data and Data2 go straight to the dialog's static tables, which outlive the disposed dialog, so
 * this window sends the very rows that were checked.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Saderat_Detail (exports) once FrmSaderatSurvey has passed its unsent rows.
    /// </summary>
    public class FrmSaderatMain : FrmMain
    {
        public FrmSaderatMain() : base("صادرات")
        {
        }

        protected override string Table
        {
            // Must stay "Saderat": the check reads Saderat_Detail and the header row's year and
            // season from this name, and FrmSaderatAdd keeps the period under the same one.
            get { return "Saderat"; }
        }

        protected override bool Survey()
        {
            using (FrmSaderatSurvey survey = new FrmSaderatSurvey(2))
            {
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneSaderat;
            }
        }

        protected override DataTable Data
        {
            get { return FrmSaderatSurvey.SaderatData; }
            // Writing here replaces FrmSaderatSurvey.SaderatData for every reader until the next
            // check reloads it.
            set { FrmSaderatSurvey.SaderatData = value; }
        }

        protected override DataTable Data2
        {
            get { return FrmSaderatSurvey.SaderatData2; }
        }

        /// <summary>
        /// The foreign buyer (Kharidar) has no post code or phone; his comprehensive code
        /// (FaragirCode) stands for his ids and the country beside his state and city.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // Eleven groups. The buyer's two type columns and FaragirCode each fill a slot of
                // their own, and the last slot gathers the remaining columns.
                return new[]
                {
                    new[] { "KalaKhadamatName" },
                    new[] { "KalaCode", "Price", "PriceParvane" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "TakhfifPrice" },
                    new[] { "HCKharidarTypeCode" },
                    new[] { "KharidarAddress", "KharidarName", "KharidarLastNameSherkatName" },
                    new[] { "FaragirCode" },
                    new[] { "HCKharidarType1Code" },
                    new[] { "KharidarStateCode", "KharidarCityCode", "KeshvarCode" },
                    new[]
                    {
                        "ArzType", "Arz_Price", "Arz_PriceParvane", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh",
                        "Arz_SayerAvarez", "Arz_TakhfifPrice"
                    },
                    new[] { "ArzBarabari_Price", "ArzBarabari_PriceParvane" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "FactorNo", "FactorDate", "SanadNO", "SanadDate", "MoadelRialiPrice",
                        "MoadelRialiPriceParvane", "MoadelRialiTakhfifPrice", "KalaType", "ForoushType", "Tozih", "Gomrok_Arzyabi",
                        "Gomrok_khoruj", "Kotaj_No", "Kotaj_Date", "LC_No", "LC_Date", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh",
                        "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "Radif", "MaliatMaksoore", "Arz_MaliatMaksoore",
                        "ArzBarabari_MaliatMaksoore", "MoadelRialiMaliatMaksoore"
                    }
                };
            }
        }
    }
}
