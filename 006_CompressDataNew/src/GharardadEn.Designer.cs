namespace CompressDataNew
{
    partial class GharardadEn
    {
        private System.ComponentModel.IContainer components = null;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_Khales;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatMaksooreh;
        private College.M_TextBox ArzBarabari_NaKhales;
        private College.M_TextBox ArzBarabari_SayerAvarez;
        private College.M_TextBox ArzBarabari_TotalPrice;
        private College.M_TextBox Arz_AvarezArzeshAfzoodeh;
        private College.M_TextBox Arz_Khales;
        private College.M_TextBox Arz_MaliatArzeshAfzoodeh;
        private College.M_TextBox Arz_MaliatMaksooreh;
        private College.M_TextBox Arz_NaKhales;
        private College.M_TextBox Arz_SayerAvarez;
        private College.M_TextBox Arz_TotalPrice;
        private College.M_TextBox AvarezArzeshAfzoodeh;
        private College.M_TextBox EconomicNO;
        private College.M_TextBox GharardadNumber;
        private College.M_TextBox MaliatArzeshAfzoodeh;
        private College.M_TextBox MaliatMaksooreh;
        private College.M_TextBox NaKhales;
        private College.M_TextBox NationalCode;
        private College.M_TextBox PerCityCode;
        private College.M_TextBox PostCode;
        private College.M_TextBox SayerAvarez;
        private College.M_TextBox SuratVaziatNumber;
        private College.M_TextBox Tell;
        private College.M_TextBox TotalPrice;
        private College.M_TextBox txtKhales;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_Khales;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_MaliatMaksooreh;
        private College.M_TextBox txtMoadelRiali_NaKhales;
        private College.M_TextBox txtMoadelRiali_SayerAvarez;
        private College.M_TextBox txtSanadNO;
        private DevComponents.DotNetBar.Controls.TextBoxX Address;
        private DevComponents.DotNetBar.Controls.TextBoxX GharardadSubject;
        private DevComponents.DotNetBar.Controls.TextBoxX LastNameSherkatName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv GharardadDate;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv SuratVaziatDate;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv PardakhtDate;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.ComboBox CityCode;
        private System.Windows.Forms.ComboBox GharardadActivityTypeCode;
        private System.Windows.Forms.ComboBox HCTarafGaradadTypeCode;
        private System.Windows.Forms.ComboBox HCTarafGharardadType1Code;
        private System.Windows.Forms.ComboBox StateCode;
        private System.Windows.Forms.ComboBox TarafGharardadTabeiatStateCode;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.ComboBox comArzType;
        private System.Windows.Forms.ComboBox comBargashtType;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblLastNameSherkatName;
        private System.Windows.Forms.Label lblNationalCode;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label txtAvarez;
        private System.Windows.Forms.Label txtAvarez_Bargashti;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label txtMaliatMaksooreh;
        private System.Windows.Forms.Label txtMaliatMaksooreh_Bargashti;
        private System.Windows.Forms.Label txtNakhales;
        private System.Windows.Forms.Label txtNakhales_Bargashti;
        private System.Windows.Forms.Label txtSayerAvarez;
        private System.Windows.Forms.Label txtSayerAvarez_Bargashti;
        private System.Windows.Forms.Label txtSumKhales;
        private System.Windows.Forms.Label txtSumKhales_Bargashti;
        private System.Windows.Forms.Label txtVAT;
        private System.Windows.Forms.Label txtVAT_Bargashti;
        private System.Windows.Forms.Panel panelArz;
        private System.Windows.Forms.Panel panelArzType;
        private System.Windows.Forms.Panel panelRiali;
        private System.Windows.Forms.RadioButton radioBtnEconomicNo;
        private System.Windows.Forms.RadioButton radioBtnNationalcode;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.TextBox txtFind;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnGoToFind;
        private System.Windows.Forms.Button btnFindWithEconomicNo;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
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
            this.ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_Khales = new College.M_TextBox();
            this.ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_MaliatMaksooreh = new College.M_TextBox();
            this.ArzBarabari_NaKhales = new College.M_TextBox();
            this.ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.ArzBarabari_TotalPrice = new College.M_TextBox();
            this.Arz_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.Arz_Khales = new College.M_TextBox();
            this.Arz_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.Arz_MaliatMaksooreh = new College.M_TextBox();
            this.Arz_NaKhales = new College.M_TextBox();
            this.Arz_SayerAvarez = new College.M_TextBox();
            this.Arz_TotalPrice = new College.M_TextBox();
            this.AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.EconomicNO = new College.M_TextBox();
            this.GharardadNumber = new College.M_TextBox();
            this.MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.MaliatMaksooreh = new College.M_TextBox();
            this.NaKhales = new College.M_TextBox();
            this.NationalCode = new College.M_TextBox();
            this.PerCityCode = new College.M_TextBox();
            this.PostCode = new College.M_TextBox();
            this.SayerAvarez = new College.M_TextBox();
            this.SuratVaziatNumber = new College.M_TextBox();
            this.Tell = new College.M_TextBox();
            this.TotalPrice = new College.M_TextBox();
            this.txtKhales = new College.M_TextBox();
            this.txtMoadelRiali_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txtMoadelRiali_Khales = new College.M_TextBox();
            this.txtMoadelRiali_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.txtMoadelRiali_MaliatMaksooreh = new College.M_TextBox();
            this.txtMoadelRiali_NaKhales = new College.M_TextBox();
            this.txtMoadelRiali_SayerAvarez = new College.M_TextBox();
            this.txtSanadNO = new College.M_TextBox();
            this.Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GharardadSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GharardadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.SuratVaziatDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.PardakhtDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtSanadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.CityCode = new System.Windows.Forms.ComboBox();
            this.GharardadActivityTypeCode = new System.Windows.Forms.ComboBox();
            this.HCTarafGaradadTypeCode = new System.Windows.Forms.ComboBox();
            this.HCTarafGharardadType1Code = new System.Windows.Forms.ComboBox();
            this.StateCode = new System.Windows.Forms.ComboBox();
            this.TarafGharardadTabeiatStateCode = new System.Windows.Forms.ComboBox();
            this.comArz = new System.Windows.Forms.ComboBox();
            this.comArzType = new System.Windows.Forms.ComboBox();
            this.comBargashtType = new System.Windows.Forms.ComboBox();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblLastNameSherkatName = new System.Windows.Forms.Label();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtAvarez = new System.Windows.Forms.Label();
            this.txtAvarez_Bargashti = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.Label();
            this.txtMaliatMaksooreh = new System.Windows.Forms.Label();
            this.txtMaliatMaksooreh_Bargashti = new System.Windows.Forms.Label();
            this.txtNakhales = new System.Windows.Forms.Label();
            this.txtNakhales_Bargashti = new System.Windows.Forms.Label();
            this.txtSayerAvarez = new System.Windows.Forms.Label();
            this.txtSayerAvarez_Bargashti = new System.Windows.Forms.Label();
            this.txtSumKhales = new System.Windows.Forms.Label();
            this.txtSumKhales_Bargashti = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.Label();
            this.txtVAT_Bargashti = new System.Windows.Forms.Label();
            this.panelArz = new System.Windows.Forms.Panel();
            this.panelArzType = new System.Windows.Forms.Panel();
            this.panelRiali = new System.Windows.Forms.Panel();
            this.radioBtnEconomicNo = new System.Windows.Forms.RadioButton();
            this.radioBtnNationalcode = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnHazf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.btnFindWithEconomicNo = new System.Windows.Forms.Button();
            this.btnArzBarabari = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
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
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.panelArz.SuspendLayout();
            this.panelArzType.SuspendLayout();
            this.panelRiali.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
            this.SuspendLayout();
            // 
            // ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(446, 8);
            this.ArzBarabari_AvarezArzeshAfzoodeh.Name = "ArzBarabari_AvarezArzeshAfzoodeh";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 1;
            // 
            // ArzBarabari_Khales
            // 
            this.ArzBarabari_Khales.Location = new System.Drawing.Point(136, 8);
            this.ArzBarabari_Khales.Name = "ArzBarabari_Khales";
            this.ArzBarabari_Khales.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_Khales.TabIndex = 2;
            // 
            // ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 36);
            this.ArzBarabari_MaliatArzeshAfzoodeh.Name = "ArzBarabari_MaliatArzeshAfzoodeh";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 3;
            // 
            // ArzBarabari_MaliatMaksooreh
            // 
            this.ArzBarabari_MaliatMaksooreh.Location = new System.Drawing.Point(136, 36);
            this.ArzBarabari_MaliatMaksooreh.Name = "ArzBarabari_MaliatMaksooreh";
            this.ArzBarabari_MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatMaksooreh.TabIndex = 4;
            // 
            // ArzBarabari_NaKhales
            // 
            this.ArzBarabari_NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ArzBarabari_NaKhales.Location = new System.Drawing.Point(446, 64);
            this.ArzBarabari_NaKhales.Name = "ArzBarabari_NaKhales";
            this.ArzBarabari_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_NaKhales.TabIndex = 5;
            this.ArzBarabari_NaKhales.Tag = "Arzi";
            // 
            // ArzBarabari_SayerAvarez
            // 
            this.ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(136, 64);
            this.ArzBarabari_SayerAvarez.Name = "ArzBarabari_SayerAvarez";
            this.ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_SayerAvarez.TabIndex = 6;
            // 
            // ArzBarabari_TotalPrice
            // 
            this.ArzBarabari_TotalPrice.Enabled = false;
            this.ArzBarabari_TotalPrice.Location = new System.Drawing.Point(446, 92);
            this.ArzBarabari_TotalPrice.Name = "ArzBarabari_TotalPrice";
            this.ArzBarabari_TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_TotalPrice.TabIndex = 7;
            this.ArzBarabari_TotalPrice.Tag = "Arzi";
            // 
            // Arz_AvarezArzeshAfzoodeh
            // 
            this.Arz_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(136, 92);
            this.Arz_AvarezArzeshAfzoodeh.Name = "Arz_AvarezArzeshAfzoodeh";
            this.Arz_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.Arz_AvarezArzeshAfzoodeh.TabIndex = 8;
            // 
            // Arz_Khales
            // 
            this.Arz_Khales.Location = new System.Drawing.Point(446, 120);
            this.Arz_Khales.Name = "Arz_Khales";
            this.Arz_Khales.Size = new System.Drawing.Size(170, 22);
            this.Arz_Khales.TabIndex = 9;
            // 
            // Arz_MaliatArzeshAfzoodeh
            // 
            this.Arz_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(136, 120);
            this.Arz_MaliatArzeshAfzoodeh.Name = "Arz_MaliatArzeshAfzoodeh";
            this.Arz_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.Arz_MaliatArzeshAfzoodeh.TabIndex = 10;
            // 
            // Arz_MaliatMaksooreh
            // 
            this.Arz_MaliatMaksooreh.Location = new System.Drawing.Point(446, 148);
            this.Arz_MaliatMaksooreh.Name = "Arz_MaliatMaksooreh";
            this.Arz_MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.Arz_MaliatMaksooreh.TabIndex = 11;
            // 
            // Arz_NaKhales
            // 
            this.Arz_NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Arz_NaKhales.Location = new System.Drawing.Point(136, 148);
            this.Arz_NaKhales.Name = "Arz_NaKhales";
            this.Arz_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.Arz_NaKhales.TabIndex = 12;
            this.Arz_NaKhales.Tag = "Arzi";
            // 
            // Arz_SayerAvarez
            // 
            this.Arz_SayerAvarez.Location = new System.Drawing.Point(446, 176);
            this.Arz_SayerAvarez.Name = "Arz_SayerAvarez";
            this.Arz_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.Arz_SayerAvarez.TabIndex = 13;
            // 
            // Arz_TotalPrice
            // 
            this.Arz_TotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Arz_TotalPrice.Location = new System.Drawing.Point(136, 176);
            this.Arz_TotalPrice.Name = "Arz_TotalPrice";
            this.Arz_TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.Arz_TotalPrice.TabIndex = 14;
            this.Arz_TotalPrice.Tag = "Arzi";
            // 
            // AvarezArzeshAfzoodeh
            // 
            this.AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(634, 8);
            this.AvarezArzeshAfzoodeh.Name = "AvarezArzeshAfzoodeh";
            this.AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.AvarezArzeshAfzoodeh.TabIndex = 1;
            this.AvarezArzeshAfzoodeh.Leave += new System.EventHandler(this.Jam);
            // 
            // EconomicNO
            // 
            this.EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.EconomicNO.Location = new System.Drawing.Point(650, 8);
            this.EconomicNO.Name = "EconomicNO";
            this.EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.EconomicNO.TabIndex = 1;
            // 
            // GharardadNumber
            // 
            this.GharardadNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadNumber.Location = new System.Drawing.Point(340, 8);
            this.GharardadNumber.Name = "GharardadNumber";
            this.GharardadNumber.Size = new System.Drawing.Size(170, 22);
            this.GharardadNumber.TabIndex = 2;
            // 
            // MaliatArzeshAfzoodeh
            // 
            this.MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(324, 8);
            this.MaliatArzeshAfzoodeh.Name = "MaliatArzeshAfzoodeh";
            this.MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.MaliatArzeshAfzoodeh.TabIndex = 2;
            this.MaliatArzeshAfzoodeh.Leave += new System.EventHandler(this.Jam);
            // 
            // MaliatMaksooreh
            // 
            this.MaliatMaksooreh.Location = new System.Drawing.Point(14, 8);
            this.MaliatMaksooreh.Name = "MaliatMaksooreh";
            this.MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.MaliatMaksooreh.TabIndex = 3;
            this.MaliatMaksooreh.Leave += new System.EventHandler(this.Jam);
            // 
            // NaKhales
            // 
            this.NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NaKhales.Location = new System.Drawing.Point(634, 36);
            this.NaKhales.Name = "NaKhales";
            this.NaKhales.Size = new System.Drawing.Size(170, 22);
            this.NaKhales.TabIndex = 4;
            this.NaKhales.Leave += new System.EventHandler(this.Jam);
            // 
            // NationalCode
            // 
            this.NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.NationalCode.Location = new System.Drawing.Point(30, 8);
            this.NationalCode.Name = "NationalCode";
            this.NationalCode.Size = new System.Drawing.Size(170, 22);
            this.NationalCode.TabIndex = 3;
            // 
            // PerCityCode
            // 
            this.PerCityCode.Location = new System.Drawing.Point(650, 36);
            this.PerCityCode.Name = "PerCityCode";
            this.PerCityCode.Size = new System.Drawing.Size(170, 22);
            this.PerCityCode.TabIndex = 4;
            // 
            // PostCode
            // 
            this.PostCode.Location = new System.Drawing.Point(340, 36);
            this.PostCode.Name = "PostCode";
            this.PostCode.Size = new System.Drawing.Size(170, 22);
            this.PostCode.TabIndex = 5;
            // 
            // SayerAvarez
            // 
            this.SayerAvarez.Location = new System.Drawing.Point(324, 36);
            this.SayerAvarez.Name = "SayerAvarez";
            this.SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.SayerAvarez.TabIndex = 5;
            this.SayerAvarez.Leave += new System.EventHandler(this.Jam);
            // 
            // SuratVaziatNumber
            // 
            this.SuratVaziatNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SuratVaziatNumber.Location = new System.Drawing.Point(30, 36);
            this.SuratVaziatNumber.Name = "SuratVaziatNumber";
            this.SuratVaziatNumber.Size = new System.Drawing.Size(170, 22);
            this.SuratVaziatNumber.TabIndex = 6;
            // 
            // Tell
            // 
            this.Tell.Location = new System.Drawing.Point(650, 64);
            this.Tell.Name = "Tell";
            this.Tell.Size = new System.Drawing.Size(170, 22);
            this.Tell.TabIndex = 7;
            // 
            // TotalPrice
            // 
            this.TotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TotalPrice.Location = new System.Drawing.Point(14, 36);
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.TotalPrice.TabIndex = 6;
            // 
            // txtKhales
            // 
            this.txtKhales.Location = new System.Drawing.Point(634, 64);
            this.txtKhales.Name = "txtKhales";
            this.txtKhales.Size = new System.Drawing.Size(170, 22);
            this.txtKhales.TabIndex = 7;
            // 
            // txtMoadelRiali_AvarezArzeshAfzoodeh
            // 
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(446, 204);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Name = "txtMoadelRiali_AvarezArzeshAfzoodeh";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.TabIndex = 15;
            // 
            // txtMoadelRiali_Khales
            // 
            this.txtMoadelRiali_Khales.Location = new System.Drawing.Point(136, 204);
            this.txtMoadelRiali_Khales.Name = "txtMoadelRiali_Khales";
            this.txtMoadelRiali_Khales.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_Khales.TabIndex = 16;
            // 
            // txtMoadelRiali_MaliatArzeshAfzoodeh
            // 
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 232);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Name = "txtMoadelRiali_MaliatArzeshAfzoodeh";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.TabIndex = 17;
            // 
            // txtMoadelRiali_MaliatMaksooreh
            // 
            this.txtMoadelRiali_MaliatMaksooreh.Location = new System.Drawing.Point(136, 232);
            this.txtMoadelRiali_MaliatMaksooreh.Name = "txtMoadelRiali_MaliatMaksooreh";
            this.txtMoadelRiali_MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatMaksooreh.TabIndex = 18;
            // 
            // txtMoadelRiali_NaKhales
            // 
            this.txtMoadelRiali_NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMoadelRiali_NaKhales.Location = new System.Drawing.Point(446, 260);
            this.txtMoadelRiali_NaKhales.Name = "txtMoadelRiali_NaKhales";
            this.txtMoadelRiali_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_NaKhales.TabIndex = 19;
            this.txtMoadelRiali_NaKhales.Tag = "Arzi";
            // 
            // txtMoadelRiali_SayerAvarez
            // 
            this.txtMoadelRiali_SayerAvarez.Location = new System.Drawing.Point(136, 260);
            this.txtMoadelRiali_SayerAvarez.Name = "txtMoadelRiali_SayerAvarez";
            this.txtMoadelRiali_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_SayerAvarez.TabIndex = 20;
            // 
            // txtSanadNO
            // 
            this.txtSanadNO.Location = new System.Drawing.Point(340, 64);
            this.txtSanadNO.Name = "txtSanadNO";
            this.txtSanadNO.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO.TabIndex = 8;
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Address.Location = new System.Drawing.Point(30, 64);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(170, 22);
            this.Address.TabIndex = 9;
            // 
            // GharardadSubject
            // 
            this.GharardadSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadSubject.Location = new System.Drawing.Point(650, 92);
            this.GharardadSubject.Name = "GharardadSubject";
            this.GharardadSubject.Size = new System.Drawing.Size(170, 22);
            this.GharardadSubject.TabIndex = 10;
            // 
            // LastNameSherkatName
            // 
            this.LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LastNameSherkatName.Location = new System.Drawing.Point(340, 92);
            this.LastNameSherkatName.Name = "LastNameSherkatName";
            this.LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.LastNameSherkatName.TabIndex = 11;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtName.Location = new System.Drawing.Point(30, 92);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 22);
            this.txtName.TabIndex = 12;
            // 
            // GharardadDate
            // 
            this.GharardadDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadDate.Location = new System.Drawing.Point(650, 120);
            this.GharardadDate.Mask = "0000/00/00";
            this.GharardadDate.Name = "GharardadDate";
            this.GharardadDate.Size = new System.Drawing.Size(170, 22);
            this.GharardadDate.TabIndex = 13;
            // 
            // SuratVaziatDate
            // 
            this.SuratVaziatDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SuratVaziatDate.Location = new System.Drawing.Point(340, 120);
            this.SuratVaziatDate.Mask = "0000/00/00";
            this.SuratVaziatDate.Name = "SuratVaziatDate";
            this.SuratVaziatDate.Size = new System.Drawing.Size(170, 22);
            this.SuratVaziatDate.TabIndex = 14;
            // 
            // PardakhtDate
            // 
            this.PardakhtDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PardakhtDate.Location = new System.Drawing.Point(30, 120);
            this.PardakhtDate.Mask = "0000/00/00";
            this.PardakhtDate.Name = "PardakhtDate";
            this.PardakhtDate.Size = new System.Drawing.Size(170, 22);
            this.PardakhtDate.TabIndex = 15;
            // 
            // txtSanadDate
            // 
            this.txtSanadDate.Location = new System.Drawing.Point(650, 148);
            this.txtSanadDate.Mask = "0000/00/00";
            this.txtSanadDate.Name = "txtSanadDate";
            this.txtSanadDate.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate.TabIndex = 16;
            // 
            // CityCode
            // 
            this.CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityCode.FormattingEnabled = true;
            this.CityCode.Location = new System.Drawing.Point(340, 148);
            this.CityCode.Name = "CityCode";
            this.CityCode.Size = new System.Drawing.Size(170, 22);
            this.CityCode.TabIndex = 17;
            // 
            // GharardadActivityTypeCode
            // 
            this.GharardadActivityTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadActivityTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GharardadActivityTypeCode.FormattingEnabled = true;
            this.GharardadActivityTypeCode.Location = new System.Drawing.Point(30, 148);
            this.GharardadActivityTypeCode.Name = "GharardadActivityTypeCode";
            this.GharardadActivityTypeCode.Size = new System.Drawing.Size(170, 22);
            this.GharardadActivityTypeCode.TabIndex = 18;
            // 
            // HCTarafGaradadTypeCode
            // 
            this.HCTarafGaradadTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HCTarafGaradadTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HCTarafGaradadTypeCode.FormattingEnabled = true;
            this.HCTarafGaradadTypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی",
            "مشارکت مدنی"});
            this.HCTarafGaradadTypeCode.Location = new System.Drawing.Point(650, 176);
            this.HCTarafGaradadTypeCode.Name = "HCTarafGaradadTypeCode";
            this.HCTarafGaradadTypeCode.Size = new System.Drawing.Size(170, 22);
            this.HCTarafGaradadTypeCode.TabIndex = 19;
            this.HCTarafGaradadTypeCode.SelectedIndexChanged += new System.EventHandler(this.HCTarafGaradadTypeCode_SelectedIndexChanged);
            // 
            // HCTarafGharardadType1Code
            // 
            this.HCTarafGharardadType1Code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HCTarafGharardadType1Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HCTarafGharardadType1Code.FormattingEnabled = true;
            this.HCTarafGharardadType1Code.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.HCTarafGharardadType1Code.Location = new System.Drawing.Point(340, 176);
            this.HCTarafGharardadType1Code.Name = "HCTarafGharardadType1Code";
            this.HCTarafGharardadType1Code.Size = new System.Drawing.Size(170, 22);
            this.HCTarafGharardadType1Code.TabIndex = 20;
            this.HCTarafGharardadType1Code.SelectedIndexChanged += new System.EventHandler(this.HCTarafGharardadType1Code_SelectedIndexChanged);
            // 
            // StateCode
            // 
            this.StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateCode.FormattingEnabled = true;
            this.StateCode.Location = new System.Drawing.Point(30, 176);
            this.StateCode.Name = "StateCode";
            this.StateCode.Size = new System.Drawing.Size(170, 22);
            this.StateCode.TabIndex = 21;
            this.StateCode.SelectedIndexChanged += new System.EventHandler(this.StateCode_SelectedIndexChanged);
            // 
            // TarafGharardadTabeiatStateCode
            // 
            this.TarafGharardadTabeiatStateCode.BackColor = System.Drawing.Color.Gray;
            this.TarafGharardadTabeiatStateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TarafGharardadTabeiatStateCode.FormattingEnabled = true;
            this.TarafGharardadTabeiatStateCode.Location = new System.Drawing.Point(650, 204);
            this.TarafGharardadTabeiatStateCode.Name = "TarafGharardadTabeiatStateCode";
            this.TarafGharardadTabeiatStateCode.Size = new System.Drawing.Size(170, 22);
            this.TarafGharardadTabeiatStateCode.TabIndex = 22;
            this.TarafGharardadTabeiatStateCode.Enabled = false;
            // 
            // comArz
            // 
            this.comArz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comArz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArz.FormattingEnabled = true;
            this.comArz.Items.AddRange(new object[] {
            " انتخاب کنید",
            "ریالی",
            "ارزی",
            "ریالی و ارزی"});
            this.comArz.Location = new System.Drawing.Point(340, 204);
            this.comArz.Name = "comArz";
            this.comArz.Size = new System.Drawing.Size(170, 22);
            this.comArz.TabIndex = 23;
            this.comArz.SelectedIndexChanged += new System.EventHandler(this.comArz_SelectedIndexChanged);
            // 
            // comArzType
            // 
            this.comArzType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comArzType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType.FormattingEnabled = true;
            this.comArzType.Location = new System.Drawing.Point(634, 8);
            this.comArzType.Name = "comArzType";
            this.comArzType.Size = new System.Drawing.Size(170, 22);
            this.comArzType.TabIndex = 1;
            this.comArzType.Tag = "Arzi";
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
            this.comBargashtType.Location = new System.Drawing.Point(30, 204);
            this.comBargashtType.Name = "comBargashtType";
            this.comBargashtType.Size = new System.Drawing.Size(170, 22);
            this.comBargashtType.TabIndex = 24;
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
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(206, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "کد/شناسه ملی";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(206, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "نام:";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(516, 151);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(130, 18);
            this.lblCity.Text = "شهر :";
            // 
            // lblFasl
            // 
            this.lblFasl.Location = new System.Drawing.Point(932, 9);
            this.lblFasl.Name = "lblFasl";
            this.lblFasl.Size = new System.Drawing.Size(60, 18);
            this.lblFasl.Text = "";
            // 
            // lblLastNameSherkatName
            // 
            this.lblLastNameSherkatName.Location = new System.Drawing.Point(516, 95);
            this.lblLastNameSherkatName.Name = "lblLastNameSherkatName";
            this.lblLastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblLastNameSherkatName.Text = "نام خانوادگی(پیمانکار):";
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Location = new System.Drawing.Point(206, 11);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(134, 18);
            this.lblNationalCode.Text = "کد ملی پیمانکار(10رقم) :";
            // 
            // lblSal
            // 
            this.lblSal.Location = new System.Drawing.Point(862, 9);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(60, 18);
            this.lblSal.Text = "";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(206, 179);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(130, 18);
            this.lblState.Text = "استان :";
            // 
            // txtAvarez
            // 
            this.txtAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez.Location = new System.Drawing.Point(650, 8);
            this.txtAvarez.Name = "txtAvarez";
            this.txtAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez.Text = "";
            // 
            // txtAvarez_Bargashti
            // 
            this.txtAvarez_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Bargashti.Location = new System.Drawing.Point(340, 8);
            this.txtAvarez_Bargashti.Name = "txtAvarez_Bargashti";
            this.txtAvarez_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Bargashti.Text = "";
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(30, 8);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(170, 22);
            this.txtCount.Text = "";
            // 
            // txtMaliatMaksooreh
            // 
            this.txtMaliatMaksooreh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaliatMaksooreh.Location = new System.Drawing.Point(650, 36);
            this.txtMaliatMaksooreh.Name = "txtMaliatMaksooreh";
            this.txtMaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.txtMaliatMaksooreh.Text = "";
            // 
            // txtMaliatMaksooreh_Bargashti
            // 
            this.txtMaliatMaksooreh_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaliatMaksooreh_Bargashti.Location = new System.Drawing.Point(340, 36);
            this.txtMaliatMaksooreh_Bargashti.Name = "txtMaliatMaksooreh_Bargashti";
            this.txtMaliatMaksooreh_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtMaliatMaksooreh_Bargashti.Text = "";
            // 
            // txtNakhales
            // 
            this.txtNakhales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNakhales.Location = new System.Drawing.Point(30, 36);
            this.txtNakhales.Name = "txtNakhales";
            this.txtNakhales.Size = new System.Drawing.Size(170, 22);
            this.txtNakhales.Text = "";
            // 
            // txtNakhales_Bargashti
            // 
            this.txtNakhales_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNakhales_Bargashti.Location = new System.Drawing.Point(650, 64);
            this.txtNakhales_Bargashti.Name = "txtNakhales_Bargashti";
            this.txtNakhales_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtNakhales_Bargashti.Text = "";
            // 
            // txtSayerAvarez
            // 
            this.txtSayerAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarez.Location = new System.Drawing.Point(340, 64);
            this.txtSayerAvarez.Name = "txtSayerAvarez";
            this.txtSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarez.Text = "";
            // 
            // txtSayerAvarez_Bargashti
            // 
            this.txtSayerAvarez_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarez_Bargashti.Location = new System.Drawing.Point(30, 64);
            this.txtSayerAvarez_Bargashti.Name = "txtSayerAvarez_Bargashti";
            this.txtSayerAvarez_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarez_Bargashti.Text = "";
            // 
            // txtSumKhales
            // 
            this.txtSumKhales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumKhales.Location = new System.Drawing.Point(650, 92);
            this.txtSumKhales.Name = "txtSumKhales";
            this.txtSumKhales.Size = new System.Drawing.Size(170, 22);
            this.txtSumKhales.Text = "";
            // 
            // txtSumKhales_Bargashti
            // 
            this.txtSumKhales_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumKhales_Bargashti.Location = new System.Drawing.Point(340, 92);
            this.txtSumKhales_Bargashti.Name = "txtSumKhales_Bargashti";
            this.txtSumKhales_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSumKhales_Bargashti.Text = "";
            // 
            // txtVAT
            // 
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Location = new System.Drawing.Point(30, 92);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(170, 22);
            this.txtVAT.Text = "";
            // 
            // txtVAT_Bargashti
            // 
            this.txtVAT_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT_Bargashti.Location = new System.Drawing.Point(650, 120);
            this.txtVAT_Bargashti.Name = "txtVAT_Bargashti";
            this.txtVAT_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtVAT_Bargashti.Text = "";
            // 
            // panelArz
            // 
            this.panelArz.Controls.Add(this.btnArzBarabari);
            this.panelArz.Controls.Add(this.label63);
            this.panelArz.Controls.Add(this.txtMoadelRiali_SayerAvarez);
            this.panelArz.Controls.Add(this.label62);
            this.panelArz.Controls.Add(this.txtMoadelRiali_NaKhales);
            this.panelArz.Controls.Add(this.label61);
            this.panelArz.Controls.Add(this.txtMoadelRiali_MaliatMaksooreh);
            this.panelArz.Controls.Add(this.label60);
            this.panelArz.Controls.Add(this.txtMoadelRiali_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label59);
            this.panelArz.Controls.Add(this.txtMoadelRiali_Khales);
            this.panelArz.Controls.Add(this.label58);
            this.panelArz.Controls.Add(this.txtMoadelRiali_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label57);
            this.panelArz.Controls.Add(this.Arz_TotalPrice);
            this.panelArz.Controls.Add(this.label56);
            this.panelArz.Controls.Add(this.Arz_SayerAvarez);
            this.panelArz.Controls.Add(this.label55);
            this.panelArz.Controls.Add(this.Arz_NaKhales);
            this.panelArz.Controls.Add(this.label54);
            this.panelArz.Controls.Add(this.Arz_MaliatMaksooreh);
            this.panelArz.Controls.Add(this.label53);
            this.panelArz.Controls.Add(this.Arz_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label52);
            this.panelArz.Controls.Add(this.Arz_Khales);
            this.panelArz.Controls.Add(this.label51);
            this.panelArz.Controls.Add(this.Arz_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label50);
            this.panelArz.Controls.Add(this.ArzBarabari_TotalPrice);
            this.panelArz.Controls.Add(this.label49);
            this.panelArz.Controls.Add(this.ArzBarabari_SayerAvarez);
            this.panelArz.Controls.Add(this.label48);
            this.panelArz.Controls.Add(this.ArzBarabari_NaKhales);
            this.panelArz.Controls.Add(this.label47);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatMaksooreh);
            this.panelArz.Controls.Add(this.label46);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label45);
            this.panelArz.Controls.Add(this.ArzBarabari_Khales);
            this.panelArz.Controls.Add(this.label44);
            this.panelArz.Controls.Add(this.ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz.Location = new System.Drawing.Point(8, 442);
            this.panelArz.Name = "panelArz";
            this.panelArz.Size = new System.Drawing.Size(760, 322);
            this.panelArz.TabIndex = 25;
            this.panelArz.Visible = false;
            this.panelArz.VisibleChanged += new System.EventHandler(this.panelArz_VisibleChanged);
            // 
            // panelArzType
            // 
            this.panelArzType.Controls.Add(this.label64);
            this.panelArzType.Controls.Add(this.comArzType);
            this.panelArzType.Location = new System.Drawing.Point(8, 394);
            this.panelArzType.Name = "panelArzType";
            this.panelArzType.Size = new System.Drawing.Size(948, 42);
            this.panelArzType.TabIndex = 26;
            this.panelArzType.Visible = false;
            // 
            // panelRiali
            // 
            this.panelRiali.Controls.Add(this.label15);
            this.panelRiali.Controls.Add(this.txtKhales);
            this.panelRiali.Controls.Add(this.label14);
            this.panelRiali.Controls.Add(this.TotalPrice);
            this.panelRiali.Controls.Add(this.label9);
            this.panelRiali.Controls.Add(this.SayerAvarez);
            this.panelRiali.Controls.Add(this.label6);
            this.panelRiali.Controls.Add(this.NaKhales);
            this.panelRiali.Controls.Add(this.label5);
            this.panelRiali.Controls.Add(this.MaliatMaksooreh);
            this.panelRiali.Controls.Add(this.label4);
            this.panelRiali.Controls.Add(this.MaliatArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.label1);
            this.panelRiali.Controls.Add(this.AvarezArzeshAfzoodeh);
            this.panelRiali.Location = new System.Drawing.Point(8, 290);
            this.panelRiali.Name = "panelRiali";
            this.panelRiali.Size = new System.Drawing.Size(948, 98);
            this.panelRiali.TabIndex = 27;
            // 
            // radioBtnEconomicNo
            // 
            this.radioBtnEconomicNo.Location = new System.Drawing.Point(666, 8);
            this.radioBtnEconomicNo.Name = "radioBtnEconomicNo";
            this.radioBtnEconomicNo.Size = new System.Drawing.Size(290, 22);
            this.radioBtnEconomicNo.TabIndex = 1;
            this.radioBtnEconomicNo.Text = "شماره اقتصادی";
            this.radioBtnEconomicNo.CheckedChanged += new System.EventHandler(this.radioBtnSearchItem_CheckedChanged);
            // 
            // radioBtnNationalcode
            // 
            this.radioBtnNationalcode.Location = new System.Drawing.Point(356, 8);
            this.radioBtnNationalcode.Name = "radioBtnNationalcode";
            this.radioBtnNationalcode.Size = new System.Drawing.Size(290, 22);
            this.radioBtnNationalcode.TabIndex = 2;
            this.radioBtnNationalcode.Text = "کد/شناسه ملی";
            this.radioBtnNationalcode.Checked = true;
            this.radioBtnNationalcode.CheckedChanged += new System.EventHandler(this.radioBtnSearchItem_CheckedChanged);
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
            this.tabPage1.Controls.Add(this.btnFindWithEconomicNo);
            this.tabPage1.Controls.Add(this.btnGoToFind);
            this.tabPage1.Controls.Add(this.buttonX3);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.comBargashtType);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.comArz);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.TarafGharardadTabeiatStateCode);
            this.tabPage1.Controls.Add(this.lblState);
            this.tabPage1.Controls.Add(this.StateCode);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.HCTarafGharardadType1Code);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.HCTarafGaradadTypeCode);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.GharardadActivityTypeCode);
            this.tabPage1.Controls.Add(this.lblCity);
            this.tabPage1.Controls.Add(this.CityCode);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.txtSanadDate);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.PardakhtDate);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.SuratVaziatDate);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.GharardadDate);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.lblLastNameSherkatName);
            this.tabPage1.Controls.Add(this.LastNameSherkatName);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.GharardadSubject);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.Address);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtSanadNO);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.Tell);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.SuratVaziatNumber);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.PostCode);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.PerCityCode);
            this.tabPage1.Controls.Add(this.lblNationalCode);
            this.tabPage1.Controls.Add(this.NationalCode);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.GharardadNumber);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.EconomicNO);
            this.tabPage1.Controls.Add(this.panelArz);
            this.tabPage1.Controls.Add(this.panelArzType);
            this.tabPage1.Controls.Add(this.panelRiali);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 0);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "ثبت اطلاعات";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtVAT_Bargashti);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.txtVAT);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txtSumKhales_Bargashti);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.txtSumKhales);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.txtSayerAvarez_Bargashti);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtSayerAvarez);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.txtNakhales_Bargashti);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.txtNakhales);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtMaliatMaksooreh_Bargashti);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtMaliatMaksooreh);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.txtCount);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtAvarez_Bargashti);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.txtAvarez);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "جمع";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnReplace);
            this.tabPage3.Controls.Add(this.btnFind);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.txtFind);
            this.tabPage3.Controls.Add(this.grdFind);
            this.tabPage3.Controls.Add(this.radioBtnNationalcode);
            this.tabPage3.Controls.Add(this.radioBtnEconomicNo);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(980, 0);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "جستجو";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.Controls.Add(this.btnGo);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.txtYear);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.txtSession);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(980, 0);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "دوره";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 770);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 28;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // grdFind
            // 
            this.grdFind.AllowUserToAddRows = false;
            this.grdFind.AllowUserToDeleteRows = false;
            this.grdFind.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFind.ReadOnly = true;
            this.grdFind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFind.Location = new System.Drawing.Point(8, 64);
            this.grdFind.Name = "grdFind";
            this.grdFind.Size = new System.Drawing.Size(948, 220);
            this.grdFind.TabIndex = 3;
            this.grdFind.DoubleClick += new System.EventHandler(this.grdFind_DoubleClick);
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(30, 8);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(170, 22);
            this.txtFind.TabIndex = 4;
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(340, 8);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(170, 22);
            this.txtYear.TabIndex = 2;
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYear_KeyPress);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(806, 232);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(150, 24);
            this.buttonX1.TabIndex = 29;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(496, 232);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(150, 24);
            this.buttonX2.TabIndex = 30;
            this.buttonX2.Text = "بستن";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(186, 232);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(150, 24);
            this.buttonX3.TabIndex = 31;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(186, 8);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(150, 24);
            this.btnGo.TabIndex = 3;
            this.btnGo.Text = "ثبت دوره";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnHazf
            // 
            this.btnHazf.Location = new System.Drawing.Point(806, 38);
            this.btnHazf.Name = "btnHazf";
            this.btnHazf.Size = new System.Drawing.Size(150, 24);
            this.btnHazf.TabIndex = 4;
            this.btnHazf.Text = "حذف دوره";
            this.btnHazf.UseVisualStyleBackColor = true;
            this.btnHazf.Click += new System.EventHandler(this.btnHazf_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(752, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 24);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(806, 36);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(150, 24);
            this.btnFind.TabIndex = 5;
            this.btnFind.Text = "جستجو";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(496, 36);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(150, 24);
            this.btnReplace.TabIndex = 6;
            this.btnReplace.Text = "انتقال به فرم";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // btnGoToFind
            // 
            this.btnGoToFind.Location = new System.Drawing.Point(806, 262);
            this.btnGoToFind.Name = "btnGoToFind";
            this.btnGoToFind.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind.TabIndex = 32;
            this.btnGoToFind.Text = "جستجو با کد ملی";
            this.btnGoToFind.UseVisualStyleBackColor = true;
            this.btnGoToFind.Click += new System.EventHandler(this.btnGoToFind_Click);
            // 
            // btnFindWithEconomicNo
            // 
            this.btnFindWithEconomicNo.Location = new System.Drawing.Point(496, 262);
            this.btnFindWithEconomicNo.Name = "btnFindWithEconomicNo";
            this.btnFindWithEconomicNo.Size = new System.Drawing.Size(150, 24);
            this.btnFindWithEconomicNo.TabIndex = 33;
            this.btnFindWithEconomicNo.Text = "جستجو با شماره اقتصادی";
            this.btnFindWithEconomicNo.UseVisualStyleBackColor = true;
            this.btnFindWithEconomicNo.Click += new System.EventHandler(this.btnFindWithEconomicNo_Click);
            // 
            // btnArzBarabari
            // 
            this.btnArzBarabari.Location = new System.Drawing.Point(602, 288);
            this.btnArzBarabari.Name = "btnArzBarabari";
            this.btnArzBarabari.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari.TabIndex = 21;
            this.btnArzBarabari.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari.UseVisualStyleBackColor = true;
            this.btnArzBarabari.Click += new System.EventHandler(this.btnArzBarabari_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(810, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "عوارض ارزش افزوده:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(826, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "شماره اقتصادی:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(516, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "شماره قرارداد:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(500, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "مالیات ارزش افزوده:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "مالیات مکسوره:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(810, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "مبلغ ناخالص:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(826, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "پیش شماره:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(516, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "کد پستی:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(500, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "سایر عوارض:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(206, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "شماره صورت وضعیت:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(826, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "تلفن:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(190, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "مبلغ کل:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(810, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "مبلغ خالص:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(516, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "شماره سند:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(206, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "نشانی:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(826, 95);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "موضوع قرارداد:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(826, 123);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "تاریخ قرارداد:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(516, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "تاریخ صورت وضعیت:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(206, 123);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "تاریخ پرداخت:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(826, 151);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "تاریخ سند:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(206, 151);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "نوع فعالیت قرارداد:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(826, 179);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "نوع شخص:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(516, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "تابعیت:";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(826, 207);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "کشور محل اقامت:";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(516, 207);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "نوع مبلغ:";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(206, 207);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "نوع معامله:";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(826, 11);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "فصل:";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(516, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "سال:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(826, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "عوارض:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(516, 11);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "عوارض برگشتی:";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(206, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "تعداد ردیف ها:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(826, 39);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "مالیات مکسوره:";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(516, 39);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "مالیات مکسوره برگشتی:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(206, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "مبلغ ناخالص:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(826, 67);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "مبلغ ناخالص برگشتی:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(516, 67);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "سایر عوارض:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(206, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "سایر عوارض برگشتی:";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(826, 95);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "مبلغ خالص:";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(516, 95);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "مبلغ خالص برگشتی:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(206, 95);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 18);
            this.label42.Text = "مالیات ارزش افزوده:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(826, 123);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(140, 18);
            this.label43.Text = "مالیات ارزش افزوده برگشتی:";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(622, 5);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 28);
            this.label44.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(312, 11);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 18);
            this.label45.Text = "نرخ برابری مبلغ خالص:";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(622, 33);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 28);
            this.label46.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(312, 39);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "نرخ برابری مالیات مکسوره:";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(622, 67);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 18);
            this.label48.Text = "نرخ برابری مبلغ ناخالص:";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(312, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "نرخ برابری سایر عوارض:";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(622, 95);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 18);
            this.label50.Text = "نرخ برابری مبلغ کل:";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(312, 95);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(622, 123);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 18);
            this.label52.Text = "ارزی مبلغ خالص:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(312, 123);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 18);
            this.label53.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(622, 151);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 18);
            this.label54.Text = "ارزی مالیات مکسوره:";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(312, 151);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 18);
            this.label55.Text = "ارزی مبلغ ناخالص:";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(622, 179);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(130, 18);
            this.label56.Text = "ارزی سایر عوارض:";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(312, 179);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 18);
            this.label57.Text = "ارزی مبلغ کل:";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(622, 201);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(130, 28);
            this.label58.Text = "معادل ریالی عوارض ارزش افزوده:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(312, 207);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(130, 18);
            this.label59.Text = "معادل ریالی مبلغ خالص:";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(622, 229);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(130, 28);
            this.label60.Text = "معادل ریالی مالیات ارزش افزوده:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(312, 235);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(130, 18);
            this.label61.Text = "معادل ریالی مالیات مکسوره:";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(622, 263);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(130, 18);
            this.label62.Text = "معادل ریالی مبلغ ناخالص:";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(312, 263);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 18);
            this.label63.Text = "معادل ریالی سایر عوارض:";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(810, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(130, 18);
            this.label64.Text = "نوع ارز:";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // GharardadEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.tabControl1);
            this.Name = "GharardadEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات پیمانکار در پیمان های بلند مدت";
            this.Load += new System.EventHandler(this.GharardadEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GharardadEn_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panelRiali.ResumeLayout(false);
            this.panelRiali.PerformLayout();
            this.panelArzType.ResumeLayout(false);
            this.panelArzType.PerformLayout();
            this.panelArz.ResumeLayout(false);
            this.panelArz.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
