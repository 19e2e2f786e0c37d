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
        private DataAccess _dataAccess = new DataAccess();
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
            SetData();
        }

        /// <summary>
        /// The HagholAmalKari table supplies the current season and year from its first row, as in
        /// the sibling entry forms; the save checks compare the dates with lblSal and lblFasl.
        /// </summary>
        private void HagholAmalEn_Load(object sender, EventArgs e)
        {
            _dataAccess = new DataAccess();
            _dataAccess.Createcommand("select * from HagholAmalKari");
            DataTable dt = _dataAccess.ExecuteDataTable();
            if (dt.Rows.Count >= 1)
            {
                // The stored season is 1-based and the combo index is 0-based.
                txtSession.SelectedIndex = int.Parse(dt.Rows[0]["HCFaslTypeCode"].ToString()) - 1;
                txtYear.Text = dt.Rows[0]["HCYearCode"].ToString();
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
            chkSarjam.CheckState = CheckState.Unchecked;
            comboReportType.SelectedIndex = 0;
            comboDaryaftAz.SelectedIndex = 0;
            comBargashtType.SelectedIndex = 0;
            buttonX1.Text = "ثبت";
            Id = -1;
        }

        /// <summary>
        /// Reloads every saved row into the grid and refills the province, party-kind and currency
        /// lists, as the sibling entry forms do.
        /// </summary>
        public void SetData()
        {
            _dataAccess = new DataAccess();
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
            string zan = typeCode.SelectedIndex == 1 ? "کد " : "شناسه ";
            if (nationalCode.Text.Trim() != "")
            {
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
                string ErrorMessage = CheckForbiddenEconomic(economicNo.Text.Trim());
                if (ErrorMessage != null)
                {
                    MessageBox.Show(ErrorMessage, "خطای اعتبارسنجی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!isValidateTIN(economicNo.Text.Trim(), (typeCode.SelectedIndex - 1), lastName.Text))
                {
                    MessageBox.Show(" کداقتصادی معتبر نیست");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reloads the seller's city list whenever the province changes; no selection, or the
        /// value 0, passes 0 to Shahr.
        /// </summary>
        private void F_StateCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int s = 0;
            if (F_StateCode.SelectedIndex != -1 && F_StateCode.SelectedValue.ToString() != "0")
                s = int.Parse(F_StateCode.SelectedValue.ToString().Substring(0, 2));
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
            if (K_StateCode.SelectedIndex != -1 && K_StateCode.SelectedValue.ToString() != "0")
                s = int.Parse(K_StateCode.SelectedValue.ToString().Substring(0, 2));
            K_CityCode.DataSource = Shahr(s);
            K_CityCode.DisplayMember = "Shahr";
            K_CityCode.ValueMember = "ShahrCode";
            K_CityCode.SelectedValue = 0;
        }
    }
}
