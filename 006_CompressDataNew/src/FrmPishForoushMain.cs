/*
 * Gives the base send window the pre-sale kind: its header table name, a check that must pass
 * first, the row tables that check filled, and the column groups. Survey opens the check as a
 * modal dialog. Data and Data2 read the check's static tables, and Data also writes back to them,
 * so this window and the dialog share one set of rows.
 */
using System.Data;
using CompressDataNew.MyClass;

namespace CompressDataNew
{
    /// <summary>
    /// Sends PishForoush_Detail (pre-sale of real estate) once FrmPishForoushSurvey has passed its
    /// unsent rows.
    /// </summary>
    public class FrmPishForoushMain : FrmMain
    {
        public FrmPishForoushMain() : base("فعالیت های ساخت و فروش املاک")
        {
        }

        protected override string Table
        {
            get { return "PishForoush"; }
        }

        protected override bool Survey()
        {
            // Mode 2 makes the check read only rows not yet sent.
            using (FrmPishForoushSurvey survey = new FrmPishForoushSurvey(2))
            {
                // FlagExit is read after ShowDialog returns; the using block disposes the dialog
                // only afterwards.
                survey.ShowDialog();
                // Closing the validation through its exit path leaves this window unchanged.
                return !survey.FlagExit && Global.DonePishForoush;
            }
        }

        protected override DataTable Data
        {
            get { return FrmPishForoushSurvey.PishForoushData; }
            set { FrmPishForoushSurvey.PishForoushData = value; }
        }

        protected override DataTable Data2
        {
            // Getter only: this window reads the whole table but never replaces it.
            get { return FrmPishForoushSurvey.PishForoushData2; }
        }

        /// <summary>
        /// T_ is the buyer and Melk_ the property; the kind has no taxes.
        /// </summary>
        protected override string[][] Groups
        {
            get
            {
                // A new array on each read: eleven groups in the same slots as FrmSaderatMain's,
                // with an empty third slot where that kind lists its taxes.
                return new[]
                {
                    new[] { "Tozih" },
                    new[] { "GharardadNumber", "BargashtType", "Price" },
                    new string[] { },
                    new[] { "T_TypeCode", "T_PostCode", "T_TellPishCode", "T_Tell" },
                    new[] { "T_Address", "T_Name", "T_LastNameSherkatName" },
                    new[] { "T_EconomicNO", "T_NationalCode" },
                    new[] { "T_Tabeiat", "TarafeGharardadType" },
                    new[] { "T_StateCode", "T_CityCode" },
                    new[] { "ArzType", "Arz_Price" },
                    new[] { "ArzBarabari_Price" },
                    new[]
                    {
                        "GharardadDate", "GharardadTypeCode", "KarbariType", "Melk_StateCode", "Melk_CityCode", "Melk_Address",
                        "PelakSabti", "PardakhtDate", "TozihatPardakht", "SanadNO", "SanadDate", "MoadelRialiPrice", "Radif"
                    }
                };
            }
        }
    }
}
