/*
 * Builds the main screen and runs the startup checks that follow it. For the CRM package it first
 * reads a serial-port row from the database and may open a caller ID port. It then clears the form
 * and rebuilds it as a four-row table layout: toolbar, a thin divider, the background work area
 * (pnArea) and a status bar. It reads settings from SqlClient queries, the fiscal and option
 * objects and the XML file at startDocPath, and it writes fields shared with the rest of the
 * partial class, such as IDcallerPort, pnArea, Prg1, Counter and Multipy. The order of steps
 * matters, because the toolbar and pnArea must exist before they are placed into rows.
 */
namespace Net.DRANELIA.UIManager.Forms
{
    using System;
    using System.Data;
    using SqlServer.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using Net.Landedor.UIManager.Forms.Base;
    using Net.Landedor.UIManager.Forms.Base.Message;
    using Net.Landedor.UIManager.Controls.Overriden;
    using Net.Landedor.Utils;
    using Net.DRANELIA.Foundation.Logic;
    using Net.DRANELIA.Foundation.Logic.Accounting;
    using Net.DRANELIA.Foundation.Logic.Global;
    using Net.DRANELIA.Foundation.Logic.UI;
    using Net.DRANELIA.Environment;

    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : BaseForm, IMainFormP
    {
        /// <summary>
        /// Can run more than once. Controls are cleared, the toolbar is built only while it is
        /// empty, and the Activated and tmCardex.Tick handlers are removed before being added
        /// again. Each event therefore ends up with one subscription after a repeated call.
        /// </summary>
        private void PrepareMenu()
        {
            // SecurityClass reads its static _SO, so that field is assigned before SetSecurityProp
            // runs.
            Net.DRANELIA.Foundation.Logic.SecurityClass._SO = SO;
            Net.DRANELIA.Foundation.Logic.SecurityClass.SetSecurityProp();

            SO.RunScript(null);
            // Only the CRM package configures the caller ID port. Every step inside the outer try
            // ends in an empty catch. A missing table, a bad number or a busy port therefore
            // leaves the port unconfigured, and the rest of the screen is still built.
            if (SO != null && SO.PackageCode == (int)SharedObjects.PackageCodes.CRM)
            {
                try
                {
                    DataTable dt = new DataTable();
                    using (SqlConnection con = new SqlConnection(SO.RootSqlConnection.ConnectionString))
                    {
                        con.Open();
                        // The SELECT runs inside its own transaction. On any exception the
                        // transaction is rolled back and the exception is rethrown, which lands in
                        // the outer empty catch.
                        using (SqlTransaction tr = con.BeginTransaction())
                        {
                            try
                            {

                                using (SqlCommand com = new SqlCommand("SELECT * FROM SetPortConfig", con, tr))
                                {
                                    using (SqlDataAdapter ad = new SqlDataAdapter(com))
                                    {
                                        ad.Fill(dt);
                                    }
                                }
                                tr.Commit();
                            }
                            catch
                            {
                                tr.Rollback();
                                throw;
                            }
                        }
                    }
                    // Only the first row of SetPortConfig is read. When the table is empty nothing
                    // about the port is set and _ipAddresses and _serverIp keep their previous
                    // values.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow rw = dt.Rows[0];
                        // IpAddresses is kept as comma-separated text. For example, "x,y" becomes
                        // a two-element array, and text with no comma becomes a single-element
                        // array.
                        _ipAddresses = rw["IpAddresses"].ToString().Split(new char[] { ',' });
                        _serverIp = rw["ServerIp"].ToString();
                        // The direct cast to bool expects a bit column. A DBNull here throws into
                        // the outer catch, so no port settings are applied.
                        if ((bool)rw["IsActive"])
                        {
                            rpDT = SO.AccountMan.GetPersonDataTable_IDCaller();
                            string pn = rw["PortName"].ToString().Trim();
                            string br = rw["BaudRate"].ToString().Trim();
                            string pb = rw["Parity"].ToString().Trim();
                            string sb = rw["StopBit"].ToString().Trim();
                            ADT = rw["AlertShowDelay"].ToString().Trim();
                            // Delays below 5 are replaced by 1, while 5 and above are kept. For
                            // example, 3 becomes 1 and 7 stays 7. Non-numeric text makes
                            // Convert.ToInt32 throw into the outer catch.
                            if (System.Convert.ToInt32(ADT) < 5)
                                ADT = "1";
                            // The alert close delay follows the adjusted value only if the alert
                            // component already exists.
                            if (radDesktopAlert1 != null)
                                radDesktopAlert1.AutoCloseDelay = System.Convert.ToInt32(ADT);
                            // pnValidate becomes true only when the configured name equals, by
                            // exact case-sensitive string comparison, one of the port names the
                            // machine reports.
                            string[] portNumList = SerialPorts.SerialPort.GetPortNames();
                            bool pnValidate = false;
                            DeviceType = rw["DeviceType"].ToString();
                            for (int i = 0; i < portNumList.Length; i++)
                            {
                                if (pn == portNumList[i])
                                {
                                    pnValidate = true;
                                    break;
                                }
                            }
                            // The port object is created and configured even when the name did not
                            // match. Only a matching port gets the DataReceived handler and is
                            // opened.
                            IDcallerPort = new SerialPorts.SerialPort();
                            IDcallerPort.PortName = pn;
                            IDcallerPort.DataBits = 8;
                            IDcallerPort.BaudRate = Convert.ToInt32(br);

                            // Parity is chosen by the text of its enum name. Any text without a
                            // case leaves the SerialPort default in place.
                            switch (pb)
                            {
                                case "None":
                                    IDcallerPort.Parity = SerialPorts.Parity.None;
                                    break;

                                case "Even":
                                    IDcallerPort.Parity = SerialPorts.Parity.Even;
                                    break;

                                case "Mark":
                                    IDcallerPort.Parity = SerialPorts.Parity.Mark;
                                    break;

                                case "Odd":
                                    IDcallerPort.Parity = SerialPorts.Parity.Odd;
                                    break;

                                case "Space":
                                    IDcallerPort.Parity = SerialPorts.Parity.Space;
                                    break;
                            }

                            // StopBits follows the same name matching as parity, and unmatched
                            // text keeps the default.
                            switch (sb)
                            {
                                case "One":
                                    IDcallerPort.StopBits = SerialPorts.StopBits.One;
                                    break;
                                case "None":
                                    IDcallerPort.StopBits = SerialPorts.StopBits.None;
                                    break;
                                case "OnePointFive":
                                    IDcallerPort.StopBits = SerialPorts.StopBits.OnePointFive;
                                    break;
                                case "Two":
                                    IDcallerPort.StopBits = SerialPorts.StopBits.Two;
                                    break;
                            }

                            if (pnValidate)
                            {
                                IDcallerPort.DataReceived +=
                                    new SerialPorts.SerialDataReceivedEventHandler(IDcallerPort_DataReceived);
                                // IsOpen is checked so that a port that is already open is not
                                // opened a second time.
                                if (!IDcallerPort.IsOpen)
                                    IDcallerPort.Open();
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            SO.setDemoType(DemoType);

            // The toolbar items are built only once. On later calls the existing _ToolStrip is
            // reused and only made visible again.
            if (_ToolStrip == null || _ToolStrip.Items.Count == 0)
                InitMenu();
            _ToolStrip.Visible = true;


            // Saving the logo and the signature is best effort. Any exception is swallowed so that
            // it never stops the screen from being built.
            try
            {
                SaveLogo(SO.dbName);
            }
            catch { }
            try
            {
                if (tbUN != null)
                    SaveSignature(tbUN.Text);
            }
            catch { }

            FreeWorkSpace();

            //
            // prepare main screen
            //
            this.SuspendLayout();
            this.BackgroundImage = null;
            this.ResumeLayout();
            //
            // MainForm
            //
            this.SuspendLayout();
            // Every existing child control, including a previous lyMain, is removed so the screen
            // is rebuilt from nothing.
            if (this.Controls.Count != 0)
            {
                this.Controls.Clear();
            }
            //
            // lyMain
            //
            lyMain = new CustTableLayoutPanel();
            {
                lyMain.SuspendLayout();
                lyMain.Dock = DockStyle.Fill;
                lyMain.ResumeLayout();
                lyMain.SuspendLayout();
                // lyMain stays hidden while its children are added and becomes visible near the
                // end of the method.
                lyMain.Visible = false;
                lyMain.ColumnCount = 1;
                lyMain.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                // The first three rows are the toolbar (38 px), a 1 px divider and the work area,
                // which takes the remaining space. A fourth 20 px row for the status bar is added
                // after pnArea is in place.
                lyMain.RowCount = 3;
                lyMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 38));
                lyMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 1));
                lyMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                this.Controls.Add(lyMain);
            }

            string str = "";


            // The current date is read in the Persian calendar so that the first twenty days of
            // its first month can be detected.
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            int Month = pc.GetMonth(DateTime.Now);
            int Day = pc.GetDayOfMonth(DateTime.Now);
            string Year = "";
            bool ChangeYear = false;

            // Inside that window, the year stored through GetNoruzBackGroundChange_Date is
            // compared with the first four characters of the system Jalali date. If they differ,
            // ChangeYear is set and SetNoruzBackGroundChange_Date is called. A null stored year
            // leaves ChangeYear false.
            if (Month == 1 && Day >= 1 && Day <= 20)
            {
                Year = SO.PackageMan.GetNoruzBackGroundChange_Date(SO.UMan.GetUserData(SO.UID).b);
                if (Year != null && Year != SO.ShamsiDate.GetSystemJalaliDate().Substring(0, 4))
                {
                    ChangeYear = true;
                    SO.PackageMan.SetNoruzBackGroundChange_Date(SO.UMan.GetUserData(SO.UID).b);
                }
            }

            // Chooses the built-in background for each package code. Only package 1 has a
            // ChangeYear variant. A code outside 1 to 6 leaves str empty.
            switch (SO.PackageCode)
            {
                case 1:
                    if (ChangeYear)
                    {
                        str = "Image\\Background\\Self2\\n4.jpg";
                    }
                    else
                    {
                        str = "Image\\Background\\Self2\\06.jpg";
                    }

                    break;
                case 2:
                    str = "Image\\Background\\Self2\\02.jpg";
                    break;

                case 3:
                    str = "Image\\Background\\Self2\\07.jpg";
                    break;

                case 4:
                    str = "Image\\Background\\Self2\\EnvDefault.jpeg";
                    break;
                case 5:
                    str = "Image\\Background\\Self2\\CRMbg.jpg";
                    break;
                case 6:
                    str = "Image\\Background\\Self2\\FObg.jpg";
                    break;
            }

            // In the demo setup, a recognised DemoType replaces the package image. Any other
            // DemoType keeps the image chosen by package.
            if (SharedObjects.SetupProgram == "Demo")
            {

                switch (DemoType)
                {
                    case "IR":
                        str = "Image\\Background\\Self2\\DemoIR.jpg";
                        break;
                    case "IONE":
                        str = "Image\\Background\\Self2\\DemoIONE.jpg";
                        break;

                    case "A":
                        str = "Image\\Background\\Self2\\DemoA.jpg";
                        break;
                    case "AS":
                        str = "Image\\Background\\Self2\\DemoAS.jpg";
                        break;
                }
            }

            // The relative path is resolved first. Unless ChangeYear is set, a background from
            // GetBackgroundImage() replaces it when that file exists. One from
            // GetBackgroundImage(SO.dbName) then wins over both, because it is checked last.
            string BackGroundPath = GlobalClass.GetRealPath(str);
            if (!ChangeYear)
            {
                string fileName = SO.PackageMan.GetBackgroundImage();

                if (System.IO.File.Exists(fileName))
                {
                    BackGroundPath = fileName;
                }

                string fileName2 = SO.PackageMan.GetBackgroundImage(SO.dbName);
                if (System.IO.File.Exists(fileName2))
                {
                    BackGroundPath = fileName2;
                }

            }

            //
            // pnMain
            //
            Control[] pnMainArr = lyMain.Controls.Find("pnArea", true);
            if (pnMainArr.Length != 0)
            {
                pnMainArr[0].Dispose();
            }

            //
            // status bar panel
            bool test = false;
            bool test2 = false;
            Net.DRANELIA.Foundation.Logic.Global.Options options = new Net.DRANELIA.Foundation.Logic.Global.Options(SO);



            // test simply mirrors the ISShowTimeDate option.
            if (options.AccOpt.ISShowTimeDate)
            {
                test = true;
            }
            else
            {
                test = false;
            }
            // The negation of "not Accounting, not HR, not Enviorment and not CRM" is "any of
            // Accounting, HR, Enviorment or CRM". FO is added on top of that, so test2 is true for
            // those five packages and false for the rest.
            if (!(SO.PackageCode != (int)SharedObjects.PackageCodes.Accounting && SO.PackageCode != (int)SharedObjects.PackageCodes.HR && SO.PackageCode != (int)SharedObjects.PackageCodes.Enviorment && SO.PackageCode != (int)Net.DRANELIA.Foundation.Logic.SharedObjects.PackageCodes.CRM) || SO.PackageCode == (int)Net.DRANELIA.Foundation.Logic.SharedObjects.PackageCodes.FO)
                test2 = true;
            // Payroll (HR) and CRM always pass true for the time and date display. Every other
            // package follows the ISShowTimeDate option held in test.
            if (SO.PackageCode == (int)SharedObjects.PackageCodes.HR)
                pnArea = new BGDoubleBufferPanel(BackGroundPath, false, true, test2, SO);
            else if (SO.PackageCode == (int)Net.DRANELIA.Foundation.Logic.SharedObjects.PackageCodes.CRM)
                pnArea = new BGDoubleBufferPanel(BackGroundPath, false, true, test2, SO);
            else
                pnArea = new BGDoubleBufferPanel(BackGroundPath, false, test, test2, SO);
            //
            // pnMain
            //
            {
                // pnArea is added to row 2, the percent row, while it is hidden and its layout is
                // suspended. Its background-change and shortcut-click events are routed to
                // handlers on this form.
                pnArea.Visible = false;
                pnArea.SuspendLayout();
                lyMain.Controls.Add(pnArea, 0, 2);
                pnArea.Dock = System.Windows.Forms.DockStyle.Fill;
                pnArea.Margin = new System.Windows.Forms.Padding(0);

                pnArea.backGroundChanged += new EventHandler(pnArea_backGroundChanged);
                pnArea.ShortCutControlCliked += new EventHandler(ob_shortCutClick);
            }

            // The status bar row is appended as a fixed 20 px fourth row below the work area.
            lyMain.RowCount = 4;
            lyMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));

