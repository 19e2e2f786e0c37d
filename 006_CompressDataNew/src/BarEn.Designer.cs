namespace CompressDataNew
{
    partial class BarEn
    {
        #region Windows Form Designer generated code

        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.btnReplace_F = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.btnHazf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtAvarez_M = new System.Windows.Forms.Label();
            this.txtVAT_M = new System.Windows.Forms.Label();
            this.txtMablaq_M = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.groupBox_F = new System.Windows.Forms.GroupBox();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.F_StateCode = new System.Windows.Forms.ComboBox();
            this.F_CityCode = new System.Windows.Forms.ComboBox();
            this.F_TypeCode = new System.Windows.Forms.ComboBox();
            this.F_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.F_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.F_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.F_lblState = new System.Windows.Forms.Label();
            this.F_lblCity = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblF_LastNameSherkatName = new System.Windows.Forms.Label();
            this.F_lblNationalCode = new System.Windows.Forms.Label();
            this.F_PostCode = new College.M_TextBox();
            this.F_Tell = new College.M_TextBox();
            this.F_TellPishCode = new College.M_TextBox();
            this.F_NationalCode = new College.M_TextBox();
            this.F_EconomicNO = new College.M_TextBox();
            this.groupBox_G = new System.Windows.Forms.GroupBox();
            this.btnGoToFind_G = new System.Windows.Forms.Button();
            this.G_StateCode = new System.Windows.Forms.ComboBox();
            this.G_CityCode = new System.Windows.Forms.ComboBox();
            this.G_TypeCode = new System.Windows.Forms.ComboBox();
            this.G_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.G_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.G_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.G_lblState = new System.Windows.Forms.Label();
            this.G_lblCity = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblG_LastNameSherkatName = new System.Windows.Forms.Label();
            this.G_lblNationalCode = new System.Windows.Forms.Label();
            this.G_PostCode = new College.M_TextBox();
            this.G_Tell = new College.M_TextBox();
            this.G_TellPishCode = new College.M_TextBox();
            this.G_NationalCode = new College.M_TextBox();
            this.G_EconomicNO = new College.M_TextBox();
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
            this.G_Tabeiat = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.F_Tabeiat = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.txtAvarez_Cm = new System.Windows.Forms.Label();
            this.txtVAT_Cm = new System.Windows.Forms.Label();
            this.txtMablaq_Cm = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.txtTakhfif_M = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.txtTakhfif_Cm = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.btnReplace_G = new System.Windows.Forms.Button();
            this.groupBox_Cm = new System.Windows.Forms.GroupBox();
            this.panelArzType_B = new System.Windows.Forms.Panel();
            this.comArzType_B = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comArz_B = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblCm_Rial = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.panelArz_B = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.B_ArztxtJam = new College.M_TextBox();
            this.B_ArztxtTakhfifPrice = new College.M_TextBox();
            this.B_ArzAvarezArzeshAfzoodeh = new College.M_TextBox();
            this.B_ArzMaliatArzeshAfzoodeh = new College.M_TextBox();
            this.B_ArzPrice = new College.M_TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.lblKhales = new System.Windows.Forms.Label();
            this.lblAvarez = new System.Windows.Forms.Label();
            this.B_txtTakhfifPrice = new College.M_TextBox();
            this.B_txtJam = new College.M_TextBox();
            this.B_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.B_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.B_Price = new College.M_TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BarnameTozih = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label17 = new System.Windows.Forms.Label();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.M_ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.M_ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.M_ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.M_ArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.M_ArzBarabari_Price = new College.M_TextBox();
            this.M_SayerAvarez = new College.M_TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.M_Arz_SayerAvarez = new College.M_TextBox();
            this.B_ArzBarabari_SayerAvarez = new College.M_TextBox();
            this.B_ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.B_ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.B_ArzBarabari_TakhfifPrice = new College.M_TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.B_ArzBarabari_Price = new College.M_TextBox();
            this.B_SayerAvarez = new College.M_TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.B_Arz_SayerAvarez = new College.M_TextBox();
            this.BarnameDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.BarnameNumber = new College.M_TextBox();
            this.groupBox_H = new System.Windows.Forms.GroupBox();
            this.H_Tabeiat = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.H_TypeCode = new System.Windows.Forms.ComboBox();
            this.H_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.H_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label38 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lblH_LastNameSherkatName = new System.Windows.Forms.Label();
            this.H_lblNationalCode = new System.Windows.Forms.Label();
            this.H_NationalCode = new College.M_TextBox();
            this.H_EconomicNO = new College.M_TextBox();
            this.H_Vasile = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.VIN = new College.M_TextBox();
            this.Pelak = new College.M_TextBox();
            this.panelKhodro = new System.Windows.Forms.Panel();
            this.btnReplace_H = new System.Windows.Forms.Button();
            this.btnArzBarabari_M = new System.Windows.Forms.Button();
            this.btnArzBarabari_B = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox_F.SuspendLayout();
            this.groupBox_G.SuspendLayout();
            this.groupBox_M.SuspendLayout();
            this.panelArz_M.SuspendLayout();
            this.panelArzType_M.SuspendLayout();
            this.groupBox_Cm.SuspendLayout();
            this.panelArzType_B.SuspendLayout();
            this.panelArz_B.SuspendLayout();
            this.groupBox_H.SuspendLayout();
            this.panelKhodro.SuspendLayout();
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
            this.tabPage1.Controls.Add(this.label87);
            this.tabPage1.Controls.Add(this.BarnameNumber);
            this.tabPage1.Controls.Add(this.label88);
            this.tabPage1.Controls.Add(this.BarnameDate);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.BarnameTozih);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.buttonX3);
            this.tabPage1.Controls.Add(this.groupBox_M);
            this.tabPage1.Controls.Add(this.groupBox_Cm);
            this.tabPage1.Controls.Add(this.groupBox_H);
            this.tabPage1.Controls.Add(this.groupBox_G);
            this.tabPage1.Controls.Add(this.groupBox_F);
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
            this.tabPage2.Controls.Add(this.txtTakhfif_Cm);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtTakhfif_M);
            this.tabPage2.Controls.Add(this.lblAvarez);
            this.tabPage2.Controls.Add(this.txtMablaq_Cm);
            this.tabPage2.Controls.Add(this.lblKhales);
            this.tabPage2.Controls.Add(this.txtVAT_Cm);
            this.tabPage2.Controls.Add(this.lblVat);
            this.tabPage2.Controls.Add(this.txtAvarez_Cm);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtCount);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.txtMablaq_M);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtVAT_M);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.txtAvarez_M);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 0);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "جمع";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(826, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "فصل:";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(206, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 18);
            this.label22.Text = "سال:";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(810, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 18);
            this.label23.Text = "نوع شخص:";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(500, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 18);
            this.label27.Text = "نشانی:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnReplace_H);
            this.tabPage3.Controls.Add(this.btnReplace_G);
            this.tabPage3.Controls.Add(this.btnReplace_F);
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
            // btnReplace_F
            // 
            this.btnReplace_F.Location = new System.Drawing.Point(186, 8);
            this.btnReplace_F.Name = "btnReplace_F";
            this.btnReplace_F.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_F.TabIndex = 4;
            this.btnReplace_F.Text = "انتقال به فرستنده";
            this.btnReplace_F.UseVisualStyleBackColor = true;
            this.btnReplace_F.Click += new System.EventHandler(this.btnReplace_F_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.txtYear);
            this.tabPage4.Controls.Add(this.btnGo);
            this.tabPage4.Controls.Add(this.label21);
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
            this.label4.Location = new System.Drawing.Point(190, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "نام:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(500, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "کد پستی:";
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
            // txtAvarez_M
            // 
            this.txtAvarez_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_M.Location = new System.Drawing.Point(650, 8);
            this.txtAvarez_M.Name = "txtAvarez_M";
            this.txtAvarez_M.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_M.Text = "";
            // 
            // txtVAT_M
            // 
            this.txtVAT_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT_M.Location = new System.Drawing.Point(340, 8);
            this.txtVAT_M.Name = "txtVAT_M";
            this.txtVAT_M.Size = new System.Drawing.Size(170, 22);
            this.txtVAT_M.Text = "";
            // 
            // txtMablaq_M
            // 
            this.txtMablaq_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_M.Location = new System.Drawing.Point(30, 8);
            this.txtMablaq_M.Name = "txtMablaq_M";
            this.txtMablaq_M.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_M.Text = "";
            // 
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(650, 36);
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
            // groupBox_F
            // 
            this.groupBox_F.Controls.Add(this.label46);
            this.groupBox_F.Controls.Add(this.F_Tabeiat);
            this.groupBox_F.Controls.Add(this.label31);
            this.groupBox_F.Controls.Add(this.F_EconomicNO);
            this.groupBox_F.Controls.Add(this.F_lblNationalCode);
            this.groupBox_F.Controls.Add(this.F_NationalCode);
            this.groupBox_F.Controls.Add(this.label19);
            this.groupBox_F.Controls.Add(this.F_TellPishCode);
            this.groupBox_F.Controls.Add(this.label14);
            this.groupBox_F.Controls.Add(this.F_Tell);
            this.groupBox_F.Controls.Add(this.label5);
            this.groupBox_F.Controls.Add(this.F_PostCode);
            this.groupBox_F.Controls.Add(this.lblF_LastNameSherkatName);
            this.groupBox_F.Controls.Add(this.F_LastNameSherkatName);
            this.groupBox_F.Controls.Add(this.label4);
            this.groupBox_F.Controls.Add(this.F_Name);
            this.groupBox_F.Controls.Add(this.label27);
            this.groupBox_F.Controls.Add(this.F_Address);
            this.groupBox_F.Controls.Add(this.label23);
            this.groupBox_F.Controls.Add(this.F_TypeCode);
            this.groupBox_F.Controls.Add(this.F_lblCity);
            this.groupBox_F.Controls.Add(this.F_CityCode);
            this.groupBox_F.Controls.Add(this.F_lblState);
            this.groupBox_F.Controls.Add(this.F_StateCode);
            this.groupBox_F.Controls.Add(this.btnGoToFind);
            this.groupBox_F.Location = new System.Drawing.Point(8, 66);
            this.groupBox_F.Name = "groupBox_F";
            this.groupBox_F.Size = new System.Drawing.Size(948, 166);
            this.groupBox_F.TabIndex = 4;
            this.groupBox_F.TabStop = false;
            this.groupBox_F.Text = "فرستنده";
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
            // F_StateCode
            // 
            this.F_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_StateCode.FormattingEnabled = true;
            this.F_StateCode.Location = new System.Drawing.Point(324, 20);
            this.F_StateCode.Name = "F_StateCode";
            this.F_StateCode.Size = new System.Drawing.Size(170, 22);
            this.F_StateCode.TabIndex = 2;
            this.F_StateCode.Tag = "Required";
            this.F_StateCode.SelectedIndexChanged += new System.EventHandler(this.F_StateCode_SelectedIndexChanged);
            // 
            // F_CityCode
            // 
            this.F_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_CityCode.FormattingEnabled = true;
            this.F_CityCode.Location = new System.Drawing.Point(14, 20);
            this.F_CityCode.Name = "F_CityCode";
            this.F_CityCode.Size = new System.Drawing.Size(170, 22);
            this.F_CityCode.TabIndex = 3;
            this.F_CityCode.Tag = "Required";
            // 
            // F_TypeCode
            // 
            this.F_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_TypeCode.FormattingEnabled = true;
            this.F_TypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.F_TypeCode.Location = new System.Drawing.Point(634, 48);
            this.F_TypeCode.Name = "F_TypeCode";
            this.F_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.F_TypeCode.TabIndex = 4;
            this.F_TypeCode.Tag = "Required";
            this.F_TypeCode.SelectedIndexChanged += new System.EventHandler(this.F_TypeCode_SelectedIndexChanged);
            // 
            // F_Address
            // 
            this.F_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Address.Location = new System.Drawing.Point(324, 48);
            this.F_Address.Name = "F_Address";
            this.F_Address.Size = new System.Drawing.Size(170, 22);
            this.F_Address.TabIndex = 5;
            this.F_Address.Tag = "Required";
            // 
            // F_Name
            // 
            this.F_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Name.Location = new System.Drawing.Point(14, 48);
            this.F_Name.Name = "F_Name";
            this.F_Name.Size = new System.Drawing.Size(170, 22);
            this.F_Name.TabIndex = 6;
            this.F_Name.Tag = "Required";
            // 
            // F_LastNameSherkatName
            // 
            this.F_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_LastNameSherkatName.Location = new System.Drawing.Point(634, 76);
            this.F_LastNameSherkatName.Name = "F_LastNameSherkatName";
            this.F_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.F_LastNameSherkatName.TabIndex = 7;
            this.F_LastNameSherkatName.Tag = "Required";
            // 
            // F_lblState
            // 
            this.F_lblState.Location = new System.Drawing.Point(500, 23);
            this.F_lblState.Name = "F_lblState";
            this.F_lblState.Size = new System.Drawing.Size(130, 18);
            this.F_lblState.Text = "استان:";
            // 
            // F_lblCity
            // 
            this.F_lblCity.Location = new System.Drawing.Point(190, 23);
            this.F_lblCity.Name = "F_lblCity";
            this.F_lblCity.Size = new System.Drawing.Size(130, 18);
            this.F_lblCity.Text = "شهر:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(190, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "تلفن:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(810, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "پیش شماره:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(190, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "شماره اقتصادی:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(810, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "نوع شخص:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(500, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "نشانی:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(190, 51);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "نام:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(500, 79);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "کد پستی:";
            // 
            // lblF_LastNameSherkatName
            // 
            this.lblF_LastNameSherkatName.Location = new System.Drawing.Point(810, 79);
            this.lblF_LastNameSherkatName.Name = "lblF_LastNameSherkatName";
            this.lblF_LastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblF_LastNameSherkatName.Text = "نام خانوادگی/نام شرکت:";
            // 
            // F_lblNationalCode
            // 
            this.F_lblNationalCode.Location = new System.Drawing.Point(500, 107);
            this.F_lblNationalCode.Name = "F_lblNationalCode";
            this.F_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.F_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // F_PostCode
            // 
            this.F_PostCode.Location = new System.Drawing.Point(324, 76);
            this.F_PostCode.Name = "F_PostCode";
            this.F_PostCode.Size = new System.Drawing.Size(170, 22);
            this.F_PostCode.TabIndex = 8;
            this.F_PostCode.Tag = "Required";
            // 
            // F_Tell
            // 
            this.F_Tell.Location = new System.Drawing.Point(14, 76);
            this.F_Tell.Name = "F_Tell";
            this.F_Tell.Size = new System.Drawing.Size(170, 22);
            this.F_Tell.TabIndex = 9;
            this.F_Tell.Tag = "Required";
            // 
            // F_TellPishCode
            // 
            this.F_TellPishCode.Location = new System.Drawing.Point(634, 104);
            this.F_TellPishCode.Name = "F_TellPishCode";
            this.F_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.F_TellPishCode.TabIndex = 10;
            this.F_TellPishCode.Tag = "Required";
            // 
            // F_NationalCode
            // 
            this.F_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.F_NationalCode.Location = new System.Drawing.Point(324, 104);
            this.F_NationalCode.Name = "F_NationalCode";
            this.F_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.F_NationalCode.TabIndex = 11;
            this.F_NationalCode.Tag = "Required";
            // 
            // F_EconomicNO
            // 
            this.F_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.F_EconomicNO.Location = new System.Drawing.Point(14, 104);
            this.F_EconomicNO.Name = "F_EconomicNO";
            this.F_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.F_EconomicNO.TabIndex = 12;
            this.F_EconomicNO.Tag = "Required";
            // 
            // groupBox_G
            // 
            this.groupBox_G.Controls.Add(this.label45);
            this.groupBox_G.Controls.Add(this.G_Tabeiat);
            this.groupBox_G.Controls.Add(this.label9);
            this.groupBox_G.Controls.Add(this.G_EconomicNO);
            this.groupBox_G.Controls.Add(this.G_lblNationalCode);
            this.groupBox_G.Controls.Add(this.G_NationalCode);
            this.groupBox_G.Controls.Add(this.label8);
            this.groupBox_G.Controls.Add(this.G_TellPishCode);
            this.groupBox_G.Controls.Add(this.label7);
            this.groupBox_G.Controls.Add(this.G_Tell);
            this.groupBox_G.Controls.Add(this.label39);
            this.groupBox_G.Controls.Add(this.G_PostCode);
            this.groupBox_G.Controls.Add(this.lblG_LastNameSherkatName);
            this.groupBox_G.Controls.Add(this.G_LastNameSherkatName);
            this.groupBox_G.Controls.Add(this.label37);
            this.groupBox_G.Controls.Add(this.G_Name);
            this.groupBox_G.Controls.Add(this.label34);
            this.groupBox_G.Controls.Add(this.G_Address);
            this.groupBox_G.Controls.Add(this.label32);
            this.groupBox_G.Controls.Add(this.G_TypeCode);
            this.groupBox_G.Controls.Add(this.G_lblCity);
            this.groupBox_G.Controls.Add(this.G_CityCode);
            this.groupBox_G.Controls.Add(this.G_lblState);
            this.groupBox_G.Controls.Add(this.G_StateCode);
            this.groupBox_G.Controls.Add(this.btnGoToFind_G);
            this.groupBox_G.Location = new System.Drawing.Point(8, 238);
            this.groupBox_G.Name = "groupBox_G";
            this.groupBox_G.Size = new System.Drawing.Size(948, 166);
            this.groupBox_G.TabIndex = 5;
            this.groupBox_G.TabStop = false;
            this.groupBox_G.Text = "گیرنده";
            // 
            // btnGoToFind_G
            // 
            this.btnGoToFind_G.Location = new System.Drawing.Point(790, 20);
            this.btnGoToFind_G.Name = "btnGoToFind_G";
            this.btnGoToFind_G.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind_G.TabIndex = 1;
            this.btnGoToFind_G.Text = "جستجو با کد ملی";
            this.btnGoToFind_G.UseVisualStyleBackColor = true;
            this.btnGoToFind_G.Click += new System.EventHandler(this.btnGoToFind_G_Click);
            // 
            // G_StateCode
            // 
            this.G_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.G_StateCode.FormattingEnabled = true;
            this.G_StateCode.Location = new System.Drawing.Point(324, 20);
            this.G_StateCode.Name = "G_StateCode";
            this.G_StateCode.Size = new System.Drawing.Size(170, 22);
            this.G_StateCode.TabIndex = 2;
            this.G_StateCode.Tag = "Required";
            this.G_StateCode.SelectedIndexChanged += new System.EventHandler(this.StateCode_G_SelectedIndexChanged);
            // 
            // G_CityCode
            // 
            this.G_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.G_CityCode.FormattingEnabled = true;
            this.G_CityCode.Location = new System.Drawing.Point(14, 20);
            this.G_CityCode.Name = "G_CityCode";
            this.G_CityCode.Size = new System.Drawing.Size(170, 22);
            this.G_CityCode.TabIndex = 3;
            this.G_CityCode.Tag = "Required";
            // 
            // G_TypeCode
            // 
            this.G_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.G_TypeCode.FormattingEnabled = true;
            this.G_TypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.G_TypeCode.Location = new System.Drawing.Point(634, 48);
            this.G_TypeCode.Name = "G_TypeCode";
            this.G_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.G_TypeCode.TabIndex = 4;
            this.G_TypeCode.Tag = "Required";
            this.G_TypeCode.SelectedIndexChanged += new System.EventHandler(this.G_TypeCode_SelectedIndexChanged);
            // 
            // G_Address
            // 
            this.G_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_Address.Location = new System.Drawing.Point(324, 48);
            this.G_Address.Name = "G_Address";
            this.G_Address.Size = new System.Drawing.Size(170, 22);
            this.G_Address.TabIndex = 5;
            this.G_Address.Tag = "Required";
            // 
            // G_Name
            // 
            this.G_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_Name.Location = new System.Drawing.Point(14, 48);
            this.G_Name.Name = "G_Name";
            this.G_Name.Size = new System.Drawing.Size(170, 22);
            this.G_Name.TabIndex = 6;
            this.G_Name.Tag = "Required";
            // 
            // G_LastNameSherkatName
            // 
            this.G_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_LastNameSherkatName.Location = new System.Drawing.Point(634, 76);
            this.G_LastNameSherkatName.Name = "G_LastNameSherkatName";
            this.G_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.G_LastNameSherkatName.TabIndex = 7;
            this.G_LastNameSherkatName.Tag = "Required";
            // 
            // G_lblState
            // 
            this.G_lblState.Location = new System.Drawing.Point(500, 23);
            this.G_lblState.Name = "G_lblState";
            this.G_lblState.Size = new System.Drawing.Size(130, 18);
            this.G_lblState.Text = "استان:";
            // 
            // G_lblCity
            // 
            this.G_lblCity.Location = new System.Drawing.Point(190, 23);
            this.G_lblCity.Name = "G_lblCity";
            this.G_lblCity.Size = new System.Drawing.Size(130, 18);
            this.G_lblCity.Text = "شهر:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(190, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "تلفن:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(810, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "پیش شماره:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(190, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "شماره اقتصادی:";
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
            this.label13.Location = new System.Drawing.Point(190, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "تخفیف:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(810, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "جمع:";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(500, 51);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 18);
            this.label53.Text = "عوارض ارزش افزوده:";
            // 
            // lblG_LastNameSherkatName
            // 
            this.lblG_LastNameSherkatName.Location = new System.Drawing.Point(810, 79);
            this.lblG_LastNameSherkatName.Name = "lblG_LastNameSherkatName";
            this.lblG_LastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblG_LastNameSherkatName.Text = "نام خانوادگی/نام شرکت:";
            // 
            // G_lblNationalCode
            // 
            this.G_lblNationalCode.Location = new System.Drawing.Point(500, 107);
            this.G_lblNationalCode.Name = "G_lblNationalCode";
            this.G_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.G_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // G_PostCode
            // 
            this.G_PostCode.Location = new System.Drawing.Point(324, 76);
            this.G_PostCode.Name = "G_PostCode";
            this.G_PostCode.Size = new System.Drawing.Size(170, 22);
            this.G_PostCode.TabIndex = 8;
            this.G_PostCode.Tag = "Required";
            // 
            // G_Tell
            // 
            this.G_Tell.Location = new System.Drawing.Point(14, 76);
            this.G_Tell.Name = "G_Tell";
            this.G_Tell.Size = new System.Drawing.Size(170, 22);
            this.G_Tell.TabIndex = 9;
            this.G_Tell.Tag = "Required";
            // 
            // G_TellPishCode
            // 
            this.G_TellPishCode.Location = new System.Drawing.Point(634, 104);
            this.G_TellPishCode.Name = "G_TellPishCode";
            this.G_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.G_TellPishCode.TabIndex = 10;
            this.G_TellPishCode.Tag = "Required";
            // 
            // G_NationalCode
            // 
            this.G_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.G_NationalCode.Location = new System.Drawing.Point(324, 104);
            this.G_NationalCode.Name = "G_NationalCode";
            this.G_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.G_NationalCode.TabIndex = 11;
            this.G_NationalCode.Tag = "Required";
            // 
            // G_EconomicNO
            // 
            this.G_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.G_EconomicNO.Location = new System.Drawing.Point(14, 104);
            this.G_EconomicNO.Name = "G_EconomicNO";
            this.G_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.G_EconomicNO.TabIndex = 12;
            this.G_EconomicNO.Tag = "Required";
            // 
            // groupBox_M
            // 
            this.groupBox_M.Controls.Add(this.label78);
            this.groupBox_M.Controls.Add(this.M_SayerAvarez);
            this.groupBox_M.Controls.Add(this.panelArzType_M);
            this.groupBox_M.Controls.Add(this.label48);
            this.groupBox_M.Controls.Add(this.M_Price);
            this.groupBox_M.Controls.Add(this.label49);
            this.groupBox_M.Controls.Add(this.M_MaliatArzeshAfzoodeh);
            this.groupBox_M.Controls.Add(this.label53);
            this.groupBox_M.Controls.Add(this.M_AvarezArzeshAfzoodeh);
            this.groupBox_M.Controls.Add(this.label18);
            this.groupBox_M.Controls.Add(this.M_txtJam);
            this.groupBox_M.Controls.Add(this.label13);
            this.groupBox_M.Controls.Add(this.M_txtTakhfifPrice);
            this.groupBox_M.Controls.Add(this.panelArz_M);
            this.groupBox_M.Controls.Add(this.lblM_Rial);
            this.groupBox_M.Controls.Add(this.label12);
            this.groupBox_M.Controls.Add(this.comArz_M);
            this.groupBox_M.Location = new System.Drawing.Point(8, 928);
            this.groupBox_M.Name = "groupBox_M";
            this.groupBox_M.Size = new System.Drawing.Size(948, 348);
            this.groupBox_M.TabIndex = 6;
            this.groupBox_M.TabStop = false;
            this.groupBox_M.Text = "کارمزد";
            // 
            // comArz_M
            // 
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
            this.label49.Location = new System.Drawing.Point(190, 51);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "مالیات ارزش افزوده:";
            // 
            // lblM_Rial
            // 
            this.lblM_Rial.Location = new System.Drawing.Point(340, 23);
            this.lblM_Rial.Name = "lblM_Rial";
            this.lblM_Rial.Size = new System.Drawing.Size(290, 18);
            this.lblM_Rial.Text = "مبالغ ریالی";
            // 
            // panelArz_M
            // 
            this.panelArz_M.Controls.Add(this.btnArzBarabari_M);
            this.panelArz_M.Controls.Add(this.label99);
            this.panelArz_M.Controls.Add(this.M_Arz_SayerAvarez);
            this.panelArz_M.Controls.Add(this.label98);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_Price);
            this.panelArz_M.Controls.Add(this.label97);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_TakhfifPrice);
            this.panelArz_M.Controls.Add(this.label26);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label58);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label56);
            this.panelArz_M.Controls.Add(this.M_ArzBarabari_SayerAvarez);
            this.panelArz_M.Controls.Add(this.label16);
            this.panelArz_M.Controls.Add(this.M_ArzPrice);
            this.panelArz_M.Controls.Add(this.label15);
            this.panelArz_M.Controls.Add(this.M_ArzMaliatArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label11);
            this.panelArz_M.Controls.Add(this.M_ArzAvarezArzeshAfzoodeh);
            this.panelArz_M.Controls.Add(this.label6);
            this.panelArz_M.Controls.Add(this.M_ArztxtTakhfifPrice);
            this.panelArz_M.Controls.Add(this.label2);
            this.panelArz_M.Controls.Add(this.M_ArztxtJam);
            this.panelArz_M.Location = new System.Drawing.Point(8, 104);
            this.panelArz_M.Name = "panelArz_M";
            this.panelArz_M.Size = new System.Drawing.Size(700, 184);
            this.panelArz_M.TabIndex = 2;
            this.panelArz_M.Visible = false;
            this.panelArz_M.VisibleChanged += new System.EventHandler(this.panelArz_M_VisibleChanged);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(810, 79);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 18);
            this.label48.Text = "مبلغ:";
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
            this.M_Price.Location = new System.Drawing.Point(634, 76);
            this.M_Price.Name = "M_Price";
            this.M_Price.Size = new System.Drawing.Size(170, 22);
            this.M_Price.TabIndex = 7;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(810, 135);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 18);
            this.label45.Text = "تابعیت:";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(810, 135);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 18);
            this.label46.Text = "تابعیت:";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(810, 23);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 18);
            this.label47.Text = "نوع مبلغ:";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(190, 23);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(130, 18);
            this.label59.Text = "تخفیف:";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(810, 51);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(130, 18);
            this.label62.Text = "جمع:";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(500, 51);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 18);
            this.label70.Text = "عوارض ارزش افزوده:";
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(190, 51);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 18);
            this.label69.Text = "مالیات ارزش افزوده:";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(810, 79);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 18);
            this.label71.Text = "مبلغ:";
            // 
            // panelArzType_M
            // 
            this.panelArzType_M.Controls.Add(this.label20);
            this.panelArzType_M.Controls.Add(this.comArzType_M);
            this.panelArzType_M.Location = new System.Drawing.Point(8, 294);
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
            this.label41.Location = new System.Drawing.Point(826, 41);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "توضیحات بارنامه:";
            // 
            // G_Tabeiat
            // 
            this.G_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.G_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.G_Tabeiat.FormattingEnabled = true;
            this.G_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.G_Tabeiat.Location = new System.Drawing.Point(634, 132);
            this.G_Tabeiat.Name = "G_Tabeiat";
            this.G_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.G_Tabeiat.TabIndex = 13;
            this.G_Tabeiat.Tag = "Required";
            this.G_Tabeiat.SelectedIndexChanged += new System.EventHandler(this.G_Tabeiat_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(500, 79);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(130, 18);
            this.label78.Text = "سایر عوارض:";
            // 
            // F_Tabeiat
            // 
            this.F_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.F_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F_Tabeiat.FormattingEnabled = true;
            this.F_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.F_Tabeiat.Location = new System.Drawing.Point(634, 132);
            this.F_Tabeiat.Name = "F_Tabeiat";
            this.F_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.F_Tabeiat.TabIndex = 13;
            this.F_Tabeiat.Tag = "Required";
            this.F_Tabeiat.SelectedIndexChanged += new System.EventHandler(this.F_Tabeiat_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(500, 79);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "سایر عوارض:";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(516, 41);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(130, 18);
            this.label88.Text = "تاریخ بارنامه:";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(206, 41);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(130, 18);
            this.label87.Text = "شماره بارنامه:";
            // 
            // txtAvarez_Cm
            // 
            this.txtAvarez_Cm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Cm.Location = new System.Drawing.Point(340, 36);
            this.txtAvarez_Cm.Name = "txtAvarez_Cm";
            this.txtAvarez_Cm.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Cm.Text = "";
            // 
            // txtVAT_Cm
            // 
            this.txtVAT_Cm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVAT_Cm.Location = new System.Drawing.Point(30, 36);
            this.txtVAT_Cm.Name = "txtVAT_Cm";
            this.txtVAT_Cm.Size = new System.Drawing.Size(170, 22);
            this.txtVAT_Cm.Text = "";
            // 
            // txtMablaq_Cm
            // 
            this.txtMablaq_Cm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Cm.Location = new System.Drawing.Point(650, 64);
            this.txtMablaq_Cm.Name = "txtMablaq_Cm";
            this.txtMablaq_Cm.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Cm.Text = "";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(810, 23);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(130, 18);
            this.label84.Text = "تابعیت:";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(500, 23);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(130, 18);
            this.label85.Text = "نوع شخص:";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(190, 23);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(130, 18);
            this.label86.Text = "نام:";
            // 
            // txtTakhfif_M
            // 
            this.txtTakhfif_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakhfif_M.Location = new System.Drawing.Point(340, 64);
            this.txtTakhfif_M.Name = "txtTakhfif_M";
            this.txtTakhfif_M.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfif_M.Text = "";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(190, 51);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(130, 18);
            this.label90.Text = "شماره اقتصادی:";
            // 
            // txtTakhfif_Cm
            // 
            this.txtTakhfif_Cm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakhfif_Cm.Location = new System.Drawing.Point(30, 64);
            this.txtTakhfif_Cm.Name = "txtTakhfif_Cm";
            this.txtTakhfif_Cm.Size = new System.Drawing.Size(170, 22);
            this.txtTakhfif_Cm.Text = "";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(810, 79);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(130, 18);
            this.label96.Text = "وسیله:";
            // 
            // btnReplace_G
            // 
            this.btnReplace_G.Location = new System.Drawing.Point(806, 38);
            this.btnReplace_G.Name = "btnReplace_G";
            this.btnReplace_G.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_G.TabIndex = 5;
            this.btnReplace_G.Text = "انتقال به گیرنده";
            this.btnReplace_G.UseVisualStyleBackColor = true;
            this.btnReplace_G.Click += new System.EventHandler(this.btnReplace_G_Click);
            // 
            // groupBox_Cm
            // 
            this.groupBox_Cm.Controls.Add(this.label51);
            this.groupBox_Cm.Controls.Add(this.B_SayerAvarez);
            this.groupBox_Cm.Controls.Add(this.label71);
            this.groupBox_Cm.Controls.Add(this.B_Price);
            this.groupBox_Cm.Controls.Add(this.label69);
            this.groupBox_Cm.Controls.Add(this.B_MaliatArzeshAfzoodeh);
            this.groupBox_Cm.Controls.Add(this.label70);
            this.groupBox_Cm.Controls.Add(this.B_AvarezArzeshAfzoodeh);
            this.groupBox_Cm.Controls.Add(this.label62);
            this.groupBox_Cm.Controls.Add(this.B_txtJam);
            this.groupBox_Cm.Controls.Add(this.label59);
            this.groupBox_Cm.Controls.Add(this.B_txtTakhfifPrice);
            this.groupBox_Cm.Controls.Add(this.panelArz_B);
            this.groupBox_Cm.Controls.Add(this.lblCm_Rial);
            this.groupBox_Cm.Controls.Add(this.label47);
            this.groupBox_Cm.Controls.Add(this.comArz_B);
            this.groupBox_Cm.Controls.Add(this.panelArzType_B);
            this.groupBox_Cm.Location = new System.Drawing.Point(8, 574);
            this.groupBox_Cm.Name = "groupBox_Cm";
            this.groupBox_Cm.Size = new System.Drawing.Size(948, 348);
            this.groupBox_Cm.TabIndex = 7;
            this.groupBox_Cm.TabStop = false;
            this.groupBox_Cm.Text = "کرایه حمل";
            // 
            // panelArzType_B
            // 
            this.panelArzType_B.Controls.Add(this.label24);
            this.panelArzType_B.Controls.Add(this.comArzType_B);
            this.panelArzType_B.Location = new System.Drawing.Point(8, 104);
            this.panelArzType_B.Name = "panelArzType_B";
            this.panelArzType_B.Size = new System.Drawing.Size(932, 42);
            this.panelArzType_B.TabIndex = 1;
            this.panelArzType_B.Visible = false;
            // 
            // comArzType_B
            // 
            this.comArzType_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType_B.FormattingEnabled = true;
            this.comArzType_B.Location = new System.Drawing.Point(618, 8);
            this.comArzType_B.Name = "comArzType_B";
            this.comArzType_B.Size = new System.Drawing.Size(170, 22);
            this.comArzType_B.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(794, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 18);
            this.label28.Text = "شماره شاسی:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(484, 11);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 18);
            this.label43.Text = "شماره پلاک:";
            // 
            // comArz_B
            // 
            this.comArz_B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comArz_B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArz_B.FormattingEnabled = true;
            this.comArz_B.Items.AddRange(new object[] {
            " انتخاب کنید",
            "ارزی",
            "ریالی"});
            this.comArz_B.Location = new System.Drawing.Point(634, 20);
            this.comArz_B.Name = "comArz_B";
            this.comArz_B.Size = new System.Drawing.Size(170, 22);
            this.comArz_B.TabIndex = 2;
            this.comArz_B.SelectedIndexChanged += new System.EventHandler(this.comArz_Cm_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(826, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "عوارض کارمزد:";
            // 
            // lblCm_Rial
            // 
            this.lblCm_Rial.Location = new System.Drawing.Point(340, 23);
            this.lblCm_Rial.Name = "lblCm_Rial";
            this.lblCm_Rial.Size = new System.Drawing.Size(290, 18);
            this.lblCm_Rial.Text = "مبالغ ریالی";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(516, 11);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "مالیات کارمزد:";
            // 
            // panelArz_B
            // 
            this.panelArz_B.Controls.Add(this.btnArzBarabari_B);
            this.panelArz_B.Controls.Add(this.label105);
            this.panelArz_B.Controls.Add(this.B_Arz_SayerAvarez);
            this.panelArz_B.Controls.Add(this.label104);
            this.panelArz_B.Controls.Add(this.B_ArzBarabari_Price);
            this.panelArz_B.Controls.Add(this.label103);
            this.panelArz_B.Controls.Add(this.B_ArzBarabari_TakhfifPrice);
            this.panelArz_B.Controls.Add(this.label102);
            this.panelArz_B.Controls.Add(this.B_ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz_B.Controls.Add(this.label101);
            this.panelArz_B.Controls.Add(this.B_ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz_B.Controls.Add(this.label100);
            this.panelArz_B.Controls.Add(this.B_ArzBarabari_SayerAvarez);
            this.panelArz_B.Controls.Add(this.label68);
            this.panelArz_B.Controls.Add(this.B_ArzPrice);
            this.panelArz_B.Controls.Add(this.label52);
            this.panelArz_B.Controls.Add(this.B_ArzMaliatArzeshAfzoodeh);
            this.panelArz_B.Controls.Add(this.label50);
            this.panelArz_B.Controls.Add(this.B_ArzAvarezArzeshAfzoodeh);
            this.panelArz_B.Controls.Add(this.label38);
            this.panelArz_B.Controls.Add(this.B_ArztxtTakhfifPrice);
            this.panelArz_B.Controls.Add(this.label25);
            this.panelArz_B.Controls.Add(this.B_ArztxtJam);
            this.panelArz_B.Location = new System.Drawing.Point(8, 152);
            this.panelArz_B.Name = "panelArz_B";
            this.panelArz_B.Size = new System.Drawing.Size(700, 184);
            this.panelArz_B.TabIndex = 3;
            this.panelArz_B.Visible = false;
            this.panelArz_B.VisibleChanged += new System.EventHandler(this.panelArz_B_VisibleChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(206, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 18);
            this.label36.Text = "جمع مبلغ کارمزد:";
            // 
            // B_ArztxtJam
            // 
            this.B_ArztxtJam.Location = new System.Drawing.Point(386, 8);
            this.B_ArztxtJam.Name = "B_ArztxtJam";
            this.B_ArztxtJam.Size = new System.Drawing.Size(170, 22);
            this.B_ArztxtJam.TabIndex = 1;
            // 
            // B_ArztxtTakhfifPrice
            // 
            this.B_ArztxtTakhfifPrice.Location = new System.Drawing.Point(76, 8);
            this.B_ArztxtTakhfifPrice.Name = "B_ArztxtTakhfifPrice";
            this.B_ArztxtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.B_ArztxtTakhfifPrice.TabIndex = 2;
            // 
            // B_ArzAvarezArzeshAfzoodeh
            // 
            this.B_ArzAvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 36);
            this.B_ArzAvarezArzeshAfzoodeh.Name = "B_ArzAvarezArzeshAfzoodeh";
            this.B_ArzAvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.B_ArzAvarezArzeshAfzoodeh.TabIndex = 3;
            // 
            // B_ArzMaliatArzeshAfzoodeh
            // 
            this.B_ArzMaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 36);
            this.B_ArzMaliatArzeshAfzoodeh.Name = "B_ArzMaliatArzeshAfzoodeh";
            this.B_ArzMaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.B_ArzMaliatArzeshAfzoodeh.TabIndex = 4;
            // 
            // B_ArzPrice
            // 
            this.B_ArzPrice.Location = new System.Drawing.Point(386, 64);
            this.B_ArzPrice.Name = "B_ArzPrice";
            this.B_ArzPrice.Size = new System.Drawing.Size(170, 22);
            this.B_ArzPrice.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(826, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "تعداد ردیف ها:";
            // 
            // lblVat
            // 
            this.lblVat.Location = new System.Drawing.Point(516, 39);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(130, 18);
            this.lblVat.Text = "عوارض کرایه حمل:";
            // 
            // lblKhales
            // 
            this.lblKhales.Location = new System.Drawing.Point(206, 39);
            this.lblKhales.Name = "lblKhales";
            this.lblKhales.Size = new System.Drawing.Size(130, 18);
            this.lblKhales.Text = "مالیات کرایه حمل:";
            // 
            // lblAvarez
            // 
            this.lblAvarez.Location = new System.Drawing.Point(826, 67);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new System.Drawing.Size(130, 18);
            this.lblAvarez.Text = "جمع مبلغ کرایه حمل:";
            // 
            // B_txtTakhfifPrice
            // 
            this.B_txtTakhfifPrice.Location = new System.Drawing.Point(14, 20);
            this.B_txtTakhfifPrice.Name = "B_txtTakhfifPrice";
            this.B_txtTakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.B_txtTakhfifPrice.TabIndex = 4;
            // 
            // B_txtJam
            // 
            this.B_txtJam.Location = new System.Drawing.Point(634, 48);
            this.B_txtJam.Name = "B_txtJam";
            this.B_txtJam.Size = new System.Drawing.Size(170, 22);
            this.B_txtJam.TabIndex = 5;
            // 
            // B_AvarezArzeshAfzoodeh
            // 
            this.B_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(324, 48);
            this.B_AvarezArzeshAfzoodeh.Name = "B_AvarezArzeshAfzoodeh";
            this.B_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.B_AvarezArzeshAfzoodeh.TabIndex = 6;
            // 
            // B_MaliatArzeshAfzoodeh
            // 
            this.B_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(14, 48);
            this.B_MaliatArzeshAfzoodeh.Name = "B_MaliatArzeshAfzoodeh";
            this.B_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.B_MaliatArzeshAfzoodeh.TabIndex = 7;
            // 
            // B_Price
            // 
            this.B_Price.Location = new System.Drawing.Point(634, 76);
            this.B_Price.Name = "B_Price";
            this.B_Price.Size = new System.Drawing.Size(170, 22);
            this.B_Price.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(516, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "تخفیف کارمزد:";
            // 
            // BarnameTozih
            // 
            this.BarnameTozih.Location = new System.Drawing.Point(650, 38);
            this.BarnameTozih.Name = "BarnameTozih";
            this.BarnameTozih.Size = new System.Drawing.Size(170, 22);
            this.BarnameTozih.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(206, 67);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "تخفیف کرایه حمل:";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 1282);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 9;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // M_ArzBarabari_SayerAvarez
            // 
            this.M_ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(76, 64);
            this.M_ArzBarabari_SayerAvarez.Name = "M_ArzBarabari_SayerAvarez";
            this.M_ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_SayerAvarez.TabIndex = 6;
            // 
            // M_ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 92);
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.Name = "M_ArzBarabari_AvarezArzeshAfzoodeh";
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 7;
            // 
            // M_ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 92);
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.Name = "M_ArzBarabari_MaliatArzeshAfzoodeh";
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 8;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(562, 123);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(130, 18);
            this.label97.Text = "نرخ برابری تخفیف:";
            // 
            // M_ArzBarabari_TakhfifPrice
            // 
            this.M_ArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(386, 120);
            this.M_ArzBarabari_TakhfifPrice.Name = "M_ArzBarabari_TakhfifPrice";
            this.M_ArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_TakhfifPrice.TabIndex = 9;
            this.toolTip1.SetToolTip(this.M_ArzBarabari_TakhfifPrice, "نرخ برابری تخفیف");
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(562, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "ارزی جمع:";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(252, 123);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(130, 18);
            this.label98.Text = "نرخ برابری مبلغ:";
            // 
            // M_ArzBarabari_Price
            // 
            this.M_ArzBarabari_Price.Location = new System.Drawing.Point(76, 120);
            this.M_ArzBarabari_Price.Name = "M_ArzBarabari_Price";
            this.M_ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.M_ArzBarabari_Price.TabIndex = 10;
            this.toolTip1.SetToolTip(this.M_ArzBarabari_Price, "نرخ برابری مبلغ");
            // 
            // M_SayerAvarez
            // 
            this.M_SayerAvarez.Location = new System.Drawing.Point(324, 76);
            this.M_SayerAvarez.Name = "M_SayerAvarez";
            this.M_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.M_SayerAvarez.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(252, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "ارزی تخفیف:";
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(562, 151);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(130, 18);
            this.label99.Text = "ارزی سایر عوارض:";
            // 
            // M_Arz_SayerAvarez
            // 
            this.M_Arz_SayerAvarez.Location = new System.Drawing.Point(386, 148);
            this.M_Arz_SayerAvarez.Name = "M_Arz_SayerAvarez";
            this.M_Arz_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.M_Arz_SayerAvarez.TabIndex = 11;
            this.toolTip1.SetToolTip(this.M_Arz_SayerAvarez, "ارزی سایر عوارض");
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(252, 67);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(130, 18);
            this.label100.Text = "نرخ برابری سایر عوارض:";
            // 
            // B_ArzBarabari_SayerAvarez
            // 
            this.B_ArzBarabari_SayerAvarez.Location = new System.Drawing.Point(76, 64);
            this.B_ArzBarabari_SayerAvarez.Name = "B_ArzBarabari_SayerAvarez";
            this.B_ArzBarabari_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.B_ArzBarabari_SayerAvarez.TabIndex = 6;
            this.toolTip1.SetToolTip(this.B_ArzBarabari_SayerAvarez, "نرخ برابری سایر عوارض");
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(562, 89);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(130, 28);
            this.label101.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // B_ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.B_ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 92);
            this.B_ArzBarabari_AvarezArzeshAfzoodeh.Name = "B_ArzBarabari_AvarezArzeshAfzoodeh";
            this.B_ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.B_ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 7;
            this.toolTip1.SetToolTip(this.B_ArzBarabari_AvarezArzeshAfzoodeh, "نرخ برابری عوارض ارزش افزوده");
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(252, 89);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(130, 28);
            this.label102.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // B_ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.B_ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 92);
            this.B_ArzBarabari_MaliatArzeshAfzoodeh.Name = "B_ArzBarabari_MaliatArzeshAfzoodeh";
            this.B_ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.B_ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 8;
            this.toolTip1.SetToolTip(this.B_ArzBarabari_MaliatArzeshAfzoodeh, "نرخ برابری مالیات ارزش افزوده");
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(562, 123);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(130, 18);
            this.label103.Text = "نرخ برابری تخفیف:";
            // 
            // B_ArzBarabari_TakhfifPrice
            // 
            this.B_ArzBarabari_TakhfifPrice.Location = new System.Drawing.Point(386, 120);
            this.B_ArzBarabari_TakhfifPrice.Name = "B_ArzBarabari_TakhfifPrice";
            this.B_ArzBarabari_TakhfifPrice.Size = new System.Drawing.Size(170, 22);
            this.B_ArzBarabari_TakhfifPrice.TabIndex = 9;
            this.toolTip1.SetToolTip(this.B_ArzBarabari_TakhfifPrice, "نرخ برابری تخفیف");
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(562, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(252, 123);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(130, 18);
            this.label104.Text = "نرخ برابری مبلغ:";
            // 
            // B_ArzBarabari_Price
            // 
            this.B_ArzBarabari_Price.Location = new System.Drawing.Point(76, 120);
            this.B_ArzBarabari_Price.Name = "B_ArzBarabari_Price";
            this.B_ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.B_ArzBarabari_Price.TabIndex = 10;
            this.toolTip1.SetToolTip(this.B_ArzBarabari_Price, "نرخ برابری مبلغ");
            // 
            // B_SayerAvarez
            // 
            this.B_SayerAvarez.Location = new System.Drawing.Point(324, 76);
            this.B_SayerAvarez.Name = "B_SayerAvarez";
            this.B_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.B_SayerAvarez.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(252, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(562, 151);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(130, 18);
            this.label105.Text = "ارزی سایر عوارض:";
            // 
            // B_Arz_SayerAvarez
            // 
            this.B_Arz_SayerAvarez.Location = new System.Drawing.Point(386, 148);
            this.B_Arz_SayerAvarez.Name = "B_Arz_SayerAvarez";
            this.B_Arz_SayerAvarez.Size = new System.Drawing.Size(170, 22);
            this.B_Arz_SayerAvarez.TabIndex = 11;
            this.toolTip1.SetToolTip(this.B_Arz_SayerAvarez, "ارزی سایر عوارض");
            // 
            // BarnameDate
            // 
            this.BarnameDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BarnameDate.Location = new System.Drawing.Point(340, 38);
            this.BarnameDate.Mask = "13##/##/##";
            this.BarnameDate.Name = "BarnameDate";
            this.BarnameDate.Size = new System.Drawing.Size(170, 22);
            this.BarnameDate.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(562, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "ارزی مبلغ:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(794, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "نوع ارز:";
            // 
            // BarnameNumber
            // 
            this.BarnameNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BarnameNumber.Location = new System.Drawing.Point(30, 38);
            this.BarnameNumber.Name = "BarnameNumber";
            this.BarnameNumber.Size = new System.Drawing.Size(170, 22);
            this.BarnameNumber.TabIndex = 11;
            // 
            // groupBox_H
            // 
            this.groupBox_H.Controls.Add(this.panelKhodro);
            this.groupBox_H.Controls.Add(this.label96);
            this.groupBox_H.Controls.Add(this.H_Vasile);
            this.groupBox_H.Controls.Add(this.label90);
            this.groupBox_H.Controls.Add(this.H_EconomicNO);
            this.groupBox_H.Controls.Add(this.H_lblNationalCode);
            this.groupBox_H.Controls.Add(this.H_NationalCode);
            this.groupBox_H.Controls.Add(this.lblH_LastNameSherkatName);
            this.groupBox_H.Controls.Add(this.H_LastNameSherkatName);
            this.groupBox_H.Controls.Add(this.label86);
            this.groupBox_H.Controls.Add(this.H_Name);
            this.groupBox_H.Controls.Add(this.label85);
            this.groupBox_H.Controls.Add(this.H_TypeCode);
            this.groupBox_H.Controls.Add(this.label84);
            this.groupBox_H.Controls.Add(this.H_Tabeiat);
            this.groupBox_H.Location = new System.Drawing.Point(8, 410);
            this.groupBox_H.Name = "groupBox_H";
            this.groupBox_H.Size = new System.Drawing.Size(948, 158);
            this.groupBox_H.TabIndex = 12;
            this.groupBox_H.TabStop = false;
            this.groupBox_H.Text = "حمل کننده";
            // 
            // H_Tabeiat
            // 
            this.H_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.H_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.H_Tabeiat.FormattingEnabled = true;
            this.H_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.H_Tabeiat.Location = new System.Drawing.Point(634, 20);
            this.H_Tabeiat.Name = "H_Tabeiat";
            this.H_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.H_Tabeiat.TabIndex = 1;
            this.H_Tabeiat.Tag = "Required";
            this.H_Tabeiat.SelectedIndexChanged += new System.EventHandler(this.H_Tabeiat_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(794, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 18);
            this.label24.Text = "نوع ارز:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(562, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(130, 18);
            this.label25.Text = "ارزی جمع:";
            // 
            // H_TypeCode
            // 
            this.H_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.H_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.H_TypeCode.FormattingEnabled = true;
            this.H_TypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.H_TypeCode.Location = new System.Drawing.Point(324, 20);
            this.H_TypeCode.Name = "H_TypeCode";
            this.H_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.H_TypeCode.TabIndex = 2;
            this.H_TypeCode.Tag = "Required";
            this.H_TypeCode.SelectedIndexChanged += new System.EventHandler(this.H_TypeCode_SelectedIndexChanged);
            // 
            // H_Name
            // 
            this.H_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.H_Name.Location = new System.Drawing.Point(14, 20);
            this.H_Name.Name = "H_Name";
            this.H_Name.Size = new System.Drawing.Size(170, 22);
            this.H_Name.TabIndex = 3;
            this.H_Name.Tag = "Required";
            // 
            // H_LastNameSherkatName
            // 
            this.H_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.H_LastNameSherkatName.Location = new System.Drawing.Point(634, 48);
            this.H_LastNameSherkatName.Name = "H_LastNameSherkatName";
            this.H_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.H_LastNameSherkatName.TabIndex = 4;
            this.H_LastNameSherkatName.Tag = "Required";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(252, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 18);
            this.label38.Text = "ارزی تخفیف:";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(562, 39);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 18);
            this.label50.Text = "ارزی عوارض ارزش افزوده:";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(252, 39);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 18);
            this.label52.Text = "ارزی مالیات ارزش افزوده:";
            // 
            // lblH_LastNameSherkatName
            // 
            this.lblH_LastNameSherkatName.Location = new System.Drawing.Point(810, 51);
            this.lblH_LastNameSherkatName.Name = "lblH_LastNameSherkatName";
            this.lblH_LastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblH_LastNameSherkatName.Text = "نام خانوادگی/نام شرکت:";
            // 
            // H_lblNationalCode
            // 
            this.H_lblNationalCode.Location = new System.Drawing.Point(500, 51);
            this.H_lblNationalCode.Name = "H_lblNationalCode";
            this.H_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.H_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // H_NationalCode
            // 
            this.H_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.H_NationalCode.Location = new System.Drawing.Point(324, 48);
            this.H_NationalCode.Name = "H_NationalCode";
            this.H_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.H_NationalCode.TabIndex = 5;
            this.H_NationalCode.Tag = "Required";
            // 
            // H_EconomicNO
            // 
            this.H_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.H_EconomicNO.Location = new System.Drawing.Point(14, 48);
            this.H_EconomicNO.Name = "H_EconomicNO";
            this.H_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.H_EconomicNO.TabIndex = 6;
            this.H_EconomicNO.Tag = "Required";
            // 
            // H_Vasile
            // 
            this.H_Vasile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.H_Vasile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.H_Vasile.FormattingEnabled = true;
            this.H_Vasile.Items.AddRange(new object[] {
            " انتخاب کنید",
            "خودرو",
            "سایر"});
            this.H_Vasile.Location = new System.Drawing.Point(634, 76);
            this.H_Vasile.Name = "H_Vasile";
            this.H_Vasile.Size = new System.Drawing.Size(170, 22);
            this.H_Vasile.TabIndex = 7;
            this.H_Vasile.SelectedIndexChanged += new System.EventHandler(this.H_Vasile_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(562, 67);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(130, 18);
            this.label68.Text = "ارزی مبلغ:";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(252, 67);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(130, 18);
            this.label56.Text = "نرخ برابری سایر عوارض:";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(562, 89);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(130, 28);
            this.label58.Text = "نرخ برابری عوارض ارزش افزوده:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VIN
            // 
            this.VIN.Location = new System.Drawing.Point(618, 8);
            this.VIN.Name = "VIN";
            this.VIN.Size = new System.Drawing.Size(170, 22);
            this.VIN.TabIndex = 1;
            // 
            // Pelak
            // 
            this.Pelak.Location = new System.Drawing.Point(308, 8);
            this.Pelak.Name = "Pelak";
            this.Pelak.Size = new System.Drawing.Size(170, 22);
            this.Pelak.TabIndex = 2;
            // 
            // panelKhodro
            // 
            this.panelKhodro.Controls.Add(this.label43);
            this.panelKhodro.Controls.Add(this.Pelak);
            this.panelKhodro.Controls.Add(this.label28);
            this.panelKhodro.Controls.Add(this.VIN);
            this.panelKhodro.Location = new System.Drawing.Point(8, 104);
            this.panelKhodro.Name = "panelKhodro";
            this.panelKhodro.Size = new System.Drawing.Size(932, 42);
            this.panelKhodro.TabIndex = 8;
            this.panelKhodro.Visible = false;
            // 
            // btnReplace_H
            // 
            this.btnReplace_H.Location = new System.Drawing.Point(496, 38);
            this.btnReplace_H.Name = "btnReplace_H";
            this.btnReplace_H.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_H.TabIndex = 6;
            this.btnReplace_H.Text = "انتقال به حمل کننده";
            this.btnReplace_H.UseVisualStyleBackColor = true;
            this.btnReplace_H.Click += new System.EventHandler(this.btnReplace_H_Click);
            // 
            // btnArzBarabari_M
            // 
            this.btnArzBarabari_M.Location = new System.Drawing.Point(232, 148);
            this.btnArzBarabari_M.Name = "btnArzBarabari_M";
            this.btnArzBarabari_M.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari_M.TabIndex = 12;
            this.btnArzBarabari_M.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari_M.UseVisualStyleBackColor = true;
            this.btnArzBarabari_M.Click += new System.EventHandler(this.btnArzBarabari_M_Click);
            // 
            // btnArzBarabari_B
            // 
            this.btnArzBarabari_B.Location = new System.Drawing.Point(232, 148);
            this.btnArzBarabari_B.Name = "btnArzBarabari_B";
            this.btnArzBarabari_B.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari_B.TabIndex = 12;
            this.btnArzBarabari_B.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari_B.UseVisualStyleBackColor = true;
            this.btnArzBarabari_B.Click += new System.EventHandler(this.btnArzBarabari_Cm_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(252, 89);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 28);
            this.label26.Text = "نرخ برابری مالیات ارزش افزوده:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // BarEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Name = "BarEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات بارنامه";
            this.Load += new System.EventHandler(this.BarEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BarEn_FormClosing);
            this.Resize += new System.EventHandler(this.BarEn_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelKhodro.ResumeLayout(false);
            this.panelKhodro.PerformLayout();
            this.groupBox_H.ResumeLayout(false);
            this.groupBox_H.PerformLayout();
            this.panelArz_B.ResumeLayout(false);
            this.panelArz_B.PerformLayout();
            this.panelArzType_B.ResumeLayout(false);
            this.panelArzType_B.PerformLayout();
            this.groupBox_Cm.ResumeLayout(false);
            this.groupBox_Cm.PerformLayout();
            this.panelArzType_M.ResumeLayout(false);
            this.panelArzType_M.PerformLayout();
            this.panelArz_M.ResumeLayout(false);
            this.panelArz_M.PerformLayout();
            this.groupBox_M.ResumeLayout(false);
            this.groupBox_M.PerformLayout();
            this.groupBox_G.ResumeLayout(false);
            this.groupBox_G.PerformLayout();
            this.groupBox_F.ResumeLayout(false);
            this.groupBox_F.PerformLayout();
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
