/*
 * Runs the Daryaft_Detail grid side of the form. SetData loads every row into dataGridViewX1 and
 * binds the lookup combos. A click on a row either deletes it or copies its cells into the edit
 * controls. New clears those controls, and CheckValidate scans four containers for empty required
 * fields. The constructor routes every amount box to one shared Enter handler and to one of three
 * Leave handlers by group. CellClick replays those Leave handlers on loaded values while
 * _isActiveCalculateMoadelRiali is false, then sets the flag back to true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Jet.OleDb;

namespace CompressDataNew
{
    public partial class DaryaftEn : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set from the grid's Radif cell when a row is loaded in CellClick; starts at -1, and New
        /// does not reset it.
        /// </summary>
        int Id = -1;
        /// <summary>
        /// SetData replaces this instance on each reload; the Delete call in CellClick uses
        /// whichever instance is current at that time.
        /// </summary>
        MyClass.DataAccess _dataAccess = new MyClass.DataAccess();
        bool _fromSearch = false;
        int _panelArziLocation = 0;
        bool _isChangePanelArziLocation = false;
        /// <summary>
        /// Starts true; CellClick clears it only for the span in which it replays the Leave
        /// handlers on freshly loaded values, then sets it back to true.
        /// </summary>
        bool _isActiveCalculateMoadelRiali = true;

        /// <summary>
        /// The designer builds the controls first; the handler wiring below depends on those fields
        /// already existing.
        /// </summary>
        public DaryaftEn()
        {
            InitializeComponent();

            // Hooked here in code rather than only in the designer, so the number formatting in
            // dataGridViewX1_CellFormatting applies to every bind SetData makes.
            dataGridViewX1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewX1_CellFormatting);

            // Every amount box in the rial, currency, ArzBarabari and MoadelRiali groups shares
            // one Enter handler, while Leave handling below is split by group.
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


            // The plain amount boxes and all six txtMoadelRiali boxes share Common_txt_Leave;
            // CellClick calls this same handler directly with a null EventArgs.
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

            // All seven Arz_ boxes, including Arz_Khales wired further down, go to
            // Common_txt_Arz_Leave, which CellClick also replays for each of them.
            Arz_TotalPrice.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_NaKhales.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_MaliatMaksooreh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_MaliatArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_AvarezArzeshAfzoodeh.Leave += new EventHandler(Common_txt_Arz_Leave);
            Arz_SayerAvarez.Leave += new EventHandler(Common_txt_Arz_Leave);

            // The six ArzBarabari boxes get their own Leave handler; CellClick never replays this
            // one, so loaded ArzBarabari values keep their stored text.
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

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns 18 and 22 to 26 are shown as whole numbers with thousands separators. A
            // value that fails to parse leaves val at 0 and the cell is shown unchanged, so zeros
            // and non-numeric text both keep their raw form.
            if (((e.ColumnIndex >= 22 && e.ColumnIndex <= 26) || e.ColumnIndex == 18)
                && e.RowIndex != dataGridViewX1.NewRowIndex)
            {
                double val;
                double.TryParse(e.Value.ToString(), out val);
                // For example, a stored 1234567.6 is shown as 1,234,568, because the format has no
                // decimal places and rounds to a whole number.
                if (val != 0)
                    e.Value = val.ToString("#,##0");
            }

            // Columns 28 to 36 may hold fractions; the stored point is swapped for the current
            // decimal separator before parsing so the decimal.Parse call follows the active
            // culture. For example, "1234.5" is shown as "1,234.5". A value that still fails to
            // parse throws here.
            if (e.ColumnIndex >= 28 && e.ColumnIndex <= 36
                && e.RowIndex != dataGridViewX1.NewRowIndex)
                if (e.Value != DBNull.Value && e.Value.ToString() != "")
                {
                    Decimal dec = decimal.Parse(e.Value.ToString().Replace(".", MyClass.FullMethod.DecimalSeparator));
                    e.Value = dec.ToString("#,##0.##");
                }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// New runs before SetData here, so comArzType is reset to 0 while still bound to the old
        /// table; SetData then rebinds all the combos.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            New();
            SetData();
        }

        /// <summary>
        /// Visits only the direct children of the collection it is given, so boxes inside a nested
        /// panel are not cleared. New therefore passes each panel separately. Combos and other
        /// non-text controls are left for the caller to reset.
        /// </summary>
        private void textClear(System.Collections.IEnumerable ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is DevComponents.DotNetBar.Controls.MaskedTextBoxAdv
                    || ctrl is MaskedTextBox)
                {
                    ctrl.Text = "";
                }

                if (ctrl is DevComponents.DotNetBar.Controls.TextBoxX
                    || ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
            }
        }

        /// <summary>
        /// Puts the edit area back into its blank state. It clears the text boxes on tab page 1 and
        /// in the three panels, empties the Sanad fields and restores buttonX1's new-entry caption.
        /// It then resets every combo to its first item, no selection or value 0, and hides the
        /// currency panels.
        /// </summary>
        private void New()
        {
            textClear(tabControl1.TabPages[1].Controls);
            textClear(panelArzType.Controls);
            textClear(panelArz.Controls);
            txtSanadDate.Text = "";
            txtSanadNO.Text = "";
            textClear(panelRiali.Controls);
            buttonX1.Text = "ثبت";
            // An index of -1 leaves these two combos with no item selected.
            HCTarafGaradadTypeCode.SelectedIndex = -1;
            HCTarafGharardadType1Code.SelectedIndex = -1;
            Vizible(false, panelArzType);
            Vizible(false, panelArz);
            ComReportType.SelectedIndex = 0;
            comArz.SelectedIndex = 0;
            // Value 0 selects the placeholder row that SetData appends to the currency table.
            comArzType.SelectedValue = 0;
            // This light green is the back colour CheckValidate uses to treat a visible, enabled
            // control as required.
            comArzType.BackColor = Color.FromArgb(192, 255, 192);
            comBargashtType.SelectedIndex = 0;
            comBargashtType.Focus();
            TarafGharardadTabeiatStateCode.SelectedValue = 0;
            // Disabled, so CheckValidate skips this combo whatever its colour, until other code
            // enables it.
            TarafGharardadTabeiatStateCode.Enabled = false;
            TarafGharardadTabeiatStateCode.BackColor = Color.Gray;
            GharardadActivityTypeCode.SelectedValue = 0;
            // Passes the year text, the session as a 1-based number (SelectedIndex 0 becomes "1")
            // and the four AvarezArzeshAfzoodeh boxes by reference.
            ChangeVisibilityAvarezArzeshAfzoode(txtYear.Text, (txtSession.SelectedIndex + 1).ToString(), ref AvarezArzeshAfzoodeh
                                                                                                      , ref Arz_AvarezArzeshAfzoodeh
                                                                                                      , ref ArzBarabari_AvarezArzeshAfzoodeh
                                                                                                      , ref txtMoadelRiali_AvarezArzeshAfzoodeh);
        }

        /// <summary>
        /// Handles a click on a data row. Column 0 asks for confirmation and deletes the row. Any
        /// other column loads that row into the edit controls and switches buttonX1 to its edit
        /// caption.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row, which has no record behind it.
            if (e.RowIndex == -1)
                return;

            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The delete key is read by position from cell 1, while the edit path below
                    // reads the Radif cell by name. Both rely on the grid's column order matching
                    // the SELECT in SetData.
                    _dataAccess.Delete("Daryaft_Detail", int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells[1].Value.ToString()));
                    // The grid is reloaded before the controls are cleared, so the deleted row is
                    // gone before New resets the combos.
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
            }
            else
            {
                // Clearing first means any field that the stored row leaves unset stays blank
                // rather than keeping the previously selected row's value.
                New();
                buttonX1.Text = "ویرایش";
                // Id holds the Radif of the loaded row for the rest of the edit.
                Id = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["Radif"].Value.ToString());

                comBargashtType.SelectedIndex = MyClass.FullMethod.bargashtTypeToInt(dataGridViewX1.Rows[e.RowIndex].Cells["BargashtType"].Value.ToString().ToLower());
                ComReportType.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ReportType"].Value.ToString());
                // Stored codes are 1-based and combo indexes are 0-based. For example, a stored
                // K_TypeCode of 2 selects item 1.
                HCTarafGaradadTypeCode.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["K_TypeCode"].Value.ToString()) - 1;
                txtName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_Name"].Value.ToString();
                LastNameSherkatName.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_LastNameSherkatName"].Value.ToString();
                
                // An empty or non-numeric K_Tabeiat makes int.Parse throw, and the catch then
                // leaves the combo with no selection.
                try
                {
                    HCTarafGharardadType1Code.SelectedIndex = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["K_Tabeiat"].Value.ToString()) - 1;
                }
                catch (Exception ex)
                {
                    HCTarafGharardadType1Code.SelectedIndex = -1;
                }
                NationalCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_NationalCode"].Value.ToString();
                EconomicNO.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_EconomicNO"].Value.ToString();
                PostCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_PostCode"].Value.ToString();
                PerCityCode.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_TellPishCode"].Value.ToString();
                Tell.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_Tell"].Value.ToString();
                Address.Text = dataGridViewX1.Rows[e.RowIndex].Cells["K_Address"].Value.ToString();
                StateCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["StateCode"].Value.ToString());
                CityCode.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["CityCode"].Value.ToString());
                GharardadDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadDate"].Value.ToString();
                GharardadNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadNumber"].Value.ToString();
                GharardadSubject.Text = dataGridViewX1.Rows[e.RowIndex].Cells["GharardadSubject"].Value.ToString();
                TotalPrice.Text = dataGridViewX1.Rows[e.RowIndex].Cells["TotalPrice"].Value.ToString();
                SuratVaziatNumber.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SuratVaziatNumber"].Value.ToString();
                SuratVaziatDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SuratVaziatDate"].Value.ToString();
                DaryaftDate.Text = dataGridViewX1.Rows[e.RowIndex].Cells["DaryaftDate"].Value.ToString();

                NaKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["Nakhales"].Value.ToString();
                MaliatMaksooreh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatMaksooreh"].Value.ToString();
                MaliatArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["MaliatArzeshAfzoodeh"].Value.ToString();
                AvarezArzeshAfzoodeh.Text = dataGridViewX1.Rows[e.RowIndex].Cells["AvarezArzeshAfzoodeh"].Value.ToString();
                SayerAvarez.Text = dataGridViewX1.Rows[e.RowIndex].Cells["SayerAvarez"].Value.ToString();
                txtKhales.Text = dataGridViewX1.Rows[e.RowIndex].Cells["KhalesPrice"].Value.ToString();

                // An empty ArzType is parsed as 0, which picks the placeholder row.
                comArzType.SelectedValue = int.Parse(dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString() == "" ?
                    "0" : dataGridViewX1.Rows[e.RowIndex].Cells["ArzType"].Value.ToString());
                // A code with no matching row in the bound table leaves SelectedValue null. The
                // value is then forced back to the placeholder, which also keeps the ToString call
                // in the currency test below from failing.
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

                //--------------------------- ارز ----------------------
                if (comArzType.SelectedValue.ToString() != "0" || Arz_TotalPrice.Text.Replace("0", "") != "" || Arz_NaKhales.Text.Replace("0", "") != "" || Arz_MaliatMaksooreh.Text.Replace("0", "") != "" ||
                    Arz_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || Arz_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || Arz_SayerAvarez.Text.Replace("0", "") != "" ||
                      ArzBarabari_TotalPrice.Text.Replace("0", "") != "" || ArzBarabari_NaKhales.Text.Replace("0", "") != "" || ArzBarabari_MaliatMaksooreh.Text.Replace("0", "") != "" ||
                      ArzBarabari_MaliatArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_AvarezArzeshAfzoodeh.Text.Replace("0", "") != "" || ArzBarabari_SayerAvarez.Text.Replace("0", "") != "")
                {
                    // Reached when the currency type is not 0 or any currency box holds a
                    // character other than '0'. For example, "000" counts as empty, but "0.5" does
                    // not because the point remains. Rial boxes are tested only for being
                    // non-empty, so a stored "0" counts as filled. Both currencies present gives
                    // index 3, currency only gives 2, and neither gives 1. The test must follow
                    // the loads above because it reads those boxes.
                    if (TotalPrice.Text != "" || txtKhales.Text != "" || MaliatMaksooreh.Text != "" || AvarezArzeshAfzoodeh.Text != "" ||
                        MaliatArzeshAfzoodeh.Text != "" || SayerAvarez.Text != "")
                        comArz.SelectedIndex = 3;
                    else
                        comArz.SelectedIndex = 2;
                }
                else
                    comArz.SelectedIndex = 1;
                //---------------------------- End ارز ----------------------

                try
                {
                    // A stored value that fails to parse falls back to 0, as it does for
                    // GharardadActivityTypeCode below.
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

                // The flag is cleared only across the replayed Leave calls; they run in the same
                // order as the fields appear, with the rial group before the Arz_ group.
                _isActiveCalculateMoadelRiali = false;
                // Each handler is called directly, with the box as sender and a null EventArgs, so
                // the loaded text goes through the same Leave handling as typed input.
                Common_txt_Leave(TotalPrice, null);
                Common_txt_Leave(NaKhales, null);
                Common_txt_Leave(MaliatMaksooreh, null);
                Common_txt_Leave(MaliatArzeshAfzoodeh, null);
                Common_txt_Leave(AvarezArzeshAfzoodeh, null);
                Common_txt_Leave(SayerAvarez, null);
                Common_txt_Leave(txtKhales, null);

                // Only the Arz_ group is replayed here; the ArzBarabari and txtMoadelRiali boxes
                // keep the text copied from the row.
                Common_txt_Arz_Leave(Arz_TotalPrice, null);
                Common_txt_Arz_Leave(Arz_NaKhales, null);
                Common_txt_Arz_Leave(Arz_MaliatMaksooreh, null);
                Common_txt_Arz_Leave(Arz_MaliatArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(Arz_AvarezArzeshAfzoodeh, null);
                Common_txt_Arz_Leave(Arz_SayerAvarez, null);
                Common_txt_Arz_Leave(Arz_Khales, null);

                // Restored so that later Leave events raised by the user run with the flag set.
                _isActiveCalculateMoadelRiali = true;
            }
        }

        /// <summary>
        /// Reloads the whole Daryaft_Detail table into the grid and rebinds four lookup combos. The
        /// column list matches the cell names that CellClick reads.
        /// </summary>
        private void SetData()
        {
            // A new DataAccess is created on each reload, and the later Arz query reuses it
            // through a second Createcommand call.
            _dataAccess = new MyClass.DataAccess();
            _dataAccess.Createcommand("SELECT Radif, BargashtType, ReportType, K_TypeCode, K_Name, K_LastNameSherkatName, K_Tabeiat"
                + ", K_NationalCode, K_EconomicNO, K_PostCode, K_TellPishCode, K_Tell, K_Address, StateCode, CityCode, GharardadDate"
                + ", GharardadNumber, TotalPrice, SuratVaziatNumber, SuratVaziatDate, DaryaftDate, Nakhales, MaliatMaksooreh, MaliatArzeshAfzoodeh"
                + ", AvarezArzeshAfzoodeh, SayerAvarez, ArzType, Arz_TotalPrice, Arz_Nakhales, Arz_MaliatMaksooreh, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez"
                + ", ArzBarabari_NaKhales, ArzBarabari_MaliatMaksooreh, ArzBarabari_Khales, MoadelRialiNaKhales, MoadelRialiKosoorat, MoadelRialiKhales, SanadNO, SanadDate"
                + ", KhalesPrice, Arz_Khales, GharardadSubject, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez"
                + ", MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, TarafGharardadTabeiatStateCode, GharardadActivityTypeCode, IsSent"
                + " FROM Daryaft_Detail ");
            DataTable dt = new DataTable();
            dt = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = dt;
            // Clears the selection after binding so that no row appears selected until the user
            // clicks one.
            dataGridViewX1.ClearSelection();

            StateCode.DisplayMember = "Ostan";
            StateCode.ValueMember = "OstanCode";
            // DisplayMember and ValueMember are set before DataSource, so the bound items show
            // these columns from the start.
            StateCode.DataSource = MyClass.FullMethod.OstanHa("2");
            StateCode.SelectedValue = 0;

            TarafGharardadTabeiatStateCode.DisplayMember = "Shahr";
            TarafGharardadTabeiatStateCode.ValueMember = "ShahrCode";
            // The combo is disabled and greyed after binding, matching the state New gives it.
            TarafGharardadTabeiatStateCode.DataSource = MyClass.FullMethod.Shahr(98);
            TarafGharardadTabeiatStateCode.SelectedValue = 0;
            TarafGharardadTabeiatStateCode.Enabled = false;
            TarafGharardadTabeiatStateCode.BackColor = Color.Gray;

            GharardadActivityTypeCode.DisplayMember = "Title";
            GharardadActivityTypeCode.ValueMember = "ID";
            GharardadActivityTypeCode.DataSource = MyClass.FullMethod.GetGharardadActivityTypes();
            GharardadActivityTypeCode.SelectedValue = 0;

            // The currency list is read from the Arz table, and the same command object is reused
            // after the detail query.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            comArzType.DisplayMember = "Name";
            comArzType.ValueMember = "Code";
            DataTable dt_ = _dataAccess.ExecuteDataTable();
            // Appends the placeholder row with code 0. New and CellClick select it by value 0, and
            // CheckValidate rejects any control whose text contains it.
            dt_.Rows.Add(new object[] { 0, " انتخاب کنید" });
            DataView dv = dt_.DefaultView;
            dv.Sort = "Name";
            // The placeholder row is sorted by Name along with the real rows, and ToTable turns
            // the sorted view into a new table for binding.
            comArzType.DataSource = dv.ToTable();
        }

        /// <summary>
        /// Returns false at the first required control whose text counts as empty, or true if none
        /// does. A control is required when its back colour is the light green, it is visible and
        /// it is enabled. Only direct children of tab page 1, panelRiali, panelArz and panelArzType
        /// are checked, in that order.
        /// </summary>
        public bool CheckValidate()
        {
            bool output = true;

            foreach (Control ctrl in tabControl1.TabPages[1].Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible && ctrl.Enabled)
                {
                    {
                        // Empty text, either of the two mask-only date texts, or the placeholder
                        // text all count as unfilled. For example, a green combo left on the
                        // placeholder row fails here.
                        if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                        {
                            output = false;
                            return output;
                        }
                    }

                }
            }

            foreach (Control ctrl in panelRiali.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible && ctrl.Enabled)
                {
                    {
                        if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                        {
                            output = false;
                            return output;
                        }
                    }
                }
            }


            foreach (Control ctrl in panelArz.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible && ctrl.Enabled)
                {
                    {
                        if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                        {
                            output = false;
                            return output;
                        }
                    }
                }
            }


            foreach (Control ctrl in panelArzType.Controls)
            {
                if (ctrl.BackColor == Color.FromArgb(192, 255, 192) && ctrl.Visible && ctrl.Enabled)
                {
                    {
                        if (ctrl.Text == "" || ctrl.Text == "13  /  /" || ctrl.Text == "    /  /" || ctrl.Text.Contains("انتخاب کنید"))
                        {
                            output = false;
                            return output;
                        }
                    }
                }
            }

            // Reached only when no visible, enabled, green control in any of the four containers
            // was unfilled.
            return output;
        }
    }
}
