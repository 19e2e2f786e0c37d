namespace CompressDataNew
{
    public partial class SaderatEn : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtAvarezB;
        private System.Windows.Forms.Label txtMablaqB;
        private System.Windows.Forms.Label txtVATB;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnGoToFind;
        private College.M_TextBox Kotaj_No;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label txtAvarez;
        private System.Windows.Forms.Label txtVAT;
        private System.Windows.Forms.Label txtMablaq;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comArzType;
        private College.M_TextBox txtArzTakhfifPrice;
        private College.M_TextBox KalaCode;
        private College.M_TextBox KharidarNationalCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.TabPage tabPage1;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv Kotaj_Date;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panelArz;
        private College.M_TextBox txtArzAvarezArzeshAfzoodeh;
        private College.M_TextBox txtArzMaliatArzeshAfzoodeh;
        private College.M_TextBox txtArzPriceDafater;
        private DevComponents.DotNetBar.Controls.TextBoxX KalaKhadamatName;
        private System.Windows.Forms.ComboBox ForoushType;
        private System.Windows.Forms.ComboBox CityCode;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ComboBox HCKharidarTypeCode;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX KharidarName;
        private DevComponents.DotNetBar.Controls.TextBoxX KharidarLastNameSherkatName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblNationalCode;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv LC_Date;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private College.M_TextBox LC_No;
        private System.Windows.Forms.Label label9;
        private College.M_TextBox Gomrok_khoruj;
        private System.Windows.Forms.Label label8;
        private College.M_TextBox Gomrok_Arzyabi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Label txtSumTakhfifPrice;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label txtTakhfifPriceB;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panelArzType;
        private College.M_TextBox ArzBarabari_TakhfifPrice;
        private System.Windows.Forms.Label label41;
        private College.M_TextBox ArzBarabari_PriceDafater;
        private College.M_TextBox txtArzSayerAvarez;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.ComboBox comboKalaType;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label18;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.Label label30;
        private College.M_TextBox txtSanadNO;
        private College.M_TextBox ArzBarabari_PriceParvane;
        private College.M_TextBox txtArzPriceParvane;
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lblVat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblKhales;
        private System.Windows.Forms.Label lblAvarez;
        private System.Windows.Forms.Panel panelRiali;
        private College.M_TextBox txtSayerAvarez;
        private College.M_TextBox txtTakhfifPrice;
        private College.M_TextBox txtAvarezArzeshAfzoodeh;
        private College.M_TextBox txtMaliatArzeshAfzoodeh;
        private College.M_TextBox txtPriceParvane;
        private College.M_TextBox txtPriceDafater;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private College.M_TextBox txtMoadelRiali_TakhfifPrice;
        private College.M_TextBox txtMoadelRiali_PriceParvane;
        private College.M_TextBox txtMoadelRiali_PriceDafater;
        private System.Windows.Forms.Panel panelGomrokInfo;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FactorDate;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private College.M_TextBox FactorNo;
        private System.Windows.Forms.Label txtMablaqParvaneB;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label txtMablaqParvane;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label txtSumSayerAvarez;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label txtSayerAvarezB;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel_Address;
        private System.Windows.Forms.ComboBox comboShahr;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox comboOstan;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox chk_IsMashmool;
        private System.Windows.Forms.Label lblTozih;
        private College.M_TextBox Tozih;
        private College.M_TextBox txtMoadelRiali_SayerAvarez;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_SayerAvarez;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label label63;
        private College.M_TextBox txtMoadelRialiMaksoorePrice;
        private College.M_TextBox ArzBarabari_MaksoorePrice;
        private College.M_TextBox ArztxtMaksoorePrice;
        private College.M_TextBox txtMaksoorePrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label txtSumMaksooreBargashti;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label txtSumMaksoore;
        private System.Windows.Forms.Label label47;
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
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtCount = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAvarezB = new System.Windows.Forms.Label();
            this.txtMablaqB = new System.Windows.Forms.Label();
            this.txtVATB = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.Kotaj_No = new College.M_TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtAvarez = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.Label();
            this.txtMablaq = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.comArzType = new System.Windows.Forms.ComboBox();
            this.txtArzTakhfifPrice = new College.M_TextBox();
            this.KalaCode = new College.M_TextBox();
            this.KharidarNationalCode = new College.M_TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnReplace = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnFind = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.comArz = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnHazf = new System.Windows.Forms.Button();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Kotaj_Date = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panelArz = new System.Windows.Forms.Panel();
            this.txtArzAvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txtArzMaliatArzeshAfzoodeh = new College.M_TextBox();
            this.txtArzPriceDafater = new College.M_TextBox();
            this.KalaKhadamatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ForoushType = new System.Windows.Forms.ComboBox();
            this.CityCode = new System.Windows.Forms.ComboBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.HCKharidarTypeCode = new System.Windows.Forms.ComboBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.KharidarName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.KharidarLastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.LC_Date = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LC_No = new College.M_TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Gomrok_khoruj = new College.M_TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Gomrok_Arzyabi = new College.M_TextBox();
            this.txtSumTakhfifPrice = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTakhfifPriceB = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panelArzType = new System.Windows.Forms.Panel();
            this.ArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.ArzBarabari_PriceDafater = new College.M_TextBox();
            this.txtArzSayerAvarez = new College.M_TextBox();
            this.btnArzBarabari = new System.Windows.Forms.Button();
            this.comboKalaType = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSanadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSanadNO = new College.M_TextBox();
            this.ArzBarabari_PriceParvane = new College.M_TextBox();
            this.txtArzPriceParvane = new College.M_TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblKhales = new System.Windows.Forms.Label();
            this.lblAvarez = new System.Windows.Forms.Label();
            this.panelRiali = new System.Windows.Forms.Panel();
            this.txtSayerAvarez = new College.M_TextBox();
            this.txtTakhfifPrice = new College.M_TextBox();
            this.txtAvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txtMaliatArzeshAfzoodeh = new College.M_TextBox();
            this.txtPriceParvane = new College.M_TextBox();
            this.txtPriceDafater = new College.M_TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtMoadelRiali_TakhfifPrice = new College.M_TextBox();
            this.txtMoadelRiali_PriceParvane = new College.M_TextBox();
            this.txtMoadelRiali_PriceDafater = new College.M_TextBox();
            this.panelGomrokInfo = new System.Windows.Forms.Panel();
            this.FactorDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.FactorNo = new College.M_TextBox();
            this.txtMablaqParvaneB = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtMablaqParvane = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtSumSayerAvarez = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSayerAvarezB = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel_Address = new System.Windows.Forms.Panel();
            this.comboShahr = new System.Windows.Forms.ComboBox();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.comboOstan = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.chk_IsMashmool = new System.Windows.Forms.CheckBox();
            this.lblTozih = new System.Windows.Forms.Label();
            this.Tozih = new College.M_TextBox();
            this.txtMoadelRiali_SayerAvarez = new College.M_TextBox();
            this.txtMoadelRiali_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txtMoadelRiali_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtMoadelRialiMaksoorePrice = new College.M_TextBox();
            this.ArzBarabari_MaksoorePrice = new College.M_TextBox();
            this.ArztxtMaksoorePrice = new College.M_TextBox();
            this.txtMaksoorePrice = new College.M_TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSumMaksooreBargashti = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSumMaksoore = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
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
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelArz.SuspendLayout();
            this.panelArzType.SuspendLayout();
            this.panelRiali.SuspendLayout();
            this.panelGomrokInfo.SuspendLayout();
            this.panel_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 810);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(650, 8);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(170, 22);
            this.txtCount.Text = "";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(810, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "شماره کوتاژ:";
            // 
            // txtAvarezB
            // 
            this.txtAvarezB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezB.Location = new System.Drawing.Point(340, 8);
            this.txtAvarezB.Name = "txtAvarezB";
            this.txtAvarezB.Size = new System.Drawing.Size(170, 22);
            this.txtAvarezB.Text = "";
            // 
            // txtMablaqB
            // 
            this.txtMablaqB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqB.Location = new System.Drawing.Point(30, 8);
            this.txtMablaqB.Name = "txtMablaqB";
            this.txtMablaqB.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqB.Text = "";
            // 
            // txtVATB
            // 
            this.txtVATB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATB.Location = new System.Drawing.Point(650, 36);
            this.txtVATB.Name = "txtVATB";
            this.txtVATB.Size = new System.Drawing.Size(170, 22);
            this.txtVATB.Text = "";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(516, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "شناسه کالا:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(206, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "کد/شناسه ملی:";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(826, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "کد/شناسه ملی:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(826, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "نوع مبلغ:";
            // 
            // btnGoToFind
            // 
            this.btnGoToFind.Location = new System.Drawing.Point(806, 8);
            this.btnGoToFind.Name = "btnGoToFind";
            this.btnGoToFind.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind.TabIndex = 2;
            this.btnGoToFind.Text = "جستجو با کد ملی";
            this.btnGoToFind.UseVisualStyleBackColor = true;
            this.btnGoToFind.Click += new System.EventHandler(this.btnGoToFind_Click);
            // 
            // Kotaj_No
            // 
            this.Kotaj_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Kotaj_No.Location = new System.Drawing.Point(634, 8);
            this.Kotaj_No.Name = "Kotaj_No";
            this.Kotaj_No.Size = new System.Drawing.Size(170, 22);
            this.Kotaj_No.TabIndex = 1;
            this.Kotaj_No.Tag = "Bargasht Saderat Required";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.txtSumMaksoore);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.txtSumMaksooreBargashti);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.txtSayerAvarezB);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtSumSayerAvarez);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.txtMablaqParvane);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtMablaqParvaneB);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.txtTakhfifPriceB);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtSumTakhfifPrice);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtMablaq);
            this.tabPage2.Controls.Add(this.lblAvarez);
            this.tabPage2.Controls.Add(this.txtVAT);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtAvarez);
            this.tabPage2.Controls.Add(this.lblVat);
            this.tabPage2.Controls.Add(this.txtVATB);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtMablaqB);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.txtAvarezB);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.txtCount);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "جمع";
            // 
            // txtAvarez
            // 
            this.txtAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez.Location = new System.Drawing.Point(340, 36);
            this.txtAvarez.Name = "txtAvarez";
            this.txtAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez.Text = "";
            // 
            // txtVAT
            // 
            this.txtVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT.Location = new System.Drawing.Point(30, 36);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(170, 22);
            this.txtVAT.Text = "";
            // 
            // txtMablaq
            // 
            this.txtMablaq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq.Location = new System.Drawing.Point(650, 64);
            this.txtMablaq.Name = "txtMablaq";
            this.txtMablaq.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq.Text = "";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(516, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "فصل:";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(826, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "سال:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(500, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "تاریخ کوتاژ:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(516, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "نام کالا/خدمت:";
            // 
            // comArzType
            // 
            this.comArzType.BackColor = System.Drawing.Color.DarkGray;
            this.comArzType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType.FormattingEnabled = true;
            this.comArzType.Location = new System.Drawing.Point(634, 8);
            this.comArzType.Name = "comArzType";
            this.comArzType.Size = new System.Drawing.Size(170, 22);
            this.comArzType.TabIndex = 1;
            this.comArzType.Enabled = false;
            // 
            // txtArzTakhfifPrice
            // 
            this.txtArzTakhfifPrice.BackColor = System.Drawing.Color.DarkGray;
            this.txtArzTakhfifPrice.Location = new System.Drawing.Point(446, 8);
            this.txtArzTakhfifPrice.Name = "txtArzTakhfifPrice";
            this.txtArzTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtArzTakhfifPrice.TabIndex = 1;
            this.txtArzTakhfifPrice.Tag = "Arzi Price";
            this.txtArzTakhfifPrice.Enabled = false;
            // 
            // KalaCode
            // 
            this.KalaCode.Location = new System.Drawing.Point(340, 8);
            this.KalaCode.Name = "KalaCode";
            this.KalaCode.Size = new System.Drawing.Size(170, 22);
            this.KalaCode.TabIndex = 3;
            // 
            // KharidarNationalCode
            // 
            this.KharidarNationalCode.Location = new System.Drawing.Point(30, 8);
            this.KharidarNationalCode.Name = "KharidarNationalCode";
            this.KharidarNationalCode.Size = new System.Drawing.Size(170, 22);
            this.KharidarNationalCode.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(206, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "نوع فروش:";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(650, 8);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(170, 22);
            this.txtFind.TabIndex = 1;
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(496, 8);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(150, 24);
            this.btnReplace.TabIndex = 2;
            this.btnReplace.Text = "انتقال به فرم";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grdFind);
            this.tabPage3.Controls.Add(this.btnFind);
            this.tabPage3.Controls.Add(this.btnReplace);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.txtFind);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(980, 0);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "جستجو";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(186, 8);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(150, 24);
            this.btnFind.TabIndex = 3;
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
            this.grdFind.Location = new System.Drawing.Point(8, 38);
            this.grdFind.Name = "grdFind";
            this.grdFind.Size = new System.Drawing.Size(948, 220);
            this.grdFind.TabIndex = 4;
            this.grdFind.DoubleClick += new System.EventHandler(this.grdFind_DoubleClick);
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
            this.comArz.Location = new System.Drawing.Point(650, 36);
            this.comArz.Name = "comArz";
            this.comArz.Size = new System.Drawing.Size(170, 22);
            this.comArz.TabIndex = 5;
            this.comArz.Tag = "Required";
            this.comArz.SelectedIndexChanged += new System.EventHandler(this.comArz_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(206, 67);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "نوع شخص:";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(206, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "نام:";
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
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.txtYear);
            this.tabPage4.Controls.Add(this.btnGo);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.txtSession);
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(980, 0);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "دوره";
            // 
            // lblFasl
            // 
            this.lblFasl.Location = new System.Drawing.Point(932, 9);
            this.lblFasl.Name = "lblFasl";
            this.lblFasl.Size = new System.Drawing.Size(60, 18);
            this.lblFasl.Text = "";
            // 
            // lblSal
            // 
            this.lblSal.Location = new System.Drawing.Point(862, 9);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(60, 18);
            this.lblSal.Text = "";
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
            // btnHazf
            // 
            this.btnHazf.Location = new System.Drawing.Point(806, 8);
            this.btnHazf.Name = "btnHazf";
            this.btnHazf.Size = new System.Drawing.Size(150, 24);
            this.btnHazf.TabIndex = 1;
            this.btnHazf.Text = "حذف دوره";
            this.btnHazf.UseVisualStyleBackColor = true;
            this.btnHazf.Click += new System.EventHandler(this.btnHazf_Click);
            // 
            // txtSession
            // 
            this.txtSession.FormattingEnabled = true;
            this.txtSession.Items.AddRange(new object[] {
            "بهار",
            "تابستان",
            "پاییز",
            "زمستان"});
            this.txtSession.Location = new System.Drawing.Point(340, 8);
            this.txtSession.Name = "txtSession";
            this.txtSession.Size = new System.Drawing.Size(170, 22);
            this.txtSession.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(190, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "تاریخ اعتبار اسنادی:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(810, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "شماره اعتبار اسنادی:";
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
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(650, 38);
            this.txtYear.MaxLength = 4;
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(170, 22);
            this.txtYear.TabIndex = 4;
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYear_KeyPress);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.Tozih);
            this.tabPage1.Controls.Add(this.chk_IsMashmool);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.FactorNo);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.FactorDate);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtSanadNO);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtSanadDate);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.comboKalaType);
            this.tabPage1.Controls.Add(this.lblLastName);
            this.tabPage1.Controls.Add(this.KharidarLastNameSherkatName);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.KharidarName);
            this.tabPage1.Controls.Add(this.buttonX3);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.HCKharidarTypeCode);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.lblCity);
            this.tabPage1.Controls.Add(this.CityCode);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.ForoushType);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.KalaKhadamatName);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.comArz);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.KharidarNationalCode);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.KalaCode);
            this.tabPage1.Controls.Add(this.btnGoToFind);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
            this.tabPage1.Controls.Add(this.panel_Address);
            this.tabPage1.Controls.Add(this.panelGomrokInfo);
            this.tabPage1.Controls.Add(this.panelArz);
            this.tabPage1.Controls.Add(this.panelArzType);
            this.tabPage1.Controls.Add(this.panelRiali);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 0);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "ثبت اطلاعات";
            // 
            // Kotaj_Date
            // 
            this.Kotaj_Date.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Kotaj_Date.Location = new System.Drawing.Point(324, 8);
            this.Kotaj_Date.Mask = "0000/00/00";
            this.Kotaj_Date.Name = "Kotaj_Date";
            this.Kotaj_Date.Size = new System.Drawing.Size(170, 22);
            this.Kotaj_Date.TabIndex = 2;
            this.Kotaj_Date.Tag = "Bargasht Saderat Required";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(500, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "کد گمرک خروج:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(190, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "کد گمرک ارزیابی:";
            // 
            // panelArz
            // 
            this.panelArz.Controls.Add(this.label76);
            this.panelArz.Controls.Add(this.ArztxtMaksoorePrice);
            this.panelArz.Controls.Add(this.label75);
            this.panelArz.Controls.Add(this.ArzBarabari_MaksoorePrice);
            this.panelArz.Controls.Add(this.label74);
            this.panelArz.Controls.Add(this.txtMoadelRialiMaksoorePrice);
            this.panelArz.Controls.Add(this.label73);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label72);
            this.panelArz.Controls.Add(this.ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label71);
            this.panelArz.Controls.Add(this.ArzBarabari_SayerAvarez);
            this.panelArz.Controls.Add(this.label70);
            this.panelArz.Controls.Add(this.txtMoadelRiali_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label69);
            this.panelArz.Controls.Add(this.txtMoadelRiali_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label68);
            this.panelArz.Controls.Add(this.txtMoadelRiali_SayerAvarez);
            this.panelArz.Controls.Add(this.label67);
            this.panelArz.Controls.Add(this.txtMoadelRiali_PriceDafater);
            this.panelArz.Controls.Add(this.label66);
            this.panelArz.Controls.Add(this.txtMoadelRiali_PriceParvane);
            this.panelArz.Controls.Add(this.label65);
            this.panelArz.Controls.Add(this.txtMoadelRiali_TakhfifPrice);
            this.panelArz.Controls.Add(this.label64);
            this.panelArz.Controls.Add(this.txtArzPriceParvane);
            this.panelArz.Controls.Add(this.label47);
            this.panelArz.Controls.Add(this.ArzBarabari_PriceParvane);
            this.panelArz.Controls.Add(this.btnArzBarabari);
            this.panelArz.Controls.Add(this.label44);
            this.panelArz.Controls.Add(this.txtArzSayerAvarez);
            this.panelArz.Controls.Add(this.label10);
            this.panelArz.Controls.Add(this.ArzBarabari_PriceDafater);
            this.panelArz.Controls.Add(this.label63);
            this.panelArz.Controls.Add(this.ArzBarabari_TakhfifPrice);
            this.panelArz.Controls.Add(this.lblTozih);
            this.panelArz.Controls.Add(this.txtArzPriceDafater);
            this.panelArz.Controls.Add(this.label50);
            this.panelArz.Controls.Add(this.txtArzMaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label51);
            this.panelArz.Controls.Add(this.txtArzAvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label49);
            this.panelArz.Controls.Add(this.txtArzTakhfifPrice);
            this.panelArz.Location = new System.Drawing.Point(8, 356);
            this.panelArz.Name = "panelArz";
            this.panelArz.Size = new System.Drawing.Size(760, 324);
            this.panelArz.TabIndex = 6;
            this.panelArz.VisibleChanged += new System.EventHandler(this.panelArz_VisibleChanged);
            // 
            // txtArzAvarezArzeshAfzoodeh
            // 
            this.txtArzAvarezArzeshAfzoodeh.BackColor = System.Drawing.Color.DarkGray;
            this.txtArzAvarezArzeshAfzoodeh.Location = new System.Drawing.Point(136, 8);
            this.txtArzAvarezArzeshAfzoodeh.Name = "txtArzAvarezArzeshAfzoodeh";
            this.txtArzAvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtArzAvarezArzeshAfzoodeh.TabIndex = 2;
            this.txtArzAvarezArzeshAfzoodeh.Tag = "Arzi Price";
            this.txtArzAvarezArzeshAfzoodeh.Enabled = false;
            // 
            // txtArzMaliatArzeshAfzoodeh
            // 
            this.txtArzMaliatArzeshAfzoodeh.BackColor = System.Drawing.Color.DarkGray;
            this.txtArzMaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 36);
            this.txtArzMaliatArzeshAfzoodeh.Name = "txtArzMaliatArzeshAfzoodeh";
            this.txtArzMaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtArzMaliatArzeshAfzoodeh.TabIndex = 3;
            this.txtArzMaliatArzeshAfzoodeh.Tag = "Arzi Price";
            this.txtArzMaliatArzeshAfzoodeh.Enabled = false;
            // 
            // txtArzPriceDafater
            // 
            this.txtArzPriceDafater.BackColor = System.Drawing.Color.DarkGray;
            this.txtArzPriceDafater.Location = new System.Drawing.Point(136, 36);
            this.txtArzPriceDafater.Name = "txtArzPriceDafater";
            this.txtArzPriceDafater.Size = new System.Drawing.Size(170, 22);
            this.txtArzPriceDafater.TabIndex = 4;
            this.txtArzPriceDafater.Tag = "Arzi Price";
            this.txtArzPriceDafater.Enabled = false;
            // 
            // KalaKhadamatName
            // 
            this.KalaKhadamatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KalaKhadamatName.Location = new System.Drawing.Point(340, 36);
            this.KalaKhadamatName.Name = "KalaKhadamatName";
            this.KalaKhadamatName.Size = new System.Drawing.Size(170, 22);
            this.KalaKhadamatName.TabIndex = 7;
            this.KalaKhadamatName.Tag = "Required";
            // 
            // ForoushType
            // 
            this.ForoushType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ForoushType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ForoushType.FormattingEnabled = true;
            this.ForoushType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "صادرات از طریق گمرک",
            "صادرات بدون گمرک",
            "برگشت از صادرات"});
            this.ForoushType.Location = new System.Drawing.Point(30, 36);
            this.ForoushType.Name = "ForoushType";
            this.ForoushType.Size = new System.Drawing.Size(170, 22);
            this.ForoushType.TabIndex = 8;
            this.ForoushType.Tag = "Required";
            this.ForoushType.SelectedIndexChanged += new System.EventHandler(this.ForoushType_SelectedIndexChanged);
            // 
            // CityCode
            // 
            this.CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityCode.FormattingEnabled = true;
            this.CityCode.Location = new System.Drawing.Point(650, 64);
            this.CityCode.Name = "CityCode";
            this.CityCode.Size = new System.Drawing.Size(170, 22);
            this.CityCode.TabIndex = 9;
            this.CityCode.Tag = "Required";
            this.CityCode.SelectedValueChanged += new System.EventHandler(this.CityCode_SelectedValueChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(496, 64);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(150, 24);
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // HCKharidarTypeCode
            // 
            this.HCKharidarTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HCKharidarTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HCKharidarTypeCode.FormattingEnabled = true;
            this.HCKharidarTypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.HCKharidarTypeCode.Location = new System.Drawing.Point(30, 64);
            this.HCKharidarTypeCode.Name = "HCKharidarTypeCode";
            this.HCKharidarTypeCode.Size = new System.Drawing.Size(170, 22);
            this.HCKharidarTypeCode.TabIndex = 11;
            this.HCKharidarTypeCode.Tag = "Required";
            this.HCKharidarTypeCode.SelectedIndexChanged += new System.EventHandler(this.HCKharidarTypeCode_SelectedIndexChanged);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(806, 92);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(150, 24);
            this.buttonX2.TabIndex = 12;
            this.buttonX2.Text = "بستن";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(496, 92);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(150, 24);
            this.buttonX3.TabIndex = 13;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // KharidarName
            // 
            this.KharidarName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KharidarName.Location = new System.Drawing.Point(30, 92);
            this.KharidarName.Name = "KharidarName";
            this.KharidarName.Size = new System.Drawing.Size(170, 22);
            this.KharidarName.TabIndex = 14;
            this.KharidarName.Tag = "Required";
            // 
            // KharidarLastNameSherkatName
            // 
            this.KharidarLastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KharidarLastNameSherkatName.Location = new System.Drawing.Point(650, 120);
            this.KharidarLastNameSherkatName.Name = "KharidarLastNameSherkatName";
            this.KharidarLastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.KharidarLastNameSherkatName.TabIndex = 15;
            this.KharidarLastNameSherkatName.Tag = "Required";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(516, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "نوع کالا:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(206, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "تاریخ سند:";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(826, 61);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(130, 28);
            this.lblCity.Text = "کشور:";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(826, 151);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "شماره سند:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(810, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "سایر عوارض:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(500, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "تخفیف:";
            // 
            // lblLastName
            // 
            this.lblLastName.Location = new System.Drawing.Point(826, 123);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(130, 18);
            this.lblLastName.Text = "نام خانوادگی:";
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Location = new System.Drawing.Point(190, 11);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.lblNationalCode.Text = "عوارض ارزش افزوده:";
            // 
            // LC_Date
            // 
            this.LC_Date.Location = new System.Drawing.Point(14, 8);
            this.LC_Date.Mask = "0000/00/00";
            this.LC_Date.Name = "LC_Date";
            this.LC_Date.Size = new System.Drawing.Size(170, 22);
            this.LC_Date.TabIndex = 3;
            this.LC_Date.Tag = "Bargasht Saderat";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(810, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "مالیات ارزش افزوده:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(500, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "مبلغ مطابق پروانه:";
            // 
            // LC_No
            // 
            this.LC_No.Location = new System.Drawing.Point(634, 36);
            this.LC_No.Name = "LC_No";
            this.LC_No.Size = new System.Drawing.Size(170, 22);
            this.LC_No.TabIndex = 4;
            this.LC_No.Tag = "Bargasht Saderat";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(516, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "تاریخ صورتحساب:";
            // 
            // Gomrok_khoruj
            // 
            this.Gomrok_khoruj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Gomrok_khoruj.Location = new System.Drawing.Point(324, 36);
            this.Gomrok_khoruj.Name = "Gomrok_khoruj";
            this.Gomrok_khoruj.Size = new System.Drawing.Size(170, 22);
            this.Gomrok_khoruj.TabIndex = 5;
            this.Gomrok_khoruj.Tag = "Bargasht Saderat Required";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(206, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "شماره صورتحساب:";
            // 
            // Gomrok_Arzyabi
            // 
            this.Gomrok_Arzyabi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Gomrok_Arzyabi.Location = new System.Drawing.Point(14, 36);
            this.Gomrok_Arzyabi.Name = "Gomrok_Arzyabi";
            this.Gomrok_Arzyabi.Size = new System.Drawing.Size(170, 22);
            this.Gomrok_Arzyabi.TabIndex = 6;
            this.Gomrok_Arzyabi.Tag = "Bargasht Saderat Required";
            // 
            // txtSumTakhfifPrice
            // 
            this.txtSumTakhfifPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumTakhfifPrice.Location = new System.Drawing.Point(340, 64);
            this.txtSumTakhfifPrice.Name = "txtSumTakhfifPrice";
            this.txtSumTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtSumTakhfifPrice.Text = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(810, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "شهر:";
            // 
            // txtTakhfifPriceB
            // 
            this.txtTakhfifPriceB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakhfifPriceB.Location = new System.Drawing.Point(30, 64);
            this.txtTakhfifPriceB.Name = "txtTakhfifPriceB";
            this.txtTakhfifPriceB.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfifPriceB.Text = "";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(500, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "نشانی:";
            // 
            // panelArzType
            // 
            this.panelArzType.Controls.Add(this.label42);
            this.panelArzType.Controls.Add(this.comArzType);
            this.panelArzType.Location = new System.Drawing.Point(8, 308);
            this.panelArzType.Name = "panelArzType";
            this.panelArzType.Size = new System.Drawing.Size(948, 42);
            this.panelArzType.TabIndex = 16;
            // 
            // ArzBarabari_TakhfifPrice
            // 
            this.ArzBarabari_TakhfifPrice.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(446, 64);
            this.ArzBarabari_TakhfifPrice.Name = "ArzBarabari_TakhfifPrice";
            this.ArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_TakhfifPrice.TabIndex = 5;
            this.ArzBarabari_TakhfifPrice.Tag = "Arzi Price";
            this.ArzBarabari_TakhfifPrice.Enabled = false;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(190, 11);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "استان:";
            // 
            // ArzBarabari_PriceDafater
            // 
            this.ArzBarabari_PriceDafater.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_PriceDafater.Location = new System.Drawing.Point(136, 64);
            this.ArzBarabari_PriceDafater.Name = "ArzBarabari_PriceDafater";
            this.ArzBarabari_PriceDafater.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_PriceDafater.TabIndex = 6;
            this.ArzBarabari_PriceDafater.Tag = "Arzi Price";
            this.ArzBarabari_PriceDafater.Enabled = false;
            // 
            // txtArzSayerAvarez
            // 
            this.txtArzSayerAvarez.BackColor = System.Drawing.Color.DarkGray;
            this.txtArzSayerAvarez.Location = new System.Drawing.Point(446, 92);
            this.txtArzSayerAvarez.Name = "txtArzSayerAvarez";
            this.txtArzSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtArzSayerAvarez.TabIndex = 7;
            this.txtArzSayerAvarez.Tag = "Arzi Price";
            this.txtArzSayerAvarez.Enabled = false;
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
            this.comboKalaType.Location = new System.Drawing.Point(340, 120);
            this.comboKalaType.Name = "comboKalaType";
            this.comboKalaType.Size = new System.Drawing.Size(170, 22);
            this.comboKalaType.TabIndex = 17;
            this.comboKalaType.Tag = "Required";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(516, 179);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "توضیحات:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(810, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "مالیات مکسوره:";
            // 
            // txtSanadDate
            // 
            this.txtSanadDate.Location = new System.Drawing.Point(30, 120);
            this.txtSanadDate.Mask = "0000/00/00";
            this.txtSanadDate.Name = "txtSanadDate";
            this.txtSanadDate.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate.TabIndex = 18;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(826, 11);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "تعداد ردیف ها:";
            // 
            // txtSanadNO
            // 
            this.txtSanadNO.Location = new System.Drawing.Point(650, 148);
            this.txtSanadNO.Name = "txtSanadNO";
            this.txtSanadNO.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO.TabIndex = 19;
            // 
            // ArzBarabari_PriceParvane
            // 
            this.ArzBarabari_PriceParvane.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_PriceParvane.Location = new System.Drawing.Point(446, 122);
            this.ArzBarabari_PriceParvane.Name = "ArzBarabari_PriceParvane";
            this.ArzBarabari_PriceParvane.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_PriceParvane.TabIndex = 9;
            this.ArzBarabari_PriceParvane.Tag = "Arzi Price";
            this.ArzBarabari_PriceParvane.Enabled = false;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(312, 125);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(130, 18);
            this.label64.Text = "ارزی مبلغ مطابق پروانه:";
            // 
            // txtArzPriceParvane
            // 
            this.txtArzPriceParvane.BackColor = System.Drawing.Color.DarkGray;
            this.txtArzPriceParvane.Location = new System.Drawing.Point(136, 122);
            this.txtArzPriceParvane.Name = "txtArzPriceParvane";
            this.txtArzPriceParvane.Size = new System.Drawing.Size(170, 22);
            this.txtArzPriceParvane.TabIndex = 10;
            this.txtArzPriceParvane.Tag = "Arzi Price";
            this.txtArzPriceParvane.Enabled = false;
            this.toolTip1.SetToolTip(this.txtArzPriceParvane, "ارزی مبلغ مطابق پروانه");
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(516, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "عوارض برگشتی:";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(206, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "جمع مبلغ برگشتی:";
            // 
            // lblVat
            // 
            this.lblVat.Location = new System.Drawing.Point(826, 39);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(140, 18);
            this.lblVat.Text = "مالیات ارزش افزوده برگشتی:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(516, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "عوارض:";
            // 
            // lblKhales
            // 
            this.lblKhales.Location = new System.Drawing.Point(190, 33);
            this.lblKhales.Name = "lblKhales";
            this.lblKhales.Size = new System.Drawing.Size(130, 28);
            this.lblKhales.Text = "مبلغ کالا یا خدمت مطابق دفاتر:";
            this.lblKhales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvarez
            // 
            this.lblAvarez.Location = new System.Drawing.Point(206, 39);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new System.Drawing.Size(130, 18);
            this.lblAvarez.Text = "مالیات ارزش افزوده:";
            // 
            // panelRiali
            // 
            this.panelRiali.Controls.Add(this.label18);
            this.panelRiali.Controls.Add(this.txtMaksoorePrice);
            this.panelRiali.Controls.Add(this.lblKhales);
            this.panelRiali.Controls.Add(this.txtPriceDafater);
            this.panelRiali.Controls.Add(this.label6);
            this.panelRiali.Controls.Add(this.txtPriceParvane);
            this.panelRiali.Controls.Add(this.label1);
            this.panelRiali.Controls.Add(this.txtMaliatArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.lblNationalCode);
            this.panelRiali.Controls.Add(this.txtAvarezArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.label2);
            this.panelRiali.Controls.Add(this.txtTakhfifPrice);
            this.panelRiali.Controls.Add(this.label13);
            this.panelRiali.Controls.Add(this.txtSayerAvarez);
            this.panelRiali.Location = new System.Drawing.Point(8, 204);
            this.panelRiali.Name = "panelRiali";
            this.panelRiali.Size = new System.Drawing.Size(948, 98);
            this.panelRiali.TabIndex = 20;
            // 
            // txtSayerAvarez
            // 
            this.txtSayerAvarez.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSayerAvarez.Location = new System.Drawing.Point(634, 8);
            this.txtSayerAvarez.Name = "txtSayerAvarez";
            this.txtSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarez.TabIndex = 1;
            this.txtSayerAvarez.Tag = "Riali";
            // 
            // txtTakhfifPrice
            // 
            this.txtTakhfifPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTakhfifPrice.Location = new System.Drawing.Point(324, 8);
            this.txtTakhfifPrice.Name = "txtTakhfifPrice";
            this.txtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfifPrice.TabIndex = 2;
            this.txtTakhfifPrice.Tag = "Riali";
            // 
            // txtAvarezArzeshAfzoodeh
            // 
            this.txtAvarezArzeshAfzoodeh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAvarezArzeshAfzoodeh.Location = new System.Drawing.Point(14, 8);
            this.txtAvarezArzeshAfzoodeh.Name = "txtAvarezArzeshAfzoodeh";
            this.txtAvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtAvarezArzeshAfzoodeh.TabIndex = 3;
            this.txtAvarezArzeshAfzoodeh.Tag = "Riali";
            // 
            // txtMaliatArzeshAfzoodeh
            // 
            this.txtMaliatArzeshAfzoodeh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMaliatArzeshAfzoodeh.Location = new System.Drawing.Point(634, 36);
            this.txtMaliatArzeshAfzoodeh.Name = "txtMaliatArzeshAfzoodeh";
            this.txtMaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMaliatArzeshAfzoodeh.TabIndex = 4;
            this.txtMaliatArzeshAfzoodeh.Tag = "Riali";
            // 
            // txtPriceParvane
            // 
            this.txtPriceParvane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPriceParvane.Location = new System.Drawing.Point(324, 36);
            this.txtPriceParvane.Name = "txtPriceParvane";
            this.txtPriceParvane.Size = new System.Drawing.Size(170, 22);
            this.txtPriceParvane.TabIndex = 5;
            this.txtPriceParvane.Tag = "Riali";
            // 
            // txtPriceDafater
            // 
            this.txtPriceDafater.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPriceDafater.Location = new System.Drawing.Point(14, 36);
            this.txtPriceDafater.Name = "txtPriceDafater";
            this.txtPriceDafater.Size = new System.Drawing.Size(170, 22);
            this.txtPriceDafater.TabIndex = 6;
            this.txtPriceDafater.Tag = "Riali";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(826, 67);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "جمع مبلغ:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(516, 67);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "تخفیف:";
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(622, 153);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(130, 18);
            this.label65.Text = "معادل ریالی تخفیف:";
            // 
            // txtMoadelRiali_TakhfifPrice
            // 
            this.txtMoadelRiali_TakhfifPrice.Location = new System.Drawing.Point(446, 150);
            this.txtMoadelRiali_TakhfifPrice.Name = "txtMoadelRiali_TakhfifPrice";
            this.txtMoadelRiali_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_TakhfifPrice.TabIndex = 11;
            this.txtMoadelRiali_TakhfifPrice.Tag = "Arzi Control Disable";
            this.txtMoadelRiali_TakhfifPrice.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_TakhfifPrice, "معادل ریالی تخفیف");
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(312, 153);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(130, 18);
            this.label66.Text = "معادل ریالی مبلغ پروانه:";
            // 
            // txtMoadelRiali_PriceParvane
            // 
            this.txtMoadelRiali_PriceParvane.Location = new System.Drawing.Point(136, 150);
            this.txtMoadelRiali_PriceParvane.Name = "txtMoadelRiali_PriceParvane";
            this.txtMoadelRiali_PriceParvane.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_PriceParvane.TabIndex = 12;
            this.txtMoadelRiali_PriceParvane.Tag = "Arzi Control Disable";
            this.txtMoadelRiali_PriceParvane.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_PriceParvane, "معادل ریالی مبلغ مطابق پروانه");
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(622, 181);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(130, 18);
            this.label67.Text = "معادل ریالی مبلغ دفاتر:";
            // 
            // txtMoadelRiali_PriceDafater
            // 
            this.txtMoadelRiali_PriceDafater.Location = new System.Drawing.Point(446, 178);
            this.txtMoadelRiali_PriceDafater.Name = "txtMoadelRiali_PriceDafater";
            this.txtMoadelRiali_PriceDafater.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_PriceDafater.TabIndex = 13;
            this.txtMoadelRiali_PriceDafater.Tag = "Arzi Control Disable";
            this.txtMoadelRiali_PriceDafater.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_PriceDafater, "معادل ریالی مبلغ مطابق دفاتر");
            // 
            // panelGomrokInfo
            // 
            this.panelGomrokInfo.Controls.Add(this.label14);
            this.panelGomrokInfo.Controls.Add(this.Gomrok_Arzyabi);
            this.panelGomrokInfo.Controls.Add(this.label19);
            this.panelGomrokInfo.Controls.Add(this.Gomrok_khoruj);
            this.panelGomrokInfo.Controls.Add(this.label5);
            this.panelGomrokInfo.Controls.Add(this.LC_No);
            this.panelGomrokInfo.Controls.Add(this.label4);
            this.panelGomrokInfo.Controls.Add(this.LC_Date);
            this.panelGomrokInfo.Controls.Add(this.label22);
            this.panelGomrokInfo.Controls.Add(this.Kotaj_Date);
            this.panelGomrokInfo.Controls.Add(this.label27);
            this.panelGomrokInfo.Controls.Add(this.Kotaj_No);
            this.panelGomrokInfo.Location = new System.Drawing.Point(8, 686);
            this.panelGomrokInfo.Name = "panelGomrokInfo";
            this.panelGomrokInfo.Size = new System.Drawing.Size(948, 70);
            this.panelGomrokInfo.TabIndex = 21;
            // 
            // FactorDate
            // 
            this.FactorDate.Location = new System.Drawing.Point(340, 148);
            this.FactorDate.Mask = "0000/00/00";
            this.FactorDate.Name = "FactorDate";
            this.FactorDate.Size = new System.Drawing.Size(170, 22);
            this.FactorDate.TabIndex = 22;
            this.FactorDate.Tag = "Required";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(206, 67);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "تخفیف برگشتی:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(826, 95);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "جمع مبلغ پروانه برگشتی:";
            // 
            // FactorNo
            // 
            this.FactorNo.Location = new System.Drawing.Point(30, 148);
            this.FactorNo.Name = "FactorNo";
            this.FactorNo.Size = new System.Drawing.Size(170, 22);
            this.FactorNo.TabIndex = 23;
            this.FactorNo.Tag = "Required";
            // 
            // txtMablaqParvaneB
            // 
            this.txtMablaqParvaneB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqParvaneB.Location = new System.Drawing.Point(650, 92);
            this.txtMablaqParvaneB.Name = "txtMablaqParvaneB";
            this.txtMablaqParvaneB.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqParvaneB.Text = "";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(516, 95);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "جمع مبلغ پروانه:";
            // 
            // txtMablaqParvane
            // 
            this.txtMablaqParvane.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaqParvane.Location = new System.Drawing.Point(340, 92);
            this.txtMablaqParvane.Name = "txtMablaqParvane";
            this.txtMablaqParvane.Size = new System.Drawing.Size(170, 22);
            this.txtMablaqParvane.Text = "";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(206, 95);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 18);
            this.label43.Text = "سایر عوارض:";
            // 
            // txtSumSayerAvarez
            // 
            this.txtSumSayerAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumSayerAvarez.Location = new System.Drawing.Point(30, 92);
            this.txtSumSayerAvarez.Name = "txtSumSayerAvarez";
            this.txtSumSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtSumSayerAvarez.Text = "";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(826, 123);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 18);
            this.label45.Text = "سایر عوارض برگشتی:";
            // 
            // txtSayerAvarezB
            // 
            this.txtSayerAvarezB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarezB.Location = new System.Drawing.Point(650, 120);
            this.txtSayerAvarezB.Name = "txtSayerAvarezB";
            this.txtSayerAvarezB.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarezB.Text = "";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(516, 123);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 18);
            this.label46.Text = "مالیات مکسوره برگشتی:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(206, 123);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "مالیات مکسوره:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(810, 11);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 18);
            this.label42.Text = "نوع ارز:";
            // 
            // panel_Address
            // 
            this.panel_Address.Controls.Add(this.label41);
            this.panel_Address.Controls.Add(this.comboOstan);
            this.panel_Address.Controls.Add(this.label31);
            this.panel_Address.Controls.Add(this.txtAddress);
            this.panel_Address.Controls.Add(this.label11);
            this.panel_Address.Controls.Add(this.comboShahr);
            this.panel_Address.Location = new System.Drawing.Point(8, 762);
            this.panel_Address.Name = "panel_Address";
            this.panel_Address.Size = new System.Drawing.Size(948, 42);
            this.panel_Address.TabIndex = 24;
            this.panel_Address.Visible = false;
            // 
            // comboShahr
            // 
            this.comboShahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboShahr.FormattingEnabled = true;
            this.comboShahr.Location = new System.Drawing.Point(634, 8);
            this.comboShahr.Name = "comboShahr";
            this.comboShahr.Size = new System.Drawing.Size(170, 22);
            this.comboShahr.TabIndex = 1;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(324, 8);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(170, 22);
            this.txtAddress.TabIndex = 2;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(622, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "ارزی تخفیف:";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(312, 11);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // comboOstan
            // 
            this.comboOstan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOstan.FormattingEnabled = true;
            this.comboOstan.Location = new System.Drawing.Point(14, 8);
            this.comboOstan.Name = "comboOstan";
            this.comboOstan.Size = new System.Drawing.Size(170, 22);
            this.comboOstan.TabIndex = 3;
            this.comboOstan.SelectedIndexChanged += new System.EventHandler(this.comboOstan_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(622, 39);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 18);
            this.label50.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // chk_IsMashmool
            // 
            this.chk_IsMashmool.Location = new System.Drawing.Point(666, 176);
            this.chk_IsMashmool.Name = "chk_IsMashmool";
            this.chk_IsMashmool.Size = new System.Drawing.Size(290, 22);
            this.chk_IsMashmool.TabIndex = 25;
            this.chk_IsMashmool.Text = "مشمول ماده 13";
            this.chk_IsMashmool.CheckStateChanged += new System.EventHandler(this.chk_IsMashmool_CheckStateChanged);
            // 
            // lblTozih
            // 
            this.lblTozih.Location = new System.Drawing.Point(312, 39);
            this.lblTozih.Name = "lblTozih";
            this.lblTozih.Size = new System.Drawing.Size(130, 18);
            this.lblTozih.Text = "ارزی مبلغ مطابق دفاتر:";
            // 
            // Tozih
            // 
            this.Tozih.Location = new System.Drawing.Point(340, 176);
            this.Tozih.Name = "Tozih";
            this.Tozih.Size = new System.Drawing.Size(170, 22);
            this.Tozih.TabIndex = 26;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(312, 181);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(130, 18);
            this.label68.Text = "معادل ریالی سایر عوارض:";
            // 
            // txtMoadelRiali_SayerAvarez
            // 
            this.txtMoadelRiali_SayerAvarez.Location = new System.Drawing.Point(136, 178);
            this.txtMoadelRiali_SayerAvarez.Name = "txtMoadelRiali_SayerAvarez";
            this.txtMoadelRiali_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_SayerAvarez.TabIndex = 14;
            this.txtMoadelRiali_SayerAvarez.Tag = "Arzi Control Disable";
            this.txtMoadelRiali_SayerAvarez.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_SayerAvarez, "معادل ریالی سایر عوارض");
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(622, 203);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 28);
            this.label69.Text = "معادل ریالی عوارض ارزش افزوده:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoadelRiali_AvarezArzeshAfzoodeh
            // 
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(446, 206);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Name = "txtMoadelRiali_AvarezArzeshAfzoodeh";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.TabIndex = 15;
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Tag = "Arzi Control Disable";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_AvarezArzeshAfzoodeh, "معادل ریالی عوارض ارزش افزوده");
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(312, 203);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 28);
            this.label70.Text = "معادل ریالی مالیات ارزش افزوده:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoadelRiali_MaliatArzeshAfzoodeh
            // 
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(136, 206);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Name = "txtMoadelRiali_MaliatArzeshAfzoodeh";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.TabIndex = 16;
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Tag = "Arzi Control Disable";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_MaliatArzeshAfzoodeh, "معادل ریالی مالیات ارزش افزوده");
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(622, 237);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 18);
            this.label71.Text = "نرخ برابری سایر عوارض:";
            // 
            // ArzBarabari_SayerAvarez
            // 
            this.ArzBarabari_SayerAvarez.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(446, 234);
            this.ArzBarabari_SayerAvarez.Name = "ArzBarabari_SayerAvarez";
            this.ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_SayerAvarez.TabIndex = 17;
            this.ArzBarabari_SayerAvarez.Tag = "Arzi Price";
            this.ArzBarabari_SayerAvarez.Enabled = false;
            this.toolTip1.SetToolTip(this.ArzBarabari_SayerAvarez, "نرخ برابری سایر عوارض");
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(312, 231);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(130, 28);
            this.label72.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.ArzBarabari_AvarezArzeshAfzoodeh.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(136, 234);
            this.ArzBarabari_AvarezArzeshAfzoodeh.Name = "ArzBarabari_AvarezArzeshAfzoodeh";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 18;
            this.ArzBarabari_AvarezArzeshAfzoodeh.Tag = "Arzi Price";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Enabled = false;
            this.toolTip1.SetToolTip(this.ArzBarabari_AvarezArzeshAfzoodeh, "نرخ برابری عوارض ارزش افزوده");
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(622, 259);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(130, 28);
            this.label73.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.ArzBarabari_MaliatArzeshAfzoodeh.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 262);
            this.ArzBarabari_MaliatArzeshAfzoodeh.Name = "ArzBarabari_MaliatArzeshAfzoodeh";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 19;
            this.ArzBarabari_MaliatArzeshAfzoodeh.Tag = "Arzi Price";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Enabled = false;
            this.toolTip1.SetToolTip(this.ArzBarabari_MaliatArzeshAfzoodeh, "نرخ برابری مالیات ارزش افزوده");
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(622, 67);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 18);
            this.label63.Text = "نرخ برابری تخفیف:";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(312, 265);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(130, 18);
            this.label74.Text = "معادل ریالی مالیات مکسوره:";
            // 
            // txtMoadelRialiMaksoorePrice
            // 
            this.txtMoadelRialiMaksoorePrice.Location = new System.Drawing.Point(136, 262);
            this.txtMoadelRialiMaksoorePrice.Name = "txtMoadelRialiMaksoorePrice";
            this.txtMoadelRialiMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiMaksoorePrice.TabIndex = 20;
            this.txtMoadelRialiMaksoorePrice.Tag = "Arzi Control Disable";
            this.txtMoadelRialiMaksoorePrice.Enabled = false;
            this.toolTip1.SetToolTip(this.txtMoadelRialiMaksoorePrice, "معادل ریالی مالیات مکسوره");
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(622, 293);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(130, 18);
            this.label75.Text = "نرخ برابری مالیات مکسوره:";
            // 
            // ArzBarabari_MaksoorePrice
            // 
            this.ArzBarabari_MaksoorePrice.BackColor = System.Drawing.Color.DarkGray;
            this.ArzBarabari_MaksoorePrice.Location = new System.Drawing.Point(446, 290);
            this.ArzBarabari_MaksoorePrice.Name = "ArzBarabari_MaksoorePrice";
            this.ArzBarabari_MaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaksoorePrice.TabIndex = 21;
            this.ArzBarabari_MaksoorePrice.Tag = "Arzi Price";
            this.ArzBarabari_MaksoorePrice.Enabled = false;
            this.toolTip1.SetToolTip(this.ArzBarabari_MaksoorePrice, "نرخ برابری مالیات مکسوره");
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(312, 293);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(130, 18);
            this.label76.Text = "ارزی مالیات مکسوره:";
            // 
            // ArztxtMaksoorePrice
            // 
            this.ArztxtMaksoorePrice.BackColor = System.Drawing.Color.DarkGray;
            this.ArztxtMaksoorePrice.Location = new System.Drawing.Point(136, 290);
            this.ArztxtMaksoorePrice.Name = "ArztxtMaksoorePrice";
            this.ArztxtMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.ArztxtMaksoorePrice.TabIndex = 22;
            this.ArztxtMaksoorePrice.Tag = "Arzi Price";
            this.ArztxtMaksoorePrice.Enabled = false;
            this.toolTip1.SetToolTip(this.ArztxtMaksoorePrice, "ارزی مالیات مکسوره");
            // 
            // txtMaksoorePrice
            // 
            this.txtMaksoorePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMaksoorePrice.Location = new System.Drawing.Point(634, 64);
            this.txtMaksoorePrice.Name = "txtMaksoorePrice";
            this.txtMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoorePrice.TabIndex = 7;
            this.txtMaksoorePrice.Tag = "Riali";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(312, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "نرخ برابری مبلغ دفاتر:";
            // 
            // txtSumMaksooreBargashti
            // 
            this.txtSumMaksooreBargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumMaksooreBargashti.Location = new System.Drawing.Point(340, 120);
            this.txtSumMaksooreBargashti.Name = "txtSumMaksooreBargashti";
            this.txtSumMaksooreBargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSumMaksooreBargashti.Text = "";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(622, 95);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 18);
            this.label44.Text = "ارزی سایر عوارض:";
            // 
            // txtSumMaksoore
            // 
            this.txtSumMaksoore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumMaksoore.Location = new System.Drawing.Point(30, 120);
            this.txtSumMaksoore.Name = "txtSumMaksoore";
            this.txtSumMaksoore.Size = new System.Drawing.Size(170, 22);
            this.txtSumMaksoore.Text = "";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(622, 125);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "نرخ برابری مبلغ پروانه:";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // SaderatEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.tabControl1);
            this.Name = "SaderatEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات صادرات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaderatEn_FormClosing);
            this.Load += new System.EventHandler(this.SaderatEn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            this.panel_Address.ResumeLayout(false);
            this.panel_Address.PerformLayout();
            this.panelGomrokInfo.ResumeLayout(false);
            this.panelGomrokInfo.PerformLayout();
            this.panelRiali.ResumeLayout(false);
            this.panelRiali.PerformLayout();
            this.panelArzType.ResumeLayout(false);
            this.panelArzType.PerformLayout();
            this.panelArz.ResumeLayout(false);
            this.panelArz.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
