/*
 * Plugs the purchase kind into the shared send window FrmMain. Survey opens FrmKharidSurvey on the
 * unsent rows and reports whether it passed, and the Data properties hand FrmMain that window's
 * static tables to send and to export. Groups maps Kharid_Detail's columns onto the eleven payload
 * parameters.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Kharid_Detail (purchases) once FrmKharidSurvey has passed its unsent rows.
    /// </summary>
    public class FrmKharidMain : FrmMain
    {
        /// <summary>
        /// Passes the kind's title, which FrmMain puts into the window caption and the spreadsheet
        /// name.
        /// </summary>
        public FrmKharidMain() : base("خرید")
        {
        }

        protected override string Table
        {
            // FrmMain appends "_Detail" to this name for the row table and uses it bare for the
            // header table, the login and the service call.
            get { return "Kharid"; }
        }

        protected override bool Survey()
        {
            // tpCall 2 limits the check to unsent rows; the dialog is disposed once its flags have
            // been read.
            using (FrmKharidSurvey survey = new FrmKharidSurvey(2))
            {
                // ShowDialog blocks, so the flags read next belong to the run that just ended.
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneKharid;
            }
        }

        protected override DataTable Data
        {
            // Returns the validation window's static table itself, so the rows sent are the rows
            // last checked.
            get { return FrmKharidSurvey.KharidData; }
            // After a complete send FrmMain assigns an empty table here, so a repeated send finds
            // no rows.
            set { FrmKharidSurvey.KharidData = value; }
        }

        protected override DataTable Data2
        {
            // Read-only: the export changes the returned table in place.
            get { return FrmKharidSurvey.KharidData2; }
        }

        /// <summary>
        /// Foroush_Detail's layout, with the seller (Foroushande) in the buyer's place.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // The fifth group holds the address, name and last name, so the export writes its
                // header text into ForoushandeName, ForoushandeLastNameSherkatName and
                // KalaKhadamatName. Only the seller's columns appear, and the state and city have
                // no prefix.
                return new[]
                {
                    new[] { "KalaKhadamatName" },
                    new[] { "KalaCode", "BargashtType", "Price" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "TakhfifPrice" },
                    new[] { "HCForoushandeTypeCode", "ForoushandePostCode", "ForoushandePerCityCode", "ForoushandeTell" },
                    new[] { "ForoushandeAddress", "ForoushandeName", "ForoushandeLastNameSherkatName" },
                    new[] { "ForoushandeEconomicNO", "ForoushandeNationalCode" },
                    new[] { "HCForoushandeType1Code" },
                    new[] { "StateCode", "CityCode" },
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice" },
                    new[] { "ArzBarabari_Price" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "FactorNo", "FactorDate", "SanadNO", "SanadDate", "MoadelRialiPrice",
                        "MoadelRialiTakhfifPrice", "KalaType", "Sarjam", "IsHagholAmalKari", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "MoadelRialiMaliatArzeshAfzoodeh",
                        "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez", "Radif", "MaliatMaksoore", "Arz_MaliatMaksoore",
                        "ArzBarabari_MaliatMaksoore", "MoadelRialiMaliatMaksoore"
                    }
                };
            }
        }
    }
}
