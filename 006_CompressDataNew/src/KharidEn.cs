/*
 * Edits purchase detail rows in the Kharid_Detail table through a form with four parallel groups
 * of amount boxes: rial, Arz, ArzBarabari and MoadelRiali. The constructor wires every amount box
 * to shared Enter and Leave handlers, and to a TextChanged handler chosen by its group. The grid
 * shows stored amounts with thousands separators. New returns the inputs to a blank state.
 * Virayesh turns the current control values into one parameterized UPDATE keyed by Id, runs it
 * only when the grid's current row is not marked as sent, then calls SetData and New and puts the
 * grid selection back on the same row index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using CompressDataNew.Properties;
using DevComponents.DotNetBar;

namespace CompressDataNew
{
    public partial class KharidEn : Form
    {
        private IContainer components = null;
        /// <summary>
        /// One DataAccess instance serves every statement. Virayesh uses it in a fixed order:
        /// Createcommand, then every AddParametr, then CmdExeNonQuery, so any new statement on it
        /// must follow the same sequence.
        /// </summary>
        private DataAccess _dataAccess = new DataAccess();
        private int Id = -1;
        private bool _fromSearch=false;
        private int _panelArziLocation = 0;
        private bool _isChangePanelArziLocation = false;
        private bool _isActiveCalculateMoadelRiali = true;
        public KharidEn()
        {
            // InitializeComponent has to run first because it creates every control subscribed
            // below; a subscription before it would hit a null field. The grid is cast to
            // DataGridView so the standard CellFormatting event is the one hooked.
            InitializeComponent();
            ((DataGridView) dataGridViewX1).CellFormatting +=
                dataGridViewX1_CellFormatting;
            // Every amount box in every group gets the same Enter handler. Only the Leave and
            // TextChanged handlers differ between groups.
            Price.Enter += Common_txt_Enter;
            MaliatArzeshAfzoodeh.Enter += Common_txt_Enter;
            AvarezArzeshAfzoodeh.Enter += Common_txt_Enter;
            SayerAvarez.Enter += Common_txt_Enter;
            txtTakhfifPrice.Enter += Common_txt_Enter;


            // The Arz boxes share the same Enter handler as the rial boxes, even though their
            // Leave handler differs further down.
            ArzPrice.Enter += Common_txt_Enter;
            ArzMaliatArzeshAfzoodeh.Enter += Common_txt_Enter;
            ArzAvarezArzeshAfzoodeh.Enter += Common_txt_Enter;
            Arz_SayerAvarez.Enter += Common_txt_Enter;
            ArztxtTakhfifPrice.Enter += Common_txt_Enter;

            // The MoadelRiali boxes join the same shared Enter handler.
            txtModelRialiPrice.Enter += Common_txt_Enter;
            txtMoadelRialiTakhfifPrice.Enter += Common_txt_Enter;
            txtMoadelRialiMaliat.Enter += Common_txt_Enter;
            txtMoadelRialiAvarez.Enter += Common_txt_Enter;
            txtMoadelRialiSayerAvarez.Enter += Common_txt_Enter;

            // Each group has one Maksoore box, and each is wired to the handlers of its own group.
            txtMaksoorePrice.Enter += Common_txt_Enter;
            ArztxtMaksoorePrice.Enter += Common_txt_Enter;
            txtMoadelRialiMaksoorePrice.Enter += Common_txt_Enter;

            // On Leave, the rial boxes and the MoadelRiali boxes use Common_txt_Leave, and the Arz
            // boxes use Common_txt_Arz_Leave. The five ArzBarabari boxes and
            // ArzBarabari_MaksoorePrice get no Enter or Leave wiring in this constructor.
            Price.Leave += Common_txt_Leave;
            MaliatArzeshAfzoodeh.Leave += Common_txt_Leave;
            AvarezArzeshAfzoodeh.Leave += Common_txt_Leave;
            SayerAvarez.Leave += Common_txt_Leave;
            txtTakhfifPrice.Leave += Common_txt_Leave;

            // The Arz boxes get their own Leave handler; Virayesh also treats their text as
            // decimal, swapping the decimal separator for a dot.
            ArzPrice.Leave += Common_txt_Arz_Leave;
            ArzMaliatArzeshAfzoodeh.Leave += Common_txt_Arz_Leave;
            ArzAvarezArzeshAfzoodeh.Leave += Common_txt_Arz_Leave;
            Arz_SayerAvarez.Leave += Common_txt_Arz_Leave;
            ArztxtTakhfifPrice.Leave += Common_txt_Arz_Leave;

            // The MoadelRiali boxes use the same Leave handler as the rial group, not the Arz one.
            txtModelRialiPrice.Leave += Common_txt_Leave;
            txtMoadelRialiTakhfifPrice.Leave += Common_txt_Leave;
            txtMoadelRialiMaliat.Leave += Common_txt_Leave;
            txtMoadelRialiAvarez.Leave += Common_txt_Leave;
            txtMoadelRialiSayerAvarez.Leave += Common_txt_Leave;

            txtMaksoorePrice.Leave += Common_txt_Leave;
            // ArztxtMaksoorePrice follows its Arz group here rather than the rial Maksoore box
            // above it.
            ArztxtMaksoorePrice.Leave += Common_txt_Arz_Leave;
            txtMoadelRialiMaksoorePrice.Leave += Common_txt_Leave;

            // These five ArzBarabari boxes share one Leave handler, but none of them is hooked to
            // a TextChanged total below.
            ArzBarabari_Price.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_TakhfifPrice.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_MaliatArzeshAfzoodeh.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_AvarezArzeshAfzoodeh.Leave += Common_txt_ArzBarabari_Leave;
            ArzBarabari_SayerAvarez.Leave += Common_txt_ArzBarabari_Leave;

            // Typing in any rial amount box reruns Jam, so the group's derived values are
            // recomputed on every keystroke rather than only on Leave.
            Price.TextChanged += Jam;
            MaliatArzeshAfzoodeh.TextChanged += Jam;
            AvarezArzeshAfzoodeh.TextChanged += Jam;
            SayerAvarez.TextChanged += Jam;
            txtTakhfifPrice.TextChanged += Jam;

            // Every Arz amount box raises ArzJam, the Arz group's counterpart of Jam.
            ArzPrice.TextChanged += ArzJam;
            ArzMaliatArzeshAfzoodeh.TextChanged += ArzJam;
            ArzAvarezArzeshAfzoodeh.TextChanged += ArzJam;
            Arz_SayerAvarez.TextChanged += ArzJam;
            ArztxtTakhfifPrice.TextChanged += ArzJam;

            // Every MoadelRiali amount box raises MoadelRialiJam.
            txtModelRialiPrice.TextChanged += MoadelRialiJam;
            txtMoadelRialiTakhfifPrice.TextChanged += MoadelRialiJam;
            txtMoadelRialiMaliat.TextChanged += MoadelRialiJam;
            txtMoadelRialiAvarez.TextChanged += MoadelRialiJam;
            txtMoadelRialiSayerAvarez.TextChanged += MoadelRialiJam;

            // Each Maksoore box feeds the TextChanged handler of its own group, so a change to it
            // reruns that group's handler like any other amount in the group.
            txtMaksoorePrice.TextChanged += Jam;
            ArztxtMaksoorePrice.TextChanged += ArzJam;
            txtMoadelRialiMaksoorePrice.TextChanged += MoadelRialiJam;

        }

        /// <summary>
        /// Formats amounts by column position, not by column name. If the grid's column order
        /// changes, the index ranges below pick up other columns.
        /// </summary>
        private void dataGridViewX1_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
        {
            // Columns 5 through 8 are shown as whole numbers. For example, a stored 1234567.8 is
            // displayed as 1,234,568, because the format has no decimal places and rounds.
            if ((e.ColumnIndex >= 5) && (e.ColumnIndex <= 8))
            {
                // Skips the placeholder new row and empty cells. The DBNull test comes before
                // ToString so that an empty database value is left alone.
                if ((e.RowIndex != ((DataGridView) dataGridViewX1).NewRowIndex) &&
                    (e.Value != DBNull.Value) && (e.Value.ToString() != ""))
                {
                    // The value is parsed from its string form and the result replaces e.Value, so
                    // only what is displayed changes, not the bound data.
                    double num = double.Parse(e.Value.ToString());
                    e.Value = num.ToString("#,##0");
                }
            }
            // Columns 23 through 29 are shown with up to two decimals.
            if ((e.ColumnIndex >= 23) && (e.ColumnIndex <= 29))
            {
                if ((e.RowIndex != ((DataGridView) dataGridViewX1).NewRowIndex) &&
                    (e.Value != DBNull.Value) && (e.Value.ToString() != ""))
                {
                    // The stored text uses a dot as its decimal mark. The dot is replaced with
                    // FullMethod.DecimalSeparator before decimal.Parse, so that "1234.567" can
                    // parse under that separator.
                    decimal num =
                        decimal.Parse(
                            e.Value.ToString().Replace(".",
                                FullMethod.DecimalSeparator));
                    // With ',' as the group separator, 1234.567 shows as 1,234.57 and 1234.5 shows
                    // as 1,234.5; trailing zero decimals are dropped.
                    e.Value = num.ToString("#,##0.##");
                }
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the inputs, then calls SetData, the same call Virayesh makes after a save.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Resets only the direct children of the given collection; controls inside nested
        /// containers are not reached. Text and masked boxes are emptied, and combo boxes go to
        /// index 0, which throws for a combo with no items.
        /// </summary>
        private void textClear(IEnumerable ctrls)
        {
            // The foreach casts each item to Control, so the collection passed in must hold only
            // controls.
            foreach (Control ctrl in ctrls)
            {
                if ((ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv) ||
                    (ctrl is MaskedTextBox))
                {
                    ctrl.Text = "";
                }
                if ((ctrl is DevComponents.DotNetBar.Controls.TextBoxX) ||
                    (ctrl is TextBox))
                {
                    ctrl.Text = "";
                }
                if (ctrl is ComboBox)
                    (ctrl as ComboBox).SelectedIndex = 0;
                if (ctrl is DevComponents.DotNetBar.Controls.ComboBoxEx)
                    (ctrl as DevComponents.DotNetBar.Controls.ComboBoxEx).
                        SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the form to its blank entry state. It clears two control sets with textClear,
        /// then resets individual checkboxes, combos and labels one by one.
        /// </summary>
        private void New()
        {
            // Only the second tab page and panelArz are passed to textClear, which also resets
            // their combos.
            textClear(tabControl1.TabPages[1].Controls);
            textClear(panelArz.Controls);
            chkSarjam.CheckState = CheckState.Unchecked;
            ((Control) txtSanadDate).Text = "";
            txtSanadNO.Text = "";
            comboKalaType.SelectedIndex = 0;
            // For panelRiali only text and masked boxes are cleared; its combos keep their current
            // selection.
            foreach (Control ctrl in panelRiali.Controls)
            {
                if ((ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv) ||
                    (ctrl is MaskedTextBox)) ctrl.Text = "";

                if ((ctrl is DevComponents.DotNetBar.Controls.TextBoxX) ||
                    (ctrl is TextBox)) ctrl.Text = "";
            }

            ((Control) buttonX1).Text = "ثبت";
            // HCForoushandeTypeCode is reset by index, while HCForoushandeType1Code, comArzType
            // and StateCode are reset by SelectedValue 0. SelectedValue 0 only takes effect if an
            // item with that value exists in the bound list.
            HCForoushandeTypeCode.SelectedIndex = 0;
            HCForoushandeType1Code.SelectedValue = 0;
            comArzType.SelectedValue = 0;
            // Focus moves to comBargashtType before Enable(false, "") and before its index is
            // reset.
            comBargashtType.Focus();
            Enable(false, "");
            comBargashtType.SelectedIndex = 0;
            // panelArz is hidden and comArz goes back to index 0. Virayesh only writes ArzType and
            // the ArzBarabari values when comArz is at index 2 or 3.
            panelArz.Visible = false;
            comArz.SelectedIndex = 0;
            StateCode.SelectedValue = 0;
            chkIsHagholAmalKari.CheckState = CheckState.Unchecked;
            // The session is passed as a one-based number, so SelectedIndex 0 becomes "1". The
            // four Avarez boxes, one per group, are passed by ref.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref ArzAvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRialiAvarez);
        }

        /// <summary>
        /// Builds and runs the UPDATE for row Id. Any exception, including a parse failure while
        /// the parameters are built, lands in the catch below and is reported by message text.
        /// </summary>
        private void Virayesh()
        {
            try
            {

                // When Sarjam is checked, the seller, goods, invoice and document fields are
                // written as NULL or as empty strings, whatever the form shows. The amounts are
                // still written.
                bool Sarjam =
                    (chkSarjam.CheckState == CheckState.Checked ? true : false);
                // Parameters below are added in the same order as their placeholders appear in
                // this statement, with @Radif last to match the WHERE clause. Keeping that match
                // matters for any provider that binds parameters by position.
                string sql =
                    "Update  Kharid_Detail set  KalaKhadamatName=@KalaKhadamatName ,KalaCode=@KalaCode ,BargashtType=@BargashtType  ,Price=@Price ,MaliatArzeshAfzoodeh=@MaliatArzeshAfzoodeh ,AvarezArzeshAfzoodeh=@AvarezArzeshAfzoodeh, SayerAvarez=@SayerAvarez, TakhfifPrice =@TakhfifPrice, HCForoushandeTypeCode=@HCForoushandeTypeCode ,ForoushandePostCode =@ForoushandePostCode ,ForoushandePerCityCode =@ForoushandePerCityCode ,ForoushandeTell =@ForoushandeTell ,ForoushandeAddress =@ForoushandeAddress ,ForoushandeName =@ForoushandeName ,ForoushandeLastNameSherkatName =@ForoushandeLastNameSherkatName ,ForoushandeEconomicNO=@ForoushandeEconomicNO,ForoushandeNationalCode=@ForoushandeNationalCode,HCForoushandeType1Code=@HCForoushandeType1Code, StateCode=@StateCode,CityCode=@CityCode"
                    + " ,ArzType = @ArzType"
                    + " ,Arz_Price = @Arz_Price, Arz_MaliatArzeshAfzoodeh=@Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh=@Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez=@Arz_SayerAvarez, Arz_TakhfifPrice=@Arz_TakhfifPrice, ArzBarabari_Price=@ArzBarabari_Price, ArzBarabari_TakhfifPrice=@ArzBarabari_TakhfifPrice"
                    + " , FactorNo = @FactorNo"
                    +
                    " ,FactorDate =@FactorDate, SanadNO = @SanadNO, SanadDate = @SanadDate, Sarjam = @Sarjam, KalaType = @KalaType, MoadelRialiPrice = @MoadelRialiPrice, MoadelRialiTakhfifPrice = @MoadelRialiTakhfifPrice, IsHagholAmalKari=@IsHagholAmalKari, ArzBarabari_MaliatArzeshAfzoodeh=@ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh=@ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez=@ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh=@MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh=@MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez=@MoadelRialiSayerAvarez, MaliatMaksoore=@MaliatMaksoore, Arz_MaliatMaksoore=@Arz_MaliatMaksoore, ArzBarabari_MaliatMaksoore=@ArzBarabari_MaliatMaksoore, MoadelRialiMaliatMaksoore=@MoadelRialiMaliatMaksoore  where Radif =@Radif";
                _dataAccess.Createcommand(sql);
                // The name is written as an empty string when Sarjam is set, while most other
                // Sarjam fields below become NULL.
                _dataAccess.AddParametr("@KalaKhadamatName",
                    (Sarjam
                        ? ""
                        : ((Control) KalaKhadamatName).Text.Trim()));
                // An empty code becomes NULL. Text that is not an integer makes int.Parse throw,
                // and the user sees the generic failure message.
                _dataAccess.AddParametr("@KalaCode",
                    (Sarjam
                        ? DBNull.Value
                        : (KalaCode.Text.Trim() == ""
                            ? DBNull.Value
                            : (object)
                                (int.Parse(KalaCode.Text.Trim())))));
                // Stored as a boolean that is true only for the third entry, index 2; any other
                // index writes false.
                _dataAccess.AddParametr("@BargashtType",
                    (comBargashtType.SelectedIndex == 2 ? true : false));
                // The rial amounts are sent as text with group separators stripped. For example,
                // "1,250,000" becomes "1250000" when the separator is ','.
                _dataAccess.AddParametr("@Price",
                    Price.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator,
                            ""));
                _dataAccess.AddParametr("@MaliatArzeshAfzoodeh",
                    MaliatArzeshAfzoodeh.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@AvarezArzeshAfzoodeh",
                    AvarezArzeshAfzoodeh.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@SayerAvarez",
                    SayerAvarez.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@TakhfifPrice",
                    txtTakhfifPrice.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, ""));
                // Stores the selected index itself, not a bound value, and index 0 maps to NULL.
                _dataAccess.AddParametr("@HCForoushandeTypeCode",
                    (Sarjam
                        ? DBNull.Value
                        : (HCForoushandeTypeCode.SelectedIndex == 0
                            ? DBNull.
                                Value
                            : (object)
                                HCForoushandeTypeCode.
                                    SelectedIndex)));
                _dataAccess.AddParametr("@ForoushandePostCode",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ForoushandePostCode.Text.
                            Trim()));
                _dataAccess.AddParametr("@ForoushandePerCityCode",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ForoushandePerCityCode.Text.
                            Trim()));
                _dataAccess.AddParametr("@ForoushandeTell",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ForoushandeTell.Text.
                            Trim()));
                _dataAccess.AddParametr("@ForoushandeAddress",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ((Control)
                            ForoushandeAddress).Text.
                            Trim()));
                _dataAccess.AddParametr("@ForoushandeName",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ((Control)
                            ForoushandeName).Text.
                            Trim()));
                _dataAccess.AddParametr("@ForoushandeLastNameSherkatName",
                    (Sarjam
                        ? ""
                        : ((Control)
                            ForoushandeLastNameSherkatName).Text.
                            Trim()));
                _dataAccess.AddParametr("@ForoushandeEconomicNO",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ForoushandeEconomicNO.
                            Text.Trim()));
                _dataAccess.AddParametr("@ForoushandeNationalCode",
                    (Sarjam
                        ? DBNull.Value
                        : (object) ForoushandeNationalCode.
                            Text.Trim()));
                // Unlike the field above, this one stores SelectedValue, again with index 0 mapped
                // to NULL.
                _dataAccess.AddParametr("@HCForoushandeType1Code",
                    (Sarjam
                        ? DBNull.Value
                        : (HCForoushandeType1Code
                            .SelectedIndex == 0
                            ? DBNull.Value
                            : HCForoushandeType1Code
                                .SelectedValue)));
                // NULL when nothing is selected or the value is "0". The -1 test comes first, so
                // with no selection SelectedValue.ToString is never reached.
                _dataAccess.AddParametr("@StateCode",
                    (Sarjam
                        ? DBNull.Value
                        : (StateCode.SelectedIndex
                           == -1
                           ||
                           StateCode.SelectedValue
                               .ToString() == "0"
                            ? DBNull.Value
                            : StateCode
                                .SelectedValue)));
                _dataAccess.AddParametr("@CityCode",
                    (Sarjam
                        ? DBNull.Value
                        : (CityCode.SelectedIndex ==
                           -1
                           ||
                           CityCode.SelectedValue
                               .ToString() == "0"
                            ? DBNull.Value
                            : CityCode
                                .SelectedValue)));
                // ArzType is stored only for comArz indexes 2 and 3. For every other choice it
                // becomes NULL, even if comArzType shows a value.
                _dataAccess.AddParametr("@ArzType",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3
                        ? comArzType.SelectedValue
                        : DBNull.Value));
                // The Arz amounts strip group separators and turn the decimal separator into a
                // dot. For example, "12,345.67" becomes "12345.67" when ',' is the group
                // separator.
                _dataAccess.AddParametr("@Arz_Price",
                    ArzPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_MaliatArzeshAfzoodeh",
                    ArzMaliatArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_AvarezArzeshAfzoodeh",
                    ArzAvarezArzeshAfzoodeh.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_SayerAvarez",
                    Arz_SayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@Arz_TakhfifPrice",
                    ArztxtTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                // ArzBarabari values are written only for comArz indexes 2 and 3 and only when the
                // box is non-empty; otherwise they become NULL.
                _dataAccess.AddParametr("@ArzBarabari_Price",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3) && ArzBarabari_Price.Text != "" ? (object) ArzBarabari_Price.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_TakhfifPrice",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3) && ArzBarabari_TakhfifPrice.Text != "" ? (object) ArzBarabari_TakhfifPrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@FactorNo",
                    (Sarjam ? DBNull.Value : (object) FactorNo.Text));
                // An empty date is recognised when removing the mask literals "13  /  /" and "/
                // /" leaves nothing. That case, like Sarjam, writes an empty string here;
                // otherwise the full untrimmed masked text is written.
                _dataAccess.AddParametr("@FactorDate",
                    (Sarjam
                        ? ""
                        : (((Control)
                            FactorDate).Text.Trim().
                            Replace(
                                "13  /  /",
                                "").Replace("/  /",
                                    "") == ""
                            ? ""
                            : ((Control) FactorDate).Text)));
                // An empty document number becomes NULL rather than an empty string.
                _dataAccess.AddParametr("@SanadNO",
                    (Sarjam
                        ? DBNull.Value
                        : !string.IsNullOrEmpty(txtSanadNO.Text) ? (object)txtSanadNO.Text : DBNull.Value));
                // SanadDate uses the same empty-mask test as FactorDate but writes NULL instead of
                // an empty string.
                _dataAccess.AddParametr("@SanadDate",
                    (Sarjam
                        ? DBNull.Value
                        : (((Control)
                            txtSanadDate).Text.Trim().
                            Replace(
                                "13  /  /",
                                "").Replace("/  /",
                                    "") == ""
                            ? DBNull.Value
                            : (object) ((Control) txtSanadDate)
                                .Text)));
                _dataAccess.AddParametr("@Sarjam",
                    (chkSarjam.CheckState == CheckState.Checked
                        ? 1
                        : 0));
                // Index 0 or no selection becomes NULL; otherwise the index itself is stored.
                _dataAccess.AddParametr("@KalaType",
                    (Sarjam
                        ? DBNull.Value
                        : (comboKalaType.SelectedIndex < 1 ? DBNull.Value : (object) comboKalaType.SelectedIndex)));
                // MoadelRiali values are written unless comArz is at index 1, and only when the
                // box has digits left after separators are stripped; otherwise they become NULL.
                _dataAccess.AddParametr("@MoadelRialiPrice",
                    (comArz.SelectedIndex !=
                     1 && txtModelRialiPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator,
                         "") != ""
                        ? (object) txtModelRialiPrice.
                            Text.Trim().
                            Replace(
                                FullMethod
                                    .NumberGroupSeparator,
                                "")
                        : DBNull.Value));
                _dataAccess.AddParametr("@MoadelRialiTakhfifPrice",
                    (comArz.SelectedIndex !=
                     1 && txtMoadelRialiTakhfifPrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator,
                         "") != ""
                        ? (object) txtMoadelRialiTakhfifPrice.
                            Text.Trim().
                            Replace(
                                FullMethod
                                    .NumberGroupSeparator,
                                "")
                        : DBNull.
                            Value));
                _dataAccess.AddParametr("@IsHagholAmalKari",
                    (chkIsHagholAmalKari.CheckState == CheckState.Checked
                        ? 1
                        : 0));
                _dataAccess.AddParametr("@ArzBarabari_MaliatArzeshAfzoodeh",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3) && ArzBarabari_MaliatArzeshAfzoodeh.Text != "" ? (object) ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_AvarezArzeshAfzoodeh",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3) && ArzBarabari_AvarezArzeshAfzoodeh.Text != "" ? (object) ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@ArzBarabari_SayerAvarez",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3) && ArzBarabari_SayerAvarez.Text != "" ? (object) ArzBarabari_SayerAvarez.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatArzeshAfzoodeh",
                    (comArz.SelectedIndex !=
                     1 && txtMoadelRialiMaliat.Text.Trim().Replace(FullMethod.NumberGroupSeparator,
                         "") != ""
                        ? (object) txtMoadelRialiMaliat.
                            Text.Trim().
                            Replace(
                                FullMethod
                                    .NumberGroupSeparator,
                                "")
                        : DBNull.Value));
                _dataAccess.AddParametr("@MoadelRialiAvarezArzeshAfzoodeh",
                    (comArz.SelectedIndex !=
                     1 && txtMoadelRialiAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator,
                         "") != ""
                        ? (object) txtMoadelRialiAvarez.
                            Text.Trim().
                            Replace(
                                FullMethod
                                    .NumberGroupSeparator,
                                "")
                        : DBNull.Value));
                _dataAccess.AddParametr("@MoadelRialiSayerAvarez",
                    (comArz.SelectedIndex !=
                     1 && txtMoadelRialiSayerAvarez.Text.Trim().Replace(FullMethod.NumberGroupSeparator,
                         "") != ""
                        ? (object) txtMoadelRialiSayerAvarez.
                            Text.Trim().
                            Replace(
                                FullMethod
                                    .NumberGroupSeparator,
                                "")
                        : DBNull.Value));
                // The rial Maksoore amount is always written as stripped text, with no Sarjam or
                // comArz condition.
                _dataAccess.AddParametr("@MaliatMaksoore",
                    txtMaksoorePrice.Text.Trim()
                        .Replace(FullMethod.NumberGroupSeparator, ""));
                _dataAccess.AddParametr("@Arz_MaliatMaksoore",
                    ArztxtMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."));
                _dataAccess.AddParametr("@ArzBarabari_MaliatMaksoore",
                    (comArz.SelectedIndex == 2 ||
                     comArz.SelectedIndex == 3) && ArzBarabari_MaksoorePrice.Text != "" ? (object) ArzBarabari_MaksoorePrice.Text.Replace(FullMethod.NumberGroupSeparator, "") : DBNull.Value);
                _dataAccess.AddParametr("@MoadelRialiMaliatMaksoore",
                    (comArz.SelectedIndex !=
                     1 &&
                     txtMoadelRialiMaksoorePrice.Text.Trim().Replace(FullMethod.NumberGroupSeparator,
                         "") != ""
                        ? (object) txtMoadelRialiMaksoorePrice.
                            Text.Trim().
                            Replace(
                                FullMethod
                                    .NumberGroupSeparator,
                                "")
                        : DBNull.Value));

                // Id must hold the Radif of the row being edited by this point.
                _dataAccess.AddParametr("@Radif", Id);
                // The grid position is saved before SetData and New run, so the selection can be
                // put back after the reload.
                int selectIndex =
                    ((DataGridView) dataGridViewX1).
                        CurrentRow.Index;
                // The IsSent flag is read from the grid's current row, not from the row just
                // updated by Radif. The two agree only while the current row is the one being
                // edited. A sent row is left as it was sent, and the user is told to correct it
                // on the site; only an unsent row is updated.
                if (Convert.ToBoolean(((DataGridView)dataGridViewX1).CurrentRow.Cells["IsSent"].Value))
                    MessageBox.Show(
                        "این رکورد قبلا ارسال شده است." +
                        "جهت اصلاح اطلاعات به سایت مراجعه نمایید");
                else
                {
                    // The UPDATE runs only in this unsent branch.
                    _dataAccess.CmdExeNonQuery();
                    MessageBox.Show(
                        "اطلاعات شما با موفقیت ویرایش شد" +
                        "\n");
                }
                // SetData and New run after either branch, so the form is reset even when the row
                // was not updated. If the reloaded grid has fewer rows than selectIndex, restoring
                // the cell throws and the catch shows the generic error.
                SetData();
                New();
                ((DataGridView) dataGridViewX1).CurrentCell =
                    ((DataGridView) dataGridViewX1)[0, selectIndex];
            }
            catch (Exception exception)
            {
                // Errors are told apart only by substrings of the exception message. A message
                // with "opened exclusively" asks the user to close the Access file.
                if (exception.Message.Contains("opened exclusively"))
                {
                    MessageBox.Show("لطفا فایل اکسس را ببندید");
                }
                else if (exception.Message.Contains("HCForoushandeType1Code") &&
                         exception.Message.Contains("<3"))
                {
                    // A message that names HCForoushandeType1Code together with "<3" is reported
                    // as coming from an outdated Access file.
                    MessageBox.Show("فایل اکسس شما قدیمی است. ثبت با خطا مواجه شد");
                }
                else if (Index.IsOldAccessFile ||
                         exception.Message.Contains(
                             "cannot contain a Null value because the Required property for this field is set to True"))
                    MessageBox.Show("ثبت با خطا مواجه شد." +
                        Environment.NewLine +
                        "احتمالا خطای به وجود آمده به دلیل استفاده از فایل اکسس قدیمی می باشد. لطفا از آخرین نسخه موجود در سایت استفاده نمایید");
                else
                {
                    // Anything else falls through to a plain save-failed message.
                    MessageBox.Show("ثبت با خطا مواجه شده است");
                }
            }
        }
    }
}
