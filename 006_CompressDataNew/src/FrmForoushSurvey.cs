/*
 * Validates the rows of the Foroush_Detail table before they are sent, and lists each failing row
 * in a grid with its error text. The Load handler resets shared state and starts the check at
 * once. BtnSurveyDetailClick loads the rows into the static ForushData table.
 * SetDataForoushDetailToList walks those rows and builds a comma-joined message for each one from
 * FullMethod validators, and setSecurity then fills the Security totals. Results go out through
 * Global: failing rows are added to Global.ListForoushDetailError, and Global.DoneForoush tells
 * the caller whether the data passed. The tpCall value given by the caller decides whether only
 * unsent rows are read, and whether some messages and the cancel confirmation are shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using CompressDataNew.Template;

namespace CompressDataNew
{
    public partial class FrmForoushSurvey : TemplateForm
    {
        /// <summary>
        /// Each query method replaces this with a new DataAccess, so it only holds the last command
        /// built. No connection or result is kept here from one call to the next.
        /// </summary>
        private DataAccess _dataAccess;

        /// <summary>
        /// These tables are static, so the rows read last stay visible to other code after this
        /// form closes. ForushData holds the rows that get checked, which are only the unsent ones
        /// when tpCall is 2. It is also what the progress bar counts.
        /// </summary>
        public static DataTable ForushData = new DataTable();
        /// <summary>
        /// This always holds the whole Foroush_Detail table. SetDataForoushDetailToGrid uses it
        /// only when ForushData is empty, to tell an empty table from one whose rows were all sent
        /// already.
        /// </summary>
        public static DataTable ForushData2 = new DataTable();

        /// <summary>
        /// tpCall sets the run mode for the whole form. With 2, only rows with IsSent false are
        /// read. With 1, the run is quiet: there is no success message and no cancel confirmation,
        /// and an empty set of rows counts as done. Any other value reads every row and shows the
        /// usual messages.
        /// </summary>
        public FrmForoushSurvey(int _tpcall)
        {
            // The controls must exist before any field is set, because the Load handler wired in
            // InitializeComponent goes on to use them.
            InitializeComponent();

            tpCall = _tpcall;

            // The latest invoice date starts at 0 and empty. SetDataForoushDetailToList raises it
            // as valid invoice dates are found, so a caller can read it once the check is over.
            MaxFactorDateNumeric = 0;
            MaxFactorDateString = string.Empty;
        }

        public int tpCall;
        /// <summary>
        /// This is set to true when the form closes through cancel or because there were no rows to
        /// check. It is set to false after a run in which every row passed, just before the form
        /// closes.
        /// </summary>
        public bool FlagExit { get; set; }

        /// <summary>
        /// These hold the number form and the text form of the greatest invoice date accepted in
        /// the non-Sarjam branch. They are always updated together, so the text matches the number.
        /// </summary>
        public int MaxFactorDateNumeric { get; set; }
        public string MaxFactorDateString { get; set; }

        #region Event

        /// <summary>
        /// Starts a run. It enables the stop button and clears the shared FullMethod.Cancel flag,
        /// so that a later failure shows its message again. It also disables the command panel
        /// until the check ends. setSecurity runs after the check returns, even when the check has
        /// already called Close, because Close returns to the caller and the method goes on.
        /// </summary>
        private void BtnSurveyDetailClick(object sender, EventArgs e)
        {
            CancelBarresi.Enabled = true;
            FullMethod.Cancel = false;
            pnlCommand.Enabled = false;
            SetDataForoushDetailToGrid();
            setSecurity();
        }

        /// <summary>
        /// Checks every row of ForushData and records the errors. The year and season come from the
        /// first row of the Foroush table, and they gate the whole run. For each row, the string
        /// Des collects every problem found, and the row passes only if Des stays empty. A
        /// ForoushDetail item receives typed values, but only for fields whose check passed. Rows
        /// are split by the Sarjam flag: Sarjam rows must leave the buyer and document fields
        /// blank, and the other rows get the full buyer, invoice and amount checks. After the loop,
        /// the grid and Global.DoneForoush report the outcome.
        /// </summary>
        public void SetDataForoushDetailToList()
        {
            // An exception thrown anywhere below and not caught by the inner try ends the whole
            // run and lands in the catch at the bottom. Such exceptions include ones from
            // decimal.Parse or byte.Parse, or from an unboxing cast on a row value.
            try
            {
                // These stay 0 and false unless the first Foroush row parses and passes both
                // checks. The later VAT and invoice date checks reuse these same two codes for
                // every row.
                short yearCode = 0, faslCode = 0;
                bool isAllow = false;

                DataTable table = new DataTable();
                // Only the first row of the Foroush table is read, and its year and season apply
                // to all detail rows.
                table = Foroush();
                if (table.Rows.Count > 0)
                {


                    // Both codes must parse as short before they are checked. An empty cell, or a
                    // number above 32767, fails the parse and leaves isAllow false.
                    if (short.TryParse(table.Rows[0]["HCYearCode"].ToString(), out yearCode) && short.TryParse(table.Rows[0]["HCFaslTypeCode"].ToString(), out faslCode))
                        if (FullMethod.CheckYear(yearCode) && FullMethod.CheckSeason(faslCode))
                        {
                            isAllow = true;
                            // A non-empty result here is shown and the run stops. Because isAllow
                            // was already true, the incomplete year/season message below is not
                            // shown as well.
                            string result = FullMethod.checkSalFasl_ver96(yearCode.ToString());
                            if (result != "")
                            {
                                MessageBox.Show(result, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                }
                // This is reached with isAllow false when the Foroush table is empty, when a code
                // fails to parse, or when CheckYear or CheckSeason rejects it. The panel is turned
                // back on so the user can try again or leave.
                if (!isAllow)
                {
                    MessageBox.Show("اطلاعات مربوط به سال و فصل فروش کامل نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnlCommand.Enabled = true;
                    return;
                }

                // Decides whether the AvarezArzeshAfzoodeh columns are required. When it is false,
                // each completeness test below lets those columns be empty, and the currency
                // checks skip the three Avarez field checks entirely.
                bool VisibleAvarezArzeshAfzoodeh = FullMethod.IsVisibleAvarezArzeshAfzoode(yearCode.ToString(), faslCode.ToString());


                DataTable dtProductInfo = ForushData;
                // The progress bar counts rows. Maximum is the row count and each row adds one
                // step, so with 250 rows the bar is full after the last row and label2 shows 250.
                progressBar1.Maximum = dtProductInfo.Rows.Count;
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                progressBar1.Minimum = 0;

                // A table-wide check on the Radif column runs once before the loop. A message here
                // stops the run before any row is checked.
                string radifCheck = FullMethod.CheckRadif("Foroush_Detail");
                if (radifCheck != string.Empty)
                {
                    MessageBox.Show(radifCheck, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                foreach (DataRow row in dtProductInfo.Rows)
                {
                    // Both buyer type codes are read with TryParse, so an empty or non-numeric
                    // cell becomes 0 instead of throwing. That 0 is then passed to the buyer type
                    // validators as the text "0".
                    short closedBuyerType1;
                    short closedBuyerType;
                    short.TryParse(row["HCKharidarType1Code"].ToString(), out closedBuyerType1);
                    short.TryParse(row["HCKharidarTypeCode"].ToString(), out closedBuyerType);

                    // Progress moves forward before the row is checked, so the label shows the
                    // number of the row being checked now, counting from 1.
                    progressBar1.PerformStep();
                    label2.Text = progressBar1.Value.ToString();

                    // Each failing check adds its message followed by a comma. For example, a
                    // Sarjam row with a filled KharidarName and a filled FactorNo ends up with two
                    // comma-ended messages, in the order the checks run.
                    string Des = string.Empty;
                    // item receives each value whose check passes. Later checks read back
                    // item.BargashtType and item.HCKharidarTypeCode, so these two must be set
                    // before the checks that use them.
                    ForoushDetail item = new ForoushDetail();

                    #region ردیف
                    // The cast below runs only when FullMethod.Radif accepts the text. It unboxes
                    // the cell as int?, so the column must hold an int.
                    string result = FullMethod.Radif(row["Radif"].ToString());
                    if (result == string.Empty)
                        item.Radiff = (int?)row["Radif"];
                    else
                        Des += result + ",";
                    #endregion

                    // A boolean cell prints as True or False, so comparing its lower-case text
                    // with "true" reads the flag. An empty cell or a DBNull cell gives false.
                    item.IsHagholAmalKari = (row["IsHagholAmalKari"].ToString().ToLower() == "true");

                    #region حالت فاكتور تجميعي

                    // This is the Sarjam branch, where every buyer, product, document and date
                    // column listed below must be empty, and each filled one adds its own message.
                    // These rows skip the buyer type, buyer detail and invoice number and date
                    // checks of the other branch. They still get the BargashtType check and both
                    // amount groups.
                    if (row["Sarjam"].ToString().ToLower() == "true")
                    {
                        if (!string.IsNullOrEmpty(row["HCKharidarTypeCode"].ToString()))
                            Des += "در حالت سرجمع، نوع شخص نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["HCKharidarType1Code"].ToString()))
                            Des += "در حالت سرجمع، نوع خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KalaKhadamatName"].ToString()))
                            Des += "در حالت سرجمع، نام کالا/خدمات نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KalaCode"].ToString()))
                            Des += "در حالت سرجمع، نوع شناسه کالا نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarPostCode"].ToString()))
                            Des += "در حالت سرجمع، کدپستی خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarPerCityCode"].ToString()))
                            Des += "در حالت سرجمع، پیش شماره تلفن خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarTell"].ToString()))
                            Des += "در حالت سرجمع، شماره تلفن خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarAddress"].ToString()))
                            Des += "در حالت سرجمع، آدرس خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarName"].ToString()))
                            Des += "در حالت سرجمع، نام خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarLastNameSherkatName"].ToString()))
                            Des += "در حالت سرجمع، نام شرکت/نام خانوادگی خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarEconomicNO"].ToString()))
                            Des += "در حالت سرجمع، شماره اقتصادی نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KharidarNationalCode"].ToString()))
                            Des += "در حالت سرجمع، کدملی/شناسه ملی خریدار نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["StateCode"].ToString()))
                            Des += "در حالت سرجمع، استان نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["CityCode"].ToString()))
                            Des += "در حالت سرجمع، شهر نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["FactorNo"].ToString()))
                            Des += "در حالت سرجمع، شماره صورتحساب نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["FactorDate"].ToString()))
                            Des += "در حالت سرجمع، تاریخ صورتحساب نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["SanadNO"].ToString()))
                            Des += "در حالت سرجمع، شماره سندحسابداری نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["SanadDate"].ToString()))
                            Des += "در حالت سرجمع، تاریخ سندحسابداری نباید دارای مقدار باشد.,";

                        if (!string.IsNullOrEmpty(row["KalaType"].ToString()))
                            Des += "در حالت سرجمع، نوع کالا نباید دارای مقدار باشد.,";

                        #region نوع فاکتور

                        // The unboxing cast runs only after FullMethod.BargashtType accepts the
                        // text, and it needs the column to hold a bool.
                        result = FullMethod.BargashtType(row["BargashtType"].ToString());
                        if (result == string.Empty)
                            item.BargashtType = (bool)row["BargashtType"];
                        else
                            Des += result + ",";

                        #endregion

                        #region مبالغ ریالی


                        // isCheckPrice becomes true only when the rial group is complete. If any
                        // of the six rial columns has text, all six must have text. The exception
                        // is AvarezArzeshAfzoodeh, which may be empty when
                        // VisibleAvarezArzeshAfzoodeh is false. Example: Price "1000" with the
                        // other five empty adds the incomplete-group message and leaves
                        // isCheckPrice false.
                        bool isCheckPrice = false;
                        if (
                            !string.IsNullOrEmpty(row["Price"].ToString()) ||
                            !string.IsNullOrEmpty(row["MaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["AvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["SayerAvarez"].ToString()) ||
                            !string.IsNullOrEmpty(row["TakhfifPrice"].ToString()) ||
                            !string.IsNullOrEmpty(row["MaliatMaksoore"].ToString())
                           )
                        {
                            if (!(!string.IsNullOrEmpty(row["Price"].ToString()) &&
                                !string.IsNullOrEmpty(row["MaliatArzeshAfzoodeh"].ToString()) &&
                                (!string.IsNullOrEmpty(row["AvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["SayerAvarez"].ToString()) &&
                                !string.IsNullOrEmpty(row["TakhfifPrice"].ToString()) &&
                                !string.IsNullOrEmpty(row["MaliatMaksoore"].ToString())))
                                Des += "اقلام مربوط به مبالغ ریالی به صورت کامل وارد نشده اند.,";
                            else
                                isCheckPrice = true;
                        }


                        // Each rial column goes through FullMethod.Price before decimal.Parse, so
                        // the parse only sees text the validator accepted. AvarezArzeshAfzoodeh is
                        // the only one that may be blank after trimming, and in that case null is
                        // stored instead of parsing.
                        if (isCheckPrice)
                        {
                            result = FullMethod.Price(row["Price"].ToString());
                            if (result == string.Empty)
                                item.Price = decimal.Parse(row["Price"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["MaliatMaksoore"].ToString());
                            if (result == string.Empty)
                                item.MaliatMaksoore = decimal.Parse(row["MaliatMaksoore"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["MaliatArzeshAfzoodeh"].ToString());
                            if (result == string.Empty)
                                item.MaliatArzeshAfzoodeh = decimal.Parse(row["MaliatArzeshAfzoodeh"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["AvarezArzeshAfzoodeh"].ToString());
                            if (result == string.Empty)
                                item.AvarezArzeshAfzoodeh = row["AvarezArzeshAfzoodeh"].ToString().Trim()=="" ? (decimal?)null  :  decimal.Parse(row["AvarezArzeshAfzoodeh"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["SayerAvarez"].ToString());
                            if (result == string.Empty)
                                item.SayerAvarez = decimal.Parse(row["SayerAvarez"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["TakhfifPrice"].ToString());
                            if (result == string.Empty)
                                item.TakhfifPrice = decimal.Parse(row["TakhfifPrice"].ToString());
                            else
                                Des += result + ",";
                        }
                        #endregion

                        #region مبالغ ارزی
                        // The same all-or-none rule applies to the currency group. Any filled
                        // column among ArzType and the Arz_, ArzBarabari_ and MoadelRiali columns
                        // makes all of them required. The three Avarez columns are exempt when
                        // VisibleAvarezArzeshAfzoodeh is false.
                        bool isCheckValue = false;
                        if (
                            !string.IsNullOrEmpty(row["ArzType"].ToString()) ||

                            !string.IsNullOrEmpty(row["Arz_Price"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_MaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_AvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_SayerAvarez"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_TakhfifPrice"].ToString()) ||

                            !string.IsNullOrEmpty(row["ArzType"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_Price"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_TakhfifPrice"].ToString()) ||

                            !string.IsNullOrEmpty(row["MoadelRialiPrice"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiTakhfifPrice"].ToString()) ||

                            !string.IsNullOrEmpty(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_SayerAvarez"].ToString()) ||

                            !string.IsNullOrEmpty(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiSayerAvarez"].ToString()) ||
                             !string.IsNullOrEmpty(row["Arz_MaliatMaksoore"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_MaliatMaksoore"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiMaliatMaksoore"].ToString())
                            )
                        {
                            if (!(!string.IsNullOrEmpty(row["ArzType"].ToString()) &&
                                !string.IsNullOrEmpty(row["Arz_Price"].ToString()) &&
                                !string.IsNullOrEmpty(row["Arz_MaliatArzeshAfzoodeh"].ToString()) &&
                                (!string.IsNullOrEmpty(row["Arz_AvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["Arz_SayerAvarez"].ToString()) &&
                                !string.IsNullOrEmpty(row["Arz_TakhfifPrice"].ToString()) &&

                                !string.IsNullOrEmpty(row["ArzType"].ToString()) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_Price"].ToString()) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_TakhfifPrice"].ToString()) &&

                                !string.IsNullOrEmpty(row["MoadelRialiPrice"].ToString()) &&
                                !string.IsNullOrEmpty(row["MoadelRialiTakhfifPrice"].ToString()) &&

                                !string.IsNullOrEmpty(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) &&
                                (!string.IsNullOrEmpty(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_SayerAvarez"].ToString()) &&


                                !string.IsNullOrEmpty(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) &&
                                 (!string.IsNullOrEmpty(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["MoadelRialiSayerAvarez"].ToString()) &&


                                !string.IsNullOrEmpty(row["Arz_MaliatMaksoore"].ToString()) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_MaliatMaksoore"].ToString()) &&
                                !string.IsNullOrEmpty(row["MoadelRialiMaliatMaksoore"].ToString())
                                ))
                                Des += "اقلام مربوط به مبالغ ارزی به صورت کامل وارد نشده اند.,";
                            else
                                isCheckValue = true;
                        }


                        // CheckArzFields receives the currency values with every 0 character
                        // removed. So "0" or "000" becomes "", "0.00" becomes ".", and "100.50"
                        // becomes "1.5". Its result gates the rest: the field-by-field checks
                        // below run only when it returns a non-empty string. An empty result skips
                        // them and adds no message.
                        if (isCheckValue)
                        {
                            {
                                result = FullMethod.CheckArzFields(row["ArzType"].ToString(), row["Arz_Price"].ToString().Replace("0", ""), row["Arz_MaliatArzeshAfzoodeh"].ToString().Replace("0", ""),
                                    row["Arz_AvarezArzeshAfzoodeh"].ToString().Replace("0", ""), row["Arz_SayerAvarez"].ToString().Replace("0", ""), row["Arz_TakhfifPrice"].ToString().Replace("0", ""),
                                  "", "",
                                    row["ArzBarabari_Price"].ToString().Replace("0", ""), row["ArzBarabari_TakhfifPrice"].ToString().Replace("0", ""),
                                    "", "", "", "");
                                if (result != string.Empty)
                                {
                                    // The currency type is parsed with int.Parse only after
                                    // CheckArzType accepts the text. Otherwise item.ArzType is
                                    // left unset.
                                    result = FullMethod.CheckArzType(row["ArzType"].ToString());
                                    if (result == string.Empty)
                                        item.ArzType = int.Parse(row["ArzType"].ToString());
                                    else
                                        Des += result + ",";

                                    // Currency amounts swap each dot for
                                    // FullMethod.DecimalSeparator before they are parsed. The
                                    // ArzBarabari_ and MoadelRiali values below are parsed as they
                                    // stand, with no swap.
                                    result = FullMethod.Check_ArzPrice(row["Arz_Price"].ToString(), "کالا یا خدمت");
                                    if (result == string.Empty)
                                        item.Arz_Price = decimal.Parse(row["Arz_Price"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_MaliatMaksoore"].ToString(), "مالیات مکسوره");
                                    if (result == string.Empty)
                                        item.Arz_MaliatMaksoore = decimal.Parse(row["Arz_MaliatMaksoore"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_MaliatArzeshAfzoodeh"].ToString(), "مالیات ارزش افزوده");
                                    // A blank cell stores null here instead of being parsed. Only
                                    // the exact empty string counts as blank; a cell holding
                                    // spaces still goes to Convert.ToDecimal.
                                    if (result == string.Empty)
                                        item.Arz_MaliatArzeshAfzoodeh = (row["Arz_MaliatArzeshAfzoodeh"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_MaliatArzeshAfzoodeh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    // The three Avarez fields are checked only when
                                    // VisibleAvarezArzeshAfzoodeh is true. Otherwise they stay
                                    // unset on item, whatever the row holds.
                                    if (VisibleAvarezArzeshAfzoodeh)
                                    {

                                        result = FullMethod.Check_ArzPrice(row["Arz_AvarezArzeshAfzoodeh"].ToString(), "عوارض ارزش افزوده");
                                        if (result == string.Empty)
                                            item.Arz_AvarezArzeshAfzoodeh = (row["Arz_AvarezArzeshAfzoodeh"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_AvarezArzeshAfzoodeh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                        else
                                            Des += result + ",";

                                        // FullMethod.ArzBarabari takes a label for its message.
                                        // Once it accepts the value, a blank cell stores null and
                                        // any other value goes through decimal.Parse.
                                        result = FullMethod.ArzBarabari(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString(), "نرخ برابری ارز عوارض");
                                        if (result == string.Empty)
                                            item.ArzBarabari_AvarezArzeshAfzoodeh = string.IsNullOrEmpty(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString());
                                        else
                                            Des += result + ",";

                                        // MoadelRiali fields are stricter than the other currency
                                        // fields. An empty cell adds its own message even when
                                        // FullMethod.Price accepts it. When the validator does
                                        // return a message, that message is used in place of the
                                        // default text, not added to it.
                                        result = FullMethod.Price(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString());
                                        if (string.IsNullOrEmpty(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) || result != string.Empty)
                                            Des += result != string.Empty ? result : "فیلد معادل ریالی عوارض در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                        else
                                            item.MoadelRialiAvarezArzeshAfzoodeh = decimal.Parse(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString());

                                    }

                                    // Blank Arz_SayerAvarez and Arz_TakhfifPrice cells store null,
                                    // just like Arz_MaliatArzeshAfzoodeh above. Arz_Price and
                                    // Arz_MaliatMaksoore have no such blank case and always go to
                                    // decimal.Parse.
                                    result = FullMethod.Check_ArzPrice(row["Arz_SayerAvarez"].ToString(), "سایر عوارض");
                                    if (result == string.Empty)
                                        item.Arz_SayerAvarez = (row["Arz_SayerAvarez"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_SayerAvarez"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_TakhfifPrice"].ToString(), "تخفیف");
                                    if (result == string.Empty)
                                        item.Arz_TakhfifPrice = (row["Arz_TakhfifPrice"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_TakhfifPrice"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_Price"].ToString(), "نرخ برابری ارز مبلغ کالا یا خدمت");
                                    if (result == string.Empty)
                                        item.ArzBarabari_Price = string.IsNullOrEmpty(row["ArzBarabari_Price"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_Price"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_MaliatMaksoore"].ToString(), "نرخ برابری ارز مالیات مکسوره");
                                    if (result == string.Empty)
                                        item.ArzBarabari_MaliatMaksoore = string.IsNullOrEmpty(row["ArzBarabari_MaliatMaksoore"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_MaliatMaksoore"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_TakhfifPrice"].ToString(), "نرخ برابری ارز تخفیف");
                                    if (result == string.Empty)
                                        item.ArzBarabari_TakhfifPrice = string.IsNullOrEmpty(row["ArzBarabari_TakhfifPrice"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_TakhfifPrice"].ToString());
                                    else
                                        Des += result + ",";



                                    // The property set here is ModelRialiPrice, while the column
                                    // it reads is MoadelRialiPrice. Renaming either one means
                                    // changing both the Sarjam branch and the non-Sarjam branch.
                                    result = FullMethod.Price(row["MoadelRialiPrice"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiPrice"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مبلغ در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.ModelRialiPrice = decimal.Parse(row["MoadelRialiPrice"].ToString());


                                    result = FullMethod.Price(row["MoadelRialiMaliatMaksoore"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiMaliatMaksoore"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مالیات مکسوره در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiMaliatMaksoore = decimal.Parse(row["MoadelRialiMaliatMaksoore"].ToString());


                                    result = FullMethod.Price(row["MoadelRialiTakhfifPrice"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiTakhfifPrice"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مبلغ تخفیف در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiTakhfifPrice = decimal.Parse(row["MoadelRialiTakhfifPrice"].ToString());


                                    result = FullMethod.ArzBarabari(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString(), "نرخ برابری ارز مالیات");
                                    if (result == string.Empty)
                                        item.ArzBarabari_MaliatArzeshAfzoodeh = string.IsNullOrEmpty(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_SayerAvarez"].ToString(), "نرخ برابری ارز سایرعوارض");
                                    if (result == string.Empty)
                                        item.ArzBarabari_SayerAvarez = string.IsNullOrEmpty(row["ArzBarabari_SayerAvarez"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_SayerAvarez"].ToString());
                                    else
                                        Des += result + ",";


                                    result = FullMethod.Price(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) || (result != string.Empty))
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مالیات در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiMaliatArzeshAfzoodeh = decimal.Parse(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString());


                                    result = FullMethod.Price(row["MoadelRialiSayerAvarez"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiSayerAvarez"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی سایرعوراض در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiSayerAvarez = decimal.Parse(row["MoadelRialiSayerAvarez"].ToString());


                                    // The MoadelRiali price minus the MoadelRiali discount must
                                    // not be negative. TryParse leaves 0 for text that does not
                                    // parse. With price 1000 and discount 1500, the difference is
                                    // -500 and the message is added. A discount that does not
                                    // parse counts as 0 and passes.
                                    decimal price = 0;
                                    decimal takhfif = 0;
                                    decimal.TryParse(row["MoadelRialiPrice"].ToString(), out price);
                                    decimal.TryParse(row["MoadelRialiTakhfifPrice"].ToString(), out takhfif);
                                    decimal Madieference = price - takhfif;

                                    if (Madieference < 0)
                                    {
                                        Des += "مقدار معادل ریالی مبلغ تخفیف نباید بیشتر از مقدار معادل ریالی مبلغ کالا/خدمات باشد ,";
                                    }
                                }
                            }
                        }

                        // This is added whenever neither group was accepted, including when one
                        // group was filled but incomplete. So a row with only Price filled gets
                        // both the incomplete-rial message and this one.
                        if (!isCheckValue && !isCheckPrice)
                            Des += "فیلدهای مبالغ فاقد مقدار می باشند. بر اساس نوع معامله (ارزی، ریالی و ارزی-ریالی) باید فیلدهای مربوط به مبالغ مقدار دهی مناسب شوند. ,";
                        #endregion
                    }

                    #endregion
                    else
                    {
                        #region نوع فاکتور


                        // BargashtType is set first in this branch because check_FactorDate later
                        // receives item.BargashtType. If this check fails, the date check gets
                        // whatever item holds by default.
                        result = FullMethod.BargashtType(row["BargashtType"].ToString());
                        if (result == string.Empty)
                            item.BargashtType = (bool)row["BargashtType"];
                        else
                            Des += result + ",";

                        #endregion

                        #region نوع خریدار

                        // FullMethod.HCKharidarType1Code receives the parsed code as text, so a
                        // blank cell is checked as "0". On success, the short value from TryParse
                        // is stored.
                        result = FullMethod.HCKharidarType1Code(closedBuyerType1.ToString());
                        if (result == string.Empty)
                            item.HCKharidarType1Code = closedBuyerType1;
                        else
                            Des += result + ",";

                        // The second buyer code is checked together with the first. On success,
                        // the raw cell is parsed again with byte.Parse instead of reusing
                        // closedBuyerType, so the cell text must fit a byte.
                        result = FullMethod.HCKharidarTypeCode(closedBuyerType.ToString(), closedBuyerType1);
                        if (result == string.Empty)
                            item.HCKharidarTypeCode = byte.Parse(row["HCKharidarTypeCode"].ToString());
                        else
                            Des += result + ",";



                        // Buyer types 6 and 7 require the buyer and product columns listed below
                        // to be filled. The first-name rule applies only when
                        // item.HCKharidarTypeCode equals 1, which needs the check above to have
                        // stored that code.
                        if (closedBuyerType1 == 6 || closedBuyerType1 == 7)
                        {
                            #region بازدید پریود،نام خریدار،آدرس خریدار،استان،شهر،نام کالا/خدمات،نوع کالا/خدمات،تخفیف

                            if (row["KharidarLastNameSherkatName"].ToString() == "")
                                Des += "نام خانوادگی/نام شرکت خریدار فاقد مقدار می باشد,";

                            if (row["KharidarName"].ToString() == "" && item.HCKharidarTypeCode == 1)
                                Des += "نام خریدار فاقد مقدار می باشد,";

                            if (row["KharidarAddress"].ToString() == "")
                                Des += "آدرس خریدار فاقد مقدار می باشد,";

                            if (row["StateCode"].ToString() == "")
                                Des += "استان/محل اقامت فاقد مقدار می باشد,";

                            if (row["CityCode"].ToString() == "")
                                Des += "شهر/کشور فاقد مقدار می باشد,";

                            if (row["KalaKhadamatName"].ToString() == "")
                                Des += "عنوان کالا/خدمات فاقد مقدار می باشد,";

                            if (row["KalaType"].ToString() == "")
                                Des += "نوع کالا/خدمات فاقد مقدار می باشد,";

                            #endregion
                        }

                        #endregion


                        #region مبالغ ریالی


                        // Same completeness rule as in the Sarjam branch: all six rial columns are
                        // filled or none are, with AvarezArzeshAfzoodeh optional when
                        // VisibleAvarezArzeshAfzoodeh is false.
                        bool isCheckPrice = false;
                        if (
                            !string.IsNullOrEmpty(row["Price"].ToString()) ||
                            !string.IsNullOrEmpty(row["MaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["AvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["SayerAvarez"].ToString()) ||
                            !string.IsNullOrEmpty(row["TakhfifPrice"].ToString()) ||
                            !string.IsNullOrEmpty(row["MaliatMaksoore"].ToString())
                           )
                        {
                            if (!(!string.IsNullOrEmpty(row["Price"].ToString()) &&
                                !string.IsNullOrEmpty(row["MaliatArzeshAfzoodeh"].ToString()) &&
                                (!string.IsNullOrEmpty(row["AvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["SayerAvarez"].ToString()) &&
                                !string.IsNullOrEmpty(row["TakhfifPrice"].ToString()) &&
                                !string.IsNullOrEmpty(row["MaliatMaksoore"].ToString())))
                                Des += "اقلام مربوط به مبالغ ریالی به صورت کامل وارد نشده اند.,";
                            else
                                isCheckPrice = true;
                        }


                        if (isCheckPrice)
                        {


                            // These rial parses repeat the Sarjam branch. Each one runs only after
                            // FullMethod.Price returns empty for the same text.
                            result = FullMethod.Price(row["Price"].ToString());
                            if (result == string.Empty)
                                item.Price = decimal.Parse(row["Price"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["MaliatMaksoore"].ToString());
                            if (result == string.Empty)
                                item.MaliatMaksoore = decimal.Parse(row["MaliatMaksoore"].ToString());
                            else
                                Des += result + ",";
                            result = FullMethod.Price(row["MaliatArzeshAfzoodeh"].ToString());
                            if (result == string.Empty)
                                item.MaliatArzeshAfzoodeh = decimal.Parse(row["MaliatArzeshAfzoodeh"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["AvarezArzeshAfzoodeh"].ToString());
                            if (result == string.Empty)
                                item.AvarezArzeshAfzoodeh = row["AvarezArzeshAfzoodeh"].ToString().Trim() == "" ? (decimal?)null : decimal.Parse(row["AvarezArzeshAfzoodeh"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["SayerAvarez"].ToString());
                            if (result == string.Empty)
                                item.SayerAvarez = decimal.Parse(row["SayerAvarez"].ToString());
                            else
                                Des += result + ",";

                            result = FullMethod.Price(row["TakhfifPrice"].ToString());
                            if (result == string.Empty)
                                item.TakhfifPrice = decimal.Parse(row["TakhfifPrice"].ToString());
                            else
                                Des += result + ",";
                        }
                        #endregion

                        #region اطلاعات خریدار

                        // AllowNull, keyed by the first buyer type, decides whether empty values
                        // pass in the address, last name, first name, product name and city/state
                        // checks. It also decides whether a missing national code and economic
                        // number are allowed.
                        bool allowNull = false;
                        allowNull = FullMethod.AllowNull("foroush", closedBuyerType1.ToString());

                        // The post code is checked for every non-Sarjam row, and no allowNull flag
                        // is passed.
                        result = FullMethod.Check_PostCode(row["KharidarPostCode"].ToString());
                        if (result == string.Empty)
                            item.KharidarPostCode = row["KharidarPostCode"].ToString();
                        else
                            Des += result + ",";

                        // The area code has no validator. It is copied only when the cell is
                        // neither DBNull nor blank, and the direct string cast needs a text
                        // column.
                        if (row["KharidarPerCityCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(row["KharidarPerCityCode"].ToString().Trim()))
                                item.KharidarPerCityCode = (string)row["KharidarPerCityCode"];
                        }

                        // The phone number is validated only when the cell is not DBNull, so a
                        // DBNull phone passes with no message.
                        if (row["KharidarTell"] != DBNull.Value)
                        {
                            result = FullMethod.tell(row["KharidarTell"].ToString());
                            if (result == string.Empty)
                                item.KharidarTell = (string)row["KharidarTell"];
                            else
                                Des += result + ",";
                        }

                        result = FullMethod.checkAddress(row["KharidarAddress"].ToString(), allowNull);
                        if (result == string.Empty)
                            item.KharidarAddress = row["KharidarAddress"].ToString();
                        else
                            Des += result + ",";

                        result = FullMethod.checkLastName(row["KharidarLastNameSherkatName"].ToString(), allowNull);
                        if (result == string.Empty)
                            item.KharidarLastNameSherkatName = row["KharidarLastNameSherkatName"].ToString();
                        else
                            Des += result + ",";

                        // The first-name check also receives closedBuyerType, the parsed second
                        // buyer code, so whether a first name is needed can depend on it.
                        result = FullMethod.checkFirstName(row["KharidarName"].ToString(), closedBuyerType, allowNull);
                        if (result == string.Empty)
                            item.KharidarName = row["KharidarName"].ToString();
                        else
                            Des += result + ",";

                        result = FullMethod.KalaKhadamatName(row["KalaKhadamatName"].ToString(), allowNull);
                        if (result == string.Empty)
                            item.KalaKhadamatName = row["KalaKhadamatName"].ToString();
                        else
                            Des += result + ",";

                        // KalaCode has no validator. A non-blank cell is converted with
                        // Convert.ToDecimal, so it must hold a number.
                        if (row["KalaCode"] != DBNull.Value)
                        {
                            if (!string.IsNullOrEmpty(row["KalaCode"].ToString().Trim()))
                                item.KalaCode = Convert.ToDecimal(row["KalaCode"]);
                        }

                        // There are three cases. If both codes are blank, the row fails unless
                        // allowNull is true. If either code is filled while HCKharidarTypeCode is
                        // blank or "0", the row fails as having an invalid person type. Otherwise
                        // each filled code is checked against HCKharidarTypeCode.
                        if (row["KharidarNationalCode"].ToString().Trim() == string.Empty && row["KharidarEconomicNO"].ToString().Trim() == string.Empty)
                        {
                            if (!allowNull)
                                Des += "کد/شناسه ملی و کد اقتصادی نامعتبر است";
                        }
                        else if ((row["KharidarNationalCode"].ToString().Trim() != string.Empty || row["KharidarEconomicNO"].ToString().Trim() != string.Empty) &&
                                 (row["HCKharidarTypeCode"].ToString() == "0" || row["HCKharidarTypeCode"].ToString() == ""))
                        {
                            Des += "نوع شخص نامعتبر است ,";
                        }
                        else
                        {
                            if (row["KharidarNationalCode"].ToString().Trim() != string.Empty)
                            {
                                result = FullMethod.checkCodeMeli(row["KharidarNationalCode"].ToString().Trim(), row["HCKharidarTypeCode"].ToString());
                                if (result == string.Empty)
                                    item.KharidarNationalCode = row["KharidarNationalCode"].ToString().Trim();
                                else
                                    Des += result + ",";
                            }

                            if (row["KharidarEconomicNO"].ToString().Trim() != string.Empty)
                            {
                                // The person type given to checkEconomicNo is HCKharidarTypeCode
                                // minus one: "2" gives 1 and "1" gives 0. A blank code is mapped
                                // to "0" before the subtraction, which would give -1, but this
                                // branch is only reached when the code is neither blank nor "0".
                                result = FullMethod.checkEconomicNo(row["KharidarEconomicNO"].ToString().Trim(),
                                    Convert.ToInt32(row["HCKharidarTypeCode"].ToString() == "" ? "0" : row["HCKharidarTypeCode"].ToString()) - 1,
                                    row["KharidarLastNameSherkatName"].ToString());
                                if (result == string.Empty)
                                    item.KharidarEconomicNO = row["KharidarEconomicNO"].ToString().Trim();
                                else
                                    Des += result + ",";
                            }
                        }

                        // State and city are stored only when both CityStateCode and ShahrKharji
                        // return empty. The state is read through Convert.ToInt16, while the city
                        // is unboxed straight to int, so the CityCode column must hold an int.
                        result = FullMethod.CityStateCode(row["CityCode"].ToString(), row["StateCode"].ToString(), allowNull);
                        if (result == string.Empty)
                        {
                            result = FullMethod.ShahrKharji("foroush", 1, row["StateCode"].ToString());
                            if (result != string.Empty)
                                Des += result + ",";
                            else
                            {
                                item.StateCode = row["StateCode"].ToString() == "" ? (int?)null : (int)Convert.ToInt16(row["StateCode"]);
                                item.CityCode = row["CityCode"].ToString() == "" ? (int?)null : (int)row["CityCode"];
                            }
                        }
                        else
                            Des += result + ",";

                        // A filled SanadNO must be digits only, and a blank one stores null.
                        // Convert.ToInt32 still throws on digit strings too long for an int, such
                        // as an 11-digit number, and that ends the run in the outer catch.
                        if (!string.IsNullOrEmpty(row["SanadNO"].ToString()) && !FullMethod.IsDigitsOnly(row["SanadNO"].ToString()))
                            Des += "شماره سند تنها می تواند شامل اعداد باشد و وجود هر کاراکتر دیگری خطا می باشد.,";
                        else
                            item.SanadNO = string.IsNullOrEmpty(row["SanadNO"].ToString()) ? (int?)null : Convert.ToInt32(row["SanadNO"]);

                        // FormatShamsi reports a bad date by returning the text "false". A blank
                        // SanadDate passes and stores an empty string, not null.
                        if (!string.IsNullOrEmpty(row["SanadDate"].ToString()) && FullMethod.FormatShamsi(row["SanadDate"].ToString()) == "false")
                            Des += "مقدار وارد شده به عنوان تاریخ سند، فاقد ساختار مناسب تاریخ شمسی(مثال: 1396/01/01) می باشد,";
                        else
                            item.SanadDate = string.IsNullOrEmpty(row["SanadDate"].ToString()) ? "" : row["SanadDate"].ToString();

                        // KalaType must be an integer from 1 to 12. When item.HCKharidarType1Code
                        // is 8 it may be blank; for any other type it is required. Example: "13"
                        // or "x" fails in both cases, while "" fails only when the type is not 8.
                        if (item.HCKharidarType1Code == 8)
                        {
                            if (row["KalaType"].ToString() != "")
                            {
                                int kalaType = 0;
                                if (!int.TryParse(row["KalaType"].ToString(), out kalaType) || kalaType < 1 || kalaType > 12)
                                    Des += "فیلد اطلاعاتی نوع کالا فاقد مقدار صحیح می باشد.,";
                                else
                                    item.KalaType = kalaType;
                            }
                        }
                        else
                        {
                            int kalaType = 0;
                            if (row["KalaType"].ToString() == "" || !int.TryParse(row["KalaType"].ToString(), out kalaType) || kalaType < 1 || kalaType > 12)
                                Des += "فیلد اطلاعاتی نوع کالا اجباری می باشد و باید شامل اقلام صحیح باشد.,";
                            else
                                item.KalaType = kalaType;
                        }

                        #endregion

                        #region مبالغ ارزی
                        // This is the same currency completeness rule as in the Sarjam branch. It
                        // uses the same columns and the same exemption for the three Avarez
                        // columns.
                        bool isCheckValue = false;
                        if (
                            !string.IsNullOrEmpty(row["Arz_Price"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_MaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_AvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_SayerAvarez"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_TakhfifPrice"].ToString()) ||

                            !string.IsNullOrEmpty(row["ArzType"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_Price"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_TakhfifPrice"].ToString()) ||

                            !string.IsNullOrEmpty(row["MoadelRialiPrice"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiTakhfifPrice"].ToString()) ||

                            !string.IsNullOrEmpty(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_SayerAvarez"].ToString()) ||

                            !string.IsNullOrEmpty(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiSayerAvarez"].ToString()) ||
                            !string.IsNullOrEmpty(row["Arz_MaliatMaksoore"].ToString()) ||
                            !string.IsNullOrEmpty(row["ArzBarabari_MaliatMaksoore"].ToString()) ||
                            !string.IsNullOrEmpty(row["MoadelRialiMaliatMaksoore"].ToString())
                            )
                        {
                            if (!(!string.IsNullOrEmpty(row["Arz_Price"].ToString()) &&
                                !string.IsNullOrEmpty(row["Arz_MaliatArzeshAfzoodeh"].ToString()) &&
                                (!string.IsNullOrEmpty(row["Arz_AvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["Arz_SayerAvarez"].ToString()) &&
                                !string.IsNullOrEmpty(row["Arz_TakhfifPrice"].ToString()) &&

                                !string.IsNullOrEmpty(row["ArzType"].ToString()) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_Price"].ToString()) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_TakhfifPrice"].ToString()) &&

                                !string.IsNullOrEmpty(row["MoadelRialiPrice"].ToString()) &&
                                !string.IsNullOrEmpty(row["MoadelRialiTakhfifPrice"].ToString()) &&

                                !string.IsNullOrEmpty(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) &&
                                 (!string.IsNullOrEmpty(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_SayerAvarez"].ToString()) &&


                                !string.IsNullOrEmpty(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) &&
                                 (!string.IsNullOrEmpty(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) || !VisibleAvarezArzeshAfzoodeh) &&
                                !string.IsNullOrEmpty(row["MoadelRialiSayerAvarez"].ToString()) &&


                                !string.IsNullOrEmpty(row["Arz_MaliatMaksoore"].ToString()) &&
                                !string.IsNullOrEmpty(row["ArzBarabari_MaliatMaksoore"].ToString()) &&
                                !string.IsNullOrEmpty(row["MoadelRialiMaliatMaksoore"].ToString())
                                ))
                                Des += "اقلام مربوط به مبالغ ارزی به صورت کامل وارد نشده اند.,";
                            else
                                isCheckValue = true;
                        }


                        if (isCheckValue)
                        {
                            {
                                // As in the Sarjam branch, the zero-stripped values go to
                                // CheckArzFields, and the field checks below run only on a
                                // non-empty result.
                                result = FullMethod.CheckArzFields(row["ArzType"].ToString(), row["Arz_Price"].ToString().Replace("0", ""), row["Arz_MaliatArzeshAfzoodeh"].ToString().Replace("0", ""),
                                    row["Arz_AvarezArzeshAfzoodeh"].ToString().Replace("0", ""), row["Arz_SayerAvarez"].ToString().Replace("0", ""), row["Arz_TakhfifPrice"].ToString().Replace("0", ""),
                                  "", "",
                                    row["ArzBarabari_Price"].ToString().Replace("0", ""), row["ArzBarabari_TakhfifPrice"].ToString().Replace("0", ""),
                                    "", "", "", "");
                                if (result != string.Empty)
                                {
                                    result = FullMethod.CheckArzType(row["ArzType"].ToString());
                                    if (result == string.Empty)
                                        item.ArzType = int.Parse(row["ArzType"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_Price"].ToString(), "کالا یا خدمت");
                                    if (result == string.Empty)
                                        item.Arz_Price = decimal.Parse(row["Arz_Price"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_MaliatMaksoore"].ToString(), "مالیات مکسوره");
                                    if (result == string.Empty)
                                        item.Arz_MaliatMaksoore = decimal.Parse(row["Arz_MaliatMaksoore"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_MaliatArzeshAfzoodeh"].ToString(), "مالیات ارزش افزوده");
                                    if (result == string.Empty)
                                        item.Arz_MaliatArzeshAfzoodeh = (row["Arz_MaliatArzeshAfzoodeh"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_MaliatArzeshAfzoodeh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    if (VisibleAvarezArzeshAfzoodeh)
                                    {
                                        result = FullMethod.Check_ArzPrice(row["Arz_AvarezArzeshAfzoodeh"].ToString(), "عوارض ارزش افزوده");
                                        if (result == string.Empty)
                                            item.Arz_AvarezArzeshAfzoodeh = (row["Arz_AvarezArzeshAfzoodeh"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_AvarezArzeshAfzoodeh"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                        else
                                            Des += result + ",";

                                        result = FullMethod.ArzBarabari(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString(), "نرخ برابری ارز عوارض");
                                        if (result == string.Empty)
                                            item.ArzBarabari_AvarezArzeshAfzoodeh = string.IsNullOrEmpty(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString());
                                        else
                                            Des += result + ",";

                                        result = FullMethod.Price(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString());
                                        if (string.IsNullOrEmpty(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString()) || result != string.Empty)
                                            Des += (result != string.Empty) ? result : "فیلد معادل ریالی عوارض در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                        else
                                            item.MoadelRialiAvarezArzeshAfzoodeh = decimal.Parse(row["MoadelRialiAvarezArzeshAfzoodeh"].ToString());

                                    }

                                    result = FullMethod.Check_ArzPrice(row["Arz_SayerAvarez"].ToString(), "سایر عوارض");
                                    if (result == string.Empty)
                                        item.Arz_SayerAvarez = (row["Arz_SayerAvarez"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_SayerAvarez"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.Check_ArzPrice(row["Arz_TakhfifPrice"].ToString(), "تخفیف");
                                    if (result == string.Empty)
                                        item.Arz_TakhfifPrice = (row["Arz_TakhfifPrice"].ToString() == "") ? (decimal?)null : Convert.ToDecimal(row["Arz_TakhfifPrice"].ToString().Replace(".", FullMethod.DecimalSeparator));
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_Price"].ToString(), "نرخ برابری ارز مبلغ کالا یا خدمت");
                                    if (result == string.Empty)
                                        item.ArzBarabari_Price = string.IsNullOrEmpty(row["ArzBarabari_Price"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_Price"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_MaliatMaksoore"].ToString(), "نرخ برابری ارز مالیات مکسوره");
                                    if (result == string.Empty)
                                        item.ArzBarabari_MaliatMaksoore = string.IsNullOrEmpty(row["ArzBarabari_MaliatMaksoore"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_MaliatMaksoore"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_TakhfifPrice"].ToString(), "نرخ برابری ارز تخفیف");
                                    if (result == string.Empty)
                                        item.ArzBarabari_TakhfifPrice = string.IsNullOrEmpty(row["ArzBarabari_TakhfifPrice"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_TakhfifPrice"].ToString());
                                    else
                                        Des += result + ",";



                                    result = FullMethod.Price(row["MoadelRialiPrice"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiPrice"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مبلغ در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.ModelRialiPrice = decimal.Parse(row["MoadelRialiPrice"].ToString());


                                    result = FullMethod.Price(row["MoadelRialiMaliatMaksoore"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiMaliatMaksoore"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مالیات مکسوره در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiMaliatMaksoore = decimal.Parse(row["MoadelRialiMaliatMaksoore"].ToString());


                                    result = FullMethod.Price(row["MoadelRialiTakhfifPrice"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiTakhfifPrice"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مبلغ تخفیف در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiTakhfifPrice = decimal.Parse(row["MoadelRialiTakhfifPrice"].ToString());


                                    result = FullMethod.ArzBarabari(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString(), "نرخ برابری ارز مالیات");
                                    if (result == string.Empty)
                                        item.ArzBarabari_MaliatArzeshAfzoodeh = string.IsNullOrEmpty(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_MaliatArzeshAfzoodeh"].ToString());
                                    else
                                        Des += result + ",";

                                    result = FullMethod.ArzBarabari(row["ArzBarabari_SayerAvarez"].ToString(), "نرخ برابری ارز سایرعوارض");
                                    if (result == string.Empty)
                                        item.ArzBarabari_SayerAvarez = string.IsNullOrEmpty(row["ArzBarabari_SayerAvarez"].ToString()) ? (decimal?)null : decimal.Parse(row["ArzBarabari_SayerAvarez"].ToString());
                                    else
                                        Des += result + ",";


                                    result = FullMethod.Price(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString()) || (result != string.Empty))
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی مالیات در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiMaliatArzeshAfzoodeh = decimal.Parse(row["MoadelRialiMaliatArzeshAfzoodeh"].ToString());


                                    result = FullMethod.Price(row["MoadelRialiSayerAvarez"].ToString());
                                    if (string.IsNullOrEmpty(row["MoadelRialiSayerAvarez"].ToString()) || result != string.Empty)
                                        Des += (result != string.Empty) ? result : "فیلد معادل ریالی سایرعوراض در بخش مبالغ ارزی فاقد مقدار معتبر می باشد,";
                                    else
                                        item.MoadelRialiSayerAvarez = decimal.Parse(row["MoadelRialiSayerAvarez"].ToString());

                                    // This is the same non-negative price-minus-discount rule on
                                    // the MoadelRiali columns as in the Sarjam branch, with text
                                    // that does not parse counted as 0.
                                    decimal price = 0;
                                    decimal takhfif = 0;
                                    decimal.TryParse(row["MoadelRialiPrice"].ToString(), out price);
                                    decimal.TryParse(row["MoadelRialiTakhfifPrice"].ToString(), out takhfif);
                                    decimal Madieference = price - takhfif;

                                    if (Madieference < 0)
                                    {
                                        Des += "مقدار معادل ریالی مبلغ تخفیف نباید بیشتر از مقدار معادل ریالی مبلغ کالا/خدمات باشد ,";
                                    }
                                }
                            }
                        }

                        // As in the Sarjam branch, this message is added when neither amount group
                        // was accepted, on top of any incomplete-group message.
                        if (!isCheckValue && !isCheckPrice)
                            Des += "فیلدهای مبالغ فاقد مقدار می باشند. بر اساس نوع معامله (ارزی، ریالی و ارزی-ریالی) باید فیلدهای مربوط به مبالغ مقدار دهی مناسب شوند. ,";
                        #endregion

                        #region شماره و تاریخ فاکتور
                        // The invoice number and date are checked only when CheckFactorFields
                        // returns a non-empty result. An empty result leaves FactorNo and
                        // FactorDate unset and adds no message.
                        result = FullMethod.CheckFactorFields(row["FactorNo"].ToString(), row["FactorDate"].ToString());
                        if (result != string.Empty)
                        {
                            result = FullMethod.check_DocNo(row["FactorNo"].ToString(), "فاکتور");
                            if (result == string.Empty)
                                item.FactorNo = row["FactorNo"].ToString();
                            else
                                Des += result + ",";

                            // The date is checked against the year and season from the Foroush
                            // table and against the BargashtType stored on item earlier in this
                            // branch.
                            result = FullMethod.check_FactorDate(row["FactorDate"].ToString(), yearCode.ToString(), faslCode.ToString(), "foroush", item.BargashtType);
                            if (result == string.Empty)
                            {
                                item.FactorDate = row["FactorDate"].ToString();

                                // MaxFactorDateNumeric keeps the largest positive number that
                                // FullMethod.ToNumber gives for an accepted date, and a result of
                                // 0 or less never replaces it. Example: if one row gives 15 and a
                                // later row gives 20, both fields end up holding the later row's
                                // date.
                                var num = FullMethod.ToNumber(item.FactorDate);
                                if (num > 0 && num > MaxFactorDateNumeric)
                                {
                                    MaxFactorDateNumeric = num;
                                    MaxFactorDateString = item.FactorDate;
                                }
                            }
                            else
                                Des += result + ",";
                        }

                        #endregion
                    }

                    #region مبالغ ریالی

                    #region Generic Code
                    // These rules run for every row in both branches, using the trimmed text of
                    // the rial, Arz_ and MoadelRiali columns. An exception from them becomes one
                    // generic message for this row instead of reaching the outer catch, so the
                    // loop carries on to the next row.
                    try
                    {
                        // ForoushPriceRules is built for the run's yearCode, and each Set call
                        // feeds one amount kind before Validate returns a message or an empty
                        // result. Price, discount and MaliatMaksoore pass three values; the other
                        // three kinds pass two.
                        var priceErr = new ForoushPriceRules(yearCode)
                            .SetPrice(row["Price"].ToString().Trim(), row["Arz_Price"].ToString().Trim(), row["MoadelRialiPrice"].ToString().Trim())
                            .SetTakhfif(row["TakhfifPrice"].ToString().Trim(), row["Arz_TakhfifPrice"].ToString().Trim(), row["MoadelRialiTakhfifPrice"].ToString().Trim())
                            .SetMaksoore(row["MaliatMaksoore"].ToString().Trim(), row["Arz_MaliatMaksoore"].ToString().Trim(), row["MoadelRialiMaliatMaksoore"].ToString().Trim())
                            .SetMaliat(row["MaliatArzeshAfzoodeh"].ToString().Trim(), row["Arz_MaliatArzeshAfzoodeh"].ToString().Trim())
                          .SetAvarez(row["AvarezArzeshAfzoodeh"].ToString().Trim(), row["Arz_AvarezArzeshAfzoodeh"].ToString().Trim())
                            .SetSayerAvarez(row["SayerAvarez"].ToString().Trim(), row["Arz_SayerAvarez"].ToString().Trim())
                            .Validate();
                        if (!String.IsNullOrEmpty(priceErr))
                        {
                            Des += priceErr + ",";
                        }
                    }
                    catch (Exception e)
                    {
                        Des += "خطا در فرآیند بررسی مبالغ,";
                    }

                    #endregion


                    #region Code VAT

                    // This runs for every row, whatever branch it took, using the year and season
                    // codes and the four AvarezArzeshAfzoodeh columns. A non-empty result is added
                    // to Des.
                    var Check2 = FullMethod.ValidationVAT(yearCode.ToString(), faslCode.ToString(), row["AvarezArzeshAfzoodeh"].ToString().Trim(), row["Arz_AvarezArzeshAfzoodeh"].ToString().Trim(), row["ArzBarabari_AvarezArzeshAfzoodeh"].ToString().Trim(), row["MoadelRialiAvarezArzeshAfzoodeh"].ToString().Trim());
                    if (!string.IsNullOrEmpty(Check2))
                    {
                        Des += Check2 + ",";
                    }


                    // Unlike the checks above, these two test for null instead of empty. So any
                    // non-null result, even an empty one, is added with a comma.
                    var Check3 = FullMethod.CheckForbiddenNationalCode(row["KharidarNationalCode"].ToString().Trim());
                    if (!(Check3 is null))
                    {
                        Des += Check3 + ",";
                    }

                    var Check4 = FullMethod.CheckForbiddenEconomic(row["KharidarEconomicNO"].ToString().Trim());
                    if (!(Check4 is null))
                    {
                        Des += Check4 + ",";
                    }



                    #endregion

                    #endregion

                    // A row with no messages adds nothing to any list. Only failing rows are
                    // recorded, and their raw cell values are kept as objects for the grid.
                    if (Des == string.Empty)
                    {
                    }
                    else
                    {
                        ForoushDetailError no = new ForoushDetailError
                        {
                            DecError = Des,
                            KharidarName = row["KharidarName"],
                            Radif = row["Radif"],
                            KharidarAddress = row["KharidarAddress"],
                            Price = row["Price"]
                        };

                        // The error list is shared through Global, so other forms reading it see
                        // this run's failures until the next run clears it.
                        Global.ListForoushDetailError.Add(no);
                    }
                }

                // SetDataForoushDetailToGrid cleared the error list before this run, so the count
                // here is only this run's failing rows.
                if (Global.ListForoushDetailError.Count > 0)
                {
                    Global.DoneForoush = false;
                    // Binding the list makes the grid build its columns from ForoushDetailError's
                    // properties, which SetChangeToGridForForoushDetail then relabels.
                    dgv.DataSource = Global.ListForoushDetailError;
                    SetChangeToGridForForoushDetail();
                }
                else
                {
                    // With no errors, the grid is unbound so no rows are left over from an earlier
                    // run.
                    dgv.DataSource = null;
                }
                pnlCommand.Enabled = true;

                // On failure, the form stays open on the grid and DoneForoush stays false. On
                // success, DoneForoush is set, FlagExit is cleared and the form closes. The
                // confirmation message is shown only when tpCall is not 1.
                if (Global.ListForoushDetailError.Count > 0)
                {
                    MessageBox.Show("اطلاعات جزئیات فروش تایید نشده اند ، لطفا بررسی کنید و دوباره اقدام کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (tpCall != 1)
                    MessageBox.Show("صحت کلیه اطلاعات ارسال نشده فروش مورد تایید است ، هم اکنون می توانید داده ها را ارسال کنید", "تایید", MessageBoxButtons.OK, MessageBoxIcon.Information);


                Global.DoneForoush = true;
                FlagExit = false;
                Close();
            }
            catch (Exception)
            {
                // FullMethod.Cancel being true means the user stopped the check, so no message is
                // shown. Otherwise the panel is turned back on and a message about the Access file
                // structure is shown.
                if (!FullMethod.Cancel)
                {
                    pnlCommand.Enabled = true;
                    MessageBox.Show("ساختار فایل اکسس شما معتبر نمی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Fills the static Security fields from the database. Each field is reset first, so a
        /// missing Foroush row leaves the year and season empty. Totals come in pairs: each
        /// FullMethod.Mohasebat sum over a rial column is added to the same sum over its
        /// MoadelRiali column, once with false and once with true as the last argument.
        /// </summary>
        private void setSecurity()
        {
            Security._NoeEtelaat = string.Empty;
            Security._Sal = string.Empty;
            Security._FaslYaMah = string.Empty;
            Security._Tedad = 0;
            Security._Tedad_Sent = 0;
            Security._Mablagh = 0;
            Security._MAA = 0;
            Security._ASH = 0;
            Security._MM = 0;


            Security._MB = 0;
            Security._AAB = 0;
            Security._AB = 0;
            Security._MMB = 0;


            DataTable table = new DataTable();
            table = Foroush();
            if (table.Rows.Count > 0)
            {
                // The year and season are copied as text from the first Foroush row. btnExl_Click
                // later passes them to GenerateExcel.
                Security._Sal = table.Rows[0]["HCYearCode"].ToString();
                Security._FaslYaMah = table.Rows[0]["HCFaslTypeCode"].ToString();
            }
            Security._NoeEtelaat = "فروش";
            // Both counts run their own full-table queries, so they reflect the database as it is
            // now, not ForushData.
            Security._Tedad = Tedad();
            Security._Tedad_Sent = Tedad_Sent();
            // _Mablagh, _MAA and _ASH use the false flag of Mohasebat, and _MB, _AAB and _AB use
            // true on the same column pairs.
            Security._Mablagh = FullMethod.Mohasebat("Foroush_Detail", "Price", false) + FullMethod.Mohasebat("Foroush_Detail", "MoadelRialiPrice", false);
            Security._MAA = FullMethod.Mohasebat("Foroush_Detail", "MaliatArzeshAfzoodeh", false) + FullMethod.Mohasebat("Foroush_Detail", "MoadelRialiMaliatArzeshAfzoodeh", false);
            Security._ASH = FullMethod.Mohasebat("Foroush_Detail", "AvarezArzeshAfzoodeh", false) + FullMethod.Mohasebat("Foroush_Detail", "MoadelRialiAvarezArzeshAfzoodeh", false);
            Security._MB = FullMethod.Mohasebat("Foroush_Detail", "Price", true) + FullMethod.Mohasebat("Foroush_Detail", "MoadelRialiPrice", true);
            Security._AAB = FullMethod.Mohasebat("Foroush_Detail", "MaliatArzeshAfzoodeh", true) + FullMethod.Mohasebat("Foroush_Detail", "MoadelRialiMaliatArzeshAfzoodeh", true);
            Security._AB = FullMethod.Mohasebat("Foroush_Detail", "AvarezArzeshAfzoodeh", true) + FullMethod.Mohasebat("Foroush_Detail", "MoadelRialiAvarezArzeshAfzoodeh", true);
        }

        /// <summary>
        /// Resets the shared lists, loads the rows to check, and then either closes the form when
        /// there are none or starts the row checks.
        /// </summary>
        private void SetDataForoushDetailToGrid()
        {
            // The error list is cleared in place, while the other two lists are replaced, so
            // anything holding the old error list sees it emptied.
            Global.ListForoushDetailError.Clear();
            Global.ListForoushDetailWrong = new System.Collections.Generic.List<ForoushDetail>();
            Global.ListForoushDetail = new System.Collections.Generic.List<ForoushDetail>();

            dgv.DataSource = null;
            _dataAccess = new DataAccess();
            string tt = "";
            // With tpCall 2, only unsent rows are read. The where text is added to the query as it
            // is.
            if (tpCall == 2)
                tt = " where IsSent = false ";
            else
                tt = "";
            _dataAccess.Createcommand("select * from Foroush_Detail " + tt);
            ForushData = _dataAccess.ExecuteDataTable();


            // The full table is read as well, so that the empty case can tell whether there is no
            // data at all or whether every row was already sent.
            _dataAccess.Createcommand("select * from Foroush_Detail");
            ForushData2 = _dataAccess.ExecuteDataTable();
            // Cancel sets DoneForoush to false first. So for tpCall 1, the true set after it is
            // the value that remains, and an empty set of rows counts as done in that mode.
            if (ForushData.Rows.Count <= 0)
            {
                FlagExit = true;
                Cancel();
                Close();
                if (tpCall == 1)
                    Global.DoneForoush = true;
                else
                {
                    if (ForushData2.Rows.Count == 0)
                        MessageBox.Show("اطلاعاتی وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("اطلاعات فروش قبلا ارسال شده اند", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {

                SetDataForoushDetailToList();

            }

        }

        /// <summary>
        /// Counts rows by loading the whole Foroush_Detail table and reading Rows.Count.
        /// </summary>
        public int Tedad()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Foroush_Detail");
            DataTable table = new DataTable();
            table = _dataAccess.ExecuteDataTable();
            return table.Rows.Count;

        }

        /// <summary>
        /// Works the same way as Tedad, but only rows with IsSent true are counted.
        /// </summary>
        public int Tedad_Sent()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Foroush_Detail where IsSent = True");
            DataTable table = new DataTable();
            table = _dataAccess.ExecuteDataTable();
            return table.Rows.Count;

        }

        /// <summary>
        /// Returns all rows of Foroush. Callers read only the first row's HCYearCode and
        /// HCFaslTypeCode.
        /// </summary>
        public DataTable Foroush()
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from Foroush");
            DataTable dt = new DataTable();
            return dt = _dataAccess.ExecuteDataTable();
        }

        /// <summary>
        /// Looks up the generated columns by ForoushDetailError property name. The column indexer
        /// returns null for a name it does not know, so renaming any of these properties makes this
        /// method throw.
        /// </summary>
        private void SetChangeToGridForForoushDetail()
        {
            dgv.Columns["Radif"].HeaderText = "ردیف";
            dgv.Columns["KharidarName"].HeaderText = "نام خریدار";
            dgv.Columns["KharidarAddress"].HeaderText = "آدرس خریدار";
            dgv.Columns["Price"].HeaderText = "مبلغ خرید";
            dgv.Columns["DecError"].HeaderText = "مشکل";
        }

        /// <summary>
        /// With tpCall 1 the form closes at once; otherwise the user must confirm first. Both paths
        /// set FlagExit and reset the shared state through Cancel before closing.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            if (tpCall != 1)
            {
                if (
                    MessageBox.Show(@"کلیه عملیات به حالت ابتدایی باز خواهند گشت ، ایا مطمئن هستید ؟", @"توجه",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FlagExit = true;
                    Cancel();
                    Close();
                }
            }
            else
            {
                FlagExit = true;
                Cancel();
                Close();
            }
        }

        /// <summary>
        /// Resets the pass flag and the two result lists. ListForoushDetailError is left alone,
        /// because SetDataForoushDetailToGrid clears it at the start of each run.
        /// </summary>
        private void Cancel()
        {
            Global.DoneForoush = false;
            Global.ListForoushDetail = new System.Collections.Generic.List<ForoushDetail>();
            Global.ListForoushDetailWrong = new System.Collections.Generic.List<ForoushDetail>();
        }

        /// <summary>
        /// The check starts as soon as the form loads, by calling the button handler directly, so
        /// the user never has to click. Cancel runs first so a failed or stopped run leaves
        /// DoneForoush false.
        /// </summary>
        private void FrmForoushSurveyLoad(object sender, EventArgs e)
        {
            Cancel();
            btnSurveyDetail.Focus();
            BtnSurveyDetailClick(sender, e);

        }

        private void gbData_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Sets the shared FullMethod.Cancel flag, which the catch in SetDataForoushDetailToList
        /// reads to stay silent. It also returns the controls to their idle state.
        /// BtnSurveyDetailClick clears the flag again at the next run.
        /// </summary>
        private void CancelBarresi_Click(object sender, EventArgs e)
        {
            try
            {
                CancelBarresi.Enabled = false;
                FullMethod.Cancel = true;
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlCommand.Enabled = true;
                // The progress bar goes back to 0 while label2 keeps the last count shown.
                progressBar1.Value = 0;
                btnCancel.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("بررسی اطلاعات متوقف شد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Copies three columns of the error grid into a new table and writes it with GenerateExcel
        /// to the folder the user picks. An empty grid does nothing and opens no dialog.
        /// </summary>
        private void btnExl_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            table.Columns.Add("ردیف");
            table.Columns.Add("خریدار");
            table.Columns.Add("شرح");
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Cells 0, 1 and 4 are taken by position, so they follow the column order
                    // bound from ForoushDetailError. Each one is turned into text with ToString,
                    // so every cell used must hold a value.
                    table.Rows.Add(new object[] { dgv.Rows[i].Cells[0].Value.ToString(), dgv.Rows[i].Cells[1].Value.ToString(), dgv.Rows[i].Cells[4].Value.ToString() });
                }

                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The year and season text that setSecurity set is passed along, so the
                        // export uses the values from the last setSecurity run.
                        FullMethod.GenerateExcel(table, "اشکال _ فروش", SaveFile.SelectedPath, Security._Sal, Security._FaslYaMah);
                        MessageBox.Show("فهرست اشکالات ذخیره شد", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("بروز خطا", "اخطار", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }

                }
            }
        }
    }
}
