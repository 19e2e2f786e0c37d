/*
 * Handles a menu selection on the main form by finding the selected code's row in _dt, running
 * user-count and server-lock checks for some items, and handing the code to the Publisher of the
 * current package. The Publisher runs either on this form or inside a MainForm2 that is shown as a
 * modal dialog. AppSharedObjects is copied into that MainForm2 before publishing and, on most
 * paths, copied back afterwards; OpenLastMenu then reopens the drop-down path of the chosen item.
 * Panels are built in two phases: a BackgroundWorker's DoWork creates the layout controls and top
 * buttons from the panelN XML node, and its completed handler attaches them to the form and
 * creates the panel's UserControl by reflection. Two progress methods read VGLOG rows to drive the
 * Prg1 bar, but only while the form is in the Menu state.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using SqlServer.Data.SqlClient;

using Net.Landedor.Utils;
using Net.Landedor.UIManager;
using Net.Landedor.UIManager.Controls.Overriden;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.DRANELIA.UIManager;
using Net.DRANELIA.Foundation;
using Net.DRANELIA.Foundation.Logic;
using Net.DRANELIA.Foundation.Logic.UI;

using System.ComponentModel;
using TD.Eyefinder;
using System.IO;
using System.Windows.Input;
using Net.DRANELIA.Foundation.Logic.Global;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    /// فرم اصلی برنامه
    /// </summary>
    public partial class MainForm : BaseForm, IMainFormP
    {
        /// <summary>
        /// Runs a menu code through the accounting Publisher once the server-lock check passes.
        /// With showDialog true, the publisher gets this form and main2, and this method never
        /// shows main2. With false, it gets only main2, which is then shown modally and disposed
        /// here. Either way AppSharedObjects is copied into main2 first and back afterwards, so
        /// changes made inside main2 reach this form.
        /// </summary>
        public void AfterSelectAnItem(bool showDialog, DataRow[] dr , MainForm2 main2)
        {
            // When the check fails nothing is published: a message box says the server lock is not
            // connected, and PrepareLogin runs.
            if (SO.PackageMan.CheckServerLock())
            {
                if (showDialog)
                {
                    main2.AppSharedObjects = AppSharedObjects;
                    Net.DRANELIA.Accounting.Publisher Tmp = new Net.DRANELIA.Accounting.Publisher(this, main2, SO);
                    // dr[0] is the row Selected_Items found for Code; its "d" value is passed
                    // along with the code.
                    int res = Tmp.Publish(Code, dr[0]["d"].ToString());
                    // A result of 1 re-enters Selected_Items with the stored _sender, so the same
                    // menu item is processed again from the top.
                    if (res == 1)
                    {
                        Selected_Items(_sender, null);
                    }
                    // Copied back after Publish so that any change main2 made to the shared
                    // objects is kept by this form.
                    AppSharedObjects = main2.AppSharedObjects;
                    OpenLastMenu();
                    SO.RunScript(null);
                }
                else
                {
                    main2.AppSharedObjects = AppSharedObjects;
                    Net.DRANELIA.Accounting.Publisher Tmp2 = new Net.DRANELIA.Accounting.Publisher(main2, SO);
                    // The result decides what happens before the dialog opens: 1 lets main2 handle
                    // the item through its own Selected_Items, 0 reopens this form's menu, and any
                    // other value goes straight to the dialog.
                    int result = Tmp2.Publish(Code, dr[0]["d"].ToString());
                    if (result == 1)
                    {
                        main2.Selected_Items(_sender, null);
                    }
                    else if (result == 0)
                        OpenLastMenu();
                    // ShowDialog blocks until main2 closes; only then are its shared objects
                    // copied back and the form disposed, so the copy must stay between these two
                    // calls.
                    main2.ShowDialog();
                    AppSharedObjects = main2.AppSharedObjects;
                    main2.Dispose();
                    // Forces a garbage collection right after main2 is released.
                    GC.Collect();
                    // Runs even when OpenLastMenu already ran for a result of 0, so the menu path
                    // is restored after the dialog closes.
                    OpenLastMenu();
                    // The arcpunc may have changed, so the RunScript must be run.
                    if (Code != "401")
                    {
                        SO.RunScript(null);
                    }
                }
            }
            else
            {
                Box box = new Box("قفل سرور متصل نمی باشد. لطفا قفل سیستم سرور را متصل و پس از چند دقیقه مجددا وارد شوید.");
                box.ShowDialog(this);
                box.Dispose();
                PrepareLogin();
            }
        }
        /// <summary>
        /// Click handler for a menu item whose Name is the menu code. It stores the code, its first
        /// digit and the sender in fields, then runs the online-user check for certain codes. After
        /// that it picks a publisher by SO.PackageCode and by the code or the row's "d" value.
        /// </summary>
        void Selected_Items(object sender, EventArgs e)
        {
            // main2 is created before the branch is known; several branches that publish on this
            // form dispose it without showing it.
            MainForm2 main2 = new MainForm2();
            _selctedItemCode = ((ToolStripMenuItem)sender).Name;
            firstTime = false;
            DataRow[] dr = null;
            // dr[0] below is the first row matching the filter, for example "c = 30801" for an
            // item named "30801".
            dr = _dt.Select("c = " + _selctedItemCode);
            Code = dr[0]["c"].ToString();
            // MenuIndex is the first digit of the code; for example, "30801" gives 3.
            MenuIndex = Convert.ToInt32(Code.Substring(0, 1));
            // _sender is kept so that AfterSelectAnItem and the result-1 paths can re-enter this
            // handler with the same menu item.
            _sender = sender;
            // check تعداد کاربران در حال اتصال با پکیج
            if (SO.PackageCode == 1 && (Code == "10301" || Code == "10308" || Code == "101" || Code == "302" || Code == "309"
                || Code == "209"))
            {
                // The check applies only to package 1 and the six listed codes; when
                // ScriptVersionForTara is set, the whole check is skipped.
                if (!SharedObjects.ScriptVersionForTara)
                {
                    OnlinManager bLOnlineManager = new OnlinManager(SO);
                    // If ValidateOnUsers fails, the handler shows a message that the connected
                    // users exceed the allowed number, calls PrepareLogin, and returns before any
                    // publisher runs.
                    if (!bLOnlineManager.ValidateOnUsers())
                    {
                        Box box = new Box("تعداد کاربران در حال اتصال به سیستم بیشتر از تعداد کاربران مجاز می باشد.");
                        box.ShowDialog(this);
                        box.Dispose();
                        PrepareLogin();
                        return;
                    }

                    // When IsHL is false, SO.HLCHEck is called with this window's handle; only
                    // when it is true is the user recorded through InsertOnlineUser.
                    if (!SharedObjects.IsHL)
                        SO.HLCHEck(this.Handle);
                    else
                    {
                        bLOnlineManager.InsertOnlineUser();
                    }
                }
            }
            #region Publish On Each Packeges!
            // Each PackageCode uses the Publisher from its own namespace; a PackageCode outside 1
            // to 6 matches no case, and nothing is published.
            switch (SO.PackageCode)
            {
                case 1:
                    // Branches are tested in order, so the "d" prefix wins over the code lists
                    // below: a listed code whose "d" starts with "D-", "V-", "VC-" or "R-" takes
                    // the prefix branch. "D-BH" and "D-BHH" are excluded here and, unless their
                    // code is in a later list, reach the last else.
                    if (dr[0]["d"].ToString().StartsWith("D-") && (dr[0]["d"].ToString() != "D-BH" && dr[0]["d"].ToString() != "D-BHH"))
                    {
                        main2.AppSharedObjects = AppSharedObjects;
                        Net.DRANELIA.Accounting.Publisher Tmp = new Net.DRANELIA.Accounting.Publisher(main2, SO);
                        // Follows the same dialog flow as AfterSelectAnItem with showDialog false,
                        // but skips the server-lock check and always runs RunScript before main2
                        // is disposed.
                        int tmpres = Tmp.Publish(Code, dr[0]["d"].ToString());
                        if (tmpres == 1)
                        {
                            main2.Selected_Items(_sender, null);
                        }
                        else if (tmpres == 0)
                            OpenLastMenu();
                        main2.ShowDialog();
                        AppSharedObjects = main2.AppSharedObjects;
                        OpenLastMenu();
                        SO.RunScript(null);
                        main2.Dispose();
                        GC.Collect();
                    }
                    else if (dr[0]["d"].ToString().StartsWith("V-") || dr[0]["d"].ToString().StartsWith("VC-"))                        
                    {
                        // "V-" and "VC-" items go through the server-lock check and are published
                        // with both this form and main2.
                        AfterSelectAnItem(true, dr,main2);
                    }
                    else if (dr[0]["d"].ToString().StartsWith("R-"))
                    {
                        // Among "R-" items, only code 303 takes the path that shows main2 as a
                        // dialog.
                        if (Code != "303")
                        {
                            AfterSelectAnItem(true, dr,main2);
                        }
                        else
                        {
                            AfterSelectAnItem(false, dr, main2);
                        }
                      }
                    else if (Code == "30801"
                            || Code == "30804"
                            || Code == "309"
                            || Code == "405"
                            || Code == "503"
                            || Code == "504"
                            || Code == "607"
                            || Code == "614"
                            )
                    {
                        // These codes use the showDialog-true path of AfterSelectAnItem, where
                        // main2 is passed to the publisher but not shown.
                        AfterSelectAnItem(true, dr,main2);
                    }
                    else if (Code == "310"
                        || Code == "312"
                        || Code == "209"
                        || Code == "401"
                        || Code == "403"
                        || Code == "501"
                        || Code == "605"
                        || Code == "610"
                        || Code == "611"
                        || Code == "10211"
                        || Code == "1021201")
                    {
                        // These codes use the showDialog-false path, in which main2 is shown
                        // modally; for 401 that path also skips RunScript.
                        AfterSelectAnItem(false, dr,main2);
                    }
                    else
                    {
                        // حل مشکل اشغال حافظه
                        Net.DRANELIA.Accounting.Publisher Tmp = new Net.DRANELIA.Accounting.Publisher(this, SO);
                        // Any other package-1 item is published on this form alone, and main2 is
                        // disposed without having been shown.
                        int tmpres = Tmp.Publish(Code, dr[0]["d"].ToString());
                        if (tmpres == 1)
                            Selected_Items(_sender, null);
                        else if (tmpres == 0)
                            OpenLastMenu();
                        main2.Dispose();
                        GC.Collect();
                    }
                    break;
                case 2:
                    // Package 2 publishes on this form only and does not use main2.
                    Net.DRANELIA.DEP.Publisher Tmp2 = new Net.DRANELIA.DEP.Publisher(this, SO);
                    int result2 = Tmp2.Publish(Code, dr[0]["d"].ToString());
                    if (result2 == 1)
                        Selected_Items(_sender, null);
                    else if (result2 == 0)
                        OpenLastMenu();
                    break;
                case 4:
                    // For package 4, a "D-" prefix or one of the listed codes opens main2 as a
                    // dialog. Because this test comes first, 202 lands here even though it also
                    // starts with "20".
                    if (dr[0]["d"].ToString().StartsWith("D-") || Code == "401"
                    || Code == "402" || Code == "403" || Code == "508" || Code == "202" || Code == "305")
                    {
                        main2.AppSharedObjects = AppSharedObjects;
                        Net.DRANELIA.Environment.Publisher Tmp = new Net.DRANELIA.Environment.Publisher(main2, SO);
                        int res2 = Tmp.Publish(Code, dr[0]["d"].ToString());
                        if (res2 == 1)
                        {
                            main2.Selected_Items(_sender, null);
                        }
                        else if (res2 == 0)
                            OpenLastMenu();
                        // A result of 2 skips the dialog, but the shared objects are still copied
                        // back and the menu is reopened.
                        if (res2 != 2) main2.ShowDialog();
                        AppSharedObjects = main2.AppSharedObjects;
                        OpenLastMenu();
                        SO.RunScript(null);
                        main2.Dispose();
                        GC.Collect();
                    }
                    else if (Code.StartsWith("20") || Code == "301" || Code == "304")
                    {
                        main2.AppSharedObjects = AppSharedObjects;
                        // Codes starting with "20" (other than 202), plus 301 and 304, publish
                        // with both forms, but main2 is never shown and is disposed right after.
                        Net.DRANELIA.Environment.Publisher TmpEnv2 = new Net.DRANELIA.Environment.Publisher(this, main2, SO);
                        int resultEnv2 = TmpEnv2.Publish(Code, dr[0]["d"].ToString());
                        if (resultEnv2 == 1)
                            Selected_Items(_sender, null);
                        else if (resultEnv2 == 0)
                            OpenLastMenu();
                        main2.Dispose();
                        GC.Collect();
                    }
                    else
                    {
                        // Remaining package-4 codes publish on this form alone.
                        Net.DRANELIA.Environment.Publisher TmpEnv3 = new Net.DRANELIA.Environment.Publisher(this, SO);
                        int resultEnv3 = TmpEnv3.Publish(Code, dr[0]["d"].ToString());
                        if (resultEnv3 == 1)
                            Selected_Items(_sender, null);
                        else if (resultEnv3 == 0)
                            OpenLastMenu();
                    }
                    break;
                case 3:
                    // For package 3, these five codes publish with both forms, ignore the result,
                    // and always reopen the menu and run the script; main2 is not shown.
                    if (Code == "105" || Code == "107" || Code == "302"
                        || Code == "306" || Code == "307")
                    {
                        main2.AppSharedObjects = AppSharedObjects;
                        Net.DRANELIA.HR.Publisher Tmp = new Net.DRANELIA.HR.Publisher(this, main2, SO);
                        int res = Tmp.Publish(Code, dr[0]["d"].ToString());
                        OpenLastMenu();
                        SO.RunScript(null);
                        main2.Dispose();
                        GC.Collect();
                    }
                    else if (Code == "101" || Code == "102" || Code == "103"
                        || Code == "104" || Code == "106" || Code == "108" || Code == "109" || Code == "201"
                         || Code == "202" || Code == "204" || Code == "205" || Code == "206" || Code == "401"
                         || Code == "403" || Code == "303" || Code == "305" || Code == "110")
                    {
                        main2.AppSharedObjects = AppSharedObjects;
                        Net.DRANELIA.HR.Publisher publisher = new Net.DRANELIA.HR.Publisher(this, main2, SO);
                        // A result of -1 shows a message that no personnel is defined and returns
                        // before main2 is shown; any other result shows main2 as a dialog.
                        int res = publisher.Publish(Code, dr[0]["d"].ToString());
                        if (res == -1)
                        {
                            Box box = new Box("هیچ پرسنلی در سیستم تعریف نشده است !");
                            box.ShowDialog(this);
                            box.Dispose();
                            return;
                        }
                        main2.ShowDialog();
                        AppSharedObjects = main2.AppSharedObjects;
                        OpenLastMenu();
                        main2.Dispose();
                        GC.Collect();
                    }
                    else
                    {
                        // Other package-3 codes also pass main2, but they handle only results 1
                        // and 0 and do not show it.
                        Net.DRANELIA.HR.Publisher Tmp = new Net.DRANELIA.HR.Publisher(this, main2, SO);
                        int result = Tmp.Publish(Code, dr[0]["d"].ToString());
                        if (result == 1)
                            Selected_Items(_sender, null);
                        else if (result == 0)
                            OpenLastMenu();
                    }
                    break;

                case 5:
                    // Packages 5 and 6 pass main2 with this form's shared objects; this method
                    // neither shows main2 nor copies its shared objects back.
                    main2.AppSharedObjects = AppSharedObjects;
                    Net.DRANELIA.CRM.Publisher Tmp3 = new Net.DRANELIA.CRM.Publisher(this,main2, SO);
                    int result3 = Tmp3.Publish(Code, dr[0]["d"].ToString());
                    if (result3 == 1)
                        Selected_Items(_sender, null);
                    else if (result3 == 0)
                        OpenLastMenu();
                    break;
                case 6:
                    main2.AppSharedObjects = AppSharedObjects;
                    Net.DRANELIA.FO.Publisher Tmp4 = new Net.DRANELIA.FO.Publisher(this, main2, SO);
                    int result4 = Tmp4.Publish(Code, dr[0]["d"].ToString());
                    if (result4 == 1)
                        Selected_Items(_sender, null);
                    else if (result4 == 0)
                        OpenLastMenu();
                    break;
            }
            #endregion
        }
        /// <summary>
        /// Reopens the toolbar drop-downs that lead to the last selected code, one level per prefix
        /// of _selctedItemCode. The first character names the toolbar button, three characters the
        /// submenu, and five or seven characters deeper items. For "30801" it opens "3" and "308"
        /// and selects "30801"; for "401" it opens "4" and selects "401". Other lengths do nothing.
        /// </summary>
        public void OpenLastMenu()
        {
            //نمایش مجدد منو
            try
            {
                // Any exception while walking the menus, such as from a missing item, is caught
                // below and ignored, leaving the menu as it is.
                if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
                {
                    if (_selctedItemCode.Length == 5)
                    {
                        // Both casts read the same toolbar item: the button type is used for
                        // DropDownItems and Select, the drop-down item type for ShowDropDown.
                        ToolStripDropDownButton dropButton = this._ToolStrip.Items[_selctedItemCode.Substring(0, 1)] as ToolStripDropDownButton;
                        ToolStripDropDownItem toolStripDropDown = this._ToolStrip.Items[_selctedItemCode.Substring(0, 1)] as ToolStripDropDownItem;
                        if (toolStripDropDown != null)
                        {
                            toolStripDropDown.ShowDropDown();
                            dropButton.Select();
                            string text1 = _selctedItemCode.Substring(0, 3);
                            ToolStripMenuItem toolStripItem1 = dropButton.DropDownItems[text1] as ToolStripMenuItem;
                            ToolStripDropDownItem toolStripDropDownItem1 = toolStripItem1;
                            if (toolStripDropDownItem1 != null)
                            {
                                toolStripDropDownItem1.ShowDropDown();
                                toolStripItem1.Select();
                                string text2 = _selctedItemCode.Substring(0, 5);
                                ToolStripMenuItem toolStripItem2 = toolStripItem1.DropDownItems[text2] as ToolStripMenuItem;
                                toolStripItem2.Select();
                            }
                        }
                    }
                    else if (_selctedItemCode.Length == 7)
                    {
                        // A seven-character code such as "1021201" opens "1", "102" and "10212",
                        // then selects "1021201" if it exists.
                        ToolStripDropDownButton dropButton1 = this._ToolStrip.Items[_selctedItemCode.Substring(0, 1)] as ToolStripDropDownButton;
                        if (dropButton1 != null)
                        {
                            ToolStripDropDownItem toolStripDropDown = this._ToolStrip.Items[_selctedItemCode.Substring(0, 1)] as ToolStripDropDownItem;
                            toolStripDropDown.ShowDropDown();
                            dropButton1.Select();
                            string text1 = _selctedItemCode.Substring(0, 3);
                            ToolStripMenuItem toolStripItem1 = dropButton1.DropDownItems[text1] as ToolStripMenuItem;
                            ToolStripDropDownItem toolStripDropDownItem1 = toolStripItem1;
                            toolStripDropDownItem1.ShowDropDown();
                            toolStripItem1.Select();
                            string text2 = _selctedItemCode.Substring(0, 5);
                            ToolStripMenuItem toolStripItem2 = toolStripItem1.DropDownItems[text2] as ToolStripMenuItem;
                            ToolStripDropDownItem toolStripDropDownItem2 = toolStripItem2;
                            toolStripDropDownItem2.ShowDropDown();
                            toolStripItem2.Select();
                            string text3 = _selctedItemCode.Substring(0, 7);
                            ToolStripMenuItem toolStripItem3 = toolStripItem2.DropDownItems[text3] as ToolStripMenuItem;
                            if (toolStripItem3 != null) toolStripItem3.Select();
                        }
                    }
                    else if (_selctedItemCode.Length == 3)
                    {
                        ToolStripDropDownButton dropButton1 = this._ToolStrip.Items[_selctedItemCode.Substring(0, 1)] as ToolStripDropDownButton;
                        if (dropButton1 != null)
                        {
                            ToolStripDropDownItem toolStripDropDown = this._ToolStrip.Items[_selctedItemCode.Substring(0, 1)] as ToolStripDropDownItem;
                            dropButton1.Select();
                            toolStripDropDown.ShowDropDown();
                            ToolStripMenuItem toolStripItem1 = dropButton1.DropDownItems[_selctedItemCode.Substring(0, 3)] as ToolStripMenuItem;
                            toolStripItem1.Select();
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Updates the Prg1 bar from the row count of VGLOG, and only in the Menu state. nMaxPrg
        /// remembers the largest count seen, and the bar shows how far the count has fallen from
        /// it. For example, if the count reaches 40 and a later read gives 10, Maximum is 40 and
        /// Value is 30. A count of 0 hides the bar without resetting nMaxPrg.
        /// </summary>
        public void tmCardexMethod2()
        {
            if (this.DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
            {
                DataTable dtl = new DataTable();
                // Uses a separate connection whose string is FiscalSqlConnection's with
                // "Timeout=15" replaced by "Timeout=50"; a string without that exact text is used
                // unchanged.
                SqlConnection con = new SqlConnection(SO.FiscalSqlConnection.ConnectionString.Replace("Timeout=15", "Timeout=50"));
                SqlDataAdapter dal = new SqlDataAdapter("SELECT COUNT(*) FROM VGLOG", con);
                // CommandTimeout is measured in seconds.
                dal.SelectCommand.CommandTimeout = 20;
                dal.Fill(dtl);
                dal.Dispose();
                // The single cell holds the COUNT(*) result, parsed through its string form.
                int vlog = int.Parse(dtl.Rows[0][0].ToString());
                if (vlog == 0)
                {
                    Prg1.Visible = false;
                }
                else
                {
                    if (vlog > nMaxPrg)
                    {
                        nMaxPrg = vlog;
                    }
                    int Result = (nMaxPrg - vlog);
                    if (Prg1 != null)
                    {
                        Prg1.Maximum = nMaxPrg;
                        Prg1.Value = Result;
                        Prg1.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Another progress update, driven by the VGLOG row count read through
        /// SO.FiscalSqlConnectionForProgress after a 10 ms pause. While Counter is positive and the
        /// count falls below PreCount without exceeding Counter, the bar gains 10 each time the
        /// count is a multiple of Multipy. With Multipy 5, a drop from 20 to 15 rows adds 10, while
        /// a drop to 14 rows adds nothing.
        /// </summary>
        public void tmCardexMethod()
        {
            System.Threading.Thread.Sleep(10);
            if (this.DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
            {
                if (Prg1 != null)
                {
                    DataTable dtl = new DataTable();
                    SqlDataAdapter dal = new SqlDataAdapter(" select * from VGLOG ", SO.FiscalSqlConnectionForProgress);
                    dal.Fill(dtl);
                    dal.Dispose();
                    if (Counter > 0)
                    {
                        // The zero test on Multipy comes before the modulo below, so that modulo
                        // never divides by zero.
                        if (dtl.Rows.Count == 0 || Multipy == 0)
                        {
                            Prg1.Visible = false;
                        }
                        else
                            if (dtl.Rows.Count < PreCount)
                            {
                                if (!(dtl.Rows.Count > Counter))
                                {
                                    Prg1.Visible = true;
                                    if (((dtl.Rows.Count) % Multipy) == 0)
                                    {
                                        Prg1.Value += 10;
                                    }
                                }
                            }
                        // PreCount is updated on every call while Counter is positive, so each
                        // call compares against the previous read.
                        PreCount = dtl.Rows.Count;
                    }
                    else
                    {
                        Prg1.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Timer tick that calls tmCardexMethod2. Every exception is caught, and the "transport"
        /// test has an empty body, so in both cases the error is dropped and the tick ends.
        /// </summary>
        void tmCardex_Tick(object sender, EventArgs e)
        {
            try
            {
                tmCardexMethod2();
            }
            catch(Exception x)
            {
                if (!x.Message.Contains("transport"))
                {
                }
            }
        }
        /// <summary>
        /// Frees the current workspace before switching to the Panel state; OpenLastMenu and the
        /// progress methods do nothing outside the Menu state.
        /// </summary>
        void PreparePanel()
        {
            FreeWorkSpace();
            this.DRANELIAMainFormState = DRANELIAMainFormStateEnum.Panel;
        }

        /// <summary>
        /// Starts the two-phase panel build. The argument is saved in _tempArgument before the
        /// worker starts because the completed handler later reads it as the panel's constructor
        /// argument.
        /// </summary>
        void CreateWorkingArea(object argument)
        {
            System.ComponentModel.BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bwCreateWorkingArea_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwCreateWorkingArea_RunWorkerCompleted);
            _tempArgument = argument;
            bw.RunWorkerAsync();
        }
        /// <summary>
        /// Returns true when panelN exists and its "side-bar" attribute is missing or has any value
        /// other than "no". DoWork adds a second column only when this is true, and the completed
        /// handler touches ColumnStyles[1] and adds nbRight under the same test, so both phases
        /// must see the same panelN.
        /// </summary>
        private bool HasCurrentPanel_SideBar()
        {
            if (panelN == null)
                return false;
            if (panelN.Attributes["side-bar"] != null)
                if (panelN.Attributes["side-bar"].Value == "no")
                    return false;
                else
                    return true;
            else
                return true;
        }
        /// <summary>
        /// Runs after bwCreateWorkingArea_DoWork, attaching the prepared controls to this form and
        /// creating the panel itself. If DoWork threw, the error is shown, the cursor is reset, and
        /// the form's controls are left untouched.
        /// </summary>
        void bwCreateWorkingArea_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ErrorDialog tErr = new ErrorDialog(e.Error);
                tErr.ShowDialog(this);
                tErr.Dispose();
                Cursor.Current = Cursors.Default;
                return;
            }
            pnArea.SuspendLayout();
            if (lyMain != null) lyMain.SuspendLayout();
            SuspendLayout();
            // Removes everything from the form, including any previous layout, before the new
            // scMain is added; lyMain is disposed and cleared.
            this.Controls.Clear();
            if (lyMain != null) lyMain.Dispose();
            lyMain = null;
            ResumeLayout(false);
            PerformLayout();
            Update();
            GC.Collect();
            this.Controls.Add(scMain);
            scMain.Visible = true;

            #region Resizing The View
            // see if panel has need of side-bar or not !            
            if (HasCurrentPanel_SideBar())
            {
                // The columns are reset to 81/19 percent, replacing the 80/20 split DoWork set;
                // without a side bar the single column takes 100 percent.
                scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                scMain.ColumnStyles[0].Width = 81;
                scMain.ColumnStyles[1].SizeType = SizeType.Percent;
                scMain.ColumnStyles[1].Width = 19;
            }
            else
            {
                scMain.ColumnStyles[0].SizeType = SizeType.Percent;
                scMain.ColumnStyles[0].Width = 100;
            }

            #endregion

            pnMain.Visible = false;
            // pnMain goes in column 0, row 0; nbRight is placed in column 1 only when the side bar
            // is used, and it stays disabled until the panel is attached.
            scMain.Controls.Add(pnMain, 0, 0);            
            if (HasCurrentPanel_SideBar())
            {
                nbRight.Enabled = false;
                nbRight.Visible = false;
                scMain.Controls.Add(nbRight, 1, 0);
            }
                       
            

            nbRight.Visible = true;
            pnMain.Visible = true;
            pnTopPanel.SuspendLayout();
            pnHLine.SuspendLayout();
            pnCenter.SuspendLayout();
            pnMain.SuspendLayout();
            scMain.SuspendLayout();
            SuspendLayout();
            // Added in this order because docking is applied from the last-added control first:
            // pnTopPanel docks at the top, pnHLine just below it, and pnCenter fills the rest.
            pnMain.Controls.Add(pnCenter);
            pnMain.Controls.Add(pnHLine);
            pnMain.Controls.Add(pnTopPanel);
            pnCenter.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            pnTopPanel.ResumeLayout();
            pnTopPanel.PerformLayout();
            pnMain.ResumeLayout();
            pnMain.PerformLayout();
            pnCenter.ResumeLayout();
            pnCenter.PerformLayout();
            pnHLine.ResumeLayout();
            pnHLine.PerformLayout();
            scMain.ResumeLayout();
            scMain.PerformLayout();
            ResumeLayout();
            PerformLayout();

            pnTopPanel.SuspendLayout();
            pnMain.SuspendLayout();
            // The arrow is placed 5 pixels from the right edge, and its Right/Top anchor keeps it
            // there as the panel resizes.
            pxArrow.Left = this.pnTopPanel.Width - pxArrow.Width - 5;
            pnTopPanel.Controls.Add(pxArrow);


            // Each build attaches pnTopPanel_Resize to the newly created pnTopPanel so the title
            // label stays left of the arrow.
            pnTopPanel.Resize += new EventHandler(pnTopPanel_Resize);
            pnTopPanel.Controls.Add(lbPanel);
            // When IsI1 or IsIR is set, a button named "btnPhone" is left out; otherwise every
            // button built in DoWork is added.
            for (int i = 0; i < _TopButtons.Count; i++)
            {
                if (SharedObjects.IsI1 == false && SharedObjects.IsIR == false)
                {
                    pnTopPanel.Controls.Add((Button)_TopButtons[i]);
                }
                else
                {
                    if (((Button)_TopButtons[i]).Name != "btnPhone")
                    {
                        pnTopPanel.Controls.Add((Button)_TopButtons[i]);
                    }
                }
            }
            // The list is emptied once its buttons belong to pnTopPanel.
            _TopButtons.Clear();
            pnTopPanel.ResumeLayout();
            pnTopPanel.PerformLayout();
            pnMain.ResumeLayout();
            pnMain.PerformLayout();

            pnMain.BorderStyle = BorderStyle.FixedSingle;            
            pnMain.Visible = true;
            nbRight.Enabled = true;

            // A second worker runs bwNBGen_DoWork and then bwNBGen_RunWorkerCompleted, alongside
            // the panel creation below.
            BackgroundWorker bwNBGen = new BackgroundWorker();
            bwNBGen.DoWork += new DoWorkEventHandler(bwNBGen_DoWork);
            bwNBGen.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwNBGen_RunWorkerCompleted);
            bwNBGen.RunWorkerAsync();
            #region Create Panel
            try
            {
                {
                    // jui stays null when there is no argument, which selects a parameterless
                    // constructor; otherwise _tempArgument is the single constructor argument.
                    object[] jui = null;
                    if (_tempArgument != null)
                        jui = new object[] { _tempArgument };

                    // The type name comes from the node's "class-name" attribute unless
                    // pn_className is set, while the assembly always comes from "asm-name".
                    // CreateInstance returns an ObjectHandle, hence Unwrap.
                    if (pn_className == null)
                    {
                        currentController = (UserControl)Activator.CreateInstance(panelN.Attributes["asm-name"].Value, panelN.Attributes["class-name"].Value, false, System.Reflection.BindingFlags.CreateInstance, null, jui, null, null, null).Unwrap();
                    }
                    else
                    {
                        currentController = (UserControl)Activator.CreateInstance(panelN.Attributes["asm-name"].Value, pn_className, false, System.Reflection.BindingFlags.CreateInstance, null, jui, null, null, null).Unwrap();
                    }
                    currentController.Dock = DockStyle.Fill;
                    // Kept hidden while it is added and docked, then shown.
                    currentController.Visible = false;

                    pnCenter.Controls.Add(currentController);
                    currentController.Visible = true;
                    currentController.Update();
                    // The control must also be a PanelInitProto; Init and then FinalizePanel run
                    // after it is in pnCenter. A failed cast or any exception from creation or
                    // these calls is shown in an ErrorDialog.
                    Net.Landedor.UIManager.Panels.PanelInitProto tmpContollerPanelInit = (Net.Landedor.UIManager.Panels.PanelInitProto)currentController;
                    tmpContollerPanelInit.Init();
                    tmpContollerPanelInit.FinalizePanel();
                }
            }
            catch (Exception except)
            {
                ErrorDialog errDialog = new ErrorDialog(except);
                errDialog.ShowDialog(this);
                errDialog.Dispose();
            }
            finally
            {
                // The cursor is reset on success and on failure alike.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            #endregion
        }
        /// <summary>
        /// Keeps the title 8 pixels left of the arrow: with a panel 800 wide, an arrow 20 wide and
        /// a label 100 wide, the label's Left is 672.
        /// </summary>
        void pnTopPanel_Resize(object sender, EventArgs e)
        {
            this.lbPanel.Left = pnTopPanel.Width - lbPanel.Width - this.pxArrow.Width - 8;
        }
        /// <summary>
        /// Runs on a worker thread and only creates and configures controls and the button list;
        /// nothing is attached to the form here. The title, column styles and top buttons come from
        /// panelN, and the title can be replaced by pn_overridenTitle.
        /// </summary>
        void bwCreateWorkingArea_DoWork(object sender, DoWorkEventArgs e)
        {
            // These lists are recreated on every build.
            _TopButtons = new ArrayList();
            _NavPanes = new ArrayList();
            _NavButtons = new ArrayList();
            _NavLabels = new ArrayList();
            _NavKeyLabels = new ArrayList();
            _NavBLPIndex = new ArrayList();
            #region Define
            scMain = new CustTableLayoutPanel();

            pnMain = new Panel();

            pnCenter = new Panel();

            pnHLine = new Panel();

            pnTopPanel = new Panel();

            pxArrow = new PictureBox();
            lbPanel = new Label();

            nbRight = new NavigationBar();
            #endregion

            #region Settings
            // scMain
            scMain.Dock = DockStyle.Fill;
            scMain.Margin = new Padding(0);
            scMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            #region show side bar ?
            if (HasCurrentPanel_SideBar())
            {
                // Two columns of 80 and 20 percent are used with a side bar, otherwise one
                // full-width column; the completed handler relies on this column count.
                scMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
                scMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            }
            else
            {
                scMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            }
            #endregion

            // pnMain
            pnMain.Dock = DockStyle.Fill;

            // pnCenter
            pnCenter.Dock = DockStyle.Fill;

            // pnHLine
            pnHLine.Dock = DockStyle.Top;
            pnHLine.BackColor = Color.Black;
            // A 1-pixel black line docked at the top.
            pnHLine.Height = 1;

            // pnTopPanel
            pnTopPanel.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath("Image\\BG02Gray.gif"));
            pnTopPanel.Dock = DockStyle.Top;
            pnTopPanel.Height = 31;
            // One point smaller than the form's font, in the same face and style.
            pnTopPanel.Font = new Font(this.Font.Name, this.Font.Size - 1, this.Font.Style);
            pnTopPanel.BackColor = System.Drawing.Color.White;

            // pxArrow
            pxArrow.Image = Image.FromFile(GlobalClass.GetRealPath("Image\\arr_003.png"));

            pxArrow.SizeMode = PictureBoxSizeMode.AutoSize;
            pxArrow.Top = 6;
            pxArrow.BackColor = Color.Transparent;
            pxArrow.Anchor = (AnchorStyles.Right | AnchorStyles.Top);

            lbPanel.Font = new Font("MM_Titr", 11, FontStyle.Bold);
            lbPanel.Text = "-";
            lbPanel.AutoSize = true;
            lbPanel.BackColor = Color.Transparent;
            lbPanel.Top = 2;
            #region If at panels that never should see sidebar ?
            if (HasCurrentPanel_SideBar())
            {
                // nbRight
                nbRight.PaneFont = new Font("Tahoma", 8);
                nbRight.BackColor = Color.White;
                nbRight.Dock = DockStyle.Fill;

                nbRight.HeaderFont = new Font("MMA_Mitra", 13, FontStyle.Bold);
                nbRight.DrawActionsButton = false;
            }

            #endregion

            #endregion

            // pn_overridenTitle takes precedence over the "FA" title in panelN; when neither is
            // available, the label keeps "-".
            if (pn_overridenTitle != null)
            {
                lbPanel.Text = pn_overridenTitle;
            }
            else
            {
                if (panelN != null)
                    lbPanel.Text = panelN.SelectSingleNode("title[@lang='FA']").InnerText;
            }
            // Computed from the new panel's current width; pnTopPanel_Resize recomputes it
            // whenever the panel resizes.
            lbPanel.Left = pnTopPanel.Width - pxArrow.Width - lbPanel.Width;

            #region Top Buttons
            // Without panelN, no top buttons are created.
            if (panelN == null)
                return;
            XmlNode tbpn = panelN.SelectSingleNode("top-buttons");
            int width = 3;
            // Comment nodes are skipped; every other child needs name, width, tag, tool-tip and
            // image attributes and an FA title. Buttons run left to right from 3 pixels with a
            // 6-pixel gap, each 4 pixels wider than its width attribute, so widths 80 and 60 give
            // buttons of 84 and 64 at Left 3 and 93.
            for (int j = 0; j < tbpn.ChildNodes.Count; j++)
            {
                XmlNode gp = tbpn.ChildNodes[j] as XmlNode;
                if (gp.NodeType == XmlNodeType.Comment) continue;
                Button btn = new Button();
                btn.Name = gp.Attributes["name"].Value;
                btn.Text = gp.SelectSingleNode("title[@lang='FA']").InnerText;
                btn.Width = Convert.ToInt32((gp.Attributes["width"].Value)) + 4;
                // This gives 26 pixels on the 31-pixel top panel, starting 3 pixels from its top.
                btn.Height = this.pnTopPanel.Height - 5;
                btn.Top = 3;
                btn.Tag = gp.Attributes["tag"].Value;
                tpMain.SetToolTip(btn, gp.Attributes["tool-tip"].Value);
                btn.UseVisualStyleBackColor = true;
                // The stream is not closed here; Image.FromStream needs its stream to stay open
                // for as long as the image is used.
                System.IO.FileStream tp = new System.IO.FileStream(GlobalClass.GetRealPath(gp.Attributes["image"].Value), System.IO.FileMode.Open,
                                                                  System.IO.FileAccess.Read);
                btn.Image = Image.FromStream(tp);

                btn.TextAlign = ContentAlignment.TopLeft;
                btn.TextImageRelation = TextImageRelation.ImageBeforeText;
                btn.Enabled = true;
                btn.Left = width;
                width += btn.Width + 6;
                btn.Click += new EventHandler(this.btn_Click);
                // btnPhoneBook is disabled when IsI1 or IsIR is set; both flags are evaluated
                // because | does not short-circuit.
                if (SharedObjects.IsI1 | SharedObjects.IsIR)
                    if (btn.Name == "btnPhoneBook") btn.Enabled = false;
                _TopButtons.Add(btn);
            }
            #endregion

        }
#region IMainFormP Members
        /// <summary>
        /// برای انتقال از منوی اصلی
        /// </summary>
        /// <param name="argument">آرگومان انتقال</param>
        /// <returns>خروجی دستی</returns>
        public object DrawPanel(string name, object argument)
        {
            // Forwards to the three-argument overload, passing null as the second argument.
            return DrawPanel(name, null, argument);
        }
        #endregion

    }
}
