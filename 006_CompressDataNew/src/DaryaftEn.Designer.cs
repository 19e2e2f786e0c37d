namespace CompressDataNew
{
    partial class DaryaftEn
    {
        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.GharardadNumber = new College.M_TextBox();
            this.PostCode = new College.M_TextBox();
            this.Tell = new College.M_TextBox();
            this.PerCityCode = new College.M_TextBox();
            this.NationalCode = new College.M_TextBox();
            this.EconomicNO = new College.M_TextBox();
            this.HCTarafGaradadTypeCode = new System.Windows.Forms.ComboBox();
            this.CityCode = new System.Windows.Forms.ComboBox();
            this.StateCode = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.GharardadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNationalCode = new System.Windows.Forms.Label();
            this.lblLastNameSherkatName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.btnHazf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.HCTarafGharardadType1Code = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.SuratVaziatDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.panelArzType = new System.Windows.Forms.Panel();
            this.comArzType = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.SuratVaziatNumber = new College.M_TextBox();
            this.comArz = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ComReportType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.DaryaftDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblNakhales = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panelRiali = new System.Windows.Forms.Panel();
            this.SayerAvarez = new College.M_TextBox();
            this.lblRial = new System.Windows.Forms.Label();
            this.txtKhales = new College.M_TextBox();
            this.MaliatMaksooreh = new College.M_TextBox();
            this.AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.NaKhales = new College.M_TextBox();
            this.TotalPrice = new College.M_TextBox();
            this.panelArz = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.btnArzBarabari = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.txtMoadelRiali_NaKhales = new College.M_TextBox();
            this.txtMoadelRiali_Khales = new College.M_TextBox();
            this.txtMoadelRiali_MaliatMaksooreh = new College.M_TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ArzBarabari_Khales = new College.M_TextBox();
            this.ArzBarabari_MaliatMaksooreh = new College.M_TextBox();
            this.ArzBarabari_NaKhales = new College.M_TextBox();
            this.Arz_SayerAvarez = new College.M_TextBox();
            this.Arz_TotalPrice = new College.M_TextBox();
            this.Arz_NaKhales = new College.M_TextBox();
            this.Arz_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.Arz_Khales = new College.M_TextBox();
            this.Arz_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.Arz_MaliatMaksooreh = new College.M_TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSanadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSanadNO = new College.M_TextBox();
            this.btnFindWithEconomicNo = new System.Windows.Forms.Button();
            this.txtSumKhales = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSayerAvarez = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMaliatMaksooreh = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAvarez = new System.Windows.Forms.Label();
            this.txtVAT = new System.Windows.Forms.Label();
            this.txtNakhales = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.GharardadSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label35 = new System.Windows.Forms.Label();
            this.panelSearchItem = new System.Windows.Forms.Panel();
            this.radioBtnEconomicNo = new System.Windows.Forms.RadioButton();
            this.radioBtnNationalcode = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.txtMoadelRiali_SayerAvarez = new College.M_TextBox();
            this.txtMoadelRiali_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txtMoadelRiali_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_TotalPrice = new College.M_TextBox();
            this.comBargashtType = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSumKhales_Bargashti = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSayerAvarez_Bargashti = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtMaliatMaksooreh_Bargashti = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtAvarez_Bargashti = new System.Windows.Forms.Label();
            this.txtVAT_Bargashti = new System.Windows.Forms.Label();
            this.txtNakhales_Bargashti = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.TarafGharardadTabeiatStateCode = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.GharardadActivityTypeCode = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelArzType.SuspendLayout();
            this.panelRiali.SuspendLayout();
            this.panelArz.SuspendLayout();
            this.panelSearchItem.SuspendLayout();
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
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 770);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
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
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.GharardadActivityTypeCode);
            this.tabPage1.Controls.Add(this.lblRial);
            this.tabPage1.Controls.Add(this.TarafGharardadTabeiatStateCode);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.comBargashtType);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.GharardadSubject);
            this.tabPage1.Controls.Add(this.btnFindWithEconomicNo);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtSanadNO);
            this.tabPage1.Controls.Add(this.lblNakhales);
            this.tabPage1.Controls.Add(this.txtSanadDate);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.DaryaftDate);
            this.tabPage1.Controls.Add(this.label42);
            this.tabPage1.Controls.Add(this.ComReportType);
            this.tabPage1.Controls.Add(this.label47);
            this.tabPage1.Controls.Add(this.comArz);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Controls.Add(this.SuratVaziatNumber);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.SuratVaziatDate);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.HCTarafGharardadType1Code);
            this.tabPage1.Controls.Add(this.btnGoToFind);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.buttonX3);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.Address);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.lblLastNameSherkatName);
            this.tabPage1.Controls.Add(this.LastNameSherkatName);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.GharardadDate);
            this.tabPage1.Controls.Add(this.lblState);
            this.tabPage1.Controls.Add(this.StateCode);
            this.tabPage1.Controls.Add(this.lblCity);
            this.tabPage1.Controls.Add(this.CityCode);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.HCTarafGaradadTypeCode);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.EconomicNO);
            this.tabPage1.Controls.Add(this.lblNationalCode);
            this.tabPage1.Controls.Add(this.NationalCode);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.PerCityCode);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.Tell);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.PostCode);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.GharardadNumber);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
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
            this.tabPage2.Controls.Add(this.txtNakhales_Bargashti);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtVAT_Bargashti);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtAvarez_Bargashti);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.txtMaliatMaksooreh_Bargashti);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.txtSayerAvarez_Bargashti);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtSumKhales_Bargashti);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtNakhales);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtVAT);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtAvarez);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.txtMaliatMaksooreh);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtSayerAvarez);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txtSumKhales);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txtCount);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "جمع";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelSearchItem);
            this.tabPage3.Controls.Add(this.label10);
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
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.Controls.Add(this.label31);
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
            // GharardadNumber
            // 
            this.GharardadNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadNumber.Location = new System.Drawing.Point(650, 8);
            this.GharardadNumber.Name = "GharardadNumber";
            this.GharardadNumber.Size = new System.Drawing.Size(170, 22);
            this.GharardadNumber.TabIndex = 2;
            // 
            // PostCode
            // 
            this.PostCode.Location = new System.Drawing.Point(340, 8);
            this.PostCode.Name = "PostCode";
            this.PostCode.Size = new System.Drawing.Size(170, 22);
            this.PostCode.TabIndex = 3;
            // 
            // Tell
            // 
            this.Tell.Location = new System.Drawing.Point(30, 8);
            this.Tell.Name = "Tell";
            this.Tell.Size = new System.Drawing.Size(170, 22);
            this.Tell.TabIndex = 4;
            // 
            // PerCityCode
            // 
            this.PerCityCode.Location = new System.Drawing.Point(650, 36);
            this.PerCityCode.Name = "PerCityCode";
            this.PerCityCode.Size = new System.Drawing.Size(170, 22);
            this.PerCityCode.TabIndex = 5;
            // 
            // NationalCode
            // 
            this.NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.NationalCode.Location = new System.Drawing.Point(340, 36);
            this.NationalCode.Name = "NationalCode";
            this.NationalCode.Size = new System.Drawing.Size(170, 22);
            this.NationalCode.TabIndex = 6;
            // 
            // EconomicNO
            // 
            this.EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.EconomicNO.Location = new System.Drawing.Point(30, 36);
            this.EconomicNO.Name = "EconomicNO";
            this.EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.EconomicNO.TabIndex = 7;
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
            this.HCTarafGaradadTypeCode.Location = new System.Drawing.Point(650, 64);
            this.HCTarafGaradadTypeCode.Name = "HCTarafGaradadTypeCode";
            this.HCTarafGaradadTypeCode.Size = new System.Drawing.Size(170, 22);
            this.HCTarafGaradadTypeCode.TabIndex = 8;
            this.HCTarafGaradadTypeCode.SelectedIndexChanged += new System.EventHandler(this.HCTarafGaradadTypeCode_SelectedIndexChanged);
            // 
            // CityCode
            // 
            this.CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CityCode.FormattingEnabled = true;
            this.CityCode.Location = new System.Drawing.Point(340, 64);
            this.CityCode.Name = "CityCode";
            this.CityCode.Size = new System.Drawing.Size(170, 22);
            this.CityCode.TabIndex = 9;
            // 
            // StateCode
            // 
            this.StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateCode.FormattingEnabled = true;
            this.StateCode.Location = new System.Drawing.Point(30, 64);
            this.StateCode.Name = "StateCode";
            this.StateCode.Size = new System.Drawing.Size(170, 22);
            this.StateCode.TabIndex = 10;
            this.StateCode.SelectedIndexChanged += new System.EventHandler(this.StateCode_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(826, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "شماره قرارداد:";
            // 
            // GharardadDate
            // 
            this.GharardadDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadDate.Location = new System.Drawing.Point(650, 92);
            this.GharardadDate.Mask = "0000/00/00";
            this.GharardadDate.Name = "GharardadDate";
            this.GharardadDate.Size = new System.Drawing.Size(170, 22);
            this.GharardadDate.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(516, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "کد پستی:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(206, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "تلفن:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(826, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "پیش شماره:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(206, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "شماره اقتصادی:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(826, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "نوع شخص:";
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Location = new System.Drawing.Point(516, 39);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new System.Drawing.Size(134, 18);
            this.lblNationalCode.Text = "کد ملی کارفرما(10رقم) :";
            // 
            // lblLastNameSherkatName
            // 
            this.lblLastNameSherkatName.Location = new System.Drawing.Point(516, 95);
            this.lblLastNameSherkatName.Name = "lblLastNameSherkatName";
            this.lblLastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblLastNameSherkatName.Text = "نام خانوادگی(کارفرما):";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(206, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "نام:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(826, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "تاریخ قرارداد:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(826, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "نشانی:";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(516, 67);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(130, 18);
            this.lblCity.Text = "شهر :";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(206, 67);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(130, 18);
            this.lblState.Text = "استان :";
            // 
            // LastNameSherkatName
            // 
            this.LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LastNameSherkatName.Location = new System.Drawing.Point(340, 92);
            this.LastNameSherkatName.Name = "LastNameSherkatName";
            this.LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.LastNameSherkatName.TabIndex = 12;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtName.Location = new System.Drawing.Point(30, 92);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 22);
            this.txtName.TabIndex = 13;
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Address.Location = new System.Drawing.Point(650, 120);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(170, 22);
            this.Address.TabIndex = 14;
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(496, 120);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(150, 24);
            this.buttonX3.TabIndex = 15;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(186, 120);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(150, 24);
            this.buttonX2.TabIndex = 16;
            this.buttonX2.Text = "بستن";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(806, 150);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(150, 24);
            this.buttonX1.TabIndex = 17;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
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
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(206, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "کد/شناسه ملی";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(30, 8);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(170, 22);
            this.txtFind.TabIndex = 4;
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(826, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "فصل:";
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
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(206, 11);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "سال:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(206, 153);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "تابعیت:";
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
            // btnGoToFind
            // 
            this.btnGoToFind.Location = new System.Drawing.Point(496, 150);
            this.btnGoToFind.Name = "btnGoToFind";
            this.btnGoToFind.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind.TabIndex = 18;
            this.btnGoToFind.Text = "جستجو با کد ملی";
            this.btnGoToFind.UseVisualStyleBackColor = true;
            this.btnGoToFind.Click += new System.EventHandler(this.btnGoToFind_Click);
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
            // HCTarafGharardadType1Code
            // 
            this.HCTarafGharardadType1Code.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HCTarafGharardadType1Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HCTarafGharardadType1Code.FormattingEnabled = true;
            this.HCTarafGharardadType1Code.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.HCTarafGharardadType1Code.Location = new System.Drawing.Point(30, 150);
            this.HCTarafGharardadType1Code.Name = "HCTarafGharardadType1Code";
            this.HCTarafGharardadType1Code.Size = new System.Drawing.Size(170, 22);
            this.HCTarafGharardadType1Code.TabIndex = 19;
            this.HCTarafGharardadType1Code.SelectedIndexChanged += new System.EventHandler(this.HCTarafGharardadType1Code_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(826, 181);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "تاریخ صورت وضعیت:";
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(650, 8);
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
            // SuratVaziatDate
            // 
            this.SuratVaziatDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SuratVaziatDate.Location = new System.Drawing.Point(650, 178);
            this.SuratVaziatDate.Mask = "0000/00/00";
            this.SuratVaziatDate.Name = "SuratVaziatDate";
            this.SuratVaziatDate.Size = new System.Drawing.Size(170, 22);
            this.SuratVaziatDate.TabIndex = 20;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(516, 181);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 18);
            this.label46.Text = "شماره صورت وضعیت:";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(206, 181);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "نوع مبلغ:";
            // 
            // panelArzType
            // 
            this.panelArzType.Controls.Add(this.label104);
            this.panelArzType.Controls.Add(this.comArzType);
            this.panelArzType.Location = new System.Drawing.Point(8, 394);
            this.panelArzType.Name = "panelArzType";
            this.panelArzType.Size = new System.Drawing.Size(948, 42);
            this.panelArzType.TabIndex = 21;
            this.panelArzType.Visible = false;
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
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(826, 209);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 18);
            this.label42.Text = "نوع گزارش:";
            // 
            // SuratVaziatNumber
            // 
            this.SuratVaziatNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.SuratVaziatNumber.Location = new System.Drawing.Point(340, 178);
            this.SuratVaziatNumber.Name = "SuratVaziatNumber";
            this.SuratVaziatNumber.Size = new System.Drawing.Size(170, 22);
            this.SuratVaziatNumber.TabIndex = 22;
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
            this.comArz.Location = new System.Drawing.Point(30, 178);
            this.comArz.Name = "comArz";
            this.comArz.Size = new System.Drawing.Size(170, 22);
            this.comArz.TabIndex = 23;
            this.comArz.SelectedIndexChanged += new System.EventHandler(this.comArz_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(516, 209);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "تاریخ دریافت:";
            // 
            // ComReportType
            // 
            this.ComReportType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ComReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComReportType.FormattingEnabled = true;
            this.ComReportType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "پیش دریافت",
            "صورت وضعیت"});
            this.ComReportType.Location = new System.Drawing.Point(650, 206);
            this.ComReportType.Name = "ComReportType";
            this.ComReportType.Size = new System.Drawing.Size(170, 22);
            this.ComReportType.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(810, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "سایر عوارض:";
            // 
            // DaryaftDate
            // 
            this.DaryaftDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DaryaftDate.Location = new System.Drawing.Point(340, 206);
            this.DaryaftDate.Mask = "0000/00/00";
            this.DaryaftDate.Name = "DaryaftDate";
            this.DaryaftDate.Size = new System.Drawing.Size(170, 22);
            this.DaryaftDate.TabIndex = 25;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(500, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "مبلغ خالص:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(190, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "مالیات مکسوره:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(810, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "عوارض ارزش افزوده:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(500, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "مالیات ارزش افزوده:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(190, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "مبلغ ناخالص:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(810, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "مبلغ کل:";
            // 
            // lblNakhales
            // 
            this.lblNakhales.Location = new System.Drawing.Point(206, 209);
            this.lblNakhales.Name = "lblNakhales";
            this.lblNakhales.Size = new System.Drawing.Size(130, 18);
            this.lblNakhales.Text = "تاریخ سند:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(826, 237);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "شماره سند:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(206, 237);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "موضوع قرارداد:";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(826, 265);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "نوع معامله:";
            // 
            // panelRiali
            // 
            this.panelRiali.Controls.Add(this.label14);
            this.panelRiali.Controls.Add(this.TotalPrice);
            this.panelRiali.Controls.Add(this.label6);
            this.panelRiali.Controls.Add(this.NaKhales);
            this.panelRiali.Controls.Add(this.label5);
            this.panelRiali.Controls.Add(this.MaliatArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.label4);
            this.panelRiali.Controls.Add(this.AvarezArzeshAfzoodeh);
            this.panelRiali.Controls.Add(this.label3);
            this.panelRiali.Controls.Add(this.MaliatMaksooreh);
            this.panelRiali.Controls.Add(this.label16);
            this.panelRiali.Controls.Add(this.txtKhales);
            this.panelRiali.Controls.Add(this.label13);
            this.panelRiali.Controls.Add(this.SayerAvarez);
            this.panelRiali.Location = new System.Drawing.Point(8, 290);
            this.panelRiali.Name = "panelRiali";
            this.panelRiali.Size = new System.Drawing.Size(948, 98);
            this.panelRiali.TabIndex = 26;
            // 
            // SayerAvarez
            // 
            this.SayerAvarez.Location = new System.Drawing.Point(634, 8);
            this.SayerAvarez.Name = "SayerAvarez";
            this.SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.SayerAvarez.TabIndex = 1;
            // 
            // lblRial
            // 
            this.lblRial.Location = new System.Drawing.Point(516, 265);
            this.lblRial.Name = "lblRial";
            this.lblRial.Size = new System.Drawing.Size(130, 18);
            this.lblRial.Text = "کشور محل اقامت:";
            // 
            // txtKhales
            // 
            this.txtKhales.Location = new System.Drawing.Point(324, 8);
            this.txtKhales.Name = "txtKhales";
            this.txtKhales.Size = new System.Drawing.Size(170, 22);
            this.txtKhales.TabIndex = 2;
            // 
            // MaliatMaksooreh
            // 
            this.MaliatMaksooreh.Location = new System.Drawing.Point(14, 8);
            this.MaliatMaksooreh.Name = "MaliatMaksooreh";
            this.MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.MaliatMaksooreh.TabIndex = 3;
            // 
            // AvarezArzeshAfzoodeh
            // 
            this.AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(634, 36);
            this.AvarezArzeshAfzoodeh.Name = "AvarezArzeshAfzoodeh";
            this.AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.AvarezArzeshAfzoodeh.TabIndex = 4;
            // 
            // MaliatArzeshAfzoodeh
            // 
            this.MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(324, 36);
            this.MaliatArzeshAfzoodeh.Name = "MaliatArzeshAfzoodeh";
            this.MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.MaliatArzeshAfzoodeh.TabIndex = 5;
            // 
            // NaKhales
            // 
            this.NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NaKhales.Location = new System.Drawing.Point(14, 36);
            this.NaKhales.Name = "NaKhales";
            this.NaKhales.Size = new System.Drawing.Size(170, 22);
            this.NaKhales.TabIndex = 6;
            // 
            // TotalPrice
            // 
            this.TotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TotalPrice.Location = new System.Drawing.Point(634, 64);
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.TotalPrice.TabIndex = 7;
            // 
            // panelArz
            // 
            this.panelArz.Controls.Add(this.label124);
            this.panelArz.Controls.Add(this.ArzBarabari_TotalPrice);
            this.panelArz.Controls.Add(this.label123);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label122);
            this.panelArz.Controls.Add(this.ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label121);
            this.panelArz.Controls.Add(this.ArzBarabari_SayerAvarez);
            this.panelArz.Controls.Add(this.label120);
            this.panelArz.Controls.Add(this.txtMoadelRiali_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label119);
            this.panelArz.Controls.Add(this.txtMoadelRiali_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label118);
            this.panelArz.Controls.Add(this.txtMoadelRiali_SayerAvarez);
            this.panelArz.Controls.Add(this.label117);
            this.panelArz.Controls.Add(this.Arz_MaliatMaksooreh);
            this.panelArz.Controls.Add(this.label116);
            this.panelArz.Controls.Add(this.Arz_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label115);
            this.panelArz.Controls.Add(this.Arz_Khales);
            this.panelArz.Controls.Add(this.label57);
            this.panelArz.Controls.Add(this.Arz_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label56);
            this.panelArz.Controls.Add(this.Arz_NaKhales);
            this.panelArz.Controls.Add(this.label55);
            this.panelArz.Controls.Add(this.Arz_TotalPrice);
            this.panelArz.Controls.Add(this.label54);
            this.panelArz.Controls.Add(this.Arz_SayerAvarez);
            this.panelArz.Controls.Add(this.label53);
            this.panelArz.Controls.Add(this.ArzBarabari_NaKhales);
            this.panelArz.Controls.Add(this.label49);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatMaksooreh);
            this.panelArz.Controls.Add(this.label45);
            this.panelArz.Controls.Add(this.ArzBarabari_Khales);
            this.panelArz.Controls.Add(this.label40);
            this.panelArz.Controls.Add(this.txtMoadelRiali_MaliatMaksooreh);
            this.panelArz.Controls.Add(this.label36);
            this.panelArz.Controls.Add(this.txtMoadelRiali_Khales);
            this.panelArz.Controls.Add(this.label63);
            this.panelArz.Controls.Add(this.txtMoadelRiali_NaKhales);
            this.panelArz.Controls.Add(this.btnArzBarabari);
            this.panelArz.Location = new System.Drawing.Point(8, 442);
            this.panelArz.Name = "panelArz";
            this.panelArz.Size = new System.Drawing.Size(760, 322);
            this.panelArz.TabIndex = 27;
            this.panelArz.Visible = false;
            this.panelArz.VisibleChanged += new System.EventHandler(this.panelArz_VisibleChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(206, 265);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "نوع فعالیت قرارداد:";
            // 
            // btnArzBarabari
            // 
            this.btnArzBarabari.Location = new System.Drawing.Point(602, 8);
            this.btnArzBarabari.Name = "btnArzBarabari";
            this.btnArzBarabari.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari.TabIndex = 1;
            this.btnArzBarabari.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari.UseVisualStyleBackColor = true;
            this.btnArzBarabari.Click += new System.EventHandler(this.btnArzBarabari_Click);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(826, 11);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "تعداد ردیف ها:";
            // 
            // txtMoadelRiali_NaKhales
            // 
            this.txtMoadelRiali_NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMoadelRiali_NaKhales.Location = new System.Drawing.Point(136, 8);
            this.txtMoadelRiali_NaKhales.Name = "txtMoadelRiali_NaKhales";
            this.txtMoadelRiali_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_NaKhales.TabIndex = 2;
            this.txtMoadelRiali_NaKhales.Tag = "Arzi";
            // 
            // txtMoadelRiali_Khales
            // 
            this.txtMoadelRiali_Khales.Location = new System.Drawing.Point(446, 36);
            this.txtMoadelRiali_Khales.Name = "txtMoadelRiali_Khales";
            this.txtMoadelRiali_Khales.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_Khales.TabIndex = 3;
            // 
            // txtMoadelRiali_MaliatMaksooreh
            // 
            this.txtMoadelRiali_MaliatMaksooreh.Location = new System.Drawing.Point(136, 36);
            this.txtMoadelRiali_MaliatMaksooreh.Name = "txtMoadelRiali_MaliatMaksooreh";
            this.txtMoadelRiali_MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatMaksooreh.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(516, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "مبلغ خالص:";
            // 
            // ArzBarabari_Khales
            // 
            this.ArzBarabari_Khales.Location = new System.Drawing.Point(446, 64);
            this.ArzBarabari_Khales.Name = "ArzBarabari_Khales";
            this.ArzBarabari_Khales.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_Khales.TabIndex = 5;
            // 
            // ArzBarabari_MaliatMaksooreh
            // 
            this.ArzBarabari_MaliatMaksooreh.Location = new System.Drawing.Point(136, 64);
            this.ArzBarabari_MaliatMaksooreh.Name = "ArzBarabari_MaliatMaksooreh";
            this.ArzBarabari_MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatMaksooreh.TabIndex = 6;
            // 
            // ArzBarabari_NaKhales
            // 
            this.ArzBarabari_NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ArzBarabari_NaKhales.Location = new System.Drawing.Point(446, 92);
            this.ArzBarabari_NaKhales.Name = "ArzBarabari_NaKhales";
            this.ArzBarabari_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_NaKhales.TabIndex = 7;
            this.ArzBarabari_NaKhales.Tag = "Arzi";
            // 
            // Arz_SayerAvarez
            // 
            this.Arz_SayerAvarez.Location = new System.Drawing.Point(136, 92);
            this.Arz_SayerAvarez.Name = "Arz_SayerAvarez";
            this.Arz_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.Arz_SayerAvarez.TabIndex = 8;
            // 
            // Arz_TotalPrice
            // 
            this.Arz_TotalPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Arz_TotalPrice.Location = new System.Drawing.Point(446, 120);
            this.Arz_TotalPrice.Name = "Arz_TotalPrice";
            this.Arz_TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.Arz_TotalPrice.TabIndex = 9;
            this.Arz_TotalPrice.Tag = "Arzi";
            // 
            // Arz_NaKhales
            // 
            this.Arz_NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Arz_NaKhales.Location = new System.Drawing.Point(136, 120);
            this.Arz_NaKhales.Name = "Arz_NaKhales";
            this.Arz_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.Arz_NaKhales.TabIndex = 10;
            this.Arz_NaKhales.Tag = "Arzi";
            // 
            // Arz_MaliatArzeshAfzoodeh
            // 
            this.Arz_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 148);
            this.Arz_MaliatArzeshAfzoodeh.Name = "Arz_MaliatArzeshAfzoodeh";
            this.Arz_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.Arz_MaliatArzeshAfzoodeh.TabIndex = 11;
            // 
            // Arz_Khales
            // 
            this.Arz_Khales.Location = new System.Drawing.Point(136, 148);
            this.Arz_Khales.Name = "Arz_Khales";
            this.Arz_Khales.Size = new System.Drawing.Size(170, 22);
            this.Arz_Khales.TabIndex = 12;
            // 
            // Arz_AvarezArzeshAfzoodeh
            // 
            this.Arz_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(446, 176);
            this.Arz_AvarezArzeshAfzoodeh.Name = "Arz_AvarezArzeshAfzoodeh";
            this.Arz_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.Arz_AvarezArzeshAfzoodeh.TabIndex = 13;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(312, 179);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(130, 18);
            this.label117.Text = "ارزی مالیات مکسوره:";
            // 
            // Arz_MaliatMaksooreh
            // 
            this.Arz_MaliatMaksooreh.Location = new System.Drawing.Point(136, 176);
            this.Arz_MaliatMaksooreh.Name = "Arz_MaliatMaksooreh";
            this.Arz_MaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.Arz_MaliatMaksooreh.TabIndex = 14;
            this.toolTip1.SetToolTip(this.Arz_MaliatMaksooreh, "ارزی مالیات مکسوره");
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(206, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "سایر عوارض:";
            // 
            // txtSanadDate
            // 
            this.txtSanadDate.Location = new System.Drawing.Point(30, 206);
            this.txtSanadDate.Mask = "0000/00/00";
            this.txtSanadDate.Name = "txtSanadDate";
            this.txtSanadDate.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate.TabIndex = 28;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(826, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "مالیات مکسوره:";
            // 
            // txtSanadNO
            // 
            this.txtSanadNO.Location = new System.Drawing.Point(650, 234);
            this.txtSanadNO.Name = "txtSanadNO";
            this.txtSanadNO.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO.TabIndex = 29;
            // 
            // btnFindWithEconomicNo
            // 
            this.btnFindWithEconomicNo.Location = new System.Drawing.Point(496, 234);
            this.btnFindWithEconomicNo.Name = "btnFindWithEconomicNo";
            this.btnFindWithEconomicNo.Size = new System.Drawing.Size(150, 24);
            this.btnFindWithEconomicNo.TabIndex = 30;
            this.btnFindWithEconomicNo.Text = "جستجو با شماره اقتصادی";
            this.btnFindWithEconomicNo.UseVisualStyleBackColor = true;
            this.btnFindWithEconomicNo.Click += new System.EventHandler(this.btnFindWithEconomicNo_Click_1);
            // 
            // txtSumKhales
            // 
            this.txtSumKhales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumKhales.Location = new System.Drawing.Point(340, 8);
            this.txtSumKhales.Name = "txtSumKhales";
            this.txtSumKhales.Size = new System.Drawing.Size(170, 22);
            this.txtSumKhales.Text = "";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(516, 39);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "عوارض:";
            // 
            // txtSayerAvarez
            // 
            this.txtSayerAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarez.Location = new System.Drawing.Point(30, 8);
            this.txtSayerAvarez.Name = "txtSayerAvarez";
            this.txtSayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarez.Text = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(206, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "مالیات ارزش افزوده:";
            // 
            // txtMaliatMaksooreh
            // 
            this.txtMaliatMaksooreh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaliatMaksooreh.Location = new System.Drawing.Point(650, 36);
            this.txtMaliatMaksooreh.Name = "txtMaliatMaksooreh";
            this.txtMaliatMaksooreh.Size = new System.Drawing.Size(170, 22);
            this.txtMaliatMaksooreh.Text = "";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(826, 67);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "مبلغ ناخالص:";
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
            // txtNakhales
            // 
            this.txtNakhales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNakhales.Location = new System.Drawing.Point(650, 64);
            this.txtNakhales.Name = "txtNakhales";
            this.txtNakhales.Size = new System.Drawing.Size(170, 22);
            this.txtNakhales.Text = "";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(516, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "مبلغ خالص برگشتی:";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(206, 67);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "سایر عوارض برگشتی:";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(826, 95);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "مالیات مکسوره برگشتی:";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(516, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "عوارض برگشتی:";
            // 
            // GharardadSubject
            // 
            this.GharardadSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadSubject.Location = new System.Drawing.Point(30, 234);
            this.GharardadSubject.Name = "GharardadSubject";
            this.GharardadSubject.Size = new System.Drawing.Size(170, 22);
            this.GharardadSubject.TabIndex = 31;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(206, 95);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(134, 18);
            this.label35.Text = "مالیات ارزش افزوده برگشتی:";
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
            this.label43.Location = new System.Drawing.Point(826, 123);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 18);
            this.label43.Text = "مبلغ ناخالص برگشتی:";
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(622, 207);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(130, 18);
            this.label118.Text = "معادل ریالی سایر عوارض:";
            // 
            // txtMoadelRiali_SayerAvarez
            // 
            this.txtMoadelRiali_SayerAvarez.Location = new System.Drawing.Point(446, 204);
            this.txtMoadelRiali_SayerAvarez.Name = "txtMoadelRiali_SayerAvarez";
            this.txtMoadelRiali_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_SayerAvarez.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_SayerAvarez, "معادل ریالی سایر عوارض");
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(312, 201);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(130, 28);
            this.label119.Text = "معادل ریالی عوارض ارزش افزوده:";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoadelRiali_AvarezArzeshAfzoodeh
            // 
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(136, 204);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Name = "txtMoadelRiali_AvarezArzeshAfzoodeh";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.TabIndex = 16;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_AvarezArzeshAfzoodeh, "معادل ریالی عوارض ارزش افزوده");
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(622, 229);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(130, 28);
            this.label120.Text = "معادل ریالی مالیات ارزش افزوده:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoadelRiali_MaliatArzeshAfzoodeh
            // 
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(446, 232);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Name = "txtMoadelRiali_MaliatArzeshAfzoodeh";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtMoadelRiali_MaliatArzeshAfzoodeh, "معادل ریالی مالیات ارزش افزوده");
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(312, 235);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(130, 18);
            this.label121.Text = "نرخ برابری سایر عوارض:";
            // 
            // ArzBarabari_SayerAvarez
            // 
            this.ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(136, 232);
            this.ArzBarabari_SayerAvarez.Name = "ArzBarabari_SayerAvarez";
            this.ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_SayerAvarez.TabIndex = 18;
            this.toolTip1.SetToolTip(this.ArzBarabari_SayerAvarez, "نرخ برابری سایر عوارض");
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(622, 257);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(130, 28);
            this.label122.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(446, 260);
            this.ArzBarabari_AvarezArzeshAfzoodeh.Name = "ArzBarabari_AvarezArzeshAfzoodeh";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 19;
            this.toolTip1.SetToolTip(this.ArzBarabari_AvarezArzeshAfzoodeh, "نرخ برابری عوارض ارزش افزوده");
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(312, 257);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(130, 28);
            this.label123.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(136, 260);
            this.ArzBarabari_MaliatArzeshAfzoodeh.Name = "ArzBarabari_MaliatArzeshAfzoodeh";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 20;
            this.toolTip1.SetToolTip(this.ArzBarabari_MaliatArzeshAfzoodeh, "نرخ برابری مالیات ارزش افزوده");
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(622, 291);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(130, 18);
            this.label124.Text = "نرخ برابری مبلغ کل:";
            // 
            // ArzBarabari_TotalPrice
            // 
            this.ArzBarabari_TotalPrice.Enabled = false;
            this.ArzBarabari_TotalPrice.Location = new System.Drawing.Point(446, 288);
            this.ArzBarabari_TotalPrice.Name = "ArzBarabari_TotalPrice";
            this.ArzBarabari_TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_TotalPrice.TabIndex = 21;
            this.ArzBarabari_TotalPrice.Tag = "Arzi";
            this.toolTip1.SetToolTip(this.ArzBarabari_TotalPrice, "نرخ برابری مبلغ کل");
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
            this.comBargashtType.Location = new System.Drawing.Point(650, 262);
            this.comBargashtType.Name = "comBargashtType";
            this.comBargashtType.Size = new System.Drawing.Size(170, 22);
            this.comBargashtType.TabIndex = 32;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(810, 11);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(130, 18);
            this.label104.Text = "نوع ارز:";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(312, 11);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(130, 18);
            this.label63.Text = "معادل ریالی مبلغ ناخالص:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(622, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "معادل ریالی مبلغ خالص:";
            // 
            // txtSumKhales_Bargashti
            // 
            this.txtSumKhales_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumKhales_Bargashti.Location = new System.Drawing.Point(340, 64);
            this.txtSumKhales_Bargashti.Name = "txtSumKhales_Bargashti";
            this.txtSumKhales_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSumKhales_Bargashti.Text = "";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(312, 39);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "معادل ریالی مالیات مکسوره:";
            // 
            // txtSayerAvarez_Bargashti
            // 
            this.txtSayerAvarez_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayerAvarez_Bargashti.Location = new System.Drawing.Point(30, 64);
            this.txtSayerAvarez_Bargashti.Name = "txtSayerAvarez_Bargashti";
            this.txtSayerAvarez_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtSayerAvarez_Bargashti.Text = "";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(622, 67);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 18);
            this.label45.Text = "نرخ برابری مبلغ خالص:";
            // 
            // txtMaliatMaksooreh_Bargashti
            // 
            this.txtMaliatMaksooreh_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaliatMaksooreh_Bargashti.Location = new System.Drawing.Point(650, 92);
            this.txtMaliatMaksooreh_Bargashti.Name = "txtMaliatMaksooreh_Bargashti";
            this.txtMaliatMaksooreh_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtMaliatMaksooreh_Bargashti.Text = "";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(312, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "نرخ برابری مالیات مکسوره:";
            // 
            // txtAvarez_Bargashti
            // 
            this.txtAvarez_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Bargashti.Location = new System.Drawing.Point(340, 92);
            this.txtAvarez_Bargashti.Name = "txtAvarez_Bargashti";
            this.txtAvarez_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Bargashti.Text = "";
            // 
            // txtVAT_Bargashti
            // 
            this.txtVAT_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT_Bargashti.Location = new System.Drawing.Point(30, 92);
            this.txtVAT_Bargashti.Name = "txtVAT_Bargashti";
            this.txtVAT_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtVAT_Bargashti.Text = "";
            // 
            // txtNakhales_Bargashti
            // 
            this.txtNakhales_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNakhales_Bargashti.Location = new System.Drawing.Point(650, 120);
            this.txtNakhales_Bargashti.Name = "txtNakhales_Bargashti";
            this.txtNakhales_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtNakhales_Bargashti.Text = "";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(622, 95);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 18);
            this.label53.Text = "نرخ برابری مبلغ ناخالص:";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(312, 95);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 18);
            this.label54.Text = "ارزی سایر عوارض:";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(622, 123);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 18);
            this.label55.Text = "ارزی مبلغ کل:";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(312, 123);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(130, 18);
            this.label56.Text = "ارزی مبلغ ناخالص:";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(622, 151);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 18);
            this.label57.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // TarafGharardadTabeiatStateCode
            // 
            this.TarafGharardadTabeiatStateCode.BackColor = System.Drawing.Color.Gray;
            this.TarafGharardadTabeiatStateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TarafGharardadTabeiatStateCode.FormattingEnabled = true;
            this.TarafGharardadTabeiatStateCode.Location = new System.Drawing.Point(340, 262);
            this.TarafGharardadTabeiatStateCode.Name = "TarafGharardadTabeiatStateCode";
            this.TarafGharardadTabeiatStateCode.Size = new System.Drawing.Size(170, 22);
            this.TarafGharardadTabeiatStateCode.TabIndex = 33;
            this.TarafGharardadTabeiatStateCode.Enabled = false;
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(312, 151);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(130, 18);
            this.label115.Text = "ارزی مبلغ خالص:";
            // 
            // GharardadActivityTypeCode
            // 
            this.GharardadActivityTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadActivityTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GharardadActivityTypeCode.FormattingEnabled = true;
            this.GharardadActivityTypeCode.Location = new System.Drawing.Point(30, 262);
            this.GharardadActivityTypeCode.Name = "GharardadActivityTypeCode";
            this.GharardadActivityTypeCode.Size = new System.Drawing.Size(170, 22);
            this.GharardadActivityTypeCode.TabIndex = 34;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(622, 179);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(130, 18);
            this.label116.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // DaryaftEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Name = "DaryaftEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت از کارفرما در پیمان های بلند مدت";
            this.Load += new System.EventHandler(this.DaryaftEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DaryaftEn_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            this.panelSearchItem.ResumeLayout(false);
            this.panelSearchItem.PerformLayout();
            this.panelArz.ResumeLayout(false);
            this.panelArz.PerformLayout();
            this.panelRiali.ResumeLayout(false);
            this.panelRiali.PerformLayout();
            this.panelArzType.ResumeLayout(false);
            this.panelArzType.PerformLayout();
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
