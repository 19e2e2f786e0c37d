/*
 * Manages payment detail rows from the Pardakht_Detail table in a Windows Forms window. A grid
 * lists the stored rows. Clicking a row copies its fields into rial and foreign-currency input
 * boxes, and clicking column 0 deletes the row after a confirmation. SetData loads the grid and
 * binds the lookup combo boxes, and New resets the inputs; the row click calls New before filling
 * the boxes, so no value from an earlier row survives. After filling, the click replays the boxes'
 * Leave handlers with _isActiveCalculateMoadelRiali cleared. CheckValidate treats every control
 * painted light green as required and reports whether each visible one holds a value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
namespace CompressDataNew
{
    public partial class GharardadEn : Form
    {
        /// <summary>
        /// Key of the row being edited, taken from the Radif cell when a grid row is clicked; it
        /// stays -1 until then.
        /// </summary>
        private int Id = -1;
        /// <summary>
        /// Replaced by a new instance on every SetData call, so any command built earlier is
        /// discarded there.
        /// </summary>
        MyClass.DataAccess _dataAccess = new MyClass.DataAccess();

        private bool _fromSearch = false;
        private int _panelArziLocation = 0;
        private bool _isChangePanelArziLocation = false;

        #region Create Form
        public GharardadEn()
        {
            InitializeComponent();
            

            // CellFormatting only changes how grid values are displayed; the bound DataTable keeps
            // the raw values that CellClick copies into the boxes.
            dataGridViewX1.CellFormatting += dataGridViewX1_CellFormatting;

            // Every amount box shares one Enter handler, whether it is a rial box, a
            // foreign-currency (Arz_) box, an equivalent (ArzBarabari_) box or a rial-equivalent
            // (txtMoadelRiali_) box.
            TotalPrice.Enter += new EventHandler(Common_txt_Enter);
            NaKhales.Enter += new EventHandler(Common_txt_Enter);
            MaliatMaksooreh.Enter += new EventHandler(Common_txt_Enter);
            MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            txtKhales.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_Khales.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_NaKhales.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_MaliatMaksooreh.Enter += new EventHandler(Common_txt_Enter);

            Arz_TotalPrice.Enter += new EventHandler(Common_txt_Enter);
            Arz_NaKhales.Enter += new EventHandler(Common_txt_Enter);
            Arz_MaliatMaksooreh.Enter += new EventHandler(Common_txt_Enter);
            Arz_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Arz_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            Arz_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            Arz_Khales.Enter += new EventHandler(Common_txt_Enter);

            ArzBarabari_NaKhales.Enter += new EventHandler(Common_txt_Enter);
            ArzBarabari_MaliatMaksooreh.Enter += new EventHandler(Common_txt_Enter);
            ArzBarabari_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            ArzBarabari_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            ArzBarabari_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_MaliatArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_AvarezArzeshAfzoodeh.Enter += new EventHandler(Common_txt_Enter);
            txtMoadelRiali_SayerAvarez.Enter += new EventHandler(Common_txt_Enter);
            ArzBarabari_Khales.Enter += new EventHandler(Common_txt_Enter);

            // Leave handlers are split by group. Rial and txtMoadelRiali_ boxes use
            // Common_txt_Leave, Arz_ boxes use Common_txt_Arz_Leave, and ArzBarabari_ boxes use
            // Common_txt_ArzBarabari_Leave. A box moved to another group must be rewired here.
            TotalPrice.Leave += new EventHandler(Common_txt_Leave);
            NaKhales.Leave += new EventHandler(Common_txt_Leave);
            MaliatMaksooreh.Leave += new EventHandler(Common_txt_Leave);
            MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            SayerAvarez.Leave += new EventHandler(Common_txt_Leave);
            txtKhales.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_Khales.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_NaKhales.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_MaliatMaksooreh.Leave += new EventHandler(Common_txt_Leave);

            Arz_TotalPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_NaKhales.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_MaliatMaksooreh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);

            ArzBarabari_NaKhales.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_MaliatMaksooreh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_Khales.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            txtMoadelRiali_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Leave);
            txtMoadelRiali_SayerAvarez.Leave += new EventHandler(Common_txt_Leave);
            ArzBarabari_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            ArzBarabari_SayerAvarez.Leave += new EventHandler(Common_txt_ArzBarabari_Leave);
            Arz_Khales.Leave += new EventHandler(Common_txt_Arz_Leave);
        }

        /// <summary>
        /// Set to false only while CellClick replays the Leave handlers below, so any code that
        /// reads it during those calls sees false. It is restored to true right after.
        /// </summary>
        private bool _isActiveCalculateMoadelRiali = true;

        #endregion

        #region View Method


        void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 18 and 22 to 26 are rial amounts shown as whole numbers with thousands
            // separators, e.g. 1234567 becomes 1,234,567. A zero or unparsable value is left as
            // stored because TryParse yields 0.
            if ((e.ColumnIndex >= 22 && e.ColumnIndex <= 26 || e.ColumnIndex == 18) && e.RowIndex != dataGridViewX1.NewRowIndex)
            {
                double out_number;
                double.TryParse(e.Value.ToString(), out out_number);
                if (out_number != 0)
                    e.Value = out_number.ToString("#,##0");
            }
            // Columns 28 to 36 hold foreign-currency amounts with up to two decimals. Null and
            // empty cells are skipped so decimal.Parse only sees text.
            if (e.ColumnIndex >= 28 && e.ColumnIndex <= 36 && e.RowIndex != dataGridViewX1.NewRowIndex && e.Value != DBNull.Value && e.Value.ToString() != "")
            {
                // The dot is swapped for MyClass.FullMethod.DecimalSeparator before decimal.Parse.
                // With the "#,##0.##" pattern, 1234.5 is shown as 1,234.5 and 1234.567 as
                // 1,234.57.
                decimal out_number = decimal.Parse(e.Value.ToString().Replace(".", MyClass.FullMethod.DecimalSeparator));
                e.Value = out_number.ToString("#,##0.##");
            }
        }

        #endregion

        #region Event

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// New runs before SetData, so the rebinding in SetData sets the final combo selections;
        /// comArz, for example, ends at index 0.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Only the direct children of the given collection are cleared, not controls nested in
        /// their own containers. Combo boxes and other control types keep their values.
        /// </summary>
        private void textClear(System.Collections.IEnumerable ctrls)
        {
            foreach (Control Ctrl in ctrls)
            {
                if (Ctrl is MaskedTextBoxAdv || Ctrl is MaskedTextBox)
                {
                    Ctrl.Text = "";
                }
                if (Ctrl is TextBoxX || Ctrl is TextBox)
                {
                    Ctrl.Text = "";
                }
            }
        }
        /// <summary>
        /// Resets the entry area to a blank new record. It also puts back the save caption on
        /// buttonX1, which CellClick changes to the edit caption.
        /// </summary>
        void New()
        {

            // Only tab page 1 and the three panels are cleared. The Sanad boxes are reset one by
            // one just below.
            textClear(tabControl1.TabPages[1].Controls);
            textClear(panelArzType.Controls);
            textClear(panelArz.Controls);
            txtSanadDate.Text = "";
            txtSanadNO.Text = "";
            textClear(panelRiali.Controls);
            buttonX1.Text = "ثبت";
            // An index of -1 leaves these combos with nothing selected.
            HCTarafGaradadTypeCode.SelectedIndex = -1;
            HCTarafGharardadType1Code.SelectedIndex = -1;

            Vizible(false, panelArzType);
            Vizible(false, panelArz);
            comArz.SelectedIndex = 0;
            // Value 0 matches the placeholder row that SetData adds to the currency list.
            comArzType.SelectedValue = 0;
            // This light-green color marks a control as required for CheckValidate.
            comArzType.BackColor = Color.FromArgb(192, 255, 192);
            // Focus ends on comBargashtType, because it receives focus last.
            HCTarafGaradadTypeCode.Focus();
            comBargashtType.SelectedIndex = 0;
            comBargashtType.Focus();

            // The gray color, together with Enabled = false, means CheckValidate skips this combo,
            // since it checks only green, enabled controls.
            TarafGharardadTabeiatStateCode.SelectedValue = 0;
            TarafGharardadTabeiatStateCode.Enabled = false;
            TarafGharardadTabeiatStateCode.BackColor = Color.Gray;

            GharardadActivityTypeCode.SelectedValue = 0;
            // The session string is the 1-based position of the selected session. Index 2 gives
            // "3", and no selection (-1) gives "0". The four controls are passed by ref.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh, ref Arz_AvarezArzeshAfzoodeh, ref ArzBarabari_AvarezArzeshAfzoodeh, ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) does nothing.
            if (e.RowIndex == -1)
            {

            }
            else if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The key comes from cell index 1, which holds Radif when one grid column
                    // precedes the bound SELECT columns. After the delete, SetData reloads the
                    // grid and New blanks the inputs.
                    _dataAccess.Delete("Pardakht_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    SetData();
                    New();

                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
            }
            else
            {
                // New runs first, so fields the row leaves untouched start blank. This matters
                // mainly for ArzBarabari_TotalPrice, which the test at the end reads but no line
                // here fills.
                New();

                buttonX1.Text = "ویرایش";
                // From here on, Id identifies the row being edited.
                Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Radif"].Value.ToString());

                // The stored text is lower-cased before MyClass.FullMethod.bargashtTypeToInt maps
                // it to a combo index.
                comBargashtType.SelectedIndex = MyClass.FullMethod.bargashtTypeToInt(dataGridViewX1.Rows[e.RowIndex].Cells["BargashtType"].Value.ToString().ToLower());
                // Stored type codes are 1-based and combo indexes 0-based, so code 2 selects index
                // 1.
                HCTarafGaradadTypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["P_TypeCode"].Value.ToString()) - 1;
                txtName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_Name"].Value.ToString();
                LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_LastNameSherkatName"].Value.ToString();

                try
                {
                    // An empty or non-numeric cell makes int.Parse throw, and the catch then
                    // leaves the combo with nothing selected.
                    HCTarafGharardadType1Code.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["p_Tabeiat"].Value.ToString()) - 1;
                }
                catch (Exception ez)
                {
                    HCTarafGharardadType1Code.SelectedIndex = -1;
                }
                NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_NationalCode"].Value.ToString();
                EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_EconomicNO"].Value.ToString();
                PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_PostCode"].Value.ToString();
                PerCityCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_TellPishCode"].Value.ToString();
                Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_Tell"].Value.ToString();
                Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells["P_Address"].Value.ToString();
                StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["StateCode"].Value.ToString());
                CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["CityCode"].Value.ToString());
                GharardadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadDate"].Value.ToString();

                GharardadNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadNumber"].Value.ToString();
                GharardadSubject.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadSubject"].Value.ToString();
                TotalPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TotalPrice"].Value.ToString();
                SuratVaziatNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SuratVaziatNumber"].Value.ToString();
                SuratVaziatDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SuratVaziatDate"].Value.ToString();
                PardakhtDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["PardakhtDate"].Value.ToString();
                NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Nakhales"].Value.ToString();
                MaliatMaksooreh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatMaksooreh"].Value.ToString();
                MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatArzeshAfzoodeh"].Value.ToString();
                AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["AvarezArzeshAfzoodeh"].Value.ToString();
                SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SayerAvarez"].Value.ToString();
                txtKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KhalesPrice"].Value.ToString();

                // An empty ArzType cell becomes "0", which selects the placeholder entry.
                comArzType.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == "" ? "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
                // Setting a value that is not in the bound list leaves SelectedValue null, so the
                // placeholder is selected instead.
                if (comArzType.SelectedValue == null)
                    comArzType.SelectedValue = 0;
                Arz_TotalPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_TotalPrice"].Value.ToString();
                Arz_NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_Nakhales"].Value.ToString();
                Arz_MaliatMaksooreh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatMaksooreh"].Value.ToString();
                Arz_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_MaliatArzeshAfzoodeh"].Value.ToString();
                Arz_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_AvarezArzeshAfzoodeh"].Value.ToString();
                Arz_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_SayerAvarez"].Value.ToString();
                Arz_Khales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Arz_Khales"].Value.ToString();

                ArzBarabari_NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_NaKhales"].Value.ToString();
                ArzBarabari_MaliatMaksooreh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatMaksooreh"].Value.ToString();
                ArzBarabari_Khales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_Khales"].Value.ToString();

                txtMoadelRiali_NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiNaKhales"].Value.ToString();
                txtMoadelRiali_MaliatMaksooreh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiKosoorat"].Value.ToString();
                txtMoadelRiali_Khales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiKhales"].Value.ToString();
                ArzBarabari_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_MaliatArzeshAfzoodeh"].Value.ToString();
                ArzBarabari_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_AvarezArzeshAfzoodeh"].Value.ToString();
                ArzBarabari_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["ArzBarabari_SayerAvarez"].Value.ToString();
                txtMoadelRiali_MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiMaliatArzeshAfzoodeh"].Value.ToString();
                txtMoadelRiali_AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiAvarezArzeshAfzoodeh"].Value.ToString();
                txtMoadelRiali_SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MoadelRialiSayerAvarez"].Value.ToString();
                txtSanadNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadNO"].Value.ToString();
                txtSanadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SanadDate"].Value.ToString();

                // This test decides whether the record uses a foreign currency. It is true when a
                // currency is chosen or any Arz_/ArzBarabari_ box holds a digit other than zero
                // after its zeros are stripped. "000" counts as empty, while "150" and "0.00"
                // count as filled because non-zero characters remain.
                if (comArzType.SelectedValue.ToString() != "0" || Arz_TotalPrice.Text.Replace("0", "") != "" || Arz_NaKhales.Text.Replace("0", "") != "" || Arz_MaliatMaksooreh.Text.Replace("0", "") != "" || Arz_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || Arz_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || Arz_SayerAvarez.Text.Replace("0", "") != "" ||
                    ArzBarabari_TotalPrice.Text.Replace("0", "") != "" || ArzBarabari_NaKhales.Text.Replace("0", "") != "" || ArzBarabari_MaliatMaksooreh.Text.Replace("0", "") != "" || ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_SayerAvarez.Text.Replace("0", "") != "")
                {
                    // Here any non-empty rial box counts, even "0". With both rial and foreign
                    // values, comArz gets index 3; with foreign values alone, it gets index 2; and
                    // index 1 when nothing foreign was found.
                    if (TotalPrice.Text != "" || txtKhales.Text != "" || MaliatMaksooreh.Text != "" || AvarezArzeshAfzoodeh.Text != "" || MaliatArzeshAfzoodeh.Text != ""
                        || SayerAvarez.Text != "")
                        comArz.SelectedIndex = 3;
                    else
                        comArz.SelectedIndex = 2;
                }
                else
                    comArz.SelectedIndex = 1;
                

                try
                {
                    // A missing or non-numeric code falls back to 0 through the catch. The same
                    // fallback applies to the activity type below.
                    TarafGharardadTabeiatStateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["TarafGharardadTabeiatStateCode"].Value.ToString());
                }
                catch (Exception ex)
                {
                    TarafGharardadTabeiatStateCode.SelectedValue = 0;
                }
                try
                {
                    GharardadActivityTypeCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["GharardadActivityTypeCode"].Value.ToString());
                }
                catch (Exception ex)
                {
                    GharardadActivityTypeCode.SelectedValue = 0;
                }
                // The Leave handlers of the rial boxes and Arz_ boxes are called directly with
                // null EventArgs. Those handlers therefore must not read their event argument. The
                // ArzBarabari_ and txtMoadelRiali_ boxes are not replayed here.
                _isActiveCalculateMoadelRiali = false;
                Common_txt_Leave(TotalPrice, null);
                Common_txt_Leave(NaKhales, null);
                Common_txt_Leave(MaliatMaksooreh, null);
                Common_txt_Leave(MaliatArzeshAfzoodeh, null);
                Common_txt_Leave(AvarezArzeshAfzoodeh, null);
                Common_txt_Leave(SayerAvarez, null);
                Common_txt_Leave(txtKhales, null);
                Common_txt_Arz_Leave(Arz_TotalPrice, null);
                Common_txt_Arz_Leave(Arz_NaKhales, null);
                Common_txt_Arz_Leave(Arz_MaliatMaksooreh, null);
                Common_txt_Arz_Leave(Arz_MaliatArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(Arz_AvarezArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(Arz_SayerAvarez, null);
                Common_txt_Arz_Leave(Arz_Khales, null);
                _isActiveCalculateMoadelRiali = true;
                
            }
        }
        #endregion

        #region Load Data

        /// <summary>
        /// Reloads the grid and rebinds the lookup combos. Each combo's DisplayMember and
        /// ValueMember are set before its DataSource, and SelectedValue = 0 is set after binding,
        /// so each one starts on value 0.
        /// </summary>
        void SetData()
        {
            _dataAccess = new MyClass.DataAccess();
            // The grid indexes used in CellFormatting depend on this column order, counted one
            // column ahead of the list. TotalPrice is item 17 here and grid column 18; Nakhales
            // through SayerAvarez become columns 22 to 26, and Arz_TotalPrice through
            // ArzBarabari_Khales become columns 28 to 36. Reordering this list shifts those
            // indexes and the key cell used for deletion.
            _dataAccess.Createcommand("SELECT Radif, BargashtType, P_TypeCode, P_Name, P_LastNameSherkatName, p_Tabeiat, P_NationalCode, P_EconomicNO, P_PostCode, P_TellPishCode, P_Tell, P_Address, StateCode, CityCode, GharardadDate, GharardadNumber, GharardadSubject, TotalPrice, SuratVaziatNumber, SuratVaziatDate, PardakhtDate, Nakhales, MaliatMaksooreh, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, ArzType, Arz_TotalPrice, Arz_Nakhales, Arz_MaliatMaksooreh, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, ArzBarabari_NaKhales, ArzBarabari_MaliatMaksooreh, ArzBarabari_Khales, MoadelRialiNaKhales, MoadelRialiKosoorat, MoadelRialiKhales, SanadNO, SanadDate, KhalesPrice, Arz_Khales, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, TarafGharardadTabeiatStateCode, GharardadActivityTypeCode, IsSent FROM Pardakht_Detail ");
            DataTable dt = new DataTable();
            dt = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = dt;
            // ClearSelection leaves the reloaded grid with no row highlighted.
            dataGridViewX1.ClearSelection();



            StateCode.DisplayMember = "Ostan";
            StateCode.ValueMember = "OstanCode";
            StateCode.DataSource = MyClass.FullMethod.OstanHa("2");
            StateCode.SelectedValue = 0;


            // Starts disabled and gray, the same way New leaves it, so CheckValidate ignores it.
            TarafGharardadTabeiatStateCode.Enabled = false;
            TarafGharardadTabeiatStateCode.DisplayMember = "Shahr";
            TarafGharardadTabeiatStateCode.ValueMember = "ShahrCode";
            TarafGharardadTabeiatStateCode.DataSource = MyClass.FullMethod.Shahr(98);
            TarafGharardadTabeiatStateCode.SelectedValue = 0;
            TarafGharardadTabeiatStateCode.BackColor = Color.Gray;

            GharardadActivityTypeCode.DisplayMember = "Title";
            GharardadActivityTypeCode.ValueMember = "ID";
            GharardadActivityTypeCode.DataSource = MyClass.FullMethod.GetGharardadActivityTypes();
            GharardadActivityTypeCode.SelectedValue = 0;

            // The same DataAccess instance is reused for a second command once the grid query has
            // run.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");

            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            DataTable dtArz = _dataAccess.ExecuteDataTable();
            // A placeholder row with code 0 is added so that SelectedValue = 0 has an item to
            // select. CheckValidate also rejects a control whose text contains this placeholder
            // text.
            dtArz.Rows.Add(new object[] { 0, " انتخاب کنید" });
            DataView dv1 = dtArz.DefaultView;
            dv1.Sort = "Name";
            // ToTable copies the sorted view into a new table, so the combo lists the placeholder
            // and the currencies in Name order.
            comArzType.DataSource = dv1.ToTable();
            comArz.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// Returns false at the first required control that is still empty. Required means the
        /// background is exactly RGB 192,255,192. Only direct children of tab page 1 and the three
        /// panels are scanned, in that order.
        /// </summary>
        public bool CheckValidate()
        {
            bool _validate = true;
            Control ctrl;

            foreach (Control item in tabControl1.TabPages[1].Controls)
            {
                ctrl = item;

                // A control counts only if it is visible and enabled. A gray or disabled control
                // is never reported, even if it is blank.
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192)
                    && ctrl.Visible && ctrl.Enabled)
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /"
                        || ctrl.Text == "    /  /" ||
                        ctrl.Text.Contains("انتخاب کنید"))
                    {
                        _validate = false;
                        return _validate;
                    }
            }
            foreach (Control item in panelRiali.Controls)
            {
                ctrl = item;

                if (ctrl.BackColor == Color.FromArgb(192, 255, 192)
                    && ctrl.Visible && ctrl.Enabled)
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /"
                        || ctrl.Text == "    /  /" ||
                        ctrl.Text.Contains("انتخاب کنید"))
                    {
                        _validate = false;
                        return _validate;
                    }
            }

            foreach (Control item in panelArz.Controls)
            {
                ctrl = item;

                if (ctrl.BackColor == Color.FromArgb(192, 255, 192)
                    && ctrl.Visible && ctrl.Enabled)
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /"
                        || ctrl.Text == "    /  /" ||
                        ctrl.Text.Contains("انتخاب کنید"))
                    {
                        _validate = false;
                        return _validate;
                    }
            }
            // Unlike the other three loops, this one does not check Enabled. A visible green
            // control in panelArzType fails validation even when it is disabled.
            foreach (Control item in panelArzType.Controls)
            {
                ctrl = item;
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192)
                    && ctrl.Visible)
                    if (ctrl.Text == "" || ctrl.Text == "13  /  /"
                        || ctrl.Text == "    /  /" ||
                        ctrl.Text.Contains("انتخاب کنید"))
                    {
                        _validate = false;
                        return _validate;
                    }
            }

            return _validate;
        }
    }
}
