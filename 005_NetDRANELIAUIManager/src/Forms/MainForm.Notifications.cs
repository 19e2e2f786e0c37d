using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.UIManager.Forms.Base.Message;
using Net.DRANELIA.CRM.UI.Forms.B;
using Net.DRANELIA.Foundation.Logic.Accounting.UParam;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.DRANELIA.Foundation.Logic.Utils;
using Net.DRANELIA.Management.UI.Forms.BackupRestore;
using Net.DRANELIA.Management.UI.Forms.PhoneBook;
using Net.DRANELIA.Management.UI.Forms.Settings;
using System;
using System.Data;

using SqlServer.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Net.DRANELIA.Foundation.Logic.Global;
using Stimulsoft.Report;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    /// Main Form for Application, This form implements IMainFormP.
    /// </summary>
    public partial class MainForm : BaseForm, IMainFormP
    {
        /// <summary>
        /// Static, so one value is shared by every MainForm instance in the process.
        /// </summary>
        internal static string dbName = "";
        internal static string lang = "FA";

        /// <summary>
        /// Looks up Code in column c of _dt. If a row matches, or Code is "11111", it stores the
        /// code in this.Code, sets MenuIndex and dispatches on SO.PackageCode; an unmatched code
        /// does nothing. For example, "30801" gives MenuIndex 3, and under package 1 it reaches
        /// AfterSelectAnItem(true, ...) unless its d value starts with D-, V-, VC- or R-, because
        /// those branches are tested first.
        /// </summary>
        public void ShowPannel(String Code)
        {
            // Created before the code is checked, because several package-1 branches hand this
            // second form to a publisher, to AfterSelectAnItem or to DrawPanel.
            MainForm2 fm = new MainForm2();
            _selctedItemCode = Code;

            firstTime = false;

            DataRow[] dr = null;
            // The code is placed into the filter text as written, so "303" selects rows whose c
            // equals 303.
            dr = _dt.Select("c = " + _selctedItemCode);

            // "11111" is accepted without a matching row; in package 1 it passes every earlier
            // branch without reading dr and lands in its own branch.
            if (dr.Length > 0 || _selctedItemCode == "11111")
            {
                if (_selctedItemCode == "11111")
                    this.Code = "11111";
                else
                    this.Code = dr[0]["c"].ToString();

                // Only the first digit is used, so "30801" and "309" both give 3, and "11111"
                // gives 1.
                MenuIndex = Convert.ToInt32(this.Code.Substring(0, 1));
                switch (SO.PackageCode)
                {
                    case 1:
                        // For d values starting with D-, the item is published into fm. fm is
                        // shown modally unless d is D-BH or D-BHH, its shared objects are copied
                        // back, SO.RunScript(null) runs, and fm is disposed.
                        if (_selctedItemCode != "11111"
                            && ((dr[0]["d"].ToString().StartsWith("D-") && dr[0]["d"].ToString() != "D-BH")
                                || (dr[0]["d"].ToString().StartsWith("D-") && dr[0]["d"].ToString() != "D-BHH")))
                        {
                            // fm receives this form's AppSharedObjects before publishing; after
                            // the dialog, whatever fm holds is copied back so later menus see it.
                            fm.AppSharedObjects = AppSharedObjects;
                            Net.DRANELIA.Accounting.Publisher p;
                            p = new Net.DRANELIA.Accounting.Publisher(fm, SO);
                            // A result of 1 needs no extra step here; a result of 0 reopens the
                            // last menu.
                            int r = p.Publish(this.Code, dr[0]["d"].ToString());
                            if (r == 1)
                            {

                            }

                            else if (r == 0)
                                OpenLastMenu();
                            if (dr[0]["d"].ToString() != "D-BH" && dr[0]["d"].ToString() != "D-BHH")
                                fm.ShowDialog();
                            AppSharedObjects = fm.AppSharedObjects;

                            SO.RunScript(null);
                            fm.Dispose();
                            GC.Collect();
                        }
                        else if (_selctedItemCode != "11111" && (dr[0]["d"].ToString().StartsWith("V-") || dr[0]["d"].ToString().StartsWith("VC-")))
                        {
                            // The true flag is the one the code marks as opening in a new main
                            // form; V- and VC- items always use it.
                            AfterSelectAnItem(true, dr, fm);
                        }
                        else if (_selctedItemCode != "11111" && dr[0]["d"].ToString().StartsWith("R-"))
                        {
                            // Among R- items, code 303 is opened with false, and every other R-
                            // item with true.
                            if (this.Code == "303")
                            {
                                AfterSelectAnItem(false, dr, fm);
                            }
                            else
                            {
                                AfterSelectAnItem(true, dr, fm);
                            }
                        }
                        else if (this.Code == "30801" || this.Code == "30804" || this.Code == "309" || this.Code == "405" || this.Code == "503" || this.Code == "504")
                        {
                            // Fixed codes opened in a new main form even when their d value has
                            // none of the prefixes tested above.
                            AfterSelectAnItem(true/*open in new MaimForm*/, dr, fm);
                        }
                        else if (this.Code == "310" || this.Code == "312" || this.Code == "209" || this.Code == "401" || this.Code == "403" || this.Code == "501" || this.Code == "605")
                        {
                            // Fixed codes opened with the false flag.
                            AfterSelectAnItem(false, dr, fm);
                        }
                        else if (_selctedItemCode == "11111")
                        {

                            // The "11111" selection draws the SalePriceList panel with a new
                            // ListSale_Data into fm and shows it modally.
                            fm.AppSharedObjects = AppSharedObjects;
                            ((IMainFormP)fm).DrawPanel("SalePriceList", new ListSale_Data());
                            fm.ShowDialog();
                            fm.Dispose();
                            GC.Collect();

                        }
                        else
                        {
                            // Fallback for other package-1 items: they are published into this
                            // form itself. A result of 1 re-runs Selected_Items with the stored
                            // _sender, and 0 reopens the last menu.
                            Net.DRANELIA.Accounting.Publisher p;
                            p = new Net.DRANELIA.Accounting.Publisher(this, SO);
                            int r = p.Publish(this.Code, dr[0]["d"].ToString());

                            if (r == 1)
                                Selected_Items(_sender, null);
                            else if (r == 0)
                                OpenLastMenu();

                            fm.Dispose();
                            GC.Collect();
                        }
                        break;

                    case 2:
                        {
                            // Package 2 uses a different publisher but the same handling of 1 and
                            // 0 results; packages 3, 4 and any other code do nothing.
                            Net.DRANELIA.DEP.Publisher p = new Net.DRANELIA.DEP.Publisher(this, SO);
                            int r = p.Publish(this.Code, dr[0]["d"].ToString());
                            if (r == 1)
                                Selected_Items(_sender, null);
                            else if (r == 0)
                                OpenLastMenu();
                        }
                        break;

                    case 4:
                        break;

                    case 3:
                        break;
                    default:
                        break;
                }
            }
        }

        #region IMainFormPublic Members

        #region used in IMainFormPublic
        /// <summary>
        /// Inside this explicit interface member, this.Close() resolves to Form.Close rather than
        /// back to itself, so there is no recursion.
        /// </summary>
        void IMainFormP.Close()
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// Rebuilds the menu whenever the panel background changes.
        /// </summary>
        public void pnArea_backGroundChanged(Object p, System.EventArgs e)
        {
            PrepareMenu();
        }

        #region used in RelationCodeControl
        /// <summary>
        /// The sender's ToString value is taken as the menu code, so the shortcut object must
        /// render as a code present in _dt, or be "11111".
        /// </summary>
        public void ob_shortCutClick(Object p, System.EventArgs e)
        {

            ShowPannel(p.ToString());
        }

        #endregion
        #endregion
        /// <summary>
        /// Loads comments for today's Jalali date and the current user, and appends each row with
        /// IsNotify set to radDesktopAlert1. Show is called after each append, so every showing
        /// carries all the text collected so far.
        /// </summary>
        private void showComments()
        {
            CommentManager cmm = new CommentManager();
            cmm._so = this.SO;
            DataTable dt = cmm.Get_CommentList(SO.ShamsiDate.GetSystemJalaliDateInt(), SO.UID);
            radDesktopAlert1.CaptionText = "<html><span style=font-family:MM_Titr>یادداشت روز</span></html>";
            radDesktopAlert1.ContentText = "";
            // The previous delay is saved so the value of 25 used here is restored after the loop
            // and does not carry over to later uses of radDesktopAlert1.
            int OldAutoCloseDelay = radDesktopAlert1.AutoCloseDelay;
            radDesktopAlert1.AutoCloseDelay = 25;

            foreach (DataRow dr in dt.Rows)
            {
                if ((bool)dr["IsNotify"])
                {
                    radDesktopAlert1.ContentText += dr["Comment"].ToString() + "\r\n";
                    radDesktopAlert1.Show();
                }
            }
            radDesktopAlert1.AutoCloseDelay = OldAutoCloseDelay;
        }
        /// <summary>
        /// Pulls the latest messages from the site and shows only the first row returned. It then
        /// calls disableMessage with that row's a column. Nothing is shown when the table is null
        /// or empty.
        /// </summary>
        private void showOnlineMessages()
        {
            Net.DRANELIA.Foundation.Logic.Global.OnlinManager onMan = new Net.DRANELIA.Foundation.Logic.Global.OnlinManager(SO);

            onMan.getLatestMessageFromSite();
            DataTable dt = onMan.GetMessageToShowUser();
            if (dt != null && dt.Rows.Count > 0)
            {
                radDesktopAlert2.CaptionText = "<html><span style=font-family:MM_Titr>خبرنامه نمونه</span></html>";
                radDesktopAlert2.ContentText = "";

                radDesktopAlert2.ButtonItems.Clear();

                DataRow dr = dt.Rows[0];
                // Invoke runs shwOnlineAlert on the form's UI thread and waits for it, so
                // disableMessage runs only after the alert has been set up.
                this.Invoke(new Action(() =>
                {
                    shwOnlineAlert(dr);
                }));
                onMan.disableMessage((int)dr["a"]);

            }
        }

        private void SaveL6(CallerIdState callerIdState)
        {

            string value = "";
            if (IsSaved(phoneList[5], this.itemsL6.LineNo, out value) == true)
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + value + "' به ثبت رسیده است");
            }
            else
            {
                if (itemsL6.ringNo == 2)
                {
                    SO.OpenCloseConnection(SO.FiscalSqlConnection);
                    using (SqlCommand sqlcommand = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection))
                    {
                        sqlcommand.CommandType = CommandType.StoredProcedure;
                        sqlcommand.Parameters.Add("rp1ID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("rp2ID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("CallerNum", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("Date", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("Time", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("status", SqlDbType.Int);
                        sqlcommand.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("LineID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("id", SqlDbType.BigInt);
                        sqlcommand.Parameters.Add("Comment", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("CallerName", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("UserName", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("TraceRequired", SqlDbType.BigInt);
                        sqlcommand.Parameters.Add("TraceName", SqlDbType.NVarChar);
                        // id is the only output parameter; its value is read after ExecuteScalar
                        // returns.
                        sqlcommand.Parameters["id"].Direction = ParameterDirection.Output;

                        sqlcommand.Parameters["rp1ID"].Value = rp1IDL6;
                        sqlcommand.Parameters["rp2ID"].Value = rp2IDL6;
                        sqlcommand.Parameters["LineID"].Value = itemsL6.LineNo;
                        sqlcommand.Parameters["CallerNum"].Value = phoneList[5];
                        sqlcommand.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
                        // The format gives 24-hour time followed by the culture's AM/PM
                        // designator, for example 14:05 followed by the PM marker.
                        sqlcommand.Parameters["TimeofCall"].Value = System.DateTime.Now.ToString("HH:mm tt");
                        sqlcommand.Parameters["Time"].Value = "0";
                        sqlcommand.Parameters["status"].Value = 0;
                        // Comment is empty for an answered call; any other CallerIdState stores a
                        // fixed text.
                        sqlcommand.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
                        sqlcommand.Parameters["CallerName"].Value = "";
                        sqlcommand.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, Net.DRANELIA.Foundation.Logic.Sc.U.TitleType.FamilyName);
                        sqlcommand.Parameters["ReplyComment"].Value = "";
                        sqlcommand.Parameters["TraceRequired"].Value = 0;
                        sqlcommand.Parameters["TraceName"].Value = "";
                        sqlcommand.ExecuteScalar();

                        itemsL6.PhoneNumber1 = "";
                        // PhoneNumber1 is cleared only after a successful insert, and the id from
                        // the procedure becomes L6insertedLogID.
                        L6insertedLogID = Convert.ToInt64(sqlcommand.Parameters["id"].Value.ToString());
                    }
                }
                else
                    L6insertedLogID = 0;
            }
        }
        private void SaveL7(CallerIdState callerIdState)
        {

            string value = "";
            if (IsSaved(phoneList[6], this.itemsL7.LineNo, out value) == true)
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + value + "' به ثبت رسیده است");
            }
            else
            {
                if (itemsL7.ringNo == 2)
                {
                    SO.OpenCloseConnection(SO.FiscalSqlConnection);
                    using (SqlCommand sqlcommand = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection))
                    {
                        sqlcommand.CommandType = CommandType.StoredProcedure;
                        sqlcommand.Parameters.Add("rp1ID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("rp2ID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("CallerNum", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("Date", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("Time", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("status", SqlDbType.Int);
                        sqlcommand.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("LineID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("id", SqlDbType.BigInt);
                        sqlcommand.Parameters.Add("Comment", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("CallerName", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("UserName", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("TraceRequired", SqlDbType.BigInt);
                        sqlcommand.Parameters.Add("TraceName", SqlDbType.NVarChar);
                        sqlcommand.Parameters["id"].Direction = ParameterDirection.Output;

                        sqlcommand.Parameters["rp1ID"].Value = rp1IDL7;
                        sqlcommand.Parameters["rp2ID"].Value = rp2IDL7;
                        sqlcommand.Parameters["LineID"].Value = itemsL7.LineNo;
                        sqlcommand.Parameters["CallerNum"].Value = phoneList[6];
                        sqlcommand.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
                        sqlcommand.Parameters["TimeofCall"].Value = System.DateTime.Now.ToString("HH:mm tt");
                        sqlcommand.Parameters["Time"].Value = "0";
                        sqlcommand.Parameters["status"].Value = 0;
                        sqlcommand.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
                        sqlcommand.Parameters["CallerName"].Value = "";
                        sqlcommand.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, Net.DRANELIA.Foundation.Logic.Sc.U.TitleType.FamilyName);
                        sqlcommand.Parameters["ReplyComment"].Value = "";
                        sqlcommand.Parameters["TraceRequired"].Value = 0;
                        sqlcommand.Parameters["TraceName"].Value = "";
                        sqlcommand.ExecuteScalar();

                        itemsL7.PhoneNumber1 = "";
                        L7insertedLogID = Convert.ToInt64(sqlcommand.Parameters["id"].Value.ToString());
                    }
                }
                else
                    L7insertedLogID = 0;
            }
        }
        private void SaveL8(CallerIdState callerIdState)
        {

            string value = "";
            if (IsSaved(phoneList[7], this.itemsL8.LineNo, out value) == true)
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + value + "' به ثبت رسیده است");
            }
            else
            {
                if (itemsL8.ringNo == 2)
                {
                    SO.OpenCloseConnection(SO.FiscalSqlConnection);
                    using (SqlCommand sqlcommand = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection))
                    {
                        sqlcommand.CommandType = CommandType.StoredProcedure;
                        sqlcommand.Parameters.Add("rp1ID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("rp2ID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("CallerNum", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("Date", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("Time", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("status", SqlDbType.Int);
                        sqlcommand.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("LineID", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("id", SqlDbType.BigInt);
                        sqlcommand.Parameters.Add("Comment", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("CallerName", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("UserName", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
                        sqlcommand.Parameters.Add("TraceRequired", SqlDbType.BigInt);
                        sqlcommand.Parameters.Add("TraceName", SqlDbType.NVarChar);
                        sqlcommand.Parameters["id"].Direction = ParameterDirection.Output;

                        sqlcommand.Parameters["rp1ID"].Value = rp1IDL8;
                        sqlcommand.Parameters["rp2ID"].Value = rp2IDL8;
                        sqlcommand.Parameters["LineID"].Value = itemsL8.LineNo;
                        sqlcommand.Parameters["CallerNum"].Value = phoneList[7];
                        sqlcommand.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
                        sqlcommand.Parameters["TimeofCall"].Value = System.DateTime.Now.ToString("HH:mm tt");
                        sqlcommand.Parameters["Time"].Value = "0";
                        sqlcommand.Parameters["status"].Value = 0;
                        sqlcommand.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
                        sqlcommand.Parameters["CallerName"].Value = "";
                        sqlcommand.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, Net.DRANELIA.Foundation.Logic.Sc.U.TitleType.FamilyName);
                        sqlcommand.Parameters["ReplyComment"].Value = "";
                        sqlcommand.Parameters["TraceRequired"].Value = 0;
                        sqlcommand.Parameters["TraceName"].Value = "";
                        sqlcommand.ExecuteScalar();

                        itemsL8.PhoneNumber1 = "";
                        L8insertedLogID = Convert.ToInt64(sqlcommand.Parameters["id"].Value.ToString());
                    }
                }
                else
                    L8insertedLogID = 0;
            }
        }

        private void timerCallerId_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes and disposes the caller-ID alarm form, if one exists, when the main form closes.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frmCallerIdAlarm != null)
            {
                frmCallerIdAlarm.Close();
                frmCallerIdAlarm.Dispose();
            }
        }

        /// <summary>
        /// Shows the news row in the centered, unpinned, right-to-left radDesktopAlert2. A More
        /// button is added only when Link is not DBNull and longer than five characters, so a
        /// five-character link shows no button. The caller has already cleared ButtonItems before
        /// this runs.
        /// </summary>
        private void shwOnlineAlert(DataRow dr)
        {
            radDesktopAlert2.ScreenPosition = Telerik.WinControls.UI.AlertScreenPosition.Center;
            radDesktopAlert2.IsPinned = false;

            radDesktopAlert2.AutoCloseDelay = 30;

            radDesktopAlert2.RightToLeft = RightToLeft.Yes;
            radDesktopAlert2.ContentText = dr["bodyText"].ToString();

            radDesktopAlert2.Popup.Font = new Font("MMA_Mitra", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            if (dr["Link"] != DBNull.Value && dr["Link"].ToString().Length > 5)
            {
                radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
                radButtonElement3.Text = "";
                radButtonElement3.TextAlignment = ContentAlignment.BottomLeft;
                radButtonElement3.Text = "<html><span style=font-family:MM_Titr>اطلاعات بیشتر</span></html>";
                // OnlineMessageLink holds the link for radButtonElement3_Click, because the button
                // is created anew and subscribed on every call that has a link.
                OnlineMessageLink = dr["Link"].ToString();
                radButtonElement3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                radButtonElement3.Font = new Font("MMA_Mitra", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

                radButtonElement3.Click += new System.EventHandler(this.radButtonElement3_Click);
                radDesktopAlert2.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] { this.radButtonElement2, this.radButtonElement3 });
            }
            radDesktopAlert2.Show();
        }
        /// <summary>
        /// Returns 0, 1 or 2. RemainLoginCount is refreshed first in every case. A row with
        /// Disabled above 0 sets read-only and returns 2, and any other existing pack row returns 0
        /// without checking dates. Only when there is no row is checkCondition consulted: 0 and 1
        /// pass through, and every other result ends at 2. For example, with no row, a result of 2
        /// and ManagerMode false, read-only is set and 2 is returned.
        /// </summary>
        private int checkPkgState(bool ManagerMode)
        {
            Net.DRANELIA.Foundation.Logic.Global.OnlinManager onMan = new Net.DRANELIA.Foundation.Logic.Global.OnlinManager(SO);
            DataRow pkgInfoDt = onMan.GetLastPackInfoRow();
            RemainLoginCount = onMan.GetCounter();

            DataRow pkg = onMan.GetLastPackInfoRow();
            if (pkg != null && pkg.Table.Columns.Contains("Disabled") && pkg["Disabled"] != DBNull.Value && (int)pkg["Disabled"] > 0)
            {
                SO.RegreadOnly = true;
                return 2;
            }
            if (pkgInfoDt != null) return 0;
            int res = onMan.checkCondition();
            switch (res)
            {
                case 0://Date ok
                    return 0;
                case 1://date is behind
                    return 1;
                case 2://date is out of limit
                    // Managers get the modal RegisterCounterForm instead of read-only mode, but
                    // the method still returns 2 afterwards.
                    if (ManagerMode)
                    {
                        RegisterCounterForm registerCounterForm = new RegisterCounterForm();
                        registerCounterForm.ShowDialog(this);
                        registerCounterForm.Dispose();
                    }
                    else
                    {
                        SO.RegreadOnly = true;
                    }
                    break;
            }
            return 2;
        }
        /// <summary>
        /// Returns 0, 3, 4, 5 or 6, and refreshes RemainPonyLoginCount first. 6 always comes with
        /// SO.RegreadOnly set. If PonyDate cannot be parsed, TryParse sets ponyDate to 0, so the
        /// value below 13000000 returns 0. A GetDiff of exactly 15 matches neither date test and
        /// goes to checkPonyCondition.
        /// </summary>
        private int checkPonyState(bool ManagerMode)
        {
            Net.DRANELIA.Foundation.Logic.Global.OnlinManager onMan = new Net.DRANELIA.Foundation.Logic.Global.OnlinManager(SO);
            DataRow pkgInfoDt = onMan.GetLastPackInfoRow();
            RemainPonyLoginCount = onMan.GetPonyCounter();

            if (pkgInfoDt == null || !pkgInfoDt.Table.Columns.Contains("PonyDate") || pkgInfoDt["PonyDate"] == DBNull.Value) return 0;//if no limits
            int ponyDate = -1;
            Int32.TryParse(pkgInfoDt["PonyDate"].ToString(), out ponyDate);
            if (ponyDate == -1 || ponyDate < 13000000) return 0;
            int sysdate = SO.ShamsiDate.GetSystemJalaliDateInt();
            //بررسی اختلاف زیاد بین تاریخ خدمات و تاریخ سیستم قبلاز بروز آپدیت
            if (SO.ShamsiDate.GetDiff(ponyDate, sysdate) > 15 && ponyDate > sysdate)
            {
                // With a gap over 15 and ponyDate later than the system date, only a positive
                // incompatiblePonyDateDetect leads to read-only mode; otherwise the method returns
                // 0.
                if (onMan.incompatiblePonyDateDetect()) // date is manipulated and in future
                {
                    SO.RegreadOnly = true;
                    return 6;
                }
                else
                    return 0;
            }
            else
            if (SO.ShamsiDate.GetDiff(ponyDate, sysdate) < 15 && SO.ShamsiDate.GetDiff(ponyDate, sysdate) > 0 && sysdate < ponyDate)//اختلاف کمتر از دوهفته بود و تاریخ سیستم کوچک تر مشکوک به تعویض است
            {
                // A smaller positive gap with the system date still earlier returns 3 unless
                // incompatiblePonyDateDetect reports a mismatch.
                if (onMan.incompatiblePonyDateDetect()) // date is manipulated and in future
                {
                    SO.RegreadOnly = true;
                    return 6;
                }
                else
                    return 3;
            }
            else
            {
                // Results map as 0 to 4 and 1 to 5. For 2, a manager sees RegisterCounterForm and
                // gets 0, while others get read-only and 6. Any other result gives 0.
                int res = onMan.checkPonyCondition();
                switch (res)
                {
                    case 0://Date ok
                        return 4;
                    case 1://date is behind
                        {
                            return 5;
                        }
                    case 2://date is out of limit
                        if (ManagerMode)
                        {
                            RegisterCounterForm registerCounterForm = new RegisterCounterForm();
                            registerCounterForm.ShowDialog(this);
                            registerCounterForm.Dispose();
                        }
                        else
                        {
                            SO.RegreadOnly = true;
                            return 6;
                        }
                        break;
                }
                return 0;
            }

        }
        /// <summary>
        /// Copies DisabledOldDongle from the pack row into the static SharedObjects flag whenever
        /// that column has a value. It then reads the next pay date from the network. Only a
        /// parseable value other than "-1" and above 13000000 is written, and only when it differs
        /// from the stored PonyDate or no PonyDate is stored. SetControlState runs for every value
        /// above 13000000, changed or not.
        /// </summary>
        private void updateponyDate()
        {
            Net.DRANELIA.Foundation.Logic.Global.OnlinManager onLine = new Net.DRANELIA.Foundation.Logic.Global.OnlinManager(SO);
            if (onLine == null) return;
            string ponydate = onLine.GetNextOnlinePayDateFromNet();
            int newPonyDate = -1;
            DataRow pkgInfoDt = onLine.GetLastPackInfoRow();
            if (pkgInfoDt != null && pkgInfoDt.Table.Columns.Contains("DisabledOldDongle") && pkgInfoDt["DisabledOldDongle"] != DBNull.Value)
            {
                Net.DRANELIA.Foundation.Logic.SharedObjects.OldDongleDisabled = (bool)pkgInfoDt["DisabledOldDongle"];
            }



            if (ponydate!="-1" && Int32.TryParse(ponydate,out newPonyDate))
            {
                if (newPonyDate > 13000000)//مقدار پیشفرض زمانی استفاده می شود که خدمات پشتیبانی ثبت نشده باشد
                {
                    int oldPonyDate = -1;
                    if (pkgInfoDt != null && pkgInfoDt.Table.Columns.Contains("PonyDate") && pkgInfoDt["PonyDate"] != DBNull.Value)
                    {
                        Int32.TryParse(pkgInfoDt["PonyDate"].ToString(), out oldPonyDate);
                        if (oldPonyDate != newPonyDate)
                        {
                            onLine.SetOfflinePonyDate(newPonyDate);
                        }
                    }
                    else
                    {
                        onLine.SetOfflinePonyDate(newPonyDate);
                    }
                    onLine.SetControlState();
                }
           
            
            }



        }

        /// <summary>
        /// Sets radDesktopAlert2 text by notifyType 1 to 6; only types 1 and 5 append Counter. Any
        /// other type leaves the text from the alert's previous use. Unlike the news alert, this
        /// one can be moved and stays up longer.
        /// </summary>
        private void showRegNotification(int notifyType, int Counter)
        {
            radDesktopAlert2.ScreenPosition = Telerik.WinControls.UI.AlertScreenPosition.Center;
            radDesktopAlert2.IsPinned = false;

            radDesktopAlert2.AutoCloseDelay = 60;
            radDesktopAlert2.RightToLeft = RightToLeft.Yes;
            radDesktopAlert2.CanMove = true;
            if (notifyType == 1)
                radDesktopAlert2.ContentText = "لطفا جهت فعالسازی و ثبت نسخه خود با سازمان فروش نمونه تماس حاصل نمایید در غیر اینصورت نرم افزار در حالت فقط مشاهده قرار خواهد گرفت.  021 55501234    55501235   55501236 . تعداد دفعات مجاز ورود به نرم افزار : " + Counter.ToString();
            else if (notifyType == 2)
                radDesktopAlert2.ContentText = "کاربر گرامی نرم افزار شما تنها در حالت مشاهده می باشد. جهت فعالسازی و ثبت نسخه خود می بایست با سازمان فروش نمونه تماس حاصل نمایید.  تلفن :  021 55501234    55501235   55501236  ";
            else if (notifyType == 3)
                radDesktopAlert2.ContentText = "کاربر گرامی موعد سررسید هزینه پشتیبانی شما نزدیک می باشد. لطفا با سازمان فروش نمونه تماس حاصل نمایید.  تلفن :  021 55501234    55501235   55501236  ";
            else if (notifyType == 4)
                radDesktopAlert2.ContentText = "لطفا جهت پرداخت هزینه پشتیبانی با سازمان فروش نمونه تماس حاصل نمایید در غیر اینصورت نرم افزار در حالت فقط مشاهده قرار خواهد گرفت.  021 55501234    55501235   55501236 .  ";
            else if (notifyType == 5)
                radDesktopAlert2.ContentText = "لطفا جهت پرداخت هزینه پشتیبانی با سازمان فروش نمونه تماس حاصل نمایید در غیر اینصورت نرم افزار در حالت فقط مشاهده قرار خواهد گرفت.  021 55501234    55501235   55501236 . تعداد دفعات مجاز ورود به نرم افزار : " + Counter.ToString();
            else if (notifyType == 6)
                radDesktopAlert2.ContentText = "کاربر گرامی نرم افزار شما تنها در حالت مشاهده می باشد. جهت پرداخت هزینه پشتیبانی می بایست با سازمان فروش نمونه تماس حاصل نمایید.  تلفن :  021 55501234    55501235   55501236  ";

            radDesktopAlert2.Popup.Font = new Font("MMA_Mitra", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            // A new contact button is always created and given its own Click subscription.
            // OnlineMessageLink is set to the fixed contact page, so the shared click handler
            // opens that page for this alert.
            radButtonElement3 = new Telerik.WinControls.UI.RadButtonElement();
            radButtonElement3.Text = "";
            radButtonElement3.TextAlignment = ContentAlignment.BottomLeft;
            radButtonElement3.Text = "<html><span style=font-family:MM_Titr>تماس با ما</span></html>";
            OnlineMessageLink = "http://vendor-site.example/contact-us/";
            radButtonElement3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            radButtonElement3.Font = new Font("MMA_Mitra", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            radButtonElement3.Click += new System.EventHandler(this.radButtonElement3_Click);

            // The buttons are cleared here rather than by the caller, so repeated calls do not
            // stack buttons.
            radDesktopAlert2.ButtonItems.Clear();
            radDesktopAlert2.ButtonItems.AddRange(new Telerik.WinControls.RadItem[] { this.radButtonElement2, this.radButtonElement3 });
            radDesktopAlert2.Show();
        }

        /// <summary>
        /// components is created in InitializeComponent, so the null test covers a form disposed
        /// before that ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a borderless, 1024 by 738 form centered on screen, with a 300 ms caller-ID
        /// timer, and wires the Load, KeyDown, FormClosed and tpMain.Popup handlers. Layout is
        /// suspended and erMain is held between BeginInit and EndInit until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.timerCallerId = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMain
            // 
            this.tpMain.Popup += new System.Windows.Forms.PopupEventHandler(this.tpMain_Popup);
            // 
            // timerCallerId
            // 
            this.timerCallerId.Interval = 300;
            this.timerCallerId.Tick += new System.EventHandler(this.timerCallerId_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 738);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DRANELIA Enterprise";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.erMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
