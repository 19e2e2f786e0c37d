/*
 * Polls a caller-ID device driver through native calls on a 300 ms WinForms timer and keeps
 * per-line call state for up to eight lines. When a caller number arrives, or a line reaches its
 * third ring, it pops a Telerik desktop alert showing the number and, when found, the caller's
 * name. The caller is looked up in memory against a DataTable passed in through Contents.
 * Answering from the alert or a missed call inserts a LogCallerId row through a stored procedure,
 * and a later hook-on event writes that row's duration. Missed calls and durations are written
 * only on the machine whose IP matches the configured server IP. Per-line state lives in field
 * sets suffixed 1 to 8 and in arrays indexed by line minus one, so every line number must stay
 * within 1 to 8.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SqlServer.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;
using Net.Landedor.Utils;
using Net.DRANELIA.Environment;
using Net.DRANELIA.Foundation.Logic.Sc;
using Net.DRANELIA.Management;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Net.DRANELIA.UIManager.Forms
{
    /// <summary>
    /// Form that hosts the polling timer and an optional event log list. Closing only hides it, so
    /// its timer and per-line state last as long as the instance.
    /// </summary>
    public class FrmCallerIdAlarm : Form
    {
        #region Contents

        /// <summary>
        /// Dependencies and settings supplied by the creator. The form keeps this instance and
        /// reads it on every tick and on every alert.
        /// </summary>
        public class Contents
        {
            #region Properties



            /// <summary>
            /// Must be a MainForm, because the answer button handler casts it with as and calls
            /// ShowEditCallerId on the result.
            /// </summary>
            public Form FrmParent
            {
                get;
                set;
            }

            /// <summary>
            /// Replaced by a brand-new alert each time ShowBallon runs, so it only ever refers to
            /// the most recent alert.
            /// </summary>
            public RadDesktopAlert RadDesktopAlert
            {
                get;
                set;
            }

            /// <summary>
            /// Supplies the fiscal SQL connection, Jalali date conversion, the user manager and the
            /// current UID used when logging calls.
            /// </summary>
            public Foundation.Logic.SharedObjects SO
            {
                get;
                set;
            }

            /// <summary>
            /// Rows searched for the caller. It must contain every column the lookup filter names,
            /// or Select throws.
            /// </summary>
            public DataTable RpDT { get; set; }
            /// <summary>
            /// Parsed with Convert.ToInt32 into the alert's AutoCloseDelay, so it must be numeric
            /// text or null.
            /// </summary>
            public string Adt
            {
                get;
                set;
            }
            /// <summary>
            /// Reduced to digits and compared with the local IP to decide whether this machine
            /// writes missed calls and durations.
            /// </summary>
            public string ServerIp
            {
                get;
                set;
            }
            /// <summary>
            /// Relay targets for SendLastCommandToNetwork. Null disables relaying. A non-null array
            /// must have at least one element.
            /// </summary>
            public string[] IpAddresses
            {
                get;
                set;
            }
            /// <summary>
            /// When true, each decoded event and the raw buffer are appended to listBox1.
            /// </summary>
            public bool WriteToList { get;  set; } = false;


            #endregion
        }
        #endregion Contents

        /// <summary>
        /// Selects the Comment that Save writes: empty for Answer, a fixed note for Missed.
        /// </summary>
        public enum CallerIdState { Answer=0 , Missed=1}

        /// <summary>
        /// WithPhoneNumber adds the number and the RpDT lookup to the alert text.
        /// WithoutPhoneNumber shows a fixed text instead.
        /// </summary>
        public enum SetBallonType { WithPhoneNumber=0, WithoutPhoneNumber=1}
        #region Variables
        /// <summary>
        /// Native library name that DllImport resolves on the first call to any of the imports
        /// below.
        /// </summary>
        public const string path = "DllTechnoCaller.dll";
        /// <summary>
        /// All imports use StdCall with ANSI strings. GetNewAnswer fills data with the event text
        /// and returns its type code, 0 when nothing is waiting. The tick then calls the matching
        /// Get* reader for the event's details.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern Int16 GetNewAnswer(byte[] data);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetAnswer(ref Int16 DeviceIndex, ref Int16 LineIndex);

        /// <summary>
        /// Writes the caller number into the supplied byte buffer, which the tick allocates at 300
        /// bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetCallerID(ref Int16 DeviceIndex, ref Int16 LineIndex, byte[] CallerIDNumber);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetHockOn(ref Int16 DeviceIndex, ref Int16 LineIndex, ref Int16 TimeSec1);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetMissedCall(ref Int16 DeviceIndex, ref Int16 LineIndex, ref Int16 Ring);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetHockOff(ref Int16 DeviceIndex, ref Int16 LineIndex);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetDialNumber2(ref Int16 DeviceIndex, ref Int16 LineIndex, ref Int16 Dial);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetRing(ref Int16 DeviceIndex, ref Int16 LineIndex, ref Int16 Ring);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetLineDisconnect(ref Int16 DeviceIndex, ref Int16 LineIndex);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetDeviceConnect(ref Int16 DeviceIndex, ref Int16 SerialDevice, ref Int16 LineCountOfDevice);

        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern void GetDeviceDisConnect(ref Int16 DeviceIndex);


        /// <summary>
        /// Called once for each relay address that SendToClient selects.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(path, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern bool SendLastCommandToNetwork(string MyIp);

        #endregion Variables
        /// <summary>
        /// Last normalized caller number, rewritten on every caller-ID event that carries more than
        /// one character.
        /// </summary>
        private String PhoneNumber = "";
        /// <summary>
        /// Per-line ids from the caller lookup, "0" when nothing matched. SetLineForShowBallonAll
        /// sets them; Save and the answer handler read them.
        /// </summary>
        string rp1IDL1 = "0";
        string rp2IDL1 = "0";

        string rp1IDL2 = "0";
        string rp2IDL2 = "0";

        string rp1IDL3 = "0";
        string rp2IDL3 = "0";

        string rp1IDL4 = "0";
        string rp2IDL4 = "0";


        string rp1IDL5 = "0";
        string rp2IDL5 = "0";


        string rp1IDL6 = "0";
        string rp2IDL6 = "0";


        string rp1IDL7 = "0";
        string rp2IDL7 = "0";


        string rp1IDL8 = "0";
        string rp2IDL8 = "0";

        string LineID = "";
        /// <summary>
        /// Decoded text of the latest event. ClearShowBallons searches it for a line marker, and
        /// the caller-ID branch splits it on '='.
        /// </summary>
        string datain = "";

        #region Variables
        
        /// <summary>
        /// Per-line call state: numbers, line label, ring count, duration, caller name and date.
        /// Each is passed by ref so the lookup writes straight into these fields.
        /// </summary>
        CallerItem itemsL1;
        CallerItem itemsL2;
        CallerItem itemsL3;
        CallerItem itemsL4;
        CallerItem itemsL5;
        CallerItem itemsL6;
        CallerItem itemsL7;
        CallerItem itemsL8;
        #endregion

        /// <summary>
        /// Indexed by line minus one. true means an alert for the current call on that line is
        /// already up. ShowBallon sets it, and ClearShowBallons resets it.
        /// </summary>
        public bool[] showBallon = new bool[8];
        public bool[] send = new bool[8];
        /// <summary>
        /// Normalized caller number per line, indexed by line minus one. Save logs this value,
        /// because PhoneNumber1 is cleared once the alert shows.
        /// </summary>
        public string[] phoneList = new string[8] { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Log ID of the line's last saved row, 0 when none is pending. The hook-on branch updates
        /// that row's duration and then resets this to 0.
        /// </summary>
        long L1insertedLogID = 0;

        long L2insertedLogID = 0;
        long L3insertedLogID = 0;
        long L4insertedLogID = 0;
        long L5insertedLogID = 0;
        long L6insertedLogID = 0;
        long L7insertedLogID = 0;
        long L8insertedLogID = 0;

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Reads this machine's first DNS address once. Each tick compares it with
        /// Contents.ServerIp.
        /// </summary>
        public FrmCallerIdAlarm(Contents contents)
        {
            InitializeComponent();
            string strHostName = System.Net.Dns.GetHostName();
            _myIp = System.Net.Dns.GetHostByName(strHostName).AddressList[0].ToString();
            // Set after InitializeComponent has enabled the timer; this is safe because ticks only
            // arrive once the message loop runs.
            _contents = contents;
        }
        #endregion

        private Contents _contents = null;
        private short lineIndex;
        private string _myIp;
        private RadButtonElement radButtonElement1;
        private RadButtonElement radButtonElement2;
        private RadButtonElement radButtonElement3;

        /// <summary>
        /// Public so the creator can reach the log list and the polling timer.
        /// </summary>
        public ListBox listBox1;
        /// <summary>
        /// Created enabled in InitializeComponent with a 300 ms interval, so polling starts as soon
        /// as the message loop runs.
        /// </summary>
        public Timer timerCallerId;

        #region Event

        /// <summary>
        /// Handles at most one device event per tick, since GetNewAnswer is called once. The type
        /// code picks a branch that reads details, updates the line's state, shows or clears
        /// alerts, and on the server machine writes to LogCallerId.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every tick starts each line's ringNo at 2, and a ring event below may overwrite the
            // current line's value. SetLineForShowBallon builds an alert only when ringNo exceeds
            // 1. The caller-ID branch (ringNo 2) and the third-ring branch (ringNo 3) both pass
            // that check.
            itemsL1.ringNo = 2;
            itemsL2.ringNo = 2;
            itemsL3.ringNo = 2;
            itemsL4.ringNo = 2;
            itemsL5.ringNo = 2;
            itemsL6.ringNo = 2;
            itemsL7.ringNo = 2;
            itemsL8.ringNo = 2;
            // Relative path resolved later by GlobalClass.GetRealPath. The alert shows no image if
            // the file is absent.
            string CallerIDImagePath = @"Image\Background\CallerIDFiles\imdages.png";

            int ring_no = 0;
            String serverIPNo = "";
            String clientIPNo = "";
            String serverNoStr = "";
            Boolean sendCommand;
            if (!string.IsNullOrEmpty(_contents.ServerIp))
            {
                string[] serverIp = _contents.ServerIp.Split('.');
                foreach (string spart in serverIp)
                {
                    serverNoStr += int.Parse(spart).ToString();
                }
            }
            #region send command via network
            // serverIPNo receives the same reduction of this machine's own IP, so the two strings
            // can be compared directly.
            if (!string.IsNullOrEmpty(_myIp))
            {
                string[] clientIp = _myIp.Split('.');
                foreach (string spart in clientIp)
                {
                    serverIPNo += int.Parse(spart).ToString();
                }
            }

            // True only on the machine whose IP reduces to the same string as ServerIp; it gates
            // the missed-call save and the duration update. With ServerIp empty, serverNoStr stays
            // "" and this is false unless the local IP is also empty.
            if (serverIPNo == serverNoStr) sendCommand = true; else sendCommand = false;
            #endregion

            // Buffer that GetNewAnswer fills with the event text. It is decoded and stripped of
            // NULs below.
            byte[] data = new byte[300];

            // Returns 0 when no event is waiting, in which case only the optional list write at
            // the end runs.
            Int16 type = GetNewAnswer(data);
            if (type != 0)
            {
                // Stored in a field because ClearShowBallons later searches it for the line
                // marker. NULs left in the fixed buffer are removed.
                datain = System.Text.Encoding.Default.GetString(data).Replace("\0", string.Empty);
                // Starting values passed by ref into the Get* readers, which report the device and
                // line the event belongs to.
                Int16 DeviceIndex = 1;
                Int16 LineIndex = 1;
                // The type checks are separate ifs, but each code matches at most one of them.
                if (type == 1)
                {
                    GetAnswer(ref DeviceIndex, ref LineIndex);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                        LineIndex + " پاسخگویی");
                }
                // Caller-ID event. The number comes from GetCallerID, while datain is split on '='
                // to give the line label (part 0) and a second number (part 1 minus its last
                // character).
                if (type == 2)
                {
                    Byte[] CallerIDNumber = new Byte[300];
                    GetCallerID(ref DeviceIndex, ref LineIndex, CallerIDNumber);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                        LineIndex + " شمارنده تماس گیرنده [ " +
                                        Encoding.Default.GetString(CallerIDNumber) + " ]");
                    lineIndex = LineIndex;
                    // datain must contain '=' for ar[1] to exist. For example, "X=123;" gives
                    // ar[0] "X" and a second number "123".
                    string[] ar = datain.Split('=');
                     
                    PhoneNumber = System.Text.Encoding.Default.GetString(CallerIDNumber).Replace("\0", string.Empty);
                    // Numbers of 0 or 1 characters are ignored: no per-line state and no alert,
                    // though SendToClient still runs.
                    if (PhoneNumber.Length > 1)
                    {
                        // Normalizes to a leading-zero form. 10 digits gain a 0 ("9121234567"
                        // becomes "09121234567"). 12 digits starting "009" lose the first
                        // character ("009812345678" becomes "09812345678"). 12 digits starting
                        // "98" swap that prefix for 0 ("981234567890" becomes "01234567890").
                        // Other lengths stay as received.
                        if (PhoneNumber.Length == 10)
                            PhoneNumber = "0" + PhoneNumber;
                        else if (PhoneNumber.Length == 12)
                        {
                            if (PhoneNumber.Substring(0, 3) == "009")
                                PhoneNumber = PhoneNumber.Substring(1, PhoneNumber.Length - 1) ?? "";
                            else if (PhoneNumber.Substring(0, 2) == "98")
                                PhoneNumber = "0" + PhoneNumber.Substring(2, PhoneNumber.Length - 2);
                        }


                        if (LineIndex == 1)
                        {
                            itemsL1.PhoneNumber1 = PhoneNumber;
                            itemsL1.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL1.LineNo = ar[0].Trim();
                            phoneList[0] = itemsL1.PhoneNumber1;
                        }
                        else if (LineIndex == 2)
                        {
                            itemsL2.PhoneNumber1 = PhoneNumber;
                            itemsL2.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL2.LineNo = ar[0].Trim();
                            phoneList[1] = itemsL2.PhoneNumber1;
                        }
                        else if (LineIndex == 3)
                        {
                            itemsL3.PhoneNumber1 = PhoneNumber;
                            itemsL3.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL3.LineNo = ar[0].Trim();
                            phoneList[2] = itemsL3.PhoneNumber1;
                        }
                        else if (LineIndex == 4)
                        {
                            itemsL4.PhoneNumber1 = PhoneNumber;
                            itemsL4.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL4.LineNo = ar[0].Trim();
                            phoneList[3] = itemsL4.PhoneNumber1;
                        }
                        else if (LineIndex == 5)
                        {
                            itemsL5.PhoneNumber1 = PhoneNumber;
                            itemsL5.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL5.LineNo = ar[0].Trim();
                            phoneList[4] = itemsL5.PhoneNumber1;
                        }
                        else if (LineIndex == 6)
                        {
                            itemsL6.PhoneNumber1 = PhoneNumber;
                            itemsL6.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL6.LineNo = ar[0].Trim();
                            phoneList[5] = itemsL6.PhoneNumber1;
                        }
                        else if (LineIndex == 7)
                        {
                            itemsL7.PhoneNumber1 = PhoneNumber;
                            itemsL7.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL7.LineNo = ar[0].Trim();
                            phoneList[6] = itemsL7.PhoneNumber1;
                        }
                        else if (LineIndex == 8)
                        {
                            itemsL8.PhoneNumber1 = PhoneNumber;
                            itemsL8.PhoneNumber2 = ar[1].Substring(0, ar[1].Length - 1);
                            itemsL8.LineNo = ar[0].Trim();
                            phoneList[7] = itemsL8.PhoneNumber1;
                        }

                        // Shows the alert with the caller lookup, unless one is already up for
                        // this line.
                        SetLineForShowBallonAll(LineIndex, CallerIDImagePath, SetBallonType.WithPhoneNumber);
                        
                        LineID = ar[0].Trim();
                    }
                    // Runs on every caller-ID event, whatever sendCommand is. clientIPNo is still
                    // empty here, and SendToClient builds its own value for each address.
                    SendToClient(serverNoStr, clientIPNo);
                }
                // Hook-on event. The native call reports how long the handset was up in TimeSec,
                // which is stored as text on the line's item.
                if (type == 3)
                {
                    Int16 TimeSec = -1;
                    GetHockOn(ref DeviceIndex, ref LineIndex, ref TimeSec);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + " گوشی گذار و مدت بالا بودن گوشی [" + TimeSec + "]");

                    if (LineIndex == 1) itemsL1.Time = TimeSec.ToString();
                    else if (LineIndex == 2) itemsL2.Time = TimeSec.ToString();
                    else if (LineIndex == 3) itemsL3.Time = TimeSec.ToString();
                    else if (LineIndex == 4) itemsL4.Time = TimeSec.ToString();
                    else if (LineIndex == 5) itemsL5.Time = TimeSec.ToString();
                    else if (LineIndex == 6) itemsL6.Time = TimeSec.ToString();
                    else if (LineIndex == 7) itemsL7.Time = TimeSec.ToString();
                    else if (LineIndex == 8) itemsL8.Time = TimeSec.ToString();

                    // Only the server machine writes durations. The next two checks look at all
                    // eight lines: if any line has a nonzero Time and any line has a pending log
                    // ID, the current line's row is updated.
                    if (sendCommand)
                    {
                        if ((itemsL1.Time != "0" && itemsL1.Time != null) || (itemsL2.Time != "0" && itemsL2.Time != null) || (itemsL3.Time != "0" && itemsL3.Time != null) || (itemsL4.Time != "0" && itemsL4.Time != null) || (itemsL5.Time != "0" && itemsL5.Time != null) || (itemsL6.Time != "0" && itemsL6.Time != null) || (itemsL7.Time != "0" && itemsL7.Time != null) || (itemsL8.Time != "0" && itemsL8.Time != null))
                        {
                            if (L8insertedLogID != 0 || L7insertedLogID != 0 || L6insertedLogID != 0 || L5insertedLogID != 0 || L4insertedLogID != 0 || L3insertedLogID != 0 || L2insertedLogID != 0 || L1insertedLogID != 0)
                            {
                                string cmdTxt = "";
                                string durationTime = "";
                                long logId = 0;
                                // Copies this line's duration and log ID, then resets both so a
                                // repeated hook-on for the same call does not update again. A
                                // LineIndex outside 1 to 8 leaves cmdTxt empty.
                                if (LineIndex == 1)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL1.Time;
                                    logId = L1insertedLogID;
                                    itemsL1.Time = "0";
                                    L1insertedLogID = 0;
                                }
                                else if (LineIndex == 2)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL2.Time;
                                    logId = L2insertedLogID;
                                    itemsL2.Time = "0";
                                    L2insertedLogID = 0;
                                }
                                else if (LineIndex == 3)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL3.Time;
                                    logId = L3insertedLogID;
                                    itemsL3.Time = "0";
                                    L3insertedLogID = 0;
                                }
                                else if (LineIndex == 4)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL4.Time;
                                    logId = L4insertedLogID;
                                    itemsL4.Time = "0";
                                    L4insertedLogID = 0;
                                }
                                else if (LineIndex == 5)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL5.Time;
                                    logId = L5insertedLogID;
                                    itemsL5.Time = "0";
                                    L5insertedLogID = 0;
                                }
                                else if (LineIndex == 6)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL6.Time;
                                    logId = L6insertedLogID;
                                    itemsL6.Time = "0";
                                    L6insertedLogID = 0;
                                }
                                else if (LineIndex == 7)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL7.Time;
                                    logId = L7insertedLogID;
                                    itemsL7.Time = "0";
                                    L7insertedLogID = 0;
                                }
                                else if (LineIndex == 8)
                                {
                                    cmdTxt = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                    durationTime = itemsL8.Time;
                                    logId = L8insertedLogID;
                                    itemsL8.Time = "0";
                                    L8insertedLogID = 0;
                                }

                                _contents.SO.OpenCloseConnection(_contents.SO.FiscalSqlConnection);
                                SqlCommand insertCommand = new SqlCommand(cmdTxt, _contents.SO.FiscalSqlConnection);
                                insertCommand.Parameters.AddWithValue("@DurationTime", durationTime);
                                insertCommand.Parameters.AddWithValue("@LogID", logId);
                                // The empty-text check skips execution when no line branch
                                // matched. If this line had no pending log, logId is 0 and the
                                // update targets LogID 0.
                                if (insertCommand.CommandText != "")
                                    insertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Missed-call event. Only three or more rings count here. Clearing the alert flag
                // lets the next call on that line alert again.
                if (type == 8)
                {
                    Int16 Ring = -1;
                    GetMissedCall(ref DeviceIndex, ref LineIndex, ref Ring);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + " تماس از دست رفته -  تعداد زنگ خورده شده [" + Ring + "]");
                    if (Ring >= 3)
                    {
                        ClearShowBallons();

                        // Only the server machine logs the missed call. The returned log ID is
                        // zeroed right away, so a later hook-on on this line finds nothing pending
                        // to update.
                        if (sendCommand)
                        {
                            if (LineIndex == 1)
                            {
                                SaveL1(CallerIdState.Missed);
                                L1insertedLogID = 0;
                            }

                            else if (LineIndex == 2)
                            {
                                SaveL2(CallerIdState.Missed);
                                L2insertedLogID = 0;
                            }
                            else if (LineIndex == 3)
                            {
                                SaveL3(CallerIdState.Missed);
                                L3insertedLogID = 0;
                            }
                            else if (LineIndex == 4)
                            {
                                SaveL4(CallerIdState.Missed);
                                L4insertedLogID = 0;
                            }
                            else if (LineIndex == 5)
                            {
                                SaveL5(CallerIdState.Missed);
                                L5insertedLogID = 0;
                            }
                            else if (LineIndex == 6)
                            {
                                SaveL6(CallerIdState.Missed);
                                L6insertedLogID = 0;
                            }
                            else if (LineIndex == 7)
                            {
                                SaveL7(CallerIdState.Missed);
                                L7insertedLogID = 0;
                            }
                            else if (LineIndex == 8)
                            {
                                SaveL8(CallerIdState.Missed);
                                L8insertedLogID = 0;
                            }
                        }
                    }
                }
                // Handset lifted. This clears the alert flag for whichever line ClearShowBallons
                // finds in datain.
                if (type == 4)
                {
                    GetHockOff(ref DeviceIndex, ref LineIndex);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + " - گوشی بردار");
                    ClearShowBallons();
                }
                // Dial event. It is written to the list when enabled and changes no state.
                if (type == 5)
                {
                    Int16 Dial = -1;
                    GetDialNumber2(ref DeviceIndex, ref LineIndex, ref Dial);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + " - شماره گیری [" + Dial + "]");
                }
                // Ring event. It stores the ring count on the line's item, overriding the tick's
                // default of 2.
                if (type == 6)
                {
                    Int16 Ring = -1;
                    GetRing(ref DeviceIndex, ref LineIndex, ref Ring);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + "- درحال زنگ خوردن [" + Ring + "]");
                    ring_no = Ring;
                    if (LineIndex == 1) itemsL1.ringNo = ring_no;
                    else if (LineIndex == 2) itemsL2.ringNo = ring_no;
                    else if (LineIndex == 3) itemsL3.ringNo = ring_no;
                    else if (LineIndex == 4) itemsL4.ringNo = ring_no;
                    else if (LineIndex == 5) itemsL5.ringNo = ring_no;
                    else if (LineIndex == 6) itemsL6.ringNo = ring_no;
                    else if (LineIndex == 7) itemsL7.ringNo = ring_no;
                    else if (LineIndex == 8) itemsL8.ringNo = ring_no;
                    // On exactly the third ring, shows a number-less alert if this line has none
                    // yet. If the caller-ID alert already appeared, showBallon blocks a second
                    // one. LineIndex must be 1 to 8 for the array index.
                    if (Ring == 3)
                    {
                        if (!showBallon[LineIndex - 1])
                        {
                            SetLineForShowBallonAll(LineIndex, CallerIDImagePath, SetBallonType.WithoutPhoneNumber);
                        }
                    }
                }
                // Events 7, 20, 9 and 10 only read their details and, when enabled, write a list
                // line. They change no per-line state.
                if (type == 7)
                {
                    GetLineDisconnect(ref DeviceIndex, ref LineIndex);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + "- قطع شدن خط متصل");
                }
                if (type == 20)
                {
                    GetLineDisconnect(ref DeviceIndex, ref LineIndex);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + "- خط شماره " +
                                              LineIndex + "- وصل شدن خط ");
                }
                if (type == 9)
                {
                    Int16 SerialDevice = -1;
                    Int16 LineCountOfDevice = -1;
                    GetDeviceConnect(ref DeviceIndex, ref SerialDevice, ref LineCountOfDevice);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + " اتصال دستگاه ");
                }
                if (type == 10)
                {
                    GetDeviceDisConnect(ref DeviceIndex);
                    if (_contents.WriteToList)
                        listBox1.Items.Add("دستگاه شماره " + DeviceIndex + " قطع دستگاه از پورت USB");
                }
            }
            // With the list enabled, the raw decoded buffer is appended as well, and selecting the
            // last item scrolls to it. On an empty list the index is -1, which clears the
            // selection.
            if (_contents.WriteToList)
            {
                string s = System.Text.Encoding.Default.GetString(data).Replace("\0", string.Empty);
                if (!string.IsNullOrEmpty(s))
                {
                    listBox1.Items.Add(s);
                }
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
            }
        }

        /// <summary>
        /// Routes a line number to that line's CallerItem and copies the two ids the lookup returns
        /// into that line's rp fields. Any exception from the lookup or the alert is swallowed
        /// here. In that case the earlier ids stay in place and no alert appears. Line numbers
        /// outside 1 to 8 do nothing.
        /// </summary>
        private void SetLineForShowBallonAll(short LineIndex , string CallerIDImagePath, SetBallonType setBallonType)
        {
            try
            {
                string rp1IDL = "0";
                string rp2IDL = "0";
                if (LineIndex == 1)
                {
                    SetLineForShowBallon(1, CallerIDImagePath, ref itemsL1, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL1 = rp1IDL;
                    rp2IDL1 = rp2IDL;
                }
                else if (LineIndex == 2)
                {
                    SetLineForShowBallon(2, CallerIDImagePath, ref itemsL2, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL2 = rp1IDL;
                    rp2IDL2 = rp2IDL;
                }
                else if (LineIndex == 3)
                {
                    SetLineForShowBallon(3, CallerIDImagePath, ref itemsL3, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL3 = rp1IDL;
                    rp2IDL3 = rp2IDL;
                }
                else if (LineIndex == 4)
                {
                    SetLineForShowBallon(4, CallerIDImagePath, ref itemsL4, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL4 = rp1IDL;
                    rp2IDL4 = rp2IDL;
                }
                else if (LineIndex == 5)
                {
                    SetLineForShowBallon(5, CallerIDImagePath, ref itemsL5, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL5 = rp1IDL;
                    rp2IDL5 = rp2IDL;
                }
                else if (LineIndex == 6)
                {
                    SetLineForShowBallon(6, CallerIDImagePath, ref itemsL6, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL6 = rp1IDL;
                    rp2IDL6 = rp2IDL;
                }
                else if (LineIndex == 7)
                {
                    SetLineForShowBallon(7, CallerIDImagePath, ref itemsL7, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL7 = rp1IDL;
                    rp2IDL7 = rp2IDL;
                }
                else if (LineIndex == 8)
                {
                    SetLineForShowBallon(8, CallerIDImagePath, ref itemsL8, setBallonType, out rp1IDL, out rp2IDL);
                    rp1IDL8 = rp1IDL;
                    rp2IDL8 = rp2IDL;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the alert text for one line and, for WithPhoneNumber, looks the caller up in
        /// RpDT. rp1IDL and rp2IDL come back "0" unless a matching row supplies one of them; at
        /// most one of the two is set.
        /// </summary>
        private void SetLineForShowBallon(short lineIndex, string callerIDImagePath, ref CallerItem callerItem, SetBallonType setBallonType, out string rp1IDL, out string rp2IDL)
        {
            rp1IDL = "0";
            rp2IDL = "0";
            // Passes in every path shown, because of the per-tick ringNo reset in timer1_Tick.
            if (callerItem.ringNo > 1)
            {
                string context = "\t" + string.Format(" شماره خط {0} ", lineIndex) + "\n";
                // The filter is a DataTable.Select expression matched in memory against RpDT rows.
                // Both PhoneNumber1 and PhoneNumber2 are tried as substrings of the phone, fax,
                // TelAddress2 and mobile columns.
                if (setBallonType == SetBallonType.WithPhoneNumber)
                {
                    context += " شماره تلفن : " + callerItem.PhoneNumber1.Trim() + "\n";
                    string phoneFilter = "";
                    // For 11-character numbers, TelCode is prefixed to each landline column before
                    // matching, so a full number can match a row that stores code and number
                    // apart. Mobile numbers are matched as stored.
                    if (callerItem.PhoneNumber1.Length == 11)
                    {
                        phoneFilter += "TelCode+Phone1 like '%" + callerItem.PhoneNumber1.Trim() + "%' or TelCode+Phone2 like '%" + callerItem.PhoneNumber1.Trim() + "%' or TelCode+Fax like '%" + callerItem.PhoneNumber1.Trim() + "%' or TelCode+Phone3 like '%" + callerItem.PhoneNumber1.Trim() + "%' or ";
                        phoneFilter += "TelCode+Phone1 like '%" + callerItem.PhoneNumber2.Trim() + "%' or TelCode+Phone2 like '%" + callerItem.PhoneNumber2.Trim() + "%' or TelCode+Fax like '%" + callerItem.PhoneNumber2.Trim() + "%' or TelCode+Phone3 like '%" + callerItem.PhoneNumber2.Trim() + "%' or ";
                        phoneFilter += "TelCode+TelAddress2 like '%" + callerItem.PhoneNumber1.Trim() + "%' or TelCode+TelAddress2 like '%" + callerItem.PhoneNumber2.Trim() + "%' or ";
                        phoneFilter += " MobileNumber like '%" + callerItem.PhoneNumber1.Trim() + "%' or MobileNumber like '%" + callerItem.PhoneNumber2.Trim() + "%'";
                    }
                    else
                    {
                        phoneFilter += "Phone1 like '%" + callerItem.PhoneNumber1.Trim() + "%' or Phone2 like '%" + callerItem.PhoneNumber1.Trim() + "%' or Fax like '%" + callerItem.PhoneNumber1.Trim() + "%' or Phone3 like '%" + callerItem.PhoneNumber1.Trim() + "%' or ";
                        phoneFilter += "Phone1 like '%" + callerItem.PhoneNumber2.Trim() + "%' or Phone2 like '%" + callerItem.PhoneNumber2.Trim() + "%' or Fax like '%" + callerItem.PhoneNumber2.Trim() + "%' or Phone3 like '%" + callerItem.PhoneNumber2.Trim() + "%' or ";
                        phoneFilter += "TelAddress2 like '%" + callerItem.PhoneNumber1.Trim() + "%' or TelAddress2 like '%" + callerItem.PhoneNumber2.Trim() + "%' or ";
                        phoneFilter += " MobileNumber like '%" + callerItem.PhoneNumber1.Trim() + "%'  or MobileNumber like '%" + callerItem.PhoneNumber2.Trim() + "%'";
                    }
                    // A null RpDT is replaced by an empty table. Select on that table fails on the
                    // unknown column names, and the exception ends in SetLineForShowBallonAll's
                    // catch.
                    if (_contents.RpDT == null) _contents.RpDT = new DataTable();
                    // Only the first matching row is used. LName and Name must exist as columns,
                    // and columns 0 and 1 are read by position.
                    DataRow[] rows = _contents.RpDT.Select(phoneFilter);
                    if (rows.Length != 0)
                    {
                        callerItem.LName = rows[0]["LName"].ToString();
                        callerItem.FName = rows[0]["Name"].ToString();
                        // A non-empty position 0 selects rp1id; otherwise a non-empty position 1
                        // selects rp2id. If both are empty, the name is left out of the text,
                        // though LName and FName are still stored.
                        if (rows[0][0].ToString() != "")
                        {
                            context += " گیرنده تماس : " + rows[0]["Name"].ToString() + " " + rows[0]["LName"].ToString();
                            rp1IDL = rows[0]["rp1id"].ToString();
                        }
                        else if (rows[0][1].ToString() != "")
                        {
                            context += " گیرنده تماس : " + rows[0]["Name"].ToString() + " " + rows[0]["LName"].ToString();
                            rp2IDL = rows[0]["rp2id"].ToString();
                        }
                        int date;
                        // sendDatess is converted through ShamsiDate only when it parses as an
                        // int. Otherwise callerItem.Date keeps its earlier value.
                        if (int.TryParse(rows[0]["sendDatess"].ToString(), out date))
                            callerItem.Date = _contents.SO.ShamsiDate.GetStrDateWithSlash(date);
                    }
                }
                else
                {
                    // The number-less alert replaces the whole text, line header included.
                    context = "شماره تماس : 0 " + System.Environment.NewLine + " گیرنده تماس : نامشخص";
                }
                // ShowBallon itself refuses a second alert for the same line.
                ShowBallon(context, callerIDImagePath, callerItem, lineIndex);
            }
        }


        /// <summary>
        /// Marks the line's alert as shown and clears its displayed number. The number used for
        /// logging stays in phoneList.
        /// </summary>
        private void ClearPhoneNumber(short lineIndex)
        {
            if (lineIndex == 1)
            {
                showBallon[0] = true;
                itemsL1.PhoneNumber1 = "";
            }
            else if (lineIndex == 2)
            {
                showBallon[1] = true;
                itemsL2.PhoneNumber1 = "";
            }
            else if (lineIndex == 3)
            {
                showBallon[2] = true;
                itemsL3.PhoneNumber1 = "";
            }
            else if (lineIndex == 4)
            {
                showBallon[3] = true;
                itemsL4.PhoneNumber1 = "";
            }
            else if (lineIndex == 5)
            {
                showBallon[4] = true;
                itemsL5.PhoneNumber1 = "";
            }
            else if (lineIndex == 6)
            {
                showBallon[5] = true;
                itemsL6.PhoneNumber1 = "";
            }
            else if (lineIndex == 7)
            {
                showBallon[6] = true;
                itemsL7.PhoneNumber1 = "";
            }
            else if (lineIndex == 8)
            {
                showBallon[7] = true;
                itemsL8.PhoneNumber1 = "";
            }
        }
        private void ClearShowBallons()
        {
            if (datain.Contains("L1"))
            {
                showBallon[0] = false;
            }
            else if (datain.Contains("L2"))
            {
                showBallon[1] = false;
            }
            else if (datain.Contains("L3"))
            {
                showBallon[2] = false;
            }
            else if (datain.Contains("L4"))
            {
                showBallon[3] = false;
            }
            else if (datain.Contains("L5"))
            {
                showBallon[4] = false;
            }
            else if (datain.Contains("L6"))
            {
                showBallon[5] = false;
            }
            else if (datain.Contains("L7"))
            {
                showBallon[6] = false;
            }
            else if (datain.Contains("L8"))
            {
                showBallon[7] = false;
            }
        }

        private void SendToClient(string serverIp, string clientIp)
        {
            if (_contents.IpAddresses == null)
                return;
            else
            {
                // A single blank entry means there are no targets.
                if (_contents.IpAddresses.Length > 1 || _contents.IpAddresses[0].Trim() != "")
                {
                    Boolean sendCommand = false;
                    for (int i = 0; i < _contents.IpAddresses.Length; i++)
                    {
                        string[] clientsIpParts;
                        if (_contents.IpAddresses[i].Contains("/"))
                            clientsIpParts = _contents.IpAddresses[i].Split('/');
                        else
                            clientsIpParts = _contents.IpAddresses[i].Split('.');
                        clientIp = "";
                        foreach (string num in clientsIpParts)
                        {
                            // Every part must be an integer, because int.Parse runs outside the
                            // try below.
                            clientIp += int.Parse(num).ToString();
                        }
                        if (clientIp != serverIp)
                        {
                            // A failing native send is caught so the remaining addresses are still
                            // tried.
                            try
                            {
                                sendCommand = SendLastCommandToNetwork(_contents.IpAddresses[i]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates a fresh RadDesktopAlert on each call and stores it in Contents. The early return
        /// is the single gate that limits each line to one alert until ClearShowBallons resets the
        /// flag.
        /// </summary>
        private void ShowBallon(string context, string callerIDImagePath, CallerItem callerItem, short lineIndex)
        {
            if (showBallon[lineIndex - 1])
                return;
            // Sets showBallon before anything is shown, so an exception later in this method still
            // blocks further alerts for this line until a hook-off or a missed call.
            ClearPhoneNumber(lineIndex);
            _contents.RadDesktopAlert = new RadDesktopAlert();
            radButtonElement1 = new RadButtonElement();
            radButtonElement2 = new RadButtonElement();
            radButtonElement3 = new RadButtonElement();
            // Element 3 is added first. Only element 3 gets text, a click handler and the line
            // number in its Tag.
            _contents.RadDesktopAlert.ButtonItems.AddRange(new RadItem[] { radButtonElement3, radButtonElement2, radButtonElement1 });
            _contents.RadDesktopAlert.CaptionText = @"<html><span style=font-family:MM_Titr>تماس تلفن</span></html>";
            _contents.RadDesktopAlert.FixedSize = new Size(300, 150);
            radButtonElement1.Visibility = ElementVisibility.Visible;
            radButtonElement1.Font = new Font("MMA_Mitra", 10.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            radButtonElement2.Visibility = ElementVisibility.Visible;
            radButtonElement2.Font = new Font("MMA_Mitra", 10.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            radButtonElement3.Text = "پاسخ دادن";
            // The answer handler parses this Tag back into a line number, so it must remain the
            // line index.
            radButtonElement3.Tag = lineIndex;
            radButtonElement3.ForeColor = Color.Red;
            radButtonElement3.Visibility = ElementVisibility.Visible;
            radButtonElement3.Font = new Font("MMA_Mitra", 16, FontStyle.Bold, GraphicsUnit.Point, 178);
            // Every alert gets new button elements, so the handler is attached once per element.
            radButtonElement3.Click += radButtonElement_Answer_Click;
            radButtonElement3.AutoSize = false;
            radButtonElement3.Alignment = ContentAlignment.MiddleCenter;
            radButtonElement3.TextAlignment = ContentAlignment.MiddleCenter;
            radButtonElement3.Size = new Size(_contents.RadDesktopAlert.FixedSize.Width, 25);
            radButtonElement3.BackColor = Color.Transparent;
            RadImageShape radImageShape = new RadImageShape();
            radImageShape.Image = null;
            radButtonElement3.BackgroundShape = radImageShape;
            _contents.RadDesktopAlert.Opacity = 1f;
            _contents.RadDesktopAlert.AutoClose = true;
            _contents.RadDesktopAlert.PlaySound = false;
            _contents.RadDesktopAlert.PopupAnimation = true;
            _contents.RadDesktopAlert.PopupAnimationDirection = RadDirection.Up;
            _contents.RadDesktopAlert.RightToLeft = RightToLeft.Yes;
            _contents.RadDesktopAlert.SoundToPlay = (SystemSound)null;
            _contents.RadDesktopAlert.ShowOptionsButton = false;
            // Adt must be numeric text. Convert.ToInt32 returns 0 for null and throws for other
            // non-numeric text, which SetLineForShowBallonAll's catch absorbs.
            _contents.RadDesktopAlert.AutoCloseDelay = Convert.ToInt32(_contents.Adt);

            string str = context;
            _contents.RadDesktopAlert.ContentText = str;
            // The image is optional; the bitmap is loaded only when the resolved path exists.
            string path = GlobalClass.GetRealPath(callerIDImagePath);
            if (File.Exists(path))
            {
                Bitmap bitmap = new Bitmap(path);
                _contents.RadDesktopAlert.ContentImage = bitmap;
            }
            _contents.RadDesktopAlert.Popup.Font = new Font("MMA_Mitra", 9.25f, FontStyle.Bold, GraphicsUnit.Point, 178);

            _contents.RadDesktopAlert.Show();
        }

        /// <summary>
        /// Logs the call as answered for the button's line, then opens the parent's caller edit
        /// view with the name, the new log ID, the looked-up date and both ids. FrmParent must be a
        /// MainForm, since the as-cast yields null otherwise. When Save returns 0 (duplicate or
        /// error), 0 is passed as the log ID.
        /// </summary>
        public void radButtonElement_Answer_Click(object sender, EventArgs e)
        {
            short lineIndex = short.Parse((sender as RadButtonElement).Tag.ToString());
            if (lineIndex == 1)
            {
                // SaveL1 runs first, so L1insertedLogID already holds the new row's ID when it is
                // passed on. On the server machine, a later hook-on then writes the duration to
                // that same row.
                SaveL1(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL1.FName + " " + itemsL1.LName, L1insertedLogID, itemsL1.Date, rp1IDL1, rp2IDL1);
            }
            else if (lineIndex == 2)
            {
                SaveL2(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL2.FName + " " + itemsL2.LName, L2insertedLogID, itemsL2.Date, rp1IDL2, rp2IDL2);
            }
            else if (lineIndex == 3)
            {
                SaveL3(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL3.FName + " " + itemsL3.LName, L3insertedLogID, itemsL3.Date, rp1IDL3, rp2IDL3);
            }
            else if (lineIndex == 4)
            {
                SaveL4(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL4.FName + " " + itemsL4.LName, L4insertedLogID, itemsL4.Date, rp1IDL4, rp2IDL4);
            }
            else if (lineIndex == 5)
            {
                SaveL5(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL5.FName + " " + itemsL5.LName, L5insertedLogID, itemsL5.Date, rp1IDL5, rp2IDL5);
            }
            else if (lineIndex == 6)
            {
                SaveL6(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL6.FName + " " + itemsL6.LName, L6insertedLogID, itemsL6.Date, rp1IDL6, rp2IDL6);
            }
            else if (lineIndex == 7)
            {
                SaveL7(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL7.FName + " " + itemsL7.LName, L7insertedLogID, itemsL7.Date, rp1IDL7, rp2IDL7);
            }
            else if (lineIndex == 8)
            {
                SaveL8(CallerIdState.Answer);
                (_contents.FrmParent as MainForm).ShowEditCallerId(itemsL8.FName + " " + itemsL8.LName, L8insertedLogID, itemsL8.Date, rp1IDL8, rp2IDL8);
            }
        }


        /// <summary>
        /// Checks for a duplicate against only the newest LogCallerId row. It needs the same
        /// number, the same line (also accepting lineNo with "erID" removed) and a TimeOfCall equal
        /// to the current "HH:mm tt", as Save writes it. An empty table holds no duplicate, as in
        /// MainForm's IsSaved.
        /// </summary>
        private bool IsSaved(string phone, string lineNo, out string userName)
        {
            SqlConnection conn = _contents.SO.FiscalSqlConnection;
            using (DataTable dt = new DataTable())
            {
                string query = @"Select Top 1 CallerNumber, LineId, UserName, TimeOfCall From LogCallerId Order By logid desc";
                SqlDataAdapter da = new SqlDataAdapter(query, conn);
                da.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    userName = "";
                    return false;
                }
                userName = dt.Rows[0]["UserName"].ToString();
                string callerNumber = dt.Rows[0]["CallerNumber"].ToString();
                string lineID = dt.Rows[0]["LineId"].ToString();
                string toc = dt.Rows[0]["TimeOfCall"].ToString();

                // Matching is to the minute: a second save for the same number and line within the
                // same minute is refused, and one a minute later is not. The "tt" part follows the
                // current culture's AM/PM designator.
                if (callerNumber == phone && (lineID == lineNo || lineID == lineNo.Replace("erID", "")) && DateTime.Now.ToString("HH:mm tt") == toc.Trim())
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Each SaveLn records the line's new log ID (0 on failure or duplicate) and clears the
        /// displayed number. The number written comes from phoneList.
        /// </summary>
        private void SaveL1(CallerIdState callerIdState)
        {
            L1insertedLogID = Save(callerIdState, rp1IDL1, rp2IDL1, itemsL1.LineNo, phoneList[0]);
            itemsL1.PhoneNumber1 = "";
        }
        private void SaveL2(CallerIdState callerIdState)
        {
            L2insertedLogID = Save(callerIdState, rp1IDL2, rp2IDL2, itemsL2.LineNo, phoneList[1]);
            itemsL2.PhoneNumber1 = "";
        }
        private void SaveL3(CallerIdState callerIdState)
        {
            L3insertedLogID = Save(callerIdState, rp1IDL3, rp2IDL3, itemsL3.LineNo, phoneList[2]);
            itemsL3.PhoneNumber1 = "";
        }
        private void SaveL4(CallerIdState callerIdState)
        {
            L4insertedLogID = Save(callerIdState, rp1IDL4, rp2IDL4, itemsL4.LineNo, phoneList[3]);
            itemsL4.PhoneNumber1 = "";
        }
        private void SaveL5(CallerIdState callerIdState)
        {
            L5insertedLogID = Save(callerIdState, rp1IDL5, rp2IDL5, itemsL5.LineNo, phoneList[4]);
            itemsL5.PhoneNumber1 = "";
        }
        private void SaveL6(CallerIdState callerIdState)
        {
            L6insertedLogID = Save(callerIdState, rp1IDL6, rp2IDL6, itemsL6.LineNo, phoneList[5]);
            itemsL6.PhoneNumber1 = "";
        }
        private void SaveL7(CallerIdState callerIdState)
        {
            L7insertedLogID = Save(callerIdState, rp1IDL7, rp2IDL7, itemsL7.LineNo, phoneList[6]);
            itemsL7.PhoneNumber1 = "";
        }
        private void SaveL8(CallerIdState callerIdState)
        {
            L8insertedLogID = Save(callerIdState, rp1IDL8, rp2IDL8, itemsL8.LineNo, phoneList[7]);
            itemsL8.PhoneNumber1 = "";
        }
        /// <summary>
        /// Inserts one LogCallerId row through the InsertLogCaller stored procedure and returns the
        /// ID it outputs. A return of 0 means nothing was inserted, which the rest of the form also
        /// treats as no pending log.
        /// </summary>
        private long Save(CallerIdState callerIdState, string rp1ID, string rp2ID, string lineID, string callerNum)
        {
            try
            {
                string userName = "";
                // A duplicate shows the name of the user who saved it earlier and inserts nothing.
                if (IsSaved(callerNum, lineID, out userName))
                {
                    MessageBox.Show("اطلاعات مورد نظر قبلا توسط '" + userName + "' به ثبت رسیده است");
                    return 0;
                }

                SqlCommand cmd = null;
                _contents.SO.OpenCloseConnection(_contents.SO.FiscalSqlConnection);
                // Every parameter is declared first and given its value afterwards.
                cmd = new SqlCommand("InsertLogCaller", _contents.SO.FiscalSqlConnection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("rp1ID", SqlDbType.NVarChar);
                cmd.Parameters.Add("rp2ID", SqlDbType.NVarChar);
                cmd.Parameters.Add("CallerNum", SqlDbType.NVarChar);
                cmd.Parameters.Add("Date", SqlDbType.NVarChar);
                cmd.Parameters.Add("Time", SqlDbType.NVarChar);
                cmd.Parameters.Add("status", SqlDbType.Int);
                cmd.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
                cmd.Parameters.Add("LineID", SqlDbType.NVarChar);
                cmd.Parameters.Add("id", SqlDbType.BigInt);
                cmd.Parameters.Add("Comment", SqlDbType.NVarChar);
                cmd.Parameters.Add("CallerName", SqlDbType.NVarChar);
                cmd.Parameters.Add("UserName", SqlDbType.NVarChar);


                cmd.Parameters.Add("ReplyComment", SqlDbType.NVarChar);
                cmd.Parameters.Add("TraceRequired", SqlDbType.BigInt);
                cmd.Parameters.Add("TraceName", SqlDbType.NVarChar);
                cmd.Parameters.Add("TraceDescription", SqlDbType.NVarChar);
                cmd.Parameters.Add("ResolvedDate", SqlDbType.NVarChar);


                cmd.Parameters["id"].Direction = ParameterDirection.Output;                               // مقدار خروجی ، عدد یکتا
                cmd.Parameters["rp1ID"].Value = rp1ID;
                cmd.Parameters["rp2ID"].Value = rp2ID;
                cmd.Parameters["LineID"].Value = lineID;
                cmd.Parameters["CallerNum"].Value = callerNum;
                // The current Jalali date, as an integer string from ShamsiDate.
                cmd.Parameters["Date"].Value = _contents.SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
                // Same format that IsSaved compares against, so duplicate detection depends on the
                // two staying identical.
                cmd.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
                // Time starts at "0". On the server machine, the hook-on branch of the tick later
                // writes DurationTime for this ID.
                cmd.Parameters["Time"].Value = "0";
                cmd.Parameters["status"].Value = 0;
                // Missed calls carry a fixed comment; answered calls carry an empty one.
                cmd.Parameters["Comment"].Value = callerIdState == CallerIdState.Answer ? "" : "تماس برقرار نشده";
                cmd.Parameters["CallerName"].Value = "";
                // The current user's title, which IsSaved later reports when it refuses a
                // duplicate.
                cmd.Parameters["UserName"].Value = _contents.SO.UMan.GetUserTitle(_contents.SO.UID, U.TitleType.Name);

                cmd.Parameters["ReplyComment"].Value = "";
                cmd.Parameters["TraceRequired"].Value = 0;
                cmd.Parameters["TraceName"].Value = "";
                cmd.Parameters["TraceDescription"].Value = "";
                cmd.Parameters["ResolvedDate"].Value = "";
                // The scalar result is ignored; the ID is read from the output parameter.
                cmd.ExecuteScalar();
                return Convert.ToInt64(cmd.Parameters["id"].Value.ToString());
            }
            catch (Exception ex)
            {
                // Any failure, including one inside IsSaved, shows the message and returns 0.
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        #endregion

        private void FrmCallerIdAlarm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing is cancelled and the form hidden, so the instance, its timer and the per-line
        /// state survive and polling continues while hidden.
        /// </summary>
        private void FrmCallerIdAlarm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Double-clicking the log list minimizes the form.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// components owns timerCallerId, so disposing it also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a docked right-to-left log list and a 300 ms timer that is enabled immediately.
        /// Ticks arrive through the message loop, so the first one runs only after the constructor
        /// has set _contents.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            listBox1 = new ListBox();
            timerCallerId = new Timer(components);
            SuspendLayout();
            // 
            // listBox1
            // 
            listBox1.Dock = DockStyle.Fill;
            listBox1.Font = new Font("Tahoma", 10f);
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 16;
            listBox1.Location = new Point(0, 0);
            listBox1.Name = "listBox1";
            listBox1.RightToLeft = RightToLeft.Yes;
            listBox1.Size = new Size(415, 146);
            listBox1.TabIndex = 0;
            listBox1.DoubleClick += listBox1_DoubleClick;
            // 
            // timerCallerId
            // 
            timerCallerId.Enabled = true;
            timerCallerId.Interval = 300;
            timerCallerId.Tick += timer1_Tick;
            // 
            // FrmCallerIdAlarm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(415, 146);
            Controls.Add(listBox1);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FrmCallerIdAlarm";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تاریخچه تماس مشتریان";
            FormClosing += FrmCallerIdAlarm_FormClosing;
            Load += FrmCallerIdAlarm_Load;
            ResumeLayout(false);
        }
    }
}
