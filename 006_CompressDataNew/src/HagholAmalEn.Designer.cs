namespace CompressDataNew
{
    partial class HagholAmalEn
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox F_TypeCode;
        private System.Windows.Forms.ComboBox F_Tabeiat;
        private System.Windows.Forms.ComboBox F_Type1Code;
        private System.Windows.Forms.ComboBox F_StateCode;
        private System.Windows.Forms.ComboBox F_CityCode;
        private System.Windows.Forms.ComboBox K_TypeCode;
        private System.Windows.Forms.ComboBox K_Tabeiat;
        private System.Windows.Forms.ComboBox K_Type1Code;
        private System.Windows.Forms.ComboBox K_StateCode;
        private System.Windows.Forms.ComboBox K_CityCode;
        private System.Windows.Forms.ComboBox comArz_HagholAmal;
        private System.Windows.Forms.ComboBox comArzType_HagholAmal;
        private System.Windows.Forms.ComboBox comArz_MoameleAsli;
        private System.Windows.Forms.ComboBox comArzType_MoameleAsli;
        private System.Windows.Forms.ComboBox comBargashtType;
        private System.Windows.Forms.ComboBox comboDaryaftAz;
        private System.Windows.Forms.ComboBox comboKalaType;
        private System.Windows.Forms.ComboBox comboReportType;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.CheckBox chkSarjam;
        private System.Windows.Forms.GroupBox groupBox_Foroushande;
        private System.Windows.Forms.GroupBox groupBox_Kharidar;
        private System.Windows.Forms.GroupBox groupBox_MoameleAsli;
        private System.Windows.Forms.GroupBox groupBox_HagholAmal;
        private System.Windows.Forms.Panel panelRiali_HagholAmal;
        private System.Windows.Forms.Panel panelArz_HagholAmal;
        private System.Windows.Forms.Panel panelArzType_HagholAmal;
        private System.Windows.Forms.Panel panelRiali_MoameleAsli;
        private System.Windows.Forms.Panel panelArz_MoameleAsli;
        private System.Windows.Forms.Panel panelArzType_MoameleAsli;
        private DevComponents.DotNetBar.Controls.TextBoxX F_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX F_LastNameSherkatName;
        private DevComponents.DotNetBar.Controls.TextBoxX F_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX K_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX K_LastNameSherkatName;
        private DevComponents.DotNetBar.Controls.TextBoxX K_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX KalaKhadamatName;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FactorDate_HagholAmal;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FactorDate_MoameleAsli;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate_HagholAmal;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate_MoameleAsli;
        private College.M_TextBox F_EconomicNO;
        private College.M_TextBox F_NationalCode;
        private College.M_TextBox F_PostCode;
        private College.M_TextBox F_Tell;
        private College.M_TextBox F_TellPishCode;
        private College.M_TextBox K_EconomicNO;
        private College.M_TextBox K_NationalCode;
        private College.M_TextBox K_PostCode;
        private College.M_TextBox K_Tell;
        private College.M_TextBox K_TellPishCode;
        private College.M_TextBox KalaCode;
        private College.M_TextBox FactorNO_HagholAmal;
        private College.M_TextBox FactorNO_MoameleAsli;
        private College.M_TextBox txtSanadNO_HagholAmal;
        private College.M_TextBox txtSanadNO_MoameleAsli;
        private College.M_TextBox Nerkh_HagholAmal;
        private College.M_TextBox H_Price;
        private College.M_TextBox H_txtTakhfifPrice;
        private College.M_TextBox H_MaliatArzeshAfzoodeh;
        private College.M_TextBox H_AvarezArzeshAfzoodeh;
        private College.M_TextBox H_SayerAvarez;
        private College.M_TextBox M_Price;
        private College.M_TextBox M_txtTakhfifPrice;
        private College.M_TextBox M_MaliatArzeshAfzoodeh;
        private College.M_TextBox M_AvarezArzeshAfzoodeh;
        private College.M_TextBox M_SayerAvarez;
        private College.M_TextBox ArzPrice_HagholAmal;
        private College.M_TextBox ArztxtTakhfifPrice_HagholAmal;
        private College.M_TextBox ArzMaliatArzeshAfzoodeh_HagholAmal;
        private College.M_TextBox ArzAvarezArzeshAfzoodeh_HagholAmal;
        private College.M_TextBox ArzSayerAvarez_HagholAmal;
        private College.M_TextBox ArzPrice_MoameleAsli;
        private College.M_TextBox ArztxtTakhfifPrice_MoameleAsli;
        private College.M_TextBox ArzMaliatArzeshAfzoodeh_MoameleAsli;
        private College.M_TextBox ArzAvarezArzeshAfzoodeh_MoameleAsli;
        private College.M_TextBox ArzSayerAvarez_MoameleAsli;
        private College.M_TextBox txtArzBarabari_Price;
        private College.M_TextBox txtArzBarabari_TakhfifPrice;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_SayerAvarez;
        private College.M_TextBox txt_H_ArzBarabari_Price;
        private College.M_TextBox txt_H_ArzBarabari_TakhfifPrice;
        private College.M_TextBox txt_H_ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox txt_H_ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox txt_H_ArzBarabari_SayerAvarez;
        private College.M_TextBox txtMoadelRialiPrice_HagholAmal;
        private College.M_TextBox txtMoadelRialiTakhfifPrice_HagholAmal;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal;
        private College.M_TextBox txtMoadelRiali_SayerAvarez_HagholAmal;
        private College.M_TextBox txtMoadelRialiPrice_MoameleAsli;
        private College.M_TextBox txtMoadelRialiTakhfifPrice_MoameleAsli;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli;
        private College.M_TextBox txtMoadelRiali_SayerAvarez_MoameleAsli;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.Label txtMablaq;
        private System.Windows.Forms.Label txtVAT;
        private System.Windows.Forms.Label txtAvarez;
        private System.Windows.Forms.Label txtMablaqB;
        private System.Windows.Forms.Label txtVATB;
        private System.Windows.Forms.Label txtAvarezB;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnReplace_F;
        private System.Windows.Forms.Button btnReplace_K;
        private System.Windows.Forms.DataGridView grdFind;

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
            this.F_TypeCode = new System.Windows.Forms.ComboBox();
            this.F_Tabeiat = new System.Windows.Forms.ComboBox();
            this.F_Type1Code = new System.Windows.Forms.ComboBox();
            this.F_StateCode = new System.Windows.Forms.ComboBox();
            this.F_CityCode = new System.Windows.Forms.ComboBox();
            this.K_TypeCode = new System.Windows.Forms.ComboBox();
            this.K_Tabeiat = new System.Windows.Forms.ComboBox();
            this.K_Type1Code = new System.Windows.Forms.ComboBox();
            this.K_StateCode = new System.Windows.Forms.ComboBox();
            this.K_CityCode = new System.Windows.Forms.ComboBox();
            this.comArz_HagholAmal = new System.Windows.Forms.ComboBox();
            this.comArzType_HagholAmal = new System.Windows.Forms.ComboBox();
            this.comArz_MoameleAsli = new System.Windows.Forms.ComboBox();
            this.comArzType_MoameleAsli = new System.Windows.Forms.ComboBox();
            this.comBargashtType = new System.Windows.Forms.ComboBox();
            this.comboDaryaftAz = new System.Windows.Forms.ComboBox();
            this.comboKalaType = new System.Windows.Forms.ComboBox();
            this.comboReportType = new System.Windows.Forms.ComboBox();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.chkSarjam = new System.Windows.Forms.CheckBox();
            this.groupBox_Foroushande = new System.Windows.Forms.GroupBox();
            this.groupBox_Kharidar = new System.Windows.Forms.GroupBox();
            this.groupBox_MoameleAsli = new System.Windows.Forms.GroupBox();
            this.groupBox_HagholAmal = new System.Windows.Forms.GroupBox();
            this.panelRiali_HagholAmal = new System.Windows.Forms.Panel();
            this.panelArz_HagholAmal = new System.Windows.Forms.Panel();
            this.panelArzType_HagholAmal = new System.Windows.Forms.Panel();
            this.panelRiali_MoameleAsli = new System.Windows.Forms.Panel();
            this.panelArz_MoameleAsli = new System.Windows.Forms.Panel();
            this.panelArzType_MoameleAsli = new System.Windows.Forms.Panel();
            this.F_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.F_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.F_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.K_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.K_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.K_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.KalaKhadamatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.FactorDate_HagholAmal = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.FactorDate_MoameleAsli = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtSanadDate_HagholAmal = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtSanadDate_MoameleAsli = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.F_EconomicNO = new College.M_TextBox();
            this.F_NationalCode = new College.M_TextBox();
            this.F_PostCode = new College.M_TextBox();
            this.F_Tell = new College.M_TextBox();
            this.F_TellPishCode = new College.M_TextBox();
            this.K_EconomicNO = new College.M_TextBox();
            this.K_NationalCode = new College.M_TextBox();
            this.K_PostCode = new College.M_TextBox();
            this.K_Tell = new College.M_TextBox();
            this.K_TellPishCode = new College.M_TextBox();
            this.KalaCode = new College.M_TextBox();
            this.FactorNO_HagholAmal = new College.M_TextBox();
            this.FactorNO_MoameleAsli = new College.M_TextBox();
            this.txtSanadNO_HagholAmal = new College.M_TextBox();
            this.txtSanadNO_MoameleAsli = new College.M_TextBox();
            this.Nerkh_HagholAmal = new College.M_TextBox();
            this.H_Price = new College.M_TextBox();
            this.H_txtTakhfifPrice = new College.M_TextBox();
            this.H_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.H_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.H_SayerAvarez = new College.M_TextBox();
            this.M_Price = new College.M_TextBox();
            this.M_txtTakhfifPrice = new College.M_TextBox();
            this.M_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.M_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.M_SayerAvarez = new College.M_TextBox();
            this.ArzPrice_HagholAmal = new College.M_TextBox();
            this.ArztxtTakhfifPrice_HagholAmal = new College.M_TextBox();
            this.ArzMaliatArzeshAfzoodeh_HagholAmal = new College.M_TextBox();
            this.ArzAvarezArzeshAfzoodeh_HagholAmal = new College.M_TextBox();
            this.ArzSayerAvarez_HagholAmal = new College.M_TextBox();
            this.ArzPrice_MoameleAsli = new College.M_TextBox();
            this.ArztxtTakhfifPrice_MoameleAsli = new College.M_TextBox();
            this.ArzMaliatArzeshAfzoodeh_MoameleAsli = new College.M_TextBox();
            this.ArzAvarezArzeshAfzoodeh_MoameleAsli = new College.M_TextBox();
            this.ArzSayerAvarez_MoameleAsli = new College.M_TextBox();
            this.txtArzBarabari_Price = new College.M_TextBox();
            this.txtArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.txt_H_ArzBarabari_Price = new College.M_TextBox();
            this.txt_H_ArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.txt_H_ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.txt_H_ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txt_H_ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.txtMoadelRialiPrice_HagholAmal = new College.M_TextBox();
            this.txtMoadelRialiTakhfifPrice_HagholAmal = new College.M_TextBox();
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal = new College.M_TextBox();
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal = new College.M_TextBox();
            this.txtMoadelRiali_SayerAvarez_HagholAmal = new College.M_TextBox();
            this.txtMoadelRialiPrice_MoameleAsli = new College.M_TextBox();
            this.txtMoadelRialiTakhfifPrice_MoameleAsli = new College.M_TextBox();
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli = new College.M_TextBox();
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli = new College.M_TextBox();
            this.txtMoadelRiali_SayerAvarez_MoameleAsli = new College.M_TextBox();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.lblSal = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnHazf = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtMablaq = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.Label();
            this.txtAvarez = new System.Windows.Forms.Label();
            this.txtMablaqB = new System.Windows.Forms.Label();
            this.txtVATB = new System.Windows.Forms.Label();
            this.txtAvarezB = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnReplace_F = new System.Windows.Forms.Button();
            this.btnReplace_K = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.groupBox_Foroushande.SuspendLayout();
            this.groupBox_Kharidar.SuspendLayout();
            this.groupBox_MoameleAsli.SuspendLayout();
            this.groupBox_HagholAmal.SuspendLayout();
            this.panelRiali_HagholAmal.SuspendLayout();
            this.panelArz_HagholAmal.SuspendLayout();
            this.panelArzType_HagholAmal.SuspendLayout();
            this.panelRiali_MoameleAsli.SuspendLayout();
            this.panelArz_MoameleAsli.SuspendLayout();
            this.panelArzType_MoameleAsli.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
            this.SuspendLayout();
            // 
            // F_TypeCode
            // 
            this.F_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_TypeCode.FormattingEnabled = true;
            this.F_TypeCode.Items.AddRange(new object[] {
            " انتخاب کنید",
            "حقیقی",
            "حقوقی"});
            this.F_TypeCode.Location = new System.Drawing.Point(634, 20);
            this.F_TypeCode.Name = "F_TypeCode";
            this.F_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.F_TypeCode.TabIndex = 1;
            // 
            // F_Tabeiat
            // 
            this.F_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_Tabeiat.FormattingEnabled = true;
            this.F_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.F_Tabeiat.Location = new System.Drawing.Point(324, 20);
            this.F_Tabeiat.Name = "F_Tabeiat";
            this.F_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.F_Tabeiat.TabIndex = 2;
            // 
            // F_Type1Code
            // 
            this.F_Type1Code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Type1Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_Type1Code.FormattingEnabled = true;
            this.F_Type1Code.Location = new System.Drawing.Point(14, 20);
            this.F_Type1Code.Name = "F_Type1Code";
            this.F_Type1Code.Size = new System.Drawing.Size(170, 22);
            this.F_Type1Code.TabIndex = 3;
            // 
            // F_StateCode
            // 
            this.F_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_StateCode.FormattingEnabled = true;
            this.F_StateCode.Location = new System.Drawing.Point(634, 48);
            this.F_StateCode.Name = "F_StateCode";
            this.F_StateCode.Size = new System.Drawing.Size(170, 22);
            this.F_StateCode.TabIndex = 4;
            this.F_StateCode.SelectedIndexChanged += new System.EventHandler(this.F_StateCode_SelectedIndexChanged);
            // 
            // F_CityCode
            // 
            this.F_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_CityCode.FormattingEnabled = true;
            this.F_CityCode.Location = new System.Drawing.Point(324, 48);
            this.F_CityCode.Name = "F_CityCode";
            this.F_CityCode.Size = new System.Drawing.Size(170, 22);
            this.F_CityCode.TabIndex = 5;
            // 
            // K_TypeCode
            // 
            this.K_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K_TypeCode.FormattingEnabled = true;
            this.K_TypeCode.Items.AddRange(new object[] {
            " انتخاب کنید",
            "حقیقی",
            "حقوقی"});
            this.K_TypeCode.Location = new System.Drawing.Point(634, 20);
            this.K_TypeCode.Name = "K_TypeCode";
            this.K_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.K_TypeCode.TabIndex = 1;
            // 
            // K_Tabeiat
            // 
            this.K_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K_Tabeiat.FormattingEnabled = true;
            this.K_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.K_Tabeiat.Location = new System.Drawing.Point(324, 20);
            this.K_Tabeiat.Name = "K_Tabeiat";
            this.K_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.K_Tabeiat.TabIndex = 2;
            // 
            // K_Type1Code
            // 
            this.K_Type1Code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_Type1Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K_Type1Code.FormattingEnabled = true;
            this.K_Type1Code.Location = new System.Drawing.Point(14, 20);
            this.K_Type1Code.Name = "K_Type1Code";
            this.K_Type1Code.Size = new System.Drawing.Size(170, 22);
            this.K_Type1Code.TabIndex = 3;
            // 
            // K_StateCode
            // 
            this.K_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K_StateCode.FormattingEnabled = true;
            this.K_StateCode.Location = new System.Drawing.Point(634, 48);
            this.K_StateCode.Name = "K_StateCode";
            this.K_StateCode.Size = new System.Drawing.Size(170, 22);
            this.K_StateCode.TabIndex = 4;
            this.K_StateCode.SelectedIndexChanged += new System.EventHandler(this.K_StateCode_SelectedIndexChanged);
            // 
            // K_CityCode
            // 
            this.K_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.K_CityCode.FormattingEnabled = true;
            this.K_CityCode.Location = new System.Drawing.Point(324, 48);
            this.K_CityCode.Name = "K_CityCode";
            this.K_CityCode.Size = new System.Drawing.Size(170, 22);
            this.K_CityCode.TabIndex = 5;
            // 
            // comArz_HagholAmal
            // 
            this.comArz_HagholAmal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comArz_HagholAmal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArz_HagholAmal.FormattingEnabled = true;
            this.comArz_HagholAmal.Items.AddRange(new object[] {
            " انتخاب کنید",
            "ریالی",
            "ارزی",
            "ریالی و ارزی"});
            this.comArz_HagholAmal.Location = new System.Drawing.Point(634, 20);
            this.comArz_HagholAmal.Name = "comArz_HagholAmal";
            this.comArz_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.comArz_HagholAmal.TabIndex = 1;
            this.comArz_HagholAmal.SelectedIndexChanged += new System.EventHandler(this.comArz_SelectedIndexChanged);
            // 
            // comArzType_HagholAmal
            // 
            this.comArzType_HagholAmal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType_HagholAmal.FormattingEnabled = true;
            this.comArzType_HagholAmal.Location = new System.Drawing.Point(618, 8);
            this.comArzType_HagholAmal.Name = "comArzType_HagholAmal";
            this.comArzType_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.comArzType_HagholAmal.TabIndex = 1;
            // 
            // comArz_MoameleAsli
            // 
            this.comArz_MoameleAsli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comArz_MoameleAsli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArz_MoameleAsli.FormattingEnabled = true;
            this.comArz_MoameleAsli.Items.AddRange(new object[] {
            " انتخاب کنید",
            "ریالی",
            "ارزی",
            "ریالی و ارزی"});
            this.comArz_MoameleAsli.Location = new System.Drawing.Point(634, 20);
            this.comArz_MoameleAsli.Name = "comArz_MoameleAsli";
            this.comArz_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.comArz_MoameleAsli.TabIndex = 1;
            this.comArz_MoameleAsli.SelectedIndexChanged += new System.EventHandler(this.comArz_SelectedIndexChanged);
            // 
            // comArzType_MoameleAsli
            // 
            this.comArzType_MoameleAsli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType_MoameleAsli.FormattingEnabled = true;
            this.comArzType_MoameleAsli.Location = new System.Drawing.Point(618, 8);
            this.comArzType_MoameleAsli.Name = "comArzType_MoameleAsli";
            this.comArzType_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.comArzType_MoameleAsli.TabIndex = 1;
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
            this.comBargashtType.Location = new System.Drawing.Point(324, 20);
            this.comBargashtType.Name = "comBargashtType";
            this.comBargashtType.Size = new System.Drawing.Size(170, 22);
            this.comBargashtType.TabIndex = 2;
            // 
            // comboDaryaftAz
            // 
            this.comboDaryaftAz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboDaryaftAz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDaryaftAz.FormattingEnabled = true;
            this.comboDaryaftAz.Items.AddRange(new object[] {
            " انتخاب کنید",
            "فروشنده",
            "خریدار",
            "سایر"});
            this.comboDaryaftAz.Location = new System.Drawing.Point(650, 8);
            this.comboDaryaftAz.Name = "comboDaryaftAz";
            this.comboDaryaftAz.Size = new System.Drawing.Size(170, 22);
            this.comboDaryaftAz.TabIndex = 1;
            this.comboDaryaftAz.SelectedIndexChanged += new System.EventHandler(this.comboReportType_SelectedIndexChanged);
            // 
            // comboKalaType
            // 
            this.comboKalaType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboKalaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKalaType.FormattingEnabled = true;
            this.comboKalaType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "دارو",
            "دخانیات",
            "موبایل",
            "لوازم خانگی برقی",
            "قطعات مصرفی و یدکی وسایل نقلیه",
            "فراورده ها و مشتقات نفتی و گازی و پتروشیمیایی",
            "طلا اعم از شمش ،مسکوکات و مصنوعات زینتی",
            "منسوجات و پوشاک",
            "اسباب بازی",
            "دام زنده، گوشت سفید و قرمز",
            "محصولات اساسی کشاورزی",
            "سایر کالا ها"});
            this.comboKalaType.Location = new System.Drawing.Point(14, 20);
            this.comboKalaType.Name = "comboKalaType";
            this.comboKalaType.Size = new System.Drawing.Size(170, 22);
            this.comboKalaType.TabIndex = 3;
            // 
            // comboReportType
            // 
            this.comboReportType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReportType.FormattingEnabled = true;
            this.comboReportType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "حق العمل",
            "معامله اصلی"});
            this.comboReportType.Location = new System.Drawing.Point(340, 8);
            this.comboReportType.Name = "comboReportType";
            this.comboReportType.Size = new System.Drawing.Size(170, 22);
            this.comboReportType.TabIndex = 2;
            this.comboReportType.SelectedIndexChanged += new System.EventHandler(this.comboReportType_SelectedIndexChanged);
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
            // chkSarjam
            // 
            this.chkSarjam.Location = new System.Drawing.Point(650, 48);
            this.chkSarjam.Name = "chkSarjam";
            this.chkSarjam.Size = new System.Drawing.Size(290, 22);
            this.chkSarjam.TabIndex = 4;
            this.chkSarjam.CheckStateChanged += new System.EventHandler(this.comboReportType_SelectedIndexChanged);
            this.chkSarjam.Text = "سرجمع";
            // 
            // groupBox_Foroushande
            // 
            this.groupBox_Foroushande.Controls.Add(this.label33);
            this.groupBox_Foroushande.Controls.Add(this.F_TellPishCode);
            this.groupBox_Foroushande.Controls.Add(this.label32);
            this.groupBox_Foroushande.Controls.Add(this.F_Tell);
            this.groupBox_Foroushande.Controls.Add(this.label31);
            this.groupBox_Foroushande.Controls.Add(this.F_PostCode);
            this.groupBox_Foroushande.Controls.Add(this.label30);
            this.groupBox_Foroushande.Controls.Add(this.F_NationalCode);
            this.groupBox_Foroushande.Controls.Add(this.label29);
            this.groupBox_Foroushande.Controls.Add(this.F_EconomicNO);
            this.groupBox_Foroushande.Controls.Add(this.label20);
            this.groupBox_Foroushande.Controls.Add(this.F_Address);
            this.groupBox_Foroushande.Controls.Add(this.label19);
            this.groupBox_Foroushande.Controls.Add(this.F_LastNameSherkatName);
            this.groupBox_Foroushande.Controls.Add(this.label18);
            this.groupBox_Foroushande.Controls.Add(this.F_Name);
            this.groupBox_Foroushande.Controls.Add(this.label5);
            this.groupBox_Foroushande.Controls.Add(this.F_CityCode);
            this.groupBox_Foroushande.Controls.Add(this.label4);
            this.groupBox_Foroushande.Controls.Add(this.F_StateCode);
            this.groupBox_Foroushande.Controls.Add(this.label3);
            this.groupBox_Foroushande.Controls.Add(this.F_Type1Code);
            this.groupBox_Foroushande.Controls.Add(this.label2);
            this.groupBox_Foroushande.Controls.Add(this.F_Tabeiat);
            this.groupBox_Foroushande.Controls.Add(this.label1);
            this.groupBox_Foroushande.Controls.Add(this.F_TypeCode);
            this.groupBox_Foroushande.Location = new System.Drawing.Point(8, 38);
            this.groupBox_Foroushande.Name = "groupBox_Foroushande";
            this.groupBox_Foroushande.Size = new System.Drawing.Size(948, 166);
            this.groupBox_Foroushande.TabIndex = 3;
            this.groupBox_Foroushande.TabStop = false;
            this.groupBox_Foroushande.Text = "فروشنده";
            // 
            // groupBox_Kharidar
            // 
            this.groupBox_Kharidar.Controls.Add(this.label38);
            this.groupBox_Kharidar.Controls.Add(this.K_TellPishCode);
            this.groupBox_Kharidar.Controls.Add(this.label37);
            this.groupBox_Kharidar.Controls.Add(this.K_Tell);
            this.groupBox_Kharidar.Controls.Add(this.label36);
            this.groupBox_Kharidar.Controls.Add(this.K_PostCode);
            this.groupBox_Kharidar.Controls.Add(this.label35);
            this.groupBox_Kharidar.Controls.Add(this.K_NationalCode);
            this.groupBox_Kharidar.Controls.Add(this.label34);
            this.groupBox_Kharidar.Controls.Add(this.K_EconomicNO);
            this.groupBox_Kharidar.Controls.Add(this.label23);
            this.groupBox_Kharidar.Controls.Add(this.K_Address);
            this.groupBox_Kharidar.Controls.Add(this.label22);
            this.groupBox_Kharidar.Controls.Add(this.K_LastNameSherkatName);
            this.groupBox_Kharidar.Controls.Add(this.label21);
            this.groupBox_Kharidar.Controls.Add(this.K_Name);
            this.groupBox_Kharidar.Controls.Add(this.label10);
            this.groupBox_Kharidar.Controls.Add(this.K_CityCode);
            this.groupBox_Kharidar.Controls.Add(this.label9);
            this.groupBox_Kharidar.Controls.Add(this.K_StateCode);
            this.groupBox_Kharidar.Controls.Add(this.label8);
            this.groupBox_Kharidar.Controls.Add(this.K_Type1Code);
            this.groupBox_Kharidar.Controls.Add(this.label7);
            this.groupBox_Kharidar.Controls.Add(this.K_Tabeiat);
            this.groupBox_Kharidar.Controls.Add(this.label6);
            this.groupBox_Kharidar.Controls.Add(this.K_TypeCode);
            this.groupBox_Kharidar.Location = new System.Drawing.Point(8, 210);
            this.groupBox_Kharidar.Name = "groupBox_Kharidar";
            this.groupBox_Kharidar.Size = new System.Drawing.Size(948, 166);
            this.groupBox_Kharidar.TabIndex = 4;
            this.groupBox_Kharidar.TabStop = false;
            this.groupBox_Kharidar.Text = "خریدار";
            // 
            // groupBox_MoameleAsli
            // 
            this.groupBox_MoameleAsli.Controls.Add(this.label43);
            this.groupBox_MoameleAsli.Controls.Add(this.txtSanadNO_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.label41);
            this.groupBox_MoameleAsli.Controls.Add(this.FactorNO_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.label39);
            this.groupBox_MoameleAsli.Controls.Add(this.KalaCode);
            this.groupBox_MoameleAsli.Controls.Add(this.label28);
            this.groupBox_MoameleAsli.Controls.Add(this.txtSanadDate_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.label26);
            this.groupBox_MoameleAsli.Controls.Add(this.FactorDate_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.label24);
            this.groupBox_MoameleAsli.Controls.Add(this.KalaKhadamatName);
            this.groupBox_MoameleAsli.Controls.Add(this.panelArzType_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.panelArz_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.panelRiali_MoameleAsli);
            this.groupBox_MoameleAsli.Controls.Add(this.chkSarjam);
            this.groupBox_MoameleAsli.Controls.Add(this.label15);
            this.groupBox_MoameleAsli.Controls.Add(this.comboKalaType);
            this.groupBox_MoameleAsli.Controls.Add(this.label13);
            this.groupBox_MoameleAsli.Controls.Add(this.comBargashtType);
            this.groupBox_MoameleAsli.Controls.Add(this.label12);
            this.groupBox_MoameleAsli.Controls.Add(this.comArz_MoameleAsli);
            this.groupBox_MoameleAsli.Location = new System.Drawing.Point(8, 382);
            this.groupBox_MoameleAsli.Name = "groupBox_MoameleAsli";
            this.groupBox_MoameleAsli.Size = new System.Drawing.Size(948, 534);
            this.groupBox_MoameleAsli.TabIndex = 5;
            this.groupBox_MoameleAsli.TabStop = false;
            this.groupBox_MoameleAsli.Text = "معامله اصلی";
            // 
            // groupBox_HagholAmal
            // 
            this.groupBox_HagholAmal.Controls.Add(this.label44);
            this.groupBox_HagholAmal.Controls.Add(this.Nerkh_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.label42);
            this.groupBox_HagholAmal.Controls.Add(this.txtSanadNO_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.label40);
            this.groupBox_HagholAmal.Controls.Add(this.FactorNO_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.label27);
            this.groupBox_HagholAmal.Controls.Add(this.txtSanadDate_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.label25);
            this.groupBox_HagholAmal.Controls.Add(this.FactorDate_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.panelArzType_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.panelArz_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.panelRiali_HagholAmal);
            this.groupBox_HagholAmal.Controls.Add(this.label11);
            this.groupBox_HagholAmal.Controls.Add(this.comArz_HagholAmal);
            this.groupBox_HagholAmal.Location = new System.Drawing.Point(8, 922);
            this.groupBox_HagholAmal.Name = "groupBox_HagholAmal";
            this.groupBox_HagholAmal.Size = new System.Drawing.Size(948, 478);
            this.groupBox_HagholAmal.TabIndex = 6;
            this.groupBox_HagholAmal.TabStop = false;
            this.groupBox_HagholAmal.Text = "حق العمل";
            // 
            // panelRiali_HagholAmal
            // 
            this.panelRiali_HagholAmal.Controls.Add(this.label49);
            this.panelRiali_HagholAmal.Controls.Add(this.H_SayerAvarez);
            this.panelRiali_HagholAmal.Controls.Add(this.label48);
            this.panelRiali_HagholAmal.Controls.Add(this.H_AvarezArzeshAfzoodeh);
            this.panelRiali_HagholAmal.Controls.Add(this.label47);
            this.panelRiali_HagholAmal.Controls.Add(this.H_MaliatArzeshAfzoodeh);
            this.panelRiali_HagholAmal.Controls.Add(this.label46);
            this.panelRiali_HagholAmal.Controls.Add(this.H_txtTakhfifPrice);
            this.panelRiali_HagholAmal.Controls.Add(this.label45);
            this.panelRiali_HagholAmal.Controls.Add(this.H_Price);
            this.panelRiali_HagholAmal.Location = new System.Drawing.Point(8, 76);
            this.panelRiali_HagholAmal.Name = "panelRiali_HagholAmal";
            this.panelRiali_HagholAmal.Size = new System.Drawing.Size(932, 98);
            this.panelRiali_HagholAmal.TabIndex = 2;
            // 
            // panelArz_HagholAmal
            // 
            this.panelArz_HagholAmal.Controls.Add(this.label82);
            this.panelArz_HagholAmal.Controls.Add(this.txtMoadelRiali_SayerAvarez_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label81);
            this.panelArz_HagholAmal.Controls.Add(this.txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label80);
            this.panelArz_HagholAmal.Controls.Add(this.txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label79);
            this.panelArz_HagholAmal.Controls.Add(this.txtMoadelRialiTakhfifPrice_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label78);
            this.panelArz_HagholAmal.Controls.Add(this.txtMoadelRialiPrice_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label77);
            this.panelArz_HagholAmal.Controls.Add(this.txt_H_ArzBarabari_SayerAvarez);
            this.panelArz_HagholAmal.Controls.Add(this.label76);
            this.panelArz_HagholAmal.Controls.Add(this.txt_H_ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz_HagholAmal.Controls.Add(this.label75);
            this.panelArz_HagholAmal.Controls.Add(this.txt_H_ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz_HagholAmal.Controls.Add(this.label74);
            this.panelArz_HagholAmal.Controls.Add(this.txt_H_ArzBarabari_TakhfifPrice);
            this.panelArz_HagholAmal.Controls.Add(this.label73);
            this.panelArz_HagholAmal.Controls.Add(this.txt_H_ArzBarabari_Price);
            this.panelArz_HagholAmal.Controls.Add(this.label62);
            this.panelArz_HagholAmal.Controls.Add(this.ArzSayerAvarez_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label61);
            this.panelArz_HagholAmal.Controls.Add(this.ArzAvarezArzeshAfzoodeh_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label60);
            this.panelArz_HagholAmal.Controls.Add(this.ArzMaliatArzeshAfzoodeh_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label59);
            this.panelArz_HagholAmal.Controls.Add(this.ArztxtTakhfifPrice_HagholAmal);
            this.panelArz_HagholAmal.Controls.Add(this.label58);
            this.panelArz_HagholAmal.Controls.Add(this.ArzPrice_HagholAmal);
            this.panelArz_HagholAmal.Location = new System.Drawing.Point(8, 180);
            this.panelArz_HagholAmal.Name = "panelArz_HagholAmal";
            this.panelArz_HagholAmal.Size = new System.Drawing.Size(700, 238);
            this.panelArz_HagholAmal.TabIndex = 3;
            // 
            // panelArzType_HagholAmal
            // 
            this.panelArzType_HagholAmal.Controls.Add(this.label56);
            this.panelArzType_HagholAmal.Controls.Add(this.comArzType_HagholAmal);
            this.panelArzType_HagholAmal.Location = new System.Drawing.Point(8, 424);
            this.panelArzType_HagholAmal.Name = "panelArzType_HagholAmal";
            this.panelArzType_HagholAmal.Size = new System.Drawing.Size(932, 42);
            this.panelArzType_HagholAmal.TabIndex = 4;
            // 
            // panelRiali_MoameleAsli
            // 
            this.panelRiali_MoameleAsli.Controls.Add(this.label54);
            this.panelRiali_MoameleAsli.Controls.Add(this.M_SayerAvarez);
            this.panelRiali_MoameleAsli.Controls.Add(this.label53);
            this.panelRiali_MoameleAsli.Controls.Add(this.M_AvarezArzeshAfzoodeh);
            this.panelRiali_MoameleAsli.Controls.Add(this.label52);
            this.panelRiali_MoameleAsli.Controls.Add(this.M_MaliatArzeshAfzoodeh);
            this.panelRiali_MoameleAsli.Controls.Add(this.label51);
            this.panelRiali_MoameleAsli.Controls.Add(this.M_txtTakhfifPrice);
            this.panelRiali_MoameleAsli.Controls.Add(this.label50);
            this.panelRiali_MoameleAsli.Controls.Add(this.M_Price);
            this.panelRiali_MoameleAsli.Location = new System.Drawing.Point(8, 132);
            this.panelRiali_MoameleAsli.Name = "panelRiali_MoameleAsli";
            this.panelRiali_MoameleAsli.Size = new System.Drawing.Size(932, 98);
            this.panelRiali_MoameleAsli.TabIndex = 5;
            // 
            // panelArz_MoameleAsli
            // 
            this.panelArz_MoameleAsli.Controls.Add(this.label87);
            this.panelArz_MoameleAsli.Controls.Add(this.txtMoadelRiali_SayerAvarez_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label86);
            this.panelArz_MoameleAsli.Controls.Add(this.txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label85);
            this.panelArz_MoameleAsli.Controls.Add(this.txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label84);
            this.panelArz_MoameleAsli.Controls.Add(this.txtMoadelRialiTakhfifPrice_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label83);
            this.panelArz_MoameleAsli.Controls.Add(this.txtMoadelRialiPrice_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label72);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzBarabari_SayerAvarez);
            this.panelArz_MoameleAsli.Controls.Add(this.label71);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz_MoameleAsli.Controls.Add(this.label70);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz_MoameleAsli.Controls.Add(this.label69);
            this.panelArz_MoameleAsli.Controls.Add(this.txtArzBarabari_TakhfifPrice);
            this.panelArz_MoameleAsli.Controls.Add(this.label68);
            this.panelArz_MoameleAsli.Controls.Add(this.txtArzBarabari_Price);
            this.panelArz_MoameleAsli.Controls.Add(this.label67);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzSayerAvarez_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label66);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzAvarezArzeshAfzoodeh_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label65);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzMaliatArzeshAfzoodeh_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label64);
            this.panelArz_MoameleAsli.Controls.Add(this.ArztxtTakhfifPrice_MoameleAsli);
            this.panelArz_MoameleAsli.Controls.Add(this.label63);
            this.panelArz_MoameleAsli.Controls.Add(this.ArzPrice_MoameleAsli);
            this.panelArz_MoameleAsli.Location = new System.Drawing.Point(8, 236);
            this.panelArz_MoameleAsli.Name = "panelArz_MoameleAsli";
            this.panelArz_MoameleAsli.Size = new System.Drawing.Size(700, 238);
            this.panelArz_MoameleAsli.TabIndex = 6;
            // 
            // panelArzType_MoameleAsli
            // 
            this.panelArzType_MoameleAsli.Controls.Add(this.label57);
            this.panelArzType_MoameleAsli.Controls.Add(this.comArzType_MoameleAsli);
            this.panelArzType_MoameleAsli.Location = new System.Drawing.Point(8, 480);
            this.panelArzType_MoameleAsli.Name = "panelArzType_MoameleAsli";
            this.panelArzType_MoameleAsli.Size = new System.Drawing.Size(932, 42);
            this.panelArzType_MoameleAsli.TabIndex = 7;
            // 
            // F_Name
            // 
            this.F_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Name.Location = new System.Drawing.Point(14, 48);
            this.F_Name.Name = "F_Name";
            this.F_Name.Size = new System.Drawing.Size(170, 22);
            this.F_Name.TabIndex = 6;
            // 
            // F_LastNameSherkatName
            // 
            this.F_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_LastNameSherkatName.Location = new System.Drawing.Point(634, 76);
            this.F_LastNameSherkatName.Name = "F_LastNameSherkatName";
            this.F_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.F_LastNameSherkatName.TabIndex = 7;
            // 
            // F_Address
            // 
            this.F_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Address.Location = new System.Drawing.Point(324, 76);
            this.F_Address.Name = "F_Address";
            this.F_Address.Size = new System.Drawing.Size(170, 22);
            this.F_Address.TabIndex = 8;
            // 
            // K_Name
            // 
            this.K_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_Name.Location = new System.Drawing.Point(14, 48);
            this.K_Name.Name = "K_Name";
            this.K_Name.Size = new System.Drawing.Size(170, 22);
            this.K_Name.TabIndex = 6;
            // 
            // K_LastNameSherkatName
            // 
            this.K_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_LastNameSherkatName.Location = new System.Drawing.Point(634, 76);
            this.K_LastNameSherkatName.Name = "K_LastNameSherkatName";
            this.K_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.K_LastNameSherkatName.TabIndex = 7;
            // 
            // K_Address
            // 
            this.K_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.K_Address.Location = new System.Drawing.Point(324, 76);
            this.K_Address.Name = "K_Address";
            this.K_Address.Size = new System.Drawing.Size(170, 22);
            this.K_Address.TabIndex = 8;
            // 
            // KalaKhadamatName
            // 
            this.KalaKhadamatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KalaKhadamatName.Location = new System.Drawing.Point(324, 48);
            this.KalaKhadamatName.Name = "KalaKhadamatName";
            this.KalaKhadamatName.Size = new System.Drawing.Size(170, 22);
            this.KalaKhadamatName.TabIndex = 8;
            // 
            // FactorDate_HagholAmal
            // 
            this.FactorDate_HagholAmal.Location = new System.Drawing.Point(324, 20);
            this.FactorDate_HagholAmal.Mask = "0000/00/00";
            this.FactorDate_HagholAmal.Name = "FactorDate_HagholAmal";
            this.FactorDate_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.FactorDate_HagholAmal.TabIndex = 5;
            // 
            // FactorDate_MoameleAsli
            // 
            this.FactorDate_MoameleAsli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FactorDate_MoameleAsli.Location = new System.Drawing.Point(14, 48);
            this.FactorDate_MoameleAsli.Mask = "0000/00/00";
            this.FactorDate_MoameleAsli.Name = "FactorDate_MoameleAsli";
            this.FactorDate_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.FactorDate_MoameleAsli.TabIndex = 9;
            // 
            // txtSanadDate_HagholAmal
            // 
            this.txtSanadDate_HagholAmal.Location = new System.Drawing.Point(14, 20);
            this.txtSanadDate_HagholAmal.Mask = "0000/00/00";
            this.txtSanadDate_HagholAmal.Name = "txtSanadDate_HagholAmal";
            this.txtSanadDate_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate_HagholAmal.TabIndex = 6;
            // 
            // txtSanadDate_MoameleAsli
            // 
            this.txtSanadDate_MoameleAsli.Location = new System.Drawing.Point(634, 76);
            this.txtSanadDate_MoameleAsli.Mask = "0000/00/00";
            this.txtSanadDate_MoameleAsli.Name = "txtSanadDate_MoameleAsli";
            this.txtSanadDate_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate_MoameleAsli.TabIndex = 10;
            // 
            // F_EconomicNO
            // 
            this.F_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.F_EconomicNO.Location = new System.Drawing.Point(14, 76);
            this.F_EconomicNO.Name = "F_EconomicNO";
            this.F_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.F_EconomicNO.TabIndex = 9;
            // 
            // F_NationalCode
            // 
            this.F_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.F_NationalCode.Location = new System.Drawing.Point(634, 104);
            this.F_NationalCode.Name = "F_NationalCode";
            this.F_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.F_NationalCode.TabIndex = 10;
            // 
            // F_PostCode
            // 
            this.F_PostCode.Location = new System.Drawing.Point(324, 104);
            this.F_PostCode.Name = "F_PostCode";
            this.F_PostCode.Size = new System.Drawing.Size(170, 22);
            this.F_PostCode.TabIndex = 11;
            // 
            // F_Tell
            // 
            this.F_Tell.Location = new System.Drawing.Point(14, 104);
            this.F_Tell.Name = "F_Tell";
            this.F_Tell.Size = new System.Drawing.Size(170, 22);
            this.F_Tell.TabIndex = 12;
            // 
            // F_TellPishCode
            // 
            this.F_TellPishCode.Location = new System.Drawing.Point(634, 132);
            this.F_TellPishCode.Name = "F_TellPishCode";
            this.F_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.F_TellPishCode.TabIndex = 13;
            // 
            // K_EconomicNO
            // 
            this.K_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.K_EconomicNO.Location = new System.Drawing.Point(14, 76);
            this.K_EconomicNO.Name = "K_EconomicNO";
            this.K_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.K_EconomicNO.TabIndex = 9;
            // 
            // K_NationalCode
            // 
            this.K_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.K_NationalCode.Location = new System.Drawing.Point(634, 104);
            this.K_NationalCode.Name = "K_NationalCode";
            this.K_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.K_NationalCode.TabIndex = 10;
            // 
            // K_PostCode
            // 
            this.K_PostCode.Location = new System.Drawing.Point(324, 104);
            this.K_PostCode.Name = "K_PostCode";
            this.K_PostCode.Size = new System.Drawing.Size(170, 22);
            this.K_PostCode.TabIndex = 11;
            // 
            // K_Tell
            // 
            this.K_Tell.Location = new System.Drawing.Point(14, 104);
            this.K_Tell.Name = "K_Tell";
            this.K_Tell.Size = new System.Drawing.Size(170, 22);
            this.K_Tell.TabIndex = 12;
            // 
            // K_TellPishCode
            // 
            this.K_TellPishCode.Location = new System.Drawing.Point(634, 132);
            this.K_TellPishCode.Name = "K_TellPishCode";
            this.K_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.K_TellPishCode.TabIndex = 13;
            // 
            // KalaCode
            // 
            this.KalaCode.Location = new System.Drawing.Point(324, 76);
            this.KalaCode.Name = "KalaCode";
            this.KalaCode.Size = new System.Drawing.Size(170, 22);
            this.KalaCode.TabIndex = 11;
            // 
            // FactorNO_HagholAmal
            // 
            this.FactorNO_HagholAmal.Location = new System.Drawing.Point(634, 48);
            this.FactorNO_HagholAmal.Name = "FactorNO_HagholAmal";
            this.FactorNO_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.FactorNO_HagholAmal.TabIndex = 7;
            // 
            // FactorNO_MoameleAsli
            // 
            this.FactorNO_MoameleAsli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FactorNO_MoameleAsli.Location = new System.Drawing.Point(14, 76);
            this.FactorNO_MoameleAsli.Name = "FactorNO_MoameleAsli";
            this.FactorNO_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.FactorNO_MoameleAsli.TabIndex = 12;
            // 
            // txtSanadNO_HagholAmal
            // 
            this.txtSanadNO_HagholAmal.Location = new System.Drawing.Point(324, 48);
            this.txtSanadNO_HagholAmal.Name = "txtSanadNO_HagholAmal";
            this.txtSanadNO_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO_HagholAmal.TabIndex = 8;
            // 
            // txtSanadNO_MoameleAsli
            // 
            this.txtSanadNO_MoameleAsli.Location = new System.Drawing.Point(634, 104);
            this.txtSanadNO_MoameleAsli.Name = "txtSanadNO_MoameleAsli";
            this.txtSanadNO_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO_MoameleAsli.TabIndex = 13;
            // 
            // Nerkh_HagholAmal
            // 
            this.Nerkh_HagholAmal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Nerkh_HagholAmal.Location = new System.Drawing.Point(14, 48);
            this.Nerkh_HagholAmal.Name = "Nerkh_HagholAmal";
            this.Nerkh_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.Nerkh_HagholAmal.TabIndex = 9;
            // 
            // H_Price
            // 
            this.H_Price.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.H_Price.Location = new System.Drawing.Point(618, 8);
            this.H_Price.Name = "H_Price";
            this.H_Price.Size = new System.Drawing.Size(170, 22);
            this.H_Price.TabIndex = 1;
            // 
            // H_txtTakhfifPrice
            // 
            this.H_txtTakhfifPrice.Location = new System.Drawing.Point(308, 8);
            this.H_txtTakhfifPrice.Name = "H_txtTakhfifPrice";
            this.H_txtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.H_txtTakhfifPrice.TabIndex = 2;
            // 
            // H_MaliatArzeshAfzoodeh
            // 
            this.H_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(618, 36);
            this.H_MaliatArzeshAfzoodeh.Name = "H_MaliatArzeshAfzoodeh";
            this.H_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.H_MaliatArzeshAfzoodeh.TabIndex = 3;
            // 
            // H_AvarezArzeshAfzoodeh
            // 
            this.H_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(308, 36);
            this.H_AvarezArzeshAfzoodeh.Name = "H_AvarezArzeshAfzoodeh";
            this.H_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.H_AvarezArzeshAfzoodeh.TabIndex = 4;
            // 
            // H_SayerAvarez
            // 
            this.H_SayerAvarez.Location = new System.Drawing.Point(618, 64);
            this.H_SayerAvarez.Name = "H_SayerAvarez";
            this.H_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.H_SayerAvarez.TabIndex = 5;
            // 
            // M_Price
            // 
            this.M_Price.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.M_Price.Location = new System.Drawing.Point(618, 8);
            this.M_Price.Name = "M_Price";
            this.M_Price.Size = new System.Drawing.Size(170, 22);
            this.M_Price.TabIndex = 1;
            // 
            // M_txtTakhfifPrice
            // 
            this.M_txtTakhfifPrice.Location = new System.Drawing.Point(308, 8);
            this.M_txtTakhfifPrice.Name = "M_txtTakhfifPrice";
            this.M_txtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.M_txtTakhfifPrice.TabIndex = 2;
            // 
            // M_MaliatArzeshAfzoodeh
            // 
            this.M_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(618, 36);
            this.M_MaliatArzeshAfzoodeh.Name = "M_MaliatArzeshAfzoodeh";
            this.M_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_MaliatArzeshAfzoodeh.TabIndex = 3;
            // 
            // M_AvarezArzeshAfzoodeh
            // 
            this.M_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(308, 36);
            this.M_AvarezArzeshAfzoodeh.Name = "M_AvarezArzeshAfzoodeh";
            this.M_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_AvarezArzeshAfzoodeh.TabIndex = 4;
            // 
            // M_SayerAvarez
            // 
            this.M_SayerAvarez.Location = new System.Drawing.Point(618, 64);
            this.M_SayerAvarez.Name = "M_SayerAvarez";
            this.M_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.M_SayerAvarez.TabIndex = 5;
            // 
            // ArzPrice_HagholAmal
            // 
            this.ArzPrice_HagholAmal.Location = new System.Drawing.Point(386, 8);
            this.ArzPrice_HagholAmal.Name = "ArzPrice_HagholAmal";
            this.ArzPrice_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.ArzPrice_HagholAmal.TabIndex = 1;
            // 
            // ArztxtTakhfifPrice_HagholAmal
            // 
            this.ArztxtTakhfifPrice_HagholAmal.Location = new System.Drawing.Point(76, 8);
            this.ArztxtTakhfifPrice_HagholAmal.Name = "ArztxtTakhfifPrice_HagholAmal";
            this.ArztxtTakhfifPrice_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.ArztxtTakhfifPrice_HagholAmal.TabIndex = 2;
            // 
            // ArzMaliatArzeshAfzoodeh_HagholAmal
            // 
            this.ArzMaliatArzeshAfzoodeh_HagholAmal.Location = new System.Drawing.Point(386, 36);
            this.ArzMaliatArzeshAfzoodeh_HagholAmal.Name = "ArzMaliatArzeshAfzoodeh_HagholAmal";
            this.ArzMaliatArzeshAfzoodeh_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.ArzMaliatArzeshAfzoodeh_HagholAmal.TabIndex = 3;
            // 
            // ArzAvarezArzeshAfzoodeh_HagholAmal
            // 
            this.ArzAvarezArzeshAfzoodeh_HagholAmal.Location = new System.Drawing.Point(76, 36);
            this.ArzAvarezArzeshAfzoodeh_HagholAmal.Name = "ArzAvarezArzeshAfzoodeh_HagholAmal";
            this.ArzAvarezArzeshAfzoodeh_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.ArzAvarezArzeshAfzoodeh_HagholAmal.TabIndex = 4;
            // 
            // ArzSayerAvarez_HagholAmal
            // 
            this.ArzSayerAvarez_HagholAmal.Location = new System.Drawing.Point(386, 64);
            this.ArzSayerAvarez_HagholAmal.Name = "ArzSayerAvarez_HagholAmal";
            this.ArzSayerAvarez_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.ArzSayerAvarez_HagholAmal.TabIndex = 5;
            // 
            // ArzPrice_MoameleAsli
            // 
            this.ArzPrice_MoameleAsli.Location = new System.Drawing.Point(386, 8);
            this.ArzPrice_MoameleAsli.Name = "ArzPrice_MoameleAsli";
            this.ArzPrice_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.ArzPrice_MoameleAsli.TabIndex = 1;
            // 
            // ArztxtTakhfifPrice_MoameleAsli
            // 
            this.ArztxtTakhfifPrice_MoameleAsli.Location = new System.Drawing.Point(76, 8);
            this.ArztxtTakhfifPrice_MoameleAsli.Name = "ArztxtTakhfifPrice_MoameleAsli";
            this.ArztxtTakhfifPrice_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.ArztxtTakhfifPrice_MoameleAsli.TabIndex = 2;
            // 
            // ArzMaliatArzeshAfzoodeh_MoameleAsli
            // 
            this.ArzMaliatArzeshAfzoodeh_MoameleAsli.Location = new System.Drawing.Point(386, 36);
            this.ArzMaliatArzeshAfzoodeh_MoameleAsli.Name = "ArzMaliatArzeshAfzoodeh_MoameleAsli";
            this.ArzMaliatArzeshAfzoodeh_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.ArzMaliatArzeshAfzoodeh_MoameleAsli.TabIndex = 3;
            // 
            // ArzAvarezArzeshAfzoodeh_MoameleAsli
            // 
            this.ArzAvarezArzeshAfzoodeh_MoameleAsli.Location = new System.Drawing.Point(76, 36);
            this.ArzAvarezArzeshAfzoodeh_MoameleAsli.Name = "ArzAvarezArzeshAfzoodeh_MoameleAsli";
            this.ArzAvarezArzeshAfzoodeh_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.ArzAvarezArzeshAfzoodeh_MoameleAsli.TabIndex = 4;
            // 
            // ArzSayerAvarez_MoameleAsli
            // 
            this.ArzSayerAvarez_MoameleAsli.Location = new System.Drawing.Point(386, 64);
            this.ArzSayerAvarez_MoameleAsli.Name = "ArzSayerAvarez_MoameleAsli";
            this.ArzSayerAvarez_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.ArzSayerAvarez_MoameleAsli.TabIndex = 5;
            // 
            // txtArzBarabari_Price
            // 
            this.txtArzBarabari_Price.Location = new System.Drawing.Point(76, 64);
            this.txtArzBarabari_Price.Name = "txtArzBarabari_Price";
            this.txtArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.txtArzBarabari_Price.TabIndex = 6;
            // 
            // txtArzBarabari_TakhfifPrice
            // 
            this.txtArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(386, 92);
            this.txtArzBarabari_TakhfifPrice.Name = "txtArzBarabari_TakhfifPrice";
            this.txtArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtArzBarabari_TakhfifPrice.TabIndex = 7;
            // 
            // ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 92);
            this.ArzBarabari_MaliatArzeshAfzoodeh.Name = "ArzBarabari_MaliatArzeshAfzoodeh";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 8;
            // 
            // ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 120);
            this.ArzBarabari_AvarezArzeshAfzoodeh.Name = "ArzBarabari_AvarezArzeshAfzoodeh";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 9;
            // 
            // ArzBarabari_SayerAvarez
            // 
            this.ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(76, 120);
            this.ArzBarabari_SayerAvarez.Name = "ArzBarabari_SayerAvarez";
            this.ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_SayerAvarez.TabIndex = 10;
            // 
            // txt_H_ArzBarabari_Price
            // 
            this.txt_H_ArzBarabari_Price.Location = new System.Drawing.Point(76, 64);
            this.txt_H_ArzBarabari_Price.Name = "txt_H_ArzBarabari_Price";
            this.txt_H_ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.txt_H_ArzBarabari_Price.TabIndex = 6;
            // 
            // txt_H_ArzBarabari_TakhfifPrice
            // 
            this.txt_H_ArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(386, 92);
            this.txt_H_ArzBarabari_TakhfifPrice.Name = "txt_H_ArzBarabari_TakhfifPrice";
            this.txt_H_ArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txt_H_ArzBarabari_TakhfifPrice.TabIndex = 7;
            // 
            // txt_H_ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.txt_H_ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 92);
            this.txt_H_ArzBarabari_MaliatArzeshAfzoodeh.Name = "txt_H_ArzBarabari_MaliatArzeshAfzoodeh";
            this.txt_H_ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txt_H_ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 8;
            // 
            // txt_H_ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.txt_H_ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 120);
            this.txt_H_ArzBarabari_AvarezArzeshAfzoodeh.Name = "txt_H_ArzBarabari_AvarezArzeshAfzoodeh";
            this.txt_H_ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txt_H_ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 9;
            // 
            // txt_H_ArzBarabari_SayerAvarez
            // 
            this.txt_H_ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(76, 120);
            this.txt_H_ArzBarabari_SayerAvarez.Name = "txt_H_ArzBarabari_SayerAvarez";
            this.txt_H_ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txt_H_ArzBarabari_SayerAvarez.TabIndex = 10;
            // 
            // txtMoadelRialiPrice_HagholAmal
            // 
            this.txtMoadelRialiPrice_HagholAmal.Location = new System.Drawing.Point(386, 148);
            this.txtMoadelRialiPrice_HagholAmal.Name = "txtMoadelRialiPrice_HagholAmal";
            this.txtMoadelRialiPrice_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiPrice_HagholAmal.TabIndex = 11;
            // 
            // txtMoadelRialiTakhfifPrice_HagholAmal
            // 
            this.txtMoadelRialiTakhfifPrice_HagholAmal.Location = new System.Drawing.Point(76, 148);
            this.txtMoadelRialiTakhfifPrice_HagholAmal.Name = "txtMoadelRialiTakhfifPrice_HagholAmal";
            this.txtMoadelRialiTakhfifPrice_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiTakhfifPrice_HagholAmal.TabIndex = 12;
            // 
            // txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal
            // 
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Location = new System.Drawing.Point(386, 176);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Name = "txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_HagholAmal.TabIndex = 13;
            // 
            // txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal
            // 
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Location = new System.Drawing.Point(76, 176);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Name = "txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_HagholAmal.TabIndex = 14;
            // 
            // txtMoadelRiali_SayerAvarez_HagholAmal
            // 
            this.txtMoadelRiali_SayerAvarez_HagholAmal.Location = new System.Drawing.Point(386, 204);
            this.txtMoadelRiali_SayerAvarez_HagholAmal.Name = "txtMoadelRiali_SayerAvarez_HagholAmal";
            this.txtMoadelRiali_SayerAvarez_HagholAmal.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_SayerAvarez_HagholAmal.TabIndex = 15;
            // 
            // txtMoadelRialiPrice_MoameleAsli
            // 
            this.txtMoadelRialiPrice_MoameleAsli.Location = new System.Drawing.Point(386, 148);
            this.txtMoadelRialiPrice_MoameleAsli.Name = "txtMoadelRialiPrice_MoameleAsli";
            this.txtMoadelRialiPrice_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiPrice_MoameleAsli.TabIndex = 11;
            // 
            // txtMoadelRialiTakhfifPrice_MoameleAsli
            // 
            this.txtMoadelRialiTakhfifPrice_MoameleAsli.Location = new System.Drawing.Point(76, 148);
            this.txtMoadelRialiTakhfifPrice_MoameleAsli.Name = "txtMoadelRialiTakhfifPrice_MoameleAsli";
            this.txtMoadelRialiTakhfifPrice_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiTakhfifPrice_MoameleAsli.TabIndex = 12;
            // 
            // txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli
            // 
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Location = new System.Drawing.Point(386, 176);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Name = "txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh_MoameleAsli.TabIndex = 13;
            // 
            // txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli
            // 
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Location = new System.Drawing.Point(76, 176);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Name = "txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh_MoameleAsli.TabIndex = 14;
            // 
            // txtMoadelRiali_SayerAvarez_MoameleAsli
            // 
            this.txtMoadelRiali_SayerAvarez_MoameleAsli.Location = new System.Drawing.Point(386, 204);
            this.txtMoadelRiali_SayerAvarez_MoameleAsli.Name = "txtMoadelRiali_SayerAvarez_MoameleAsli";
            this.txtMoadelRiali_SayerAvarez_MoameleAsli.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_SayerAvarez_MoameleAsli.TabIndex = 15;
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(340, 8);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(170, 22);
            this.txtYear.TabIndex = 2;
            // 
            // lblSal
            // 
            this.lblSal.Location = new System.Drawing.Point(932, 9);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(60, 18);
            this.lblSal.Text = "";
            // 
            // lblFasl
            // 
            this.lblFasl.Location = new System.Drawing.Point(862, 9);
            this.lblFasl.Name = "lblFasl";
            this.lblFasl.Size = new System.Drawing.Size(60, 18);
            this.lblFasl.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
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
            this.tabPage1.Controls.Add(this.label55);
            this.tabPage1.Controls.Add(this.txtYear);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtSession);
            this.tabPage1.Controls.Add(this.btnGo);
            this.tabPage1.Controls.Add(this.btnHazf);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 0);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "دوره";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonX1);
            this.tabPage2.Controls.Add(this.dataGridViewX1);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.comboReportType);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.comboDaryaftAz);
            this.tabPage2.Controls.Add(this.groupBox_HagholAmal);
            this.tabPage2.Controls.Add(this.groupBox_MoameleAsli);
            this.tabPage2.Controls.Add(this.groupBox_Kharidar);
            this.tabPage2.Controls.Add(this.groupBox_Foroushande);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "ثبت اطلاعات";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 1406);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 7;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(186, 8);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(150, 24);
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(810, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "نوع شخص:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(500, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "تابعیت:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(190, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "نوع:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(810, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "استان:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(500, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "شهر:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(810, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "نوع شخص:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(500, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "تابعیت:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(190, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "نوع:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(810, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "استان:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(500, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "شهر:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(810, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "نوع مبلغ:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(810, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "نوع مبلغ:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(500, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "نوع معامله:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(826, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "دریافت از:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(190, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "نوع کالا:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(516, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "نوع گزارش:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(826, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "فصل:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(190, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "نام:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(810, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "نام خانوادگی/نام شرکت:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(500, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "نشانی:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(190, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "نام:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(810, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "نام خانوادگی/نام شرکت:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(500, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "نشانی:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(500, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "نام کالا/خدمت:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(500, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "تاریخ صورتحساب:";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(190, 51);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "تاریخ صورتحساب:";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(190, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "تاریخ سند:";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(810, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "تاریخ سند:";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(190, 79);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "شماره اقتصادی:";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(810, 107);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "کد/شناسه ملی:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(500, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "کد پستی:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(190, 107);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "تلفن:";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(810, 135);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "پیش شماره:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(190, 79);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "شماره اقتصادی:";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(810, 107);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "کد/شناسه ملی:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(500, 107);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "کد پستی:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(190, 107);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "تلفن:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(810, 135);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "پیش شماره:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(500, 79);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "شناسه کالا:";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(810, 51);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "شماره صورتحساب:";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(190, 79);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "شماره صورتحساب:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(500, 51);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 18);
            this.label42.Text = "شماره سند:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(810, 107);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 18);
            this.label43.Text = "شماره سند:";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(190, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 18);
            this.label44.Text = "نرخ:";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(794, 11);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 18);
            this.label45.Text = "مبلغ:";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(484, 11);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 18);
            this.label46.Text = "تخفیف:";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(794, 39);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "مالیات ارزش افزوده:";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(484, 39);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 18);
            this.label48.Text = "عوارض ارزش افزوده:";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(794, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "سایر عوارض:";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(794, 11);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 18);
            this.label50.Text = "مبلغ:";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(484, 11);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "تخفیف:";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(794, 39);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 18);
            this.label52.Text = "مالیات ارزش افزوده:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(484, 39);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 18);
            this.label53.Text = "عوارض ارزش افزوده:";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(794, 67);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 18);
            this.label54.Text = "سایر عوارض:";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(516, 11);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 18);
            this.label55.Text = "سال:";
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
            this.label58.Text = "ارزی مبلغ:";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(252, 11);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(130, 18);
            this.label59.Text = "ارزی تخفیف:";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(562, 39);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(130, 18);
            this.label60.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(252, 39);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(130, 18);
            this.label61.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(562, 67);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(130, 18);
            this.label62.Text = "ارزی سایر عوارض:";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(562, 11);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 18);
            this.label63.Text = "ارزی مبلغ:";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(252, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(130, 18);
            this.label64.Text = "ارزی تخفیف:";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(562, 39);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(130, 18);
            this.label65.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(252, 39);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(130, 18);
            this.label66.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(562, 67);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(130, 18);
            this.label67.Text = "ارزی سایر عوارض:";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(252, 67);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(130, 18);
            this.label68.Text = "نرخ برابری مبلغ:";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(562, 95);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 18);
            this.label69.Text = "نرخ برابری تخفیف:";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(252, 89);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 28);
            this.label70.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(562, 117);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 28);
            this.label71.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(252, 123);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(130, 18);
            this.label72.Text = "نرخ برابری سایر عوارض:";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(252, 67);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(130, 18);
            this.label73.Text = "نرخ برابری مبلغ:";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(562, 95);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(130, 18);
            this.label74.Text = "نرخ برابری تخفیف:";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(252, 89);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(130, 28);
            this.label75.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(562, 117);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(130, 28);
            this.label76.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(252, 123);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(130, 18);
            this.label77.Text = "نرخ برابری سایر عوارض:";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(562, 151);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(130, 18);
            this.label78.Text = "معادل ریالی مبلغ:";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(252, 151);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(130, 18);
            this.label79.Text = "معادل ریالی تخفیف:";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(562, 173);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(130, 28);
            this.label80.Text = "معادل ریالی مالیات ارزش افزوده:";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(252, 173);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(130, 28);
            this.label81.Text = "معادل ریالی عوارض ارزش افزوده:";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(562, 207);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(130, 18);
            this.label82.Text = "معادل ریالی سایر عوارض:";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(562, 151);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(130, 18);
            this.label83.Text = "معادل ریالی مبلغ:";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(252, 151);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(130, 18);
            this.label84.Text = "معادل ریالی تخفیف:";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(562, 173);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(130, 28);
            this.label85.Text = "معادل ریالی مالیات ارزش افزوده:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(252, 173);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(130, 28);
            this.label86.Text = "معادل ریالی عوارض ارزش افزوده:";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(562, 207);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(130, 18);
            this.label87.Text = "معادل ریالی سایر عوارض:";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(30, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(150, 24);
            this.btnGo.Text = "ثبت دوره";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnHazf
            // 
            this.btnHazf.Location = new System.Drawing.Point(30, 36);
            this.btnHazf.Name = "btnHazf";
            this.btnHazf.Size = new System.Drawing.Size(150, 24);
            this.btnHazf.Text = "حذف دوره";
            this.btnHazf.UseVisualStyleBackColor = true;
            this.btnHazf.Click += new System.EventHandler(this.btnHazf_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label88);
            this.tabPage3.Controls.Add(this.txtMablaq);
            this.tabPage3.Controls.Add(this.label89);
            this.tabPage3.Controls.Add(this.txtVAT);
            this.tabPage3.Controls.Add(this.label90);
            this.tabPage3.Controls.Add(this.txtAvarez);
            this.tabPage3.Controls.Add(this.label91);
            this.tabPage3.Controls.Add(this.txtMablaqB);
            this.tabPage3.Controls.Add(this.label92);
            this.tabPage3.Controls.Add(this.txtVATB);
            this.tabPage3.Controls.Add(this.label93);
            this.tabPage3.Controls.Add(this.txtAvarezB);
            this.tabPage3.Controls.Add(this.label94);
            this.tabPage3.Controls.Add(this.txtCount);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "جمع";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(826, 11);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(130, 18);
            this.label88.Text = "جمع مبلغ:";
            // 
            // txtMablaq
            // 
            this.txtMablaq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq.Location = new System.Drawing.Point(650, 8);
            this.txtMablaq.Name = "txtMablaq";
            this.txtMablaq.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq.Text = "";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(516, 11);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(130, 18);
            this.label89.Text = "جمع مالیات ارزش افزوده:";
            // 
            // txtVAT
            // 
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Location = new System.Drawing.Point(340, 8);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(170, 22);
            this.txtVAT.Text = "";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(206, 11);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(130, 18);
            this.label90.Text = "جمع عوارض:";
            // 
            // txtAvarez
            // 
            this.txtAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez.Location = new System.Drawing.Point(30, 8);
            this.txtAvarez.Name = "txtAvarez";
            this.txtAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez.Text = "";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(826, 39);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(130, 18);
            this.label91.Text = "جمع مبلغ برگشتی:";
            // 
            // txtMablaqB
            // 
            this.txtMablaqB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqB.Location = new System.Drawing.Point(650, 36);
            this.txtMablaqB.Name = "txtMablaqB";
            this.txtMablaqB.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqB.Text = "";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(516, 39);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(130, 18);
            this.label92.Text = "مالیات برگشتی:";
            // 
            // txtVATB
            // 
            this.txtVATB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATB.Location = new System.Drawing.Point(340, 36);
            this.txtVATB.Name = "txtVATB";
            this.txtVATB.Size = new System.Drawing.Size(170, 22);
            this.txtVATB.Text = "";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(206, 39);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(130, 18);
            this.label93.Text = "عوارض برگشتی:";
            // 
            // txtAvarezB
            // 
            this.txtAvarezB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezB.Location = new System.Drawing.Point(30, 36);
            this.txtAvarezB.Name = "txtAvarezB";
            this.txtAvarezB.Size = new System.Drawing.Size(170, 22);
            this.txtAvarezB.Text = "";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(826, 67);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(130, 18);
            this.label94.Text = "تعداد:";
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(650, 64);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(170, 22);
            this.txtCount.Text = "";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label95);
            this.tabPage4.Controls.Add(this.txtFind);
            this.tabPage4.Controls.Add(this.btnFind);
            this.tabPage4.Controls.Add(this.btnReplace_F);
            this.tabPage4.Controls.Add(this.btnReplace_K);
            this.tabPage4.Controls.Add(this.grdFind);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "جستجو";
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(826, 11);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(130, 18);
            this.label95.Text = "کد/شناسه ملی";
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
            this.btnFind.Text = "جستجو";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnReplace_F
            // 
            this.btnReplace_F.Location = new System.Drawing.Point(340, 8);
            this.btnReplace_F.Name = "btnReplace_F";
            this.btnReplace_F.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_F.Text = "انتقال به فروشنده";
            this.btnReplace_F.UseVisualStyleBackColor = true;
            this.btnReplace_F.Click += new System.EventHandler(this.btnReplace_F_Click);
            // 
            // btnReplace_K
            // 
            this.btnReplace_K.Location = new System.Drawing.Point(186, 8);
            this.btnReplace_K.Name = "btnReplace_K";
            this.btnReplace_K.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_K.Text = "انتقال به خریدار";
            this.btnReplace_K.UseVisualStyleBackColor = true;
            this.btnReplace_K.Click += new System.EventHandler(this.btnReplace_K_Click);
            // 
            // grdFind
            // 
            this.grdFind.AllowUserToAddRows = false;
            this.grdFind.AllowUserToDeleteRows = false;
            this.grdFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFind.ReadOnly = true;
            this.grdFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFind.Location = new System.Drawing.Point(8, 44);
            this.grdFind.Name = "grdFind";
            this.grdFind.Size = new System.Drawing.Size(948, 220);
            this.grdFind.TabIndex = 5;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // HagholAmalEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.tabControl1);
            this.Name = "HagholAmalEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حق العمل کاری";
            this.Load += new System.EventHandler(this.HagholAmalEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HagholAmalEn_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panelArzType_MoameleAsli.ResumeLayout(false);
            this.panelArzType_MoameleAsli.PerformLayout();
            this.panelArz_MoameleAsli.ResumeLayout(false);
            this.panelArz_MoameleAsli.PerformLayout();
            this.panelRiali_MoameleAsli.ResumeLayout(false);
            this.panelRiali_MoameleAsli.PerformLayout();
            this.panelArzType_HagholAmal.ResumeLayout(false);
            this.panelArzType_HagholAmal.PerformLayout();
            this.panelArz_HagholAmal.ResumeLayout(false);
            this.panelArz_HagholAmal.PerformLayout();
            this.panelRiali_HagholAmal.ResumeLayout(false);
            this.panelRiali_HagholAmal.PerformLayout();
            this.groupBox_HagholAmal.ResumeLayout(false);
            this.groupBox_HagholAmal.PerformLayout();
            this.groupBox_MoameleAsli.ResumeLayout(false);
            this.groupBox_MoameleAsli.PerformLayout();
            this.groupBox_Kharidar.ResumeLayout(false);
            this.groupBox_Kharidar.PerformLayout();
            this.groupBox_Foroushande.ResumeLayout(false);
            this.groupBox_Foroushande.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
