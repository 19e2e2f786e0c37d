namespace CompressDataNew
{
    public partial class KharidEn : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label txtAvarezB;
        private System.Windows.Forms.Label txtMablaqB;
        private System.Windows.Forms.Label txtVATB;
        private System.Windows.Forms.Label txtAvarez;
        private System.Windows.Forms.Label txtMablaq;
        private System.Windows.Forms.Label txtVAT;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.Panel panelArz;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comArzType;
        private College.M_TextBox ArztxtTakhfifPrice;
        private College.M_TextBox ArzAvarezArzeshAfzoodeh;
        private College.M_TextBox ArzMaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label label28;
        private College.M_TextBox ArzPrice;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comBargashtType;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FactorDate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnGoToFind;
        private DevComponents.DotNetBar.Controls.TextBoxX KalaKhadamatName;
        private System.Windows.Forms.ComboBox HCForoushandeType1Code;
        private System.Windows.Forms.ComboBox StateCode;
        private System.Windows.Forms.ComboBox CityCode;
        private System.Windows.Forms.ComboBox HCForoushandeTypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX ForoushandeAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX ForoushandeName;
        private DevComponents.DotNetBar.Controls.TextBoxX ForoushandeLastNameSherkatName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblNationalCode;
        private College.M_TextBox FactorNo;
        private College.M_TextBox KalaCode;
        private College.M_TextBox ForoushandePostCode;
        private College.M_TextBox ForoushandeTell;
        private College.M_TextBox ForoushandePerCityCode;
        private College.M_TextBox ForoushandeNationalCode;
        private College.M_TextBox ForoushandeEconomicNO;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Panel panelArzType;
        private College.M_TextBox ArzBarabari_TakhfifPrice;
        private System.Windows.Forms.Label label41;
        private College.M_TextBox ArzBarabari_Price;
        private College.M_TextBox Arz_SayerAvarez;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnFindWithEconomicNo;
        private System.Windows.Forms.Label label11;
        private College.M_TextBox txtSanadNO;
        private System.Windows.Forms.CheckBox chkSarjam;
        private System.Windows.Forms.ComboBox comboKalaType;
        private System.Windows.Forms.Label label29;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private College.M_TextBox txtMoadelRialiTakhfifPrice;
        private College.M_TextBox txtModelRialiPrice;
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panelRiali;
        private System.Windows.Forms.Label lblRial;
        private College.M_TextBox SayerAvarez;
        private College.M_TextBox txtTakhfifPrice;
        private College.M_TextBox AvarezArzeshAfzoodeh;
        private College.M_TextBox MaliatArzeshAfzoodeh;
        private College.M_TextBox Price;
        private System.Windows.Forms.Label txtSumTakhfifBargashti;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label txtSumTakhfif;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label txtSayerAvarezB;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label txtSayerAvarez;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.CheckBox chkIsHagholAmalKari;
        private System.Windows.Forms.RadioButton radioBtnEconomicNo;
        private System.Windows.Forms.RadioButton radioBtnNationalcode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panelSearchItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.Label lblAlert;
        private College.M_TextBox txtMoadelRialiSayerAvarez;
        private College.M_TextBox txtMoadelRialiAvarez;
        private College.M_TextBox txtMoadelRialiMaliat;
        private College.M_TextBox ArzBarabari_SayerAvarez;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label label63;
        private College.M_TextBox txtMoadelRialiMaksoorePrice;
        private College.M_TextBox ArzBarabari_MaksoorePrice;
        private College.M_TextBox ArztxtMaksoorePrice;
        private College.M_TextBox txtMaksoorePrice;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label txtSumMaksooreBargashti;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label txtSumMaksoore;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;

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
            this.components = new System.ComponentModel.Container();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.btnHazf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtAvarezB = new System.Windows.Forms.Label();
            this.txtMablaqB = new System.Windows.Forms.Label();
            this.txtVATB = new System.Windows.Forms.Label();
            this.txtAvarez = new System.Windows.Forms.Label();
            this.txtMablaq = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.panelArz = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.comArzType = new System.Windows.Forms.ComboBox();
            this.ArztxtTakhfifPrice = new College.M_TextBox();
            this.ArzAvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzMaliatArzeshAfzoodeh = new College.M_TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.ArzPrice = new College.M_TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comBargashtType = new System.Windows.Forms.ComboBox();
            this.FactorDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.KalaKhadamatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HCForoushandeType1Code = new System.Windows.Forms.ComboBox();
            this.StateCode = new System.Windows.Forms.ComboBox();
            this.CityCode = new System.Windows.Forms.ComboBox();
            this.HCForoushandeTypeCode = new System.Windows.Forms.ComboBox();
            this.ForoushandeAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ForoushandeName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ForoushandeLastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.FactorNo = new College.M_TextBox();
            this.KalaCode = new College.M_TextBox();
            this.ForoushandePostCode = new College.M_TextBox();
            this.ForoushandeTell = new College.M_TextBox();
            this.ForoushandePerCityCode = new College.M_TextBox();
            this.ForoushandeNationalCode = new College.M_TextBox();
            this.ForoushandeEconomicNO = new College.M_TextBox();
            this.comArz = new System.Windows.Forms.ComboBox();
            this.panelArzType = new System.Windows.Forms.Panel();
            this.ArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.ArzBarabari_Price = new College.M_TextBox();
            this.Arz_SayerAvarez = new College.M_TextBox();
            this.btnArzBarabari = new System.Windows.Forms.Button();
            this.btnFindWithEconomicNo = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSanadNO = new College.M_TextBox();
            this.chkSarjam = new System.Windows.Forms.CheckBox();
            this.comboKalaType = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSanadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtMoadelRialiTakhfifPrice = new College.M_TextBox();
            this.txtModelRialiPrice = new College.M_TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panelRiali = new System.Windows.Forms.Panel();
            this.lblRial = new System.Windows.Forms.Label();
            this.SayerAvarez = new College.M_TextBox();
            this.txtTakhfifPrice = new College.M_TextBox();
            this.AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.Price = new College.M_TextBox();
            this.txtSumTakhfifBargashti = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSumTakhfif = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtSayerAvarezB = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSayerAvarez = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkIsHagholAmalKari = new System.Windows.Forms.CheckBox();
            this.radioBtnEconomicNo = new System.Windows.Forms.RadioButton();
            this.radioBtnNationalcode = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.panelSearchItem = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAlert = new System.Windows.Forms.Label();
            this.txtMoadelRialiSayerAvarez = new College.M_TextBox();
            this.txtMoadelRialiAvarez = new College.M_TextBox();
            this.txtMoadelRialiMaliat = new College.M_TextBox();
            this.ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtMoadelRialiMaksoorePrice = new College.M_TextBox();
            this.ArzBarabari_MaksoorePrice = new College.M_TextBox();
            this.ArztxtMaksoorePrice = new College.M_TextBox();
            this.txtMaksoorePrice = new College.M_TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSumMaksooreBargashti = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtSumMaksoore = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelArz.SuspendLayout();
            this.panelArzType.SuspendLayout();
            this.panelRiali.SuspendLayout();
            this.panelSearchItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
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
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 718);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 3;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(186, 8);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(150, 24);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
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
            this.tabPage1.Controls.Add(this.lblAlert);
            this.tabPage1.Controls.Add(this.chkIsHagholAmalKari);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtSanadDate);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.comboKalaType);
            this.tabPage1.Controls.Add(this.chkSarjam);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.txtSanadNO);
            this.tabPage1.Controls.Add(this.btnFindWithEconomicNo);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.comArz);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.ForoushandeEconomicNO);
            this.tabPage1.Controls.Add(this.lblNationalCode);
            this.tabPage1.Controls.Add(this.ForoushandeNationalCode);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.ForoushandePerCityCode);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.ForoushandeTell);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.ForoushandePostCode);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.KalaCode);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.FactorNo);
            this.tabPage1.Controls.Add(this.lblLastName);
            this.tabPage1.Controls.Add(this.ForoushandeLastNameSherkatName);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.ForoushandeName);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.ForoushandeAddress);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.HCForoushandeTypeCode);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.CityCode);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.StateCode);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.HCForoushandeType1Code);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.KalaKhadamatName);
            this.tabPage1.Controls.Add(this.btnGoToFind);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.FactorDate);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.comBargashtType);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.buttonX3);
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
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtSumMaksoore);
            this.tabPage2.Controls.Add(this.lblRial);
            this.tabPage2.Controls.Add(this.txtSumMaksooreBargashti);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.txtSayerAvarez);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtSayerAvarezB);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.txtSumTakhfif);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtSumTakhfifBargashti);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.txtCount);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtVAT);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.txtMablaq);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.txtAvarez);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtVATB);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txtMablaqB);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtAvarezB);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "جمع";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(826, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "فصل:";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(206, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "سال:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(826, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "نوع معامله:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(516, 41);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "تاریخ صورتحساب:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(826, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "نام کالا/خدمت:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(206, 71);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "استان:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(826, 99);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "شهر:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(206, 127);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "شماره صورتحساب:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelSearchItem);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtFind);
            this.tabPage3.Controls.Add(this.grdFind);
            this.tabPage3.Controls.Add(this.btnFind);
            this.tabPage3.Controls.Add(this.btnReplace);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(980, 0);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "جستجو";
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(806, 8);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(150, 24);
            this.btnReplace.TabIndex = 1;
            this.btnReplace.Text = "انتقال به فرم";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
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
            this.grdFind.Location = new System.Drawing.Point(8, 84);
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
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.txtYear);
            this.tabPage4.Controls.Add(this.btnGo);
            this.tabPage4.Controls.Add(this.label27);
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
            this.label4.Location = new System.Drawing.Point(826, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "شناسه کالا:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(206, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "تلفن:";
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
            // txtAvarezB
            // 
            this.txtAvarezB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezB.Location = new System.Drawing.Point(650, 8);
            this.txtAvarezB.Name = "txtAvarezB";
            this.txtAvarezB.Size = new System.Drawing.Size(170, 22);
            this.txtAvarezB.Text = "";
            // 
            // txtMablaqB
            // 
            this.txtMablaqB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqB.Location = new System.Drawing.Point(340, 8);
            this.txtMablaqB.Name = "txtMablaqB";
            this.txtMablaqB.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqB.Text = "";
            // 
            // txtVATB
            // 
            this.txtVATB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATB.Location = new System.Drawing.Point(30, 8);
            this.txtVATB.Name = "txtVATB";
            this.txtVATB.Size = new System.Drawing.Size(170, 22);
            this.txtVATB.Text = "";
            // 
            // txtAvarez
            // 
            this.txtAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez.Location = new System.Drawing.Point(650, 36);
            this.txtAvarez.Name = "txtAvarez";
            this.txtAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez.Text = "";
            // 
            // txtMablaq
            // 
            this.txtMablaq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq.Location = new System.Drawing.Point(340, 36);
            this.txtMablaq.Name = "txtMablaq";
            this.txtMablaq.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq.Text = "";
            // 
            // txtVAT
            // 
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Location = new System.Drawing.Point(30, 36);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(170, 22);
            this.txtVAT.Text = "";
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
            // panelArz
            // 
            this.panelArz.Controls.Add(this.label72);
            this.panelArz.Controls.Add(this.ArztxtMaksoorePrice);
            this.panelArz.Controls.Add(this.label71);
            this.panelArz.Controls.Add(this.ArzBarabari_MaksoorePrice);
            this.panelArz.Controls.Add(this.label70);
            this.panelArz.Controls.Add(this.txtMoadelRialiMaksoorePrice);
            this.panelArz.Controls.Add(this.label69);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label68);
            this.panelArz.Controls.Add(this.ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label67);
            this.panelArz.Controls.Add(this.ArzBarabari_SayerAvarez);
            this.panelArz.Controls.Add(this.label66);
            this.panelArz.Controls.Add(this.txtMoadelRialiMaliat);
            this.panelArz.Controls.Add(this.label65);
            this.panelArz.Controls.Add(this.txtMoadelRialiAvarez);
            this.panelArz.Controls.Add(this.label64);
            this.panelArz.Controls.Add(this.txtMoadelRialiSayerAvarez);
            this.panelArz.Controls.Add(this.label49);
            this.panelArz.Controls.Add(this.txtModelRialiPrice);
            this.panelArz.Controls.Add(this.label46);
            this.panelArz.Controls.Add(this.txtMoadelRialiTakhfifPrice);
            this.panelArz.Controls.Add(this.btnArzBarabari);
            this.panelArz.Controls.Add(this.label40);
            this.panelArz.Controls.Add(this.Arz_SayerAvarez);
            this.panelArz.Controls.Add(this.label63);
            this.panelArz.Controls.Add(this.ArzBarabari_Price);
            this.panelArz.Controls.Add(this.label43);
            this.panelArz.Controls.Add(this.ArzBarabari_TakhfifPrice);
            this.panelArz.Controls.Add(this.label6);
            this.panelArz.Controls.Add(this.ArzPrice);
            this.panelArz.Controls.Add(this.label47);
            this.panelArz.Controls.Add(this.ArzMaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label44);
            this.panelArz.Controls.Add(this.ArzAvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label35);
            this.panelArz.Controls.Add(this.ArztxtTakhfifPrice);
            this.panelArz.Location = new System.Drawing.Point(8, 416);
            this.panelArz.Name = "panelArz";
            this.panelArz.Size = new System.Drawing.Size(760, 296);
            this.panelArz.TabIndex = 5;
            this.panelArz.Visible = false;
            this.panelArz.VisibleChanged += new System.EventHandler(this.panelArz_VisibleChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(826, 183);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "پیش شماره:";
            // 
            // comArzType
            // 
            this.comArzType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType.FormattingEnabled = true;
            this.comArzType.Location = new System.Drawing.Point(634, 8);
            this.comArzType.Name = "comArzType";
            this.comArzType.Size = new System.Drawing.Size(170, 22);
            this.comArzType.TabIndex = 1;
            // 
            // ArztxtTakhfifPrice
            // 
            this.ArztxtTakhfifPrice.Location = new System.Drawing.Point(446, 8);
            this.ArztxtTakhfifPrice.Name = "ArztxtTakhfifPrice";
            this.ArztxtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.ArztxtTakhfifPrice.TabIndex = 1;
            // 
            // ArzAvarezArzeshAfzoodeh
            // 
            this.ArzAvarezArzeshAfzoodeh.Location = new System.Drawing.Point(136, 8);
            this.ArzAvarezArzeshAfzoodeh.Name = "ArzAvarezArzeshAfzoodeh";
            this.ArzAvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzAvarezArzeshAfzoodeh.TabIndex = 2;
            // 
            // ArzMaliatArzeshAfzoodeh
            // 
            this.ArzMaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 36);
            this.ArzMaliatArzeshAfzoodeh.Name = "ArzMaliatArzeshAfzoodeh";
            this.ArzMaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzMaliatArzeshAfzoodeh.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(826, 211);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "نوع مبلغ:";
            // 
            // ArzPrice
            // 
            this.ArzPrice.Location = new System.Drawing.Point(136, 36);
            this.ArzPrice.Name = "ArzPrice";
            this.ArzPrice.Size = new System.Drawing.Size(170, 22);
            this.ArzPrice.TabIndex = 4;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(206, 211);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "شماره سند:";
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
            this.comBargashtType.TabIndex = 6;
            this.comBargashtType.Tag = "Required";
            // 
            // FactorDate
            // 
            this.FactorDate.Location = new System.Drawing.Point(340, 38);
            this.FactorDate.Mask = "0000/00/00";
            this.FactorDate.Name = "FactorDate";
            this.FactorDate.Size = new System.Drawing.Size(170, 22);
            this.FactorDate.TabIndex = 7;
            this.FactorDate.Tag = "IsTottaly";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(516, 239);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "نوع کالا:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(206, 239);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "تاریخ سند:";
            // 
            // btnGoToFind
            // 
            this.btnGoToFind.Location = new System.Drawing.Point(186, 38);
            this.btnGoToFind.Name = "btnGoToFind";
            this.btnGoToFind.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind.TabIndex = 8;
            this.btnGoToFind.Text = "جستجو با کد ملی";
            this.btnGoToFind.UseVisualStyleBackColor = true;
            this.btnGoToFind.Click += new System.EventHandler(this.btnGoToFind_Click);
            // 
            // KalaKhadamatName
            // 
            this.KalaKhadamatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KalaKhadamatName.Location = new System.Drawing.Point(650, 68);
            this.KalaKhadamatName.Name = "KalaKhadamatName";
            this.KalaKhadamatName.Size = new System.Drawing.Size(170, 22);
            this.KalaKhadamatName.TabIndex = 9;
            this.KalaKhadamatName.Tag = "IsTottaly";
            // 
            // HCForoushandeType1Code
            // 
            this.HCForoushandeType1Code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HCForoushandeType1Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HCForoushandeType1Code.FormattingEnabled = true;
            this.HCForoushandeType1Code.Location = new System.Drawing.Point(340, 68);
            this.HCForoushandeType1Code.Name = "HCForoushandeType1Code";
            this.HCForoushandeType1Code.Size = new System.Drawing.Size(170, 22);
            this.HCForoushandeType1Code.TabIndex = 10;
            this.HCForoushandeType1Code.Tag = "IsTottaly";
            // 
            // StateCode
            // 
            this.StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateCode.FormattingEnabled = true;
            this.StateCode.Location = new System.Drawing.Point(30, 68);
            this.StateCode.Name = "StateCode";
            this.StateCode.Size = new System.Drawing.Size(170, 22);
            this.StateCode.TabIndex = 11;
            this.StateCode.Tag = "NotMashmul IsTottaly";
            this.StateCode.SelectedIndexChanged += new System.EventHandler(this.StateCode_SelectedIndexChanged);
            // 
            // CityCode
            // 
            this.CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityCode.FormattingEnabled = true;
            this.CityCode.Location = new System.Drawing.Point(650, 96);
            this.CityCode.Name = "CityCode";
            this.CityCode.Size = new System.Drawing.Size(170, 22);
            this.CityCode.TabIndex = 12;
            this.CityCode.Tag = "NotMashmul IsTottaly";
            // 
            // HCForoushandeTypeCode
            // 
            this.HCForoushandeTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HCForoushandeTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HCForoushandeTypeCode.FormattingEnabled = true;
            this.HCForoushandeTypeCode.Items.AddRange(new object[] {
            " انتخاب کنید",
            "حقیقی",
            "حقوقی"});
            this.HCForoushandeTypeCode.Location = new System.Drawing.Point(340, 96);
            this.HCForoushandeTypeCode.Name = "HCForoushandeTypeCode";
            this.HCForoushandeTypeCode.Size = new System.Drawing.Size(170, 22);
            this.HCForoushandeTypeCode.TabIndex = 13;
            this.HCForoushandeTypeCode.Tag = "IsTottaly";
            this.HCForoushandeTypeCode.SelectedIndexChanged += new System.EventHandler(this.HCForoushandeTypeCode_SelectedIndexChanged);
            // 
            // ForoushandeAddress
            // 
            this.ForoushandeAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ForoushandeAddress.Location = new System.Drawing.Point(30, 96);
            this.ForoushandeAddress.Name = "ForoushandeAddress";
            this.ForoushandeAddress.Size = new System.Drawing.Size(170, 22);
            this.ForoushandeAddress.TabIndex = 14;
            this.ForoushandeAddress.Tag = "NotMashmul IsTottaly";
            // 
            // ForoushandeName
            // 
            this.ForoushandeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ForoushandeName.Location = new System.Drawing.Point(650, 124);
            this.ForoushandeName.Name = "ForoushandeName";
            this.ForoushandeName.Size = new System.Drawing.Size(170, 22);
            this.ForoushandeName.TabIndex = 15;
            this.ForoushandeName.Tag = "NotMashmul IsTottaly";
            // 
            // ForoushandeLastNameSherkatName
            // 
            this.ForoushandeLastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ForoushandeLastNameSherkatName.Location = new System.Drawing.Point(340, 124);
            this.ForoushandeLastNameSherkatName.Name = "ForoushandeLastNameSherkatName";
            this.ForoushandeLastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.ForoushandeLastNameSherkatName.TabIndex = 16;
            this.ForoushandeLastNameSherkatName.Tag = "NotMashmul IsTottaly";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(810, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "سایر عوارض:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(500, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "تخفیف:";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(190, 11);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(130, 18);
            this.lblState.Text = "عوارض ارزش افزوده:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(810, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "مالیات ارزش افزوده:";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(500, 39);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(130, 18);
            this.lblCity.Text = "مبلغ:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(206, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "شماره اقتصادی فروشنده:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(516, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "نوع فروشنده:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(826, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "نام فروشنده:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(190, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "مالیات مکسوره:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(516, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "نوع شخص فروشنده:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(206, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "نشانی فروشنده:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(516, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "کد پستی فروشنده:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(826, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "عوارض برگشتی:";
            // 
            // lblLastName
            // 
            this.lblLastName.Location = new System.Drawing.Point(516, 127);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(130, 18);
            this.lblLastName.Text = "نام خانوادگی:";
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Location = new System.Drawing.Point(516, 177);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(130, 28);
            this.lblNationalCode.Text = "کد ملی فروشنده(10رقم) :";
            this.lblNationalCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FactorNo
            // 
            this.FactorNo.Location = new System.Drawing.Point(30, 124);
            this.FactorNo.Name = "FactorNo";
            this.FactorNo.Size = new System.Drawing.Size(170, 22);
            this.FactorNo.TabIndex = 17;
            this.FactorNo.Tag = "IsTottaly";
            // 
            // KalaCode
            // 
            this.KalaCode.Location = new System.Drawing.Point(650, 152);
            this.KalaCode.Name = "KalaCode";
            this.KalaCode.Size = new System.Drawing.Size(170, 22);
            this.KalaCode.TabIndex = 18;
            this.KalaCode.Tag = "IsTottaly";
            // 
            // ForoushandePostCode
            // 
            this.ForoushandePostCode.Location = new System.Drawing.Point(340, 152);
            this.ForoushandePostCode.Name = "ForoushandePostCode";
            this.ForoushandePostCode.Size = new System.Drawing.Size(170, 22);
            this.ForoushandePostCode.TabIndex = 19;
            this.ForoushandePostCode.Tag = "NotMashmul IsTottaly";
            // 
            // ForoushandeTell
            // 
            this.ForoushandeTell.Location = new System.Drawing.Point(30, 152);
            this.ForoushandeTell.Name = "ForoushandeTell";
            this.ForoushandeTell.Size = new System.Drawing.Size(170, 22);
            this.ForoushandeTell.TabIndex = 20;
            this.ForoushandeTell.Tag = "NotMashmul IsTottaly";
            // 
            // ForoushandePerCityCode
            // 
            this.ForoushandePerCityCode.Location = new System.Drawing.Point(650, 180);
            this.ForoushandePerCityCode.Name = "ForoushandePerCityCode";
            this.ForoushandePerCityCode.Size = new System.Drawing.Size(170, 22);
            this.ForoushandePerCityCode.TabIndex = 21;
            this.ForoushandePerCityCode.Tag = "NotMashmul IsTottaly";
            // 
            // ForoushandeNationalCode
            // 
            this.ForoushandeNationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.ForoushandeNationalCode.Location = new System.Drawing.Point(340, 180);
            this.ForoushandeNationalCode.Name = "ForoushandeNationalCode";
            this.ForoushandeNationalCode.Size = new System.Drawing.Size(170, 22);
            this.ForoushandeNationalCode.TabIndex = 22;
            this.ForoushandeNationalCode.Tag = "NotMashmul IsTottaly";
            // 
            // ForoushandeEconomicNO
            // 
            this.ForoushandeEconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.ForoushandeEconomicNO.Location = new System.Drawing.Point(30, 180);
            this.ForoushandeEconomicNO.Name = "ForoushandeEconomicNO";
            this.ForoushandeEconomicNO.Size = new System.Drawing.Size(170, 22);
            this.ForoushandeEconomicNO.TabIndex = 23;
            this.ForoushandeEconomicNO.Tag = "NotMashmul IsTottaly";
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
            this.comArz.Location = new System.Drawing.Point(650, 208);
            this.comArz.Name = "comArz";
            this.comArz.Size = new System.Drawing.Size(170, 22);
            this.comArz.TabIndex = 24;
            this.comArz.Tag = "Required";
            this.comArz.SelectedIndexChanged += new System.EventHandler(this.comArz_SelectedIndexChanged);
            // 
            // panelArzType
            // 
            this.panelArzType.Controls.Add(this.label39);
            this.panelArzType.Controls.Add(this.comArzType);
            this.panelArzType.Location = new System.Drawing.Point(8, 368);
            this.panelArzType.Name = "panelArzType";
            this.panelArzType.Size = new System.Drawing.Size(948, 42);
            this.panelArzType.TabIndex = 25;
            this.panelArzType.Visible = false;
            // 
            // ArzBarabari_TakhfifPrice
            // 
            this.ArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(446, 64);
            this.ArzBarabari_TakhfifPrice.Name = "ArzBarabari_TakhfifPrice";
            this.ArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_TakhfifPrice.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(516, 11);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "جمع مبلغ برگشتی:";
            // 
            // ArzBarabari_Price
            // 
            this.ArzBarabari_Price.Location = new System.Drawing.Point(136, 64);
            this.ArzBarabari_Price.Name = "ArzBarabari_Price";
            this.ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_Price.TabIndex = 6;
            // 
            // Arz_SayerAvarez
            // 
            this.Arz_SayerAvarez.Location = new System.Drawing.Point(446, 92);
            this.Arz_SayerAvarez.Name = "Arz_SayerAvarez";
            this.Arz_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.Arz_SayerAvarez.TabIndex = 7;
            // 
            // btnArzBarabari
            // 
            this.btnArzBarabari.Location = new System.Drawing.Point(292, 92);
            this.btnArzBarabari.Name = "btnArzBarabari";
            this.btnArzBarabari.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari.TabIndex = 8;
            this.btnArzBarabari.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari.UseVisualStyleBackColor = true;
            this.btnArzBarabari.Click += new System.EventHandler(this.btnArzBarabari_Click);
            // 
            // btnFindWithEconomicNo
            // 
            this.btnFindWithEconomicNo.Location = new System.Drawing.Point(496, 208);
            this.btnFindWithEconomicNo.Name = "btnFindWithEconomicNo";
            this.btnFindWithEconomicNo.Size = new System.Drawing.Size(150, 24);
            this.btnFindWithEconomicNo.TabIndex = 26;
            this.btnFindWithEconomicNo.Text = "جستجو با شماره اقتصادی";
            this.btnFindWithEconomicNo.UseVisualStyleBackColor = true;
            this.btnFindWithEconomicNo.Click += new System.EventHandler(this.btnFindWithEconomicNo_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(206, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(134, 18);
            this.label11.Text = "مالیات ارزش افزوده برگشتی:";
            // 
            // txtSanadNO
            // 
            this.txtSanadNO.Location = new System.Drawing.Point(30, 208);
            this.txtSanadNO.Name = "txtSanadNO";
            this.txtSanadNO.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO.TabIndex = 27;
            // 
            // chkSarjam
            // 
            this.chkSarjam.Location = new System.Drawing.Point(666, 236);
            this.chkSarjam.Name = "chkSarjam";
            this.chkSarjam.Size = new System.Drawing.Size(290, 22);
            this.chkSarjam.TabIndex = 28;
            this.chkSarjam.Text = "سرجمع";
            this.chkSarjam.CheckStateChanged += new System.EventHandler(this.chkSarjam_CheckStateChanged);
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
            this.comboKalaType.Location = new System.Drawing.Point(340, 236);
            this.comboKalaType.Name = "comboKalaType";
            this.comboKalaType.Size = new System.Drawing.Size(170, 22);
            this.comboKalaType.TabIndex = 29;
            this.comboKalaType.Tag = "IsTottaly";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(826, 39);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "عوارض:";
            // 
            // txtSanadDate
            // 
            this.txtSanadDate.Location = new System.Drawing.Point(30, 236);
            this.txtSanadDate.Mask = "0000/00/00";
            this.txtSanadDate.Name = "txtSanadDate";
            this.txtSanadDate.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate.TabIndex = 30;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(516, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "جمع مبلغ:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(206, 39);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "مالیات ارزش افزوده:";
            // 
            // txtMoadelRialiTakhfifPrice
            // 
            this.txtMoadelRialiTakhfifPrice.Location = new System.Drawing.Point(446, 122);
            this.txtMoadelRialiTakhfifPrice.Name = "txtMoadelRialiTakhfifPrice";
            this.txtMoadelRialiTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiTakhfifPrice.TabIndex = 9;
            // 
            // txtModelRialiPrice
            // 
            this.txtModelRialiPrice.Location = new System.Drawing.Point(136, 122);
            this.txtModelRialiPrice.Name = "txtModelRialiPrice";
            this.txtModelRialiPrice.Size = new System.Drawing.Size(170, 22);
            this.txtModelRialiPrice.TabIndex = 10;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(826, 67);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "تعداد ردیف ها:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(516, 67);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "تخفیف برگشتی:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(206, 67);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "تخفیف:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(826, 95);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "سایر عوارض برگشتی:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(516, 95);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 18);
            this.label42.Text = "سایر عوارض:";
            // 
            // panelRiali
            // 
            this.panelRiali.Controls.Add(this.label18);
            this.panelRiali.Controls.Add(this.txtMaksoorePrice);
            this.panelRiali.Controls.Add(this.lblCity);
            this.panelRiali.Controls.Add(this.Price);
            this.panelRiali.Controls.Add(this.label15);
            this.panelRiali.Controls.Add(this.MaliatArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.lblState);
            this.panelRiali.Controls.Add(this.AvarezArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.label16);
            this.panelRiali.Controls.Add(this.txtTakhfifPrice);
            this.panelRiali.Controls.Add(this.label17);
            this.panelRiali.Controls.Add(this.SayerAvarez);
            this.panelRiali.Location = new System.Drawing.Point(8, 292);
            this.panelRiali.Name = "panelRiali";
            this.panelRiali.Size = new System.Drawing.Size(948, 70);
            this.panelRiali.TabIndex = 31;
            // 
            // lblRial
            // 
            this.lblRial.Location = new System.Drawing.Point(206, 95);
            this.lblRial.Name = "lblRial";
            this.lblRial.Size = new System.Drawing.Size(130, 18);
            this.lblRial.Text = "مالیات مکسوره برگشتی:";
            // 
            // SayerAvarez
            // 
            this.SayerAvarez.Location = new System.Drawing.Point(634, 8);
            this.SayerAvarez.Name = "SayerAvarez";
            this.SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.SayerAvarez.TabIndex = 1;
            // 
            // txtTakhfifPrice
            // 
            this.txtTakhfifPrice.Location = new System.Drawing.Point(324, 8);
            this.txtTakhfifPrice.Name = "txtTakhfifPrice";
            this.txtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfifPrice.TabIndex = 2;
            // 
            // AvarezArzeshAfzoodeh
            // 
            this.AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(14, 8);
            this.AvarezArzeshAfzoodeh.Name = "AvarezArzeshAfzoodeh";
            this.AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.AvarezArzeshAfzoodeh.TabIndex = 3;
            // 
            // MaliatArzeshAfzoodeh
            // 
            this.MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(634, 36);
            this.MaliatArzeshAfzoodeh.Name = "MaliatArzeshAfzoodeh";
            this.MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.MaliatArzeshAfzoodeh.TabIndex = 4;
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(324, 36);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(170, 22);
            this.Price.TabIndex = 5;
            // 
            // txtSumTakhfifBargashti
            // 
            this.txtSumTakhfifBargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumTakhfifBargashti.Location = new System.Drawing.Point(340, 64);
            this.txtSumTakhfifBargashti.Name = "txtSumTakhfifBargashti";
            this.txtSumTakhfifBargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSumTakhfifBargashti.Text = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(826, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "مالیات مکسوره:";
            // 
            // txtSumTakhfif
            // 
            this.txtSumTakhfif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumTakhfif.Location = new System.Drawing.Point(30, 64);
            this.txtSumTakhfif.Name = "txtSumTakhfif";
            this.txtSumTakhfif.Size = new System.Drawing.Size(170, 22);
            this.txtSumTakhfif.Text = "";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(810, 11);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "نوع ارز:";
            // 
            // txtSayerAvarezB
            // 
            this.txtSayerAvarezB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarezB.Location = new System.Drawing.Point(650, 92);
            this.txtSayerAvarezB.Name = "txtSayerAvarezB";
            this.txtSayerAvarezB.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarezB.Text = "";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(622, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "ارزی تخفیف:";
            // 
            // txtSayerAvarez
            // 
            this.txtSayerAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarez.Location = new System.Drawing.Point(340, 92);
            this.txtSayerAvarez.Name = "txtSayerAvarez";
            this.txtSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarez.Text = "";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(312, 11);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 18);
            this.label44.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(622, 39);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(312, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "ارزی مبلغ:";
            // 
            // chkIsHagholAmalKari
            // 
            this.chkIsHagholAmalKari.Location = new System.Drawing.Point(666, 264);
            this.chkIsHagholAmalKari.Name = "chkIsHagholAmalKari";
            this.chkIsHagholAmalKari.Size = new System.Drawing.Size(290, 22);
            this.chkIsHagholAmalKari.TabIndex = 32;
            this.chkIsHagholAmalKari.Text = "انجام معامله از طریق حق العملکار";
            this.chkIsHagholAmalKari.CheckedChanged += new System.EventHandler(this.chkIsHagholAmalKari_CheckedChanged);
            // 
            // radioBtnEconomicNo
            // 
            this.radioBtnEconomicNo.Location = new System.Drawing.Point(650, 8);
            this.radioBtnEconomicNo.Name = "radioBtnEconomicNo";
            this.radioBtnEconomicNo.Size = new System.Drawing.Size(290, 22);
            this.radioBtnEconomicNo.TabIndex = 1;
            this.radioBtnEconomicNo.Text = "شماره اقتصادی";
            this.radioBtnEconomicNo.CheckedChanged += new System.EventHandler(this.radioBtnSearchItem_CheckedChanged);
            // 
            // radioBtnNationalcode
            // 
            this.radioBtnNationalcode.Location = new System.Drawing.Point(340, 8);
            this.radioBtnNationalcode.Name = "radioBtnNationalcode";
            this.radioBtnNationalcode.Size = new System.Drawing.Size(290, 22);
            this.radioBtnNationalcode.TabIndex = 2;
            this.radioBtnNationalcode.Text = "کد/شناسه ملی";
            this.radioBtnNationalcode.Checked = true;
            this.radioBtnNationalcode.CheckedChanged += new System.EventHandler(this.radioBtnSearchItem_CheckedChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(622, 67);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 18);
            this.label43.Text = "نرخ برابری تخفیف:";
            // 
            // panelSearchItem
            // 
            this.panelSearchItem.Controls.Add(this.radioBtnNationalcode);
            this.panelSearchItem.Controls.Add(this.radioBtnEconomicNo);
            this.panelSearchItem.Location = new System.Drawing.Point(8, 36);
            this.panelSearchItem.Name = "panelSearchItem";
            this.panelSearchItem.Size = new System.Drawing.Size(948, 42);
            this.panelSearchItem.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(206, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "کد/شناسه ملی";
            // 
            // lblAlert
            // 
            this.lblAlert.Location = new System.Drawing.Point(356, 267);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(290, 18);
            this.lblAlert.Text = "برای این نوع فروشنده، نوع کالا اختیاری است";
            this.lblAlert.Visible = false;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(622, 153);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(130, 18);
            this.label64.Text = "معادل ریالی سایر عوارض:";
            // 
            // txtMoadelRialiSayerAvarez
            // 
            this.txtMoadelRialiSayerAvarez.Location = new System.Drawing.Point(446, 150);
            this.txtMoadelRialiSayerAvarez.Name = "txtMoadelRialiSayerAvarez";
            this.txtMoadelRialiSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiSayerAvarez.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtMoadelRialiSayerAvarez, "معادل ریالی سایر عوارض");
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(312, 153);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(130, 18);
            this.label65.Text = "معادل ریالی عوارض:";
            // 
            // txtMoadelRialiAvarez
            // 
            this.txtMoadelRialiAvarez.Location = new System.Drawing.Point(136, 150);
            this.txtMoadelRialiAvarez.Name = "txtMoadelRialiAvarez";
            this.txtMoadelRialiAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiAvarez.TabIndex = 12;
            this.toolTip1.SetToolTip(this.txtMoadelRialiAvarez, "معادل ریالی عوارض");
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(622, 181);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(130, 18);
            this.label66.Text = "معادل ریالی مالیات:";
            // 
            // txtMoadelRialiMaliat
            // 
            this.txtMoadelRialiMaliat.Location = new System.Drawing.Point(446, 178);
            this.txtMoadelRialiMaliat.Name = "txtMoadelRialiMaliat";
            this.txtMoadelRialiMaliat.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiMaliat.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtMoadelRialiMaliat, "معادل ریالی مالیات");
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(312, 181);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(130, 18);
            this.label67.Text = "نرخ برابری سایر عوارض:";
            // 
            // ArzBarabari_SayerAvarez
            // 
            this.ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(136, 178);
            this.ArzBarabari_SayerAvarez.Name = "ArzBarabari_SayerAvarez";
            this.ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_SayerAvarez.TabIndex = 14;
            this.toolTip1.SetToolTip(this.ArzBarabari_SayerAvarez, "نرخ برابری سایر عوارض");
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(622, 203);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(130, 28);
            this.label68.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(446, 206);
            this.ArzBarabari_AvarezArzeshAfzoodeh.Name = "ArzBarabari_AvarezArzeshAfzoodeh";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 15;
            this.toolTip1.SetToolTip(this.ArzBarabari_AvarezArzeshAfzoodeh, "نرخ برابری عوارض ارزش افزوده");
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(312, 203);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 28);
            this.label69.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(136, 206);
            this.ArzBarabari_MaliatArzeshAfzoodeh.Name = "ArzBarabari_MaliatArzeshAfzoodeh";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 16;
            this.toolTip1.SetToolTip(this.ArzBarabari_MaliatArzeshAfzoodeh, "نرخ برابری مالیات ارزش افزوده");
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(312, 67);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 18);
            this.label63.Text = "نرخ برابری مبلغ:";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(622, 237);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 18);
            this.label70.Text = "معادل ریالی مالیات مکسوره:";
            // 
            // txtMoadelRialiMaksoorePrice
            // 
            this.txtMoadelRialiMaksoorePrice.Location = new System.Drawing.Point(446, 234);
            this.txtMoadelRialiMaksoorePrice.Name = "txtMoadelRialiMaksoorePrice";
            this.txtMoadelRialiMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiMaksoorePrice.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtMoadelRialiMaksoorePrice, "معادل ریالی مالیات مکسوره");
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(312, 237);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 18);
            this.label71.Text = "نرخ برابری مالیات مکسوره:";
            // 
            // ArzBarabari_MaksoorePrice
            // 
            this.ArzBarabari_MaksoorePrice.Location = new System.Drawing.Point(136, 234);
            this.ArzBarabari_MaksoorePrice.Name = "ArzBarabari_MaksoorePrice";
            this.ArzBarabari_MaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaksoorePrice.TabIndex = 18;
            this.toolTip1.SetToolTip(this.ArzBarabari_MaksoorePrice, "نرخ برابری مالیات مکسوره");
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(622, 265);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(130, 18);
            this.label72.Text = "ارزی مالیات مکسوره:";
            // 
            // ArztxtMaksoorePrice
            // 
            this.ArztxtMaksoorePrice.Location = new System.Drawing.Point(446, 262);
            this.ArztxtMaksoorePrice.Name = "ArztxtMaksoorePrice";
            this.ArztxtMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.ArztxtMaksoorePrice.TabIndex = 19;
            this.toolTip1.SetToolTip(this.ArztxtMaksoorePrice, "ارزی مالیات مکسوره");
            // 
            // txtMaksoorePrice
            // 
            this.txtMaksoorePrice.Location = new System.Drawing.Point(14, 36);
            this.txtMaksoorePrice.Name = "txtMaksoorePrice";
            this.txtMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoorePrice.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(622, 95);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "ارزی سایر عوارض:";
            // 
            // txtSumMaksooreBargashti
            // 
            this.txtSumMaksooreBargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumMaksooreBargashti.Location = new System.Drawing.Point(30, 92);
            this.txtSumMaksooreBargashti.Name = "txtSumMaksooreBargashti";
            this.txtSumMaksooreBargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSumMaksooreBargashti.Text = "";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(622, 125);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 18);
            this.label46.Text = "معادل ریالی تخفیف:";
            // 
            // txtSumMaksoore
            // 
            this.txtSumMaksoore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumMaksoore.Location = new System.Drawing.Point(650, 120);
            this.txtSumMaksoore.Name = "txtSumMaksoore";
            this.txtSumMaksoore.Size = new System.Drawing.Size(170, 22);
            this.txtSumMaksoore.Text = "";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(312, 125);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "معادل ریالی مبلغ:";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // KharidEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Name = "KharidEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KharidEn_FormClosing);
            this.Load += new System.EventHandler(this.KharidEn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            this.panelSearchItem.ResumeLayout(false);
            this.panelSearchItem.PerformLayout();
            this.panelRiali.ResumeLayout(false);
            this.panelRiali.PerformLayout();
            this.panelArzType.ResumeLayout(false);
            this.panelArzType.PerformLayout();
            this.panelArz.ResumeLayout(false);
            this.panelArz.PerformLayout();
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
