/*
 * Provides FrmMain with what it needs to send the passenger transport table: its name, a
 * validation step, the checked rows and how the columns are grouped. Survey runs FrmMosaferSurvey
 * as a modal dialog. It lets the send go on only when that dialog set Global.DoneMosafer and was
 * not left through its exit path. Data and Data2 read FrmMosaferSurvey's static tables, so they
 * hold what the latest validation run stored, or an empty table if no run has happened yet.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Mosafer_Detail (passenger transport) once FrmMosaferSurvey has passed its unsent rows.
    /// </summary>
    public class FrmMosaferMain : FrmMain
    {
        public FrmMosaferMain() : base("حمل و نقل مسافر")
        {
        }

        protected override string Table
        {
            get { return "Mosafer"; }
        }

        protected override bool Survey()
        {
            // Call kind 2 is what makes the dialog keep only unsent rows in MosaferData. The using
            // block disposes the dialog after its flags are read.
            using (FrmMosaferSurvey survey = new FrmMosaferSurvey(2))
            {
                // ShowDialog blocks until the dialog closes, so both flags below are final when
                // they are read.
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneMosafer;
            }
        }

        protected override DataTable Data
        {
            // This is static storage, so every FrmMosaferMain and FrmMosaferSurvey instance shares
            // this one table.
            get { return FrmMosaferSurvey.MosaferData; }
            // Assigning here replaces the survey's static table, so the new table is what both
            // forms read from then on.
            set { FrmMosaferSurvey.MosaferData = value; }
        }

        protected override DataTable Data2
        {
            get { return FrmMosaferSurvey.MosaferData2; }
        }

        /// <summary>
        /// G_ is the passenger and E_ the carrier; the Com_ amounts are the commission. The kind
        /// has no item name.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // A new array is built on each read, so a caller that changes it affects no later
                // read. The first of the eleven groups is empty.
                return new[]
                {
                    new string[] { },
                    new[] { "FactorNo", "Price" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "TakhfifPrice" },
                    new[] { "G_TypeCode", "G_PostCode", "G_TellPishCode", "G_Tell", "E_TypeCode", "E_PostCode", "E_TellPishCode", "E_Tell" },
                    new[] { "G_Address", "G_Name", "G_LastNameSherkatName", "E_Address", "E_Name", "E_LastNameSherkatName" },
                    new[] { "G_EconomicNO", "G_NationalCode", "E_EconomicNO", "E_NationalCode" },
                    new[] { "G_Type1Code", "G_Tabeiat", "E_Tabeiat" },
                    new[] { "G_StateCode", "G_CityCode", "E_StateCode", "E_CityCode" },
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice" },
                    new[] { "ArzBarabari_Price" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "FactorDate", "Vasile", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "Radif", "Com_ArzType", "Com_Price",
                        "Com_TakhfifPrice", "Com_MaliatArzeshAfzoodeh", "Com_AvarezArzeshAfzoodeh", "Com_SayerAvarez", "Com_Arz_Price",
                        "Com_Arz_TakhfifPrice", "Com_Arz_MaliatArzeshAfzoodeh", "Com_Arz_AvarezArzeshAfzoodeh", "Com_Arz_SayerAvarez",
                        "Com_ArzBarabari_Price", "Com_ArzBarabari_TakhfifPrice", "Com_ArzBarabari_MaliatArzeshAfzoodeh",
                        "Com_ArzBarabari_AvarezArzeshAfzoodeh", "Com_ArzBarabari_SayerAvarez"
                    }
                };
            }
        }
    }
}
