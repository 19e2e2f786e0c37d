/*
 * Handles the main form's keyboard and button commands, builds the right-hand navigation bar for
 * the open panel, and covers closing, login and version helpers. DrawPanel stores the panel name
 * and title and calls GenerateInnerControl. That method loads the panel's XML node into panelN,
 * which the bar builder and MainForm_KeyDown both read. Bar building is split in two:
 * bwNBGen_DoWork creates panes, buttons and labels into five parallel lists, and
 * bwNBGen_RunWorkerCompleted moves them onto nbRight and clears the lists. Key presses are sent by
 * DRANELIAMainFormState: in Panel state they go to bar buttons or the panel controller, in Menu
 * state to shortcuts and the menu, and in Login state to login actions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Net.DRANELIA.Foundation.Logic;
using System.Xml;
using Net.Landedor.UIManager.Forms;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.Landedor.Utils;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Controls;
using System.Reflection;
using Net.Landedor.UIManager.Panels;
using TD.Eyefinder;
using SqlServer.Data.SqlClient;
using Net.DRANELIA.Management.UI.Panels;
using Net.Landedor.UIManager.Controls.Menu;
using Net.Landedor.UIManager.Controls.Overriden;

namespace Net.DRANELIA.UIManager.Forms
{
    public partial class MainForm : BaseForm ,Net.DRANELIA.Foundation.Logic.UI.IMainFormP
    {
        #region Methods .....................................................

        #region UIManager
        /// <summary>
        /// Sets the on-panel flag, then records the name and title in pn_name and
        /// pn_overridenTitle, which GenerateInnerControl reads. It returns whatever
        /// currentController holds after the working area is built. If building fails,
        /// GenerateInnerControl shows the error itself, so the caller still gets currentController
        /// back.
        /// </summary>
        public object DrawPanel(string name, string overridenTitle, object argument)
        {
            SharedObjects.IsOnPanel = true;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                pn_name = name;
                pn_overridenTitle = overridenTitle;
                GenerateInnerControl(argument);
                return (currentController);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The panel node must be looked up before CreateWorkingArea runs, because the bar builder
        /// and key handling later read panelN.
        /// </summary>
        private void GenerateInnerControl(object argument)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;                
                SharedObjects so = (SharedObjects)AppSharedObjects;
                panelN = so.GetPanelNode(pn_name);
                CreateWorkingArea(argument);
                // This is set only after the work area is built. If an exception is thrown, the
                // state stays as it was and the error is shown in a dialog instead.
                DRANELIAMainFormState = DRANELIAMainFormStateEnum.Panel;
            }
            catch (Exception ex)
            {
                ErrorDialog ed = new ErrorDialog(ex);
                ed.ShowDialog(this);
                ed.Dispose();
            }
        }

        /// <summary>
        /// Second half of the bar build, run when the worker finishes; BackgroundWorker raises this
        /// on the thread that started it. The lists were filled in step by index: for each button,
        /// i1 selects the same entry in _NavButtons, _NavLabels, _NavKeyLabels and _NavBLPIndex.
        /// _NavKeyLabels may hold null.
        /// </summary>
        private void bwNBGen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            nbRight.SuspendLayout();
            scMain.SuspendLayout();
            this.SuspendLayout();

            for (int i1 = 0; i1 < _NavBLPIndex.Count; i1++)
            {
                // _NavBLPIndex holds the XML index of the pane that owns the button, not its
                // position in _NavPanes.
                int i = (int)_NavBLPIndex[i1];

                // Panes were added in reverse XML order, so XML index i sits at Count - i - 1.
                // With 3 panes, XML pane 2 was added first, and 3 - 2 - 1 = 0 finds it again.
                NavigationPane pane = (NavigationPane)_NavPanes[_NavPanes.Count - i - 1];

                Button btn = (Button)_NavButtons[i1];
                // Under the IsI1 or IsIR flags, some buttons are disabled by name: attachments and
                // save always, print only when Code is "101", and relation only under IsIR.
                if (SharedObjects.IsI1 | SharedObjects.IsIR)
                {
                    if (btn.Name == "btnAttachments" | btn.Name == "btnSave")
                        btn.Enabled = false;
                    if (Code == "101")
                        if (btn.Name == "btnPrint")
                            btn.Enabled = false;
                    if (SharedObjects.IsIR)
                        if (btn.Name == "btnRelation")
                            btn.Enabled = false;
                }

                pane.Controls.Add(btn);
                pane.Controls.Add((Label)_NavLabels[i1]);
                if (_NavKeyLabels[i1] != null)
                {
                    pane.Controls.Add((Label)_NavKeyLabels[i1]);
                }
            }
            // Panes are added to nbRight in list order, which is the reverse of their order in the
            // XML.
            for (int i = 0; i < _NavPanes.Count; i++)
            {
                nbRight.Controls.Add((NavigationPane)_NavPanes[i]);
            }
            int panescount = _NavPanes.Count;
            if (panescount > 0)
            {
                // The last list entry is XML pane 0, so the first pane in the XML becomes the
                // selected one.
                nbRight.SelectedPane = (NavigationPane)_NavPanes[panescount - 1];
                // At most five panes are shown. For example, 7 panes give ShowPanes 5 and 3 panes
                // give 3.
                if (panescount > 5)
                {
                    nbRight.ShowPanes = 5;
                }
                else
                {
                    nbRight.ShowPanes = panescount;
                }
            }
            // Clearing the lists lets the next build start from empty. Without this, old buttons
            // would be paired with new panes by index.
            _NavPanes.Clear();
            _NavButtons.Clear();
            _NavLabels.Clear();
            _NavKeyLabels.Clear();
            _NavBLPIndex.Clear();

            nbRight.ResumeLayout();
            nbRight.PerformLayout();
            scMain.ResumeLayout();
            scMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the bar's controls from the panel's right-bar XML without adding them to any
        /// parent; the completion handler does that. If the panel has no right-bar node, all lists
        /// stay empty and the bar gets no panes.
        /// </summary>
        private void bwNBGen_DoWork(object sender, DoWorkEventArgs e)
        {
            XmlNode rb = panelN.SelectSingleNode("right-bar");
            if (rb != null)
            {
                int i = 0;
                int j = rb.ChildNodes.Count;
                i = j - 1;
                // Walks the panes from the last XML child to the first, so _NavPanes ends up in
                // reverse order.
                for (; i > -1; i--)
                {
                    XmlNode pane_node = rb.ChildNodes[i];
                    string name = pane_node.Attributes["name"].Value;
                    NavigationPane pane = new NavigationPane();
                    pane.Name = name;
                    // The pane title always uses the FA title node, while button labels below use
                    // the current SO.LanguageCode.
                    pane.Text = pane_node.SelectSingleNode("title[@lang='FA']").InnerText;
                    _NavPanes.Add(pane);
                    XmlNode nbuttons_node = pane_node.SelectSingleNode("buttons");
                    if (nbuttons_node != null)
                    {
                        // Buttons stack downward from y = 8. Each one moves the next by its height
                        // plus 10, so a 40-pixel button puts the next at 58.
                        int yb = 8;
                        for (int j1 = 0; j1 < nbuttons_node.ChildNodes.Count; j1++)
                        {
                            XmlNode n = nbuttons_node.ChildNodes[j1];
                            Button btn = new Button();
                            btn.Name = n.Attributes["name"].Value;
                            try
                            {
                                // For the listed SO.vCode values, the save button is skipped
                                // before it is added to any list, so the parallel lists stay
                                // aligned.
                                if (btn.Name == "btnSave")
                                    if (SO.vCode == "AC" | SO.vCode == "AD" | SO.vCode == "AE" | SO.vCode == "AG" | SO.vCode == "AH" | SO.vCode == "AI" | SO.vCode == "AJ" | SO.vCode == "AK" | SO.vCode == "AL" | SO.vCode == "AM" | SO.vCode == "AN" | SO.vCode == "AO" | SO.vCode == "AP" | SO.vCode == "AQ" | SO.vCode == "AR" | SO.vCode == "HA" | SO.vCode == "HB")
                                        continue;
                            }
                            catch
                            {
                                
                            }

                            btn.Width = Convert.ToInt32(n.Attributes["width"].Value);
                            btn.Height = Convert.ToInt32(n.Attributes["height"].Value);
                            if (n.Attributes["tool-tip"] != null)
                            {
                                tpMain.SetToolTip(btn, n.Attributes["tool-tip"].Value);
                            }
                            // The button is right-aligned with an 8-pixel margin. Its labels start
                            // at x = 8 and are 16 pixels narrower than the space left of it, so a
                            // 200-wide pane with a 40-wide button gives labels 144 wide.
                            btn.Left = pane.Width - btn.Width - 8;
                            btn.Top = yb;
                            btn.ImageAlign = ContentAlignment.MiddleCenter;
                            btn.Image = Image.FromFile(GlobalClass.GetRealPath(n.Attributes["image"].Value));
                            btn.UseVisualStyleBackColor = true;
                            btn.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                            if (n.Attributes["tag"] != null)
                                btn.Tag = n.Attributes["tag"].Value;
                            // All bar buttons share btn_Click, which picks the action from the
                            // button's Tag.
                            btn.Click += new EventHandler(btn_Click);
                            Label keylbl = null;
                            // A key label is made only when the button has a shortcut key. It
                            // shows key-text when present and otherwise the raw key name, 24
                            // pixels below the title label.
                            if (n.Attributes["key"] != null)
                            {
                                string key = string.Empty;
                                if (n.Attributes["key-text"] != null)
                                {
                                    key = n.Attributes["key-text"].Value;
                                }
                                else
                                {
                                    key = n.Attributes["key"].Value;
                                }
                                keylbl = new Label();
                                keylbl.Text = key;
                                keylbl.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                                keylbl.Font = new Font("Tahoma", 8, FontStyle.Regular);
                                keylbl.ForeColor = Color.DarkGray;
                                keylbl.AutoSize = false;
                                keylbl.Left = 8;
                                keylbl.BackColor = Color.Transparent;
                                keylbl.Top = yb + 24;
                                keylbl.Height = 16;
                                keylbl.Width = pane.Width - btn.Width - 16;
                                keylbl.TextAlign = ContentAlignment.TopLeft;
                            }
                            Label lbl = new Label();
                            lbl.AutoSize = false;
                            lbl.Text = n.SelectSingleNode("title[@lang='" + SO.LanguageCode + "']").InnerText;
                            lbl.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                            lbl.BackColor = Color.Transparent;
                            lbl.Width = pane.Width - btn.Width - 16;
                            lbl.Height = 20;
                            lbl.Left = 8;
                            lbl.Top = yb;
                            lbl.TextAlign = ContentAlignment.TopLeft;

                            yb += (btn.Height + 8 + 2);

                            // One entry is appended to each of the four lists per button, with
                            // null standing in for a missing key label, so that index i1 matches
                            // them up later.
                            _NavBLPIndex.Add(i);
                            _NavButtons.Add(btn);
                            _NavLabels.Add(lbl);
                            _NavKeyLabels.Add(keylbl);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Replaces the workspace with a 3×3 table whose 90% centre cell holds a MainPanel, leaving
        /// a 5% background border on each side.
        /// </summary>
        private void PrepareManagement()
        {
            FreeWorkSpace();
            Net.Landedor.UIManager.Controls.Overriden.CustTableLayoutPanel tv = new Net.Landedor.UIManager.Controls.Overriden.CustTableLayoutPanel();
            // The table and panel stay hidden until they are fully set up, then are shown together
            // before Update repaints.
            tv.Visible = false;
            tv.Dock = DockStyle.Fill;
            tv.RowCount = 3;
            tv.RowStyles.Add(new RowStyle(SizeType .Percent, 5f));
            tv.RowStyles.Add(new RowStyle(SizeType.Percent, 90f));
            tv.RowStyles.Add(new RowStyle(SizeType.Percent , 5f));
            tv.ColumnCount = 3;
            tv.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5));
            tv.ColumnStyles.Add(new ColumnStyle(SizeType .Percent ,90));
            tv.ColumnStyles.Add(new ColumnStyle(SizeType.Percent , 5));
            this.Controls.Add(tv);
            MainPanel mp = new MainPanel();
            mp.Visible = false;
            mp.Focus();
            mp.Dock = DockStyle.Fill;
            mp.BackColor = Color.White;
            mp.BorderStyle = BorderStyle.FixedSingle;
            // Cell (1,1) is the middle column and row, the 90% cell.
            tv.Controls.Add(mp, 1, 1);
            tv.BackColor = Color.White;
            tv.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath("Image\\Background\\bg07.gif"));
            tv.Visible = true;
            mp.Visible = true;
            Update();
            BaseForm.SelectLang("Farsi");
            DRANELIAMainFormState = DRANELIAMainFormStateEnum.Management;
        }

        /// <summary>
        /// Disposes the current panel through its PanelInitProto interface, then rebuilds and
        /// reopens the menu and forces a garbage collection. If no controller exists, only the menu
        /// steps run.
        /// </summary>
        [System.Reflection.Obfuscation(Feature = "renaming")]
        public void CloseCurrentPanel()
        {
            if (currentController != null)
            {
                ((PanelInitProto)currentController).DisposePanel();
            }
            PrepareMenu();
            OpenLastMenu();
            GC.Collect();
            Activate();
        }
        #endregion

        #region Commands
        /// <summary>
        /// Routes bar button clicks. The Return tag closes the panel, and any other tag is the name
        /// of a method called on the current controller. Exceptions from either path, including
        /// those thrown inside the invoked method, are shown in an ErrorDialog.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                string tag = ((Button)sender).Tag.ToString();
                switch (tag)
                {
                    case "Return":

                        // A non-empty SO.vCode means a document is being entered, so closing asks
                        // for confirmation first, with No preselected.
                        if (SO.vCode != string.Empty)
                        {
                            YesNo yn = new YesNo("آيا از ثبت سند منصرف شده ايد؟");
                            yn.SetActiveButton(YesNo.ButtonState.No);
                            if (yn.ShowDialog(this) == DialogResult.OK)
                            {
                                // On confirmation the panel is closed, vCode is cleared and the
                                // form returns to Menu state. Declining keeps it in Panel state.
                                CloseCurrentPanel();
                                SO.vCode = string.Empty;
                                DRANELIAMainFormState = DRANELIAMainFormStateEnum.Menu;
                            }
                            else
                                DRANELIAMainFormState = DRANELIAMainFormStateEnum.Panel;
                            yn.Dispose();
                        }
                        else
                            CloseCurrentPanel();

                        break;
                    default:
                        InvokeCurrentPanelMember(tag);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorDialog ed = new ErrorDialog(ex);
                ed.ShowDialog(this);
                ed.Dispose();
            }
        }

        /// <summary>
        /// Calls the parameterless method named methodName on currentController by reflection. An
        /// exception inside that method comes back wrapped in TargetInvocationException.
        /// </summary>
        private void InvokeCurrentPanelMember(string methodName)
        {
            currentController.GetType().InvokeMember(
                methodName,
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                currentController,
                null
                );
        }
        #endregion

        #region Menu
        private void menuPanel_MenuItemClick(object sender, Net.Landedor.UIManager.Controls.Menu.HMenuClickEventArgs e)
        {
        }

        private void menuPanel_MenuItemSelect(object sender, Net.Landedor.UIManager.Controls.Menu.HMenuClickEventArgs e)
        {
        }
        #endregion

        #region Key Handling
        /// <summary>
        /// Routes a key press by form state. A matched bar shortcut in Panel state, Login keys and
        /// Menu shortcuts all still fall through to the shared switch at the end. A Panel key with
        /// no matching button returns early after going to the controller, unless the key is
        /// Escape.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            #region Panel
            if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Panel)
            {
                // Looks for a bar button whose key attribute equals the key's enum name, such as
                // "F5". Only the first match in document order is used.
                XmlNode buttonN = panelN.SelectSingleNode("right-bar/pane/buttons/button[@key='" + e.KeyCode.ToString() + "']");
                if (buttonN != null)
                {
                    if (buttonN.Attributes["ctrl-key"] != null)
                    {
                        // When ctrl-key is "true" (case ignored), the shortcut fires only if
                        // Control is held.
                        if (buttonN.Attributes["ctrl-key"].Value.ToLower().Equals("true"))
                        {
                            if (e.Control == false)
                            {
                                // هنوز کنترل فشا رده نشده
                                return;
                            }
                        }
                    }
                    // The shortcut acts only while its button is on the bar and enabled.
                    Control[] bnFound = nbRight.Controls.Find(buttonN.Attributes["name"].Value, true);
                    if (bnFound.Length == 0 || !bnFound[0].Enabled)
                    {
                        return;
                    }
                    // In IR mode, the doOpenRelations action is never started from the keyboard.
                    // All other tags are invoked.
                    if (SharedObjects.IsIR)
                    {
                        if (buttonN.Attributes["tag"].Value != "doOpenRelations")
                        {
                            string tag = buttonN.Attributes["tag"].Value;
                            InvokeCurrentPanelMember(tag);
                        }
                    }
                    else
                    {
                        string tag = buttonN.Attributes["tag"].Value;
                        InvokeCurrentPanelMember(tag);
                    }
                }
                else
                {
                    // Escape is kept here so that the shared switch below handles closing the
                    // panel.
                    if (e.KeyCode != Keys.Escape)
                    {
                        ((PanelInitProto)currentController).HandleKey(sender, e.KeyData, e);
                        return;
                    }
                }
            }
            #endregion
            #region Login
            else if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Login)
            {
                // On the login screen, F3 runs the same code as the management button.
                if (e.KeyCode == Keys.F3)
                {
                    btnManagement_Click(null, null);
                }
            }
            #endregion
            #region Menu
            else if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
            {

                // Ctrl+F4 returns to the login screen before any shortcut lookup.
                if (e.KeyCode == Keys.F4 && e.Control)
                {
                    PrepareLogin();
                    return;
                }
                // The shortcut string is read from the database on every key press in Menu state,
                // arrow keys included. Users with the g flag read table f filtered by database id,
                // and all other users read table ufa filtered by user and database.
                string filter = "b=" + SO.UID.ToString() + " AND c=" + SO.dbID.ToString();
                string filter1 = "a=" + SO.dbID.ToString();
                bool access = SO.UMan.GetUserData(SO.UID).g;
                string[] ShortCut;
                object obj=null;                
                
                if (access)
                {
                    obj = Command.GetFieldValue("DefaultShortCut", "f", filter1, "", SO.RootSqlConnection, null);
                }
                else
                {
                    obj = Command.GetFieldValue("DefaultShortCut", "ufa", filter, "", SO.RootSqlConnection, null);
                }

                if (obj != null)
                {
                    if (obj.ToString() != "")
                    {
                        // The value is split on '_', and element n holds the panel for key Fn;
                        // element 0 is not used by any case. For example, "x_12_0_7" makes F1 open
                        // 12, F2 do nothing and F3 open 7, because "0" means no panel is assigned.
                        ShortCut = obj.ToString().Split('_');
                        switch (e.KeyCode)
                        {
                            case Keys.F1:
                                if (ShortCut[1] != "0")
                                    ShowPannel(ShortCut[1]);
                                break;
                            case Keys.F2:
                                if (ShortCut[2] != "0")
                                    ShowPannel(ShortCut[2]);
                                break;
                            case Keys.F3:
                                if (ShortCut[3] != "0")
                                    ShowPannel(ShortCut[3]);
                                break;
                            case Keys.F4:
                                if (ShortCut[4] != "0")
                                    ShowPannel(ShortCut[4]);
                                break;
                            case Keys.F5:
                                if (ShortCut[5] != "0")
                                    ShowPannel(ShortCut[5]);
                                break;
                            case Keys.F6:
                                if (ShortCut[6] != "0")
                                    ShowPannel(ShortCut[6]);
                                break;
                            case Keys.F7:
                                if (ShortCut[7] != "0")
                                    ShowPannel(ShortCut[7]);
                                break;
                            case Keys.F8:
                                if (ShortCut[8] != "0")
                                    ShowPannel(ShortCut[8]);
                                break;
                            case Keys.F9:
                                if (ShortCut[9] != "0")
                                    ShowPannel(ShortCut[9]);
                                break;
                            case Keys.F10:
                                if (ShortCut[10] != "0")
                                    ShowPannel(ShortCut[10]);
                                break;
                            case Keys.F11:
                                if (ShortCut[11] != "0")
                                    ShowPannel(ShortCut[11]);
                                break;
                            case Keys.F12:
                                if (ShortCut[12] != "0")
                                    ShowPannel(ShortCut[12]);
                                break;

                        }
                    }
                }
            }
            #endregion
            // In Menu state, Right calls GoRight when the form is right-to-left and GoLeft
            // otherwise, and Left does the reverse.
            bool isRightToLeft = this.RightToLeft == RightToLeft.Yes;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
                    {
                        if (menuPanel != null)
                            menuPanel.GoUp();
                    }
                    break;
                case Keys.Down:
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
                    {
                        if (menuPanel != null)
                            menuPanel.GoDown();
                    }
                    break;
                case Keys.Escape:
                    switch (DRANELIAMainFormState)
                    {
                        case DRANELIAMainFormStateEnum.Menu:
                            if (menuPanel != null)
                                menuPanel.HandleEscape();
                            break;
                        case DRANELIAMainFormStateEnum.Panel:
                            // Same confirmation as the Return button when a document is being
                            // entered. Here OpenLastMenu is also called directly after closing.
                            if (SO.vCode != string.Empty)
                            {
                                YesNo yn = new YesNo("آيا از ثبت سند منصرف شده ايد؟");
                                yn.SetActiveButton(YesNo.ButtonState.No);
                                if (yn.ShowDialog(this) == DialogResult.OK)
                                {
                                    CloseCurrentPanel();
                                    SO.vCode = string.Empty;
                                    OpenLastMenu();
                                    DRANELIAMainFormState = DRANELIAMainFormStateEnum.Menu;
                                }
                                else
                                    DRANELIAMainFormState = DRANELIAMainFormStateEnum.Panel;
                                yn.Dispose();
                            }
                            else
                            {
                                CloseCurrentPanel();
                                OpenLastMenu();
                            }
                            
                            break;
                        // Escape on the login screen closes the form, which triggers
                        // MainForm_FormClosing.
                        case DRANELIAMainFormStateEnum.Login:
                            Close();
                            break;
                    }
                    break;
                case Keys.Return:
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
                    {
                        if (menuPanel != null)
                            menuPanel.HandleEnter();
                        // Handled is set only for Enter in Menu state, so Enter in other states
                        // continues to other handlers.
                        e.Handled = true;
                    }
                    break;
                case Keys.Right:
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
                    {
                        if (isRightToLeft)
                        {
                            if (menuPanel != null)
                                menuPanel.GoRight();
                        }
                        else
                        {
                            if (menuPanel != null)
                                menuPanel.GoLeft();
                        }
                    }
                    break;
                case Keys.Left:
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Menu)
                    {
                        if (isRightToLeft)
                        {
                            if (menuPanel != null)
                                menuPanel.GoLeft();
                        }
                        else
                        {
                            if (menuPanel != null)
                                menuPanel.GoRight();
                        }
                    }
                    break;
            }
        }
        #endregion Key Handling
        #region Exit Forms
        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Asks before exiting, except on the login screen. The first branch ends the process after
        /// releasing the connection and the caller-ID port. The second branch, for _IsLogin equal
        /// to 1, just lets the close go ahead. Declining sets Cancel so the form stays open.
        /// Nothing is asked when SO.QC is true.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((SO.QC == false) && (_IsLogin == 0))
                {
                    YesNo yn;
                    if (SO.LanguageCode == "EN")
                    {
                        yn = new YesNo("Would you like to exit?");
                        yn.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    }
                    else
                        yn = new YesNo("آيا مايل هستيد از نرم‌افزار خارج شويد؟");
                    yn.SetActiveButton(YesNo.ButtonState.No);
                    // Because || short-circuits, no dialog is shown in Login state, and the exit
                    // goes ahead at once.
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Login || yn.ShowDialog(this) == DialogResult.OK)
                    {
                        if (SO != null)
                        {
                            if (SO.Connection != null)
                            {
                                SO.Connection.Dispose();
                            }
                        }
                        if (IDcallerPort != null && IDcallerPort.IsOpen)
                        {
                            IDcallerPort.Close();
                        }
                        System.Diagnostics.Process pro = System.Diagnostics.Process.GetCurrentProcess();
                        pro.Kill();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else if ((SO.QC == false) && (_IsLogin == 1) && (DRANELIAMainFormState != DRANELIAMainFormStateEnum.Login))
                {
                    YesNo yn;
                    if (SO.LanguageCode == "EN")
                    {
                        yn = new YesNo("Would you like to exit?");
                        yn.RightToLeft = System.Windows.Forms.RightToLeft.No;
                    }
                    else
                        yn = new YesNo("آيا مايل هستيد از نرم‌افزار خارج شويد؟");
                    yn.SetActiveButton(YesNo.ButtonState.No);
                    if (DRANELIAMainFormState == DRANELIAMainFormStateEnum.Login || yn.ShowDialog(this) == DialogResult.OK)
                    {
                      
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Locks the login screen during work by disabling its inputs, showing the wait cursor and
        /// removing button images. EnableLoginControls undoes each of these steps.
        /// </summary>
        private void DisableLoginControls()
        {
            this.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
            btnLogin.Enabled = false;
            btnQuit.Enabled = false;
            btnManagement.Enabled = false;
            tbUN.Enabled = false;
            tbPW.Enabled = false;
            cbLanguage.Enabled = false;
            cbFiscal.Enabled = false;
            lblVersion.Enabled = false;
            btnLogin.BackgroundImage = null;
            btnQuit.BackgroundImage = null;
            btnManagement.BackgroundImage = null;
           
        }
        private void EnableLoginControls()
        {
            this.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
            btnLogin.Enabled = true;
            btnQuit.Enabled = true;
            btnManagement.Enabled = true;
            tbUN.Enabled = true;
            tbPW.Enabled = true;
            // For these setup programs the language box stays disabled even after login controls
            // are re-enabled.
            if (SharedObjects.SetupProgram == "IONE" || SharedObjects.SetupProgram == "IONE_G" || SharedObjects.SetupProgram == "IR" || SharedObjects.SetupProgram == "IR_HL" || SharedObjects.SetupProgram == "IR_G")
                cbLanguage.Enabled = false;
            else
                cbLanguage.Enabled = true;
            cbFiscal.Enabled = true;
            lblVersion.Enabled = true;
            // The image is loaded once from disk, and the same instance is shared by all three
            // buttons.
            btnLogin.BackgroundImage = Image.FromFile(GlobalClass.GetRealPath(@"Image\Login\Button_bg.bmp"));
            btnQuit.BackgroundImage = btnLogin.BackgroundImage;
            btnManagement.BackgroundImage = btnLogin.BackgroundImage;
            // Focus returns to the password box with its text selected, so the user can retype it
            // at once.
            ActiveControl = tbPW;
            tbPW.Focus();
            tbPW.SelectAll();
        }
        #endregion
        #region Public Functions
       
        /// <summary>
        /// Reads the latest version row and formats its b, c, d and e fields into a version string
        /// through UpdateVerMan.
        /// </summary>
        public string GetVersion()
        {
            Net.DRANELIA.Foundation.Logic.UVer.UpVer.upverRow Up;
            Up = SO.UpdateVerMan.GetLastVer();
            string strVer = SO.UpdateVerMan.MakeStringVersion(Up.b, Up.c.ToString(), Up.d.ToString(), Up.e.ToString());
            return (strVer);
        }
        #endregion
        #region Main Form Login Event Handler
        /// <summary>
        /// Checks the typed credentials through SO.UMan. The username is trimmed and the password
        /// is used exactly as typed. On failure or exception, it shows a message, sets SO.UID to -1
        /// and returns false. On success, it stores the MD5 hash of the password in a static field,
        /// sets SO.UID from the user record and clears SO.vCode.
        /// </summary>
        private Boolean LoginValidateUser()
        {
            string username = tbUN.Text.Trim();
            string password = tbPW.Text;
            try
            {
                if (SO.UMan.ValidateUser(username, password) == false)
                {
                    Box B = new Box("نام كاربري يا رمز عبور صحيح نمي باشد.");

                    B.ShowDialog(this);
                    B.Dispose();
                    SO.UID = -1;
                    return false;
                }
                else
                {
                    System.Security.Cryptography.MD5 md5Hasher = System.Security.Cryptography.MD5.Create();
                    Net.DRANELIA.Foundation.Logic.SharedObjects.hashedPassword = SO.UMan.GetMd5Hash(md5Hasher, password);
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the fixed message so the cause is visible to
                // the user.
                Box B = new Net.Landedor.UIManager.Forms.Base.Message.Box("امکان تشخيص هويت ممکن نمی باشد.\r\nلطفاً با مدير شبکه يا نمايندگی مجاز شرکت نمونه تماس حاصل فرماييد." + ex.Message);

                B.ShowDialog(this);
                B.Dispose();

                SO.UID = -1;
                return false;
            }
            // The user id is read only after validation passes, through a second lookup by
            // username.
            SO.UID = SO.UMan.GetUserDataUN(username).a;
            SO.vCode = string.Empty;
            return true;
        }

        public void CreateBackupTimer()
        {
        }


        /// <summary>
        /// Forwards each tick to TimerBackup_Elapsed with null sender and arguments.
        /// </summary>
        private void TimerBackup_Tick(object sender, EventArgs e)
        {
            TimerBackup_Elapsed(null,null);
        }
        public void TimerCounter_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
           
        }

        #endregion

        #endregion
    }
}
