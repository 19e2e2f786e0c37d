/*
 * Handles incoming caller ID events on the main form. ShowBallon builds a desktop alert for a
 * ringing line, and its answer button calls radButtonElement_Answer_Click. That handler picks the
 * line by searching the shared datain text, runs the matching SaveLn method and opens
 * ShowEditCallerId with that line's stored log ID. Each SaveLn first asks IsSaved whether the
 * newest LogCallerId row already holds this number, line and minute, then inserts through the
 * InsertLogCaller procedure only when the line's ringNo is 2. SendToClient forwards the last
 * command to the configured addresses other than the server's own and then clears datain, while
 * the response flag is true from answering until the edit window closes.
 */
using Net.DRANELIA.Foundation.Logic;
using static Net.DRANELIA.Foundation.Logic.Sc.U;
using Net.DRANELIA.Foundation.Logic.UI;
using Net.DRANELIA.Management.UI.Forms.PhoneBook;
using Net.Landedor.UIManager.Forms.Base;
using Net.Landedor.Utils;
using RalleMex;
using System;
using System.Collections.Generic;
using System.Data;
using SqlServer.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using SerialPorts;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Net.DRANELIA.UIManager.Forms
{
    public partial class MainForm : BaseForm, IMainFormP
    {
        /// <summary>
        /// Sends the last command to each entry of _ipAddresses except the one whose joined digits
        /// equal serverIp, then clears datain. The incoming clientIp value is ignored: it is
        /// overwritten for every address before it is compared.
        /// </summary>
        private void SendToClient(string serverIp, string clientIp)
        {
            // The second condition ends the loop at once when the list is a single blank entry.
            // With two or more entries every one is visited, blank ones included.
            for (int i = 0; i < _ipAddresses.Length && (_ipAddresses.Length > 1 || _ipAddresses[0].Trim() != ""); i++)
            {
                string[] ip = _ipAddresses[i].Split('.');
                clientIp = "";
                foreach (var s in ip)
                {
                    clientIp += int.Parse(s).ToString();
                }
                if (clientIp == serverIp) continue;
                // A failed send to one address is swallowed, so the remaining addresses still get
                // the command.
                try
                {
                    SendLastCommandToNetwork(_ipAddresses[i]);
                }
                catch
                {
                }
            }
            // datain is cleared after forwarding because radButtonElement_Answer_Click chooses the
            // line by searching this text, and leftover content would send a later click to the
            // wrong line.
            datain = "";
        }

        #region Client Used
        /// <summary>
        /// Shows the caller alert for the line in callerItem.LineNo unless that line's showBallon
        /// flag is already set. The "L" is removed and the number made zero-based, so "L3" reads
        /// index 2. Text with no number makes int.Parse throw, and a number past the flag array's
        /// length throws on the index.
        /// </summary>
        private void ShowBallon(string context, string callerIDImagePath, CallerItem callerItem)
        {
            int lineIndex = int.Parse(callerItem.LineNo.Replace("L", "")) - 1;
            if (showBallon[lineIndex])
                return;

            ClearPhoneNumber();
            // Every call creates a new alert and three new buttons and stores them in the form's
            // fields, replacing the earlier ones. AddAnswerButton therefore reads the size of the
            // most recent alert.
            radDesktopAlert1 = new RadDesktopAlert();
            radButtonElement1 = new RadButtonElement();
            radButtonElement2 = new RadButtonElement();
            radButtonElement3 = new RadButtonElement();
            // The array order puts the answer button first, ahead of buttons 2 and 1.
            radDesktopAlert1.ButtonItems.AddRange(new RadItem[] { radButtonElement3, radButtonElement2, radButtonElement1 });

            radDesktopAlert1.CaptionText = "<html><span style=font-family:MM_Titr>تماس تلفن</span></html>";
            radDesktopAlert1.FixedSize = new Size(300, 150);
            // Buttons 1 and 2 get a font and a click handler here but no text.
            radButtonElement1.Visibility = ElementVisibility.Visible;
            radButtonElement1.Font = new Font("MMA_Mitra", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            radButtonElement1.Click += new System.EventHandler(this.radButtonElement1_Click);
            radButtonElement2.Visibility = ElementVisibility.Visible;
            radButtonElement2.Font = new Font("MMA_Mitra", 10.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            radButtonElement2.Click += new System.EventHandler(this.radButtonElement2_Click);
            
            radButtonElement3.Text = "پاسخ دادن";
            radButtonElement3.ForeColor = Color.Red;
            radButtonElement3.Visibility = ElementVisibility.Visible;
            radButtonElement3.Font = new Font("MMA_Mitra", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

           
            // The answer button is set up with the same steps AddAnswerButton applies. Its width
            // follows the alert's fixed width of 300 pixels, and its height is 25.
            radButtonElement3.Click += new System.EventHandler(this.radButtonElement_Answer_Click);
            radButtonElement3.AutoSize = false;
            radButtonElement3.Alignment = ContentAlignment.MiddleCenter;
            radButtonElement3.TextAlignment = ContentAlignment.MiddleCenter;
            radButtonElement3.Size = new System.Drawing.Size(this.radDesktopAlert1.FixedSize.Width, 25);
            radButtonElement3.BackColor = Color.Transparent;
            Telerik.WinControls.RadImageShape answerShape = new Telerik.WinControls.RadImageShape();
            answerShape.Image = null;
            radButtonElement3.BackgroundShape = answerShape;
            radDesktopAlert1.Opacity = 1F;
            radDesktopAlert1.AutoClose = true;
            radDesktopAlert1.PlaySound = false;
            radDesktopAlert1.PopupAnimation = true;
            radDesktopAlert1.PopupAnimationDirection = RadDirection.Up;
            radDesktopAlert1.RightToLeft = RightToLeft.Yes;
            radDesktopAlert1.SoundToPlay = null;
            radDesktopAlert1.ShowOptionsButton = false;
            // ADT goes through Convert.ToInt32 to become the auto-close delay, so it must hold a
            // whole number or the call throws before the alert is shown.
            radDesktopAlert1.AutoCloseDelay = Convert.ToInt32(ADT);

            string contextText = context;

            radDesktopAlert1.ContentText = contextText;
            // The image path is resolved through GlobalClass.GetRealPath and used only when the
            // file exists. Otherwise the alert opens without a picture.
            var image = GlobalClass.GetRealPath(callerIDImagePath);
            if (File.Exists(image))
            {
                Bitmap callerIDImage = new Bitmap(image);
                radDesktopAlert1.ContentImage = callerIDImage;
            }
            radDesktopAlert1.Popup.Font = new Font("MMA_Mitra", 9.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));

            radDesktopAlert1.Show();
        }

        /// <summary>
        /// Cancels the close request and hides the alert instead, so the alert object is kept
        /// rather than closed.
        /// </summary>
        private void RadDesktopAlert1_Closing(object sender, RadPopupClosingEventArgs args)
        {
            args.Cancel = true;

            radDesktopAlert1.Hide();
        }

        /// <summary>
        /// Opens the call log window over the newest 1000 LogCallerId rows, latest first, and opens
        /// nothing when the table is empty. It passes -1 for both rp IDs and the log ID, with
        /// false, unlike ShowEditCallerId, which passes parsed IDs, a log ID and true.
        /// </summary>
        public void radButtonElement1_Click(object sender, EventArgs e)
        {

            SqlCommand slctcmd = new SqlCommand();
            SO.OpenCloseConnection(SO.FiscalSqlConnection);
            slctcmd.Connection = SO.FiscalSqlConnection;
            string slctqr = "select top 1000 * from LogCallerId order by LogID DESC";
            slctcmd.CommandText = slctqr;
            SqlDataAdapter sda = new SqlDataAdapter(slctcmd);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            if (dt.Rows.Count > 0)
            {

                Net.DRANELIA.Management.UI.Forms.PhoneBook.LogCallerId cid = new Net.DRANELIA.Management.UI.Forms.PhoneBook.LogCallerId(dt, SO, -1, -1, -1, false);
              
                cid.StartPosition = FormStartPosition.CenterScreen;

                // The window is modal and is disposed as soon as it closes.
                cid.ShowDialog(this);
                cid.Dispose();
            }

        }

        /// <summary>
        /// Opens a fixed web address through the shell, which normally means the default browser.
        /// </summary>
        public void radButtonElement2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }
        /// <summary>
        /// Opens the address held in OnlineMessageLink in the same way.
        /// </summary>
        public void radButtonElement3_Click(object sender, EventArgs e)
        {
           Process.Start(OnlineMessageLink);
        }
        #endregion
        #region Server Used
        /// <summary>
        /// پاسخ دادن به تماس 
        /// </summary>
        private void AddAnswerButton(RadButtonElement e)
        {
            // Applies the answer-button setup to the passed element, the same steps ShowBallon
            // uses for radButtonElement3. Every call adds another Click subscription, so preparing
            // one element twice makes a single click run the answer handler twice.
            e.Text = "پاسخ دادن";
            e.ForeColor = Color.Red;
            e.Visibility = ElementVisibility.Visible;
            e.Font = new Font("MMA_Mitra", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            
            e.Click += new System.EventHandler(this.radButtonElement_Answer_Click);

            e.AutoSize = false;
            e.Alignment = ContentAlignment.MiddleCenter;
            e.TextAlignment = ContentAlignment.MiddleCenter;
            // radDesktopAlert1 must already exist, because the width comes from its FixedSize. A
            // null alert throws here.
            e.Size = new System.Drawing.Size(this.radDesktopAlert1.FixedSize.Width,25);
            e.BackColor = Color.Transparent;
            Telerik.WinControls.RadImageShape r = new Telerik.WinControls.RadImageShape();
            r.Image = null;
            e.BackgroundShape = r;
        }
        /// <summary>
        /// Opens the modal edit window for one logged call and resets response to false after it
        /// closes. int.TryParse writes 0 when parsing fails, so the -1 defaults never survive: ""
        /// gives 0 and "7" gives 7.
        /// </summary>
        public void ShowEditCallerId(string FullName, long insertedLogID, string date,string rp1IDL,string rp2IDL)
        {
            Net.DRANELIA.Management.UI.Forms.PhoneBook.LogCallerId cid;
            int rp1ID=-1, rp2ID=-1;
            int.TryParse(rp1IDL, out rp1ID);
            int.TryParse(rp2IDL, out rp2ID);
            // The log ID passes through ToString and Int32.Parse, so a value above Int32.MaxValue
            // throws OverflowException here.
            cid = new Net.DRANELIA.Management.UI.Forms.PhoneBook.LogCallerId(null, SO, rp1ID, rp2ID, Int32.Parse(insertedLogID.ToString()), true);
            cid.Text = " ویرایش تماس   "+FullName+" ";
            // currentEditLofID is set only when both parsed IDs are 1 or less. For example, rp1 0
            // with rp2 5 leaves it unset.
            if (rp1ID <= 1 && rp2ID<=1)
                cid.currentEditLofID = Int32.Parse(insertedLogID.ToString());
            // A call dated before today shows the alarm label with that date. Both sides are
            // integers from SO.ShamsiDate, the stored date through GetIntDate and today through
            // GetSystemJalaliDateInt.
            if (SO.ShamsiDate.GetIntDate(date) < SO.ShamsiDate.GetSystemJalaliDateInt())
                cid.lblAlarmVisible(date);
            // Clearing date changes only this parameter, not the itemsLn.Date it was read from.
            date = "";
            cid.StartPosition = FormStartPosition.CenterScreen;
            cid.ShowDialog(this);
            cid.Dispose();
            response = false;
        }
        /// <summary>
        /// Sets response to true, then looks for "L1" through "L8" in datain in that order. The
        /// first match wins, and when none matches nothing else happens. Each branch saves the call
        /// with the Answer state, then opens the edit window with that line's caller name, stored
        /// log ID, date and rp text.
        /// </summary>
        public void radButtonElement_Answer_Click(object sender, EventArgs e)
        {
            response = true;
            if (datain.Contains("L1"))
            {
                SaveL1(CallerIdState.Answer);
                // The edit window opens even when SaveL1 returned without inserting. It then uses
                // the log ID of this call saved before, or 0 when the ring count kept it unsaved.
                ShowEditCallerId(itemsL1.FName + " " + itemsL1.LName, L1insertedLogID, itemsL1.Date,rp1IDL1,rp2IDL1);
            }
            else if (datain.Contains("L2"))
            {
                // The L2 to L8 branches repeat the L1 steps, each with its own items, log ID and
                // rp fields.
                SaveL2(CallerIdState.Answer);
                ShowEditCallerId(itemsL2.FName + " " + itemsL2.LName, L2insertedLogID, itemsL2.Date, rp1IDL2, rp2IDL2);
            }
            else if (datain.Contains("L3"))
            {
                SaveL3(CallerIdState.Answer);
                ShowEditCallerId(itemsL3.FName + " " + itemsL3.LName, L3insertedLogID, itemsL3.Date, rp1IDL3, rp2IDL3);
            }
            else if (datain.Contains("L4"))
            {
                SaveL4(CallerIdState.Answer);
                ShowEditCallerId(itemsL4.FName + " " + itemsL4.LName, L4insertedLogID, itemsL4.Date, rp1IDL4, rp2IDL4);
            }
            else if (datain.Contains("L5"))
            {
                SaveL5(CallerIdState.Answer);
                ShowEditCallerId(itemsL5.FName + " " + itemsL5.LName, L5insertedLogID, itemsL5.Date, rp1IDL5, rp2IDL5);
            }
            else if (datain.Contains("L6"))
            {
                SaveL6(CallerIdState.Answer);
                ShowEditCallerId(itemsL6.FName + " " + itemsL6.LName, L6insertedLogID, itemsL6.Date, rp1IDL6, rp2IDL6);
            }
            else if (datain.Contains("L7"))
            {
                SaveL7(CallerIdState.Answer);
                ShowEditCallerId(itemsL7.FName + " " + itemsL7.LName, L7insertedLogID, itemsL7.Date, rp1IDL7, rp2IDL7);
            }
            else if (datain.Contains("L8"))
            {
                SaveL8(CallerIdState.Answer);
                ShowEditCallerId(itemsL8.FName + " " + itemsL8.LName, L8insertedLogID, itemsL8.Date, rp1IDL8, rp2IDL8);
            }
        }

       

        /// <summary>
        /// Reports whether the newest LogCallerId row by logid is the same call. Only that one row
        /// is read, so a matching row that is no longer the latest is not found. userName returns
        /// that row's user even when the result is false, and is empty when the table has no rows.
        /// </summary>
        private bool IsSaved(string phone, string lineNo, out string userName)
        {
            var con = SO.FiscalSqlConnection;
            using (DataTable dt = new DataTable())
            {
                string cmdText = "Select Top 1 CallerNumber, LineId, UserName, TimeOfCall From LogCallerId Order By logid desc";
                var sda = new SqlDataAdapter(cmdText, con);
                // Fill opens a closed connection by itself and returns it to that state
                // afterwards, so no OpenCloseConnection call is needed before it.
                sda.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    userName = "";
                    return false;
                }
                userName = dt.Rows[0]["UserName"].ToString();
                var numRecord = dt.Rows[0]["CallerNumber"].ToString();
                var lineRecord = dt.Rows[0]["LineId"].ToString();
                // TimeOfCall holds the "HH:mm tt" text the SaveLn methods write, such as "14:05
                // PM". A second answer in the same minute therefore matches, and one a minute
                // later does not.
                var timeOfCall = dt.Rows[0]["TimeOfCall"].ToString();

                // A row counts as already saved only when the number, the line and the stored time
                // all match exactly. The stored time is trimmed and compared with the current
                // clock formatted as "HH:mm tt", as the SaveLn methods write it.
                if (numRecord == phone && lineRecord == lineNo && DateTime.Now.ToString("HH:mm tt") == timeOfCall.Trim())
                    return true;
                return false;
            }
        }
        
        private void SaveL1(CallerIdState callerIdState)
        {
            var savedUserName = "";
            if (IsSaved(phoneList[0], itemsL1.LineNo, out savedUserName))
            {
                // The message names the user stored on the matching row, taken from IsSaved's out
                // value.
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + savedUserName + "' به ثبت رسیده است");
                return;
            }
            // Only a call whose ringNo is exactly 2 is inserted. Any other value returns silently
            // with no row and no message, and with no log ID, so no earlier call is edited.
            if (itemsL1.ringNo != 2)
            {
                L1insertedLogID = 0;
                return;
            }
            // Unlike Fill, ExecuteScalar does not open a closed connection by itself, so the
            // connection must be open once this call returns.
            SO.OpenCloseConnection(SO.FiscalSqlConnection);
            SqlCommand insertCmd = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection);
            insertCmd.CommandType = CommandType.StoredProcedure;
            insertCmd.Parameters.Add("rp1ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("rp2ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerNum", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Date", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Time", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("status", SqlDbType.Int);
            insertCmd.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("LineID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("id", SqlDbType.BigInt);
            insertCmd.Parameters.Add("Comment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("UserName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("TraceRequired", SqlDbType.BigInt);
            insertCmd.Parameters.Add("TraceName", SqlDbType.NVarChar);

            // id is the only output parameter, and every other one is input. Its value after
            // execution becomes L1insertedLogID.
            insertCmd.Parameters["id"].Direction = ParameterDirection.Output;

            insertCmd.Parameters["rp1ID"].Value = rp1IDL1;
            insertCmd.Parameters["rp2ID"].Value = rp2IDL1;
            insertCmd.Parameters["LineID"].Value = itemsL1.LineNo;
            insertCmd.Parameters["CallerNum"].Value = phoneList[0];
            // Date is today's Jalali date as integer text. TimeofCall uses the same "HH:mm tt"
            // format that IsSaved compares against.
            insertCmd.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
            insertCmd.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
            insertCmd.Parameters["Time"].Value = "0";
            insertCmd.Parameters["status"].Value = 0;
            // The Answer state stores an empty comment. Any other state stores the fixed note for
            // a call that was not connected.
            insertCmd.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
            insertCmd.Parameters["CallerName"].Value = "";
            // UserName is the long title of the current user SO.UID. IsSaved later shows this
            // value in its duplicate message.
            insertCmd.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, TitleType.Long);
            insertCmd.Parameters["ReplyComment"].Value = "";
            insertCmd.Parameters["TraceRequired"].Value = 0;
            insertCmd.Parameters["TraceName"].Value = "";

            // The scalar result is ignored, and the new ID is read from the output parameter after
            // the call.
            insertCmd.ExecuteScalar();

            // PhoneNumber1 is cleared only after the insert has run, never on the duplicate or
            // ring-count exits.
            itemsL1.PhoneNumber1 = "";
            // The output value passes through ToString and Convert.ToInt64. A DBNull value gives
            // an empty string, which makes the conversion throw FormatException.
            L1insertedLogID = Convert.ToInt64(insertCmd.Parameters["id"].Value.ToString());
        }

        private void SaveL2(CallerIdState callerIdState)
        {
            var savedUserName = "";
            if (IsSaved(phoneList[1], itemsL2.LineNo, out savedUserName))
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + savedUserName + "' به ثبت رسیده است");
                return;
            }
            if (itemsL2.ringNo != 2)
            {
                L2insertedLogID = 0;
                return;
            }
            SO.OpenCloseConnection(SO.FiscalSqlConnection);
            SqlCommand insertCmd = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection);
            insertCmd.CommandType = CommandType.StoredProcedure;
            insertCmd.Parameters.Add("rp1ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("rp2ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerNum", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Date", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Time", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("status", SqlDbType.Int);
            insertCmd.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("LineID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("id", SqlDbType.BigInt);
            insertCmd.Parameters.Add("Comment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("UserName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("TraceRequired", SqlDbType.BigInt);
            insertCmd.Parameters.Add("TraceName", SqlDbType.NVarChar);

            insertCmd.Parameters["id"].Direction = ParameterDirection.Output;

            insertCmd.Parameters["rp1ID"].Value = rp1IDL2;
            insertCmd.Parameters["rp2ID"].Value = rp2IDL2;
            insertCmd.Parameters["LineID"].Value = itemsL2.LineNo;
            insertCmd.Parameters["CallerNum"].Value = phoneList[1];
            insertCmd.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
            insertCmd.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
            insertCmd.Parameters["Time"].Value = "0";
            insertCmd.Parameters["status"].Value = 0;
            insertCmd.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
            insertCmd.Parameters["CallerName"].Value = "";
            insertCmd.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, TitleType.Long);
            insertCmd.Parameters["ReplyComment"].Value = "";
            insertCmd.Parameters["TraceRequired"].Value = 0;
            insertCmd.Parameters["TraceName"].Value = "";

            insertCmd.ExecuteScalar();

            itemsL2.PhoneNumber1 = "";
            // L2insertedLogID is what the L2 branch of the answer handler passes to
            // ShowEditCallerId right after this method returns.
            L2insertedLogID = Convert.ToInt64(insertCmd.Parameters["id"].Value.ToString());
        }

        private void SaveL3(CallerIdState callerIdState)
        {
            var savedUserName = "";
            if (IsSaved(phoneList[2], itemsL3.LineNo, out savedUserName))
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + savedUserName + "' به ثبت رسیده است");
                return;
            }
            // Any ringNo but 2 sets L3insertedLogID to 0 and skips the insert.
            if (itemsL3.ringNo!=2)
            {
                L3insertedLogID = 0;
                return;
            }
            SO.OpenCloseConnection(SO.FiscalSqlConnection);
            SqlCommand insertCmd = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection);
            insertCmd.CommandType = CommandType.StoredProcedure;
            insertCmd.Parameters.Add("rp1ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("rp2ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerNum", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Date", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Time", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("status", SqlDbType.Int);
            insertCmd.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("LineID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("id", SqlDbType.BigInt);
            insertCmd.Parameters.Add("Comment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("UserName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("TraceRequired", SqlDbType.BigInt);
            insertCmd.Parameters.Add("TraceName", SqlDbType.NVarChar);

            insertCmd.Parameters["id"].Direction = ParameterDirection.Output;

            insertCmd.Parameters["rp1ID"].Value = rp1IDL3;
            insertCmd.Parameters["rp2ID"].Value = rp2IDL3;
            insertCmd.Parameters["LineID"].Value = itemsL3.LineNo;
            insertCmd.Parameters["CallerNum"].Value = phoneList[2];
            insertCmd.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
            insertCmd.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
            insertCmd.Parameters["Time"].Value = "0";
            insertCmd.Parameters["status"].Value = 0;
            insertCmd.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
            insertCmd.Parameters["CallerName"].Value = "";
            insertCmd.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, TitleType.Long);
            insertCmd.Parameters["ReplyComment"].Value = "";
            insertCmd.Parameters["TraceRequired"].Value = 0;
            insertCmd.Parameters["TraceName"].Value = "";

            insertCmd.ExecuteScalar();

            itemsL3.PhoneNumber1 = "";
            L3insertedLogID = Convert.ToInt64(insertCmd.Parameters["id"].Value.ToString());
        }

        private void SaveL4(CallerIdState callerIdState)
        {
            var savedUserName = "";
            if (IsSaved(phoneList[3], itemsL4.LineNo, out savedUserName))
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + savedUserName + "' به ثبت رسیده است");
                return;
            }
            // Any ringNo but 2 sets L4insertedLogID to 0 and skips the insert.
            if (itemsL4.ringNo != 2)
            {
                L4insertedLogID = 0;
                return;
            }
            SO.OpenCloseConnection(SO.FiscalSqlConnection);
            SqlCommand insertCmd = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection);
            insertCmd.CommandType = CommandType.StoredProcedure;
            insertCmd.Parameters.Add("rp1ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("rp2ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerNum", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Date", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Time", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("status", SqlDbType.Int);
            insertCmd.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("LineID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("id", SqlDbType.BigInt);
            insertCmd.Parameters.Add("Comment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("UserName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("TraceRequired", SqlDbType.BigInt);
            insertCmd.Parameters.Add("TraceName", SqlDbType.NVarChar);

            insertCmd.Parameters["id"].Direction = ParameterDirection.Output;

            insertCmd.Parameters["rp1ID"].Value = rp1IDL4;
            insertCmd.Parameters["rp2ID"].Value = rp2IDL4;
            insertCmd.Parameters["LineID"].Value = itemsL4.LineNo;
            insertCmd.Parameters["CallerNum"].Value = phoneList[3];
            insertCmd.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
            insertCmd.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
            insertCmd.Parameters["Time"].Value = "0";
            insertCmd.Parameters["status"].Value = 0;
            insertCmd.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
            insertCmd.Parameters["CallerName"].Value = "";
            insertCmd.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, TitleType.Long);
            insertCmd.Parameters["ReplyComment"].Value = "";
            insertCmd.Parameters["TraceRequired"].Value = 0;
            insertCmd.Parameters["TraceName"].Value = "";

            insertCmd.ExecuteScalar();

            itemsL4.PhoneNumber1 = "";
            L4insertedLogID = Convert.ToInt64(insertCmd.Parameters["id"].Value.ToString());
        }

        private void SaveL5(CallerIdState callerIdState)
        {
            var savedUserName = "";
            if (IsSaved(phoneList[4], itemsL5.LineNo, out savedUserName))
            {
                MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + savedUserName + "' به ثبت رسیده است");
                return;
            }
            // Any ringNo but 2 sets L5insertedLogID to 0 and skips the insert.
            if (itemsL5.ringNo != 2)
            {
                L5insertedLogID = 0;
                return;
            }
            SO.OpenCloseConnection(SO.FiscalSqlConnection);
            SqlCommand insertCmd = new SqlCommand("InsertLogCaller", SO.FiscalSqlConnection);
            insertCmd.CommandType = CommandType.StoredProcedure;
            insertCmd.Parameters.Add("rp1ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("rp2ID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerNum", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Date", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("Time", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("status", SqlDbType.Int);
            insertCmd.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("LineID", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("id", SqlDbType.BigInt);
            insertCmd.Parameters.Add("Comment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("CallerName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("UserName", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
            insertCmd.Parameters.Add("TraceRequired", SqlDbType.BigInt);
            insertCmd.Parameters.Add("TraceName", SqlDbType.NVarChar);

            insertCmd.Parameters["id"].Direction = ParameterDirection.Output;

            insertCmd.Parameters["rp1ID"].Value = rp1IDL5;
            insertCmd.Parameters["rp2ID"].Value = rp2IDL5;
            insertCmd.Parameters["LineID"].Value = itemsL5.LineNo;
            insertCmd.Parameters["CallerNum"].Value = phoneList[4];
            insertCmd.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
            insertCmd.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
            insertCmd.Parameters["Time"].Value = "0";
            insertCmd.Parameters["status"].Value = 0;
            insertCmd.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
            insertCmd.Parameters["CallerName"].Value = "";
            insertCmd.Parameters["UserName"].Value = SO.UMan.GetUserTitle(SO.UID, TitleType.Long);
            insertCmd.Parameters["ReplyComment"].Value = "";
            insertCmd.Parameters["TraceRequired"].Value = 0;
            insertCmd.Parameters["TraceName"].Value = "";

            // As in the other SaveLn methods, the returned scalar is unused and the ID comes from
            // the output parameter below.
            insertCmd.ExecuteScalar();

            itemsL5.PhoneNumber1 = "";
            // A DBNull output here makes Convert.ToInt64 throw on the empty string, so neither
            // L5insertedLogID is updated nor the edit window opened.
            L5insertedLogID = Convert.ToInt64(insertCmd.Parameters["id"].Value.ToString());
        }

        #endregion
    }
}