            #region StatusBar

            // One bold 9 pt font is shared by the three status labels.
            Font MyFont = new Font("MM_Titr", 9, FontStyle.Bold);

            pnStatusBar = new Panel();
            // 
            // pnStatusBar
            //
            {
                lyMain.Controls.Add(pnStatusBar, 0, 3);
                pnStatusBar.Dock = System.Windows.Forms.DockStyle.Fill;
                pnStatusBar.Margin = new System.Windows.Forms.Padding(0);
                pnStatusBar.BackColor = Color.WhiteSmoke;
            }
            //
            // sbpWhoisLogedIn
            //

            TableLayoutPanel myOb = new TableLayoutPanel();

            Label fullName = new Label();
            Label cn = new Label();
            Label bn = new Label();

            myOb.Dock = DockStyle.Fill;
            // Seven columns in total. The two 50 percent columns at the edges centre the
            // fixed-width middle. The user name goes in column 1, the progress bar in column 2,
            // the company name in column 3 and the database label in column 5, leaving column 4 as
            // a 75 px gap.
            myOb.ColumnCount = 7;
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75));
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400));
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75));
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250));
            myOb.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            myOb.RowCount = 1;
            pnStatusBar.Controls.Add(myOb);

            // Progress bar
            {
                // Counter takes the VGLOG row count and Multipy takes ten percent of it by integer
                // division. For example, 57 rows give 570 / 100 = 5, and fewer than 10 rows give
                // 0.
                DataTable dt = new DataTable();
                SqlDataAdapter SQLDA_Temp = new SqlDataAdapter(" select * from VGLOG ", SO.FiscalSqlConnectionForProgress);
                SQLDA_Temp.Fill(dt);
                Counter = dt.Rows.Count;
                Multipy = (10 * dt.Rows.Count) / 100;
            }
            // PreCount starts equal to Counter.
            PreCount = Counter;
            // The progress bar starts hidden at 0 and advances 10 per step.
            Prg1 = new ProgressBar();

            Prg1.Size = new Size(200, 12);
            Prg1.Dock = System.Windows.Forms.DockStyle.Fill;
            Prg1.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
            Prg1.Step = 10;
            Prg1.Visible = false;
            Prg1.Value = 0;


            // Because && binds tighter than ||, the bar is placed when _selectedPackage is 0, or
            // when SO is non-null and the package is Accounting. The null check guards only the
            // second test.
            if (_selectedPackage == 0 || SO != null && SO.PackageCode == (int)SharedObjects.PackageCodes.Accounting)
                myOb.Controls.Add(Prg1, 2, 0);

            // tmCardex ticks every 3 seconds and tmMemory every second.
            tmCardex.Enabled = true;
            tmCardex.Interval = 3000;
            tmCardex.Tick -= new EventHandler(tmCardex_Tick);
            tmCardex.Tick += new EventHandler(tmCardex_Tick);

            tmMemory.Interval = 1000;
            tmMemory.Enabled = true;

            //
            // fullNameUser
            //
            {
                fullName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                fullName.Dock = System.Windows.Forms.DockStyle.Fill;
                fullName.ForeColor = System.Drawing.Color.Black;
                fullName.Font = MyFont;
                fullName.TextAlign = ContentAlignment.MiddleLeft;

                string Name = "";
                string[] arr;
                // The user-name label is filled only when the XML file at startDocPath exists. Its
                // text comes from the first un element in that file. Without the file the label
                // stays empty.
                if (System.IO.File.Exists(startDocPath))
                {
                    if (SO.MySetting.AccOpt.IsTelbebexCodeForAllDocuments)
                    {
                        startDoc.Load(startDocPath);
                        Name = "";
                        // Each comma-separated id is parsed and passed to GetSeperation, and the
                        // result is written as b:a. The pieces are joined with commas. For ids
                        // "3,7" this gives b(3):a(3),b(7):a(7).
                        arr = SO.MySetting.AccOpt.DefaultTelbebexIDSForUSerStr.ToString().Split(new char[] { ',' });

                        try
                        {
                            for (int i = 0; i < arr.Length; i++)
                            {
                                if (i != 0)
                                    Name += ",";

                                Name += SO.RecordMan.GetSeperation(int.Parse(arr[i])).b + @":" + SO.RecordMan.GetSeperation(int.Parse(arr[i])).a.ToString();
                            }
                        }
                        catch
                        {
                            // A non-numeric id makes int.Parse throw. A message box is shown, and
                            // the label keeps the pieces built before the failure.
                            Net.Landedor.UIManager.Forms.Base.Message.Box MessageBox = new Net.Landedor.UIManager.Forms.Base.Message.Box("بروز مشکل در کد تفکیک سند پیش فرض کاربر! لطفا حساب های پیش فرض کاربر کنترل شود.");
                            MessageBox.ShowDialog(this);
                            MessageBox.Dispose();
                        }

                        // Only this branch switches the label to right-to-left.
                        fullName.RightToLeft = RightToLeft.Yes;
                        fullName.Text = "نام كاربر : " + startDoc.SelectSingleNode("//un").InnerText + "(" + Name + ")";
                    }
                    else
                    {
                        startDoc.Load(startDocPath);
                        fullName.Text = "نام كاربر : " + startDoc.SelectSingleNode("//un").InnerText;
                    }
                }
                myOb.Controls.Add(fullName, 1, 0);
            }
            //
            // I_LABEL     
            //
            {
                cn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                cn.Dock = System.Windows.Forms.DockStyle.Fill;
                cn.ForeColor = System.Drawing.Color.Black;
                cn.Font = MyFont;
                cn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                // The company label and the book label read columns c and b of the row returned by
                // GetCurrentFiscal. That row is fetched separately for each label.
                cn.Text = "نام شركت : " + SO.PackageMan.GetCurrentFiscal()["c"].ToString();
                myOb.Controls.Add(cn, 3, 0);
            }
            //
            // sbpDatabaseName
            //
            {
                bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                bn.Dock = System.Windows.Forms.DockStyle.Fill;
                bn.ForeColor = System.Drawing.Color.Black;
                bn.Font = MyFont;
                bn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                bn.Text = "نام دفتر : " + SO.PackageMan.GetCurrentFiscal()["b"].ToString();

                bn.AutoSize = true;

                bn.Text += "  /  ";
                // The package name is appended by code after a " / " separator. A code with no
                // case leaves just the separator.
                switch (SO.PackageCode)
                {
                    case 1:
                        bn.Text += " حسابداری ";
                        break;
                    case 2:
                        bn.Text += " استهلاک ";
                        break;
                    case 4:
                        bn.Text += "انبار تعدادی";
                        break;
                    case 3:
                        bn.Text += "حقوق و دستمزد";
                        break;
                    case (int)SharedObjects.PackageCodes.CRM:
                        bn.Text += "ارتباط با مشتریان";
                        break;
                    case (int)SharedObjects.PackageCodes.FO:
                        bn.Text += "سفارشات خارجی";
                        break;
                }
                myOb.Controls.Add(bn, 5, 0);
            }

            str = SO.PackageMan.GetFiscalConfigString();
            // The character at index 13 of the fiscal config string controls the three labels: "0"
            // hides all of them and any other character shows them. A string shorter than 14
            // characters makes Substring throw here.
            if (str.Substring(13, 1) == "0")
            {
                fullName.Visible = cn.Visible = bn.Visible = false;
            }
            else
            {
                fullName.Visible = cn.Visible = bn.Visible = true;
            }

            #endregion

            // Row 0 is set back to 38 px, and the toolbar is placed into it only after the status
            // bar has been built.
            lyMain.RowStyles[0].Height = 38;
            lyMain.Controls.Add(_ToolStrip, 0, 0);


            // A black panel fills the 1 px row 1 and forms the divider between the toolbar and the
            // work area.
            Panel FlowPan = new Panel();
            {
                FlowPan.Dock = System.Windows.Forms.DockStyle.Fill;
                FlowPan.BackColor = Color.Black;
                FlowPan.Padding = new Padding(0);
                lyMain.Controls.Add(FlowPan, 0, 1);

            }
            // Layouts resume from the inside out: lyMain, then pnArea, then the form. Both panels
            // are then made visible.
            lyMain.ResumeLayout();
            pnArea.ResumeLayout();
            this.ResumeLayout();
            pnArea.Visible = true;
            lyMain.Visible = true;
            this.BackColor = Color.FromKnownColor(KnownColor.DimGray);

            // When _IsLogin is 0, the package publisher is created. For Accounting, MenuLoaded
            // also receives _isFirstTime by reference, so it can change that field. The DEP and
            // Environment publishers are only constructed.
            if (_IsLogin == 0)
            {
                switch (SO.PackageCode)
                {
                    case 1:
                        Net.DRANELIA.Accounting.Publisher pbl1 = new Net.DRANELIA.Accounting.Publisher(this, SO);
                        pbl1.MenuLoaded(ref _isFirstTime, _dt);
                        break;
                    case 2:
                        Net.DRANELIA.DEP.Publisher pbl2 = new Net.DRANELIA.DEP.Publisher(this, SO);
                        break;
                    case 4:
                        Net.DRANELIA.Environment.Publisher pbl4 = new Net.DRANELIA.Environment.Publisher(this, SO);
                        break;
                    default:
                        break;
                }
            }

            SelectLang("Farsi");
            // The main form state is set to Menu once the screen is built.
            DRANELIAMainFormState = DRANELIAMainFormStateEnum.Menu;

            // On a first run, the dropdown of the first toolbar item is opened and that item
            // selected. Both casts expect Items[0] to be a ToolStripDropDownButton.
            if (firstTime)
            {
                ToolStripDropDownButton t = _ToolStrip.Items[0] as ToolStripDropDownButton;
                ToolStripDropDownItem t2 = _ToolStrip.Items[0] as ToolStripDropDownItem;
                t2.ShowDropDown();
                t.Select();
            }

            // Removing the handler before adding it keeps a single Activated subscription when
            // this method runs again.
            this.Activated -= new EventHandler(MainForm_Activated);
            this.Activated += new EventHandler(MainForm_Activated);

            _ToolStrip.KeyDown += new KeyEventHandler(_ToolStrip_KeyDown);

            // ConfigSyncer runs on a fresh Options object, and any error it raises is ignored.
            try
            {
                Net.DRANELIA.Foundation.Logic.Global.Options opt = new Net.DRANELIA.Foundation.Logic.Global.Options(SO);
                opt.AccOpt.ConfigSyncer();
            }
            catch { }
            #region BackUpCheck
            if (_IsLogin == 0)
            {
                // The backup, deleted-record and difference checks run only when _IsLogin is 0 and
                // GetUserData(SO.UID).g is true.
                if (SO.UMan.GetUserData(SO.UID).g)
                {
                    #region new Backup Route
                    {

                        // A missing fiscal row, or a DBNull UserBackPath, leaves st null. That
                        // case offers to open BackupFormGlobal.
                        DataRow fiscalDR = SO.PackageMan.GetFiscalDataRowByName(SO.dbName);
                        string st = null;
                        if (fiscalDR != null)
                        {
                            if (fiscalDR["UserBackPath"] != DBNull.Value)
                                st = fiscalDR["UserBackPath"].ToString();
                        }
                        if (st == null)
                        {
                            YesNo yesno;
                            if (SO.LanguageCode == "EN")
                            {
                                yesno = new YesNo("Automatic backup setting is not configure. Would you like set it?");
                                yesno.RightToLeft = RightToLeft.No;
                            }
                            else
                                yesno = new YesNo("تنظیمات پشتیبانی خودکار انجام نشده است. آیا تمایل به تنظیم آن دارید؟");
                            if (yesno.ShowDialog(this) == DialogResult.OK)
                            {
                                Net.DRANELIA.Management.UI.Forms.BackupRestore.BackupFormGlobal fbak = new Net.DRANELIA.Management.UI.Forms.BackupRestore.BackupFormGlobal();
                                fbak.ShowDialog(this);
                                fbak.Dispose();
                            }
                            yesno.Dispose();

                        }
                        else
                        {
                            // When a path is stored, whether its directory exists is checked only
                            // for the listed dbInstance names. Several of them are checked only
                            // when ClientsCount is 1. For any other instance the path is not
                            // checked.
                            if ((SharedObjects.dbInstance == "TARA2014AS") || (SharedObjects.dbInstance == "TARA2014A") || (SharedObjects.dbInstance == "TARA2014IONEG") || (SharedObjects.dbInstance == "TARA2014IRG") || (SharedObjects.dbInstance == "TARA2014NAS" && SharedObjects.ClientsCount == 1) || (SharedObjects.dbInstance == "TARA2014NA" && SharedObjects.ClientsCount == 1) || (SharedObjects.dbInstance == "TARA2014NIONE" && SharedObjects.ClientsCount == 1) || (SharedObjects.dbInstance == "TARA2014NIR" && SharedObjects.ClientsCount == 1) || SharedObjects.dbInstance == "TARAHELPER2014")
                            {
                                if (!System.IO.Directory.Exists(st))
                                {

                                    YesNo yesno;
                                    if (SO.LanguageCode == "EN")
                                    {
                                        yesno = new YesNo("Path for automatic backup is not currect. Would you like set it?");
                                        yesno.RightToLeft = RightToLeft.No;
                                    }
                                    else
                                        yesno = new YesNo("مسیر مشخص شده در تنظیمات پشتیبانی خودکار صحیح نمی باشد. آیا تمایل به تنظیم آن دارید؟");
                                    if (yesno.ShowDialog(this) == DialogResult.OK)
                                    {
                                        Net.DRANELIA.Management.UI.Forms.BackupRestore.BackupFormGlobal fbak = new Net.DRANELIA.Management.UI.Forms.BackupRestore.BackupFormGlobal();
                                        fbak.ShowDialog(this);
                                        fbak.Dispose();
                                    }
                                    yesno.Dispose();
                                }

                            }
                        }
                    }

                    #endregion
                    // The GetRecordDS result is used only for Accounting. More than 100 rows
                    // prompts the user, so 101 rows prompts and 100 does not. On OK, publisher
                    // item 605 is hosted in a new MainForm2, which is shown modally.
                    DataTable dt = SO.RecordMan.GetRecordDS(true, 4, -1);
                    if (SO.PackageCode == (int)SharedObjects.PackageCodes.Accounting)
                    {
                        if (dt.Rows.Count > 100)
                        {
                            YesNo yesno = new YesNo("تعداد سند های حذف شده حداکثر صد عدد می تواند باشد. آیا تمایل به کاهش آن دارید ");


                            if (yesno.ShowDialog(this) == DialogResult.OK)
                            {
                                MainForm2 mf = new MainForm2();
                                mf.AppSharedObjects = this.AppSharedObjects;
                                Net.DRANELIA.Accounting.Publisher ap = new Net.DRANELIA.Accounting.Publisher(mf, SO);
                                int index = ap.Publish("605", "");
                                mf.ShowDialog();
                                GC.Collect();
                            }
                            yesno.Dispose();
                        }
                    }
                    // For Accounting or Environment with IsDefferntQuantityEnvAndAcc on, the
                    // difference report is run. Any rows in it lead to an offer to show them. On
                    // OK, the report panel is drawn in a modal MainForm2 using the same lstd
                    // parameters.
                    if ((SO.PackageCode == (int)SharedObjects.PackageCodes.Accounting || SO.PackageCode == (int)SharedObjects.PackageCodes.Enviorment) && SO.MySetting.AccOpt.IsDefferntQuantityEnvAndAcc)
                    {
                        var lstd = new Net.DRANELIA.Foundation.Logic.Accounting.UParam.ListSale_Data();
                        DataTable dt1 = SO.AccountingReportMan.GetDefferentQuantityEnvAndAccReport_ENV(lstd, false);

                        if (dt1.Rows.Count > 0)
                        {
                            YesNo yesno;
                            if (SO.LanguageCode == "EN")
                            {
                                yesno = new YesNo("There is Defference between Environment And Accounting. Would you like show it?");
                                yesno.RightToLeft = RightToLeft.No;
                            }
                            else
                                yesno = new YesNo("موجودی انبار تعدادی و حسابداری مغایرت دارد. آیا تمایل به نمایش آن را دارید؟");

                            if (yesno.ShowDialog(this) == DialogResult.OK)
                            {
                                MainForm2 mf = new MainForm2();
                                mf.AppSharedObjects = this.AppSharedObjects;
                                ((IMainFormP)mf).DrawPanel("DefferentQuantityEnvAndAcc", lstd);
                                mf.ShowDialog(this);
                                // After the modal closes, this form's DialogResult is set back to
                                // None.
                                this.DialogResult = DialogResult.None;
                                GC.Collect();
                            }
                            yesno.Dispose();
                        }
                    }
                }
            }
            #endregion
        }
    }
}
