/*
 * A Windows Forms editor for Bime_Detail records, showing rows in dataGridViewX1 and binding the
 * selected record's parties, amounts and currency fields to text boxes and combo boxes. The
 * constructor wires shared Enter, Leave and TextChanged handlers to the amount boxes, and
 * CellFormatting shows the grid's numeric columns with digit grouping. New resets every input to
 * its empty state and hides the optional currency and group N sections, while CheckValidate checks
 * the required inputs. Virayesh sends the form back as a parameterised UPDATE keyed on Id, then
 * calls SetData and New and reselects the grid row. The DataAccess instance is shared, so a
 * command has to be created before its parameters are added and executed.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CompressDataNew.MyClass;
using System.Drawing;
using College;
namespace CompressDataNew
{
    public partial class BimeEn : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One DataAccess instance serves the whole form. Virayesh calls Createcommand first and
        /// then adds every parameter to it, so any other use of this field must not come between
        /// those steps and CmdExeNonQuery.
        /// </summary>
        DataAccess _dataAccess = new DataAccess();
        int Id = -1;
        /// <summary>
        /// Builds the designer controls, then attaches handlers. Everything is wired after
        /// InitializeComponent, because the controls do not exist before it runs.
        /// </summary>
        public BimeEn()
        {
            InitializeComponent();
            dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);

            // Every amount box, in both the K and M groups and in both plain and Arz variants,
            // shares one Enter handler.
            this.K_Price.Enter += new EventHandler(Common_txt_Enter);
            this.K_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            this.K_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);

            this.K_ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            this.K_ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            this.K_ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);

            this.M_Price.Enter += new EventHandler(Common_txt_Enter);
            this.M_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            this.M_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            this.M_txtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            this.M_ArzPrice.Enter += new EventHandler(Common_txt_Enter);
            this.M_ArzMaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            this.M_ArzAvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            this.M_ArztxtTakhfifPrice.Enter += new EventHandler(Common_txt_Enter);

            // The non-Arz boxes leave through Common_txt_Leave. The Arz boxes below use
            // Common_txt_Arz_Leave instead, so the two families can handle their text differently.
            this.K_Price.Leave += new EventHandler(Common_txt_Leave);
            this.K_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            this.K_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);

            this.K_ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            this.K_ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            this.K_ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);

            this.M_Price.Leave += new EventHandler(Common_txt_Leave);
            this.M_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            this.M_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            this.M_txtTakhfifPrice.Leave += new EventHandler(Common_txt_Leave);

            this.M_ArzPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            this.M_ArzMaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            this.M_ArzAvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            this.M_ArztxtTakhfifPrice.Leave += new EventHandler(Common_txt_Arz_Leave);

            // Only the M boxes recompute on every keystroke: plain ones through Jam_M and Arz ones
            // through ArzJam_M. The K boxes have Enter and Leave handlers but no TextChanged
            // handler.
            this.M_Price.TextChanged += new EventHandler(Jam_M);
            this.M_MaliatArzeshAfzoodeh.TextChanged += new EventHandler(Jam_M);
            this.M_AvarezArzeshAfzoodeh.TextChanged += new EventHandler(Jam_M);
            this.M_txtTakhfifPrice.TextChanged += new EventHandler(Jam_M);

            this.M_ArzPrice.TextChanged += new EventHandler(ArzJam_M);
            this.M_ArzMaliatArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam_M);
            this.M_ArzAvarezArzeshAfzoodeh.TextChanged += new EventHandler(ArzJam_M);
            this.M_ArztxtTakhfifPrice.TextChanged += new EventHandler(ArzJam_M);
        }
        /// <summary>
        /// Reformats the raw amount text in two column ranges of the grid for display only. The
        /// underlying cell value is not changed.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only columns 30–41 and 44–52 are touched. The new-row placeholder, DBNull cells and
            // empty strings are skipped, so they never reach decimal.Parse.
            if (((e.ColumnIndex >= 30 && e.ColumnIndex <= 41) || (e.ColumnIndex >= 44 && e.ColumnIndex <= 52)) && e.RowIndex != dataGridViewX1.NewRowIndex && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                // Stored values use "." as the decimal mark, so it is swapped for
                // FullMethod.DecimalSeparator before parsing. Virayesh does the reverse swap when
                // it saves.
                decimal dValue = decimal.Parse(e.Value.ToString().Replace(".", FullMethod.DecimalSeparator));
                // "#,##0.##" groups thousands and keeps at most two decimals. For example,
                // 1234567.456 is shown as 1,234,567.46 in a culture whose group separator is a
                // comma, and 5 is shown as 5.
                e.Value = dValue.ToString("#,##0.##");
            }
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the form first and then calls SetData. Virayesh calls the same two methods in the
        /// opposite order.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }
        /// <summary>
        /// Blanks the Text of the direct children of one container that are masked or plain text
        /// boxes. It does not descend into nested containers, which is why New passes each group
        /// box and panel separately.
        /// </summary>
        private void textClear(System.Collections.IEnumerable ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                // The two checks are independent, so a control matching both is simply cleared
                // twice. Combo boxes are not matched and are reset by New through their selection.
                if (ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv || ctrl is MaskedTextBox)
                    ctrl.Text = "";
                if (ctrl is DevComponents.DotNetBar.Controls.TextBoxX || ctrl is TextBox)
                    ctrl.Text = "";
            }
        }
        /// <summary>
        /// Returns the form to its blank state: it empties the text inputs, resets the lists,
        /// restores the button caption, collapses the optional sections and focuses the first
        /// field.
        /// </summary>
        void New()
        {
            // Panels are cleared on their own as well as the group boxes, because textClear only
            // looks at direct children.
            textClear(groupBox_BGar.Controls);
            textClear(groupBox_BGozar.Controls);
            textClear(groupBox_K.Controls);
            textClear(panelArz_K.Controls);
            textClear(panelArzType_K.Controls);
            textClear(groupBox_M.Controls);
            textClear(panelArz_M.Controls);
            textClear(panelArzType_M.Controls);
            textClear(groupBox_N.Controls);
            // Restores the caption of buttonX1 to its save text.
            buttonX1.Text = "ثبت";
            // -1 leaves these lists with no selection. Virayesh then sends SelectedIndex + 1 = 0
            // for them, and for N_TypeCode it sends NULL.
            BGar_Tabeiat.SelectedIndex = -1;
            BGozar_TypeCode.SelectedIndex = -1;
            BGozar_Tabeiat.SelectedIndex = -1;
            BGozar_Type1Code.SelectedIndex = 0;
            N_TypeCode.SelectedIndex = -1;
            BimeType.SelectedIndex = 0;
            ErsaLKonande.SelectedIndex = 0;
            comDaryaftType.SelectedIndex = 0;

            // Currency types are reset by value, not by index. An item whose value is 0 is
            // selected if the list has one.
            comArzType_K.SelectedValue = 0;
            comArzType_M.SelectedValue = 0;

            BGar_LastNameSherkatName.Focus();
            // Called with false and an empty string for both the general controls and the BGozar
            // controls. What that disables is decided inside Enable and Enable_BGozar.
            Enable(false, "");
            Enable_BGozar(false, "");
            comBargashtType.SelectedIndex = 0;
            // The currency panels are hidden and their mode lists set back to index 0.
            // CheckValidate skips controls that are not Visible, and a hidden parent makes its
            // children report Visible as false, so these fields stop counting as required.
            panelArz_K.Visible = false;
            comArz_K.SelectedIndex = 0;
            panelArzType_K.Visible = false;
            panelArz_M.Visible = false;
            comArz_M.SelectedIndex = 0;
            panelArzType_M.Visible = false;
            // Hiding group N also stops CheckValidate from checking its required fields.
            groupBox_N.Visible = false;
        }

        /// <summary>
        /// Saves the form back into the Bime_Detail row whose Radif equals Id. It skips the write
        /// when the grid marks that row as already submitted, and then refreshes the form and
        /// reselects the same row position.
        /// </summary>
        void Virayesh()
        {
            try
            {
                string command = "UPDATE Bime_Detail SET " +
                 "BargashtType = @BargashtType " +
                " ,BimeGar_Tabeiat=@BimeGar_Tabeiat, BimeGar_SherkatName=@BimeGar_SherkatName, BimeGar_EconomicNO=@BimeGar_EconomicNO, BimeGar_NationalCode=@BimeGar_NationalCode, BimeGar_TellPishCode=@BimeGar_TellPishCode, BimeGar_Tell=@BimeGar_Tell, BimeGar_StateCode=@BimeGar_StateCode, BimeGar_CityCode=@BimeGar_CityCode, BimeGar_Address=@BimeGar_Address, BimeGar_PostCode=@BimeGar_PostCode " +
                " ,BimeGozar_TypeCode=@BimeGozar_TypeCode, BimeGozar_Tabeiat=@BimeGozar_Tabeiat, BimeGozar_Type1Code=@BimeGozar_Type1Code, BimeGozar_Name=@BimeGozar_Name, BimeGozar_LastNameSherkatName=@BimeGozar_LastNameSherkatName, BimeGozar_EconomicNO=@BimeGozar_EconomicNO, BimeGozar_NationalCode=@BimeGozar_NationalCode, BimeGozar_TellPishCode=@BimeGozar_TellPishCode, BimeGozar_Tell=@BimeGozar_Tell, BimeGozar_StateCode=@BimeGozar_StateCode, BimeGozar_CityCode=@BimeGozar_CityCode, BimeGozar_Address=@BimeGozar_Address, BimeGozar_PostCode=@BimeGozar_PostCode " +
                " ,BimeType=@BimeType, BimenameDate=@BimenameDate, BimenameNumber=@BimenameNumber, ArzType=@ArzType, Price=@Price, TakhfifPrice=@TakhfifPrice, MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, Arz_Price=@Arz_Price, Arz_TakhfifPrice=@Arz_TakhfifPrice, Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, ArzBarabari_Price=@ArzBarabari_Price, ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice, ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh " +
                " ,ErsaLKonande=@ErsaLKonande, Daryafti_ArzType=@Daryafti_ArzType, Daryafti_JamHagheSodoorVaKarmozd=@Daryafti_JamHagheSodoorVaKarmozd, Daryafti_MaliatArzeshAfzoodeh=@Daryafti_MaliatArzeshAfzoodeh, Daryafti_AvarezArzeshAfzoodeh=@Daryafti_AvarezArzeshAfzoodeh, Daryafti_Arz_JamHagheSodoorVaKarmozd=@Daryafti_Arz_JamHagheSodoorVaKarmozd, Daryafti_Arz_MaliatArzeshAfzoodeh=@Daryafti_Arz_MaliatArzeshAfzoodeh, Daryafti_Arz_AvarezArzeshAfzoodeh=@Daryafti_Arz_AvarezArzeshAfzoodeh, Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd=@Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd, Daryafti_ArzBarabari_MaliatArzeshAfzoodeh=@Daryafti_ArzBarabari_MaliatArzeshAfzoodeh, Daryafti_ArzBarabari_AvarezArzeshAfzoodeh=@Daryafti_ArzBarabari_AvarezArzeshAfzoodeh " +
                " ,DaryaftType=@DaryaftType " +
                ",Namayandegi_shomare=@Namayandegi_shomare " +
                ", Namayandegi_Name=@Namayandegi_Name, Namayandegi_LastNameSherkatName=@Namayandegi_LastNameSherkatName, Namayandegi_EconomicNO=@Namayandegi_EconomicNO, Namayandegi_NationalCode=@Namayandegi_NationalCode, Namayandegi_TellPishCode=@Namayandegi_TellPishCode, Namayandegi_Tell=@Namayandegi_Tell, Namayandegi_Address=@Namayandegi_Address, Namayandegi_PostCode=@Namayandegi_PostCode, Namayandegi_TypeCode=@Namayandegi_TypeCode, Namayandegi_StateCode=@Namayandegi_StateCode, Namayandegi_CityCode=@Namayandegi_CityCode " +
                " where Radif = @Radif ";
                // The command text names one parameter for every AddParametr call below. Adding or
                // removing a column means changing both places.
                _dataAccess.Createcommand(command);
                // The selected index is turned into its stored form by
                // FullMethod.IntToBargashtType.
                _dataAccess.AddParametr("@BargashtType", FullMethod.IntToBargashtType(comBargashtType.SelectedIndex));

                // Code lists are stored one-based: index 0 is sent as 1. With no selection (-1), 0
                // is sent.
                _dataAccess.AddParametr("@BimeGar_Tabeiat", BGar_Tabeiat.SelectedIndex + 1);
                _dataAccess.AddParametr("@BimeGar_SherkatName", BGar_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_EconomicNO", BGar_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_NationalCode", BGar_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_TellPishCode", BGar_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_Tell", BGar_Tell.Text.Trim());
                // State and city are sent as NULL when nothing is selected or when the selected
                // value is "0". Otherwise the list's SelectedValue is sent as it is.
                _dataAccess.AddParametr("@BimeGar_StateCode", BGar_StateCode.SelectedIndex == -1 || BGar_StateCode.SelectedValue.ToString() == "0" ? DBNull.Value : BGar_StateCode.SelectedValue);
                _dataAccess.AddParametr("@BimeGar_CityCode", BGar_CityCode.SelectedIndex == -1 || BGar_CityCode.SelectedValue.ToString() == "0" ? DBNull.Value : BGar_CityCode.SelectedValue);
                _dataAccess.AddParametr("@BimeGar_Address", BGar_Address.Text.Trim());
                _dataAccess.AddParametr("@BimeGar_PostCode", BGar_PostCode.Text.Trim());

                _dataAccess.AddParametr("@BimeGozar_TypeCode", BGozar_TypeCode.SelectedIndex + 1);
                _dataAccess.AddParametr("@BimeGozar_Tabeiat", BGozar_Tabeiat.SelectedIndex + 1);
                // Unlike the neighbouring code fields, this one is sent as the bound SelectedValue
                // and not as an index + 1.
                _dataAccess.AddParametr("@BimeGozar_Type1Code", BGozar_Type1Code.SelectedValue);
                _dataAccess.AddParametr("@BimeGozar_Name", BGozar_Name.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_LastNameSherkatName", BGozar_LastNameSherkatName.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_EconomicNO", BGozar_EconomicNO.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_NationalCode", BGozar_NationalCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_TellPishCode", BGozar_TellPishCode.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_Tell", BGozar_Tell.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_StateCode", BGozar_StateCode.SelectedIndex == -1 || BGozar_StateCode.SelectedValue.ToString() == "0" ? DBNull.Value : BGozar_StateCode.SelectedValue);
                _dataAccess.AddParametr("@BimeGozar_CityCode", BGozar_CityCode.SelectedIndex == -1 || BGozar_CityCode.SelectedValue.ToString() == "0" ? DBNull.Value : BGozar_CityCode.SelectedValue);
                _dataAccess.AddParametr("@BimeGozar_Address", BGozar_Address.Text.Trim());
                _dataAccess.AddParametr("@BimeGozar_PostCode", BGozar_PostCode.Text.Trim());
                // BimeType and ErsaLKonande are stored as raw zero-based indexes, with no offset.
                _dataAccess.AddParametr("@BimeType", BimeType.SelectedIndex);
                // "13  /  /" is the text the masked date box shows when no date has been typed. It
                // is saved as an empty string.
                _dataAccess.AddParametr("@BimenameDate", BimenameDate.Text.Trim() == "13  /  /" ? "" : BimenameDate.Text.Trim());
                _dataAccess.AddParametr("@BimenameNumber", BimenameNumber.Text.Trim());
                // A currency type is saved only when comArz_M is at index 1. Every other mode
                // sends NULL.
                _dataAccess.AddParametr("@ArzType", comArz_M.SelectedIndex == 1 ? comArzType_M.SelectedValue : DBNull.Value);
                // The grouping commas added for display are removed, so "1,250,000" is saved as
                // "1250000".
                _dataAccess.AddParametr("@Price", M_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@TakhfifPrice", M_txtTakhfifPrice.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh", M_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh", M_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                // Arz amounts also swap FullMethod.DecimalSeparator back to ".". The text is
                // stored with a dot, which is the form CellFormatting expects when it parses.
                _dataAccess.AddParametr("@Arz_Price", M_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice", M_ArztxtTakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh", M_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh", M_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // The ArzBarabari amounts are NULL unless comArz_M is at index 1. The (object)
                // cast lets DBNull and string share one conditional.
                _dataAccess.AddParametr("@ArzBarabari_Price", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_TakhfifPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh", comArz_M.SelectedIndex != 1 ? DBNull.Value : (object)M_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ErsaLKonande", ErsaLKonande.SelectedIndex);
                // The Daryafti fields follow the same rules, but they take their currency mode
                // from comArz_K and the K boxes. The ArzBarabari block has no discount field.
                _dataAccess.AddParametr("@Daryafti_ArzType", comArz_K.SelectedIndex == 1 ? comArzType_K.SelectedValue : DBNull.Value);
                _dataAccess.AddParametr("@Daryafti_JamHagheSodoorVaKarmozd", K_Price.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Daryafti_MaliatArzeshAfzoodeh", K_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Daryafti_AvarezArzeshAfzoodeh", K_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", ""));
                _dataAccess.AddParametr("@Daryafti_Arz_JamHagheSodoorVaKarmozd", K_ArzPrice.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_Arz_MaliatArzeshAfzoodeh", K_ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_Arz_AvarezArzeshAfzoodeh", K_ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_ArzBarabari_JamHagheSodoorVaKarmozd", comArz_K.SelectedIndex != 1 ? DBNull.Value : (object)K_ArzBarabari_Price.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_ArzBarabari_MaliatArzeshAfzoodeh", comArz_K.SelectedIndex != 1 ? DBNull.Value : (object)K_ArzBarabari_MaliatArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Daryafti_ArzBarabari_AvarezArzeshAfzoodeh", comArz_K.SelectedIndex != 1 ? DBNull.Value : (object)K_ArzBarabari_AvarezArzeshAfzoodeh.Text.Trim().Replace(",", "").Replace(FullMethod.DecimalSeparator, "."));
                // Index 0 of comDaryaftType means no value and is saved as NULL. Higher indexes
                // are stored as they are.
                _dataAccess.AddParametr("@DaryaftType", comDaryaftType.SelectedIndex == 0 ? DBNull.Value : (object)comDaryaftType.SelectedIndex);
                // An empty box gives NULL. Any text Convert.ToInt64 cannot parse throws, and the
                // catch below reports it as a general save error before anything is executed.
                _dataAccess.AddParametr("@Namayandegi_shomare", N_shomare.Text == "" ? DBNull.Value : (object)Convert.ToInt64(N_shomare.Text));

                // Unlike the BGar and BGozar fields, the N text fields are sent without Trim.
                _dataAccess.AddParametr("@Namayandegi_Name", N_Name.Text);
                _dataAccess.AddParametr("@Namayandegi_LastNameSherkatName", N_LastNameSherkatName.Text);
                _dataAccess.AddParametr("@Namayandegi_EconomicNO", N_EconomicNO.Text);
                _dataAccess.AddParametr("@Namayandegi_NationalCode", N_NationalCode.Text);
                _dataAccess.AddParametr("@Namayandegi_TellPishCode", N_TellPishCode.Text);
                _dataAccess.AddParametr("@Namayandegi_Tell", N_Tell.Text);
                _dataAccess.AddParametr("@Namayandegi_Address", N_Address.Text);
                _dataAccess.AddParametr("@Namayandegi_PostCode", N_PostCode.Text);
                // With no selection this is NULL rather than 0, which differs from the BGar and
                // BGozar code lists above.
                _dataAccess.AddParametr("@Namayandegi_TypeCode", N_TypeCode.SelectedIndex == -1 ? DBNull.Value : (object)(N_TypeCode.SelectedIndex + 1));
                _dataAccess.AddParametr("@Namayandegi_StateCode", N_StateCode.SelectedIndex == -1 || N_StateCode.SelectedValue.ToString() == "0" ? DBNull.Value : N_StateCode.SelectedValue);
                _dataAccess.AddParametr("@Namayandegi_CityCode", N_CityCode.SelectedIndex == -1 || N_CityCode.SelectedValue.ToString() == "0" ? DBNull.Value : N_CityCode.SelectedValue);

                // Id limits the UPDATE to one record. It is bound last, but the order of binding
                // does not matter because parameters are matched by name.
                _dataAccess.AddParametr("@Radif", Id);

                // The row position is saved before the refresh so that the same position can be
                // reselected afterwards.
                int index = dataGridViewX1.CurrentRow.Index;
                // Cell 66 of the current row holds the already-submitted flag. A submitted
                // record is left as it was sent; only an unsent one is updated.
                if (Convert.ToBoolean(dataGridViewX1.CurrentRow.Cells[66].Value))
                    MessageBox.Show("این رکورد قبلا ارسال شده است.جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show("اطلاعات شما با موفقیت ویرایش شد\n");
                }
                // SetData, New and the reselection run whether or not the write happened. A
                // submitted record is therefore also refreshed and cleared after its message.
                SetData();
                New();
                // Focus returns to column 0 of the remembered row position.
                dataGridViewX1.CurrentCell = dataGridViewX1[0, index];
            }
            catch (Exception)
            {
                // Any exception, whether from parsing, a missing current row or the database, ends
                // here with one generic message. The refresh steps above are then skipped.
                MessageBox.Show("ثبت با خطا مواجه شده است");
            }
        }

        /// <summary>
        /// Returns false as soon as any required input is found blank, and true when every required
        /// input has a value.
        /// </summary>
        public bool CheckValidate()
        {
            // Stays true unless a check fails. Each failure returns at once, so only the first
            // blank field is ever found.
            var controlerrors = true;

            Control control;
            // Each group is scanned in a fixed order: BGar, BGozar, M, K, N, then the M and K
            // currency panels.
            foreach (var c in groupBox_BGar.Controls)
            {
                control = (Control)c;
                // A control counts as required only when its BackColor is exactly RGB 192,255,192
                // and it is visible. Changing that colour on a control removes it from validation.
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    // A value counts as blank when the text is empty, when it is the empty date
                    // mask "13  /  /", or when it still contains the fixed prompt phrase of an
                    // unselected list.
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }

            foreach (var c in groupBox_BGozar.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }

            foreach (var c in groupBox_M.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }


            foreach (var c in groupBox_K.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }

            // Group N is checked only while it is shown, and New hides it.
            if (groupBox_N.Visible)
            {
                foreach (var c in groupBox_N.Controls)
                {
                    control = (Control)c;
                    if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                    {
                        if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                        {
                            controlerrors = false;
                            return controlerrors;
                        }
                    }
                }
            }

            // The currency panels are scanned even when hidden. Their children then report Visible
            // as false and pass the check.
            foreach (var c in panelArz_M.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }
            foreach (var c in panelArzType_M.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }


            foreach (var c in panelArz_K.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }
            foreach (var c in panelArzType_K.Controls)
            {
                control = (Control)c;
                if (control.BackColor == Color.FromArgb(192, 255, 192) && control.Visible)
                {
                    if (control.Text == "" || control.Text == "13  /  /" || control.Text.Contains("انتخاب کنید"))
                    {
                        controlerrors = false;
                        return controlerrors;
                    }
                }
            }
            // Reached only when no required visible field was blank.
            return controlerrors;
        }
    }
}
