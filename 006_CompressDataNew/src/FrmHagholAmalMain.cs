/*
 * Plugs the commission-trade kind into the shared send window FrmMain. Survey opens
 * FrmHagholAmalSurvey on the unsent rows and is the gate before anything is sent. The Data
 * properties hand FrmMain that window's static tables, one as the rows to send and the other as
 * the table to export. Groups decides which HagholAmalKari_Detail columns go into each of the
 * eleven encrypted payload parameters, so moving a column between groups changes which parameter
 * carries it.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends HagholAmalKari_Detail (commission trade) once FrmHagholAmalSurvey has passed its
    /// unsent rows.
    /// </summary>
    public class FrmHagholAmalMain : FrmMain
    {
        /// <summary>
        /// Passes the kind's display title to FrmMain, which puts its own fixed caption text in
        /// front of it.
        /// </summary>
        public FrmHagholAmalMain() : base("حق العملکاری")
        {
        }

        protected override string Table
        {
            // FrmMain appends "_Detail" to this name for the row table and uses it bare for the
            // header table, the login and the kind argument of the service call.
            get { return "HagholAmalKari"; }
        }

        protected override bool Survey()
        {
            // tpCall 2 limits the check to unsent rows; the using block disposes the dialog after
            // its flags have been read.
            using (FrmHagholAmalSurvey survey = new FrmHagholAmalSurvey(2))
            {
                // ShowDialog blocks until the validation window closes, so FlagExit and the Global
                // flag read next are final for this run.
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneHagholAmalKari;
            }
        }

        protected override DataTable Data
        {
            // Returns the validation window's static table itself, so the rows FrmHagholAmalSurvey
            // last checked are exactly the rows FrmMain sends.
            get { return FrmHagholAmalSurvey.HagholAmalData; }
            // FrmMain assigns an empty table here after a complete send, which empties the static
            // field itself, so a second send finds no rows.
            set { FrmHagholAmalSurvey.HagholAmalData = value; }
        }

        protected override DataTable Data2
        {
            // No setter: FrmMain only reads the whole table for the export, and changes that table
            // in place.
            get { return FrmHagholAmalSurvey.HagholAmalData2; }
        }

        /// <summary>
        /// K_ is the buyer and S_ the seller; the H_ columns are the commission itself.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // Within each inner array the order is the order in which the values are joined
                // into that group's payload. The export writes its header text into K_Name and
                // K_LastNameSherkatName, the second and third columns of the fifth group, and
                // writes the address into KalaKhadamatName, the only column of the first group.
                // The fourth to eighth groups list the buyer's columns first and the seller's
                // after.
                return new[]
                {
                    new[] { "KalaKhadamatName" },
                    new[] { "KalaCode", "BargashtType", "Price" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "TakhfifPrice" },
                    new[] { "K_TypeCode", "K_PostCode", "K_TellPishCode", "K_Tell", "S_TypeCode", "S_PostCode", "S_TellPishCode", "S_Tell" },
                    new[] { "K_Address", "K_Name", "K_LastNameSherkatName", "S_Address", "S_Name", "S_LastNameSherkatName" },
                    new[] { "K_EconomicNO", "K_NationalCode", "S_EconomicNO", "S_NationalCode" },
                    new[] { "K_Type1Code", "K_Tabeiat", "S_Type1Code", "S_Tabeiat" },
                    new[] { "K_StateCode", "K_CityCode", "S_StateCode", "S_CityCode" },
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice" },
                    new[] { "ArzBarabari_Price" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "FactorNo", "FactorDate", "SanadNO", "SanadDate", "MoadelRialiPrice",
                        "MoadelRialiTakhfifPrice", "KalaType", "Sarjam", "ReportType", "DaryaftAz", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh",
                        "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "Radif", "H_FactorNo", "H_FactorDate", "H_SanadNO",
                        "H_SanadDate", "H_Nerkh", "H_ArzType", "H_Price", "H_TakhfifPrice", "H_MaliatArzeshAfzoodeh",
                        "H_AvarezArzeshAfzoodeh", "H_SayerAvarez", "H_Arz_Price", "H_Arz_TakhfifPrice", "H_Arz_MaliatArzeshAfzoodeh",
                        "H_Arz_AvarezArzeshAfzoodeh", "H_Arz_SayerAvarez", "H_ArzBarabari_Price", "H_ArzBarabari_TakhfifPrice",
                        "H_ArzBarabari_MaliatArzeshAfzoodeh", "H_ArzBarabari_AvarezArzeshAfzoodeh", "H_ArzBarabari_SayerAvarez",
                        "H_MoadelRialiPrice", "H_MoadelRialiTakhfifPrice", "H_MoadelRialiMaliatArzeshAfzoodeh",
                        "H_MoadelRialiAvarezArzeshAfzoodeh", "H_MoadelRialiSayerAvarez"
                    }
                };
            }
        }
    }
}
