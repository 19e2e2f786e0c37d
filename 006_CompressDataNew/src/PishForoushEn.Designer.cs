namespace CompressDataNew
{
   partial class PishForoushEn
   {
      #region Event Handlers (4) 

      /// <summary>
      /// نمایش عنوان مشخصات
      /// طرف
      /// فروشند
      /// خریدار
      /// بر اساس سمت در قرارداد
      /// </summary>
      private void TarafeMoameleType_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         switch (TarafeGharardadType.SelectedIndex)
         {
            case 0:
               lblT_Titr.Text = "مشخصات طرف معامله";
               break;
            case 1:
               lblT_Titr.Text = "مشخصات خریدار";
               break;
            case 2:
               lblT_Titr.Text = "مشخصات فروشنده";
               break;
         }
      }

      private void btnArzBarabari_Click(object sender, System.EventArgs e)
      {
         if (!_isActiveCalculateMoadelRiali)
            return;

         decimal Arze = 0;
         decimal ArzeBraBar = 0;

         if (decimal.TryParse(txt_Arzi_Price.Text.Trim(), out Arze) ==
             true &&
             decimal.TryParse(txt_ArzBarabari_Price.Text.Trim(), out ArzeBraBar) ==
             true)
         {
            txt_MoadelRiali_Price.Text = (Arze * ArzeBraBar).ToString().
            Split(new string[]
                  {
                     CompressDataNew.MyClass.FullMethod.DecimalSeparator
                  },
                  System.StringSplitOptions.None)[0];

            Arze = 0;
            ArzeBraBar = 0;
         }
      }

      private void panelArz_VisibleChanged(object sender, System.EventArgs e)
      {
         Enable_Arz(panelArz.Controls, panelArz.Visible);
         Enable_Arz(panelArzType.Controls, panelArz.Visible);
      }

      private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
      {
         foreach (System.Windows.Forms.Control ctrl in ctrls)
         {
            if (ctrl is College.M_TextBox ||
                ctrl is System.Windows.Forms.ComboBox)
            {
               if (vis == true)
                  ctrl.BackColor =
                  System.Drawing.Color.FromArgb(192, 255, 192);
               else
                  ctrl.BackColor =
                     System.Drawing.Color.White;
            }
         }
      }

      #endregion Event Handlers 

      #region Methods (1) 

      // Protected Methods (1) 

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion Methods 


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            this.txtMablaq = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMablaq_Bargashti = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox_P = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.GozareshType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelArzType = new System.Windows.Forms.Panel();
            this.comArzType = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.comArz = new System.Windows.Forms.ComboBox();
            this.groupBox_Melk = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.Melk_StateCode = new System.Windows.Forms.ComboBox();
            this.Melk_CityCode = new System.Windows.Forms.ComboBox();
            this.Melk_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.G_lblState = new System.Windows.Forms.Label();
            this.G_lblCity = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.PelakSabti = new College.M_TextBox();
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
            this.panelRiali = new System.Windows.Forms.Panel();
            this.txtPrice = new College.M_TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.panelArz = new System.Windows.Forms.Panel();
            this.txt_Arzi_Price = new College.M_TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnArzBarabari = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_ArzBarabari_Price = new College.M_TextBox();
            this.txt_MoadelRiali_Price = new College.M_TextBox();
            this.txtSanadDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.txtSanadNO = new College.M_TextBox();
            this.txtPardakhtDate = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.KarbariType = new System.Windows.Forms.ComboBox();
            this.txtPardakhtTozihat = new College.M_TextBox();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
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
            this.panelRiali.SuspendLayout();
            this.panelArz.SuspendLayout();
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
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.txtSanadNO);
            this.tabPage1.Controls.Add(this.label32);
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
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtMablaq_Bargashti);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtMablaq);
            this.tabPage2.Controls.Add(this.label6);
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
            this.label5.Text = "نوع گزارش:";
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
            // txtMablaq
            // 
            this.txtMablaq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq.Location = new System.Drawing.Point(340, 8);
            this.txtMablaq.Name = "txtMablaq";
            this.txtMablaq.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq.Text = "";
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
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 678);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Size = new System.Drawing.Size(948, 220);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(810, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 18);
            this.label29.Text = "ملک  استان:";
            // 
            // txtMablaq_Bargashti
            // 
            this.txtMablaq_Bargashti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMablaq_Bargashti.Location = new System.Drawing.Point(30, 8);
            this.txtMablaq_Bargashti.Name = "txtMablaq_Bargashti";
            this.txtMablaq_Bargashti.Size = new System.Drawing.Size(170, 22);
            this.txtMablaq_Bargashti.Text = "";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(500, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 18);
            this.label33.Text = "ملک  شهر:";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(190, 23);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 18);
            this.label35.Text = "ملک  نشانی:";
            // 
            // groupBox_P
            // 
            this.groupBox_P.Controls.Add(this.label16);
            this.groupBox_P.Controls.Add(this.txtPardakhtTozihat);
            this.groupBox_P.Controls.Add(this.label37);
            this.groupBox_P.Controls.Add(this.txtPardakhtDate);
            this.groupBox_P.Controls.Add(this.panelArz);
            this.groupBox_P.Controls.Add(this.panelRiali);
            this.groupBox_P.Controls.Add(this.label86);
            this.groupBox_P.Controls.Add(this.comArz);
            this.groupBox_P.Controls.Add(this.panelArzType);
            this.groupBox_P.Controls.Add(this.label5);
            this.groupBox_P.Controls.Add(this.GozareshType);
            this.groupBox_P.Location = new System.Drawing.Point(8, 416);
            this.groupBox_P.Name = "groupBox_P";
            this.groupBox_P.Size = new System.Drawing.Size(948, 256);
            this.groupBox_P.TabIndex = 2;
            this.groupBox_P.TabStop = false;
            this.groupBox_P.Text = "پرداخت";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(810, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "پلاک ثبتی:";
            // 
            // GozareshType
            // 
            this.GozareshType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GozareshType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GozareshType.FormattingEnabled = true;
            this.GozareshType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "عادی",
            "برگشتی"});
            this.GozareshType.Location = new System.Drawing.Point(634, 20);
            this.GozareshType.Name = "GozareshType";
            this.GozareshType.Size = new System.Drawing.Size(170, 22);
            this.GozareshType.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(810, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "تابعیت:";
            // 
            // panelArzType
            // 
            this.panelArzType.Controls.Add(this.label71);
            this.panelArzType.Controls.Add(this.comArzType);
            this.panelArzType.Location = new System.Drawing.Point(8, 124);
            this.panelArzType.Name = "panelArzType";
            this.panelArzType.Size = new System.Drawing.Size(932, 42);
            this.panelArzType.TabIndex = 2;
            this.panelArzType.Visible = false;
            // 
            // comArzType
            // 
            this.comArzType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comArzType.FormattingEnabled = true;
            this.comArzType.Location = new System.Drawing.Point(618, 8);
            this.comArzType.Name = "comArzType";
            this.comArzType.Size = new System.Drawing.Size(170, 22);
            this.comArzType.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(190, 53);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 18);
            this.label41.Text = "نوع شخص:";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(810, 81);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 18);
            this.label49.Text = "نشانی:";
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
            this.groupBox_Melk.Controls.Add(this.label8);
            this.groupBox_Melk.Controls.Add(this.PelakSabti);
            this.groupBox_Melk.Controls.Add(this.label35);
            this.groupBox_Melk.Controls.Add(this.Melk_Address);
            this.groupBox_Melk.Controls.Add(this.label33);
            this.groupBox_Melk.Controls.Add(this.Melk_CityCode);
            this.groupBox_Melk.Controls.Add(this.label29);
            this.groupBox_Melk.Controls.Add(this.Melk_StateCode);
            this.groupBox_Melk.Location = new System.Drawing.Point(8, 328);
            this.groupBox_Melk.Name = "groupBox_Melk";
            this.groupBox_Melk.Size = new System.Drawing.Size(948, 82);
            this.groupBox_Melk.TabIndex = 3;
            this.groupBox_Melk.TabStop = false;
            this.groupBox_Melk.Text = "مشخصات ملک";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(500, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "نام:";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(810, 109);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 18);
            this.label70.Text = "کد پستی:";
            // 
            // Melk_StateCode
            // 
            this.Melk_StateCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Melk_StateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Melk_StateCode.FormattingEnabled = true;
            this.Melk_StateCode.Location = new System.Drawing.Point(634, 20);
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
            this.Melk_CityCode.Location = new System.Drawing.Point(324, 20);
            this.Melk_CityCode.Name = "Melk_CityCode";
            this.Melk_CityCode.Size = new System.Drawing.Size(170, 22);
            this.Melk_CityCode.TabIndex = 2;
            // 
            // Melk_Address
            // 
            this.Melk_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Melk_Address.Location = new System.Drawing.Point(14, 20);
            this.Melk_Address.Name = "Melk_Address";
            this.Melk_Address.Size = new System.Drawing.Size(170, 22);
            this.Melk_Address.TabIndex = 3;
            // 
            // G_lblState
            // 
            this.G_lblState.Location = new System.Drawing.Point(500, 109);
            this.G_lblState.Name = "G_lblState";
            this.G_lblState.Size = new System.Drawing.Size(130, 18);
            this.G_lblState.Text = "تلفن:";
            // 
            // G_lblCity
            // 
            this.G_lblCity.Location = new System.Drawing.Point(190, 109);
            this.G_lblCity.Name = "G_lblCity";
            this.G_lblCity.Size = new System.Drawing.Size(130, 18);
            this.G_lblCity.Text = "پیش شماره:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(500, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "شماره اقتصادی:";
            // 
            // PelakSabti
            // 
            this.PelakSabti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PelakSabti.Location = new System.Drawing.Point(634, 48);
            this.PelakSabti.Name = "PelakSabti";
            this.PelakSabti.Size = new System.Drawing.Size(170, 22);
            this.PelakSabti.TabIndex = 4;
            // 
            // groupBox_T
            // 
            this.groupBox_T.Controls.Add(this.label9);
            this.groupBox_T.Controls.Add(this.T_EconomicNO);
            this.groupBox_T.Controls.Add(this.T_lblNationalCode);
            this.groupBox_T.Controls.Add(this.T_NationalCode);
            this.groupBox_T.Controls.Add(this.G_lblCity);
            this.groupBox_T.Controls.Add(this.T_TellPishCode);
            this.groupBox_T.Controls.Add(this.G_lblState);
            this.groupBox_T.Controls.Add(this.T_Tell);
            this.groupBox_T.Controls.Add(this.label70);
            this.groupBox_T.Controls.Add(this.T_PostCode);
            this.groupBox_T.Controls.Add(this.lblT_LastNameSherkatName);
            this.groupBox_T.Controls.Add(this.T_LastNameSherkatName);
            this.groupBox_T.Controls.Add(this.label11);
            this.groupBox_T.Controls.Add(this.T_Name);
            this.groupBox_T.Controls.Add(this.label49);
            this.groupBox_T.Controls.Add(this.T_Address);
            this.groupBox_T.Controls.Add(this.label41);
            this.groupBox_T.Controls.Add(this.T_TypeCode);
            this.groupBox_T.Controls.Add(this.T_lblCity);
            this.groupBox_T.Controls.Add(this.T_CityCode);
            this.groupBox_T.Controls.Add(this.T_lblState);
            this.groupBox_T.Controls.Add(this.T_StateCode);
            this.groupBox_T.Controls.Add(this.btnGoToFind);
            this.groupBox_T.Controls.Add(this.lblT_Titr);
            this.groupBox_T.Controls.Add(this.label1);
            this.groupBox_T.Controls.Add(this.T_Tabeiat);
            this.groupBox_T.Location = new System.Drawing.Point(8, 154);
            this.groupBox_T.Name = "groupBox_T";
            this.groupBox_T.Size = new System.Drawing.Size(948, 168);
            this.groupBox_T.TabIndex = 4;
            this.groupBox_T.TabStop = false;
            this.groupBox_T.Text = "طرف معامله";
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
            this.label51.Location = new System.Drawing.Point(810, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 18);
            this.label51.Text = "نوع قرارداد:";
            // 
            // lblT_Titr
            // 
            this.lblT_Titr.Location = new System.Drawing.Point(340, 23);
            this.lblT_Titr.Name = "lblT_Titr";
            this.lblT_Titr.Size = new System.Drawing.Size(290, 18);
            this.lblT_Titr.Text = "مشخصات طرف معامله";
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
            this.label14.Location = new System.Drawing.Point(500, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "تاریخ قرارداد:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(190, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "طرف قرارداد:";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(500, 51);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 18);
            this.label31.Text = "شماره قرارداد:";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(826, 41);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 18);
            this.label32.Text = "تاریخ سند:";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(516, 41);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 18);
            this.label34.Text = "شماره سند:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(190, 23);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 18);
            this.label37.Text = "تاریخ پرداخت:";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(190, 51);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 18);
            this.label39.Text = "نوع کاربری:";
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
            this.groupBox_M.Controls.Add(this.label39);
            this.groupBox_M.Controls.Add(this.KarbariType);
            this.groupBox_M.Controls.Add(this.label31);
            this.groupBox_M.Controls.Add(this.GharardadNumber);
            this.groupBox_M.Controls.Add(this.lblTozih);
            this.groupBox_M.Controls.Add(this.Tozih);
            this.groupBox_M.Controls.Add(this.label19);
            this.groupBox_M.Controls.Add(this.TarafeGharardadType);
            this.groupBox_M.Controls.Add(this.label14);
            this.groupBox_M.Controls.Add(this.GharardadDate);
            this.groupBox_M.Controls.Add(this.label51);
            this.groupBox_M.Controls.Add(this.GharardadTypeCode);
            this.groupBox_M.Location = new System.Drawing.Point(8, 66);
            this.groupBox_M.Name = "groupBox_M";
            this.groupBox_M.Size = new System.Drawing.Size(948, 82);
            this.groupBox_M.TabIndex = 5;
            this.groupBox_M.TabStop = false;
            this.groupBox_M.Text = "مشخصات قرارداد";
            // 
            // lblTozih
            // 
            this.lblTozih.Location = new System.Drawing.Point(810, 51);
            this.lblTozih.Name = "lblTozih";
            this.lblTozih.Size = new System.Drawing.Size(130, 18);
            this.lblTozih.Text = "توضیحات کاربری:";
            // 
            // GharardadTypeCode
            // 
            this.GharardadTypeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadTypeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GharardadTypeCode.FormattingEnabled = true;
            this.GharardadTypeCode.Items.AddRange(new object[] {
            " انتخاب کنید",
            "قرارداد پیش فروش",
            "قرارداد مشارکت در ساخت",
            "سایر"});
            this.GharardadTypeCode.Location = new System.Drawing.Point(634, 20);
            this.GharardadTypeCode.Name = "GharardadTypeCode";
            this.GharardadTypeCode.Size = new System.Drawing.Size(170, 22);
            this.GharardadTypeCode.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(810, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 18);
            this.label16.Text = "توضیحات پرداخت:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(826, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "تعداد ردیف ها:";
            // 
            // GharardadDate
            // 
            this.GharardadDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadDate.Location = new System.Drawing.Point(324, 20);
            this.GharardadDate.Mask = "0000/00/00";
            this.GharardadDate.Name = "GharardadDate";
            this.GharardadDate.Size = new System.Drawing.Size(170, 22);
            this.GharardadDate.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(516, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "جمع مبلغ:";
            // 
            // TarafeGharardadType
            // 
            this.TarafeGharardadType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TarafeGharardadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TarafeGharardadType.FormattingEnabled = true;
            this.TarafeGharardadType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "خریدار",
            "فروشنده"});
            this.TarafeGharardadType.Location = new System.Drawing.Point(14, 20);
            this.TarafeGharardadType.Name = "TarafeGharardadType";
            this.TarafeGharardadType.Size = new System.Drawing.Size(170, 22);
            this.TarafeGharardadType.TabIndex = 3;
            this.TarafeGharardadType.SelectedIndexChanged += new System.EventHandler(this.TarafeMoameleType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(206, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "جمع مبلغ برگشتی:";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(794, 11);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 18);
            this.label71.Text = "نوع ارز:";
            // 
            // Tozih
            // 
            this.Tozih.Location = new System.Drawing.Point(634, 48);
            this.Tozih.Name = "Tozih";
            this.Tozih.Size = new System.Drawing.Size(170, 22);
            this.Tozih.TabIndex = 4;
            // 
            // GharardadNumber
            // 
            this.GharardadNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GharardadNumber.Location = new System.Drawing.Point(324, 48);
            this.GharardadNumber.Name = "GharardadNumber";
            this.GharardadNumber.Size = new System.Drawing.Size(170, 22);
            this.GharardadNumber.TabIndex = 5;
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
            // panelRiali
            // 
            this.panelRiali.Controls.Add(this.lblPrice);
            this.panelRiali.Controls.Add(this.txtPrice);
            this.panelRiali.Location = new System.Drawing.Point(8, 76);
            this.panelRiali.Name = "panelRiali";
            this.panelRiali.Size = new System.Drawing.Size(932, 42);
            this.panelRiali.TabIndex = 4;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrice.Location = new System.Drawing.Point(618, 8);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(170, 22);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.Tag = "Riali";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(562, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 18);
            this.label18.Text = "ارزی مبلغ:";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(794, 11);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(130, 18);
            this.lblPrice.Text = "مبلغ:";
            // 
            // panelArz
            // 
            this.panelArz.Controls.Add(this.label30);
            this.panelArz.Controls.Add(this.txt_MoadelRiali_Price);
            this.panelArz.Controls.Add(this.label26);
            this.panelArz.Controls.Add(this.txt_ArzBarabari_Price);
            this.panelArz.Controls.Add(this.btnArzBarabari);
            this.panelArz.Controls.Add(this.label18);
            this.panelArz.Controls.Add(this.txt_Arzi_Price);
            this.panelArz.Location = new System.Drawing.Point(8, 172);
            this.panelArz.Name = "panelArz";
            this.panelArz.Size = new System.Drawing.Size(700, 72);
            this.panelArz.TabIndex = 5;
            this.panelArz.Visible = false;
            this.panelArz.VisibleChanged += new System.EventHandler(this.panelArz_VisibleChanged);
            // 
            // txt_Arzi_Price
            // 
            this.txt_Arzi_Price.Location = new System.Drawing.Point(386, 8);
            this.txt_Arzi_Price.Name = "txt_Arzi_Price";
            this.txt_Arzi_Price.Size = new System.Drawing.Size(170, 22);
            this.txt_Arzi_Price.TabIndex = 1;
            this.txt_Arzi_Price.Tag = "Arzi Price";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(562, 41);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(130, 18);
            this.label26.Text = "نرخ برابری مبلغ:";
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
            this.label30.Location = new System.Drawing.Point(252, 41);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "معادل ریالی مبلغ:";
            // 
            // txt_ArzBarabari_Price
            // 
            this.txt_ArzBarabari_Price.Location = new System.Drawing.Point(386, 38);
            this.txt_ArzBarabari_Price.Name = "txt_ArzBarabari_Price";
            this.txt_ArzBarabari_Price.Size = new System.Drawing.Size(170, 22);
            this.txt_ArzBarabari_Price.TabIndex = 3;
            this.txt_ArzBarabari_Price.Tag = "Arzi Price";
            // 
            // txt_MoadelRiali_Price
            // 
            this.txt_MoadelRiali_Price.Location = new System.Drawing.Point(76, 38);
            this.txt_MoadelRiali_Price.Name = "txt_MoadelRiali_Price";
            this.txt_MoadelRiali_Price.Size = new System.Drawing.Size(170, 22);
            this.txt_MoadelRiali_Price.TabIndex = 4;
            this.txt_MoadelRiali_Price.Tag = "Arzi Control Disable";
            // 
            // txtSanadDate
            // 
            this.txtSanadDate.Location = new System.Drawing.Point(650, 38);
            this.txtSanadDate.Mask = "0000/00/00";
            this.txtSanadDate.Name = "txtSanadDate";
            this.txtSanadDate.Size = new System.Drawing.Size(170, 22);
            this.txtSanadDate.TabIndex = 9;
            // 
            // txtSanadNO
            // 
            this.txtSanadNO.Location = new System.Drawing.Point(340, 38);
            this.txtSanadNO.Name = "txtSanadNO";
            this.txtSanadNO.Size = new System.Drawing.Size(170, 22);
            this.txtSanadNO.TabIndex = 10;
            // 
            // txtPardakhtDate
            // 
            this.txtPardakhtDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPardakhtDate.Location = new System.Drawing.Point(14, 20);
            this.txtPardakhtDate.Mask = "0000/00/00";
            this.txtPardakhtDate.Name = "txtPardakhtDate";
            this.txtPardakhtDate.Size = new System.Drawing.Size(170, 22);
            this.txtPardakhtDate.TabIndex = 6;
            // 
            // KarbariType
            // 
            this.KarbariType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KarbariType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KarbariType.FormattingEnabled = true;
            this.KarbariType.Items.AddRange(new object[] {
            " انتخاب کنید",
            "مسکونی",
            "تجاری",
            "اداری",
            "صنعتی",
            "کشاورزی",
            "آموزشی",
            "سایر"});
            this.KarbariType.Location = new System.Drawing.Point(14, 48);
            this.KarbariType.Name = "KarbariType";
            this.KarbariType.Size = new System.Drawing.Size(170, 22);
            this.KarbariType.TabIndex = 6;
            // 
            // txtPardakhtTozihat
            // 
            this.txtPardakhtTozihat.Location = new System.Drawing.Point(634, 48);
            this.txtPardakhtTozihat.Name = "txtPardakhtTozihat";
            this.txtPardakhtTozihat.Size = new System.Drawing.Size(170, 22);
            this.txtPardakhtTozihat.TabIndex = 7;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            this.Delete.Width = 40;
            // 
            // PishForoushEn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.lblSal);
            this.Controls.Add(this.lblFasl);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabControl1);
            this.Name = "PishForoushEn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ساخت و فروش املاک (پیش فروش)";
            this.Load += new System.EventHandler(this.PishForoushEn_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PishForoushEn_FormClosing);
            this.Resize += new System.EventHandler(this.PishForoushEn_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelArz.ResumeLayout(false);
            this.panelArz.PerformLayout();
            this.panelRiali.ResumeLayout(false);
            this.panelRiali.PerformLayout();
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
   }
}
