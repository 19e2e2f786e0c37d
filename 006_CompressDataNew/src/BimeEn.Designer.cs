namespace CompressDataNew
{
    public partial class BimeEn : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.Button btnReplace_BGar;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label txtAvarezB_M;
        private System.Windows.Forms.Label txtMablaqB_M;
        private System.Windows.Forms.Label txtVATB_M;
        private System.Windows.Forms.Label txtAvarez_M;
        private System.Windows.Forms.Label txtVAT_M;
        private System.Windows.Forms.Label txtMablaq_M;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.ComboBox comBargashtType;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.GroupBox groupBox_BGar;
        private System.Windows.Forms.Button btnGoToFind;
        private System.Windows.Forms.ComboBox BGar_StateCode;
        private System.Windows.Forms.ComboBox BGar_CityCode;
        private DevComponents.DotNetBar.Controls.TextBoxX BGar_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX BGar_LastNameSherkatName;
        private System.Windows.Forms.Label BGar_lblState;
        private System.Windows.Forms.Label BGar_lblCity;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label BGar_lblNationalCode;
        private College.M_TextBox BGar_PostCode;
        private College.M_TextBox BGar_Tell;
        private College.M_TextBox BGar_TellPishCode;
        private College.M_TextBox BGar_NationalCode;
        private College.M_TextBox BGar_EconomicNO;
        private System.Windows.Forms.GroupBox groupBox_BGozar;
        private System.Windows.Forms.Button btnGoToFind_BGozar;
        private System.Windows.Forms.ComboBox BGozar_StateCode;
        private System.Windows.Forms.ComboBox BGozar_CityCode;
        private System.Windows.Forms.ComboBox BGozar_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX BGozar_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX BGozar_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX BGozar_LastNameSherkatName;
        private System.Windows.Forms.Label BGozar_lblState;
        private System.Windows.Forms.Label BGozar_lblCity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblBGozar_LastNameSherkatName;
        private System.Windows.Forms.Label BGozar_lblNationalCode;
        private College.M_TextBox BGozar_PostCode;
        private College.M_TextBox BGozar_Tell;
        private College.M_TextBox BGozar_TellPishCode;
        private College.M_TextBox BGozar_NationalCode;
        private College.M_TextBox BGozar_EconomicNO;
        private System.Windows.Forms.GroupBox groupBox_M;
        private System.Windows.Forms.ComboBox comArz_M;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblM_Rial;
        private System.Windows.Forms.Panel panelArz_M;
        private System.Windows.Forms.Label label48;
        private College.M_TextBox M_ArztxtJam;
        private College.M_TextBox M_ArztxtTakhfifPrice;
        private College.M_TextBox M_ArzAvarezArzeshAfzoodeh;
        private College.M_TextBox M_ArzMaliatArzeshAfzoodeh;
        private College.M_TextBox M_ArzPrice;
        private College.M_TextBox M_txtTakhfifPrice;
        private College.M_TextBox M_txtJam;
        private College.M_TextBox M_AvarezArzeshAfzoodeh;
        private College.M_TextBox M_MaliatArzeshAfzoodeh;
        private College.M_TextBox M_Price;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panelArzType_M;
        private System.Windows.Forms.ComboBox comArzType_M;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox BGozar_Tabeiat;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox BGar_Tabeiat;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label txtAvarezB_K;
        private System.Windows.Forms.Label txtMablaqB_K;
        private System.Windows.Forms.Label txtVATB_K;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtAvarez_K;
        private System.Windows.Forms.Label txtVAT_K;
        private System.Windows.Forms.Label txtMablaq_K;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label txtTakhfifB_M;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label txtTakhfif_M;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button btnReplace_BGozar;
        private System.Windows.Forms.GroupBox groupBox_K;
        private System.Windows.Forms.Panel panelArzType_K;
        private System.Windows.Forms.ComboBox comArzType_K;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comArz_K;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblK_Rial;
        private System.Windows.Forms.Panel panelArz_K;
        private System.Windows.Forms.Label label36;
        private College.M_TextBox K_ArzAvarezArzeshAfzoodeh;
        private College.M_TextBox K_ArzMaliatArzeshAfzoodeh;
        private College.M_TextBox K_ArzPrice;
        private System.Windows.Forms.Label lblVat;
        private System.Windows.Forms.Label lblKhales;
        private System.Windows.Forms.Label lblAvarez;
        private College.M_TextBox K_AvarezArzeshAfzoodeh;
        private College.M_TextBox K_MaliatArzeshAfzoodeh;
        private College.M_TextBox K_Price;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox BimeType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ErsaLKonande;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comDaryaftType;
        private System.Windows.Forms.Label lblDaryaftType;
        private System.Windows.Forms.GroupBox groupBox_N;
        private System.Windows.Forms.Label label17;
        private College.M_TextBox N_shomare;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnGoToFind_N;
        private System.Windows.Forms.ComboBox N_StateCode;
        private System.Windows.Forms.ComboBox N_CityCode;
        private DevComponents.DotNetBar.Controls.TextBoxX N_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX N_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX N_LastNameSherkatName;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblN_LastNameSherkatName;
        private System.Windows.Forms.Label N_lblNationalCode;
        private College.M_TextBox N_PostCode;
        private College.M_TextBox N_Tell;
        private College.M_TextBox N_TellPishCode;
        private College.M_TextBox N_NationalCode;
        private College.M_TextBox N_EconomicNO;
        private System.Windows.Forms.ComboBox N_TypeCode;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox BGozar_Type1Code;
        private System.Windows.Forms.Button btnReplace_N;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label10;
        private College.M_TextBox M_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox M_ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox M_ArzBarabari_TakhfifPrice;
        private System.Windows.Forms.Label label54;
        private College.M_TextBox M_ArzBarabari_Price;
        private College.M_TextBox K_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox K_ArzBarabari_MaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label label63;
        private College.M_TextBox K_ArzBarabari_Price;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv BimenameDate;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label50;
        private College.M_TextBox BimenameNumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnArzBarabari_M;
        private System.Windows.Forms.Button btnArzBarabari_K;
        private System.Windows.Forms.Label label30;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label15 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.btnReplace_BGar = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.btnHazf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtAvarezB_M = new System.Windows.Forms.Label();
            this.txtMablaqB_M = new System.Windows.Forms.Label();
            this.txtVATB_M = new System.Windows.Forms.Label();
            this.txtAvarez_M = new System.Windows.Forms.Label();
            this.txtVAT_M = new System.Windows.Forms.Label();
            this.txtMablaq_M = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.comBargashtType = new System.Windows.Forms.ComboBox();
            this.groupBox_BGar = new System.Windows.Forms.GroupBox();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.BGar_StateCode = new System.Windows.Forms.ComboBox();
            this.BGar_CityCode = new System.Windows.Forms.ComboBox();
            this.BGar_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BGar_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BGar_lblState = new System.Windows.Forms.Label();
            this.BGar_lblCity = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.BGar_lblNationalCode = new System.Windows.Forms.Label();
            this.BGar_PostCode = new College.M_TextBox();
            this.BGar_Tell = new College.M_TextBox();
            this.BGar_TellPishCode = new College.M_TextBox();
            this.BGar_NationalCode = new College.M_TextBox();
            this.BGar_EconomicNO = new College.M_TextBox();
            this.groupBox_BGozar = new System.Windows.Forms.GroupBox();
            this.btnGoToFind_BGozar = new System.Windows.Forms.Button();
            this.BGozar_StateCode = new System.Windows.Forms.ComboBox();
            this.BGozar_CityCode = new System.Windows.Forms.ComboBox();
            this.BGozar_TypeCode = new System.Windows.Forms.ComboBox();
            this.BGozar_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BGozar_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BGozar_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BGozar_lblState = new System.Windows.Forms.Label();
            this.BGozar_lblCity = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblBGozar_LastNameSherkatName = new System.Windows.Forms.Label();
            this.BGozar_lblNationalCode = new System.Windows.Forms.Label();
            this.BGozar_PostCode = new College.M_TextBox();
            this.BGozar_Tell = new College.M_TextBox();
            this.BGozar_TellPishCode = new College.M_TextBox();
            this.BGozar_NationalCode = new College.M_TextBox();
            this.BGozar_EconomicNO = new College.M_TextBox();
            this.groupBox_M = new System.Windows.Forms.GroupBox();
            this.comArz_M = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.lblM_Rial = new System.Windows.Forms.Label();
            this.panelArz_M = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.M_ArztxtJam = new College.M_TextBox();
            this.M_ArztxtTakhfifPrice = new College.M_TextBox();
            this.M_ArzAvarezArzeshAfzoodeh = new College.M_TextBox();
            this.M_ArzMaliatArzeshAfzoodeh = new College.M_TextBox();
            this.M_ArzPrice = new College.M_TextBox();
            this.M_txtTakhfifPrice = new College.M_TextBox();
            this.M_txtJam = new College.M_TextBox();
            this.M_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.M_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.M_Price = new College.M_TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.panelArzType_M = new System.Windows.Forms.Panel();
            this.comArzType_M = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.BGozar_Tabeiat = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.BGar_Tabeiat = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtAvarezB_K = new System.Windows.Forms.Label();
            this.txtMablaqB_K = new System.Windows.Forms.Label();
            this.txtVATB_K = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.txtAvarez_K = new System.Windows.Forms.Label();
            this.txtVAT_K = new System.Windows.Forms.Label();
            this.txtMablaq_K = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.txtTakhfifB_M = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.txtTakhfif_M = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.btnReplace_BGozar = new System.Windows.Forms.Button();
            this.groupBox_K = new System.Windows.Forms.GroupBox();
            this.panelArzType_K = new System.Windows.Forms.Panel();
            this.comArzType_K = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comArz_K = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblK_Rial = new System.Windows.Forms.Label();
            this.panelArz_K = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.K_ArzAvarezArzeshAfzoodeh = new College.M_TextBox();
            this.K_ArzMaliatArzeshAfzoodeh = new College.M_TextBox();
            this.K_ArzPrice = new College.M_TextBox();
            this.lblVat = new System.Windows.Forms.Label();
            this.lblKhales = new System.Windows.Forms.Label();
            this.lblAvarez = new System.Windows.Forms.Label();
            this.K_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.K_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.K_Price = new College.M_TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label2 = new System.Windows.Forms.Label();
            this.BimeType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ErsaLKonande = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comDaryaftType = new System.Windows.Forms.ComboBox();
            this.lblDaryaftType = new System.Windows.Forms.Label();
            this.groupBox_N = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.N_shomare = new College.M_TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.btnGoToFind_N = new System.Windows.Forms.Button();
            this.N_StateCode = new System.Windows.Forms.ComboBox();
            this.N_CityCode = new System.Windows.Forms.ComboBox();
            this.N_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.N_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.N_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblN_LastNameSherkatName = new System.Windows.Forms.Label();
            this.N_lblNationalCode = new System.Windows.Forms.Label();
            this.N_PostCode = new College.M_TextBox();
            this.N_Tell = new College.M_TextBox();
            this.N_TellPishCode = new College.M_TextBox();
            this.N_NationalCode = new College.M_TextBox();
            this.N_EconomicNO = new College.M_TextBox();
            this.N_TypeCode = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.BGozar_Type1Code = new System.Windows.Forms.ComboBox();
            this.btnReplace_N = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.M_ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.M_ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.M_ArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.M_ArzBarabari_Price = new College.M_TextBox();
            this.K_ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.K_ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.K_ArzBarabari_Price = new College.M_TextBox();
            this.BimenameDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label29 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.BimenameNumber = new College.M_TextBox();
            this.btnArzBarabari_M = new System.Windows.Forms.Button();
            this.btnArzBarabari_K = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox_BGar.SuspendLayout();
            this.groupBox_BGozar.SuspendLayout();
            this.groupBox_M.SuspendLayout();
            this.panelArz_M.SuspendLayout();
            this.panelArzType_M.SuspendLayout();
            this.groupBox_K.SuspendLayout();
            this.panelArzType_K.SuspendLayout();
            this.panelArz_K.SuspendLayout();
            this.groupBox_N.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(806, 8);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(150, 24);
            this.buttonX3.TabIndex = 1;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(496, 8);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(150, 24);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "بستن";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(186, 8);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(150, 24);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(826, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "فصل:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(4, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 680);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label85);
            this.tabPage1.Controls.Add(this.BimenameNumber);
            this.tabPage1.Controls.Add(this.label84);
            this.tabPage1.Controls.Add(this.BimenameDate);
            this.tabPage1.Controls.Add(this.lblDaryaftType);
            this.tabPage1.Controls.Add(this.comDaryaftType);
            this.tabPage1.Controls.Add(this.label59);
            this.tabPage1.Controls.Add(this.ErsaLKonande);
            this.tabPage1.Controls.Add(this.label47);
            this.tabPage1.Controls.Add(this.BimeType);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.comBargashtType);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.buttonX3);
            this.tabPage1.Controls.Add(this.groupBox_K);
            this.tabPage1.Controls.Add(this.groupBox_M);
            this.tabPage1.Controls.Add(this.groupBox_N);
            this.tabPage1.Controls.Add(this.groupBox_BGozar);
            this.tabPage1.Controls.Add(this.groupBox_BGar);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 0);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "ثبت اطلاعات";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtTakhfif_M);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtTakhfifB_M);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txtMablaq_K);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtVAT_K);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtAvarez_K);
            this.tabPage2.Controls.Add(this.lblAvarez);
            this.tabPage2.Controls.Add(this.txtVATB_K);
            this.tabPage2.Controls.Add(this.lblKhales);
            this.tabPage2.Controls.Add(this.txtMablaqB_K);
            this.tabPage2.Controls.Add(this.lblVat);
            this.tabPage2.Controls.Add(this.txtAvarezB_K);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.txtCount);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.txtMablaq_M);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtVAT_M);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtAvarez_M);
            this.tabPage2.Controls.Add(this.label90);
            this.tabPage2.Controls.Add(this.txtVATB_M);
            this.tabPage2.Controls.Add(this.label92);
            this.tabPage2.Controls.Add(this.txtMablaqB_M);
            this.tabPage2.Controls.Add(this.label86);
            this.tabPage2.Controls.Add(this.txtAvarezB_M);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "جمع";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(206, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "سال:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(826, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "نوع معامله:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(810, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "نشانی:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(500, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "نام خانوادگی/نام شرکت:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(190, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "کد پستی:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(810, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "تلفن:";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(500, 79);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "پیش شماره:";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(810, 107);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "شماره اقتصادی:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnReplace_N);
            this.tabPage3.Controls.Add(this.btnReplace_BGozar);
            this.tabPage3.Controls.Add(this.btnReplace_BGar);
            this.tabPage3.Controls.Add(this.grdFind);
            this.tabPage3.Controls.Add(this.btnFind);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtFind);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(980, 0);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "جستجو";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(826, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "کد/شناسه ملی";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(650, 8);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(170, 22);
            this.txtFind.TabIndex = 1;
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(496, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(150, 24);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "جستجو";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // grdFind
            // 
            this.grdFind.AllowUserToAddRows = false;
            this.grdFind.AllowUserToDeleteRows = false;
            this.grdFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFind.ReadOnly = true;
            this.grdFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFind.Location = new System.Drawing.Point(8, 66);
            this.grdFind.Name = "grdFind";
            this.grdFind.Size = new System.Drawing.Size(948, 220);
            this.grdFind.TabIndex = 3;
            // 
            // btnReplace_BGar
            // 
            this.btnReplace_BGar.Location = new System.Drawing.Point(186, 8);
            this.btnReplace_BGar.Name = "btnReplace_BGar";
            this.btnReplace_BGar.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_BGar.TabIndex = 4;
            this.btnReplace_BGar.Text = "انتقال به بیمه گر";
            this.btnReplace_BGar.UseVisualStyleBackColor = true;
            this.btnReplace_BGar.Click += new System.EventHandler(this.btnReplace_BGar_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.txtYear);
            this.tabPage4.Controls.Add(this.btnGo);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Controls.Add(this.txtSession);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(980, 0);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "دوره";
            // 
            // txtSession
            // 
            this.txtSession.FormattingEnabled = true;
            this.txtSession.Items.AddRange(new object[] {
            "بهار",
            "تابستان",
            "پاییز",
            "زمستان"});
            this.txtSession.Location = new System.Drawing.Point(650, 8);
            this.txtSession.Name = "txtSession";
            this.txtSession.Size = new System.Drawing.Size(170, 22);
            this.txtSession.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(810, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "نوع شخص:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(500, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "نشانی:";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(496, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(150, 24);
            this.btnGo.TabIndex = 2;
            this.btnGo.Text = "ثبت دوره";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(30, 8);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(170, 22);
            this.txtYear.TabIndex = 3;
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYear_KeyPress);
            // 
            // btnHazf
            // 
            this.btnHazf.Location = new System.Drawing.Point(806, 36);
            this.btnHazf.Name = "btnHazf";
            this.btnHazf.Size = new System.Drawing.Size(150, 24);
            this.btnHazf.TabIndex = 4;
            this.btnHazf.Text = "حذف دوره";
            this.btnHazf.UseVisualStyleBackColor = true;
            this.btnHazf.Click += new System.EventHandler(this.btnHazf_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(892, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 24);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtAvarezB_M
            // 
            this.txtAvarezB_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezB_M.Location = new System.Drawing.Point(650, 8);
            this.txtAvarezB_M.Name = "txtAvarezB_M";
            this.txtAvarezB_M.Size = new System.Drawing.Size(170, 22);
            this.txtAvarezB_M.Text = "";
            // 
            // txtMablaqB_M
            // 
            this.txtMablaqB_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqB_M.Location = new System.Drawing.Point(340, 8);
            this.txtMablaqB_M.Name = "txtMablaqB_M";
            this.txtMablaqB_M.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqB_M.Text = "";
            // 
            // txtVATB_M
            // 
            this.txtVATB_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATB_M.Location = new System.Drawing.Point(30, 8);
            this.txtVATB_M.Name = "txtVATB_M";
            this.txtVATB_M.Size = new System.Drawing.Size(170, 22);
            this.txtVATB_M.Text = "";
            // 
            // txtAvarez_M
            // 
            this.txtAvarez_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_M.Location = new System.Drawing.Point(650, 36);
            this.txtAvarez_M.Name = "txtAvarez_M";
            this.txtAvarez_M.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_M.Text = "";
            // 
            // txtVAT_M
            // 
            this.txtVAT_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT_M.Location = new System.Drawing.Point(340, 36);
            this.txtVAT_M.Name = "txtVAT_M";
            this.txtVAT_M.Size = new System.Drawing.Size(170, 22);
            this.txtVAT_M.Text = "";
            // 
            // txtMablaq_M
            // 
            this.txtMablaq_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_M.Location = new System.Drawing.Point(30, 36);
            this.txtMablaq_M.Name = "txtMablaq_M";
            this.txtMablaq_M.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_M.Text = "";
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(650, 64);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(170, 22);
            this.txtCount.Text = "";
            // 
            // lblFasl
            // 
            this.lblFasl.Location = new System.Drawing.Point(822, 9);
            this.lblFasl.Name = "lblFasl";
            this.lblFasl.Size = new System.Drawing.Size(60, 18);
            this.lblFasl.Text = "";
            // 
            // lblSal
            // 
            this.lblSal.Location = new System.Drawing.Point(752, 9);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(60, 18);
            this.lblSal.Text = "";
            // 
            // comBargashtType
            // 
            this.comBargashtType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comBargashtType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBargashtType.FormattingEnabled = true;
            this.comBargashtType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "عادی",
            "برگشتی"});
            this.comBargashtType.Location = new System.Drawing.Point(650, 38);
            this.comBargashtType.Name = "comBargashtType";
            this.comBargashtType.Size = new System.Drawing.Size(170, 22);
            this.comBargashtType.TabIndex = 4;
            // 
            // groupBox_BGar
            // 
            this.groupBox_BGar.Controls.Add(this.label53);
            this.groupBox_BGar.Controls.Add(this.BGar_Tabeiat);
            this.groupBox_BGar.Controls.Add(this.label27);
            this.groupBox_BGar.Controls.Add(this.BGar_EconomicNO);
            this.groupBox_BGar.Controls.Add(this.BGar_lblNationalCode);
            this.groupBox_BGar.Controls.Add(this.BGar_NationalCode);
            this.groupBox_BGar.Controls.Add(this.label26);
            this.groupBox_BGar.Controls.Add(this.BGar_TellPishCode);
            this.groupBox_BGar.Controls.Add(this.label25);
            this.groupBox_BGar.Controls.Add(this.BGar_Tell);
            this.groupBox_BGar.Controls.Add(this.label24);
            this.groupBox_BGar.Controls.Add(this.BGar_PostCode);
            this.groupBox_BGar.Controls.Add(this.label20);
            this.groupBox_BGar.Controls.Add(this.BGar_LastNameSherkatName);
            this.groupBox_BGar.Controls.Add(this.label23);
            this.groupBox_BGar.Controls.Add(this.BGar_Address);
            this.groupBox_BGar.Controls.Add(this.BGar_lblCity);
            this.groupBox_BGar.Controls.Add(this.BGar_CityCode);
            this.groupBox_BGar.Controls.Add(this.BGar_lblState);
            this.groupBox_BGar.Controls.Add(this.BGar_StateCode);
            this.groupBox_BGar.Controls.Add(this.btnGoToFind);
            this.groupBox_BGar.Location = new System.Drawing.Point(8, 94);
            this.groupBox_BGar.Name = "groupBox_BGar";
            this.groupBox_BGar.Size = new System.Drawing.Size(948, 138);
            this.groupBox_BGar.TabIndex = 5;
            this.groupBox_BGar.TabStop = false;
            this.groupBox_BGar.Text = "بیمه گر";
            // 
            // btnGoToFind
            // 
            this.btnGoToFind.Location = new System.Drawing.Point(790, 20);
            this.btnGoToFind.Name = "btnGoToFind";
            this.btnGoToFind.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind.TabIndex = 1;
            this.btnGoToFind.Text = "جستجو با کد ملی";
            this.btnGoToFind.UseVisualStyleBackColor = true;
            this.btnGoToFind.Click += new System.EventHandler(this.btnGoToFind_Click);
            // 
            // BGar_StateCode
            // 
            this.BGar_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGar_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGar_StateCode.FormattingEnabled = true;
            this.BGar_StateCode.Location = new System.Drawing.Point(324, 20);
            this.BGar_StateCode.Name = "BGar_StateCode";
            this.BGar_StateCode.Size = new System.Drawing.Size(170, 22);
            this.BGar_StateCode.TabIndex = 2;
            this.BGar_StateCode.Tag = "Required";
            this.BGar_StateCode.SelectedIndexChanged += new System.EventHandler(this.BGar_StateCode_SelectedIndexChanged);
            // 
            // BGar_CityCode
            // 
            this.BGar_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGar_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGar_CityCode.FormattingEnabled = true;
            this.BGar_CityCode.Location = new System.Drawing.Point(14, 20);
            this.BGar_CityCode.Name = "BGar_CityCode";
            this.BGar_CityCode.Size = new System.Drawing.Size(170, 22);
            this.BGar_CityCode.TabIndex = 3;
            this.BGar_CityCode.Tag = "Required";
            // 
            // BGar_Address
            // 
            this.BGar_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGar_Address.Location = new System.Drawing.Point(634, 48);
            this.BGar_Address.Name = "BGar_Address";
            this.BGar_Address.Size = new System.Drawing.Size(170, 22);
            this.BGar_Address.TabIndex = 4;
            this.BGar_Address.Tag = "Required";
            // 
            // BGar_LastNameSherkatName
            // 
            this.BGar_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGar_LastNameSherkatName.Location = new System.Drawing.Point(324, 48);
            this.BGar_LastNameSherkatName.Name = "BGar_LastNameSherkatName";
            this.BGar_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.BGar_LastNameSherkatName.TabIndex = 5;
            this.BGar_LastNameSherkatName.Tag = "Required";
            // 
            // BGar_lblState
            // 
            this.BGar_lblState.Location = new System.Drawing.Point(500, 23);
            this.BGar_lblState.Name = "BGar_lblState";
            this.BGar_lblState.Size = new System.Drawing.Size(130, 18);
            this.BGar_lblState.Text = "استان:";
            // 
            // BGar_lblCity
            // 
            this.BGar_lblCity.Location = new System.Drawing.Point(190, 23);
            this.BGar_lblCity.Name = "BGar_lblCity";
            this.BGar_lblCity.Size = new System.Drawing.Size(130, 18);
            this.BGar_lblCity.Text = "شهر:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(190, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "نام:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(500, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "کد پستی:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(190, 79);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "تلفن:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(810, 107);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "پیش شماره:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(190, 107);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "شماره اقتصادی:";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(810, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "نوع مبلغ:";
            // 
            // BGar_lblNationalCode
            // 
            this.BGar_lblNationalCode.Location = new System.Drawing.Point(190, 79);
            this.BGar_lblNationalCode.Name = "BGar_lblNationalCode";
            this.BGar_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.BGar_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // BGar_PostCode
            // 
            this.BGar_PostCode.Location = new System.Drawing.Point(14, 48);
            this.BGar_PostCode.Name = "BGar_PostCode";
            this.BGar_PostCode.Size = new System.Drawing.Size(170, 22);
            this.BGar_PostCode.TabIndex = 6;
            this.BGar_PostCode.Tag = "Required";
            // 
            // BGar_Tell
            // 
            this.BGar_Tell.Location = new System.Drawing.Point(634, 76);
            this.BGar_Tell.Name = "BGar_Tell";
            this.BGar_Tell.Size = new System.Drawing.Size(170, 22);
            this.BGar_Tell.TabIndex = 7;
            this.BGar_Tell.Tag = "Required";
            // 
            // BGar_TellPishCode
            // 
            this.BGar_TellPishCode.Location = new System.Drawing.Point(324, 76);
            this.BGar_TellPishCode.Name = "BGar_TellPishCode";
            this.BGar_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.BGar_TellPishCode.TabIndex = 8;
            this.BGar_TellPishCode.Tag = "Required";
            // 
            // BGar_NationalCode
            // 
            this.BGar_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.BGar_NationalCode.Location = new System.Drawing.Point(14, 76);
            this.BGar_NationalCode.Name = "BGar_NationalCode";
            this.BGar_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.BGar_NationalCode.TabIndex = 9;
            this.BGar_NationalCode.Tag = "Required";
            // 
            // BGar_EconomicNO
            // 
            this.BGar_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.BGar_EconomicNO.Location = new System.Drawing.Point(634, 104);
            this.BGar_EconomicNO.Name = "BGar_EconomicNO";
            this.BGar_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.BGar_EconomicNO.TabIndex = 10;
            this.BGar_EconomicNO.Tag = "Required";
            // 
            // groupBox_BGozar
            // 
            this.groupBox_BGozar.Controls.Add(this.label80);
            this.groupBox_BGozar.Controls.Add(this.BGozar_Type1Code);
            this.groupBox_BGozar.Controls.Add(this.label18);
            this.groupBox_BGozar.Controls.Add(this.BGozar_Tabeiat);
            this.groupBox_BGozar.Controls.Add(this.label34);
            this.groupBox_BGozar.Controls.Add(this.BGozar_EconomicNO);
            this.groupBox_BGozar.Controls.Add(this.BGozar_lblNationalCode);
            this.groupBox_BGozar.Controls.Add(this.BGozar_NationalCode);
            this.groupBox_BGozar.Controls.Add(this.label32);
            this.groupBox_BGozar.Controls.Add(this.BGozar_TellPishCode);
            this.groupBox_BGozar.Controls.Add(this.label31);
            this.groupBox_BGozar.Controls.Add(this.BGozar_Tell);
            this.groupBox_BGozar.Controls.Add(this.label19);
            this.groupBox_BGozar.Controls.Add(this.BGozar_PostCode);
            this.groupBox_BGozar.Controls.Add(this.lblBGozar_LastNameSherkatName);
            this.groupBox_BGozar.Controls.Add(this.BGozar_LastNameSherkatName);
            this.groupBox_BGozar.Controls.Add(this.label14);
            this.groupBox_BGozar.Controls.Add(this.BGozar_Name);
            this.groupBox_BGozar.Controls.Add(this.label5);
            this.groupBox_BGozar.Controls.Add(this.BGozar_Address);
            this.groupBox_BGozar.Controls.Add(this.label4);
            this.groupBox_BGozar.Controls.Add(this.BGozar_TypeCode);
            this.groupBox_BGozar.Controls.Add(this.BGozar_lblCity);
            this.groupBox_BGozar.Controls.Add(this.BGozar_CityCode);
            this.groupBox_BGozar.Controls.Add(this.BGozar_lblState);
            this.groupBox_BGozar.Controls.Add(this.BGozar_StateCode);
            this.groupBox_BGozar.Controls.Add(this.btnGoToFind_BGozar);
            this.groupBox_BGozar.Location = new System.Drawing.Point(8, 238);
            this.groupBox_BGozar.Name = "groupBox_BGozar";
            this.groupBox_BGozar.Size = new System.Drawing.Size(948, 166);
            this.groupBox_BGozar.TabIndex = 6;
            this.groupBox_BGozar.TabStop = false;
            this.groupBox_BGozar.Text = "بیمه گزار";
            // 
            // btnGoToFind_BGozar
            // 
            this.btnGoToFind_BGozar.Location = new System.Drawing.Point(790, 20);
            this.btnGoToFind_BGozar.Name = "btnGoToFind_BGozar";
            this.btnGoToFind_BGozar.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind_BGozar.TabIndex = 1;
            this.btnGoToFind_BGozar.Text = "جستجو با کد ملی";
            this.btnGoToFind_BGozar.UseVisualStyleBackColor = true;
            this.btnGoToFind_BGozar.Click += new System.EventHandler(this.btnGoToFind_BGozar_Click);
            // 
            // BGozar_StateCode
            // 
            this.BGozar_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGozar_StateCode.FormattingEnabled = true;
            this.BGozar_StateCode.Location = new System.Drawing.Point(324, 20);
            this.BGozar_StateCode.Name = "BGozar_StateCode";
            this.BGozar_StateCode.Size = new System.Drawing.Size(170, 22);
            this.BGozar_StateCode.TabIndex = 2;
            this.BGozar_StateCode.Tag = "Required NotMashmul";
            this.BGozar_StateCode.SelectedIndexChanged += new System.EventHandler(this.StateCode_BGozar_SelectedIndexChanged);
            // 
            // BGozar_CityCode
            // 
            this.BGozar_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGozar_CityCode.FormattingEnabled = true;
            this.BGozar_CityCode.Location = new System.Drawing.Point(14, 20);
            this.BGozar_CityCode.Name = "BGozar_CityCode";
            this.BGozar_CityCode.Size = new System.Drawing.Size(170, 22);
            this.BGozar_CityCode.TabIndex = 3;
            this.BGozar_CityCode.Tag = "Required NotMashmul";
            // 
            // BGozar_TypeCode
            // 
            this.BGozar_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGozar_TypeCode.FormattingEnabled = true;
            this.BGozar_TypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.BGozar_TypeCode.Location = new System.Drawing.Point(634, 48);
            this.BGozar_TypeCode.Name = "BGozar_TypeCode";
            this.BGozar_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.BGozar_TypeCode.TabIndex = 4;
            this.BGozar_TypeCode.Tag = "Required";
            this.BGozar_TypeCode.SelectedIndexChanged += new System.EventHandler(this.BGozar_TypeCode_SelectedIndexChanged);
            // 
            // BGozar_Address
            // 
            this.BGozar_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_Address.Location = new System.Drawing.Point(324, 48);
            this.BGozar_Address.Name = "BGozar_Address";
            this.BGozar_Address.Size = new System.Drawing.Size(170, 22);
            this.BGozar_Address.TabIndex = 5;
            this.BGozar_Address.Tag = "Required NotMashmul";
            // 
            // BGozar_Name
            // 
            this.BGozar_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_Name.Location = new System.Drawing.Point(14, 48);
            this.BGozar_Name.Name = "BGozar_Name";
            this.BGozar_Name.Size = new System.Drawing.Size(170, 22);
            this.BGozar_Name.TabIndex = 6;
            this.BGozar_Name.Tag = "Required NotMashmul";
            // 
            // BGozar_LastNameSherkatName
            // 
            this.BGozar_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_LastNameSherkatName.Location = new System.Drawing.Point(634, 76);
            this.BGozar_LastNameSherkatName.Name = "BGozar_LastNameSherkatName";
            this.BGozar_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.BGozar_LastNameSherkatName.TabIndex = 7;
            this.BGozar_LastNameSherkatName.Tag = "Required NotMashmul";
            // 
            // BGozar_lblState
            // 
            this.BGozar_lblState.Location = new System.Drawing.Point(500, 23);
            this.BGozar_lblState.Name = "BGozar_lblState";
            this.BGozar_lblState.Size = new System.Drawing.Size(130, 18);
            this.BGozar_lblState.Text = "استان:";
            // 
            // BGozar_lblCity
            // 
            this.BGozar_lblCity.Location = new System.Drawing.Point(190, 23);
            this.BGozar_lblCity.Name = "BGozar_lblCity";
            this.BGozar_lblCity.Size = new System.Drawing.Size(130, 18);
            this.BGozar_lblCity.Text = "شهر:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(190, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "تخفیف:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(810, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "جمع:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(500, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "عوارض ارزش افزوده:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(190, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "مالیات ارزش افزوده:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(810, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "مبلغ:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(810, 135);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "تابعیت:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(500, 107);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 18);
            this.label53.Text = "تابعیت:";
            // 
            // lblBGozar_LastNameSherkatName
            // 
            this.lblBGozar_LastNameSherkatName.Location = new System.Drawing.Point(810, 79);
            this.lblBGozar_LastNameSherkatName.Name = "lblBGozar_LastNameSherkatName";
            this.lblBGozar_LastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblBGozar_LastNameSherkatName.Text = "نام خانوادگی/نام شرکت:";
            // 
            // BGozar_lblNationalCode
            // 
            this.BGozar_lblNationalCode.Location = new System.Drawing.Point(500, 107);
            this.BGozar_lblNationalCode.Name = "BGozar_lblNationalCode";
            this.BGozar_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.BGozar_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // BGozar_PostCode
            // 
            this.BGozar_PostCode.Location = new System.Drawing.Point(324, 76);
            this.BGozar_PostCode.Name = "BGozar_PostCode";
            this.BGozar_PostCode.Size = new System.Drawing.Size(170, 22);
            this.BGozar_PostCode.TabIndex = 8;
            this.BGozar_PostCode.Tag = "Required NotMashmul";
            // 
            // BGozar_Tell
            // 
            this.BGozar_Tell.Location = new System.Drawing.Point(14, 76);
            this.BGozar_Tell.Name = "BGozar_Tell";
            this.BGozar_Tell.Size = new System.Drawing.Size(170, 22);
            this.BGozar_Tell.TabIndex = 9;
            this.BGozar_Tell.Tag = "Required NotMashmul";
            // 
            // BGozar_TellPishCode
            // 
            this.BGozar_TellPishCode.Location = new System.Drawing.Point(634, 104);
            this.BGozar_TellPishCode.Name = "BGozar_TellPishCode";
            this.BGozar_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.BGozar_TellPishCode.TabIndex = 10;
            this.BGozar_TellPishCode.Tag = "Required NotMashmul";
            // 
            // BGozar_NationalCode
            // 
            this.BGozar_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.BGozar_NationalCode.Location = new System.Drawing.Point(324, 104);
            this.BGozar_NationalCode.Name = "BGozar_NationalCode";
            this.BGozar_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.BGozar_NationalCode.TabIndex = 11;
            this.BGozar_NationalCode.Tag = "Required NotMashmul";
            // 
            // BGozar_EconomicNO
            // 
            this.BGozar_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.BGozar_EconomicNO.Location = new System.Drawing.Point(14, 104);
            this.BGozar_EconomicNO.Name = "BGozar_EconomicNO";
            this.BGozar_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.BGozar_EconomicNO.TabIndex = 12;
            this.BGozar_EconomicNO.Tag = "Required NotMashmul";
            // 
            // groupBox_M
            // 
            this.groupBox_M.Controls.Add(this.panelArzType_M);
            this.groupBox_M.Controls.Add(this.label13);
            this.groupBox_M.Controls.Add(this.M_Price);
            this.groupBox_M.Controls.Add(this.label12);
            this.groupBox_M.Controls.Add(this.M_MaliatArzeshAfzoodeh);
            this.groupBox_M.Controls.Add(this.label9);
            this.groupBox_M.Controls.Add(this.M_AvarezArzeshAfzoodeh);
            this.groupBox_M.Controls.Add(this.label8);
            this.groupBox_M.Controls.Add(this.M_txtJam);
            this.groupBox_M.Controls.Add(this.label7);
            this.groupBox_M.Controls.Add(this.M_txtTakhfifPrice);
            this.groupBox_M.Controls.Add(this.panelArz_M);
            this.groupBox_M.Controls.Add(this.lblM_Rial);
            this.groupBox_M.Controls.Add(this.label40);
            this.groupBox_M.Controls.Add(this.comArz_M);
            this.groupBox_M.Location = new System.Drawing.Point(8, 410);
            this.groupBox_M.Name = "groupBox_M";
            this.groupBox_M.Size = new System.Drawing.Size(948, 320);
            this.groupBox_M.TabIndex = 7;
            this.groupBox_M.TabStop = false;
            this.groupBox_M.Text = "مبالغ بیمه نامه";
            // 
            // comArz_M
            // 
            this.comArz_M.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comArz_M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArz_M.FormattingEnabled = true;
            this.comArz_M.Items.AddRange(new object[] {
            " انتخاب کنید",
            "ارزی",
            "ریالی"});
            this.comArz_M.Location = new System.Drawing.Point(634, 20);
            this.comArz_M.Name = "comArz_M";
            this.comArz_M.Size = new System.Drawing.Size(170, 22);
            this.comArz_M.TabIndex = 1;
            this.comArz_M.SelectedIndexChanged += new System.EventHandler(this.comArz_M_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(810, 23);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "نوع مبلغ:";
            // 
            // lblM_Rial
            // 
            this.lblM_Rial.Location = new System.Drawing.Point(340, 23);
            this.lblM_Rial.Name = "lblM_Rial";
            this.lblM_Rial.Size = new System.Drawing.Size(290, 18);
            this.lblM_Rial.Text = "مبلغ ریالی";
            // 
            // panelArz_M
            // 
            this.panelArz_M.Controls.Add(this.btnArzBarabari_M);
            this.panelArz_M.Controls.Add(this.label63);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_Price);
            this.panelArz_M.Controls.Add(this.label54);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_TakhfifPrice);
            this.panelArz_M.Controls.Add(this.label10);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label61);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label52);
            this.panelArz_M.Controls.Add(this.M_ArzPrice);
            this.panelArz_M.Controls.Add(this.label44);
            this.panelArz_M.Controls.Add(this.M_ArzMaliatArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label39);
            this.panelArz_M.Controls.Add(this.M_ArzAvarezArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label38);
            this.panelArz_M.Controls.Add(this.M_ArztxtTakhfifPrice);
            this.panelArz_M.Controls.Add(this.label35);
            this.panelArz_M.Controls.Add(this.M_ArztxtJam);
            this.panelArz_M.Location = new System.Drawing.Point(8, 104);
            this.panelArz_M.Name = "panelArz_M";
            this.panelArz_M.Size = new System.Drawing.Size(700, 156);
            this.panelArz_M.TabIndex = 2;
            this.panelArz_M.Visible = false;
            this.panelArz_M.VisibleChanged += new System.EventHandler(this.panelArz_M_VisibleChanged);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(190, 23);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 18);
            this.label48.Text = "عوارض ارزش افزوده:";
            // 
            // M_ArztxtJam
            // 
            this.M_ArztxtJam.Location = new System.Drawing.Point(386, 8);
            this.M_ArztxtJam.Name = "M_ArztxtJam";
            this.M_ArztxtJam.Size = new System.Drawing.Size(170, 22);
            this.M_ArztxtJam.TabIndex = 1;
            // 
            // M_ArztxtTakhfifPrice
            // 
            this.M_ArztxtTakhfifPrice.Location = new System.Drawing.Point(76, 8);
            this.M_ArztxtTakhfifPrice.Name = "M_ArztxtTakhfifPrice";
            this.M_ArztxtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.M_ArztxtTakhfifPrice.TabIndex = 2;
            // 
            // M_ArzAvarezArzeshAfzoodeh
            // 
            this.M_ArzAvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 36);
            this.M_ArzAvarezArzeshAfzoodeh.Name = "M_ArzAvarezArzeshAfzoodeh";
            this.M_ArzAvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_ArzAvarezArzeshAfzoodeh.TabIndex = 3;
            // 
            // M_ArzMaliatArzeshAfzoodeh
            // 
            this.M_ArzMaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 36);
            this.M_ArzMaliatArzeshAfzoodeh.Name = "M_ArzMaliatArzeshAfzoodeh";
            this.M_ArzMaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_ArzMaliatArzeshAfzoodeh.TabIndex = 4;
            // 
            // M_ArzPrice
            // 
            this.M_ArzPrice.Location = new System.Drawing.Point(386, 64);
            this.M_ArzPrice.Name = "M_ArzPrice";
            this.M_ArzPrice.Size = new System.Drawing.Size(170, 22);
            this.M_ArzPrice.TabIndex = 5;
            // 
            // M_txtTakhfifPrice
            // 
            this.M_txtTakhfifPrice.Location = new System.Drawing.Point(14, 20);
            this.M_txtTakhfifPrice.Name = "M_txtTakhfifPrice";
            this.M_txtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.M_txtTakhfifPrice.TabIndex = 3;
            // 
            // M_txtJam
            // 
            this.M_txtJam.Location = new System.Drawing.Point(634, 48);
            this.M_txtJam.Name = "M_txtJam";
            this.M_txtJam.Size = new System.Drawing.Size(170, 22);
            this.M_txtJam.TabIndex = 4;
            // 
            // M_AvarezArzeshAfzoodeh
            // 
            this.M_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(324, 48);
            this.M_AvarezArzeshAfzoodeh.Name = "M_AvarezArzeshAfzoodeh";
            this.M_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_AvarezArzeshAfzoodeh.TabIndex = 5;
            // 
            // M_MaliatArzeshAfzoodeh
            // 
            this.M_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(14, 48);
            this.M_MaliatArzeshAfzoodeh.Name = "M_MaliatArzeshAfzoodeh";
            this.M_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_MaliatArzeshAfzoodeh.TabIndex = 6;
            // 
            // M_Price
            // 
            this.M_Price.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.M_Price.Location = new System.Drawing.Point(634, 76);
            this.M_Price.Name = "M_Price";
            this.M_Price.Size = new System.Drawing.Size(170, 22);
            this.M_Price.TabIndex = 7;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(810, 51);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 18);
            this.label45.Text = "مالیات ارزش افزوده:";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(500, 51);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 18);
            this.label46.Text = "مبلغ:";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(516, 41);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "نوع بیمه:";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(206, 41);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(130, 18);
            this.label59.Text = "ارسال کننده:";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(810, 23);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(130, 18);
            this.label62.Text = "N_shomare:";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(190, 23);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 18);
            this.label70.Text = "استان:";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(810, 51);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 18);
            this.label69.Text = "شهر:";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(500, 51);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 18);
            this.label71.Text = "نشانی:";
            // 
            // panelArzType_M
            // 
            this.panelArzType_M.Controls.Add(this.label56);
            this.panelArzType_M.Controls.Add(this.comArzType_M);
            this.panelArzType_M.Location = new System.Drawing.Point(8, 266);
            this.panelArzType_M.Name = "panelArzType_M";
            this.panelArzType_M.Size = new System.Drawing.Size(932, 42);
            this.panelArzType_M.TabIndex = 8;
            this.panelArzType_M.Visible = false;
            // 
            // comArzType_M
            // 
            this.comArzType_M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType_M.FormattingEnabled = true;
            this.comArzType_M.Location = new System.Drawing.Point(618, 8);
            this.comArzType_M.Name = "comArzType_M";
            this.comArzType_M.Size = new System.Drawing.Size(170, 22);
            this.comArzType_M.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(190, 51);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "نام:";
            // 
            // BGozar_Tabeiat
            // 
            this.BGozar_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGozar_Tabeiat.FormattingEnabled = true;
            this.BGozar_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.BGozar_Tabeiat.Location = new System.Drawing.Point(634, 132);
            this.BGozar_Tabeiat.Name = "BGozar_Tabeiat";
            this.BGozar_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.BGozar_Tabeiat.TabIndex = 13;
            this.BGozar_Tabeiat.Tag = "Required";
            this.BGozar_Tabeiat.SelectedIndexChanged += new System.EventHandler(this.BGozar_Tabeiat_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(500, 79);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(130, 18);
            this.label78.Text = "کد پستی:";
            // 
            // BGar_Tabeiat
            // 
            this.BGar_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGar_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGar_Tabeiat.FormattingEnabled = true;
            this.BGar_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.BGar_Tabeiat.Location = new System.Drawing.Point(324, 104);
            this.BGar_Tabeiat.Name = "BGar_Tabeiat";
            this.BGar_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.BGar_Tabeiat.TabIndex = 11;
            this.BGar_Tabeiat.Tag = "Required";
            this.BGar_Tabeiat.SelectedIndexChanged += new System.EventHandler(this.BGar_Tabeiat_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(190, 79);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "تلفن:";
            // 
            // txtAvarezB_K
            // 
            this.txtAvarezB_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezB_K.Location = new System.Drawing.Point(340, 64);
            this.txtAvarezB_K.Name = "txtAvarezB_K";
            this.txtAvarezB_K.Size = new System.Drawing.Size(170, 22);
            this.txtAvarezB_K.Text = "";
            // 
            // txtMablaqB_K
            // 
            this.txtMablaqB_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqB_K.Location = new System.Drawing.Point(30, 64);
            this.txtMablaqB_K.Name = "txtMablaqB_K";
            this.txtMablaqB_K.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqB_K.Text = "";
            // 
            // txtVATB_K
            // 
            this.txtVATB_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATB_K.Location = new System.Drawing.Point(650, 92);
            this.txtVATB_K.Name = "txtVATB_K";
            this.txtVATB_K.Size = new System.Drawing.Size(170, 22);
            this.txtVATB_K.Text = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(810, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "پیش شماره:";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(190, 107);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 18);
            this.label55.Text = "شماره اقتصادی:";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(810, 135);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(130, 18);
            this.label79.Text = "نوع شخص:";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(500, 135);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(130, 18);
            this.label80.Text = "نوع:";
            // 
            // txtAvarez_K
            // 
            this.txtAvarez_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_K.Location = new System.Drawing.Point(340, 92);
            this.txtAvarez_K.Name = "txtAvarez_K";
            this.txtAvarez_K.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_K.Text = "";
            // 
            // txtVAT_K
            // 
            this.txtVAT_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT_K.Location = new System.Drawing.Point(30, 92);
            this.txtVAT_K.Name = "txtVAT_K";
            this.txtVAT_K.Size = new System.Drawing.Size(170, 22);
            this.txtVAT_K.Text = "";
            // 
            // txtMablaq_K
            // 
            this.txtMablaq_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_K.Location = new System.Drawing.Point(650, 120);
            this.txtMablaq_K.Name = "txtMablaq_K";
            this.txtMablaq_K.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_K.Text = "";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(516, 69);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(130, 18);
            this.label84.Text = "تاریخ بیمه نامه:";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(206, 69);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(130, 18);
            this.label85.Text = "شماره بیمه نامه:";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(826, 11);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(130, 18);
            this.label86.Text = "عوارض برگشتی بیمه نامه:";
            // 
            // txtTakhfifB_M
            // 
            this.txtTakhfifB_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakhfifB_M.Location = new System.Drawing.Point(340, 120);
            this.txtTakhfifB_M.Name = "txtTakhfifB_M";
            this.txtTakhfifB_M.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfifB_M.Text = "";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(516, 11);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(130, 18);
            this.label92.Text = "جمع مبلغ برگشتی بیمه نامه:";
            // 
            // txtTakhfif_M
            // 
            this.txtTakhfif_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakhfif_M.Location = new System.Drawing.Point(30, 120);
            this.txtTakhfif_M.Name = "txtTakhfif_M";
            this.txtTakhfif_M.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfif_M.Text = "";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(206, 11);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(130, 18);
            this.label90.Text = "مالیات برگشتی بیمه نامه:";
            // 
            // btnReplace_BGozar
            // 
            this.btnReplace_BGozar.Location = new System.Drawing.Point(806, 38);
            this.btnReplace_BGozar.Name = "btnReplace_BGozar";
            this.btnReplace_BGozar.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_BGozar.TabIndex = 5;
            this.btnReplace_BGozar.Text = "انتقال به بیمه گزار";
            this.btnReplace_BGozar.UseVisualStyleBackColor = true;
            this.btnReplace_BGozar.Click += new System.EventHandler(this.btnReplace_BGozar_Click);
            // 
            // groupBox_K
            // 
            this.groupBox_K.Controls.Add(this.label46);
            this.groupBox_K.Controls.Add(this.K_Price);
            this.groupBox_K.Controls.Add(this.label45);
            this.groupBox_K.Controls.Add(this.K_MaliatArzeshAfzoodeh);
            this.groupBox_K.Controls.Add(this.label48);
            this.groupBox_K.Controls.Add(this.K_AvarezArzeshAfzoodeh);
            this.groupBox_K.Controls.Add(this.panelArz_K);
            this.groupBox_K.Controls.Add(this.lblK_Rial);
            this.groupBox_K.Controls.Add(this.label49);
            this.groupBox_K.Controls.Add(this.comArz_K);
            this.groupBox_K.Controls.Add(this.panelArzType_K);
            this.groupBox_K.Location = new System.Drawing.Point(8, 736);
            this.groupBox_K.Name = "groupBox_K";
            this.groupBox_K.Size = new System.Drawing.Size(948, 262);
            this.groupBox_K.TabIndex = 8;
            this.groupBox_K.TabStop = false;
            this.groupBox_K.Text = "مبالغ دریافتی نمایندگی";
            // 
            // panelArzType_K
            // 
            this.panelArzType_K.Controls.Add(this.label57);
            this.panelArzType_K.Controls.Add(this.comArzType_K);
            this.panelArzType_K.Location = new System.Drawing.Point(8, 76);
            this.panelArzType_K.Name = "panelArzType_K";
            this.panelArzType_K.Size = new System.Drawing.Size(932, 42);
            this.panelArzType_K.TabIndex = 1;
            this.panelArzType_K.Visible = false;
            // 
            // comArzType_K
            // 
            this.comArzType_K.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType_K.FormattingEnabled = true;
            this.comArzType_K.Location = new System.Drawing.Point(618, 8);
            this.comArzType_K.Name = "comArzType_K";
            this.comArzType_K.Size = new System.Drawing.Size(170, 22);
            this.comArzType_K.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(826, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "عوارض بیمه نامه:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(516, 39);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 18);
            this.label43.Text = "مالیات بیمه نامه:";
            // 
            // comArz_K
            // 
            this.comArz_K.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArz_K.FormattingEnabled = true;
            this.comArz_K.Items.AddRange(new object[] {
            " انتخاب کنید",
            "ارزی",
            "ریالی"});
            this.comArz_K.Location = new System.Drawing.Point(634, 20);
            this.comArz_K.Name = "comArz_K";
            this.comArz_K.Size = new System.Drawing.Size(170, 22);
            this.comArz_K.TabIndex = 2;
            this.comArz_K.SelectedIndexChanged += new System.EventHandler(this.comArz_K_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(206, 39);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "جمع مبلغ بیمه نامه:";
            // 
            // lblK_Rial
            // 
            this.lblK_Rial.Location = new System.Drawing.Point(340, 23);
            this.lblK_Rial.Name = "lblK_Rial";
            this.lblK_Rial.Size = new System.Drawing.Size(290, 18);
            this.lblK_Rial.Text = "مبلغ ریالی";
            // 
            // panelArz_K
            // 
            this.panelArz_K.Controls.Add(this.btnArzBarabari_K);
            this.panelArz_K.Controls.Add(this.label30);
            this.panelArz_K.Controls.Add(this.K_ArzBarabari_Price);
            this.panelArz_K.Controls.Add(this.label50);
            this.panelArz_K.Controls.Add(this.K_ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz_K.Controls.Add(this.label29);
            this.panelArz_K.Controls.Add(this.K_ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz_K.Controls.Add(this.label37);
            this.panelArz_K.Controls.Add(this.K_ArzPrice);
            this.panelArz_K.Controls.Add(this.label60);
            this.panelArz_K.Controls.Add(this.K_ArzMaliatArzeshAfzoodeh);
            this.panelArz_K.Controls.Add(this.label58);
            this.panelArz_K.Controls.Add(this.K_ArzAvarezArzeshAfzoodeh);
            this.panelArz_K.Location = new System.Drawing.Point(8, 124);
            this.panelArz_K.Name = "panelArz_K";
            this.panelArz_K.Size = new System.Drawing.Size(700, 126);
            this.panelArz_K.TabIndex = 3;
            this.panelArz_K.Visible = false;
            this.panelArz_K.VisibleChanged += new System.EventHandler(this.panelArz_K_VisibleChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(826, 67);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "تعداد ردیف ها:";
            // 
            // K_ArzAvarezArzeshAfzoodeh
            // 
            this.K_ArzAvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 8);
            this.K_ArzAvarezArzeshAfzoodeh.Name = "K_ArzAvarezArzeshAfzoodeh";
            this.K_ArzAvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.K_ArzAvarezArzeshAfzoodeh.TabIndex = 1;
            // 
            // K_ArzMaliatArzeshAfzoodeh
            // 
            this.K_ArzMaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 8);
            this.K_ArzMaliatArzeshAfzoodeh.Name = "K_ArzMaliatArzeshAfzoodeh";
            this.K_ArzMaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.K_ArzMaliatArzeshAfzoodeh.TabIndex = 2;
            // 
            // K_ArzPrice
            // 
            this.K_ArzPrice.Location = new System.Drawing.Point(386, 36);
            this.K_ArzPrice.Name = "K_ArzPrice";
            this.K_ArzPrice.Size = new System.Drawing.Size(170, 22);
            this.K_ArzPrice.TabIndex = 3;
            // 
            // lblVat
            // 
            this.lblVat.Location = new System.Drawing.Point(516, 67);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(130, 18);
            this.lblVat.Text = "عوارض برگشتی نمایندگی:";
            // 
            // lblKhales
            // 
            this.lblKhales.Location = new System.Drawing.Point(206, 67);
            this.lblKhales.Name = "lblKhales";
            this.lblKhales.Size = new System.Drawing.Size(130, 18);
            this.lblKhales.Text = "جمع مبلغ برگشتی نمایندگی:";
            // 
            // lblAvarez
            // 
            this.lblAvarez.Location = new System.Drawing.Point(826, 95);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new System.Drawing.Size(130, 18);
            this.lblAvarez.Text = "مالیات برگشتی نمایندگی:";
            // 
            // K_AvarezArzeshAfzoodeh
            // 
            this.K_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(14, 20);
            this.K_AvarezArzeshAfzoodeh.Name = "K_AvarezArzeshAfzoodeh";
            this.K_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.K_AvarezArzeshAfzoodeh.TabIndex = 4;
            // 
            // K_MaliatArzeshAfzoodeh
            // 
            this.K_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(634, 48);
            this.K_MaliatArzeshAfzoodeh.Name = "K_MaliatArzeshAfzoodeh";
            this.K_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.K_MaliatArzeshAfzoodeh.TabIndex = 5;
            // 
            // K_Price
            // 
            this.K_Price.Location = new System.Drawing.Point(324, 48);
            this.K_Price.Name = "K_Price";
            this.K_Price.Size = new System.Drawing.Size(170, 22);
            this.K_Price.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(516, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "عوارض نمایندگی:";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 1176);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 9;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(206, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "مالیات نمایندگی:";
            // 
            // BimeType
            // 
            this.BimeType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BimeType.FormattingEnabled = true;
            this.BimeType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "بیمه اموال",
            "بیمه اشخاص",
            "بیمه مسئولیت",
            "سایر"});
            this.BimeType.Location = new System.Drawing.Point(340, 38);
            this.BimeType.Name = "BimeType";
            this.BimeType.Size = new System.Drawing.Size(170, 22);
            this.BimeType.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(826, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "جمع مبلغ نمایندگی:";
            // 
            // ErsaLKonande
            // 
            this.ErsaLKonande.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ErsaLKonande.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ErsaLKonande.FormattingEnabled = true;
            this.ErsaLKonande.Items.AddRange(new object[] {
            " انتخاب کنید",
            "بیمه گر",
            "نمایندگی یا کارگزار"});
            this.ErsaLKonande.Location = new System.Drawing.Point(30, 38);
            this.ErsaLKonande.Name = "ErsaLKonande";
            this.ErsaLKonande.Size = new System.Drawing.Size(170, 22);
            this.ErsaLKonande.TabIndex = 11;
            this.ErsaLKonande.SelectedIndexChanged += new System.EventHandler(this.ErsaLKonande_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(516, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "تخفیف برگشتی بیمه نامه:";
            // 
            // comDaryaftType
            // 
            this.comDaryaftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comDaryaftType.FormattingEnabled = true;
            this.comDaryaftType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "مستقیم",
            "از طریق نمایندگی"});
            this.comDaryaftType.Location = new System.Drawing.Point(650, 66);
            this.comDaryaftType.Name = "comDaryaftType";
            this.comDaryaftType.Size = new System.Drawing.Size(170, 22);
            this.comDaryaftType.TabIndex = 12;
            this.comDaryaftType.Visible = false;
            this.comDaryaftType.SelectedIndexChanged += new System.EventHandler(this.comDaryaftType_SelectedIndexChanged);
            // 
            // lblDaryaftType
            // 
            this.lblDaryaftType.Location = new System.Drawing.Point(826, 69);
            this.lblDaryaftType.Name = "lblDaryaftType";
            this.lblDaryaftType.Size = new System.Drawing.Size(130, 18);
            this.lblDaryaftType.Text = "نوع دریافت:";
            this.lblDaryaftType.Visible = false;
            // 
            // groupBox_N
            // 
            this.groupBox_N.Controls.Add(this.label79);
            this.groupBox_N.Controls.Add(this.N_TypeCode);
            this.groupBox_N.Controls.Add(this.label55);
            this.groupBox_N.Controls.Add(this.N_EconomicNO);
            this.groupBox_N.Controls.Add(this.N_lblNationalCode);
            this.groupBox_N.Controls.Add(this.N_NationalCode);
            this.groupBox_N.Controls.Add(this.label11);
            this.groupBox_N.Controls.Add(this.N_TellPishCode);
            this.groupBox_N.Controls.Add(this.label51);
            this.groupBox_N.Controls.Add(this.N_Tell);
            this.groupBox_N.Controls.Add(this.label78);
            this.groupBox_N.Controls.Add(this.N_PostCode);
            this.groupBox_N.Controls.Add(this.lblN_LastNameSherkatName);
            this.groupBox_N.Controls.Add(this.N_LastNameSherkatName);
            this.groupBox_N.Controls.Add(this.label41);
            this.groupBox_N.Controls.Add(this.N_Name);
            this.groupBox_N.Controls.Add(this.label71);
            this.groupBox_N.Controls.Add(this.N_Address);
            this.groupBox_N.Controls.Add(this.label69);
            this.groupBox_N.Controls.Add(this.N_CityCode);
            this.groupBox_N.Controls.Add(this.label70);
            this.groupBox_N.Controls.Add(this.N_StateCode);
            this.groupBox_N.Controls.Add(this.btnGoToFind_N);
            this.groupBox_N.Controls.Add(this.label62);
            this.groupBox_N.Controls.Add(this.N_shomare);
            this.groupBox_N.Location = new System.Drawing.Point(8, 1004);
            this.groupBox_N.Name = "groupBox_N";
            this.groupBox_N.Size = new System.Drawing.Size(948, 166);
            this.groupBox_N.TabIndex = 13;
            this.groupBox_N.TabStop = false;
            this.groupBox_N.Text = "نمایندگی";
            this.groupBox_N.Visible = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(206, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "تخفیف بیمه نامه:";
            // 
            // N_shomare
            // 
            this.N_shomare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_shomare.Location = new System.Drawing.Point(634, 20);
            this.N_shomare.Name = "N_shomare";
            this.N_shomare.Size = new System.Drawing.Size(170, 22);
            this.N_shomare.TabIndex = 1;
            this.N_shomare.Tag = "Required";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(562, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "ارزی جمع:";
            // 
            // btnGoToFind_N
            // 
            this.btnGoToFind_N.Location = new System.Drawing.Point(480, 20);
            this.btnGoToFind_N.Name = "btnGoToFind_N";
            this.btnGoToFind_N.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind_N.TabIndex = 2;
            this.btnGoToFind_N.Text = "جستجو با کد ملی";
            this.btnGoToFind_N.UseVisualStyleBackColor = true;
            this.btnGoToFind_N.Click += new System.EventHandler(this.btnGoToFind_N_Click);
            // 
            // N_StateCode
            // 
            this.N_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.N_StateCode.FormattingEnabled = true;
            this.N_StateCode.Location = new System.Drawing.Point(14, 20);
            this.N_StateCode.Name = "N_StateCode";
            this.N_StateCode.Size = new System.Drawing.Size(170, 22);
            this.N_StateCode.TabIndex = 3;
            this.N_StateCode.Tag = "Required";
            this.N_StateCode.SelectedIndexChanged += new System.EventHandler(this.N_StateCode_SelectedIndexChanged);
            // 
            // N_CityCode
            // 
            this.N_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.N_CityCode.FormattingEnabled = true;
            this.N_CityCode.Location = new System.Drawing.Point(634, 48);
            this.N_CityCode.Name = "N_CityCode";
            this.N_CityCode.Size = new System.Drawing.Size(170, 22);
            this.N_CityCode.TabIndex = 4;
            this.N_CityCode.Tag = "Required";
            // 
            // N_Address
            // 
            this.N_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_Address.Location = new System.Drawing.Point(324, 48);
            this.N_Address.Name = "N_Address";
            this.N_Address.Size = new System.Drawing.Size(170, 22);
            this.N_Address.TabIndex = 5;
            this.N_Address.Tag = "Required";
            // 
            // N_Name
            // 
            this.N_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_Name.Location = new System.Drawing.Point(14, 48);
            this.N_Name.Name = "N_Name";
            this.N_Name.Size = new System.Drawing.Size(170, 22);
            this.N_Name.TabIndex = 6;
            this.N_Name.Tag = "Required";
            // 
            // N_LastNameSherkatName
            // 
            this.N_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_LastNameSherkatName.Location = new System.Drawing.Point(634, 76);
            this.N_LastNameSherkatName.Name = "N_LastNameSherkatName";
            this.N_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.N_LastNameSherkatName.TabIndex = 7;
            this.N_LastNameSherkatName.Tag = "Required";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(252, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "ارزی تخفیف:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(562, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(252, 39);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 18);
            this.label44.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(562, 67);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 18);
            this.label52.Text = "ارزی مبلغ:";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(794, 11);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(130, 18);
            this.label56.Text = "نوع ارز:";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(794, 11);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 18);
            this.label57.Text = "نوع ارز:";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(562, 11);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(130, 18);
            this.label58.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(252, 11);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(130, 18);
            this.label60.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // lblN_LastNameSherkatName
            // 
            this.lblN_LastNameSherkatName.Location = new System.Drawing.Point(810, 79);
            this.lblN_LastNameSherkatName.Name = "lblN_LastNameSherkatName";
            this.lblN_LastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblN_LastNameSherkatName.Text = "نام خانوادگی/نام شرکت:";
            // 
            // N_lblNationalCode
            // 
            this.N_lblNationalCode.Location = new System.Drawing.Point(500, 107);
            this.N_lblNationalCode.Name = "N_lblNationalCode";
            this.N_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.N_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // N_PostCode
            // 
            this.N_PostCode.Location = new System.Drawing.Point(324, 76);
            this.N_PostCode.Name = "N_PostCode";
            this.N_PostCode.Size = new System.Drawing.Size(170, 22);
            this.N_PostCode.TabIndex = 8;
            this.N_PostCode.Tag = "Required";
            // 
            // N_Tell
            // 
            this.N_Tell.Location = new System.Drawing.Point(14, 76);
            this.N_Tell.Name = "N_Tell";
            this.N_Tell.Size = new System.Drawing.Size(170, 22);
            this.N_Tell.TabIndex = 9;
            this.N_Tell.Tag = "Required";
            // 
            // N_TellPishCode
            // 
            this.N_TellPishCode.Location = new System.Drawing.Point(634, 104);
            this.N_TellPishCode.Name = "N_TellPishCode";
            this.N_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.N_TellPishCode.TabIndex = 10;
            this.N_TellPishCode.Tag = "Required";
            // 
            // N_NationalCode
            // 
            this.N_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.N_NationalCode.Location = new System.Drawing.Point(324, 104);
            this.N_NationalCode.Name = "N_NationalCode";
            this.N_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.N_NationalCode.TabIndex = 11;
            this.N_NationalCode.Tag = "Required";
            // 
            // N_EconomicNO
            // 
            this.N_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.N_EconomicNO.Location = new System.Drawing.Point(14, 104);
            this.N_EconomicNO.Name = "N_EconomicNO";
            this.N_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.N_EconomicNO.TabIndex = 12;
            this.N_EconomicNO.Tag = "Required";
            // 
            // N_TypeCode
            // 
            this.N_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.N_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.N_TypeCode.FormattingEnabled = true;
            this.N_TypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.N_TypeCode.Location = new System.Drawing.Point(634, 132);
            this.N_TypeCode.Name = "N_TypeCode";
            this.N_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.N_TypeCode.TabIndex = 13;
            this.N_TypeCode.Tag = "Required";
            this.N_TypeCode.SelectedIndexChanged += new System.EventHandler(this.N_TypeCode_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(562, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "ارزی مبلغ:";
            // 
            // BGozar_Type1Code
            // 
            this.BGozar_Type1Code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BGozar_Type1Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BGozar_Type1Code.FormattingEnabled = true;
            this.BGozar_Type1Code.Location = new System.Drawing.Point(324, 132);
            this.BGozar_Type1Code.Name = "BGozar_Type1Code";
            this.BGozar_Type1Code.Size = new System.Drawing.Size(170, 22);
            this.BGozar_Type1Code.TabIndex = 14;
            this.BGozar_Type1Code.Tag = "Required";
            // 
            // btnReplace_N
            // 
            this.btnReplace_N.Location = new System.Drawing.Point(496, 38);
            this.btnReplace_N.Name = "btnReplace_N";
            this.btnReplace_N.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_N.TabIndex = 6;
            this.btnReplace_N.Text = "انتقال به نمایندگی";
            this.btnReplace_N.UseVisualStyleBackColor = true;
            this.btnReplace_N.Click += new System.EventHandler(this.btnReplace_N_Click);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(252, 61);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(130, 28);
            this.label61.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(562, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 28);
            this.label10.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // M_ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(76, 64);
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.Name = "M_ArzBarabari_AvarezArzeshAfzoodeh";
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 6;
            // 
            // M_ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(386, 92);
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.Name = "M_ArzBarabari_MaliatArzeshAfzoodeh";
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 7;
            // 
            // M_ArzBarabari_TakhfifPrice
            // 
            this.M_ArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(76, 92);
            this.M_ArzBarabari_TakhfifPrice.Name = "M_ArzBarabari_TakhfifPrice";
            this.M_ArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_TakhfifPrice.TabIndex = 8;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(252, 95);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 18);
            this.label54.Text = "نرخ برابری تخفیف:";
            // 
            // M_ArzBarabari_Price
            // 
            this.M_ArzBarabari_Price.Location = new System.Drawing.Point(386, 120);
            this.M_ArzBarabari_Price.Name = "M_ArzBarabari_Price";
            this.M_ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_Price.TabIndex = 9;
            // 
            // K_ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.K_ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(76, 36);
            this.K_ArzBarabari_AvarezArzeshAfzoodeh.Name = "K_ArzBarabari_AvarezArzeshAfzoodeh";
            this.K_ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.K_ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 4;
            // 
            // K_ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.K_ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(386, 64);
            this.K_ArzBarabari_MaliatArzeshAfzoodeh.Name = "K_ArzBarabari_MaliatArzeshAfzoodeh";
            this.K_ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.K_ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 5;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(562, 123);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 18);
            this.label63.Text = "نرخ برابری مبلغ:";
            // 
            // K_ArzBarabari_Price
            // 
            this.K_ArzBarabari_Price.Location = new System.Drawing.Point(76, 64);
            this.K_ArzBarabari_Price.Name = "K_ArzBarabari_Price";
            this.K_ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.K_ArzBarabari_Price.TabIndex = 6;
            // 
            // BimenameDate
            // 
            this.BimenameDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BimenameDate.Location = new System.Drawing.Point(340, 66);
            this.BimenameDate.Mask = "13##/##/##";
            this.BimenameDate.Name = "BimenameDate";
            this.BimenameDate.Size = new System.Drawing.Size(170, 22);
            this.BimenameDate.TabIndex = 14;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(252, 33);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 28);
            this.label29.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(562, 61);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 28);
            this.label50.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BimenameNumber
            // 
            this.BimenameNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BimenameNumber.Location = new System.Drawing.Point(30, 66);
            this.BimenameNumber.Name = "BimenameNumber";
            this.BimenameNumber.Size = new System.Drawing.Size(170, 22);
            this.BimenameNumber.TabIndex = 15;
            // 
            // btnArzBarabari_M
            // 
            this.btnArzBarabari_M.Location = new System.Drawing.Point(232, 120);
            this.btnArzBarabari_M.Name = "btnArzBarabari_M";
            this.btnArzBarabari_M.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari_M.TabIndex = 10;
            this.btnArzBarabari_M.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari_M.UseVisualStyleBackColor = true;
            this.btnArzBarabari_M.Click += new System.EventHandler(this.btnArzBarabari_M_Click);
            // 
            // btnArzBarabari_K
            // 
            this.btnArzBarabari_K.Location = new System.Drawing.Point(542, 92);
            this.btnArzBarabari_K.Name = "btnArzBarabari_K";
            this.btnArzBarabari_K.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari_K.TabIndex = 7;
            this.btnArzBarabari_K.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari_K.UseVisualStyleBackColor = true;
            this.btnArzBarabari_K.Click += new System.EventHandler(this.btnArzBarabari_K_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(252, 67);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "نرخ برابری مبلغ:";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // BimeEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Name = "BimeEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات بیمه";
            this.Load += new System.EventHandler(this.BimeEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BimeEn_FormClosing);
            this.Resize += new System.EventHandler(this.BimeEn_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupBox_N.ResumeLayout(false);
            this.groupBox_N.PerformLayout();
            this.panelArz_K.ResumeLayout(false);
            this.panelArz_K.PerformLayout();
            this.panelArzType_K.ResumeLayout(false);
            this.panelArzType_K.PerformLayout();
            this.groupBox_K.ResumeLayout(false);
            this.groupBox_K.PerformLayout();
            this.panelArzType_M.ResumeLayout(false);
            this.panelArzType_M.PerformLayout();
            this.panelArz_M.ResumeLayout(false);
            this.panelArz_M.PerformLayout();
            this.groupBox_M.ResumeLayout(false);
            this.groupBox_M.PerformLayout();
            this.groupBox_BGozar.ResumeLayout(false);
            this.groupBox_BGozar.PerformLayout();
            this.groupBox_BGar.ResumeLayout(false);
            this.groupBox_BGar.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
