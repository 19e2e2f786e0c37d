namespace CustomChartCtl {
    
    
    public partial class CustomChart {
        
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.SaveFileDialog SaveFile1;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton btnPrintMultiPage;
        private System.Windows.Forms.ToolStripButton btnReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnBack;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtTotalPages;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.HScrollBar Hsc1;
        private System.Windows.Forms.VScrollBar Vsc1;
        private System.Windows.Forms.ToolStripButton btnColorSettings;
        private System.Windows.Forms.ToolStripDropDownButton btn2D3D;
        private System.Windows.Forms.ToolStripMenuItem btn3D;
        private System.Windows.Forms.ToolStripMenuItem btn2D;
        private System.Windows.Forms.ToolStripComboBox comboZoom;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel Status1;
        public dotnetCHARTING.WinForms.Chart chart1;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripTextBox txtNumElm;
        private System.Windows.Forms.ToolStripButton btnPage;
        private System.Windows.Forms.ToolStripButton btnUnPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox comboShadow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripComboBox comboYScale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripTextBox txtLineWidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripComboBox comboSeriesType;
        private System.Windows.Forms.ToolStripDropDownButton btnChartType;
        private System.Windows.Forms.ToolStripButton btnBar;
        private System.Windows.Forms.ToolStripButton btnHorzBar;
        private System.Windows.Forms.ToolStripDropDownButton btnPie;
        private System.Windows.Forms.ToolStripMenuItem mnuSinglePie;
        private System.Windows.Forms.ToolStripMenuItem mnuMultiPie;
        private System.Windows.Forms.ToolStripMenuItem mnuOtherShape;
        private System.Windows.Forms.ToolStripMenuItem mnuLine;
        private System.Windows.Forms.ToolStripMenuItem mnuSpline;
        private System.Windows.Forms.ToolStripMenuItem btnCone;
        private System.Windows.Forms.ToolStripMenuItem mnubtnCylinder;
        private System.Windows.Forms.ToolStripMenuItem btnPyramid;
        private System.Windows.Forms.ToolStripButton btnTire;
        private System.Windows.Forms.WebBrowser IE1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripDropDownButton btnAnnot;
        private System.Windows.Forms.ToolStripButton btnShowAnnot;
        private System.Windows.Forms.ToolStripButton btnHideAnnot;
        private System.Windows.Forms.ToolStripDropDownButton btnValues;
        private System.Windows.Forms.ToolStripButton btnShowValues;
        private System.Windows.Forms.ToolStripButton btnHideValues;
        private System.Windows.Forms.ToolStripButton btnCloseIE;
        private System.Windows.Forms.ToolStripButton btnPreview;
        private System.Windows.Forms.ToolStripButton btnSpline;
        private System.Windows.Forms.ToolStripButton btnLine;
        private System.Windows.Forms.ToolStripButton btnCylider;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripButton btnSaveTemplate;
        private System.Windows.Forms.ToolStripButton btnLoadTemplate;
        private System.Windows.Forms.OpenFileDialog OpenFile1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnGrid;
        public System.Windows.Forms.ToolStripComboBox comboTemplate;
        private System.Windows.Forms.ToolStripButton btnNum;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.Button btnGrid2;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomChart));
            dotnetCHARTING.WinForms.ChartArea _ChartArea1 = new dotnetCHARTING.WinForms.ChartArea();
            dotnetCHARTING.WinForms.Background _Background1 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Element _Element1 = new dotnetCHARTING.WinForms.Element();
            dotnetCHARTING.WinForms.SubValue _SubValue1 = new dotnetCHARTING.WinForms.SubValue();
            dotnetCHARTING.WinForms.Line _Line1 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot1 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.LegendEntry _LegendEntry1 = new dotnetCHARTING.WinForms.LegendEntry();
            dotnetCHARTING.WinForms.Background _Background2 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line2 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot2 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Line _Line3 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Label _Label1 = new dotnetCHARTING.WinForms.Label();
            dotnetCHARTING.WinForms.Hotspot _Hotspot3 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Truncation _Truncation1 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.LegendBox _LegendBox1 = new dotnetCHARTING.WinForms.LegendBox();
            dotnetCHARTING.WinForms.Background _Background3 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.LegendEntry _LegendEntry2 = new dotnetCHARTING.WinForms.LegendEntry();
            dotnetCHARTING.WinForms.Background _Background4 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line4 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot4 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Label _Label2 = new dotnetCHARTING.WinForms.Label();
            dotnetCHARTING.WinForms.Hotspot _Hotspot5 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Truncation _Truncation2 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.LegendEntry _LegendEntry3 = new dotnetCHARTING.WinForms.LegendEntry();
            dotnetCHARTING.WinForms.Background _Background5 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line5 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot6 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Line _Line6 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line7 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Shadow _Shadow1 = new dotnetCHARTING.WinForms.Shadow();
            dotnetCHARTING.WinForms.Line _Line8 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Shadow _Shadow2 = new dotnetCHARTING.WinForms.Shadow();
            dotnetCHARTING.WinForms.Box _Box1 = new dotnetCHARTING.WinForms.Box();
            dotnetCHARTING.WinForms.Background _Background6 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line9 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Label _Label3 = new dotnetCHARTING.WinForms.Label();
            dotnetCHARTING.WinForms.Hotspot _Hotspot7 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Truncation _Truncation3 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.Line _Line10 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Shadow _Shadow3 = new dotnetCHARTING.WinForms.Shadow();
            dotnetCHARTING.WinForms.Axis _Axis1 = new dotnetCHARTING.WinForms.Axis();
            dotnetCHARTING.WinForms.AxisTick _AxisTick1 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line12 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line13 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.TimeIntervalAdvanced _TimeIntervalAdvanced1 = new dotnetCHARTING.WinForms.TimeIntervalAdvanced();
            dotnetCHARTING.WinForms.Line _Line14 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.ScaleRange _ScaleRange1 = new dotnetCHARTING.WinForms.ScaleRange();
            dotnetCHARTING.WinForms.Line _Line15 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.TimeIntervalAdvanced _TimeIntervalAdvanced2 = new dotnetCHARTING.WinForms.TimeIntervalAdvanced();
            dotnetCHARTING.WinForms.AxisTick _AxisTick2 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line16 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line17 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Axis _Axis2 = new dotnetCHARTING.WinForms.Axis();
            dotnetCHARTING.WinForms.Background _Background7 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.AxisTick _AxisTick3 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line18 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line19 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.ScaleRange _ScaleRange2 = new dotnetCHARTING.WinForms.ScaleRange();
            dotnetCHARTING.WinForms.Line _Line20 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.TimeIntervalAdvanced _TimeIntervalAdvanced3 = new dotnetCHARTING.WinForms.TimeIntervalAdvanced();
            dotnetCHARTING.WinForms.AxisTick _AxisTick4 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line21 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line22 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Axis _Axis3 = new dotnetCHARTING.WinForms.Axis();
            dotnetCHARTING.WinForms.AxisTick _AxisTick5 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line23 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line24 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line25 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.ScaleRange _ScaleRange3 = new dotnetCHARTING.WinForms.ScaleRange();
            dotnetCHARTING.WinForms.Line _Line26 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.TimeIntervalAdvanced _TimeIntervalAdvanced4 = new dotnetCHARTING.WinForms.TimeIntervalAdvanced();
            dotnetCHARTING.WinForms.AxisTick _AxisTick6 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line27 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line28 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Element _Element2 = new dotnetCHARTING.WinForms.Element();
            dotnetCHARTING.WinForms.SubValue _SubValue2 = new dotnetCHARTING.WinForms.SubValue();
            dotnetCHARTING.WinForms.Line _Line29 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot8 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.LegendEntry _LegendEntry4 = new dotnetCHARTING.WinForms.LegendEntry();
            dotnetCHARTING.WinForms.Background _Background8 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line30 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot9 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.SmartLabel _SmartLabel1 = new dotnetCHARTING.WinForms.SmartLabel();
            dotnetCHARTING.WinForms.Hotspot _Hotspot10 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Line _Line31 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Truncation _Truncation4 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.Shadow _Shadow4 = new dotnetCHARTING.WinForms.Shadow();
            dotnetCHARTING.WinForms.Hotspot _Hotspot11 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Truncation _Truncation5 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.ChartArea _ChartArea2 = new dotnetCHARTING.WinForms.ChartArea();
            dotnetCHARTING.WinForms.Background _Background9 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Element _Element3 = new dotnetCHARTING.WinForms.Element();
            dotnetCHARTING.WinForms.SubValue _SubValue3 = new dotnetCHARTING.WinForms.SubValue();
            dotnetCHARTING.WinForms.Line _Line32 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot12 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.LegendEntry _LegendEntry5 = new dotnetCHARTING.WinForms.LegendEntry();
            dotnetCHARTING.WinForms.Background _Background10 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line33 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Hotspot _Hotspot13 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Line _Line34 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Label _Label4 = new dotnetCHARTING.WinForms.Label();
            dotnetCHARTING.WinForms.Hotspot _Hotspot14 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Truncation _Truncation6 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.Line _Line35 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Shadow _Shadow5 = new dotnetCHARTING.WinForms.Shadow();
            dotnetCHARTING.WinForms.Box _Box2 = new dotnetCHARTING.WinForms.Box();
            dotnetCHARTING.WinForms.Background _Background11 = new dotnetCHARTING.WinForms.Background();
            dotnetCHARTING.WinForms.Line _Line36 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Label _Label5 = new dotnetCHARTING.WinForms.Label();
            dotnetCHARTING.WinForms.Hotspot _Hotspot15 = new dotnetCHARTING.WinForms.Hotspot();
            dotnetCHARTING.WinForms.Truncation _Truncation7 = new dotnetCHARTING.WinForms.Truncation();
            dotnetCHARTING.WinForms.Line _Line37 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Shadow _Shadow6 = new dotnetCHARTING.WinForms.Shadow();
            dotnetCHARTING.WinForms.Axis _Axis4 = new dotnetCHARTING.WinForms.Axis();
            dotnetCHARTING.WinForms.AxisTick _AxisTick7 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line38 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line39 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.TimeIntervalAdvanced _TimeIntervalAdvanced5 = new dotnetCHARTING.WinForms.TimeIntervalAdvanced();
            dotnetCHARTING.WinForms.ScaleRange _ScaleRange4 = new dotnetCHARTING.WinForms.ScaleRange();
            dotnetCHARTING.WinForms.Line _Line40 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.TimeIntervalAdvanced _TimeIntervalAdvanced6 = new dotnetCHARTING.WinForms.TimeIntervalAdvanced();
            dotnetCHARTING.WinForms.AxisTick _AxisTick8 = new dotnetCHARTING.WinForms.AxisTick();
            dotnetCHARTING.WinForms.Line _Line41 = new dotnetCHARTING.WinForms.Line();
            dotnetCHARTING.WinForms.Line _Line42 = new dotnetCHARTING.WinForms.Line();
            SaveFile1 = new System.Windows.Forms.SaveFileDialog();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            txtPage = new System.Windows.Forms.ToolStripTextBox();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            txtTotalPages = new System.Windows.Forms.ToolStripTextBox();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            btnPreview = new System.Windows.Forms.ToolStripButton();
            btnPrintMultiPage = new System.Windows.Forms.ToolStripButton();
            btnReport = new System.Windows.Forms.ToolStripButton();
            copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            btnChartType = new System.Windows.Forms.ToolStripDropDownButton();
            btnBar = new System.Windows.Forms.ToolStripButton();
            btnHorzBar = new System.Windows.Forms.ToolStripButton();
            btnPie = new System.Windows.Forms.ToolStripDropDownButton();
            mnuSinglePie = new System.Windows.Forms.ToolStripMenuItem();
            mnuMultiPie = new System.Windows.Forms.ToolStripMenuItem();
            btnTire = new System.Windows.Forms.ToolStripButton();
            mnuOtherShape = new System.Windows.Forms.ToolStripMenuItem();
            btnCone = new System.Windows.Forms.ToolStripMenuItem();
            btnPyramid = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            btnSpline = new System.Windows.Forms.ToolStripButton();
            btnLine = new System.Windows.Forms.ToolStripButton();
            btnCylider = new System.Windows.Forms.ToolStripButton();
            mnuSpline = new System.Windows.Forms.ToolStripMenuItem();
            mnuLine = new System.Windows.Forms.ToolStripMenuItem();
            mnubtnCylinder = new System.Windows.Forms.ToolStripMenuItem();
            btn2D3D = new System.Windows.Forms.ToolStripDropDownButton();
            btn3D = new System.Windows.Forms.ToolStripMenuItem();
            btn2D = new System.Windows.Forms.ToolStripMenuItem();
            btnNext = new System.Windows.Forms.ToolStripButton();
            btnBack = new System.Windows.Forms.ToolStripButton();
            comboZoom = new System.Windows.Forms.ToolStripComboBox();
            btnColorSettings = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            btnLoadTemplate = new System.Windows.Forms.ToolStripButton();
            comboTemplate = new System.Windows.Forms.ToolStripComboBox();
            btnSaveTemplate = new System.Windows.Forms.ToolStripButton();
            Hsc1 = new System.Windows.Forms.HScrollBar();
            Vsc1 = new System.Windows.Forms.VScrollBar();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            txtNumElm = new System.Windows.Forms.ToolStripTextBox();
            btnPage = new System.Windows.Forms.ToolStripButton();
            btnUnPage = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            comboShadow = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            btnAnnot = new System.Windows.Forms.ToolStripDropDownButton();
            btnShowAnnot = new System.Windows.Forms.ToolStripButton();
            btnHideAnnot = new System.Windows.Forms.ToolStripButton();
            btnValues = new System.Windows.Forms.ToolStripDropDownButton();
            btnShowValues = new System.Windows.Forms.ToolStripButton();
            btnHideValues = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            comboYScale = new System.Windows.Forms.ToolStripComboBox();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            txtLineWidth = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            comboSeriesType = new System.Windows.Forms.ToolStripComboBox();
            btnCloseIE = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            btnGrid = new System.Windows.Forms.ToolStripButton();
            btnHelp = new System.Windows.Forms.ToolStripButton();
            btnNum = new System.Windows.Forms.ToolStripButton();
            panel1 = new System.Windows.Forms.Panel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            Status1 = new System.Windows.Forms.ToolStripStatusLabel();
            chart1 = new dotnetCHARTING.WinForms.Chart();
            IE1 = new System.Windows.Forms.WebBrowser();
            btnSet = new System.Windows.Forms.Button();
            txtWidth = new System.Windows.Forms.TextBox();
            txtHeight = new System.Windows.Forms.TextBox();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            OpenFile1 = new System.Windows.Forms.OpenFileDialog();
            btnGrid2 = new System.Windows.Forms.Button();
            toolStrip1.SuspendLayout();
            toolStrip2.SuspendLayout();
            panel1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chart1)).BeginInit();
            chart1.SuspendLayout();
            SuspendLayout();
            // 
            // SaveFile1
            // 
            SaveFile1.Filter = "Bitmap Files|*.bmp|All Files|*.*";
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 47);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(35, 44);
            toolStripLabel1.Text = "صفحه";
            // 
            // txtPage
            // 
            txtPage.Name = "txtPage";
            txtPage.Size = new System.Drawing.Size(30, 47);
            txtPage.TextBox.MinimumSize = new System.Drawing.Size(30, 0);
            txtPage.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPage_KeyDown);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new System.Drawing.Size(14, 44);
            toolStripLabel2.Text = "از";
            // 
            // txtTotalPages
            // 
            txtTotalPages.Name = "txtTotalPages";
            txtTotalPages.ReadOnly = true;
            txtTotalPages.Size = new System.Drawing.Size(30, 47);
            txtTotalPages.TextBox.MinimumSize = new System.Drawing.Size(30, 0);
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    saveToolStripButton,
                    toolStripSeparator3,
                    btnPreview,
                    btnPrintMultiPage,
                    btnReport,
                    toolStripSeparator,
                    copyToolStripButton,
                    toolStripSeparator1,
                    btnChartType,
                    toolStripSeparator2,
                    btn2D3D,
                    btnNext,
                    toolStripLabel1,
                    txtPage,
                    toolStripLabel2,
                    txtTotalPages,
                    btnBack,
            comboZoom,
            btnColorSettings,
            toolStripSeparator4,
            btnLoadTemplate,
            comboTemplate,
            btnSaveTemplate});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1028, 47);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            saveToolStripButton.Name = "saveToolStripButton";
            saveToolStripButton.Size = new System.Drawing.Size(44, 44);
            saveToolStripButton.Text = "ذخيره تصوير نمودار";
            saveToolStripButton.Click += new System.EventHandler(saveToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 47);
            // 
            // btnPreview
            // 
            btnPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            btnPreview.ImageTransparentColor = System.Drawing.Color.White;
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new System.Drawing.Size(44, 44);
            btnPreview.Text = "پيش نمايش چاپ";
            btnPreview.Click += new System.EventHandler(btnPreview_Click);
            // 
            // btnPrintMultiPage
            // 
            btnPrintMultiPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrintMultiPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintMultiPage.Image")));
            btnPrintMultiPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrintMultiPage.Name = "btnPrintMultiPage";
            btnPrintMultiPage.Size = new System.Drawing.Size(44, 44);
            btnPrintMultiPage.Text = "چاپ";
            btnPrintMultiPage.Click += new System.EventHandler(btnPreview2_Click);
            // 
            // btnReport
            // 
            btnReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            btnReport.ImageTransparentColor = System.Drawing.Color.White;
            btnReport.Name = "btnReport";
            btnReport.Size = new System.Drawing.Size(44, 44);
            btnReport.Text = "توليد گزارش HTML";
            btnReport.Click += new System.EventHandler(btnReport_Click);
            // 
            // copyToolStripButton
            // 
            copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            copyToolStripButton.Name = "copyToolStripButton";
            copyToolStripButton.Size = new System.Drawing.Size(44, 44);
            copyToolStripButton.Text = "كپي كردن تصوير نمودار در حافظه";
            copyToolStripButton.Click += new System.EventHandler(copyToolStripButton_Click);
            // 
            // btnChartType
            // 
            btnChartType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnChartType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    btnBar,
                    btnHorzBar,
                    btnPie,
                    btnTire,
                    mnuOtherShape,
                    toolStripSeparator10,
                    btnSpline,
                    btnLine,
                    btnCylider,
                    mnuSpline,
                    mnuLine,
                    mnubtnCylinder});
            btnChartType.Image = ((System.Drawing.Image)(resources.GetObject("btnChartType.Image")));
            btnChartType.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChartType.Name = "btnChartType";
            btnChartType.Size = new System.Drawing.Size(53, 44);
            btnChartType.Text = "نوع نمودار";
            // 
            // btnBar
            // 
            btnBar.Image = ((System.Drawing.Image)(resources.GetObject("btnBar.Image")));
            btnBar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBar.Name = "btnBar";
            btnBar.Size = new System.Drawing.Size(63, 20);
            btnBar.Text = "ميله اي";
            btnBar.Click += new System.EventHandler(btnBar_Click);
            // 
            // btnHorzBar
            // 
            btnHorzBar.Image = ((System.Drawing.Image)(resources.GetObject("btnHorzBar.Image")));
            btnHorzBar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHorzBar.Name = "btnHorzBar";
            btnHorzBar.Size = new System.Drawing.Size(91, 20);
            btnHorzBar.Text = "ميله اي افقي";
            btnHorzBar.Click += new System.EventHandler(btnHorzBar_Click);
            // 
            // btnPie
            // 
            btnPie.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    mnuSinglePie,
                    mnuMultiPie});
            btnPie.Image = ((System.Drawing.Image)(resources.GetObject("btnPie.Image")));
            btnPie.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPie.Name = "btnPie";
            btnPie.Size = new System.Drawing.Size(66, 20);
            btnPie.Text = "قرصي";
            // 
            // mnuSinglePie
            // 
            mnuSinglePie.Name = "mnuSinglePie";
            mnuSinglePie.Size = new System.Drawing.Size(124, 22);
            mnuSinglePie.Text = "تك قرصي";
            mnuSinglePie.Click += new System.EventHandler(mnuSinglePie_Click);
            // 
            // mnuMultiPie
            // 
            mnuMultiPie.Name = "mnuMultiPie";
            mnuMultiPie.Size = new System.Drawing.Size(124, 22);
            mnuMultiPie.Text = "چند قرصي";
            mnuMultiPie.Click += new System.EventHandler(mnuMultiPie_Click);
            // 
            // btnTire
            // 
            btnTire.Image = ((System.Drawing.Image)(resources.GetObject("btnTire.Image")));
            btnTire.ImageTransparentColor = System.Drawing.SystemColors.Control;
            btnTire.Name = "btnTire";
            btnTire.Size = new System.Drawing.Size(41, 20);
            btnTire.Text = "تاير";
            btnTire.Click += new System.EventHandler(btnTire_Click);
            // 
            // mnuOtherShape
            // 
            mnuOtherShape.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    btnCone,
                    btnPyramid});
            mnuOtherShape.Name = "mnuOtherShape";
            mnuOtherShape.Size = new System.Drawing.Size(151, 22);
            mnuOtherShape.Text = "شكل هاي ديگر";
            mnuOtherShape.Visible = false;
            // 
            // btnCone
            // 
            btnCone.Name = "btnCone";
            btnCone.Size = new System.Drawing.Size(104, 22);
            btnCone.Text = "مخروط";
            btnCone.Visible = false;
            btnCone.Click += new System.EventHandler(btnCone_Click);
            // 
            // btnPyramid
            // 
            btnPyramid.Name = "btnPyramid";
            btnPyramid.Size = new System.Drawing.Size(104, 22);
            btnPyramid.Text = "هرم";
            btnPyramid.Visible = false;
            btnPyramid.Click += new System.EventHandler(btnPyramid_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(148, 6);
            // 
            // btnSpline
            // 
            btnSpline.Image = ((System.Drawing.Image)(resources.GetObject("btnSpline.Image")));
            btnSpline.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSpline.Name = "btnSpline";
            btnSpline.Size = new System.Drawing.Size(77, 20);
            btnSpline.Text = "خط منحني";
            btnSpline.Click += new System.EventHandler(mnuSpline_Click);
            // 
            // btnLine
            // 
            btnLine.Image = ((System.Drawing.Image)(resources.GetObject("btnLine.Image")));
            btnLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLine.Name = "btnLine";
            btnLine.Size = new System.Drawing.Size(84, 20);
            btnLine.Text = "خط شكسته";
            btnLine.Click += new System.EventHandler(mnuLine_Click);
            // 
            // btnCylider
            // 
            btnCylider.Image = ((System.Drawing.Image)(resources.GetObject("btnCylider.Image")));
            btnCylider.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCylider.Name = "btnCylider";
            btnCylider.Size = new System.Drawing.Size(62, 20);
            btnCylider.Text = "استوانه";
            btnCylider.Click += new System.EventHandler(btnCylinder_Click);
            // 
            // mnuSpline
            // 
            mnuSpline.Name = "mnuSpline";
            mnuSpline.Size = new System.Drawing.Size(151, 22);
            mnuSpline.Text = "خط منحني";
            mnuSpline.Visible = false;
            mnuSpline.Click += new System.EventHandler(mnuSpline_Click);
            // 
            // mnuLine
            // 
            mnuLine.Name = "mnuLine";
            mnuLine.Size = new System.Drawing.Size(151, 22);
            mnuLine.Text = "خط شكسته";
            mnuLine.Visible = false;
            mnuLine.Click += new System.EventHandler(mnuLine_Click);
            // 
            // mnubtnCylinder
            // 
            mnubtnCylinder.Name = "mnubtnCylinder";
            mnubtnCylinder.Size = new System.Drawing.Size(151, 22);
            mnubtnCylinder.Text = "استوانه";
            mnubtnCylinder.Visible = false;
            mnubtnCylinder.Click += new System.EventHandler(btnCylinder_Click);
            // 
            // btn2D3D
            // 
            btn2D3D.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btn2D3D.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    btn3D,
                    btn2D});
            btn2D3D.Image = ((System.Drawing.Image)(resources.GetObject("btn2D3D.Image")));
            btn2D3D.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn2D3D.Name = "btn2D3D";
            btn2D3D.Size = new System.Drawing.Size(53, 44);
            btn2D3D.Text = "دو يا سه بعدي بودن نمودار";
            // 
            // btn3D
            // 
            btn3D.Image = ((System.Drawing.Image)(resources.GetObject("btn3D.Image")));
            btn3D.Name = "btn3D";
            btn3D.Size = new System.Drawing.Size(119, 22);
            btn3D.Text = "سه بعدي";
            btn3D.Click += new System.EventHandler(btn3D_Click);
            // 
            // btn2D
            // 
            btn2D.Image = ((System.Drawing.Image)(resources.GetObject("btn2D.Image")));
            btn2D.Name = "btn2D";
            btn2D.Size = new System.Drawing.Size(119, 22);
            btn2D.Text = "دو بعدي";
            btn2D.Click += new System.EventHandler(btn2D_Click);
            // 
            // btnNext
            // 
            btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNext.Name = "btnNext";
            btnNext.Size = new System.Drawing.Size(44, 44);
            btnNext.Text = "صفحه بعد";
            btnNext.Click += new System.EventHandler(btnNext_Click);
            // 
            // btnBack
            // 
            btnBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            btnBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(44, 44);
            btnBack.Text = "صفحه قبل";
            btnBack.Click += new System.EventHandler(btnBack_Click);
            // 
            // comboZoom
            // 
            comboZoom.DropDownWidth = 30;
            comboZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            comboZoom.Items.AddRange(new object[] {
                    "500%",
                    "200%",
                    "150%",
                    "100%",
                    "75%",
                    "50%",
                    "20%",
                    "10%"});
            comboZoom.Name = "comboZoom";
            comboZoom.Size = new System.Drawing.Size(75, 47);
            comboZoom.Text = "100%";
            comboZoom.ToolTipText = "بزرگنمايي";
            comboZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(comboZoom_KeyDown);
            comboZoom.SelectedIndexChanged += new System.EventHandler(comboZoom_SelectedIndexChanged);
            // 
            // btnColorSettings
            // 
            btnColorSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnColorSettings.Image = global::CustomChartCtl.Properties.Resources.color1;
            btnColorSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnColorSettings.Name = "btnColorSettings";
            btnColorSettings.Size = new System.Drawing.Size(44, 44);
            btnColorSettings.Text = "تنظيم رنگ ها";
            btnColorSettings.Click += new System.EventHandler(btnSettings_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 47);
            // 
            // btnLoadTemplate
            // 
            btnLoadTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnLoadTemplate.Image = global::CustomChartCtl.Properties.Resources.open148x48_24_bit;
            btnLoadTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLoadTemplate.Name = "btnLoadTemplate";
            btnLoadTemplate.Size = new System.Drawing.Size(44, 44);
            btnLoadTemplate.Text = "Load Template";
            btnLoadTemplate.Visible = false;
            btnLoadTemplate.Click += new System.EventHandler(btnLoadTemplate_Click);
            // 
            // comboTemplate
            // 
            comboTemplate.MaxDropDownItems = 20;
            comboTemplate.Name = "comboTemplate";
            comboTemplate.Size = new System.Drawing.Size(80, 47);
            comboTemplate.KeyDown += new System.Windows.Forms.KeyEventHandler(comboTemplate_KeyDown);
            comboTemplate.SelectedIndexChanged += new System.EventHandler(comboTemplate_SelectedIndexChanged);
            // 
            // btnSaveTemplate
            // 
            btnSaveTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSaveTemplate.Image = global::CustomChartCtl.Properties.Resources.savexml;
            btnSaveTemplate.ImageTransparentColor = System.Drawing.Color.White;
            btnSaveTemplate.Name = "btnSaveTemplate";
            btnSaveTemplate.Size = new System.Drawing.Size(44, 44);
            btnSaveTemplate.Text = "Save Template";
            btnSaveTemplate.Click += new System.EventHandler(btnSaveTemplate_Click);
            // 
            // Hsc1
            // 
            Hsc1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Hsc1.Location = new System.Drawing.Point(0, 441);
            Hsc1.Name = "Hsc1";
            Hsc1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Hsc1.Size = new System.Drawing.Size(1028, 17);
            Hsc1.TabIndex = 3;
            Hsc1.Visible = false;
            Hsc1.Scroll += new System.Windows.Forms.ScrollEventHandler(Hsc1_Scroll);
            // 
            // Vsc1
            // 
            Vsc1.Dock = System.Windows.Forms.DockStyle.Right;
            Vsc1.Location = new System.Drawing.Point(1011, 47);
            Vsc1.Name = "Vsc1";
            Vsc1.Size = new System.Drawing.Size(17, 394);
            Vsc1.TabIndex = 4;
            Vsc1.Visible = false;
            Vsc1.Scroll += new System.Windows.Forms.ScrollEventHandler(Vsc1_Scroll);
            // 
            // toolStrip2
            // 
            toolStrip2.ImageScalingSize = new System.Drawing.Size(40, 40);
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    toolStripLabel3,
                    txtNumElm,
                    btnPage,
                    btnUnPage,
                    toolStripSeparator5,
                    toolStripLabel4,
                    comboShadow,
                    toolStripSeparator6,
                    btnAnnot,
                    btnValues,
                    toolStripSeparator7,
                    comboYScale,
                    toolStripSeparator8,
                    txtLineWidth,
                    toolStripSeparator9,
                    comboSeriesType,
                    btnCloseIE,
                    toolStripSeparator11,
                    btnGrid,
                    btnHelp,
                    btnNum});
            toolStrip2.Location = new System.Drawing.Point(0, 47);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(1011, 60);
            toolStrip2.TabIndex = 5;
            toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new System.Drawing.Size(61, 57);
            toolStripLabel3.Text = "تعداد عناصر";
            // 
            // txtNumElm
            // 
            txtNumElm.Name = "txtNumElm";
            txtNumElm.Size = new System.Drawing.Size(50, 60);
            txtNumElm.TextBox.MinimumSize = new System.Drawing.Size(50, 0);
            txtNumElm.ToolTipText = "تعداد عناصر در هر صفحه";
            txtNumElm.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNumElm_KeyDown);
            // 
            // btnPage
            // 
            btnPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPage.Image")));
            btnPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPage.Name = "btnPage";
            btnPage.Size = new System.Drawing.Size(44, 57);
            btnPage.Text = "انجام صفحه بندي";
            btnPage.Click += new System.EventHandler(btnPage_Click);
            // 
            // btnUnPage
            // 
            btnUnPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnUnPage.Image = ((System.Drawing.Image)(resources.GetObject("btnUnPage.Image")));
            btnUnPage.ImageTransparentColor = System.Drawing.Color.Black;
            btnUnPage.Name = "btnUnPage";
            btnUnPage.Size = new System.Drawing.Size(44, 57);
            btnUnPage.Text = "حذف صفحه بندي";
            btnUnPage.Click += new System.EventHandler(btnUnPage_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripLabel4
            // 
            toolStripLabel4.Name = "toolStripLabel4";
            toolStripLabel4.Size = new System.Drawing.Size(61, 57);
            toolStripLabel4.Text = "افكت سايه:";
            // 
            // comboShadow
            // 
            comboShadow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboShadow.Items.AddRange(new object[] {
                    "",
                    "One",
                    "Two",
                    "Three",
                    "Four",
                    "Five"});
            comboShadow.Name = "comboShadow";
            comboShadow.Size = new System.Drawing.Size(75, 60);
            comboShadow.ToolTipText = "ميزان افكت سايه";
            comboShadow.SelectedIndexChanged += new System.EventHandler(comboShadow_SelectedIndexChanged);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 60);
            // 
            // btnAnnot
            // 
            btnAnnot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAnnot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    btnShowAnnot,
                    btnHideAnnot});
            btnAnnot.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnot.Image")));
            btnAnnot.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAnnot.Name = "btnAnnot";
            btnAnnot.Size = new System.Drawing.Size(53, 57);
            btnAnnot.Text = "سرستون نويسي";
            // 
            // btnShowAnnot
            // 
            btnShowAnnot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnShowAnnot.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAnnot.Image")));
            btnShowAnnot.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnShowAnnot.Name = "btnShowAnnot";
            btnShowAnnot.Size = new System.Drawing.Size(23, 20);
            btnShowAnnot.Text = "حذف سرستون ها";
            btnShowAnnot.Click += new System.EventHandler(btnShowAnnot_Click);
            // 
            // btnHideAnnot
            // 
            btnHideAnnot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnHideAnnot.Image = ((System.Drawing.Image)(resources.GetObject("btnHideAnnot.Image")));
            btnHideAnnot.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHideAnnot.Name = "btnHideAnnot";
            btnHideAnnot.Size = new System.Drawing.Size(23, 20);
            btnHideAnnot.Text = "نمايش سرستون ها";
            btnHideAnnot.Click += new System.EventHandler(btnRemoveAnnot_Click);
            // 
            // btnValues
            // 
            btnValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnValues.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    btnShowValues,
                    btnHideValues});
            btnValues.Image = ((System.Drawing.Image)(resources.GetObject("btnValues.Image")));
            btnValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnValues.Name = "btnValues";
            btnValues.Size = new System.Drawing.Size(53, 57);
            btnValues.Text = "نمايش مقادير";
            // 
            // btnShowValues
            // 
            btnShowValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnShowValues.Image = ((System.Drawing.Image)(resources.GetObject("btnShowValues.Image")));
            btnShowValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnShowValues.Name = "btnShowValues";
            btnShowValues.Size = new System.Drawing.Size(23, 20);
            btnShowValues.Text = "نمايش مقادير";
            btnShowValues.Click += new System.EventHandler(btnShowValues_Click);
            // 
            // btnHideValues
            // 
            btnHideValues.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnHideValues.Image = ((System.Drawing.Image)(resources.GetObject("btnHideValues.Image")));
            btnHideValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHideValues.Name = "btnHideValues";
            btnHideValues.Size = new System.Drawing.Size(23, 20);
            btnHideValues.Text = "مخفي كردن مقادير";
            btnHideValues.Click += new System.EventHandler(btnHideValues_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 60);
            // 
            // comboYScale
            // 
            comboYScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboYScale.Items.AddRange(new object[] {
                    "عادي",
                    "طبقه اي"});
            comboYScale.Name = "comboYScale";
            comboYScale.Size = new System.Drawing.Size(75, 60);
            comboYScale.ToolTipText = "Y مقياس محور";
            comboYScale.SelectedIndexChanged += new System.EventHandler(comboYScale_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(6, 60);
            // 
            // txtLineWidth
            // 
            txtLineWidth.Name = "txtLineWidth";
            txtLineWidth.Size = new System.Drawing.Size(40, 60);
            txtLineWidth.TextBox.MinimumSize = new System.Drawing.Size(40, 0);
            txtLineWidth.Text = "1";
            txtLineWidth.ToolTipText = "كلفتي خط";
            txtLineWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(txtLineWidth_KeyDown);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(6, 60);
            // 
            // comboSeriesType
            // 
            comboSeriesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboSeriesType.Items.AddRange(new object[] {
                    "ميله",
                    "خط",
                    "استوانه"});
            comboSeriesType.Name = "comboSeriesType";
            comboSeriesType.Size = new System.Drawing.Size(75, 60);
            comboSeriesType.ToolTipText = "نوع نمايش گروه مقادير";
            comboSeriesType.Visible = false;
            comboSeriesType.SelectedIndexChanged += new System.EventHandler(comboSeriesType_SelectedIndexChanged);
            comboSeriesType.Click += new System.EventHandler(comboSeriesType_Click);
            // 
            // btnCloseIE
            // 
            btnCloseIE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnCloseIE.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseIE.Image")));
            btnCloseIE.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCloseIE.Name = "btnCloseIE";
            btnCloseIE.Size = new System.Drawing.Size(44, 57);
            btnCloseIE.Text = "بستن گزارش";
            btnCloseIE.Visible = false;
            btnCloseIE.Click += new System.EventHandler(btnCloseIE_Click);
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(6, 60);
            // 
            // btnGrid
            // 
            btnGrid.Image = global::CustomChartCtl.Properties.Resources.database_table48x48_8_bit;
            btnGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGrid.Name = "btnGrid";
            btnGrid.Size = new System.Drawing.Size(100, 57);
            btnGrid.Text = "ورود اطلاعات نمودار";
            btnGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnGrid.Click += new System.EventHandler(btnGrid_Click);
            // 
            // btnHelp
            // 
            btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(44, 57);
            btnHelp.Text = "راهنمايي";
            btnHelp.Click += new System.EventHandler(btnHelp_Click);
            // 
            // btnNum
            // 
            btnNum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNum.Image = global::CustomChartCtl.Properties.Resources.tools;
            btnNum.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnNum.Name = "btnNum";
            btnNum.Size = new System.Drawing.Size(44, 57);
            btnNum.Text = "toolStripButton1";
            btnNum.Visible = false;
            btnNum.Click += new System.EventHandler(btnNum_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(statusStrip1);
            panel1.Controls.Add(chart1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 107);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1011, 334);
            panel1.TabIndex = 6;
            // 
            // statusStrip1
            // 
            statusStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    Status1});
            statusStrip1.Location = new System.Drawing.Point(0, 0);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(907, 22);
            statusStrip1.TabIndex = 7;
            statusStrip1.Text = "statusStrip1";
            statusStrip1.Visible = false;
            // 
            // Status1
            // 
            Status1.Name = "Status1";
            Status1.Size = new System.Drawing.Size(0, 17);
            // 
            // chart1
            // 
            chart1.Application = "";
            chart1.ApplicationDNC = "";
            chart1.BackColor = System.Drawing.Color.Black;
            chart1.Background.Color = System.Drawing.Color.White;
            chart1.BackgroundImage = global::CustomChartCtl.Properties.Resources.color1;
            _Background1.Color = System.Drawing.Color.White;
            _Background1.HatchColor = System.Drawing.Color.White;
            _Background1.SecondaryColor = System.Drawing.Color.Red;
            _ChartArea1.Background = _Background1;
            _Line1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(28)))), ((int)(((byte)(59)))));
            _SubValue1.Line = _Line1;
            _SubValue1.Name = "";
            _Element1.DefaultSubValue = _SubValue1;
            _Element1.Hotspot = _Hotspot1;
            _LegendEntry1.Background = _Background2;
            _Line2.Color = System.Drawing.Color.Empty;
            _LegendEntry1.DividerLine = _Line2;
            _LegendEntry1.Hotspot = _Hotspot2;
            _LegendEntry1.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _Element1.LegendEntry = _LegendEntry1;
            _Element1.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _Element1.XAxisTick = null;
            _Element1.YAxisTick = null;
            _ChartArea1.DefaultElement = _Element1;
            _Line3.Color = System.Drawing.Color.LightGray;
            _ChartArea1.InteriorLine = _Line3;
            _Label1.Font = new System.Drawing.Font("Tahoma", 8F);
            _Label1.Hotspot = _Hotspot3;
            _Label1.Truncation = _Truncation1;
            _ChartArea1.Label = _Label1;
            _Background3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(219)))));
            _LegendBox1.Background = _Background3;
            _LegendBox1.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Round;
            _LegendEntry2.Background = _Background4;
            _Line4.Color = System.Drawing.Color.Empty;
            _LegendEntry2.DividerLine = _Line4;
            _LegendEntry2.Hotspot = _Hotspot4;
            _Label2.Hotspot = _Hotspot5;
            _Label2.Truncation = _Truncation2;
            _LegendEntry2.LabelStyle = _Label2;
            _LegendEntry2.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _LegendBox1.DefaultEntry = _LegendEntry2;
            _LegendEntry3.Background = _Background5;
            _Line5.Color = System.Drawing.Color.Gray;
            _LegendEntry3.DividerLine = _Line5;
            _LegendEntry3.Hotspot = _Hotspot6;
            _LegendEntry3.Name = "Name";
            _LegendEntry3.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _LegendEntry3.SortOrder = -1;
            _LegendEntry3.Value = "Value";
            _LegendEntry3.Visible = false;
            _LegendBox1.HeaderEntry = _LegendEntry3;
            _Line6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            _LegendBox1.InteriorLine = _Line6;
            _LegendBox1.LabelStyle = _Label2;
            _Line7.Color = System.Drawing.Color.Gray;
            _LegendBox1.Line = _Line7;
            _LegendBox1.Padding = 4;
            _LegendBox1.Position = dotnetCHARTING.WinForms.LegendBoxPosition.BottomRight;
            _LegendBox1.Shadow = _Shadow1;
            _LegendBox1.Template = " %Icon %Name";
            _LegendBox1.Visible = true;
            _ChartArea1.LegendBox = _LegendBox1;
            _Line8.Color = System.Drawing.Color.Gray;
            _ChartArea1.Line = _Line8;
            _Shadow2.Color = System.Drawing.Color.Gray;
            _ChartArea1.Shadow = _Shadow2;
            _ChartArea1.StartDateOfYear = new System.DateTime(((long)(0)));
            _Background6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(219)))));
            _Box1.Background = _Background6;
            _Line9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            _Box1.InteriorLine = _Line9;
            _Label3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(45)))), ((int)(((byte)(38)))));
            _Label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            _Label3.Hotspot = _Hotspot7;
            _Label3.Truncation = _Truncation3;
            _Box1.Label = _Label3;
            _Line10.Color = System.Drawing.Color.Gray;
            _Box1.Line = _Line10;
            _Box1.Position = null;
            _Box1.Shadow = _Shadow3;
            _Box1.Visible = true;
            _ChartArea1.TitleBox = _Box1;
            _Line12.Color = System.Drawing.Color.LightGray;
            _AxisTick1.GridLine = _Line12;
            _Line13.Length = 3;
            _AxisTick1.Line = _Line13;
            _Axis1.DefaultTick = _AxisTick1;
            _Axis1.GaugeLabelMode = dotnetCHARTING.WinForms.GaugeLabelMode.Default;
            _Axis1.GaugeNeedleType = dotnetCHARTING.WinForms.GaugeNeedleType.Default;
            _Axis1.LabelMarker = null;
            _TimeIntervalAdvanced1.Start = new System.DateTime(((long)(0)));
            _TimeIntervalAdvanced1.TimeSpan = new System.TimeSpan(((long)(0)));
            _Axis1.MinorTimeIntervalAdvanced = _TimeIntervalAdvanced1;
            _Line14.Color = System.Drawing.Color.Gray;
            _Axis1.ScaleBreakLine = _Line14;
            _Axis1.ScaleRange = _ScaleRange1;
            _Axis1.SmartScaleBreakLimit = 2;
            _Axis1.TickLabelSeparatorLine = _Line15;
            _Axis1.TimeInterval = dotnetCHARTING.WinForms.TimeInterval.Default;
            _TimeIntervalAdvanced2.Start = new System.DateTime(((long)(0)));
            _TimeIntervalAdvanced2.TimeSpan = new System.TimeSpan(((long)(0)));
            _Axis1.TimeIntervalAdvanced = _TimeIntervalAdvanced2;
            _Line16.Color = System.Drawing.Color.Red;
            _AxisTick2.GridLine = _Line16;
            _Line17.Length = 3;
            _AxisTick2.Line = _Line17;
            _Axis1.ZeroTick = _AxisTick2;
            _ChartArea1.XAxis = _Axis1;
            _Background7.Color = System.Drawing.Color.White;
            _Background7.HatchColor = System.Drawing.Color.White;
            _Axis2.AlternateGridBackground = _Background7;
            _Line18.Color = System.Drawing.Color.LightGray;
            _AxisTick3.GridLine = _Line18;
            _Line19.Length = 3;
            _AxisTick3.Line = _Line19;
            _Axis2.DefaultTick = _AxisTick3;
            _Axis2.GaugeLabelMode = dotnetCHARTING.WinForms.GaugeLabelMode.Default;
            _Axis2.GaugeNeedleType = dotnetCHARTING.WinForms.GaugeNeedleType.Default;
            _Axis2.LabelMarker = null;
            _Axis2.MinorTimeIntervalAdvanced = _TimeIntervalAdvanced1;
            _Axis2.ScaleRange = _ScaleRange2;
            _Axis2.SmartScaleBreakLimit = 2;
            _Axis2.TickLabelMode = dotnetCHARTING.WinForms.TickLabelMode.Many;
            _Axis2.TickLabelSeparatorLine = _Line20;
            _Axis2.TickNumberMaximum = 20;
            _Axis2.TimeInterval = dotnetCHARTING.WinForms.TimeInterval.Default;
            _TimeIntervalAdvanced3.Start = new System.DateTime(((long)(0)));
            _TimeIntervalAdvanced3.TimeSpan = new System.TimeSpan(((long)(0)));
            _Axis2.TimeIntervalAdvanced = _TimeIntervalAdvanced3;
            _Line21.Color = System.Drawing.Color.Red;
            _AxisTick4.GridLine = _Line21;
            _Line22.Length = 3;
            _AxisTick4.Line = _Line22;
            _Axis2.ZeroTick = _AxisTick4;
            _ChartArea1.YAxis = _Axis2;
            chart1.ChartArea = _ChartArea1;
            chart1.Controls.Add(btnGrid2);
            chart1.Controls.Add(IE1);
            chart1.Controls.Add(btnSet);
            chart1.Controls.Add(txtWidth);
            chart1.Controls.Add(txtHeight);
            chart1.DataGrid = null;
            _Line23.Color = System.Drawing.Color.LightGray;
            _AxisTick5.GridLine = _Line23;
            _Line24.Length = 3;
            _AxisTick5.Line = _Line24;
            _Axis3.DefaultTick = _AxisTick5;
            _Axis3.GaugeLabelMode = dotnetCHARTING.WinForms.GaugeLabelMode.Default;
            _Axis3.GaugeNeedleType = dotnetCHARTING.WinForms.GaugeNeedleType.Default;
            _Axis3.LabelMarker = null;
            _Axis3.MinorTimeIntervalAdvanced = _TimeIntervalAdvanced1;
            _Line25.Color = System.Drawing.Color.Gray;
            _Axis3.ScaleBreakLine = _Line25;
            _Axis3.ScaleRange = _ScaleRange3;
            _Axis3.SmartScaleBreakLimit = 2;
            _Axis3.TickLabelSeparatorLine = _Line26;
            _Axis3.TimeInterval = dotnetCHARTING.WinForms.TimeInterval.Default;
            _TimeIntervalAdvanced4.Start = new System.DateTime(((long)(0)));
            _TimeIntervalAdvanced4.TimeSpan = new System.TimeSpan(((long)(0)));
            _Axis3.TimeIntervalAdvanced = _TimeIntervalAdvanced4;
            _Line27.Color = System.Drawing.Color.Red;
            _AxisTick6.GridLine = _Line27;
            _Line28.Length = 3;
            _AxisTick6.Line = _Line28;
            _Axis3.ZeroTick = _AxisTick6;
            chart1.DefaultAxis = _Axis3;
            chart1.DefaultCultureName = "";
            _SubValue2.Line = _Line29;
            _SubValue2.Name = "";
            _Element2.DefaultSubValue = _SubValue2;
            _Element2.Hotspot = _Hotspot8;
            _LegendEntry4.Background = _Background8;
            _Line30.Color = System.Drawing.Color.Empty;
            _LegendEntry4.DividerLine = _Line30;
            _LegendEntry4.Hotspot = _Hotspot9;
            _LegendEntry4.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _Element2.LegendEntry = _LegendEntry4;
            _Element2.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _SmartLabel1.Color = System.Drawing.Color.Empty;
            _SmartLabel1.Hotspot = _Hotspot10;
            _SmartLabel1.Line = _Line31;
            _SmartLabel1.Truncation = _Truncation4;
            _Element2.SmartLabel = _SmartLabel1;
            _Element2.XAxisTick = null;
            _Element2.YAxisTick = null;
            chart1.DefaultElement = _Element2;
            chart1.DefaultShadow = _Shadow4;
            chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            chart1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            chart1.FunnelNozzleWidthPercentage = 35;
            chart1.Location = new System.Drawing.Point(0, 0);
            chart1.Name = "chart1";
            chart1.NoDataLabel.Hotspot = _Hotspot11;
            chart1.NoDataLabel.Text = "No Data";
            chart1.NoDataLabel.Truncation = _Truncation5;
            chart1.Palette = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(154)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(48)))), ((int)(((byte)(99))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(206))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(0)))), ((int)(((byte)(99))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(130)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(101)))), ((int)(((byte)(206))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(207)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(255)))), ((int)(((byte)(206))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(156))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(207)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(154)))), ((int)(((byte)(206))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(154)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(156))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(207)))), ((int)(((byte)(206))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(207)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(154)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(101)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(101)))), ((int)(((byte)(156))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(150)))), ((int)(((byte)(148))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(99))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(154)))), ((int)(((byte)(99))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(48)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(48)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(48)))), ((int)(((byte)(99))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(156))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(132))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))))};
            chart1.Size = new System.Drawing.Size(1011, 334);
            chart1.SmartLabelLine = _Line31;
            chart1.SpacingPercentageNested = 4;
            chart1.StartDateOfYear = new System.DateTime(((long)(0)));
            chart1.TabIndex = 6;
            chart1.TempDirectory = "C:\\Documents and Settings\\User\\Local Settings\\Temp\\";
            chart1.ToolTipTemplate = "";
            _Background9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            _ChartArea2.Background = _Background9;
            _SubValue3.Line = _Line32;
            _SubValue3.Name = "";
            _Element3.DefaultSubValue = _SubValue3;
            _Element3.Hotspot = _Hotspot12;
            _LegendEntry5.Background = _Background10;
            _Line33.Color = System.Drawing.Color.Empty;
            _LegendEntry5.DividerLine = _Line33;
            _LegendEntry5.Hotspot = _Hotspot13;
            _LegendEntry5.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _Element3.LegendEntry = _LegendEntry5;
            _Element3.ShapeType = dotnetCHARTING.WinForms.ShapeType.Default;
            _Element3.XAxisTick = null;
            _Element3.YAxisTick = null;
            _ChartArea2.DefaultElement = _Element3;
            _Line34.Color = System.Drawing.Color.LightGray;
            _ChartArea2.InteriorLine = _Line34;
            _Label4.Font = new System.Drawing.Font("Tahoma", 8F);
            _Label4.Hotspot = _Hotspot14;
            _Label4.Truncation = _Truncation6;
            _ChartArea2.Label = _Label4;
            _ChartArea2.LegendBox = null;
            _Line35.Color = System.Drawing.Color.Gray;
            _ChartArea2.Line = _Line35;
            _ChartArea2.Shadow = _Shadow5;
            _ChartArea2.StartDateOfYear = new System.DateTime(((long)(0)));
            _Background11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(219)))));
            _Box2.Background = _Background11;
            _Line36.Color = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            _Box2.InteriorLine = _Line36;
            _Label5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(45)))), ((int)(((byte)(38)))));
            _Label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            _Label5.Hotspot = _Hotspot15;
            _Label5.Truncation = _Truncation7;
            _Box2.Label = _Label5;
            _Line37.Color = System.Drawing.Color.Gray;
            _Box2.Line = _Line37;
            _Box2.Position = null;
            _Box2.Shadow = _Shadow6;
            _Box2.Visible = true;
            _ChartArea2.TitleBox = _Box2;
            _ChartArea2.XAxis = _Axis1;
            _Line38.Color = System.Drawing.Color.LightGray;
            _AxisTick7.GridLine = _Line38;
            _Line39.Length = 3;
            _AxisTick7.Line = _Line39;
            _Axis4.DefaultTick = _AxisTick7;
            _Axis4.GaugeLabelMode = dotnetCHARTING.WinForms.GaugeLabelMode.Default;
            _Axis4.GaugeNeedleType = dotnetCHARTING.WinForms.GaugeNeedleType.Default;
            _Axis4.LabelMarker = null;
            _TimeIntervalAdvanced5.Start = new System.DateTime(((long)(0)));
            _TimeIntervalAdvanced5.TimeSpan = new System.TimeSpan(((long)(0)));
            _Axis4.MinorTimeIntervalAdvanced = _TimeIntervalAdvanced5;
            _Axis4.ScaleRange = _ScaleRange4;
            _Axis4.SmartScaleBreakLimit = 2;
            _Axis4.TickLabelSeparatorLine = _Line40;
            _Axis4.TimeInterval = dotnetCHARTING.WinForms.TimeInterval.Default;
            _TimeIntervalAdvanced6.Start = new System.DateTime(((long)(0)));
            _TimeIntervalAdvanced6.TimeSpan = new System.TimeSpan(((long)(0)));
            _Axis4.TimeIntervalAdvanced = _TimeIntervalAdvanced6;
            _Line41.Color = System.Drawing.Color.Red;
            _AxisTick8.GridLine = _Line41;
            _Line42.Length = 3;
            _AxisTick8.Line = _Line42;
            _Axis4.ZeroTick = _AxisTick8;
            _ChartArea2.YAxis = _Axis4;
            chart1.VolumeArea = _ChartArea2;
            // 
            // IE1
            // 
            IE1.Location = new System.Drawing.Point(765, 225);
            IE1.MinimumSize = new System.Drawing.Size(20, 20);
            IE1.Name = "IE1";
            IE1.Size = new System.Drawing.Size(129, 67);
            IE1.TabIndex = 5;
            IE1.Visible = false;
            // 
            // btnSet
            // 
            btnSet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            btnSet.Location = new System.Drawing.Point(883, 155);
            btnSet.Name = "btnSet";
            btnSet.Size = new System.Drawing.Size(45, 23);
            btnSet.TabIndex = 4;
            btnSet.Text = "Set";
            btnSet.UseVisualStyleBackColor = true;
            btnSet.Visible = false;
            // 
            // txtWidth
            // 
            txtWidth.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtWidth.Location = new System.Drawing.Point(765, 157);
            txtWidth.Name = "txtWidth";
            txtWidth.Size = new System.Drawing.Size(53, 23);
            txtWidth.TabIndex = 2;
            txtWidth.Text = "800";
            txtWidth.Visible = false;
            // 
            // txtHeight
            // 
            txtHeight.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txtHeight.Location = new System.Drawing.Point(824, 157);
            txtHeight.Name = "txtHeight";
            txtHeight.Size = new System.Drawing.Size(53, 23);
            txtHeight.TabIndex = 3;
            txtHeight.Text = "600";
            txtHeight.Visible = false;
            // 
            // printPreviewDialog1
            // 
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            // 
            // OpenFile1
            // 
            OpenFile1.FileName = "openFileDialog1";
            // 
            // btnGrid2
            // 
            btnGrid2.Image = global::CustomChartCtl.Properties.Resources.database_table48x48_8_bit;
            btnGrid2.Location = new System.Drawing.Point(137, 77);
            btnGrid2.Name = "btnGrid2";
            btnGrid2.Size = new System.Drawing.Size(165, 57);
            btnGrid2.TabIndex = 7;
            btnGrid2.Text = "ورود اطلاعات نمودار";
            btnGrid2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnGrid2.UseVisualStyleBackColor = true;
            btnGrid2.Visible = false;
            // 
            // CustomChart
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(panel1);
            Controls.Add(toolStrip2);
            Controls.Add(Vsc1);
            Controls.Add(Hsc1);
            Controls.Add(toolStrip1);
            Name = "CustomChart";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Size = new System.Drawing.Size(1028, 458);
            Load += new System.EventHandler(this.CustomChart_Load);
            Resize += new System.EventHandler(this.CustomChart_Resize);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chart1)).EndInit();
            chart1.ResumeLayout(false);
            chart1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
