using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends Bar_Detail (freight) once FrmBarSurvey has passed its unsent rows.
    /// </summary>
    public class FrmBarMain : FrmMain
    {
        /// <summary>
        /// The title shown by the base window; FrmBarSurvey shows its own title, "حمل کالا".
        /// </summary>
        public FrmBarMain() : base("حمل و نقل بار")
        {
        }

        /// <summary>
        /// Returns the same name as FrmBarSurvey.Table, so both windows work on one table.
        /// </summary>
        protected override string Table
        {
            get { return "Bar"; }
        }

        protected override bool Survey()
        {
            // With tpCall 2 the survey checks only the unsent rows. The using block disposes the
            // dialog only after its result has been read.
            using (FrmBarSurvey survey = new FrmBarSurvey(2))
            {
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DoneBar;
            }
        }

        /// <summary>
        /// Backed by the survey's static field, so this window sends what the last survey run left
        /// there. A set here also replaces it for the survey.
        /// </summary>
        protected override DataTable Data
        {
            get { return FrmBarSurvey.BarData; }
            set { FrmBarSurvey.BarData = value; }
        }

        /// <summary>
        /// There is no setter here; only the survey side can replace the whole table.
        /// </summary>
        protected override DataTable Data2
        {
            get { return FrmBarSurvey.BarData2; }
        }

        /// <summary>
        /// F_ is the sender, G_ the receiver and H_ the vehicle's owner; the B_ amounts are the
        /// freight charge.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // A new array is built on every read. There are eleven groups, as in the other
                // tables. Unlike Bime and Daryaft there is no BargashtType, and the first group
                // holds the single description field.
                return new[]
                {
                    new[] { "BarnameTozih" },
                    new[] { "BarnameNumber", "Price" },
                    new[] { "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez", "TakhfifPrice" },
                    new[]
                    {
                        "F_TypeCode", "F_PostCode", "F_TellPishCode", "F_Tell", "G_TypeCode", "G_PostCode", "G_TellPishCode", "G_Tell",
                        "H_TypeCode"
                    },
                    new[]
                    {
                        "F_Address", "F_Name", "F_LastNameSherkatName", "G_Address", "G_Name", "G_LastNameSherkatName", "H_Name",
                        "H_LastNameSherkatName"
                    },
                    new[] { "F_EconomicNO", "F_NationalCode", "G_EconomicNO", "G_NationalCode", "H_EconomicNO", "H_NationalCode" },
                    new[] { "F_Tabeiat", "G_Tabeiat", "H_Tabeiat" },
                    new[] { "F_StateCode", "F_CityCode", "G_StateCode", "G_CityCode" },
                    new[] { "ArzType", "Arz_Price", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez", "Arz_TakhfifPrice" },
                    new[] { "ArzBarabari_Price" },
                    new[]
                    {
                        "ArzBarabari_TakhfifPrice", "BarnameDate", "Pelak", "VIN", "H_Vasile", "ArzBarabari_MaliatArzeshAfzoodeh",
                        "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez", "Radif", "B_ArzType", "B_Price", "B_TakhfifPrice",
                        "B_MaliatArzeshAfzoodeh", "B_AvarezArzeshAfzoodeh", "B_SayerAvarez", "B_Arz_Price", "B_Arz_TakhfifPrice",
                        "B_Arz_MaliatArzeshAfzoodeh", "B_Arz_AvarezArzeshAfzoodeh", "B_Arz_SayerAvarez", "B_ArzBarabari_Price",
                        "B_ArzBarabari_TakhfifPrice", "B_ArzBarabari_MaliatArzeshAfzoodeh", "B_ArzBarabari_AvarezArzeshAfzoodeh",
                        "B_ArzBarabari_SayerAvarez"
                    }
                };
            }
        }
    }
}
