using System.Drawing;

namespace CompressDataNew
{
    public partial class Index : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Index));
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar14 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar12 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar11 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarPishForoush = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemPishForoush = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarEjare = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemEjare = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarBime = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemBime = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarMosafer = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemMosafer = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarBar = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemBar = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarHagholAmal = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemHagholAmal = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarVaredat = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemVaredat = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSaderat = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSaderat = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar9 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar8 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarDaryaft = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemDaryaft = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar13 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar7 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendPishForoush = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendPishForoush = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendEjare = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendEjare = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendBime = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendBime = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendMosafer = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendMosafer = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendBar = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendBar = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendHagholAmal = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendHagholAmal = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendVaredat = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendVaredat = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendSaderat = new DevComponents.DotNetBar.RibbonBar();
            this.btnItemSendSaderat = new DevComponents.DotNetBar.ButtonItem();
            this.rbnBarSendDaryaft = new DevComponents.DotNetBar.RibbonBar();
            this.btnIemSendDaryaft = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnTitle = new System.Windows.Forms.Button();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.TTMS = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.btnGharardad = new DevComponents.DotNetBar.ButtonItem();
            this.btnDaryaft = new DevComponents.DotNetBar.ButtonItem();
            this.btnForush = new DevComponents.DotNetBar.ButtonItem();
            this.btnKharid = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaderat = new DevComponents.DotNetBar.ButtonItem();
            this.btnVaredat = new DevComponents.DotNetBar.ButtonItem();
            this.btnHagholAmal = new DevComponents.DotNetBar.ButtonItem();
            this.btnBar = new DevComponents.DotNetBar.ButtonItem();
            this.btnMosafer = new DevComponents.DotNetBar.ButtonItem();
            this.btnBime = new DevComponents.DotNetBar.ButtonItem();
            this.btnEjare = new DevComponents.DotNetBar.ButtonItem();
            this.btnPishForoush = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoScroll = true;
            // 
            // 
            // 
            this.ribbonControl1.BackgroundStyle.Class = "";
            this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.CanCustomize = false;
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem1,
            this.ribbonTabItem2});
            this.ribbonControl1.KeyTipsFont = new Font("Microsoft Sans Serif", 7F);
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ribbonControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ribbonControl1.Size = new Size(983, 218);
            this.ribbonControl1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 2;
            this.ribbonControl1.Text = "ribbonControl1";
            this.ribbonControl1.SelectedRibbonTabChanged += new System.EventHandler(this.ribbonControl1_SelectedRibbonTabChanged);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.AutoScroll = true;
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel1.Controls.Add(this.ribbonBar14);
            this.ribbonPanel1.Controls.Add(this.ribbonBar12);
            this.ribbonPanel1.Controls.Add(this.ribbonBar11);
            this.ribbonPanel1.Controls.Add(this.rbnBarPishForoush);
            this.ribbonPanel1.Controls.Add(this.rbnBarEjare);
            this.ribbonPanel1.Controls.Add(this.rbnBarBime);
            this.ribbonPanel1.Controls.Add(this.rbnBarMosafer);
            this.ribbonPanel1.Controls.Add(this.rbnBarBar);
            this.ribbonPanel1.Controls.Add(this.rbnBarHagholAmal);
            this.ribbonPanel1.Controls.Add(this.rbnBarVaredat);
            this.ribbonPanel1.Controls.Add(this.rbnBarSaderat);
            this.ribbonPanel1.Controls.Add(this.ribbonBar9);
            this.ribbonPanel1.Controls.Add(this.ribbonBar8);
            this.ribbonPanel1.Controls.Add(this.rbnBarDaryaft);
            this.ribbonPanel1.Controls.Add(this.ribbonBar6);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new Point(0, 53);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new Size(983, 163);
            // 
            // 
            // 
            this.ribbonPanel1.Style.Class = "";
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel1.StyleMouseDown.Class = "";
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel1.StyleMouseOver.Class = "";
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 1;
            // 
            // ribbonBar14
            // 
            this.ribbonBar14.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar14.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar14.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar14.BackgroundStyle.Class = "";
            this.ribbonBar14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.ContainerControlProcessDialogKey = true;
            this.ribbonBar14.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar14.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17});
            this.ribbonBar14.Location = new Point(970, 0);
            this.ribbonBar14.Name = "ribbonBar14";
            this.ribbonBar14.Size = new Size(71, 143);
            this.ribbonBar14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar14.TabIndex = 20;
            this.ribbonBar14.Text = "اطلاع از آخرین تغییرات";
            // 
            // 
            // 
            this.ribbonBar14.TitleStyle.Class = "";
            this.ribbonBar14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar14.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar14.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar14.TitleStyleMouseOver.Class = "";
            this.ribbonBar14.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem17
            // 
            this.buttonItem17.Image = global::CompressDataNew.Properties.Resources.Emtenae;
            this.buttonItem17.ImageFixedSize = new Size(50, 50);
            this.buttonItem17.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem17.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.SubItemsExpandWidth = 14;
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            // 
            // ribbonBar12
            // 
            this.ribbonBar12.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar12.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar12.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar12.BackgroundStyle.Class = "";
            this.ribbonBar12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.ContainerControlProcessDialogKey = true;
            this.ribbonBar12.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar12.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14});
            this.ribbonBar12.Location = new Point(899, 0);
            this.ribbonBar12.Name = "ribbonBar12";
            this.ribbonBar12.Size = new Size(71, 143);
            this.ribbonBar12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar12.TabIndex = 19;
            this.ribbonBar12.Text = "توجهات سیستم";
            // 
            // 
            // 
            this.ribbonBar12.TitleStyle.Class = "";
            this.ribbonBar12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar12.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.ribbonBar12.TitleStyleMouseOver.Class = "";
            this.ribbonBar12.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem14
            // 
            this.buttonItem14.Image = global::CompressDataNew.Properties.Resources.Check;
            this.buttonItem14.ImageFixedSize = new Size(50, 50);
            this.buttonItem14.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem14.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.SubItemsExpandWidth = 14;
            this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click);
            // 
            // ribbonBar11
            // 
            this.ribbonBar11.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar11.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar11.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar11.BackgroundStyle.Class = "";
            this.ribbonBar11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar11.ContainerControlProcessDialogKey = true;
            this.ribbonBar11.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar11.Enabled = false;
            this.ribbonBar11.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem7});
            this.ribbonBar11.Location = new Point(799, 0);
            this.ribbonBar11.Name = "ribbonBar11";
            this.ribbonBar11.Size = new Size(100, 143);
            this.ribbonBar11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar11.TabIndex = 18;
            this.ribbonBar11.Text = "مشخصات و صحت سنجی";
            // 
            // 
            // 
            this.ribbonBar11.TitleStyle.Class = "";
            this.ribbonBar11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar11.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar11.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar11.TitleStyleMouseOver.Class = "";
            this.ribbonBar11.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem7
            // 
            this.buttonItem7.AutoExpandOnClick = true;
            this.buttonItem7.Image = global::CompressDataNew.Properties.Resources._1352240191_preferences_contact_list;
            this.buttonItem7.ImageFixedSize = new Size(50, 50);
            this.buttonItem7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem7.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem12,
            this.buttonItem19,
            this.buttonItem20,
            this.buttonItem21,
            this.buttonItem22,
            this.buttonItem23,
            this.buttonItem24,
            this.buttonItem25,
            this.buttonItem26,
            this.buttonItem27,
            this.buttonItem28,
            this.buttonItem29});
            this.buttonItem7.SubItemsExpandWidth = 14;
            // 
            // buttonItem12
            // 
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "پیمانکار در پیمان های بلند مدت";
            this.buttonItem12.Click += new System.EventHandler(this.btnGharardad_Click);
            // 
            // buttonItem19
            // 
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "کارفرما در پیمان های بلند مدت";
            this.buttonItem19.Click += new System.EventHandler(this.btnDaryaft_Click);
            // 
            // buttonItem20
            // 
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "فروش";
            this.buttonItem20.Click += new System.EventHandler(this.btnForush_Click);
            // 
            // buttonItem21
            // 
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "خرید";
            this.buttonItem21.Click += new System.EventHandler(this.btnKharid_Click);
            // 
            // buttonItem22
            // 
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "صادرات";
            this.buttonItem22.Click += new System.EventHandler(this.btnSaderat_Click);
            // 
            // buttonItem23
            // 
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "واردات";
            this.buttonItem23.Click += new System.EventHandler(this.btnVaredat_Click);
            // 
            // buttonItem24
            // 
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "حق العملکاری";
            this.buttonItem24.Click += new System.EventHandler(this.btnHagholAmal_Click);
            // 
            // buttonItem25
            // 
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "حمل و نقل بار";
            this.buttonItem25.Visible = false;
            this.buttonItem25.Click += new System.EventHandler(this.btnBar_Click);
            // 
            // buttonItem26
            // 
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.Text = "حمل و نقل مسافر";
            this.buttonItem26.Visible = false;
            this.buttonItem26.Click += new System.EventHandler(this.btnMosafer_Click);
            // 
            // buttonItem27
            // 
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.Text = "بیمه";
            this.buttonItem27.Visible = false;
            this.buttonItem27.Click += new System.EventHandler(this.btnBime_Click);
            // 
            // buttonItem28
            // 
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.Text = "قرارداد اجاره";
            this.buttonItem28.Click += new System.EventHandler(this.btnEjare_Click);
            // 
            // buttonItem29
            // 
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.Text = "فعالیت های ساخت املاک";
            this.buttonItem29.Click += new System.EventHandler(this.btnPishForoush_Click);
            // 
            // rbnBarPishForoush
            // 
            this.rbnBarPishForoush.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarPishForoush.BackgroundMouseOverStyle.Class = "";
            this.rbnBarPishForoush.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarPishForoush.BackgroundStyle.Class = "";
            this.rbnBarPishForoush.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarPishForoush.ContainerControlProcessDialogKey = true;
            this.rbnBarPishForoush.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarPishForoush.Enabled = false;
            this.rbnBarPishForoush.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemPishForoush});
            this.rbnBarPishForoush.Location = new Point(730, 0);
            this.rbnBarPishForoush.Name = "rbnBarPishForoush";
            this.rbnBarPishForoush.Size = new Size(69, 143);
            this.rbnBarPishForoush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarPishForoush.TabIndex = 17;
            this.rbnBarPishForoush.Text = "گزارش فعالیت های ساخت و فروش املاک";
            // 
            // 
            // 
            this.rbnBarPishForoush.TitleStyle.Class = "";
            this.rbnBarPishForoush.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarPishForoush.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarPishForoush.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarPishForoush.TitleStyleMouseOver.Class = "";
            this.rbnBarPishForoush.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarPishForoush.Click += new System.EventHandler(this.rbnBarPishForoush_Click);
            // 
            // btnItemPishForoush
            // 
            this.btnItemPishForoush.Image = global::CompressDataNew.Properties.Resources.pishforoush_1;
            this.btnItemPishForoush.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemPishForoush.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemPishForoush.Name = "btnItemPishForoush";
            this.btnItemPishForoush.SubItemsExpandWidth = 14;
            // 
            // rbnBarEjare
            // 
            this.rbnBarEjare.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarEjare.BackgroundMouseOverStyle.Class = "";
            this.rbnBarEjare.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarEjare.BackgroundStyle.Class = "";
            this.rbnBarEjare.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarEjare.ContainerControlProcessDialogKey = true;
            this.rbnBarEjare.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarEjare.Enabled = false;
            this.rbnBarEjare.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemEjare});
            this.rbnBarEjare.Location = new Point(687, 0);
            this.rbnBarEjare.Name = "rbnBarEjare";
            this.rbnBarEjare.Size = new Size(43, 143);
            this.rbnBarEjare.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarEjare.TabIndex = 16;
            this.rbnBarEjare.Text = "اجاره";
            // 
            // 
            // 
            this.rbnBarEjare.TitleStyle.Class = "";
            this.rbnBarEjare.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarEjare.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarEjare.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarEjare.TitleStyleMouseOver.Class = "";
            this.rbnBarEjare.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarEjare.Click += new System.EventHandler(this.rbnBarEjare_Click);
            // 
            // btnItemEjare
            // 
            this.btnItemEjare.Image = global::CompressDataNew.Properties.Resources.rent_icon;
            this.btnItemEjare.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemEjare.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemEjare.Name = "btnItemEjare";
            this.btnItemEjare.SubItemsExpandWidth = 14;
            // 
            // rbnBarBime
            // 
            this.rbnBarBime.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarBime.BackgroundMouseOverStyle.Class = "";
            this.rbnBarBime.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarBime.BackgroundStyle.Class = "";
            this.rbnBarBime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarBime.ContainerControlProcessDialogKey = true;
            this.rbnBarBime.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarBime.Enabled = false;
            this.rbnBarBime.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemBime});
            this.rbnBarBime.Location = new Point(650, 0);
            this.rbnBarBime.Name = "rbnBarBime";
            this.rbnBarBime.Size = new Size(37, 143);
            this.rbnBarBime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarBime.TabIndex = 15;
            this.rbnBarBime.Text = "بیمه";
            // 
            // 
            // 
            this.rbnBarBime.TitleStyle.Class = "";
            this.rbnBarBime.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarBime.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarBime.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarBime.TitleStyleMouseOver.Class = "";
            this.rbnBarBime.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarBime.Visible = false;
            this.rbnBarBime.Click += new System.EventHandler(this.rbnBarBime_Click);
            // 
            // btnItemBime
            // 
            this.btnItemBime.Name = "btnItemBime";
            this.btnItemBime.SubItemsExpandWidth = 14;
            this.btnItemBime.Text = "----------";
            // 
            // rbnBarMosafer
            // 
            this.rbnBarMosafer.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarMosafer.BackgroundMouseOverStyle.Class = "";
            this.rbnBarMosafer.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarMosafer.BackgroundStyle.Class = "";
            this.rbnBarMosafer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarMosafer.ContainerControlProcessDialogKey = true;
            this.rbnBarMosafer.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarMosafer.Enabled = false;
            this.rbnBarMosafer.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemMosafer});
            this.rbnBarMosafer.Location = new Point(601, 0);
            this.rbnBarMosafer.Name = "rbnBarMosafer";
            this.rbnBarMosafer.Size = new Size(49, 143);
            this.rbnBarMosafer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarMosafer.TabIndex = 14;
            this.rbnBarMosafer.Text = "حمل و نقل مسافر";
            // 
            // 
            // 
            this.rbnBarMosafer.TitleStyle.Class = "";
            this.rbnBarMosafer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarMosafer.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarMosafer.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarMosafer.TitleStyleMouseOver.Class = "";
            this.rbnBarMosafer.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarMosafer.Visible = false;
            this.rbnBarMosafer.Click += new System.EventHandler(this.rbnBarMosafer_Click);
            // 
            // btnItemMosafer
            // 
            this.btnItemMosafer.Name = "btnItemMosafer";
            this.btnItemMosafer.SubItemsExpandWidth = 14;
            this.btnItemMosafer.Text = "--------------";
            // 
            // rbnBarBar
            // 
            this.rbnBarBar.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarBar.BackgroundMouseOverStyle.Class = "";
            this.rbnBarBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarBar.BackgroundStyle.Class = "";
            this.rbnBarBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarBar.ContainerControlProcessDialogKey = true;
            this.rbnBarBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarBar.Enabled = false;
            this.rbnBarBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemBar});
            this.rbnBarBar.Location = new Point(556, 0);
            this.rbnBarBar.Name = "rbnBarBar";
            this.rbnBarBar.Size = new Size(45, 143);
            this.rbnBarBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarBar.TabIndex = 13;
            this.rbnBarBar.Text = "حمل و نقل بار";
            // 
            // 
            // 
            this.rbnBarBar.TitleStyle.Class = "";
            this.rbnBarBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarBar.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarBar.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarBar.TitleStyleMouseOver.Class = "";
            this.rbnBarBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarBar.Visible = false;
            this.rbnBarBar.Click += new System.EventHandler(this.rbnBarBar_Click);
            // 
            // btnItemBar
            // 
            this.btnItemBar.Name = "btnItemBar";
            this.btnItemBar.SubItemsExpandWidth = 14;
            this.btnItemBar.Text = "-----------";
            // 
            // rbnBarHagholAmal
            // 
            this.rbnBarHagholAmal.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarHagholAmal.BackgroundMouseOverStyle.Class = "";
            this.rbnBarHagholAmal.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarHagholAmal.BackgroundStyle.Class = "";
            this.rbnBarHagholAmal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarHagholAmal.ContainerControlProcessDialogKey = true;
            this.rbnBarHagholAmal.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarHagholAmal.Enabled = false;
            this.rbnBarHagholAmal.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemHagholAmal});
            this.rbnBarHagholAmal.Location = new Point(508, 0);
            this.rbnBarHagholAmal.Name = "rbnBarHagholAmal";
            this.rbnBarHagholAmal.Size = new Size(48, 143);
            this.rbnBarHagholAmal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarHagholAmal.TabIndex = 12;
            this.rbnBarHagholAmal.Text = "حق العملکاری";
            // 
            // 
            // 
            this.rbnBarHagholAmal.TitleStyle.Class = "";
            this.rbnBarHagholAmal.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarHagholAmal.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarHagholAmal.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarHagholAmal.TitleStyleMouseOver.Class = "";
            this.rbnBarHagholAmal.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarHagholAmal.Click += new System.EventHandler(this.rbnBarHagholAmal_Click);
            // 
            // btnItemHagholAmal
            // 
            this.btnItemHagholAmal.Image = global::CompressDataNew.Properties.Resources.wage_icon_22;
            this.btnItemHagholAmal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemHagholAmal.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemHagholAmal.Name = "btnItemHagholAmal";
            this.btnItemHagholAmal.SubItemsExpandWidth = 14;
            // 
            // rbnBarVaredat
            // 
            this.rbnBarVaredat.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarVaredat.BackgroundMouseOverStyle.Class = "";
            this.rbnBarVaredat.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarVaredat.BackgroundStyle.Class = "";
            this.rbnBarVaredat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarVaredat.ContainerControlProcessDialogKey = true;
            this.rbnBarVaredat.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarVaredat.Enabled = false;
            this.rbnBarVaredat.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemVaredat});
            this.rbnBarVaredat.Location = new Point(433, 0);
            this.rbnBarVaredat.Name = "rbnBarVaredat";
            this.rbnBarVaredat.Size = new Size(75, 143);
            this.rbnBarVaredat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarVaredat.TabIndex = 10;
            this.rbnBarVaredat.Text = "واردات / خرید از شخص خارجی";
            // 
            // 
            // 
            this.rbnBarVaredat.TitleStyle.Class = "";
            this.rbnBarVaredat.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarVaredat.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarVaredat.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarVaredat.TitleStyleMouseOver.Class = "";
            this.rbnBarVaredat.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarVaredat.Click += new System.EventHandler(this.rbnBarVaredat_Click);
            // 
            // btnItemVaredat
            // 
            this.btnItemVaredat.Image = ((System.Drawing.Image)(resources.GetObject("btnItemVaredat.Image")));
            this.btnItemVaredat.ImageFixedSize = new Size(50, 50);
            this.btnItemVaredat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemVaredat.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemVaredat.Name = "btnItemVaredat";
            this.btnItemVaredat.SubItemsExpandWidth = 14;
            // 
            // rbnBarSaderat
            // 
            this.rbnBarSaderat.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSaderat.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSaderat.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSaderat.BackgroundStyle.Class = "";
            this.rbnBarSaderat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSaderat.ContainerControlProcessDialogKey = true;
            this.rbnBarSaderat.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSaderat.Enabled = false;
            this.rbnBarSaderat.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSaderat});
            this.rbnBarSaderat.Location = new Point(357, 0);
            this.rbnBarSaderat.Name = "rbnBarSaderat";
            this.rbnBarSaderat.Size = new Size(76, 143);
            this.rbnBarSaderat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSaderat.TabIndex = 4;
            this.rbnBarSaderat.Text = "صادرات / فروش به شخص خارجی";
            // 
            // 
            // 
            this.rbnBarSaderat.TitleStyle.Class = "";
            this.rbnBarSaderat.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSaderat.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSaderat.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSaderat.TitleStyleMouseOver.Class = "";
            this.rbnBarSaderat.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSaderat.Click += new System.EventHandler(this.rbnBarSaderat_Click);
            // 
            // btnItemSaderat
            // 
            this.btnItemSaderat.Image = ((System.Drawing.Image)(resources.GetObject("btnItemSaderat.Image")));
            this.btnItemSaderat.ImageFixedSize = new Size(50, 50);
            this.btnItemSaderat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSaderat.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemSaderat.Name = "btnItemSaderat";
            this.btnItemSaderat.SubItemsExpandWidth = 14;
            // 
            // ribbonBar9
            // 
            this.ribbonBar9.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar9.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar9.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar9.BackgroundStyle.Class = "";
            this.ribbonBar9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.ContainerControlProcessDialogKey = true;
            this.ribbonBar9.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar9.Enabled = false;
            this.ribbonBar9.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem11});
            this.ribbonBar9.Location = new Point(287, 0);
            this.ribbonBar9.Name = "ribbonBar9";
            this.ribbonBar9.Size = new Size(70, 143);
            this.ribbonBar9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar9.TabIndex = 3;
            this.ribbonBar9.Text = "خرید";
            // 
            // 
            // 
            this.ribbonBar9.TitleStyle.Class = "";
            this.ribbonBar9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar9.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar9.TitleStyleMouseOver.Class = "";
            this.ribbonBar9.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar9.Click += new System.EventHandler(this.ribbonBar9_Click);
            // 
            // buttonItem11
            // 
            this.buttonItem11.Image = global::CompressDataNew.Properties.Resources.buy_128;
            this.buttonItem11.ImageFixedSize = new Size(50, 50);
            this.buttonItem11.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem11.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.SubItemsExpandWidth = 14;
            // 
            // ribbonBar8
            // 
            this.ribbonBar8.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar8.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar8.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar8.BackgroundStyle.Class = "";
            this.ribbonBar8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.ContainerControlProcessDialogKey = true;
            this.ribbonBar8.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar8.Enabled = false;
            this.ribbonBar8.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10});
            this.ribbonBar8.Location = new Point(217, 0);
            this.ribbonBar8.Name = "ribbonBar8";
            this.ribbonBar8.Size = new Size(70, 143);
            this.ribbonBar8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar8.TabIndex = 2;
            this.ribbonBar8.Text = "فروش";
            // 
            // 
            // 
            this.ribbonBar8.TitleStyle.Class = "";
            this.ribbonBar8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar8.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar8.TitleStyleMouseOver.Class = "";
            this.ribbonBar8.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar8.Click += new System.EventHandler(this.ribbonBar8_Click);
            // 
            // buttonItem10
            // 
            this.buttonItem10.Image = global::CompressDataNew.Properties.Resources.sale_128;
            this.buttonItem10.ImageFixedSize = new Size(50, 50);
            this.buttonItem10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem10.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.SubItemsExpandWidth = 14;
            // 
            // rbnBarDaryaft
            // 
            this.rbnBarDaryaft.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarDaryaft.BackgroundMouseOverStyle.Class = "";
            this.rbnBarDaryaft.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarDaryaft.BackgroundStyle.Class = "";
            this.rbnBarDaryaft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarDaryaft.ContainerControlProcessDialogKey = true;
            this.rbnBarDaryaft.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarDaryaft.Enabled = false;
            this.rbnBarDaryaft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemDaryaft});
            this.rbnBarDaryaft.Location = new Point(153, 0);
            this.rbnBarDaryaft.Name = "rbnBarDaryaft";
            this.rbnBarDaryaft.Size = new Size(64, 143);
            this.rbnBarDaryaft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarDaryaft.TabIndex = 11;
            this.rbnBarDaryaft.Text = "اطلاعات کارفرما در پیمان های بلند مدت";
            // 
            // 
            // 
            this.rbnBarDaryaft.TitleStyle.Class = "";
            this.rbnBarDaryaft.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarDaryaft.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarDaryaft.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarDaryaft.TitleStyleMouseOver.Class = "";
            this.rbnBarDaryaft.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toolTip1.SetToolTip(this.rbnBarDaryaft, "ورود اطلاعات مربوط به کارفرما در پیمان های بلند مدت");
            this.rbnBarDaryaft.Click += new System.EventHandler(this.rbnBarDaryaft_Click);
            // 
            // btnItemDaryaft
            // 
            this.btnItemDaryaft.Image = ((System.Drawing.Image)(resources.GetObject("btnItemDaryaft.Image")));
            this.btnItemDaryaft.ImageFixedSize = new Size(50, 50);
            this.btnItemDaryaft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemDaryaft.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemDaryaft.Name = "btnItemDaryaft";
            this.btnItemDaryaft.SubItemsExpandWidth = 14;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar6.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar6.BackgroundStyle.Class = "";
            this.ribbonBar6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.ContainerControlProcessDialogKey = true;
            this.ribbonBar6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar6.Enabled = false;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem9});
            this.ribbonBar6.Location = new Point(78, 0);
            this.ribbonBar6.Name = "ribbonBar6";
            this.ribbonBar6.Size = new Size(75, 143);
            this.ribbonBar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar6.TabIndex = 1;
            this.ribbonBar6.Text = "اطلاعات پیمانکار در پیمان های بلند مدت";
            // 
            // 
            // 
            this.ribbonBar6.TitleStyle.Class = "";
            this.ribbonBar6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar6.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar6.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar6.TitleStyleMouseOver.Class = "";
            this.ribbonBar6.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toolTip1.SetToolTip(this.ribbonBar6, "ورود اطلاعات مربوط به پیمانکار در پیمان های بلند مدت");
            this.ribbonBar6.Click += new System.EventHandler(this.ribbonBar6_Click);
            // 
            // buttonItem9
            // 
            this.buttonItem9.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem9.Image")));
            this.buttonItem9.ImageFixedSize = new Size(50, 50);
            this.buttonItem9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem9.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.SubItemsExpandWidth = 14;
            this.buttonItem9.Tooltip = "پیمانکار در قراردادها";
            this.buttonItem9.Click += new System.EventHandler(this.buttonItem9_Click);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.ribbonBar1.Location = new Point(3, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new Size(75, 143);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 0;
            this.ribbonBar1.Text = "انتخاب فایل اکسس";
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar1.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = global::CompressDataNew.Properties.Resources.open_folder_128;
            this.buttonItem2.ImageFixedSize = new Size(50, 50);
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanel2.Controls.Add(this.ribbonBar13);
            this.ribbonPanel2.Controls.Add(this.ribbonBar7);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendPishForoush);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendEjare);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendBime);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendMosafer);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendBar);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendHagholAmal);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendVaredat);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendSaderat);
            this.ribbonPanel2.Controls.Add(this.rbnBarSendDaryaft);
            this.ribbonPanel2.Controls.Add(this.ribbonBar4);
            this.ribbonPanel2.Controls.Add(this.ribbonBar3);
            this.ribbonPanel2.Controls.Add(this.ribbonBar2);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new Point(0, 53);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new Size(983, 163);
            // 
            // 
            // 
            this.ribbonPanel2.Style.Class = "";
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel2.StyleMouseDown.Class = "";
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel2.StyleMouseOver.Class = "";
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 2;
            this.ribbonPanel2.Visible = false;
            // 
            // ribbonBar13
            // 
            this.ribbonBar13.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar13.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar13.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar13.BackgroundStyle.Class = "";
            this.ribbonBar13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar13.ContainerControlProcessDialogKey = true;
            this.ribbonBar13.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar13.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem15});
            this.ribbonBar13.Location = new Point(499, 0);
            this.ribbonBar13.Name = "ribbonBar13";
            this.ribbonBar13.Size = new Size(64, 160);
            this.ribbonBar13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar13.TabIndex = 24;
            this.ribbonBar13.Text = "توجهات سیستم";
            // 
            // 
            // 
            this.ribbonBar13.TitleStyle.Class = "";
            this.ribbonBar13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar13.TitleStyleMouseOver.Class = "";
            this.ribbonBar13.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem15
            // 
            this.buttonItem15.Image = global::CompressDataNew.Properties.Resources.Check;
            this.buttonItem15.ImageFixedSize = new Size(50, 50);
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.SubItemsExpandWidth = 14;
            this.buttonItem15.Text = "buttonItem14";
            this.buttonItem15.Click += new System.EventHandler(this.buttonItem15_Click);
            // 
            // ribbonBar7
            // 
            this.ribbonBar7.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.ribbonBar7.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar7.BackgroundStyle.Class = "";
            this.ribbonBar7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar7.ContainerControlProcessDialogKey = true;
            this.ribbonBar7.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar7.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem8});
            this.ribbonBar7.Location = new Point(435, 0);
            this.ribbonBar7.Name = "ribbonBar7";
            this.ribbonBar7.Size = new Size(64, 160);
            this.ribbonBar7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar7.TabIndex = 23;
            this.ribbonBar7.Text = "خروج";
            // 
            // 
            // 
            this.ribbonBar7.TitleStyle.Class = "";
            this.ribbonBar7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar7.TitleStyleMouseOver.Class = "";
            this.ribbonBar7.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem8
            // 
            this.buttonItem8.Image = global::CompressDataNew.Properties.Resources.logOut_128;
            this.buttonItem8.ImageFixedSize = new Size(50, 50);
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.SubItemsExpandWidth = 14;
            this.buttonItem8.Text = "buttonItem14";
            this.buttonItem8.Click += new System.EventHandler(this.buttonItem8_Click);
            // 
            // rbnBarSendPishForoush
            // 
            this.rbnBarSendPishForoush.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSendPishForoush.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendPishForoush.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendPishForoush.BackgroundStyle.Class = "";
            this.rbnBarSendPishForoush.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendPishForoush.ContainerControlProcessDialogKey = true;
            this.rbnBarSendPishForoush.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendPishForoush.Enabled = false;
            this.rbnBarSendPishForoush.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendPishForoush});
            this.rbnBarSendPishForoush.Location = new Point(357, 0);
            this.rbnBarSendPishForoush.Name = "rbnBarSendPishForoush";
            this.rbnBarSendPishForoush.Size = new Size(78, 160);
            this.rbnBarSendPishForoush.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendPishForoush.TabIndex = 22;
            this.rbnBarSendPishForoush.Text = "گزارش فعالیت های ساخت و فروش املاک";
            // 
            // 
            // 
            this.rbnBarSendPishForoush.TitleStyle.Class = "";
            this.rbnBarSendPishForoush.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendPishForoush.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendPishForoush.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendPishForoush.TitleStyleMouseOver.Class = "";
            this.rbnBarSendPishForoush.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendPishForoush.Click += new System.EventHandler(this.rbnBarSendPishForoush_Click);
            // 
            // btnItemSendPishForoush
            // 
            this.btnItemSendPishForoush.Image = global::CompressDataNew.Properties.Resources.pishforoush_1;
            this.btnItemSendPishForoush.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSendPishForoush.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemSendPishForoush.Name = "btnItemSendPishForoush";
            this.btnItemSendPishForoush.SubItemsExpandWidth = 14;
            this.btnItemSendPishForoush.Click += new System.EventHandler(this.btnItemSendPishForoush_Click);
            // 
            // rbnBarSendEjare
            // 
            this.rbnBarSendEjare.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSendEjare.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendEjare.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendEjare.BackgroundStyle.Class = "";
            this.rbnBarSendEjare.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendEjare.ContainerControlProcessDialogKey = true;
            this.rbnBarSendEjare.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendEjare.Enabled = false;
            this.rbnBarSendEjare.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendEjare});
            this.rbnBarSendEjare.Location = new Point(279, 0);
            this.rbnBarSendEjare.Name = "rbnBarSendEjare";
            this.rbnBarSendEjare.Size = new Size(78, 160);
            this.rbnBarSendEjare.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendEjare.TabIndex = 21;
            this.rbnBarSendEjare.Text = "اجاره";
            // 
            // 
            // 
            this.rbnBarSendEjare.TitleStyle.Class = "";
            this.rbnBarSendEjare.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendEjare.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendEjare.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendEjare.TitleStyleMouseOver.Class = "";
            this.rbnBarSendEjare.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendEjare.Click += new System.EventHandler(this.rbnBarSendEjare_Click);
            // 
            // btnItemSendEjare
            // 
            this.btnItemSendEjare.Image = global::CompressDataNew.Properties.Resources.rent_icon;
            this.btnItemSendEjare.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSendEjare.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemSendEjare.Name = "btnItemSendEjare";
            this.btnItemSendEjare.SubItemsExpandWidth = 14;
            this.btnItemSendEjare.Click += new System.EventHandler(this.btnItemSendEjare_Click);
            // 
            // rbnBarSendBime
            // 
            this.rbnBarSendBime.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSendBime.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendBime.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendBime.BackgroundStyle.Class = "";
            this.rbnBarSendBime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendBime.ContainerControlProcessDialogKey = true;
            this.rbnBarSendBime.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendBime.Enabled = false;
            this.rbnBarSendBime.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendBime});
            this.rbnBarSendBime.Location = new Point(215, 0);
            this.rbnBarSendBime.Name = "rbnBarSendBime";
            this.rbnBarSendBime.Size = new Size(64, 160);
            this.rbnBarSendBime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendBime.TabIndex = 20;
            this.rbnBarSendBime.Text = "بیمه";
            // 
            // 
            // 
            this.rbnBarSendBime.TitleStyle.Class = "";
            this.rbnBarSendBime.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendBime.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendBime.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendBime.TitleStyleMouseOver.Class = "";
            this.rbnBarSendBime.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendBime.Visible = false;
            this.rbnBarSendBime.Click += new System.EventHandler(this.rbnBarSendBime_Click);
            // 
            // btnItemSendBime
            // 
            this.btnItemSendBime.Name = "btnItemSendBime";
            this.btnItemSendBime.SubItemsExpandWidth = 14;
            this.btnItemSendBime.Text = "--------------";
            this.btnItemSendBime.Click += new System.EventHandler(this.btnItemSendBime_Click);
            // 
            // rbnBarSendMosafer
            // 
            this.rbnBarSendMosafer.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSendMosafer.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendMosafer.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendMosafer.BackgroundStyle.Class = "";
            this.rbnBarSendMosafer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendMosafer.ContainerControlProcessDialogKey = true;
            this.rbnBarSendMosafer.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendMosafer.Enabled = false;
            this.rbnBarSendMosafer.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendMosafer});
            this.rbnBarSendMosafer.Location = new Point(151, 0);
            this.rbnBarSendMosafer.Name = "rbnBarSendMosafer";
            this.rbnBarSendMosafer.Size = new Size(64, 160);
            this.rbnBarSendMosafer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendMosafer.TabIndex = 19;
            this.rbnBarSendMosafer.Text = "حمل و نقل مسافر";
            // 
            // 
            // 
            this.rbnBarSendMosafer.TitleStyle.Class = "";
            this.rbnBarSendMosafer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendMosafer.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendMosafer.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendMosafer.TitleStyleMouseOver.Class = "";
            this.rbnBarSendMosafer.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendMosafer.Visible = false;
            this.rbnBarSendMosafer.Click += new System.EventHandler(this.rbnBarSendMosafer_Click);
            // 
            // btnItemSendMosafer
            // 
            this.btnItemSendMosafer.Name = "btnItemSendMosafer";
            this.btnItemSendMosafer.SubItemsExpandWidth = 14;
            this.btnItemSendMosafer.Text = "--------------";
            this.btnItemSendMosafer.Click += new System.EventHandler(this.btnItemSendMosafer_Click);
            // 
            // rbnBarSendBar
            // 
            this.rbnBarSendBar.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSendBar.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendBar.BackgroundStyle.Class = "";
            this.rbnBarSendBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendBar.ContainerControlProcessDialogKey = true;
            this.rbnBarSendBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendBar.Enabled = false;
            this.rbnBarSendBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendBar});
            this.rbnBarSendBar.Location = new Point(87, 0);
            this.rbnBarSendBar.Name = "rbnBarSendBar";
            this.rbnBarSendBar.Size = new Size(64, 160);
            this.rbnBarSendBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendBar.TabIndex = 18;
            this.rbnBarSendBar.Text = "حمل و نقل بار";
            // 
            // 
            // 
            this.rbnBarSendBar.TitleStyle.Class = "";
            this.rbnBarSendBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendBar.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendBar.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendBar.TitleStyleMouseOver.Class = "";
            this.rbnBarSendBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendBar.Visible = false;
            this.rbnBarSendBar.Click += new System.EventHandler(this.rbnBarSendBar_Click);
            // 
            // btnItemSendBar
            // 
            this.btnItemSendBar.Name = "btnItemSendBar";
            this.btnItemSendBar.SubItemsExpandWidth = 14;
            this.btnItemSendBar.Text = "--------------";
            this.btnItemSendBar.Click += new System.EventHandler(this.btnItemSendBar_Click);
            // 
            // rbnBarSendHagholAmal
            // 
            this.rbnBarSendHagholAmal.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.rbnBarSendHagholAmal.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendHagholAmal.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendHagholAmal.BackgroundStyle.Class = "";
            this.rbnBarSendHagholAmal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendHagholAmal.ContainerControlProcessDialogKey = true;
            this.rbnBarSendHagholAmal.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendHagholAmal.Enabled = false;
            this.rbnBarSendHagholAmal.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendHagholAmal});
            this.rbnBarSendHagholAmal.Location = new Point(9, 0);
            this.rbnBarSendHagholAmal.Name = "rbnBarSendHagholAmal";
            this.rbnBarSendHagholAmal.Size = new Size(78, 160);
            this.rbnBarSendHagholAmal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendHagholAmal.TabIndex = 17;
            this.rbnBarSendHagholAmal.Text = "حق العملکاری";
            // 
            // 
            // 
            this.rbnBarSendHagholAmal.TitleStyle.Class = "";
            this.rbnBarSendHagholAmal.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendHagholAmal.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendHagholAmal.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendHagholAmal.TitleStyleMouseOver.Class = "";
            this.rbnBarSendHagholAmal.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendHagholAmal.Click += new System.EventHandler(this.rbnBarSendHagholAmal_Click);
            // 
            // btnItemSendHagholAmal
            // 
            this.btnItemSendHagholAmal.Image = global::CompressDataNew.Properties.Resources.wage_icon_22;
            this.btnItemSendHagholAmal.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSendHagholAmal.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnItemSendHagholAmal.Name = "btnItemSendHagholAmal";
            this.btnItemSendHagholAmal.SubItemsExpandWidth = 14;
            this.btnItemSendHagholAmal.Click += new System.EventHandler(this.btnItemSendHagholAmal_Click);
            // 
            // rbnBarSendVaredat
            // 
            this.rbnBarSendVaredat.AutoOverflowEnabled = true;
            this.rbnBarSendVaredat.AutoSizeItems = false;
            // 
            // 
            // 
            this.rbnBarSendVaredat.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendVaredat.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendVaredat.BackgroundStyle.Class = "";
            this.rbnBarSendVaredat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendVaredat.ContainerControlProcessDialogKey = true;
            this.rbnBarSendVaredat.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendVaredat.Enabled = false;
            this.rbnBarSendVaredat.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendVaredat});
            this.rbnBarSendVaredat.Location = new Point(8, 0);
            this.rbnBarSendVaredat.Name = "rbnBarSendVaredat";
            this.rbnBarSendVaredat.Size = new Size(1, 160);
            this.rbnBarSendVaredat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendVaredat.TabIndex = 9;
            this.rbnBarSendVaredat.Text = "ارسال واردات / خرید از شخص خارجی";
            // 
            // 
            // 
            this.rbnBarSendVaredat.TitleStyle.Class = "";
            this.rbnBarSendVaredat.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendVaredat.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendVaredat.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendVaredat.TitleStyleMouseOver.Class = "";
            this.rbnBarSendVaredat.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendVaredat.Click += new System.EventHandler(this.rbnBarSendVaredat_Click);
            // 
            // btnItemSendVaredat
            // 
            this.btnItemSendVaredat.Image = ((System.Drawing.Image)(resources.GetObject("btnItemSendVaredat.Image")));
            this.btnItemSendVaredat.ImageFixedSize = new Size(50, 50);
            this.btnItemSendVaredat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSendVaredat.Name = "btnItemSendVaredat";
            this.btnItemSendVaredat.SubItemsExpandWidth = 14;
            this.btnItemSendVaredat.Click += new System.EventHandler(this.btnItemSendVaredat_Click);
            // 
            // rbnBarSendSaderat
            // 
            this.rbnBarSendSaderat.AutoOverflowEnabled = true;
            this.rbnBarSendSaderat.AutoSizeItems = false;
            // 
            // 
            // 
            this.rbnBarSendSaderat.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendSaderat.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendSaderat.BackgroundStyle.Class = "";
            this.rbnBarSendSaderat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendSaderat.ContainerControlProcessDialogKey = true;
            this.rbnBarSendSaderat.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendSaderat.Enabled = false;
            this.rbnBarSendSaderat.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnItemSendSaderat});
            this.rbnBarSendSaderat.Location = new Point(7, 0);
            this.rbnBarSendSaderat.Name = "rbnBarSendSaderat";
            this.rbnBarSendSaderat.Size = new Size(1, 160);
            this.rbnBarSendSaderat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendSaderat.TabIndex = 3;
            this.rbnBarSendSaderat.Text = "ارسال صادرات / فروش به شخص خارجی";
            // 
            // 
            // 
            this.rbnBarSendSaderat.TitleStyle.Class = "";
            this.rbnBarSendSaderat.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendSaderat.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendSaderat.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendSaderat.TitleStyleMouseOver.Class = "";
            this.rbnBarSendSaderat.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendSaderat.Click += new System.EventHandler(this.rbnBarSendSaderat_Click);
            // 
            // btnItemSendSaderat
            // 
            this.btnItemSendSaderat.Image = ((System.Drawing.Image)(resources.GetObject("btnItemSendSaderat.Image")));
            this.btnItemSendSaderat.ImageFixedSize = new Size(50, 50);
            this.btnItemSendSaderat.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnItemSendSaderat.Name = "btnItemSendSaderat";
            this.btnItemSendSaderat.SubItemsExpandWidth = 14;
            this.btnItemSendSaderat.Click += new System.EventHandler(this.btnItemSendSaderat_Click);
            // 
            // rbnBarSendDaryaft
            // 
            this.rbnBarSendDaryaft.AutoOverflowEnabled = true;
            this.rbnBarSendDaryaft.AutoSizeItems = false;
            // 
            // 
            // 
            this.rbnBarSendDaryaft.BackgroundMouseOverStyle.Class = "";
            this.rbnBarSendDaryaft.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rbnBarSendDaryaft.BackgroundStyle.Class = "";
            this.rbnBarSendDaryaft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendDaryaft.ContainerControlProcessDialogKey = true;
            this.rbnBarSendDaryaft.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbnBarSendDaryaft.Enabled = false;
            this.rbnBarSendDaryaft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnIemSendDaryaft});
            this.rbnBarSendDaryaft.Location = new Point(6, 0);
            this.rbnBarSendDaryaft.Name = "rbnBarSendDaryaft";
            this.rbnBarSendDaryaft.Size = new Size(1, 160);
            this.rbnBarSendDaryaft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbnBarSendDaryaft.TabIndex = 10;
            this.rbnBarSendDaryaft.Text = "ارسال اطلاعات کارفرما در پیمانهای بلند مدت";
            // 
            // 
            // 
            this.rbnBarSendDaryaft.TitleStyle.Class = "";
            this.rbnBarSendDaryaft.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbnBarSendDaryaft.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.rbnBarSendDaryaft.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.rbnBarSendDaryaft.TitleStyleMouseOver.Class = "";
            this.rbnBarSendDaryaft.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toolTip1.SetToolTip(this.rbnBarSendDaryaft, "ارسال اطلاعات مربوط به کارفرما در پیمان های بلند مدت");
            this.rbnBarSendDaryaft.Click += new System.EventHandler(this.rbnBarSendDaryaft_Click);
            // 
            // btnIemSendDaryaft
            // 
            this.btnIemSendDaryaft.Image = ((System.Drawing.Image)(resources.GetObject("btnIemSendDaryaft.Image")));
            this.btnIemSendDaryaft.ImageFixedSize = new Size(50, 50);
            this.btnIemSendDaryaft.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnIemSendDaryaft.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnIemSendDaryaft.Name = "btnIemSendDaryaft";
            this.btnIemSendDaryaft.SubItemsExpandWidth = 14;
            this.btnIemSendDaryaft.Click += new System.EventHandler(this.btnIemSendDaryaft_Click);
            // 
            // ribbonBar4
            // 
            this.ribbonBar4.AutoOverflowEnabled = true;
            this.ribbonBar4.AutoSizeItems = false;
            // 
            // 
            // 
            this.ribbonBar4.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar4.BackgroundStyle.Class = "";
            this.ribbonBar4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.ContainerControlProcessDialogKey = true;
            this.ribbonBar4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar4.Enabled = false;
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem6});
            this.ribbonBar4.Location = new Point(5, 0);
            this.ribbonBar4.Name = "ribbonBar4";
            this.ribbonBar4.Size = new Size(1, 160);
            this.ribbonBar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar4.TabIndex = 2;
            this.ribbonBar4.Text = "ارسال اطلاعات پیمانکار در پیمان های بلند مدت";
            // 
            // 
            // 
            this.ribbonBar4.TitleStyle.Class = "";
            this.ribbonBar4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar4.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar4.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar4.TitleStyleMouseOver.Class = "";
            this.ribbonBar4.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.toolTip1.SetToolTip(this.ribbonBar4, "ارسال اطلاعات مربوط به پیمانکار در پیمان های بلند مدت");
            this.ribbonBar4.Click += new System.EventHandler(this.ribbonBar4_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem6.Image")));
            this.buttonItem6.ImageFixedSize = new Size(50, 50);
            this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem6.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItemsExpandWidth = 14;
            this.buttonItem6.Click += new System.EventHandler(this.buttonItem6_Click);
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = true;
            this.ribbonBar3.AutoSizeItems = false;
            // 
            // 
            // 
            this.ribbonBar3.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar3.BackgroundStyle.Class = "";
            this.ribbonBar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.ContainerControlProcessDialogKey = true;
            this.ribbonBar3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar3.Enabled = false;
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5});
            this.ribbonBar3.Location = new Point(4, 0);
            this.ribbonBar3.Name = "ribbonBar3";
            this.ribbonBar3.Size = new Size(1, 160);
            this.ribbonBar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar3.TabIndex = 1;
            this.ribbonBar3.Text = "ارسال فروش";
            // 
            // 
            // 
            this.ribbonBar3.TitleStyle.Class = "";
            this.ribbonBar3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar3.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar3.TitleStyleMouseOver.Class = "";
            this.ribbonBar3.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar3.Click += new System.EventHandler(this.ribbonBar3_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.Image = global::CompressDataNew.Properties.Resources.sale_128;
            this.buttonItem5.ImageFixedSize = new Size(50, 50);
            this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItemsExpandWidth = 14;
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = true;
            this.ribbonBar2.AutoSizeItems = false;
            // 
            // 
            // 
            this.ribbonBar2.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar2.BackgroundStyle.Class = "";
            this.ribbonBar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.ContainerControlProcessDialogKey = true;
            this.ribbonBar2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ribbonBar2.Enabled = false;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16});
            this.ribbonBar2.Location = new Point(3, 0);
            this.ribbonBar2.Name = "ribbonBar2";
            this.ribbonBar2.Size = new Size(1, 160);
            this.ribbonBar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar2.TabIndex = 0;
            this.ribbonBar2.Text = "ارسال خرید";
            // 
            // 
            // 
            this.ribbonBar2.TitleStyle.Class = "";
            this.ribbonBar2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonBar2.TitleStyle.WordWrap = true;
            // 
            // 
            // 
            this.ribbonBar2.TitleStyleMouseOver.Class = "";
            this.ribbonBar2.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar2.Click += new System.EventHandler(this.ribbonBar2_Click);
            // 
            // buttonItem16
            // 
            this.buttonItem16.Image = global::CompressDataNew.Properties.Resources.buy_128;
            this.buttonItem16.ImageFixedSize = new Size(50, 50);
            this.buttonItem16.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.SubItemsExpandWidth = 14;
            this.buttonItem16.Click += new System.EventHandler(this.buttonItem16_Click);
            // 
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.Checked = true;
            this.ribbonTabItem1.Name = "ribbonTabItem1";
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            this.ribbonTabItem1.Text = "انتخاب فایل و ورود اطلاعات";
            // 
            // ribbonTabItem2
            // 
            this.ribbonTabItem2.Name = "ribbonTabItem2";
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            this.ribbonTabItem2.Text = "صحت سنجی و ارسال";
            this.ribbonTabItem2.Click += new System.EventHandler(this.ribbonTabItem2_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
            // 
            // buttonItem4
            // 
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.ImageFixedSize = new Size(75, 75);
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 14;
            this.buttonItem4.Text = "buttonItem14";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImageFixedSize = new Size(75, 75);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "buttonItem14";
            // 
            // buttonItem3
            // 
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ImageFixedSize = new Size(75, 75);
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.buttonItem3.Text = "buttonItem14";
            // 
            // btnTitle
            // 
            this.btnTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnTitle.Location = new Point(-481, 0);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new Size(2045, 32);
            this.btnTitle.TabIndex = 3;
            this.btnTitle.UseVisualStyleBackColor = false;
            // 
            // buttonItem18
            // 
            this.buttonItem18.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem18.Image")));
            this.buttonItem18.ImageFixedSize = new Size(75, 75);
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.SubItemsExpandWidth = 14;
            this.buttonItem18.Text = "buttonItem14";
            this.buttonItem18.Click += new System.EventHandler(this.buttonItem18_Click);
            // 
            // TTMS
            // 
            this.TTMS.FileName = "TTMS.mdb";
            this.TTMS.Filter = "*.mdb|*.mdb";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new Point(304, 379);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new Size(648, 26);
            this.label1.TabIndex = 6;
            this.label1.Text = "لطفا برای هر دوره  تکمیل و ارسال اطلاعات از فایل اکسس خالی استفاده کنید";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new Point(616, 307);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new Size(336, 26);
            this.label2.TabIndex = 7;
            this.label2.Text = "ویرایش";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new Point(607, 342);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new Size(345, 26);
            this.label3.TabIndex = 9;
            this.label3.Text = "مخصوص اطلاعات سال 1396 به بعد";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            // 
            // buttonItem13
            // 
            this.buttonItem13.AutoExpandOnClick = true;
            this.buttonItem13.Image = global::CompressDataNew.Properties.Resources._1352240191_preferences_contact_list;
            this.buttonItem13.ImageFixedSize = new Size(50, 50);
            this.buttonItem13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem13.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGharardad,
            this.btnDaryaft,
            this.btnForush,
            this.btnKharid,
            this.btnSaderat,
            this.btnVaredat,
            this.btnHagholAmal,
            this.btnBar,
            this.btnMosafer,
            this.btnBime,
            this.btnEjare,
            this.btnPishForoush});
            this.buttonItem13.SubItemsExpandWidth = 14;
            // 
            // btnGharardad
            // 
            this.btnGharardad.Name = "btnGharardad";
            this.btnGharardad.Text = "پیمانکار در قراردادها";
            this.btnGharardad.Click += new System.EventHandler(this.btnGharardad_Click);
            // 
            // btnDaryaft
            // 
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Text = "کارفرما در قراردادها";
            this.btnDaryaft.Click += new System.EventHandler(this.btnDaryaft_Click);
            // 
            // btnForush
            // 
            this.btnForush.Name = "btnForush";
            this.btnForush.Text = "فروش";
            this.btnForush.Click += new System.EventHandler(this.btnForush_Click);
            // 
            // btnKharid
            // 
            this.btnKharid.Name = "btnKharid";
            this.btnKharid.Text = "خرید";
            this.btnKharid.Click += new System.EventHandler(this.btnKharid_Click);
            // 
            // btnSaderat
            // 
            this.btnSaderat.Name = "btnSaderat";
            this.btnSaderat.Text = "صادرات";
            this.btnSaderat.Click += new System.EventHandler(this.btnSaderat_Click);
            // 
            // btnVaredat
            // 
            this.btnVaredat.Name = "btnVaredat";
            this.btnVaredat.Text = "واردات";
            this.btnVaredat.Click += new System.EventHandler(this.btnVaredat_Click);
            // 
            // btnHagholAmal
            // 
            this.btnHagholAmal.Name = "btnHagholAmal";
            this.btnHagholAmal.Text = "حق العملکاری";
            this.btnHagholAmal.Click += new System.EventHandler(this.btnHagholAmal_Click);
            // 
            // btnBar
            // 
            this.btnBar.Name = "btnBar";
            this.btnBar.Text = "حمل و نقل بار";
            this.btnBar.Visible = false;
            this.btnBar.Click += new System.EventHandler(this.btnBar_Click);
            // 
            // btnMosafer
            // 
            this.btnMosafer.Name = "btnMosafer";
            this.btnMosafer.Text = "حمل و نقل مسافر";
            this.btnMosafer.Visible = false;
            this.btnMosafer.Click += new System.EventHandler(this.btnMosafer_Click);
            // 
            // btnBime
            // 
            this.btnBime.Name = "btnBime";
            this.btnBime.Text = "بیمه";
            this.btnBime.Visible = false;
            this.btnBime.Click += new System.EventHandler(this.btnBime_Click);
            // 
            // btnEjare
            // 
            this.btnEjare.Name = "btnEjare";
            this.btnEjare.Text = "قرارداد اجاره";
            this.btnEjare.Click += new System.EventHandler(this.btnEjare_Click);
            // 
            // btnPishForoush
            // 
            this.btnPishForoush.Name = "btnPishForoush";
            this.btnPishForoush.Text = "گزارش فعالیت های ساخت املاک";
            this.btnPishForoush.Click += new System.EventHandler(this.btnPishForoush_Click);
            // 
            // Index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImage = global::CompressDataNew.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new Size(983, 424);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnTitle);
            this.Controls.Add(this.ribbonControl1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(300, 400);
            this.Name = "Index";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سامانه آفلاین ارسال صورت معاملات فصلی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Index_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Index_FormClosing);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
