/*
 * Runs a data-entry form over HagholAmalKari_Detail and its period table HagholAmalKari: it
 * registers or deletes the period, binds the saved rows and lookup lists, enables sections and
 * amount panels from the choice combos, and loads a clicked row into the fields or deletes it.
 * SetData rebinds the grid and lists, New blanks every section and sets Id to -1, and a row click
 * sets Id from Radif and switches the save button to its edit caption. The period held in lblSal
 * and lblFasl gates every tab after the first. A national-code search over earlier sellers and
 * buyers can copy one party into the seller or buyer fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using CompressDataNew.MyClass;
using static CompressDataNew.MyClass.FullMethod;

namespace CompressDataNew
{
    public partial class HagholAmalEn : Form
    {
        /// <summary>
        /// Shared by the methods below. Several of them replace it with a new instance before
        /// building their command, while the delete in dataGridViewX1_CellClick uses whichever
        /// instance is current.
        /// </summary>
        private DataAccess _dataAccess = new DataAccess();
        /// <summary>
        /// Key of the row being edited. It is -1 while the form holds a new entry, is set from the
        /// row's Radif when a grid row is clicked, and is put back to -1 by New.
        /// </summary>
        private int Id = -1;
        // Which sections of the form are in use; buttonX1_Click sets them from the report type
        // and the party choice before Add or Virayesh reads them.
        private bool _isActiveMoameleAsli = false;
        private bool _isActiveHagholAmal = false;
        private bool _isSarjam = false;
        private bool _isActiveForoushande = false;
        private bool _isActiveKharidar = false;

        public HagholAmalEn()
        {
            InitializeComponent();
            // SetData runs here, before the Load event, so the grid and lookup lists are already
            // bound when HagholAmalEn_Load fills the period fields.
            SetData();
        }

        /// <summary>
        /// The HagholAmalKari table supplies the current season and year from its first row, as in
        /// the sibling entry forms; the save checks compare the dates with lblSal and lblFasl.
        /// </summary>
        private void HagholAmalEn_Load(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            // Only the first row is read. btnGo_Click deletes the table before inserting, so it
            // normally holds at most one row.
            _dataAccess.Createcommand("select * from HagholAmalKari");
            DataTable dt = _dataAccess.ExecuteDataTable();
            // With no saved period the labels stay empty, which makes
            // tabControl1_SelectedIndexChanged send the user back to the first tab.
            if (dt.Rows.Count >= 1)
            {
                // The stored season is 1-based and the combo index is 0-based.
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
                // lblFasl is rebuilt from the combo rather than copied from the table. For
                // example, a stored 3 selects index 2 and then shows "3" again.
                lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
                lblSal.Text = txtYear.Text;
            }
        }

        private void HagholAmalEn_FormClosing(object sender, FormClosingEventArgs e)
        {
            updateRibbon();
        }

        /// <summary>
        /// Clears only the direct children of the given collection; nested containers are not
        /// visited. Any combo must have at least one item, because setting SelectedIndex 0 on an
        /// empty list throws.
        /// </summary>
        private void textClear(IEnumerable ctrls)
        {
            // Controls inside a nested panel or group box are skipped, which is why New passes
            // each amount panel separately.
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
                // The Items.Count guard skips empty combos. Setting SelectedIndex can raise that
                // combo's SelectedIndexChanged handler, so clearing can also toggle panels or
                // reload dependent lists.
                if (ctrl is ComboBox && (ctrl as ComboBox).Items.Count > 0)
                    (ctrl as ComboBox).SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Resets the form to a blank entry: every section and its amount panels are cleared and
        /// the save button goes back to its insert caption.
        /// </summary>
        private void New()
        {
            // The group boxes and panels are cleared one by one because textClear does not look
            // inside nested containers. A field in any other container keeps its value.
            textClear(groupBox_Foroushande.Controls);
            textClear(groupBox_Kharidar.Controls);
            textClear(groupBox_MoameleAsli.Controls);
            textClear(groupBox_HagholAmal.Controls);
            textClear(panelRiali_MoameleAsli.Controls);
            textClear(panelArz_MoameleAsli.Controls);
            textClear(panelArzType_MoameleAsli.Controls);
            textClear(panelRiali_HagholAmal.Controls);
            textClear(panelArz_HagholAmal.Controls);
            textClear(panelArzType_HagholAmal.Controls);
            // chkSarjam is cleared before comboReportType is reset, so
            // comboReportType_SelectedIndexChanged reads the unchecked box when it sets the goods
            // and document fields.
            chkSarjam.CheckState = CheckState.Unchecked;
            // At index 0 the rules in comboReportType_SelectedIndexChanged enable none of the four
            // party and deal sections.
            comboReportType.SelectedIndex = 0;
            comboDaryaftAz.SelectedIndex = 0;
            comBargashtType.SelectedIndex = 0;
            buttonX1.Text = "ثبت";
            // Marks the form as holding no saved row.
            Id = -1;
        }

        /// <summary>
        /// Reloads every saved row into the grid and refills the province, party-kind and currency
        /// lists, as the sibling entry forms do.
        /// </summary>
        public void SetData()
        {
            // The grid is rebound to a fresh DataTable on every call, so inserts, edits and
            // deletes show up only after SetData runs again.
            _dataAccess = new DataAccess();
            // Every column that dataGridViewX1_CellClick, Party and SelectArz read by name must
            // appear in this list. A name missing here makes the Cells lookup there throw.
            _dataAccess.Createcommand("SELECT Radif, BargashtType, ReportType, DaryaftAz, S_TypeCode, S_Tabeiat, S_Type1Code, S_Name, S_LastNameSherkatName, S_EconomicNO, S_NationalCode, S_TellPishCode, S_Tell, S_StateCode, S_CityCode, S_Address, S_PostCode, " +
                                      "K_TypeCode, K_Tabeiat, K_Type1Code, K_Name, K_LastNameSherkatName, K_EconomicNO, K_NationalCode, K_TellPishCode, K_Tell, K_StateCode, K_CityCode, K_Address, K_PostCode, " +
                                      "KalaKhadamatName, KalaCode, KalaType, Sarjam, FactorNo, FactorDate, SanadNO, SanadDate, H_FactorNo, H_FactorDate, H_SanadNO, H_SanadDate, H_Nerkh, " +
                                      "ArzType, Price, TakhfifPrice, MaliatArzeshAfzoodeh, AvarezArzeshAfzoodeh, SayerAvarez, Arz_Price, Arz_TakhfifPrice, Arz_MaliatArzeshAfzoodeh, Arz_AvarezArzeshAfzoodeh, Arz_SayerAvarez, " +
                                      "ArzBarabari_Price, ArzBarabari_TakhfifPrice, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez, " +
                                      "MoadelRialiPrice, MoadelRialiTakhfifPrice, MoadelRialiMaliatArzeshAfzoodeh, MoadelRialiAvarezArzeshAfzoodeh, MoadelRialiSayerAvarez, " +
                                      "H_ArzType, H_Price, H_TakhfifPrice, H_MaliatArzeshAfzoodeh, H_AvarezArzeshAfzoodeh, H_SayerAvarez, H_Arz_Price, H_Arz_TakhfifPrice, H_Arz_MaliatArzeshAfzoodeh, H_Arz_AvarezArzeshAfzoodeh, H_Arz_SayerAvarez, " +
                                      "H_ArzBarabari_Price, H_ArzBarabari_TakhfifPrice, H_ArzBarabari_MaliatArzeshAfzoodeh, H_ArzBarabari_AvarezArzeshAfzoodeh, H_ArzBarabari_SayerAvarez, " +
                                      "H_MoadelRialiPrice, H_MoadelRialiTakhfifPrice, H_MoadelRialiMaliatArzeshAfzoodeh, H_MoadelRialiAvarezArzeshAfzoodeh, H_MoadelRialiSayerAvarez, IsSent FROM HagholAmalKari_Detail");
            DataTable d = _dataAccess.ExecuteDataTable();
            dataGridViewX1.DataSource = d;
            dataGridViewX1.ClearSelection();

            // DisplayMember and ValueMember are set before DataSource. When binding selects the
            // first item and raises F_StateCode_SelectedIndexChanged, SelectedValue therefore
            // already returns the OstanCode used to load the cities.
            F_StateCode.DisplayMember = "Ostan";
            F_StateCode.ValueMember = "OstanCode";
            F_StateCode.DataSource = OstanHa("2");
            K_StateCode.DisplayMember = "Ostan";
            K_StateCode.ValueMember = "OstanCode";
            K_StateCode.DataSource = OstanHa("2");

            F_Type1Code.DisplayMember = "HCForoushandeType1Name";
            F_Type1Code.ValueMember = "HCForoushandeType1Code";
            F_Type1Code.DataSource = NoeForoushande(2);
            K_Type1Code.DisplayMember = "HCKharidarType1Name";
            K_Type1Code.ValueMember = "HCKharidarType1Code";
            K_Type1Code.DataSource = NoeKharidar(2);

            // The placeholder row uses Code 0 and a leading space, so sorting by Name puts it
            // first in both currency lists.
            _dataAccess.Createcommand("SELECT Code, Name FROM Arz");
            DataTable dt = _dataAccess.ExecuteDataTable();
            dt.Rows.Add(new Object[] { 0, " انتخاب کنید" });
            DataView dw = dt.DefaultView;
            dw.Sort = "Name";
            comArzType_MoameleAsli.DisplayMember = "Name";
            comArzType_MoameleAsli.ValueMember = "Code";
            // ToTable is called once per combo, so each combo gets its own table. Two combos bound
            // to the same table on one form would share a position and change selection together.
            comArzType_MoameleAsli.DataSource = dw.ToTable();
            comArzType_HagholAmal.DisplayMember = "Name";
            comArzType_HagholAmal.ValueMember = "Code";
            comArzType_HagholAmal.DataSource = dw.ToTable();
        }

        /// <summary>
        /// Checks the seller's national code and economic number; shows its own message and
        /// returns false on the first failure. Index 1 of F_TypeCode is a person (10-digit code),
        /// index 2 a legal entity (11-digit identifier).
        /// </summary>
        bool chkEcoNo_NationalId_F()
        {
            return chkEcoNo_NationalId(F_TypeCode, F_NationalCode, F_EconomicNO, F_LastNameSherkatName);
        }

        /// <summary>
        /// The same checks for the buyer's codes.
        /// </summary>
        bool chkEcoNo_NationalId_K()
        {
            return chkEcoNo_NationalId(K_TypeCode, K_NationalCode, K_EconomicNO, K_LastNameSherkatName);
        }

        bool chkEcoNo_NationalId(ComboBox typeCode, College.M_TextBox nationalCode, College.M_TextBox economicNo, Control lastName)
        {
            // zan picks the word used in the error text. Index 1 gets the first label and every
            // other index gets the second.
            string zan = typeCode.SelectedIndex == 1 ? "کد " : "شناسه ";
            // An empty national code skips both of its checks, so the field is not required here.
            if (nationalCode.Text.Trim() != "")
            {
                // Only indexes 1 and 2 get a digit-format check. For any other index the code goes
                // straight to the forbidden-list test.
                if ((typeCode.SelectedIndex == 1 && !isValidateNationalCode10digits(nationalCode.Text.Trim())) ||
                    (typeCode.SelectedIndex == 2 && !isValidateNationalCode11digits(nationalCode.Text.Trim())))
                {
                    MessageBox.Show(zan + " ملی معتبر نیست");
                    return false;
                }
                // A null return from the forbidden-list check means the code is accepted.
                string ErrorMessage = CheckForbiddenNationalCode(nationalCode.Text.Trim());
                if (ErrorMessage != null)
                {
                    MessageBox.Show(ErrorMessage, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (economicNo.Text.Trim() != "")
            {
                // The forbidden-list test runs before the format test. A listed economic number
                // therefore reports the list message even when its format is also wrong.
                string ErrorMessage = CheckForbiddenEconomic(economicNo.Text.Trim());
                if (ErrorMessage != null)
                {
                    MessageBox.Show(ErrorMessage, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The type index is shifted down by one before isValidateTIN: index 1 passes 0,
                // index 2 passes 1 and index 0 passes -1. The name or company text is passed as
                // typed.
                if (!isValidateTIN(economicNo.Text.Trim(), (typeCode.SelectedIndex - 1), lastName.Text))
                {
                    MessageBox.Show(" کداقتصادی معتبر نیست");
                    return false;
                }
            }
            // Reached only when every non-empty field passed. The national code is checked first,
            // so a bad national code stops the economic-number checks from running.
            return true;
        }
        /// <summary>
        /// Reloads the seller's city list whenever the province changes; no selection, or the
        /// value 0, passes 0 to Shahr.
        /// </summary>
        private void F_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int s = 0;
            // SelectedIndex is tested first, so SelectedValue is not read while nothing is
            // selected. s stays 0 for no selection or the placeholder "0".
            if (F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0")
                s = int.Parse(F_StateCode.SelectedValue.ToString().Substring(0, 2));
            // Here DataSource is set before DisplayMember and ValueMember, the reverse of SetData.
            // SelectedValue 0 is applied only after ValueMember is in place, so it selects the
            // city whose ShahrCode is 0 if the list has one.
            F_CityCode.DataSource = Shahr(s);
            F_CityCode.DisplayMember = "Shahr";
            F_CityCode.ValueMember = "ShahrCode";
            F_CityCode.SelectedValue = 0;
        }

        /// <summary>
        /// The same for the buyer's city list.
        /// </summary>
        private void K_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int s = 0;
            // Same rule as the seller list: the first two characters of a non-placeholder value
            // pick the province, and otherwise 0 is passed.
            if (K_StateCode.SelectedIndex != -1 && K_StateCode.SelectedValue.ToString() != "0")
                s = int.Parse(K_StateCode.SelectedValue.ToString().Substring(0, 2));
            K_CityCode.DataSource = Shahr(s);
            K_CityCode.DisplayMember = "Shahr";
            K_CityCode.ValueMember = "ShahrCode";
            K_CityCode.SelectedValue = 0;
        }

        /// <summary>
        /// Saves the chosen year and season as the only header row in HagholAmalKari, as the
        /// sibling entry forms do for their own header tables.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // The checks run in order: season chosen, year in the fixed list, then
            // checkSalFasl_ver96. The first failure shows its message and nothing is saved.
            if (txtSession.SelectedIndex == -1)
            {
                MessageBox.Show("فصل وارد نشده است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the fourteen exact strings written here pass. The text is not trimmed here, so
            // a year with a trailing space is refused even though the conversion below trims it.
            if (txtYear.Text != "1391" && txtYear.Text != "1392" && txtYear.Text != "1393" && txtYear.Text != "1394" && txtYear.Text != "1395" && txtYear.Text != "1396" && txtYear.Text != "1397" && txtYear.Text != "1398" && txtYear.Text != "1399" && txtYear.Text != "1400" && txtYear.Text != "1401" && txtYear.Text != "1402" && txtYear.Text != "1403" && txtYear.Text != "1404")
            {
                MessageBox.Show("سال اشتباه است  ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty string from checkSalFasl_ver96 means the year is accepted. Any other text
            // is the message shown.
            string message = checkSalFasl_ver96(txtYear.Text);
            if (message != "")
            {
                MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Type.GUID returns the same value on every call, so each header row written here gets
            // the same Code. The season is stored 1-based, so index 0 saves 1.
            HagholAmalKari hagholAmalKari = new HagholAmalKari { Code = typeof(HagholAmalKari).GUID, HCFaslTypeCode = txtSession.SelectedIndex + 1, HCYearCode = Convert.ToInt32(txtYear.Text.Trim()) };
            // The global list is replaced, not appended to, so it holds only this period.
            Global.ListHagholAmalKari = new System.Collections.Generic.List<HagholAmalKari>();
            Global.ListHagholAmalKari.Add(hagholAmalKari);
            _dataAccess = new DataAccess();
            // The delete and the insert are separate commands. After both run the table holds just
            // the new row, but if the insert throws, the old period is already gone.
            _dataAccess.Createcommand("Delete From HagholAmalKari");
            _dataAccess.CmdExeNonQuery();
            _dataAccess.Createcommand("INSERT INTO HagholAmalKari(Code,HCFaslTypeCode,HCYearCode)values(@Code,@HCFaslTypeCode,@HCYearCode)");
            _dataAccess.AddParametr("@Code", hagholAmalKari.Code);
            _dataAccess.AddParametr("@HCFaslTypeCode", hagholAmalKari.HCFaslTypeCode);
            _dataAccess.AddParametr("@HCYearCode", hagholAmalKari.HCYearCode);
            _dataAccess.CmdExeNonQuery();
            MessageBox.Show("ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The labels change only after the insert has run, so a thrown insert leaves the
            // previous values that tabControl1_SelectedIndexChanged checks.
            lblFasl.Text = (txtSession.SelectedIndex + 1).ToString();
            lblSal.Text = txtYear.Text;
            // New runs last and discards any entry that was in progress.
            New();
        }

        /// <summary>
        /// Deleting the period empties HagholAmalKari and the labels, which blocks entry on the
        /// later tabs until a period is registered again.
        /// </summary>
        private void btnHazf_Click(object sender, EventArgs e)
        {
            // No confirmation is asked, and the period row is deleted at once.
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("Delete From HagholAmalKari");
            _dataAccess.CmdExeNonQuery();
            txtYear.Text = "";
            txtSession.Text = null;
            lblSal.Text = "";
            lblFasl.Text = "";
        }

        /// <summary>
        /// Tabs 1 and up need a saved period; tab 2 shows the totals the send window reports
        /// (FrmHagholAmalSurvey): deal and commission amounts, VAT and levy, normal and returned.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is never gated. Opening tab 1 or 2 with no period, or with a year that
            // checkSalFasl_ver96 rejects, forces index 0. That re-raises this handler, which does
            // nothing at index 0 because it takes neither branch.
            if (tabControl1.SelectedIndex >= 1)
            {
                if (lblSal.Text == "" || lblFasl.Text == "")
                {
                    MessageBox.Show("لطفا سال و فصل را مشخص و ثبت کنید ", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
                string message = checkSalFasl_ver96(lblSal.Text);
                if (message != "")
                {
                    MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }
            // The totals are recomputed through Mohasebat each time tab 2 is opened. They are not
            // kept current while rows are edited.
            if (tabControl1.SelectedIndex == 2)
            {
                string table = "HagholAmalKari_Detail";
                // Each of the first three boxes adds four columns with false: the plain and
                // MoadelRiali columns, both without and with the H_ prefix. "#,##0" groups digits
                // with the culture's separator and drops decimals, so 12500000.4 shows as
                // 12,500,000.
                txtMablaq.Text = (Mohasebat(table, "Price", false) + Mohasebat(table, "MoadelRialiPrice", false) + Mohasebat(table, "H_Price", false) + Mohasebat(table, "H_MoadelRialiPrice", false)).ToString("#,##0");
                txtVAT.Text = (Mohasebat(table, "MaliatArzeshAfzoodeh", false) + Mohasebat(table, "MoadelRialiMaliatArzeshAfzoodeh", false) + Mohasebat(table, "H_MaliatArzeshAfzoodeh", false) + Mohasebat(table, "H_MoadelRialiMaliatArzeshAfzoodeh", false)).ToString("#,##0");
                txtAvarez.Text = (Mohasebat(table, "AvarezArzeshAfzoodeh", false) + Mohasebat(table, "MoadelRialiAvarezArzeshAfzoodeh", false) + Mohasebat(table, "H_AvarezArzeshAfzoodeh", false) + Mohasebat(table, "H_MoadelRialiAvarezArzeshAfzoodeh", false)).ToString("#,##0");
                // The B boxes pass true and add only the unprefixed column and its MoadelRiali
                // partner. No H_ column is included.
                txtMablaqB.Text = (Mohasebat(table, "Price", true) + Mohasebat(table, "MoadelRialiPrice", true)).ToString("#,##0");
                txtVATB.Text = (Mohasebat(table, "MaliatArzeshAfzoodeh", true) + Mohasebat(table, "MoadelRialiMaliatArzeshAfzoodeh", true)).ToString("#,##0");
                txtAvarezB.Text = (Mohasebat(table, "AvarezArzeshAfzoodeh", true) + Mohasebat(table, "MoadelRialiAvarezArzeshAfzoodeh", true)).ToString("#,##0");
                // This is the grid's row count, which includes the empty new-row line if the grid
                // allows adding rows.
                txtCount.Text = dataGridViewX1.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// The sections in use follow the report type, the party the commission came from and the
        /// lump-sum box, as buttonX1_Click sets its flags; CheckValidate skips the fields of a
        /// disabled section.
        /// </summary>
        private void comboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With report type 1, comboDaryaftAz 1 enables HagholAmal and the seller, and
            // comboDaryaftAz 2 or more enables the buyer instead. Report type 2 enables
            // MoameleAsli and, unless chkSarjam is checked, both parties.
            groupBox_HagholAmal.Enabled = comboReportType.SelectedIndex == 1;
            groupBox_MoameleAsli.Enabled = comboReportType.SelectedIndex == 2;
            groupBox_Foroushande.Enabled = (comboReportType.SelectedIndex == 2 && !chkSarjam.Checked) || (comboReportType.SelectedIndex == 1 && comboDaryaftAz.SelectedIndex == 1);
            groupBox_Kharidar.Enabled = (comboReportType.SelectedIndex == 2 && !chkSarjam.Checked) || (comboReportType.SelectedIndex == 1 && comboDaryaftAz.SelectedIndex > 1);
            // A lump sum stores no goods, invoice or document of the main deal (Add writes NULL).
            foreach (Control control in new Control[] { KalaKhadamatName, KalaCode, comboKalaType, FactorNO_MoameleAsli, FactorDate_MoameleAsli, txtSanadNO_MoameleAsli, txtSanadDate_MoameleAsli })
                control.Enabled = !chkSarjam.Checked;
        }

        /// <summary>
        /// Shows the rial and currency panels of each amount section by its kind (1 rial, 2
        /// currency, 3 both), as the sibling forms do; CheckValidate skips hidden fields.
        /// </summary>
        private void comArz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, before a kind is chosen, shows the rial panel and hides both currency
            // panels. Only index 2 hides the rial panel.
            panelRiali_MoameleAsli.Visible = comArz_MoameleAsli.SelectedIndex != 2;
            panelArz_MoameleAsli.Visible = panelArzType_MoameleAsli.Visible = comArz_MoameleAsli.SelectedIndex >= 2;
            // Both sections are recomputed whichever combo changed, so one handler can serve both
            // combos.
            panelRiali_HagholAmal.Visible = comArz_HagholAmal.SelectedIndex != 2;
            panelArz_HagholAmal.Visible = panelArzType_HagholAmal.Visible = comArz_HagholAmal.SelectedIndex >= 2;
        }

        /// <summary>
        /// Column 0 deletes the row after a confirmation; any other column loads the row into the
        /// fields for editing, with the save button switched to its edit caption.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and clicking it does nothing.
            if (e.RowIndex == -1) return;
            DataGridViewRow row = dataGridViewX1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                if (MessageBox.Show("آیا از حذف اطمینان دارید؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The key is read by position from column 1, so the Radif column must stay
                    // right after column 0. The editing path below reads it by name instead.
                    _dataAccess.Delete("HagholAmalKari_Detail", int.Parse(row.Cells[1].Value.ToString()));
                    // The grid is reloaded and the form is cleared even when the deleted row was
                    // not the one being edited.
                    SetData();
                    New();
                    MessageBox.Show("اطلاعات شما با موفقیت حذف شد");
                }
                return;
            }
            // The form is blanked before the row's values are filled in, so nothing from the
            // previous entry survives. Id is then set again from Radif.
            New();
            buttonX1.Text = "ویرایش";
            Id = int.Parse(row.Cells["Radif"].Value.ToString());
            // The report type is set before the party and amount fields, so its handler has
            // already enabled or disabled the sections when they are filled.
            comboReportType.SelectedIndex = Number(row, "ReportType");
            comboDaryaftAz.SelectedIndex = Number(row, "DaryaftAz");
            comBargashtType.SelectedIndex = bargashtTypeToInt(row.Cells["BargashtType"].Value.ToString().ToLower());
            // Only the text "true", in any letter case, checks the box. An empty cell leaves it
            // unchecked.
            chkSarjam.CheckState = row.Cells["Sarjam"].Value.ToString().ToLower() == "true" ? CheckState.Checked : CheckState.Unchecked;
            comboKalaType.SelectedIndex = Number(row, "KalaType");
            Party(row, "S_", F_TypeCode, F_Tabeiat, F_Type1Code, F_StateCode, F_CityCode);
            Party(row, "K_", K_TypeCode, K_Tabeiat, K_Type1Code, K_StateCode, K_CityCode);
            Control[] boxes = { F_Name, F_LastNameSherkatName, F_EconomicNO, F_NationalCode, F_TellPishCode, F_Tell, F_Address, F_PostCode,
                K_Name, K_LastNameSherkatName, K_EconomicNO, K_NationalCode, K_TellPishCode, K_Tell, K_Address, K_PostCode,
                KalaKhadamatName, KalaCode, FactorNO_MoameleAsli, FactorDate_MoameleAsli, txtSanadNO_MoameleAsli, txtSanadDate_MoameleAsli,
                FactorNO_HagholAmal, FactorDate_HagholAmal, txtSanadNO_HagholAmal, txtSanadDate_HagholAmal, Nerkh_HagholAmal,
                M_Price, M_txtTakhfifPrice, M_MaliatArzeshAfzoodeh, M_AvarezArzeshAfzoodeh, M_SayerAvarez,
                ArzPrice_MoameleAsli, ArztxtTakhfifPrice_MoameleAsli, ArzMaliatArzeshAfzoodeh_MoameleAsli, ArzAvarezArzeshAfzoodeh_MoameleAsli, ArzSayerAvarez_MoameleAsli,
                txtArzBarabari_Price, txtArzBarabari_TakhfifPrice, ArzBarabari_MaliatArzeshAfzoodeh, ArzBarabari_AvarezArzeshAfzoodeh, ArzBarabari_SayerAvarez,
                txtMoadelRialiPrice_MoameleAsli, txtMoadelRialiTakhfifPrice_MoameleAsli, txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli, txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli, txtMoadelRiali_SayerAvarez_MoameleAsli,
                H_Price, H_txtTakhfifPrice, H_MaliatArzeshAfzoodeh, H_AvarezArzeshAfzoodeh, H_SayerAvarez,
                ArzPrice_HagholAmal, ArztxtTakhfifPrice_HagholAmal, ArzMaliatArzeshAfzoodeh_HagholAmal, ArzAvarezArzeshAfzoodeh_HagholAmal, ArzSayerAvarez_HagholAmal,
                txt_H_ArzBarabari_Price, txt_H_ArzBarabari_TakhfifPrice, txt_H_ArzBarabari_MaliatArzeshAfzoodeh, txt_H_ArzBarabari_AvarezArzeshAfzoodeh, txt_H_ArzBarabari_SayerAvarez,
                txtMoadelRialiPrice_HagholAmal, txtMoadelRialiTakhfifPrice_HagholAmal, txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal, txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal, txtMoadelRiali_SayerAvarez_HagholAmal };
            string[] columns = { "S_Name", "S_LastNameSherkatName", "S_EconomicNO", "S_NationalCode", "S_TellPishCode", "S_Tell", "S_Address", "S_PostCode",
                "K_Name", "K_LastNameSherkatName", "K_EconomicNO", "K_NationalCode", "K_TellPishCode", "K_Tell", "K_Address", "K_PostCode",
                "KalaKhadamatName", "KalaCode", "FactorNo", "FactorDate", "SanadNO", "SanadDate",
                "H_FactorNo", "H_FactorDate", "H_SanadNO", "H_SanadDate", "H_Nerkh",
                "Price", "TakhfifPrice", "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "SayerAvarez",
                "Arz_Price", "Arz_TakhfifPrice", "Arz_MaliatArzeshAfzoodeh", "Arz_AvarezArzeshAfzoodeh", "Arz_SayerAvarez",
                "ArzBarabari_Price", "ArzBarabari_TakhfifPrice", "ArzBarabari_MaliatArzeshAfzoodeh", "ArzBarabari_AvarezArzeshAfzoodeh", "ArzBarabari_SayerAvarez",
                "MoadelRialiPrice", "MoadelRialiTakhfifPrice", "MoadelRialiMaliatArzeshAfzoodeh", "MoadelRialiAvarezArzeshAfzoodeh", "MoadelRialiSayerAvarez",
                "H_Price", "H_TakhfifPrice", "H_MaliatArzeshAfzoodeh", "H_AvarezArzeshAfzoodeh", "H_SayerAvarez",
                "H_Arz_Price", "H_Arz_TakhfifPrice", "H_Arz_MaliatArzeshAfzoodeh", "H_Arz_AvarezArzeshAfzoodeh", "H_Arz_SayerAvarez",
                "H_ArzBarabari_Price", "H_ArzBarabari_TakhfifPrice", "H_ArzBarabari_MaliatArzeshAfzoodeh", "H_ArzBarabari_AvarezArzeshAfzoodeh", "H_ArzBarabari_SayerAvarez",
                "H_MoadelRialiPrice", "H_MoadelRialiTakhfifPrice", "H_MoadelRialiMaliatArzeshAfzoodeh", "H_MoadelRialiAvarezArzeshAfzoodeh", "H_MoadelRialiSayerAvarez" };
            // boxes and columns are paired by position, so both arrays must keep the same length
            // and order. An extra control without its column name throws IndexOutOfRangeException.
            // NULL cells come through as empty text because DBNull.ToString returns an empty
            // string.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = row.Cells[columns[i]].Value.ToString();
            // Index 1 is rial only, 2 currency only, 3 both, as Add stores the currency code only
            // for 2 and 3.
            SelectArz(row, "", comArz_MoameleAsli, comArzType_MoameleAsli);
            SelectArz(row, "H_", comArz_HagholAmal, comArzType_HagholAmal);
        }

        /// <summary>
        /// A stored small number as a combo index; an empty cell gives 0.
        /// </summary>
        private static int Number(DataGridViewRow row, string column)
        {
            // A NULL cell gives "" and therefore 0. Any other non-numeric text makes int.Parse
            // throw.
            string value = row.Cells[column].Value.ToString();
            return value == "" ? 0 : int.Parse(value);
        }

        /// <summary>
        /// Selects a party's kind, nationality (stored as index + 1), type, province and city.
        /// </summary>
        private static void Party(DataGridViewRow row, string prefix, ComboBox type, ComboBox tabeiat, ComboBox type1, ComboBox state, ComboBox city)
        {
            type.SelectedIndex = Number(row, prefix + "TypeCode");
            // Math.Max keeps a stored 0 or an empty value at index 0 instead of -1. For example, 2
            // gives index 1 and 0 gives 0.
            tabeiat.SelectedIndex = Math.Max(Number(row, prefix + "Tabeiat") - 1, 0);
            type1.SelectedValue = Number(row, prefix + "Type1Code");
            // The province is set before the city. Selecting it reloads the city list and selects
            // city 0, and only then is the stored city chosen from the new list.
            state.SelectedValue = Number(row, prefix + "StateCode");
            city.SelectedValue = Number(row, prefix + "CityCode");
        }

        private static void SelectArz(DataGridViewRow row, string prefix, ComboBox arz, ComboBox arzType)
        {
            // Whether rial amounts exist is judged from the Price column alone. The MoadelRiali
            // columns are not consulted.
            bool rial = row.Cells[prefix + "Price"].Value.ToString() != "";
            // Trace: Price "5000" with no ArzType gives index 1, and both empty gives 0. ArzType 4
            // with an empty Price gives 2 and selects currency 4, and both set gives 3.
            if (row.Cells[prefix + "ArzType"].Value.ToString() == "")
                arz.SelectedIndex = rial ? 1 : 0;
            else
            {
                arz.SelectedIndex = rial ? 3 : 2;
                arzType.SelectedValue = Number(row, prefix + "ArzType");
            }
        }

        /// <summary>
        /// Finds earlier sellers and buyers whose national code starts with the text; columns 0 to
        /// 12 are read by position when a party is copied.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The old results are cleared first, so an empty search text leaves the grid empty
            // rather than showing the previous results.
            grdFind.DataSource = null;
            if (txtFind.Text.Length < 1)
                return;
            DataAccess dataAccess = new DataAccess();
            // Seller and buyer rows are merged with UNION, so a party that appears on both sides
            // with identical details is listed once. The column order here is what Replace reads
            // by position.
            dataAccess.Createcommand("SELECT DISTINCT S_Name, S_LastNameSherkatName, S_NationalCode, S_EconomicNO, S_Address, S_PostCode, S_TellPishCode, S_Tell, S_StateCode, S_CityCode, S_TypeCode, S_Tabeiat, S_Type1Code FROM HagholAmalKari_Detail WHERE S_NationalCode like @Find " +
                                     "UNION SELECT DISTINCT K_Name, K_LastNameSherkatName, K_NationalCode, K_EconomicNO, K_Address, K_PostCode, K_TellPishCode, K_Tell, K_StateCode, K_CityCode, K_TypeCode, K_Tabeiat, K_Type1Code FROM HagholAmalKari_Detail WHERE K_NationalCode like @Find2");
            // The text is used as a prefix match with "%" appended. Any % or _ the user types also
            // acts as a LIKE wildcard.
            dataAccess.AddParametr("@Find", txtFind.Text + "%");
            dataAccess.AddParametr("@Find2", txtFind.Text + "%");
            DataTable dt = dataAccess.ExecuteDataTable();
            if (dt.Rows.Count > 0)
            {
                grdFind.DataSource = dt;
                grdFind.Columns[0].HeaderText = "نام";
                grdFind.Columns[1].HeaderText = "شرکت/نام خانوادگی";
                grdFind.Columns[2].HeaderText = "کد/شناسه ملی";
                grdFind.Columns[3].HeaderText = "کد اقتصادی";
                grdFind.Columns[4].HeaderText = "نشانی";
                grdFind.Columns[5].HeaderText = "کدپستی";
                grdFind.Columns[6].HeaderText = "پیش شماره";
                grdFind.Columns[7].HeaderText = "تلفن";
                // Columns 8 to 12 hold the codes. They are hidden but stay in the grid, where
                // Replace still reads them.
                for (int i = 8; i <= 12; i++)
                    grdFind.Columns[i].Visible = false;
            }
        }

        private void btnReplace_F_Click(object sender, EventArgs e)
        {
            Replace(F_Name, F_LastNameSherkatName, F_NationalCode, F_EconomicNO, F_Address, F_PostCode, F_TellPishCode, F_Tell, F_StateCode, F_CityCode, F_TypeCode, F_Tabeiat, F_Type1Code);
        }

        private void btnReplace_K_Click(object sender, EventArgs e)
        {
            Replace(K_Name, K_LastNameSherkatName, K_NationalCode, K_EconomicNO, K_Address, K_PostCode, K_TellPishCode, K_Tell, K_StateCode, K_CityCode, K_TypeCode, K_Tabeiat, K_Type1Code);
        }

        /// <summary>
        /// Copies the chosen search result into one party's fields, in the column order of the
        /// search, and goes back to the entry tab.
        /// </summary>
        private void Replace(Control name, Control lastName, Control nationalCode, Control economicNo, Control address, Control postCode, Control tellPishCode, Control tell,
            ComboBox state, ComboBox city, ComboBox type, ComboBox tabeiat, ComboBox type1)
        {
            // With an empty result grid the copy does nothing.
            if (grdFind.Rows.Count == 0)
                return;
            DataGridViewRow row = grdFind.CurrentRow;
            Control[] boxes = { name, lastName, nationalCode, economicNo, address, postCode, tellPishCode, tell };
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = row.Cells[i].Value.ToString();
            type.SelectedIndex = row.Cells[10].Value.ToString() == "" ? 0 : int.Parse(row.Cells[10].Value.ToString());
            // Unlike Party, a stored 0 gives index -1 here, which leaves the combo with no
            // selection.
            tabeiat.SelectedIndex = row.Cells[11].Value.ToString() == "" ? 0 : int.Parse(row.Cells[11].Value.ToString()) - 1;
            // An empty code leaves the current selection. The province is set before the city, so
            // the city list is reloaded for it first.
            if (row.Cells[12].Value.ToString() != "")
                type1.SelectedValue = int.Parse(row.Cells[12].Value.ToString());
            if (row.Cells[8].Value.ToString() != "")
                state.SelectedValue = int.Parse(row.Cells[8].Value.ToString());
            if (row.Cells[9].Value.ToString() != "")
                city.SelectedValue = int.Parse(row.Cells[9].Value.ToString());
            // Tab 1 is the entry tab, so switching to it passes through the period check in
            // tabControl1_SelectedIndexChanged.
            tabControl1.SelectedIndex = 1;
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the search box runs the search. Null sender and args are passed
            // because btnFind_Click uses neither.
            if (e.KeyChar == '\r')
                btnFind_Click(null, null);
        }
    }
}
