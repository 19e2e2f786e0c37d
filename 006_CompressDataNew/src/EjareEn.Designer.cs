namespace CompressDataNew
{
    public partial class EjareEn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.grdFind = new System.Windows.Forms.DataGridView();
            this.btnReplace_T = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSession = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.txtYear = new CompressDataNew.Template.PrivateTextbox();
            this.btnHazf = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtCount = new System.Windows.Forms.Label();
            this.lblFasl = new System.Windows.Forms.Label();
            this.lblSal = new System.Windows.Forms.Label();
            this.txtMablaq_Mujer_Ejare = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMablaq_Mostajer_Ejare = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox_P = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MozuType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelArzType = new System.Windows.Forms.Panel();
            this.comArzType = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.comArz = new System.Windows.Forms.ComboBox();
            this.groupBox_Melk = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.Melk_StateCode = new System.Windows.Forms.ComboBox();
            this.Melk_CityCode = new System.Windows.Forms.ComboBox();
            this.Melk_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.G_lblState = new System.Windows.Forms.Label();
            this.G_lblCity = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.BakhshSabti = new College.M_TextBox();
            this.ShenaseMelk = new College.M_TextBox();
            this.PelakSabtiFari = new College.M_TextBox();
            this.PelakSabtiAsli = new College.M_TextBox();
            this.Melk_PostCode = new College.M_TextBox();
            this.Melk_Tell = new College.M_TextBox();
            this.Melk_TellPishCode = new College.M_TextBox();
            this.groupBox_T = new System.Windows.Forms.GroupBox();
            this.T_Tabeiat = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.lblT_Titr = new System.Windows.Forms.Label();
            this.btnGoToFind = new System.Windows.Forms.Button();
            this.T_StateCode = new System.Windows.Forms.ComboBox();
            this.T_CityCode = new System.Windows.Forms.ComboBox();
            this.T_TypeCode = new System.Windows.Forms.ComboBox();
            this.T_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.T_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.T_LastNameSherkatName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.T_lblState = new System.Windows.Forms.Label();
            this.T_lblCity = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblT_LastNameSherkatName = new System.Windows.Forms.Label();
            this.T_lblNationalCode = new System.Windows.Forms.Label();
            this.T_PostCode = new College.M_TextBox();
            this.T_Tell = new College.M_TextBox();
            this.T_TellPishCode = new College.M_TextBox();
            this.T_NationalCode = new College.M_TextBox();
            this.T_EconomicNO = new College.M_TextBox();
            this.groupBox_M = new System.Windows.Forms.GroupBox();
            this.lblTozih = new System.Windows.Forms.Label();
            this.EjariType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.GharardadTypeCode = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.GharardadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label10 = new System.Windows.Forms.Label();
            this.TarafeGharardadType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.Tozih = new College.M_TextBox();
            this.GharardadNumber = new College.M_TextBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.lblShoraka = new System.Windows.Forms.Label();
            this.txtShoraka = new College.M_TextBox();
            this.panelShoraka = new System.Windows.Forms.Panel();
            this.panelRiali = new System.Windows.Forms.Panel();
            this.NaKhales = new College.M_TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.panelArz = new System.Windows.Forms.Panel();
            this.Arz_NaKhales = new College.M_TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnArzBarabari = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.ArzBarabari_NaKhales = new College.M_TextBox();
            this.txtModelRialiNaKhales = new College.M_TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txt_Maliat = new College.M_TextBox();
            this.txt_Avarez = new College.M_TextBox();
            this.txt_ArzAvarez = new College.M_TextBox();
            this.txt_ArzMaliat = new College.M_TextBox();
            this.panelNoeEstefade = new System.Windows.Forms.Panel();
            this.KarbariType = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panelVasile = new System.Windows.Forms.Panel();
            this.Vasile = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSanadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSanadNO = new College.M_TextBox();
            this.txtAvarez_Mostajer_Ejare = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtVat_Mostajer_Ejare = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtAvarez_Mujer_Ejare = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtVat_Mujer_Ejare = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.ArzBarabari_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.ArzBarabari_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.txtMoadelRiali_AvarezArzeshAfzoodeh = new College.M_TextBox();
            this.txtMoadelRiali_MaliatArzeshAfzoodeh = new College.M_TextBox();
            this.txtAvarez_Mostajer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtVat_Mostajer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtMablaq_Mostajer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtAvarez_Mujer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtVat_Mujer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtMablaq_Mujer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtAvarez_Mostajer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtVat_Mostajer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtMablaq_Mostajer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtAvarez_Mostajer_Vadie = new System.Windows.Forms.Label();
            this.txtVat_Mostajer_Vadie = new System.Windows.Forms.Label();
            this.txtMablaq_Mostajer_Vadie = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtAvarez_Mujer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtVat_Mujer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtMablaq_Mujer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtAvarez_Mujer_Vadie = new System.Windows.Forms.Label();
            this.txtVat_Mujer_Vadie = new System.Windows.Forms.Label();
            this.txtMablaq_Mujer_Vadie = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtMaksoorePrice = new College.M_TextBox();
            this.txtMoadelRialiMaksoorePrice = new College.M_TextBox();
            this.ArzBarabari_MaksoorePrice = new College.M_TextBox();
            this.ArztxtMaksoorePrice = new College.M_TextBox();
            this.txtMaksoore_Mujer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtMaksoore_Mujer_Ejare = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtMaksoore_Mostajer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtMaksoore_Mostajer_Vadie = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtMaksoore_Mostajer_Bargashti_Ejare = new System.Windows.Forms.Label();
            this.txtMaksoore_Mostajer_Ejare = new System.Windows.Forms.Label();
            this.txtMaksoore_Mujer_Bargashti_Vadie = new System.Windows.Forms.Label();
            this.txtMaksoore_Mujer_Vadie = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox_P.SuspendLayout();
            this.panelArzType.SuspendLayout();
            this.groupBox_Melk.SuspendLayout();
            this.groupBox_T.SuspendLayout();
            this.groupBox_M.SuspendLayout();
            this.panelShoraka.SuspendLayout();
            this.panelRiali.SuspendLayout();
            this.panelArz.SuspendLayout();
            this.panelNoeEstefade.SuspendLayout();
            this.panelVasile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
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
            this.tabPage1.Controls.Add(this.label71);
            this.tabPage1.Controls.Add(this.txtSanadNO);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtSanadDate);
            this.tabPage1.Controls.Add(this.buttonX1);
            this.tabPage1.Controls.Add(this.buttonX3);
            this.tabPage1.Controls.Add(this.buttonX2);
            this.tabPage1.Controls.Add(this.dataGridViewX1);
            this.tabPage1.Controls.Add(this.groupBox_P);
            this.tabPage1.Controls.Add(this.groupBox_Melk);
            this.tabPage1.Controls.Add(this.groupBox_T);
            this.tabPage1.Controls.Add(this.groupBox_M);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 0);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "ثبت اطلاعات";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label100);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mujer_Vadie);
            this.tabPage2.Controls.Add(this.label101);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mujer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label102);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mostajer_Ejare);
            this.tabPage2.Controls.Add(this.label103);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mostajer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label104);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mostajer_Vadie);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mostajer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mujer_Ejare);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.txtMaksoore_Mujer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.txtMablaq_Mujer_Vadie);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.txtVat_Mujer_Vadie);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.txtAvarez_Mujer_Vadie);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.txtMablaq_Mujer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtVat_Mujer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.txtAvarez_Mujer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.txtMablaq_Mostajer_Vadie);
            this.tabPage2.Controls.Add(this.label56);
            this.tabPage2.Controls.Add(this.txtVat_Mostajer_Vadie);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.txtAvarez_Mostajer_Vadie);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.txtMablaq_Mostajer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.txtVat_Mostajer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.txtAvarez_Mostajer_Bargashti_Vadie);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.txtMablaq_Mujer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.txtVat_Mujer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtAvarez_Mujer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtMablaq_Mostajer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtVat_Mostajer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtAvarez_Mostajer_Bargashti_Ejare);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtVat_Mujer_Ejare);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txtAvarez_Mujer_Ejare);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.txtVat_Mostajer_Ejare);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.txtAvarez_Mostajer_Ejare);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtMablaq_Mostajer_Ejare);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.txtMablaq_Mujer_Ejare);
            this.tabPage2.Controls.Add(this.lblShoraka);
            this.tabPage2.Controls.Add(this.txtCount);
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
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnReplace_T);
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
            this.grdFind.Location = new System.Drawing.Point(8, 38);
            this.grdFind.Name = "grdFind";
            this.grdFind.Size = new System.Drawing.Size(948, 220);
            this.grdFind.TabIndex = 3;
            this.grdFind.DoubleClick += new System.EventHandler(this.grdFind_DoubleClick);
            // 
            // btnReplace_T
            // 
            this.btnReplace_T.Location = new System.Drawing.Point(186, 8);
            this.btnReplace_T.Name = "btnReplace_T";
            this.btnReplace_T.Size = new System.Drawing.Size(150, 24);
            this.btnReplace_T.TabIndex = 4;
            this.btnReplace_T.Text = "انتقال به فرم";
            this.btnReplace_T.UseVisualStyleBackColor = true;
            this.btnReplace_T.Click += new System.EventHandler(this.btnReplace_T_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btnHazf);
            this.tabPage4.Controls.Add(this.label4);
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
            this.label4.Location = new System.Drawing.Point(206, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "سال:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(810, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "موضوع:";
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
            // txtCount
            // 
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(560, 8);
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
            // txtMablaq_Mujer_Ejare
            // 
            this.txtMablaq_Mujer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mujer_Ejare.Location = new System.Drawing.Point(560, 36);
            this.txtMablaq_Mujer_Ejare.Name = "txtMablaq_Mujer_Ejare";
            this.txtMablaq_Mujer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mujer_Ejare.Text = "";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(500, 23);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(130, 18);
            this.label86.Text = "نوع مبلغ:";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Delete});
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 1018);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(500, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "ملک  استان:";
            // 
            // txtMablaq_Mostajer_Ejare
            // 
            this.txtMablaq_Mostajer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mostajer_Ejare.Location = new System.Drawing.Point(128, 36);
            this.txtMablaq_Mostajer_Ejare.Name = "txtMablaq_Mostajer_Ejare";
            this.txtMablaq_Mostajer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mostajer_Ejare.Text = "";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(190, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "ملک  شهر:";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(810, 51);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "ملک  نشانی:";
            // 
            // groupBox_P
            // 
            this.groupBox_P.Controls.Add(this.panelArz);
            this.groupBox_P.Controls.Add(this.panelRiali);
            this.groupBox_P.Controls.Add(this.label86);
            this.groupBox_P.Controls.Add(this.comArz);
            this.groupBox_P.Controls.Add(this.panelArzType);
            this.groupBox_P.Controls.Add(this.label5);
            this.groupBox_P.Controls.Add(this.MozuType);
            this.groupBox_P.Location = new System.Drawing.Point(8, 616);
            this.groupBox_P.Name = "groupBox_P";
            this.groupBox_P.Size = new System.Drawing.Size(948, 396);
            this.groupBox_P.TabIndex = 2;
            this.groupBox_P.TabStop = false;
            this.groupBox_P.Text = "مبالغ";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(500, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "بخش ثبتی:";
            // 
            // MozuType
            // 
            this.MozuType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.MozuType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MozuType.FormattingEnabled = true;
            this.MozuType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "اجاره",
            "ودیعه",
            "استرداد ودیعه",
            "برگشت اجاره"});
            this.MozuType.Location = new System.Drawing.Point(634, 20);
            this.MozuType.Name = "MozuType";
            this.MozuType.Size = new System.Drawing.Size(170, 22);
            this.MozuType.TabIndex = 1;
            this.MozuType.SelectedIndexChanged += new System.EventHandler(this.MozuType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(190, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "شناسه ملک:";
            // 
            // panelArzType
            // 
            this.panelArzType.Controls.Add(this.label87);
            this.panelArzType.Controls.Add(this.comArzType);
            this.panelArzType.Location = new System.Drawing.Point(8, 124);
            this.panelArzType.Name = "panelArzType";
            this.panelArzType.Size = new System.Drawing.Size(932, 42);
            this.panelArzType.TabIndex = 2;
            this.panelArzType.Visible = false;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(794, 11);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(130, 18);
            this.label87.Text = "نوع ارز:";
            // 
            // comArzType
            // 
            this.comArzType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType.FormattingEnabled = true;
            this.comArzType.Location = new System.Drawing.Point(618, 8);
            this.comArzType.Name = "comArzType";
            this.comArzType.Size = new System.Drawing.Size(170, 22);
            this.comArzType.TabIndex = 1;
            this.toolTip1.SetToolTip(this.comArzType, "نوع ارز");
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(810, 79);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "پلاک ثبتی فرعی:";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(500, 79);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "پلاک ثبتی اصلی:";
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
            this.comArz.Location = new System.Drawing.Point(324, 20);
            this.comArz.Name = "comArz";
            this.comArz.Size = new System.Drawing.Size(170, 22);
            this.comArz.TabIndex = 3;
            this.comArz.SelectedIndexChanged += new System.EventHandler(this.comArz_M_SelectedIndexChanged);
            // 
            // groupBox_Melk
            // 
            this.groupBox_Melk.Controls.Add(this.label15);
            this.groupBox_Melk.Controls.Add(this.Melk_TellPishCode);
            this.groupBox_Melk.Controls.Add(this.label20);
            this.groupBox_Melk.Controls.Add(this.Melk_Tell);
            this.groupBox_Melk.Controls.Add(this.label21);
            this.groupBox_Melk.Controls.Add(this.Melk_PostCode);
            this.groupBox_Melk.Controls.Add(this.label49);
            this.groupBox_Melk.Controls.Add(this.PelakSabtiAsli);
            this.groupBox_Melk.Controls.Add(this.label41);
            this.groupBox_Melk.Controls.Add(this.PelakSabtiFari);
            this.groupBox_Melk.Controls.Add(this.label1);
            this.groupBox_Melk.Controls.Add(this.ShenaseMelk);
            this.groupBox_Melk.Controls.Add(this.label8);
            this.groupBox_Melk.Controls.Add(this.BakhshSabti);
            this.groupBox_Melk.Controls.Add(this.label35);
            this.groupBox_Melk.Controls.Add(this.Melk_Address);
            this.groupBox_Melk.Controls.Add(this.label33);
            this.groupBox_Melk.Controls.Add(this.Melk_CityCode);
            this.groupBox_Melk.Controls.Add(this.label29);
            this.groupBox_Melk.Controls.Add(this.Melk_StateCode);
            this.groupBox_Melk.Controls.Add(this.label70);
            this.groupBox_Melk.Location = new System.Drawing.Point(8, 472);
            this.groupBox_Melk.Name = "groupBox_Melk";
            this.groupBox_Melk.Size = new System.Drawing.Size(948, 138);
            this.groupBox_Melk.TabIndex = 3;
            this.groupBox_Melk.TabStop = false;
            this.groupBox_Melk.Text = "ملک";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(190, 79);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 18);
            this.label21.Text = "ملک  کد پستی:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(810, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 18);
            this.label20.Text = "ملک  تلفن:";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(500, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 18);
            this.label15.Text = "ملک  پیش شماره:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(810, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "تابعیت:";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(650, 23);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(290, 18);
            this.label70.Text = "مشخصات ملک مورد اجاره";
            // 
            // Melk_StateCode
            // 
            this.Melk_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Melk_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Melk_StateCode.FormattingEnabled = true;
            this.Melk_StateCode.Location = new System.Drawing.Point(324, 20);
            this.Melk_StateCode.Name = "Melk_StateCode";
            this.Melk_StateCode.Size = new System.Drawing.Size(170, 22);
            this.Melk_StateCode.TabIndex = 1;
            this.Melk_StateCode.SelectedIndexChanged += new System.EventHandler(this.Melk_StateCode_SelectedIndexChanged);
            // 
            // Melk_CityCode
            // 
            this.Melk_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Melk_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Melk_CityCode.FormattingEnabled = true;
            this.Melk_CityCode.Location = new System.Drawing.Point(14, 20);
            this.Melk_CityCode.Name = "Melk_CityCode";
            this.Melk_CityCode.Size = new System.Drawing.Size(170, 22);
            this.Melk_CityCode.TabIndex = 2;
            // 
            // Melk_Address
            // 
            this.Melk_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Melk_Address.Location = new System.Drawing.Point(634, 48);
            this.Melk_Address.Name = "Melk_Address";
            this.Melk_Address.Size = new System.Drawing.Size(170, 22);
            this.Melk_Address.TabIndex = 3;
            // 
            // G_lblState
            // 
            this.G_lblState.Location = new System.Drawing.Point(190, 53);
            this.G_lblState.Name = "G_lblState";
            this.G_lblState.Size = new System.Drawing.Size(130, 18);
            this.G_lblState.Text = "نوع شخص:";
            // 
            // G_lblCity
            // 
            this.G_lblCity.Location = new System.Drawing.Point(810, 81);
            this.G_lblCity.Name = "G_lblCity";
            this.G_lblCity.Size = new System.Drawing.Size(130, 18);
            this.G_lblCity.Text = "نشانی:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(500, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "نام:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(810, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "کد پستی:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(500, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "تلفن:";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(190, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "پیش شماره:";
            // 
            // BakhshSabti
            // 
            this.BakhshSabti.Location = new System.Drawing.Point(324, 48);
            this.BakhshSabti.Name = "BakhshSabti";
            this.BakhshSabti.Size = new System.Drawing.Size(170, 22);
            this.BakhshSabti.TabIndex = 4;
            // 
            // ShenaseMelk
            // 
            this.ShenaseMelk.Location = new System.Drawing.Point(14, 48);
            this.ShenaseMelk.Name = "ShenaseMelk";
            this.ShenaseMelk.Size = new System.Drawing.Size(170, 22);
            this.ShenaseMelk.TabIndex = 5;
            // 
            // PelakSabtiFari
            // 
            this.PelakSabtiFari.Location = new System.Drawing.Point(634, 76);
            this.PelakSabtiFari.Name = "PelakSabtiFari";
            this.PelakSabtiFari.Size = new System.Drawing.Size(170, 22);
            this.PelakSabtiFari.TabIndex = 6;
            // 
            // PelakSabtiAsli
            // 
            this.PelakSabtiAsli.Location = new System.Drawing.Point(324, 76);
            this.PelakSabtiAsli.Name = "PelakSabtiAsli";
            this.PelakSabtiAsli.Size = new System.Drawing.Size(170, 22);
            this.PelakSabtiAsli.TabIndex = 7;
            // 
            // Melk_PostCode
            // 
            this.Melk_PostCode.Location = new System.Drawing.Point(14, 76);
            this.Melk_PostCode.Name = "Melk_PostCode";
            this.Melk_PostCode.Size = new System.Drawing.Size(170, 22);
            this.Melk_PostCode.TabIndex = 8;
            // 
            // Melk_Tell
            // 
            this.Melk_Tell.Location = new System.Drawing.Point(634, 104);
            this.Melk_Tell.Name = "Melk_Tell";
            this.Melk_Tell.Size = new System.Drawing.Size(170, 22);
            this.Melk_Tell.TabIndex = 9;
            // 
            // Melk_TellPishCode
            // 
            this.Melk_TellPishCode.Location = new System.Drawing.Point(324, 104);
            this.Melk_TellPishCode.Name = "Melk_TellPishCode";
            this.Melk_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.Melk_TellPishCode.TabIndex = 10;
            // 
            // groupBox_T
            // 
            this.groupBox_T.Controls.Add(this.panelShoraka);
            this.groupBox_T.Controls.Add(this.label51);
            this.groupBox_T.Controls.Add(this.T_EconomicNO);
            this.groupBox_T.Controls.Add(this.T_lblNationalCode);
            this.groupBox_T.Controls.Add(this.T_NationalCode);
            this.groupBox_T.Controls.Add(this.label13);
            this.groupBox_T.Controls.Add(this.T_TellPishCode);
            this.groupBox_T.Controls.Add(this.label12);
            this.groupBox_T.Controls.Add(this.T_Tell);
            this.groupBox_T.Controls.Add(this.label9);
            this.groupBox_T.Controls.Add(this.T_PostCode);
            this.groupBox_T.Controls.Add(this.lblT_LastNameSherkatName);
            this.groupBox_T.Controls.Add(this.T_LastNameSherkatName);
            this.groupBox_T.Controls.Add(this.label7);
            this.groupBox_T.Controls.Add(this.T_Name);
            this.groupBox_T.Controls.Add(this.G_lblCity);
            this.groupBox_T.Controls.Add(this.T_Address);
            this.groupBox_T.Controls.Add(this.G_lblState);
            this.groupBox_T.Controls.Add(this.T_TypeCode);
            this.groupBox_T.Controls.Add(this.T_lblCity);
            this.groupBox_T.Controls.Add(this.T_CityCode);
            this.groupBox_T.Controls.Add(this.T_lblState);
            this.groupBox_T.Controls.Add(this.T_StateCode);
            this.groupBox_T.Controls.Add(this.btnGoToFind);
            this.groupBox_T.Controls.Add(this.lblT_Titr);
            this.groupBox_T.Controls.Add(this.label11);
            this.groupBox_T.Controls.Add(this.T_Tabeiat);
            this.groupBox_T.Location = new System.Drawing.Point(8, 250);
            this.groupBox_T.Name = "groupBox_T";
            this.groupBox_T.Size = new System.Drawing.Size(948, 216);
            this.groupBox_T.TabIndex = 4;
            this.groupBox_T.TabStop = false;
            this.groupBox_T.Text = "طرف قرارداد";
            // 
            // T_Tabeiat
            // 
            this.T_Tabeiat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_Tabeiat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T_Tabeiat.FormattingEnabled = true;
            this.T_Tabeiat.Items.AddRange(new object[] {
            "ایرانی",
            "خارجی"});
            this.T_Tabeiat.Location = new System.Drawing.Point(634, 20);
            this.T_Tabeiat.Name = "T_Tabeiat";
            this.T_Tabeiat.Size = new System.Drawing.Size(170, 22);
            this.T_Tabeiat.TabIndex = 1;
            this.T_Tabeiat.Tag = "Required";
            this.T_Tabeiat.SelectedIndexChanged += new System.EventHandler(this.E_Tabeiat_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(500, 137);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "شماره اقتصادی:";
            // 
            // lblT_Titr
            // 
            this.lblT_Titr.Location = new System.Drawing.Point(340, 23);
            this.lblT_Titr.Name = "lblT_Titr";
            this.lblT_Titr.Size = new System.Drawing.Size(290, 18);
            this.lblT_Titr.Text = "مشخصات طرف قرارداد";
            // 
            // btnGoToFind
            // 
            this.btnGoToFind.Location = new System.Drawing.Point(170, 20);
            this.btnGoToFind.Name = "btnGoToFind";
            this.btnGoToFind.Size = new System.Drawing.Size(150, 24);
            this.btnGoToFind.TabIndex = 2;
            this.btnGoToFind.Text = "جستجو با کد ملی";
            this.btnGoToFind.UseVisualStyleBackColor = true;
            this.btnGoToFind.Click += new System.EventHandler(this.btnGoToFind_Click);
            // 
            // T_StateCode
            // 
            this.T_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T_StateCode.FormattingEnabled = true;
            this.T_StateCode.Location = new System.Drawing.Point(634, 50);
            this.T_StateCode.Name = "T_StateCode";
            this.T_StateCode.Size = new System.Drawing.Size(170, 22);
            this.T_StateCode.TabIndex = 3;
            this.T_StateCode.Tag = "Required";
            this.T_StateCode.SelectedIndexChanged += new System.EventHandler(this.T_StateCode_SelectedIndexChanged);
            // 
            // T_CityCode
            // 
            this.T_CityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_CityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T_CityCode.FormattingEnabled = true;
            this.T_CityCode.Location = new System.Drawing.Point(324, 50);
            this.T_CityCode.Name = "T_CityCode";
            this.T_CityCode.Size = new System.Drawing.Size(170, 22);
            this.T_CityCode.TabIndex = 4;
            this.T_CityCode.Tag = "Required";
            // 
            // T_TypeCode
            // 
            this.T_TypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_TypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T_TypeCode.FormattingEnabled = true;
            this.T_TypeCode.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.T_TypeCode.Location = new System.Drawing.Point(14, 50);
            this.T_TypeCode.Name = "T_TypeCode";
            this.T_TypeCode.Size = new System.Drawing.Size(170, 22);
            this.T_TypeCode.TabIndex = 5;
            this.T_TypeCode.Tag = "Required";
            this.T_TypeCode.SelectedIndexChanged += new System.EventHandler(this.T_TypeCode_SelectedIndexChanged);
            // 
            // T_Address
            // 
            this.T_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_Address.Location = new System.Drawing.Point(634, 78);
            this.T_Address.Name = "T_Address";
            this.T_Address.Size = new System.Drawing.Size(170, 22);
            this.T_Address.TabIndex = 6;
            this.T_Address.Tag = "Required";
            // 
            // T_Name
            // 
            this.T_Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_Name.Location = new System.Drawing.Point(324, 78);
            this.T_Name.Name = "T_Name";
            this.T_Name.Size = new System.Drawing.Size(170, 22);
            this.T_Name.TabIndex = 7;
            this.T_Name.Tag = "Required";
            // 
            // T_LastNameSherkatName
            // 
            this.T_LastNameSherkatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.T_LastNameSherkatName.Location = new System.Drawing.Point(14, 78);
            this.T_LastNameSherkatName.Name = "T_LastNameSherkatName";
            this.T_LastNameSherkatName.Size = new System.Drawing.Size(170, 22);
            this.T_LastNameSherkatName.TabIndex = 8;
            this.T_LastNameSherkatName.Tag = "Required";
            // 
            // T_lblState
            // 
            this.T_lblState.Location = new System.Drawing.Point(810, 53);
            this.T_lblState.Name = "T_lblState";
            this.T_lblState.Size = new System.Drawing.Size(130, 18);
            this.T_lblState.Text = "استان:";
            // 
            // T_lblCity
            // 
            this.T_lblCity.Location = new System.Drawing.Point(500, 53);
            this.T_lblCity.Name = "T_lblCity";
            this.T_lblCity.Size = new System.Drawing.Size(130, 18);
            this.T_lblCity.Text = "شهر:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(810, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "نوع اجاره:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(500, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "نوع قرارداد:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(190, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "تاریخ قرارداد:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(810, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "طرف قرارداد:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(190, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "شماره قرارداد:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(794, 11);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "تعداد شرکا:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(484, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "مالیات مکسوره:";
            // 
            // lblT_LastNameSherkatName
            // 
            this.lblT_LastNameSherkatName.Location = new System.Drawing.Point(190, 81);
            this.lblT_LastNameSherkatName.Name = "lblT_LastNameSherkatName";
            this.lblT_LastNameSherkatName.Size = new System.Drawing.Size(130, 18);
            this.lblT_LastNameSherkatName.Text = "نام خانوادگی/نام شرکت:";
            // 
            // T_lblNationalCode
            // 
            this.T_lblNationalCode.Location = new System.Drawing.Point(810, 137);
            this.T_lblNationalCode.Name = "T_lblNationalCode";
            this.T_lblNationalCode.Size = new System.Drawing.Size(130, 18);
            this.T_lblNationalCode.Text = "کد/شناسه ملی:";
            // 
            // T_PostCode
            // 
            this.T_PostCode.Location = new System.Drawing.Point(634, 106);
            this.T_PostCode.Name = "T_PostCode";
            this.T_PostCode.Size = new System.Drawing.Size(170, 22);
            this.T_PostCode.TabIndex = 9;
            this.T_PostCode.Tag = "Required";
            // 
            // T_Tell
            // 
            this.T_Tell.Location = new System.Drawing.Point(324, 106);
            this.T_Tell.Name = "T_Tell";
            this.T_Tell.Size = new System.Drawing.Size(170, 22);
            this.T_Tell.TabIndex = 10;
            this.T_Tell.Tag = "Required";
            // 
            // T_TellPishCode
            // 
            this.T_TellPishCode.Location = new System.Drawing.Point(14, 106);
            this.T_TellPishCode.Name = "T_TellPishCode";
            this.T_TellPishCode.Size = new System.Drawing.Size(170, 22);
            this.T_TellPishCode.TabIndex = 11;
            this.T_TellPishCode.Tag = "Required";
            // 
            // T_NationalCode
            // 
            this.T_NationalCode.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.T_NationalCode.Location = new System.Drawing.Point(634, 134);
            this.T_NationalCode.Name = "T_NationalCode";
            this.T_NationalCode.Size = new System.Drawing.Size(170, 22);
            this.T_NationalCode.TabIndex = 12;
            this.T_NationalCode.Tag = "Required";
            // 
            // T_EconomicNO
            // 
            this.T_EconomicNO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.T_EconomicNO.Location = new System.Drawing.Point(324, 134);
            this.T_EconomicNO.Name = "T_EconomicNO";
            this.T_EconomicNO.Size = new System.Drawing.Size(170, 22);
            this.T_EconomicNO.TabIndex = 13;
            this.T_EconomicNO.Tag = "Required";
            // 
            // groupBox_M
            // 
            this.groupBox_M.Controls.Add(this.panelVasile);
            this.groupBox_M.Controls.Add(this.panelNoeEstefade);
            this.groupBox_M.Controls.Add(this.label34);
            this.groupBox_M.Controls.Add(this.GharardadNumber);
            this.groupBox_M.Controls.Add(this.lblTozih);
            this.groupBox_M.Controls.Add(this.Tozih);
            this.groupBox_M.Controls.Add(this.label32);
            this.groupBox_M.Controls.Add(this.TarafeGharardadType);
            this.groupBox_M.Controls.Add(this.label31);
            this.groupBox_M.Controls.Add(this.GharardadDate);
            this.groupBox_M.Controls.Add(this.label19);
            this.groupBox_M.Controls.Add(this.GharardadTypeCode);
            this.groupBox_M.Controls.Add(this.label14);
            this.groupBox_M.Controls.Add(this.EjariType);
            this.groupBox_M.Location = new System.Drawing.Point(8, 66);
            this.groupBox_M.Name = "groupBox_M";
            this.groupBox_M.Size = new System.Drawing.Size(948, 178);
            this.groupBox_M.TabIndex = 5;
            this.groupBox_M.TabStop = false;
            this.groupBox_M.Text = "مشخصات قرارداد";
            // 
            // lblTozih
            // 
            this.lblTozih.Location = new System.Drawing.Point(500, 51);
            this.lblTozih.Name = "lblTozih";
            this.lblTozih.Size = new System.Drawing.Size(130, 18);
            this.lblTozih.Text = "توضیحات:";
            this.lblTozih.Visible = false;
            // 
            // EjariType
            // 
            this.EjariType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.EjariType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EjariType.FormattingEnabled = true;
            this.EjariType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "مسکونی",
            "تجاری",
            "اداری",
            "صنعتی",
            "کشاورزی",
            "آموزشی",
            "سایر (با توضیح)",
            "بدون ملک",
            "وسیله نقلیه"});
            this.EjariType.Location = new System.Drawing.Point(634, 20);
            this.EjariType.Name = "EjariType";
            this.EjariType.Size = new System.Drawing.Size(170, 22);
            this.EjariType.TabIndex = 1;
            this.EjariType.SelectedIndexChanged += new System.EventHandler(this.EjariType_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(484, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 18);
            this.label17.Text = "مالیات:";
            // 
            // GharardadTypeCode
            // 
            this.GharardadTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GharardadTypeCode.FormattingEnabled = true;
            this.GharardadTypeCode.Items.AddRange(new object[] {
            " انتخاب کنید",
            "عادی",
            "رسمی"});
            this.GharardadTypeCode.Location = new System.Drawing.Point(324, 20);
            this.GharardadTypeCode.Name = "GharardadTypeCode";
            this.GharardadTypeCode.Size = new System.Drawing.Size(170, 22);
            this.GharardadTypeCode.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(794, 39);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "عوارض:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(794, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "نوع کاربری:";
            // 
            // GharardadDate
            // 
            this.GharardadDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadDate.Location = new System.Drawing.Point(14, 20);
            this.GharardadDate.Mask = "0000/00/00";
            this.GharardadDate.Name = "GharardadDate";
            this.GharardadDate.Size = new System.Drawing.Size(170, 22);
            this.GharardadDate.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(794, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "وسیله:";
            // 
            // TarafeGharardadType
            // 
            this.TarafeGharardadType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TarafeGharardadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TarafeGharardadType.FormattingEnabled = true;
            this.TarafeGharardadType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "موجر",
            "مستاجر"});
            this.TarafeGharardadType.Location = new System.Drawing.Point(634, 48);
            this.TarafeGharardadType.Name = "TarafeGharardadType";
            this.TarafeGharardadType.Size = new System.Drawing.Size(170, 22);
            this.TarafeGharardadType.TabIndex = 4;
            this.TarafeGharardadType.SelectedIndexChanged += new System.EventHandler(this.TarafeMoameleType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(826, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "تاریخ سند:";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(516, 41);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 18);
            this.label71.Text = "شماره سند:";
            // 
            // Tozih
            // 
            this.Tozih.Location = new System.Drawing.Point(324, 48);
            this.Tozih.Name = "Tozih";
            this.Tozih.Size = new System.Drawing.Size(170, 22);
            this.Tozih.TabIndex = 5;
            this.Tozih.Visible = false;
            this.Tozih.VisibleChanged += new System.EventHandler(this.Tozih_VisibleChanged);
            // 
            // GharardadNumber
            // 
            this.GharardadNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadNumber.Location = new System.Drawing.Point(14, 48);
            this.GharardadNumber.Name = "GharardadNumber";
            this.GharardadNumber.Size = new System.Drawing.Size(170, 22);
            this.GharardadNumber.TabIndex = 6;
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(806, 8);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(150, 24);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "بستن";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.Location = new System.Drawing.Point(496, 8);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(150, 24);
            this.buttonX3.TabIndex = 7;
            this.buttonX3.Text = "جدید";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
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
            // lblShoraka
            // 
            this.lblShoraka.Location = new System.Drawing.Point(736, 11);
            this.lblShoraka.Name = "lblShoraka";
            this.lblShoraka.Size = new System.Drawing.Size(220, 18);
            this.lblShoraka.Text = "تعداد ردیف ها:";
            // 
            // txtShoraka
            // 
            this.txtShoraka.Location = new System.Drawing.Point(618, 8);
            this.txtShoraka.Name = "txtShoraka";
            this.txtShoraka.Size = new System.Drawing.Size(170, 22);
            this.txtShoraka.TabIndex = 1;
            // 
            // panelShoraka
            // 
            this.panelShoraka.Controls.Add(this.label37);
            this.panelShoraka.Controls.Add(this.txtShoraka);
            this.panelShoraka.Location = new System.Drawing.Point(8, 162);
            this.panelShoraka.Name = "panelShoraka";
            this.panelShoraka.Size = new System.Drawing.Size(932, 42);
            this.panelShoraka.TabIndex = 14;
            // 
            // panelRiali
            // 
            this.panelRiali.Controls.Add(this.lblPrice);
            this.panelRiali.Controls.Add(this.txtMaksoorePrice);
            this.panelRiali.Controls.Add(this.label16);
            this.panelRiali.Controls.Add(this.txt_Avarez);
            this.panelRiali.Controls.Add(this.label17);
            this.panelRiali.Controls.Add(this.txt_Maliat);
            this.panelRiali.Controls.Add(this.label39);
            this.panelRiali.Controls.Add(this.NaKhales);
            this.panelRiali.Location = new System.Drawing.Point(8, 48);
            this.panelRiali.Name = "panelRiali";
            this.panelRiali.Size = new System.Drawing.Size(932, 70);
            this.panelRiali.TabIndex = 4;
            // 
            // NaKhales
            // 
            this.NaKhales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.NaKhales.Location = new System.Drawing.Point(618, 8);
            this.NaKhales.Name = "NaKhales";
            this.NaKhales.Size = new System.Drawing.Size(170, 22);
            this.NaKhales.TabIndex = 1;
            this.NaKhales.Tag = "Riali";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(736, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(220, 18);
            this.label18.Text = "جمع مبلغ موجر اجاره:";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(794, 11);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(130, 18);
            this.lblPrice.Text = "مبلغ ناخالص:";
            // 
            // panelArz
            // 
            this.panelArz.Controls.Add(this.label99);
            this.panelArz.Controls.Add(this.ArztxtMaksoorePrice);
            this.panelArz.Controls.Add(this.label98);
            this.panelArz.Controls.Add(this.ArzBarabari_MaksoorePrice);
            this.panelArz.Controls.Add(this.label97);
            this.panelArz.Controls.Add(this.txtMoadelRialiMaksoorePrice);
            this.panelArz.Controls.Add(this.label96);
            this.panelArz.Controls.Add(this.txtMoadelRiali_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label95);
            this.panelArz.Controls.Add(this.txtMoadelRiali_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label94);
            this.panelArz.Controls.Add(this.ArzBarabari_MaliatArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label93);
            this.panelArz.Controls.Add(this.ArzBarabari_AvarezArzeshAfzoodeh);
            this.panelArz.Controls.Add(this.label92);
            this.panelArz.Controls.Add(this.txt_ArzMaliat);
            this.panelArz.Controls.Add(this.label91);
            this.panelArz.Controls.Add(this.txt_ArzAvarez);
            this.panelArz.Controls.Add(this.label90);
            this.panelArz.Controls.Add(this.txtModelRialiNaKhales);
            this.panelArz.Controls.Add(this.label89);
            this.panelArz.Controls.Add(this.ArzBarabari_NaKhales);
            this.panelArz.Controls.Add(this.btnArzBarabari);
            this.panelArz.Controls.Add(this.label88);
            this.panelArz.Controls.Add(this.Arz_NaKhales);
            this.panelArz.Location = new System.Drawing.Point(8, 172);
            this.panelArz.Name = "panelArz";
            this.panelArz.Size = new System.Drawing.Size(700, 212);
            this.panelArz.TabIndex = 5;
            this.panelArz.Visible = false;
            this.panelArz.VisibleChanged += new System.EventHandler(this.panelArz_VisibleChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(562, 11);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(130, 18);
            this.label88.Text = "ارزی مبلغ ناخالص:";
            // 
            // Arz_NaKhales
            // 
            this.Arz_NaKhales.Location = new System.Drawing.Point(386, 8);
            this.Arz_NaKhales.Name = "Arz_NaKhales";
            this.Arz_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.Arz_NaKhales.TabIndex = 1;
            this.Arz_NaKhales.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.Arz_NaKhales, "ارزی مبلغ ناخالص");
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(304, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(220, 18);
            this.label26.Text = "جمع مبلغ مستاجر اجاره:";
            // 
            // btnArzBarabari
            // 
            this.btnArzBarabari.Location = new System.Drawing.Point(232, 8);
            this.btnArzBarabari.Name = "btnArzBarabari";
            this.btnArzBarabari.Size = new System.Drawing.Size(150, 24);
            this.btnArzBarabari.TabIndex = 2;
            this.btnArzBarabari.Text = "محاسبه معادل ریالی";
            this.btnArzBarabari.UseVisualStyleBackColor = true;
            this.btnArzBarabari.Click += new System.EventHandler(this.btnArzBarabari_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(304, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(220, 18);
            this.label30.Text = "عوارض مستاجر اجاره:";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(304, 67);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(220, 18);
            this.label36.Text = "مالیات ارزش افزوده مستاجر اجاره:";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(562, 41);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(130, 18);
            this.label89.Text = "نرخ برابری مبلغ ناخالص:";
            // 
            // ArzBarabari_NaKhales
            // 
            this.ArzBarabari_NaKhales.Location = new System.Drawing.Point(386, 38);
            this.ArzBarabari_NaKhales.Name = "ArzBarabari_NaKhales";
            this.ArzBarabari_NaKhales.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_NaKhales.TabIndex = 3;
            this.ArzBarabari_NaKhales.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.ArzBarabari_NaKhales, "نرخ برابری مبلغ ناخالص");
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(252, 41);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(130, 18);
            this.label90.Text = "معادل ریالی مبلغ ناخالص:";
            // 
            // txtModelRialiNaKhales
            // 
            this.txtModelRialiNaKhales.Location = new System.Drawing.Point(76, 38);
            this.txtModelRialiNaKhales.Name = "txtModelRialiNaKhales";
            this.txtModelRialiNaKhales.Size = new System.Drawing.Size(170, 22);
            this.txtModelRialiNaKhales.TabIndex = 4;
            this.txtModelRialiNaKhales.Tag = "Arzi Control Disable";
            this.toolTip1.SetToolTip(this.txtModelRialiNaKhales, "معادل ریالی مبلغ ناخالص");
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(736, 95);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(220, 18);
            this.label22.Text = "عوارض موجر اجاره:";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(736, 67);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(220, 18);
            this.label38.Text = "مالیات ارزش افزوده موجر اجاره:";
            // 
            // txt_Maliat
            // 
            this.txt_Maliat.Location = new System.Drawing.Point(308, 8);
            this.txt_Maliat.Name = "txt_Maliat";
            this.txt_Maliat.Size = new System.Drawing.Size(170, 22);
            this.txt_Maliat.TabIndex = 2;
            this.txt_Maliat.Tag = "Riali";
            // 
            // txt_Avarez
            // 
            this.txt_Avarez.Location = new System.Drawing.Point(618, 36);
            this.txt_Avarez.Name = "txt_Avarez";
            this.txt_Avarez.Size = new System.Drawing.Size(170, 22);
            this.txt_Avarez.TabIndex = 3;
            this.txt_Avarez.Tag = "Riali";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(562, 69);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(130, 18);
            this.label91.Text = "ارزی عوارض:";
            // 
            // txt_ArzAvarez
            // 
            this.txt_ArzAvarez.Location = new System.Drawing.Point(386, 66);
            this.txt_ArzAvarez.Name = "txt_ArzAvarez";
            this.txt_ArzAvarez.Size = new System.Drawing.Size(170, 22);
            this.txt_ArzAvarez.TabIndex = 5;
            this.txt_ArzAvarez.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.txt_ArzAvarez, "ارزی عوارض");
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(252, 69);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(130, 18);
            this.label92.Text = "ارزی مالیات:";
            // 
            // txt_ArzMaliat
            // 
            this.txt_ArzMaliat.Location = new System.Drawing.Point(76, 66);
            this.txt_ArzMaliat.Name = "txt_ArzMaliat";
            this.txt_ArzMaliat.Size = new System.Drawing.Size(170, 22);
            this.txt_ArzMaliat.TabIndex = 6;
            this.txt_ArzMaliat.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.txt_ArzMaliat, "ارزی مالیات");
            // 
            // panelNoeEstefade
            // 
            this.panelNoeEstefade.Controls.Add(this.label6);
            this.panelNoeEstefade.Controls.Add(this.KarbariType);
            this.panelNoeEstefade.Location = new System.Drawing.Point(8, 76);
            this.panelNoeEstefade.Name = "panelNoeEstefade";
            this.panelNoeEstefade.Size = new System.Drawing.Size(932, 42);
            this.panelNoeEstefade.TabIndex = 7;
            // 
            // KarbariType
            // 
            this.KarbariType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KarbariType.FormattingEnabled = true;
            this.KarbariType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "مسکونی",
            "تجاری",
            "اداری",
            "سایر"});
            this.KarbariType.Location = new System.Drawing.Point(618, 8);
            this.KarbariType.Name = "KarbariType";
            this.KarbariType.Size = new System.Drawing.Size(170, 22);
            this.KarbariType.TabIndex = 1;
            this.KarbariType.SelectedIndexChanged += new System.EventHandler(this.KarbariType_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(304, 207);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(220, 18);
            this.label23.Text = "عوارض مستاجر برگشتی اجاره:";
            // 
            // panelVasile
            // 
            this.panelVasile.Controls.Add(this.label10);
            this.panelVasile.Controls.Add(this.Vasile);
            this.panelVasile.Location = new System.Drawing.Point(8, 124);
            this.panelVasile.Name = "panelVasile";
            this.panelVasile.Size = new System.Drawing.Size(932, 42);
            this.panelVasile.TabIndex = 8;
            this.panelVasile.Visible = false;
            // 
            // Vasile
            // 
            this.Vasile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Vasile.FormattingEnabled = true;
            this.Vasile.Items.AddRange(new object[] {
            " انتخاب کنید",
            "خودرو سواری",
            "خودرو سنگین",
            "ماشین آلات",
            "سایر"});
            this.Vasile.Location = new System.Drawing.Point(618, 8);
            this.Vasile.Name = "Vasile";
            this.Vasile.Size = new System.Drawing.Size(170, 22);
            this.Vasile.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(304, 179);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(220, 18);
            this.label28.Text = "مالیات ارزش افزوده مستاجر برگشتی اجاره:";
            // 
            // txtSanadDate
            // 
            this.txtSanadDate.Location = new System.Drawing.Point(650, 38);
            this.txtSanadDate.Mask = "0000/00/00";
            this.txtSanadDate.Name = "txtSanadDate";
            this.txtSanadDate.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate.TabIndex = 9;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(304, 151);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(220, 18);
            this.label24.Text = "جمع مبلغ مستاجر برگشتی اجاره:";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(736, 207);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(220, 18);
            this.label25.Text = "عوارض موجر برگشتی اجاره:";
            // 
            // txtSanadNO
            // 
            this.txtSanadNO.Location = new System.Drawing.Point(340, 38);
            this.txtSanadNO.Name = "txtSanadNO";
            this.txtSanadNO.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO.TabIndex = 10;
            // 
            // txtAvarez_Mostajer_Ejare
            // 
            this.txtAvarez_Mostajer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mostajer_Ejare.Location = new System.Drawing.Point(128, 92);
            this.txtAvarez_Mostajer_Ejare.Name = "txtAvarez_Mostajer_Ejare";
            this.txtAvarez_Mostajer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mostajer_Ejare.Text = "";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(736, 179);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(220, 18);
            this.label46.Text = "مالیات ارزش افزوده موجر برگشتی اجاره:";
            // 
            // txtVat_Mostajer_Ejare
            // 
            this.txtVat_Mostajer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mostajer_Ejare.Location = new System.Drawing.Point(128, 64);
            this.txtVat_Mostajer_Ejare.Name = "txtVat_Mostajer_Ejare";
            this.txtVat_Mostajer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mostajer_Ejare.Text = "";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(736, 151);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(220, 18);
            this.label48.Text = "جمع مبلغ موجر برگشتی اجاره:";
            // 
            // txtAvarez_Mujer_Ejare
            // 
            this.txtAvarez_Mujer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mujer_Ejare.Location = new System.Drawing.Point(560, 92);
            this.txtAvarez_Mujer_Ejare.Name = "txtAvarez_Mujer_Ejare";
            this.txtAvarez_Mujer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mujer_Ejare.Text = "";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(304, 431);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(220, 18);
            this.label44.Text = "عوارض مستاجر برگشتی ودیعه:";
            // 
            // txtVat_Mujer_Ejare
            // 
            this.txtVat_Mujer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mujer_Ejare.Location = new System.Drawing.Point(560, 64);
            this.txtVat_Mujer_Ejare.Name = "txtVat_Mujer_Ejare";
            this.txtVat_Mujer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mujer_Ejare.Text = "";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(304, 403);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(220, 18);
            this.label40.Text = "مالیات ارزش افزوده مستاجر برگشتی ودیعه:";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(304, 375);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(220, 18);
            this.label42.Text = "جمع مبلغ مستاجر برگشتی ودیعه:";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(562, 97);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(130, 18);
            this.label93.Text = "نرخ برابری عوارض:";
            // 
            // ArzBarabari_AvarezArzeshAfzoodeh
            // 
            this.ArzBarabari_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 94);
            this.ArzBarabari_AvarezArzeshAfzoodeh.Name = "ArzBarabari_AvarezArzeshAfzoodeh";
            this.ArzBarabari_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_AvarezArzeshAfzoodeh.TabIndex = 7;
            this.ArzBarabari_AvarezArzeshAfzoodeh.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.ArzBarabari_AvarezArzeshAfzoodeh, "نرخ برابری عوارض ارزش افزوده");
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(252, 97);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(130, 18);
            this.label94.Text = "نرخ برابری مالیات:";
            // 
            // ArzBarabari_MaliatArzeshAfzoodeh
            // 
            this.ArzBarabari_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 94);
            this.ArzBarabari_MaliatArzeshAfzoodeh.Name = "ArzBarabari_MaliatArzeshAfzoodeh";
            this.ArzBarabari_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaliatArzeshAfzoodeh.TabIndex = 8;
            this.ArzBarabari_MaliatArzeshAfzoodeh.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.ArzBarabari_MaliatArzeshAfzoodeh, "نرخ برابری مالیات ارزش افزوده");
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(562, 125);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(130, 18);
            this.label95.Text = "معادل ریالی عوارض:";
            // 
            // txtMoadelRiali_AvarezArzeshAfzoodeh
            // 
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Location = new System.Drawing.Point(386, 122);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Name = "txtMoadelRiali_AvarezArzeshAfzoodeh";
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.TabIndex = 9;
            this.txtMoadelRiali_AvarezArzeshAfzoodeh.Tag = "Arzi Control Disable";
            this.toolTip1.SetToolTip(this.txtMoadelRiali_AvarezArzeshAfzoodeh, "معادل ریالی عوارض ارزش افزوده");
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(252, 125);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(130, 18);
            this.label96.Text = "معادل ریالی مالیات:";
            // 
            // txtMoadelRiali_MaliatArzeshAfzoodeh
            // 
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Location = new System.Drawing.Point(76, 122);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Name = "txtMoadelRiali_MaliatArzeshAfzoodeh";
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.TabIndex = 10;
            this.txtMoadelRiali_MaliatArzeshAfzoodeh.Tag = "Arzi Control Disable";
            this.toolTip1.SetToolTip(this.txtMoadelRiali_MaliatArzeshAfzoodeh, "معادل ریالی مالیات ارزش افزوده");
            // 
            // txtAvarez_Mostajer_Bargashti_Ejare
            // 
            this.txtAvarez_Mostajer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mostajer_Bargashti_Ejare.Location = new System.Drawing.Point(128, 204);
            this.txtAvarez_Mostajer_Bargashti_Ejare.Name = "txtAvarez_Mostajer_Bargashti_Ejare";
            this.txtAvarez_Mostajer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mostajer_Bargashti_Ejare.Text = "";
            // 
            // txtVat_Mostajer_Bargashti_Ejare
            // 
            this.txtVat_Mostajer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mostajer_Bargashti_Ejare.Location = new System.Drawing.Point(128, 176);
            this.txtVat_Mostajer_Bargashti_Ejare.Name = "txtVat_Mostajer_Bargashti_Ejare";
            this.txtVat_Mostajer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mostajer_Bargashti_Ejare.Text = "";
            // 
            // txtMablaq_Mostajer_Bargashti_Ejare
            // 
            this.txtMablaq_Mostajer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mostajer_Bargashti_Ejare.Location = new System.Drawing.Point(128, 148);
            this.txtMablaq_Mostajer_Bargashti_Ejare.Name = "txtMablaq_Mostajer_Bargashti_Ejare";
            this.txtMablaq_Mostajer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mostajer_Bargashti_Ejare.Text = "";
            // 
            // txtAvarez_Mujer_Bargashti_Ejare
            // 
            this.txtAvarez_Mujer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mujer_Bargashti_Ejare.Location = new System.Drawing.Point(560, 204);
            this.txtAvarez_Mujer_Bargashti_Ejare.Name = "txtAvarez_Mujer_Bargashti_Ejare";
            this.txtAvarez_Mujer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mujer_Bargashti_Ejare.Text = "";
            // 
            // txtVat_Mujer_Bargashti_Ejare
            // 
            this.txtVat_Mujer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mujer_Bargashti_Ejare.Location = new System.Drawing.Point(560, 176);
            this.txtVat_Mujer_Bargashti_Ejare.Name = "txtVat_Mujer_Bargashti_Ejare";
            this.txtVat_Mujer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mujer_Bargashti_Ejare.Text = "";
            // 
            // txtMablaq_Mujer_Bargashti_Ejare
            // 
            this.txtMablaq_Mujer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mujer_Bargashti_Ejare.Location = new System.Drawing.Point(560, 148);
            this.txtMablaq_Mujer_Bargashti_Ejare.Name = "txtMablaq_Mujer_Bargashti_Ejare";
            this.txtMablaq_Mujer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mujer_Bargashti_Ejare.Text = "";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(304, 319);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(220, 18);
            this.label55.Text = "عوارض مستاجر ودیعه:";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(304, 291);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(220, 18);
            this.label56.Text = "مالیات ارزش افزوده مستاجر ودیعه:";
            // 
            // txtAvarez_Mostajer_Bargashti_Vadie
            // 
            this.txtAvarez_Mostajer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mostajer_Bargashti_Vadie.Location = new System.Drawing.Point(128, 428);
            this.txtAvarez_Mostajer_Bargashti_Vadie.Name = "txtAvarez_Mostajer_Bargashti_Vadie";
            this.txtAvarez_Mostajer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mostajer_Bargashti_Vadie.Text = "";
            // 
            // txtVat_Mostajer_Bargashti_Vadie
            // 
            this.txtVat_Mostajer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mostajer_Bargashti_Vadie.Location = new System.Drawing.Point(128, 400);
            this.txtVat_Mostajer_Bargashti_Vadie.Name = "txtVat_Mostajer_Bargashti_Vadie";
            this.txtVat_Mostajer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mostajer_Bargashti_Vadie.Text = "";
            // 
            // txtMablaq_Mostajer_Bargashti_Vadie
            // 
            this.txtMablaq_Mostajer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mostajer_Bargashti_Vadie.Location = new System.Drawing.Point(128, 372);
            this.txtMablaq_Mostajer_Bargashti_Vadie.Name = "txtMablaq_Mostajer_Bargashti_Vadie";
            this.txtMablaq_Mostajer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mostajer_Bargashti_Vadie.Text = "";
            // 
            // txtAvarez_Mostajer_Vadie
            // 
            this.txtAvarez_Mostajer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mostajer_Vadie.Location = new System.Drawing.Point(128, 316);
            this.txtAvarez_Mostajer_Vadie.Name = "txtAvarez_Mostajer_Vadie";
            this.txtAvarez_Mostajer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mostajer_Vadie.Text = "";
            // 
            // txtVat_Mostajer_Vadie
            // 
            this.txtVat_Mostajer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mostajer_Vadie.Location = new System.Drawing.Point(128, 288);
            this.txtVat_Mostajer_Vadie.Name = "txtVat_Mostajer_Vadie";
            this.txtVat_Mostajer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mostajer_Vadie.Text = "";
            // 
            // txtMablaq_Mostajer_Vadie
            // 
            this.txtMablaq_Mostajer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mostajer_Vadie.Location = new System.Drawing.Point(128, 260);
            this.txtMablaq_Mostajer_Vadie.Name = "txtMablaq_Mostajer_Vadie";
            this.txtMablaq_Mostajer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mostajer_Vadie.Text = "";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(304, 263);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(220, 18);
            this.label57.Text = "جمع مبلغ مستاجر ودیعه:";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(736, 431);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(220, 18);
            this.label58.Text = "عوارض موجر برگشتی ودیعه:";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(736, 403);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(220, 18);
            this.label43.Text = "مالیات ارزش افزوده موجر برگشتی ودیعه:";
            // 
            // txtAvarez_Mujer_Bargashti_Vadie
            // 
            this.txtAvarez_Mujer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mujer_Bargashti_Vadie.Location = new System.Drawing.Point(560, 428);
            this.txtAvarez_Mujer_Bargashti_Vadie.Name = "txtAvarez_Mujer_Bargashti_Vadie";
            this.txtAvarez_Mujer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mujer_Bargashti_Vadie.Text = "";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(736, 375);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(220, 18);
            this.label47.Text = "جمع مبلغ موجر برگشتی ودیعه:";
            // 
            // txtVat_Mujer_Bargashti_Vadie
            // 
            this.txtVat_Mujer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mujer_Bargashti_Vadie.Location = new System.Drawing.Point(560, 400);
            this.txtVat_Mujer_Bargashti_Vadie.Name = "txtVat_Mujer_Bargashti_Vadie";
            this.txtVat_Mujer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mujer_Bargashti_Vadie.Text = "";
            // 
            // txtMablaq_Mujer_Bargashti_Vadie
            // 
            this.txtMablaq_Mujer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mujer_Bargashti_Vadie.Location = new System.Drawing.Point(560, 372);
            this.txtMablaq_Mujer_Bargashti_Vadie.Name = "txtMablaq_Mujer_Bargashti_Vadie";
            this.txtMablaq_Mujer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mujer_Bargashti_Vadie.Text = "";
            // 
            // txtAvarez_Mujer_Vadie
            // 
            this.txtAvarez_Mujer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarez_Mujer_Vadie.Location = new System.Drawing.Point(560, 316);
            this.txtAvarez_Mujer_Vadie.Name = "txtAvarez_Mujer_Vadie";
            this.txtAvarez_Mujer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtAvarez_Mujer_Vadie.Text = "";
            // 
            // txtVat_Mujer_Vadie
            // 
            this.txtVat_Mujer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVat_Mujer_Vadie.Location = new System.Drawing.Point(560, 288);
            this.txtVat_Mujer_Vadie.Name = "txtVat_Mujer_Vadie";
            this.txtVat_Mujer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtVat_Mujer_Vadie.Text = "";
            // 
            // txtMablaq_Mujer_Vadie
            // 
            this.txtMablaq_Mujer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Mujer_Vadie.Location = new System.Drawing.Point(560, 260);
            this.txtMablaq_Mujer_Vadie.Name = "txtMablaq_Mujer_Vadie";
            this.txtMablaq_Mujer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Mujer_Vadie.Text = "";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(736, 319);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(220, 18);
            this.label60.Text = "عوارض موجر ودیعه:";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(736, 291);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(220, 18);
            this.label61.Text = "مالیات ارزش افزوده موجر ودیعه:";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(736, 263);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(220, 18);
            this.label63.Text = "جمع مبلغ موجر ودیعه:";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(736, 235);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(220, 18);
            this.label45.Text = "مالیات مکسوره موجر برگشتی اجاره:";
            // 
            // txtMaksoorePrice
            // 
            this.txtMaksoorePrice.Location = new System.Drawing.Point(308, 36);
            this.txtMaksoorePrice.Name = "txtMaksoorePrice";
            this.txtMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoorePrice.TabIndex = 4;
            this.txtMaksoorePrice.Tag = "Riali";
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(562, 153);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(138, 18);
            this.label97.Text = "معادل ریالی مالیات مکسوره:";
            // 
            // txtMoadelRialiMaksoorePrice
            // 
            this.txtMoadelRialiMaksoorePrice.Location = new System.Drawing.Point(386, 150);
            this.txtMoadelRialiMaksoorePrice.Name = "txtMoadelRialiMaksoorePrice";
            this.txtMoadelRialiMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.txtMoadelRialiMaksoorePrice.TabIndex = 11;
            this.txtMoadelRialiMaksoorePrice.Tag = "Arzi Control Disable";
            this.toolTip1.SetToolTip(this.txtMoadelRialiMaksoorePrice, "معادل ریالی مالیات مکسوره");
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(252, 153);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(130, 18);
            this.label98.Text = "نرخ برابری مالیات مکسوره:";
            // 
            // ArzBarabari_MaksoorePrice
            // 
            this.ArzBarabari_MaksoorePrice.Location = new System.Drawing.Point(76, 150);
            this.ArzBarabari_MaksoorePrice.Name = "ArzBarabari_MaksoorePrice";
            this.ArzBarabari_MaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.ArzBarabari_MaksoorePrice.TabIndex = 12;
            this.ArzBarabari_MaksoorePrice.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.ArzBarabari_MaksoorePrice, "نرخ برابری مالیات مکسوره");
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(562, 181);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(130, 18);
            this.label99.Text = "ارزی مالیات مکسوره:";
            // 
            // ArztxtMaksoorePrice
            // 
            this.ArztxtMaksoorePrice.Location = new System.Drawing.Point(386, 178);
            this.ArztxtMaksoorePrice.Name = "ArztxtMaksoorePrice";
            this.ArztxtMaksoorePrice.Size = new System.Drawing.Size(170, 22);
            this.ArztxtMaksoorePrice.TabIndex = 13;
            this.ArztxtMaksoorePrice.Tag = "Arzi Price";
            this.toolTip1.SetToolTip(this.ArztxtMaksoorePrice, "ارزی مالیات مکسوره");
            // 
            // txtMaksoore_Mujer_Bargashti_Ejare
            // 
            this.txtMaksoore_Mujer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mujer_Bargashti_Ejare.Location = new System.Drawing.Point(560, 232);
            this.txtMaksoore_Mujer_Bargashti_Ejare.Name = "txtMaksoore_Mujer_Bargashti_Ejare";
            this.txtMaksoore_Mujer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mujer_Bargashti_Ejare.Text = "";
            // 
            // txtMaksoore_Mujer_Ejare
            // 
            this.txtMaksoore_Mujer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mujer_Ejare.Location = new System.Drawing.Point(560, 120);
            this.txtMaksoore_Mujer_Ejare.Name = "txtMaksoore_Mujer_Ejare";
            this.txtMaksoore_Mujer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mujer_Ejare.Text = "";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(736, 123);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(220, 18);
            this.label53.Text = "مالیات مکسوره موجر اجاره:";
            // 
            // txtMaksoore_Mostajer_Bargashti_Vadie
            // 
            this.txtMaksoore_Mostajer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mostajer_Bargashti_Vadie.Location = new System.Drawing.Point(128, 456);
            this.txtMaksoore_Mostajer_Bargashti_Vadie.Name = "txtMaksoore_Mostajer_Bargashti_Vadie";
            this.txtMaksoore_Mostajer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mostajer_Bargashti_Vadie.Text = "";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(304, 347);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(220, 18);
            this.label104.Text = "مالیات مکسوره مستاجر ودیعه:";
            // 
            // txtMaksoore_Mostajer_Vadie
            // 
            this.txtMaksoore_Mostajer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mostajer_Vadie.Location = new System.Drawing.Point(128, 344);
            this.txtMaksoore_Mostajer_Vadie.Name = "txtMaksoore_Mostajer_Vadie";
            this.txtMaksoore_Mostajer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mostajer_Vadie.Text = "";
            this.toolTip1.SetToolTip(this.txtMaksoore_Mostajer_Vadie, "مالیات مکسوره مستاجر ودیعه");
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(304, 459);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(220, 18);
            this.label54.Text = "مالیات مکسوره مستاجر برگشتی ودیعه:";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(304, 235);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(220, 18);
            this.label103.Text = "مالیات مکسوره مستاجر برگشتی اجاره:";
            // 
            // txtMaksoore_Mostajer_Bargashti_Ejare
            // 
            this.txtMaksoore_Mostajer_Bargashti_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mostajer_Bargashti_Ejare.Location = new System.Drawing.Point(128, 232);
            this.txtMaksoore_Mostajer_Bargashti_Ejare.Name = "txtMaksoore_Mostajer_Bargashti_Ejare";
            this.txtMaksoore_Mostajer_Bargashti_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mostajer_Bargashti_Ejare.Text = "";
            this.toolTip1.SetToolTip(this.txtMaksoore_Mostajer_Bargashti_Ejare, "مالیات مکسوره مستاجر برگشتی اجاره");
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(304, 123);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(220, 18);
            this.label102.Text = "مالیات مکسوره مستاجر اجاره:";
            // 
            // txtMaksoore_Mostajer_Ejare
            // 
            this.txtMaksoore_Mostajer_Ejare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mostajer_Ejare.Location = new System.Drawing.Point(128, 120);
            this.txtMaksoore_Mostajer_Ejare.Name = "txtMaksoore_Mostajer_Ejare";
            this.txtMaksoore_Mostajer_Ejare.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mostajer_Ejare.Text = "";
            this.toolTip1.SetToolTip(this.txtMaksoore_Mostajer_Ejare, "مالیات مکسوره مستاجر اجاره");
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(736, 459);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(220, 18);
            this.label101.Text = "مالیات مکسوره موجر برگشتی ودیعه:";
            // 
            // txtMaksoore_Mujer_Bargashti_Vadie
            // 
            this.txtMaksoore_Mujer_Bargashti_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mujer_Bargashti_Vadie.Location = new System.Drawing.Point(560, 456);
            this.txtMaksoore_Mujer_Bargashti_Vadie.Name = "txtMaksoore_Mujer_Bargashti_Vadie";
            this.txtMaksoore_Mujer_Bargashti_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mujer_Bargashti_Vadie.Text = "";
            this.toolTip1.SetToolTip(this.txtMaksoore_Mujer_Bargashti_Vadie, "مالیات مکسوره موجر برگشتی ودیعه");
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(736, 347);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(220, 18);
            this.label100.Text = "مالیات مکسوره موجر ودیعه:";
            // 
            // txtMaksoore_Mujer_Vadie
            // 
            this.txtMaksoore_Mujer_Vadie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaksoore_Mujer_Vadie.Location = new System.Drawing.Point(560, 344);
            this.txtMaksoore_Mujer_Vadie.Name = "txtMaksoore_Mujer_Vadie";
            this.txtMaksoore_Mujer_Vadie.Size = new System.Drawing.Size(170, 22);
            this.txtMaksoore_Mujer_Vadie.Text = "";
            this.toolTip1.SetToolTip(this.txtMaksoore_Mujer_Vadie, "مالیات مکسوره موجر ودیعه");
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // EjareEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Name = "EjareEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات اجاره و ودیعه";
            this.Load += new System.EventHandler(this.EjareEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EjareEn_FormClosing);
            this.Resize += new System.EventHandler(this.EjareEn_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelVasile.ResumeLayout(false);
            this.panelVasile.PerformLayout();
            this.panelNoeEstefade.ResumeLayout(false);
            this.panelNoeEstefade.PerformLayout();
            this.panelArz.ResumeLayout(false);
            this.panelArz.PerformLayout();
            this.panelRiali.ResumeLayout(false);
            this.panelRiali.PerformLayout();
            this.panelShoraka.ResumeLayout(false);
            this.panelShoraka.PerformLayout();
            this.groupBox_M.ResumeLayout(false);
            this.groupBox_M.PerformLayout();
            this.groupBox_T.ResumeLayout(false);
            this.groupBox_T.PerformLayout();
            this.groupBox_Melk.ResumeLayout(false);
            this.groupBox_Melk.PerformLayout();
            this.panelArzType.ResumeLayout(false);
            this.panelArzType.PerformLayout();
            this.groupBox_P.ResumeLayout(false);
            this.groupBox_P.PerformLayout();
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

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.DataGridView grdFind;
        private System.Windows.Forms.Button btnReplace_T;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox txtSession;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGo;
        private CompressDataNew.Template.PrivateTextbox txtYear;
        private System.Windows.Forms.Button btnHazf;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label txtCount;
        private System.Windows.Forms.Label lblFasl;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtMablaq_Mujer_Ejare;
        private System.Windows.Forms.Label label86;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Ejare;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox_P;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox MozuType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelArzType;
        private System.Windows.Forms.ComboBox comArzType;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox comArz;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox_Melk;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox Melk_StateCode;
        private System.Windows.Forms.ComboBox Melk_CityCode;
        private DevComponents.DotNetBar.Controls.TextBoxX Melk_Address;
        private System.Windows.Forms.Label G_lblState;
        private System.Windows.Forms.Label G_lblCity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private College.M_TextBox BakhshSabti;
        private College.M_TextBox ShenaseMelk;
        private College.M_TextBox PelakSabtiFari;
        private College.M_TextBox PelakSabtiAsli;
        private College.M_TextBox Melk_PostCode;
        private College.M_TextBox Melk_Tell;
        private College.M_TextBox Melk_TellPishCode;
        private System.Windows.Forms.GroupBox groupBox_T;
        private System.Windows.Forms.ComboBox T_Tabeiat;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblT_Titr;
        private System.Windows.Forms.Button btnGoToFind;
        private System.Windows.Forms.ComboBox T_StateCode;
        private System.Windows.Forms.ComboBox T_CityCode;
        private System.Windows.Forms.ComboBox T_TypeCode;
        private DevComponents.DotNetBar.Controls.TextBoxX T_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX T_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX T_LastNameSherkatName;
        private System.Windows.Forms.Label T_lblState;
        private System.Windows.Forms.Label T_lblCity;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblT_LastNameSherkatName;
        private System.Windows.Forms.Label T_lblNationalCode;
        private College.M_TextBox T_PostCode;
        private College.M_TextBox T_Tell;
        private College.M_TextBox T_TellPishCode;
        private College.M_TextBox T_NationalCode;
        private College.M_TextBox T_EconomicNO;
        private System.Windows.Forms.GroupBox groupBox_M;
        private System.Windows.Forms.Label lblTozih;
        private System.Windows.Forms.ComboBox EjariType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox GharardadTypeCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv GharardadDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox TarafeGharardadType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label71;
        private College.M_TextBox Tozih;
        private College.M_TextBox GharardadNumber;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label lblShoraka;
        private College.M_TextBox txtShoraka;
        private System.Windows.Forms.Panel panelShoraka;
        private System.Windows.Forms.Panel panelRiali;
        private College.M_TextBox NaKhales;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panelPriceTitle;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Panel panelArz;
        private College.M_TextBox Arz_NaKhales;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnArzBarabari;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label36;
        private College.M_TextBox ArzBarabari_NaKhales;
        private College.M_TextBox txtModelRialiNaKhales;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label38;
        private College.M_TextBox txt_Maliat;
        private College.M_TextBox txt_Avarez;
        private College.M_TextBox txt_ArzAvarez;
        private College.M_TextBox txt_ArzMaliat;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelNoeEstefade;
        private System.Windows.Forms.ComboBox KarbariType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panelVasile;
        private System.Windows.Forms.ComboBox Vasile;
        private System.Windows.Forms.Label label28;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv txtSanadDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private College.M_TextBox txtSanadNO;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Ejare;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label txtVat_Mostajer_Ejare;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label txtAvarez_Mujer_Ejare;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label txtVat_Mujer_Ejare;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private College.M_TextBox ArzBarabari_AvarezArzeshAfzoodeh;
        private College.M_TextBox ArzBarabari_MaliatArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_AvarezArzeshAfzoodeh;
        private College.M_TextBox txtMoadelRiali_MaliatArzeshAfzoodeh;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtVat_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtAvarez_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtVat_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMablaq_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtVat_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtAvarez_Mostajer_Vadie;
        private System.Windows.Forms.Label txtVat_Mostajer_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mostajer_Vadie;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label txtAvarez_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label txtVat_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtAvarez_Mujer_Vadie;
        private System.Windows.Forms.Label txtVat_Mujer_Vadie;
        private System.Windows.Forms.Label txtMablaq_Mujer_Vadie;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label45;
        private College.M_TextBox txtMaksoorePrice;
        private College.M_TextBox txtMoadelRialiMaksoorePrice;
        private College.M_TextBox ArzBarabari_MaksoorePrice;
        private College.M_TextBox ArztxtMaksoorePrice;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Ejare;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Vadie;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Bargashti_Ejare;
        private System.Windows.Forms.Label txtMaksoore_Mostajer_Ejare;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Bargashti_Vadie;
        private System.Windows.Forms.Label txtMaksoore_Mujer_Vadie;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
    }
}
