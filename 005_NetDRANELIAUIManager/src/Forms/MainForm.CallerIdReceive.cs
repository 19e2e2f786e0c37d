/*
 * Turns caller-ID events from a telephone line monitor into per-line caller records, on-screen
 * alerts and call-log updates, and picks one of two device protocols by the DeviceType string. For
 * "Manshor Simin", a numeric event code from GetNewAnswer selects which Get call supplies the
 * device and line numbers. For "Ouj Segal", raw port text is split into '@'-separated commands.
 * Both paths store numbers, ring counts and durations in the itemsL line records, look the number
 * up in rpDT with a LIKE filter whose values first pass through EscapeLikeValue, and show an
 * alert. Durations reach the LogCallerId table through an update keyed on the line's
 * LnInsertedLogID field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Net.Landedor.Utils;
using Net.DRANELIA.Foundation.Logic.UI;
using Stimulsoft.Report;
using Action = System.Action;
using Net.DRANELIA.Foundation;
using Net.Landedor.UIManager.Forms.Base;
using Net.DRANELIA.Foundation.Logic;
using System.Text;

namespace Net.DRANELIA.UIManager.Forms
{
    public partial class MainForm : BaseForm, IMainFormP
    {
        #region Incall

        #region serialport reciever

        /// <summary>
        /// Handles incoming caller-ID data and dispatches on DeviceType. For "Manshor Simin",
        /// events come through GetNewAnswer and are told apart by a numeric code. For "Ouj Segal",
        /// text is read from IDcallerPort and parsed as '@'-separated commands. Per-line state
        /// lives in itemsL1 to itemsL8, rp1IDLn/rp2IDLn and LnInsertedLogID, and it persists
        /// between calls, so one event can act on state left by an earlier one.
        /// </summary>
        private void myport_DataRecieved_Client(object sender, SerialPorts.SerialDataReceivedEventArgs e)
        {
            // time starts as "0" and later takes the text after 'T' in the last HN command the Ouj
            // Segal branch parses, with leading zeros removed.
            var time = "0";
            //  تبدیل آدرس آی پی به عدد
            string serverIpName = "";
            string myIpName = "";
            string displayPhoneNumber = "";
            bool lastcommand;

            // ringNo for all eight lines is reset to 2 on every call, before either branch runs.
            // In the Manshor Simin path a ring event (code 6) and a caller-ID event (code 2) are
            // handled in separate calls. So during a caller-ID event every line's ringNo is 2, and
            // the ringNo > 1 tests in the alert blocks pass. In the Ouj Segal path, only an R
            // command in the same read can change it before those tests run.
            itemsL1.ringNo = 2;
            itemsL2.ringNo = 2;
            itemsL3.ringNo = 2;
            itemsL4.ringNo = 2;
            itemsL5.ringNo = 2;
            itemsL6.ringNo = 2;
            itemsL7.ringNo = 2;
            itemsL8.ringNo = 2;

            // picA is a relative image path. The Manshor Simin branch passes it to ShowBallon as
            // it stands. The Ouj Segal branch resolves it through GlobalClass.GetRealPath and
            // loads the image only if the resolved file exists.
            string picA = @"Image\Background\CallerIDFiles\imdages.png";
            Boolean AnsHF = false;
            // NuRing holds the latest ring count parsed in this call. Code 6 copies it to the
            // reporting line's ringNo, and an R command sets it alongside the line record.
            int NuRing = 0;

            if (!String.IsNullOrEmpty(_serverIp))
            {
                string[] addrParts = _serverIp.Split('.');
                foreach (string part in addrParts)
                {
                    serverIpName = serverIpName + int.Parse(part);
                }
            }

            // The local address goes through the same digit-joining. If both addresses are null or
            // empty, both names stay "" and equalIps comes out true.
            if (!String.IsNullOrEmpty(_myIp))
            {
                string[] addrParts = _myIp.Split('.');
                foreach (string part in addrParts)
                {
                    myIpName = myIpName + int.Parse(part);
                }
            }
            bool equalIps;

            // In the Manshor Simin branch, equalIps gates the duration update, the missed-call
            // saves and the call to SendToClient. When it is false, the lists and alerts are still
            // updated but none of those run. The Ouj Segal branch never reads it.
            if (myIpName == serverIpName) equalIps = true;
            else equalIps = false;

            // A port created here carries SerialPort's default settings, because nothing is
            // assigned before Open. It is opened ahead of both branches so that the Ouj Segal
            // branch can call ReadExisting.
            if (IDcallerPort == null)
            {
                IDcallerPort = new SerialPorts.SerialPort();
                IDcallerPort.Open();
            }
            // DeviceType must match one of these two strings exactly, since the comparison is
            // ordinal and case-sensitive. For any other value the handler does nothing beyond the
            // IP parsing and port check above.
            if (DeviceType == "Manshor Simin")
            {

                byte[] shortin = new byte[300];
                // When the result is zero, event handling is skipped and only the raw-text logging
                // after the event block runs.
                short th = GetNewAnswer(shortin);
                if (th != 0)
                {
                    // Here datain is replaced rather than appended. The NUL padding from the fixed
                    // 300-byte buffer is stripped so that Split('=') below sees only text.
                    datain = System.Text.Encoding.Default.GetString(shortin).Replace("\0", string.Empty);
                    // nd and ln start at 1 and are passed by ref to the Get call chosen by the
                    // event code, which fills them. The list entries and the per-line switches
                    // below read them only after that call.
                    short nd = 1, ln = 1;
                    if (th == 1)
                    {
                        //AnswerHf
                        GetAnswer(ref nd, ref ln);
                        // Each event appends one Persian line to frmCallerIdAlarm.listBox1 that
                        // names device nd, line ln and the kind of event. Nothing in this method
                        // removes entries, so the list grows for as long as events arrive.
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + " پاسخگویی");
                    }
                    if (th == 2)
                    {
                        //CallerId
                        byte[] ph = new byte[300];
                        // GetCallerID fills nd, ln and the 300-byte ph buffer with the caller's
                        // number. ph is decoded with the system default code page, the same way
                        // shortin is.
                        GetCallerID(ref nd, ref ln, ph);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + " شمارنده تماس گیرنده [ " + System.Text.Encoding.Default.GetString(ph) + " ]");
                        // The code reads datain as "<line>=<number><one trailing character>". The
                        // part before '=' becomes LineNo. The part after it, minus its last
                        // character, becomes PhoneNumber2. If datain has no '=', reading
                        // arrayphone[1] throws IndexOutOfRangeException. If nothing follows the
                        // '=', Substring is given a length of -1 and throws
                        // ArgumentOutOfRangeException.
                        var arrayphone = datain.Split('=');
                        // PhoneNumber is the number GetCallerID reports, not the text after '=' in
                        // datain. That text feeds PhoneNumber2 instead, so a line record can hold
                        // two renderings of the caller, and both are used in the contact lookup
                        // below.
                        PhoneNumber = System.Text.Encoding.Default.GetString(ph).Replace("\0", string.Empty);
                        // A number of one character or less, including an empty one, is ignored.
                        // In that case every line's stored number and LineID are left unchanged.
                        if (PhoneNumber.Length > 1)
                        {
                            // Brings the number to an 11-character form starting with 0. A
                            // 10-character "9121234567" becomes "09121234567". A 12-character
                            // "009121234567" drops its first character and also gives
                            // "09121234567". A 12-character "981112223333" drops "98" and gains a
                            // leading 0, giving "01112223333". The "009" test runs first, so a
                            // number starting "0098" takes that path. All other lengths pass
                            // through unchanged.
                            if (PhoneNumber.Length == 10)
                                PhoneNumber = '0' + PhoneNumber;
                            else if (PhoneNumber.Length == 12)
                            {
                                // Substring(0, 3) and Substring(0, 2) cannot run past the end
                                // here, because this arm handles only 12-character numbers. A
                                // 12-character number that starts with neither "009" nor "98",
                                // such as "001112223333", is left as it is.
                                if (PhoneNumber.Substring(0, 3) == "009")
                                    PhoneNumber = PhoneNumber.Substring(1, PhoneNumber.Length - 1) ?? "";
                                else if (PhoneNumber.Substring(0, 2) == "98")
                                    PhoneNumber = "0" + PhoneNumber.Substring(2, PhoneNumber.Length - 2);
                            }

                            // The form-level PhoneNumber1 takes the normalized number of the
                            // latest caller whatever its line, while each line record keeps its
                            // own copy.
                            PhoneNumber1 = PhoneNumber;
                            // ln selects which of the eight line records gets the number, and
                            // phoneList is indexed by ln - 1. A line number outside 1 to 8 stores
                            // nothing, although LineID below is still updated.
                            if (ln == 1)
                            {
                                itemsL1.PhoneNumber1 = PhoneNumber;
                                itemsL1.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL1.LineNo = arrayphone[0].Trim();
                                phoneList[0] = itemsL1.PhoneNumber1;
                            }
                            else if (ln == 2)
                            {
                                itemsL2.PhoneNumber1 = PhoneNumber;
                                itemsL2.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL2.LineNo = arrayphone[0].Trim();
                                phoneList[1] = itemsL2.PhoneNumber1;
                            }
                            else if (ln == 3)
                            {
                                itemsL3.PhoneNumber1 = PhoneNumber;
                                itemsL3.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL3.LineNo = arrayphone[0].Trim();
                                phoneList[2] = itemsL3.PhoneNumber1;
                            }
                            else if (ln == 4)
                            {
                                itemsL4.PhoneNumber1 = PhoneNumber;
                                itemsL4.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL4.LineNo = arrayphone[0].Trim();
                                phoneList[3] = itemsL4.PhoneNumber1;
                            }
                            else if (ln == 5)
                            {
                                itemsL5.PhoneNumber1 = PhoneNumber;
                                itemsL5.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL5.LineNo = arrayphone[0].Trim();
                                phoneList[4] = itemsL5.PhoneNumber1;
                            }
                            else if (ln == 6)
                            {
                                itemsL6.PhoneNumber1 = PhoneNumber;
                                itemsL6.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL6.LineNo = arrayphone[0].Trim();
                                phoneList[5] = itemsL6.PhoneNumber1;
                            }
                            else if (ln == 7)
                            {
                                itemsL7.PhoneNumber1 = PhoneNumber;
                                itemsL7.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL7.LineNo = arrayphone[0].Trim();
                                phoneList[6] = itemsL7.PhoneNumber1;
                            }
                            else if (ln == 8)
                            {
                                itemsL8.PhoneNumber1 = PhoneNumber;
                                itemsL8.PhoneNumber2 = arrayphone[1].Substring(0, arrayphone[1].Length - 1);
                                itemsL8.LineNo = arrayphone[0].Trim();
                                phoneList[7] = itemsL8.PhoneNumber1;
                            }

                            LineID = arrayphone[0].Trim();
                        }

                        // The eight blocks below differ only in the line record and the
                        // rp1IDLn/rp2IDLn fields they write, so a change to one has to be made to
                        // all eight. Each block resets both IDs to "0" first, so a caller with no
                        // match does not keep the previous caller's contact IDs.
                        if (itemsL1.PhoneNumber1 != "" && itemsL1.PhoneNumber1 != null && itemsL1.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 1 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL1.PhoneNumber1.Trim() + "\n";
                            rp1IDL1 = "0";
                            rp2IDL1 = "0";

                            // The label from datain, stored above when ln is 1, is replaced by the
                            // fixed "L1" each time this block runs. The later hook-on and save
                            // code therefore sees the fixed label.
                            itemsL1.LineNo = "L1";

                            string vFilter = "";
                            // Both numbers must go through EscapeLikeValue before they are placed
                            // in the filter; otherwise a quote or wildcard in device data would
                            // change the expression. PhoneNumber2 must be non-null here, because
                            // Trim is called on it.
                            string ph1 = EscapeLikeValue(itemsL1.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL1.PhoneNumber2.Trim());
                            // An 11-character number is compared with TelCode joined to each
                            // stored number; shorter numbers are compared with the stored columns
                            // alone. Every condition is a substring match, so a short number can
                            // match many contacts. Only the first returned row is used.
                            if (itemsL1.PhoneNumber1.Length == 11)
                            {
                                // Example: with ph1 "09121234567", a contact whose TelCode is
                                // "0912" and whose Phone1 is "1234567" matches, because
                                // TelCode+Phone1 concatenates to the same digits.
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                // MobileNumber is compared without TelCode in both forms, so a
                                // mobile number stored in full matches an 11-character caller
                                // number directly.
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%' or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                // For a number that is not 11 characters long, such as the
                                // seven-digit "1234567", only the stored columns themselves are
                                // tested. A contact whose Phone1 is "1234567" then matches
                                // whatever its TelCode holds.
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            if (rpDT == null)
                                rpDT = new System.Data.DataTable();

                            // Select throws if the filter names a column rpDT lacks. So rpDT must
                            // carry Phone1, Phone2, Phone3, Fax, TelAddress2, TelCode and
                            // MobileNumber for the filter, and LName, Name, rp1id, rp2id and
                            // sendDatess for the reads below.
                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                // When no row matches, LName, FName and Date keep whatever an
                                // earlier caller on this line left, because the else branch resets
                                // only the two IDs.
                                itemsL1.LName = foundRows[0]["LName"].ToString();
                                itemsL1.FName = foundRows[0]["Name"].ToString();

                                // This relies on rpDT's column order. If column 0 is non-empty,
                                // rp1id is taken; otherwise, if column 1 is non-empty, rp2id is
                                // taken. If both are empty, neither ID is set and the alert names
                                // no recipient, although LName and FName have already been copied
                                // from the row.
                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL1 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL1 = foundRows[0]["rp2id"].ToString();
                                }

                                int sendDate;
                                // Date is overwritten only when sendDatess parses as an int.
                                // Otherwise the line keeps the Date left by an earlier caller.
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL1.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);

                            }
                            else
                            {
                                rp2IDL1 = "0";
                                rp1IDL1 = "0";
                            }
                            // ShowBallon receives the finished message, the image path and the
                            // line record. It is called after LName, FName and Date have been
                            // refreshed for a matched caller, so it sees the current values.
                            ShowBallon(vMsg, picA, itemsL1);
                        }

                        if (itemsL2.PhoneNumber1 != "" && itemsL2.PhoneNumber1 != null && itemsL2.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 2 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL2.PhoneNumber1.Trim() + "\n";
                            rp1IDL2 = "0";
                            rp2IDL2 = "0";

                            itemsL2.LineNo = "L2";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL2.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL2.PhoneNumber2.Trim());
                            if (itemsL2.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL2.LName = foundRows[0]["LName"].ToString();
                                itemsL2.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL2 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL2 = foundRows[0]["rp2id"].ToString();
                                }
                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL2.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL2 = "0";
                                rp1IDL2 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL2);
                        }

                        if (itemsL3.PhoneNumber1 != "" && itemsL3.PhoneNumber1 != null && itemsL3.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 3 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL3.PhoneNumber1.Trim() + "\n";
                            rp1IDL3 = "0";
                            rp2IDL3 = "0";

                            itemsL3.LineNo = "L3";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL3.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL3.PhoneNumber2.Trim());
                            if (itemsL3.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL3.LName = foundRows[0]["LName"].ToString();
                                itemsL3.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL3 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL3 = foundRows[0]["rp2id"].ToString();
                                }

                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL3.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL3 = "0";
                                rp1IDL3 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL3);
                        }

                        if (itemsL4.PhoneNumber1 != "" && itemsL4.PhoneNumber1 != null && itemsL4.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 4 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL4.PhoneNumber1.Trim() + "\n";
                            rp1IDL4 = "0";
                            rp2IDL4 = "0";

                            itemsL4.LineNo = "L4";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL4.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL4.PhoneNumber2.Trim());
                            if (itemsL4.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL4.LName = foundRows[0]["LName"].ToString();
                                itemsL4.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL4 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL4 = foundRows[0]["rp2id"].ToString();
                                }
                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL4.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL4 = "0";
                                rp1IDL4 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL4);
                        }

                        if (itemsL5.PhoneNumber1 != "" && itemsL5.PhoneNumber1 != null && itemsL5.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 5 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL5.PhoneNumber1.Trim() + "\n";
                            rp1IDL5 = "0";
                            rp2IDL5 = "0";

                            itemsL5.LineNo = "L5";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL5.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL5.PhoneNumber2.Trim());
                            if (itemsL5.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL5.LName = foundRows[0]["LName"].ToString();
                                itemsL5.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL5 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL5 = foundRows[0]["rp2id"].ToString();
                                }
                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL5.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL5 = "0";
                                rp1IDL5 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL5);
                        }

                        if (itemsL6.PhoneNumber1 != "" && itemsL6.PhoneNumber1 != null && itemsL6.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 6 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL6.PhoneNumber1.Trim() + "\n";
                            rp1IDL6 = "0";
                            rp2IDL6 = "0";

                            itemsL6.LineNo = "L6";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL6.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL6.PhoneNumber2.Trim());
                            if (itemsL6.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL6.LName = foundRows[0]["LName"].ToString();
                                itemsL6.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL6 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL6 = foundRows[0]["rp2id"].ToString();
                                }
                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL6.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL6 = "0";
                                rp1IDL6 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL6);
                        }

                        if (itemsL7.PhoneNumber1 != "" && itemsL7.PhoneNumber1 != null && itemsL7.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 7 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL7.PhoneNumber1.Trim() + "\n";
                            rp1IDL7 = "0";
                            rp2IDL7 = "0";

                            itemsL7.LineNo = "L7";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL7.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL7.PhoneNumber2.Trim());
                            if (itemsL7.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL7.LName = foundRows[0]["LName"].ToString();
                                itemsL7.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL7 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL7 = foundRows[0]["rp2id"].ToString();
                                }
                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL7.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL7 = "0";
                                rp1IDL7 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL7);
                        }

                        if (itemsL8.PhoneNumber1 != "" && itemsL8.PhoneNumber1 != null && itemsL8.ringNo > 1)
                        {
                            string vMsg = "\t شماره خط 8 \n";
                            vMsg = vMsg + " شماره تلفن : " + itemsL8.PhoneNumber1.Trim() + "\n";
                            rp1IDL8 = "0";
                            rp2IDL8 = "0";

                            itemsL8.LineNo = "L8";

                            string vFilter = "";

                            string ph1 = EscapeLikeValue(itemsL8.PhoneNumber1.Trim());
                            string ph2 = EscapeLikeValue(itemsL8.PhoneNumber2.Trim());
                            if (itemsL8.PhoneNumber1.Length == 11)
                            {
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph1 + "%' or TelCode+Phone2 like '%" + ph1 + "%' or TelCode+Fax like '%" + ph1 + "%' or TelCode+Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "TelCode+Phone1 like '%" + ph2 + "%' or TelCode+Phone2 like '%" + ph2 + "%' or TelCode+Fax like '%" + ph2 + "%' or TelCode+Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelCode+TelAddress2 like '%" + ph1 + "%' or TelCode+TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }
                            else
                            {
                                vFilter = vFilter + "Phone1 like '%" + ph1 + "%' or Phone2 like '%" + ph1 + "%' or Fax like '%" + ph1 + "%' or Phone3 like '%" + ph1 + "%' or ";
                                vFilter = vFilter + "Phone1 like '%" + ph2 + "%' or Phone2 like '%" + ph2 + "%' or Fax like '%" + ph2 + "%' or Phone3 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + "TelAddress2 like '%" + ph1 + "%' or TelAddress2 like '%" + ph2 + "%' or ";
                                vFilter = vFilter + " MobileNumber like '%" + ph1 + "%'  or MobileNumber like '%" + ph2 + "%'";
                            }

                            DataRow[] foundRows = rpDT.Select(vFilter);
                            if (foundRows.Length != 0)
                            {
                                itemsL8.LName = foundRows[0]["LName"].ToString();
                                itemsL8.FName = foundRows[0]["Name"].ToString();

                                if (foundRows[0][0].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp1IDL8 = foundRows[0]["rp1id"].ToString();
                                }
                                else if (foundRows[0][1].ToString() != "")
                                {
                                    vMsg = vMsg + " گیرنده تماس : " + foundRows[0]["Name"].ToString() + " " + foundRows[0]["LName"].ToString();
                                    rp2IDL8 = foundRows[0]["rp2id"].ToString();
                                }
                                int sendDate;
                                if (int.TryParse(foundRows[0]["sendDatess"].ToString(), out sendDate))
                                    itemsL8.Date = SO.ShamsiDate.GetStrDateWithSlash(sendDate);
                            }
                            else
                            {
                                rp2IDL8 = "0";
                                rp1IDL8 = "0";
                            }
                            ShowBallon(vMsg, picA, itemsL8);
                        }
                    }
                    if (th == 3)
                    {
                        //HookOn
                        short tm = -1;
                        // GetHockOn fills nd, ln and tm, the off-hook duration the device reports.
                        // tm starts at -1 before the call.
                        GetHockOn(ref nd, ref ln, ref tm);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + " گوشی گذار و مدت بالا بودن گوشی [" + tm + "]");
                        // tm is stored on line ln's record as text, so a reported duration of 0
                        // becomes "0" and counts as no duration in the checks below.
                        if (ln == 1)
                            itemsL1.Time = tm.ToString();
                        else if (ln == 2)
                            itemsL2.Time = tm.ToString();
                        else if (ln == 3)
                            itemsL3.Time = tm.ToString();
                        else if (ln == 4)
                            itemsL4.Time = tm.ToString();
                        else if (ln == 5)
                            itemsL5.Time = tm.ToString();
                        else if (ln == 6)
                            itemsL6.Time = tm.ToString();
                        else if (ln == 7)
                            itemsL7.Time = tm.ToString();
                        else if (ln == 8)
                            itemsL8.Time = tm.ToString();

                        // The outer checks span all eight lines: some line must have a Time other
                        // than "0", and some line must have a saved log ID. The update itself
                        // touches only line ln, and if that line has no saved ID the update runs
                        // with LogID 0. After the write, the line's Time returns to "0" and its
                        // log ID to 0, so a repeated hook-on cannot write into the same row again.
                        // If ln is outside 1 to 8, SQLSentence stays empty and the CommandText
                        // check below skips execution.
                        if (equalIps)
                        {
                            // The last pair of tests has no parentheses, but && binds tighter than
                            // ||, so it groups the same way as the seven pairs before it.
                            if ((itemsL1.Time != "0" && itemsL1.Time != null) || (itemsL2.Time != "0" && itemsL2.Time != null) || (itemsL3.Time != "0" && itemsL3.Time != null) || (itemsL4.Time != "0" && itemsL4.Time != null) || (itemsL5.Time != "0" && itemsL5.Time != null) || (itemsL6.Time != "0" && itemsL6.Time != null) || (itemsL7.Time != "0" && itemsL7.Time != null) || itemsL8.Time != "0" && itemsL8.Time != null)
                                if (L8insertedLogID != 0 || L7insertedLogID != 0 || L6insertedLogID != 0 || L5insertedLogID != 0 || L4insertedLogID != 0 || L3insertedLogID != 0 || L2insertedLogID != 0 || L1insertedLogID != 0)
                                {
                                    // When ln is outside 1 to 8, durationTime stays null and logId
                                    // stays 0, because none of the arms below assigns them.
                                    string SQLSentence = "";
                                    string durationTime = null;
                                    long logId = 0;
                                    // Each arm copies line ln's duration and log ID and then
                                    // resets both before the command runs. If ExecuteNonQuery then
                                    // throws, both values are already gone, and the next hook-on
                                    // on that line finds nothing to write.
                                    if (ln == 1)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL1.Time;
                                        logId = L1insertedLogID;
                                        itemsL1.Time = "0";
                                        L1insertedLogID = 0;
                                    }
                                    else if (ln == 2)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL2.Time;
                                        logId = L2insertedLogID;
                                        itemsL2.Time = "0";
                                        L2insertedLogID = 0;
                                    }
                                    else if (ln == 3)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL3.Time;
                                        logId = L3insertedLogID;
                                        itemsL3.Time = "0";
                                        L3insertedLogID = 0;
                                    }
                                    else if (ln == 4)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL4.Time;
                                        logId = L4insertedLogID;
                                        itemsL4.Time = "0";
                                        L4insertedLogID = 0;
                                    }
                                    else if (ln == 5)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL5.Time;
                                        logId = L5insertedLogID;
                                        itemsL5.Time = "0";
                                        L5insertedLogID = 0;
                                    }
                                    else if (ln == 6)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL6.Time;
                                        logId = L6insertedLogID;
                                        itemsL6.Time = "0";
                                        L6insertedLogID = 0;
                                    }
                                    else if (ln == 7)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL7.Time;
                                        logId = L7insertedLogID;
                                        itemsL7.Time = "0";
                                        L7insertedLogID = 0;
                                    }
                                    else if (ln == 8)
                                    {
                                        SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                                        durationTime = itemsL8.Time;
                                        logId = L8insertedLogID;
                                        itemsL8.Time = "0";
                                        L8insertedLogID = 0;
                                    }

                                    SO.OpenCloseConnection(SO.FiscalSqlConnection);
                                    // AddWithValue infers each parameter's type from its CLR
                                    // value. A string duration goes as text, and the long logId
                                    // goes as a 64-bit integer.
                                    SqlServer.Data.SqlClient.SqlCommand myCom3 = new SqlServer.Data.SqlClient.SqlCommand(SQLSentence, SO.FiscalSqlConnection);
                                    // A null duration is passed as DBNull.Value, because a
                                    // parameter whose value is null is treated as not supplied
                                    // rather than as SQL NULL.
                                    myCom3.Parameters.AddWithValue("@DurationTime", (object)durationTime ?? DBNull.Value);
                                    myCom3.Parameters.AddWithValue("@LogID", logId);

                                    if (myCom3.CommandText != "")
                                        myCom3.ExecuteNonQuery();
                                }
                        }
                    }
                    if (th == 8)
                    {
                        //MissedCall
                        short nr = -1;
                        // GetMissedCall fills nd, ln and nr, the number of rings reported for the
                        // missed call. nr starts at -1.
                        GetMissedCall(ref nd, ref ln, ref nr);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + " تماس از دست رفته -  تعداد زنگ خورده شده [" + nr + "]");

                        // Missed calls with fewer than three rings are only listed, never saved.
                        // For three or more rings, the balloons are cleared in every case, but the
                        // save also requires equalIps. After each save the line's log ID is
                        // zeroed, so a later hook-on on that line cannot update a row through it.
                        if (nr >= 3)
                        {
                            // ClearShowBallons runs before the save is considered, so the alerts
                            // disappear even when no save follows because equalIps is false or ln
                            // is outside 1 to 8.
                            ClearShowBallons();

                            if (equalIps)
                            {
                                if (ln == 1)
                                {
                                    SaveL1(MainForm.CallerIdState.Missed);
                                    L1insertedLogID = 0;
                                }
                                else if (ln == 2)
                                {
                                    SaveL2(MainForm.CallerIdState.Missed);
                                    L2insertedLogID = 0;
                                }
                                else if (ln == 3)
                                {
                                    SaveL3(MainForm.CallerIdState.Missed);
                                    L3insertedLogID = 0;
                                }
                                else if (ln == 4)
                                {
                                    SaveL4(MainForm.CallerIdState.Missed);
                                    L4insertedLogID = 0;
                                }
                                else if (ln == 5)
                                {
                                    SaveL5(MainForm.CallerIdState.Missed);
                                    L5insertedLogID = 0;
                                }
                                else if (ln == 6)
                                {
                                    SaveL6(MainForm.CallerIdState.Missed);
                                    L6insertedLogID = 0;
                                }
                                else if (ln == 7)
                                {
                                    SaveL7(MainForm.CallerIdState.Missed);
                                    L7insertedLogID = 0;
                                }
                                else if (ln == 8)
                                {
                                    SaveL8(MainForm.CallerIdState.Missed);
                                    L8insertedLogID = 0;
                                }
                            }
                        }
                    }
                    if (th == 4)
                    {
                        //HookOff
                        GetHockOff(ref nd, ref ln);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + " - گوشی بردار");
                        // Taking a handset off clears the balloons for every line, not only for
                        // line ln.
                        ClearShowBallons();
                    }
                    if (th == 5)
                    {
                        //DialNumber
                        short nd2 = -1;
                        // GetDialNumber2 fills nd, ln and nd2, and nd2 appears in brackets in the
                        // list entry. No line record changes.
                        GetDialNumber2(ref nd, ref ln, ref nd2);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + " - شماره گیری [" + nd2 + "]");
                    }
                    if (th == 6)
                    {
                        short nr = -1;
                        // GetRing fills nd, ln and nr, the ring count reported so far for this
                        // call.
                        GetRing(ref nd, ref ln, ref nr);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + "- درحال زنگ خوردن [" + nr + "]");
                        NuRing = nr;

                        // The count lands on line ln's ringNo. Because every call begins by
                        // resetting all ringNo values to 2, this count is replaced when the next
                        // event arrives.
                        if (ln == 1)
                            itemsL1.ringNo = NuRing;
                        else if (ln == 2)
                            itemsL2.ringNo = NuRing;
                        else if (ln == 3)
                            itemsL3.ringNo = NuRing;
                        else if (ln == 4)
                            itemsL4.ringNo = NuRing;
                        else if (ln == 5)
                            itemsL5.ringNo = NuRing;
                        else if (ln == 6)
                            itemsL6.ringNo = NuRing;
                        else if (ln == 7)
                            itemsL7.ringNo = NuRing;
                        else if (ln == 8)
                            itemsL8.ringNo = NuRing;

                        if (equalIps)
                        {
                            // The forward fires only when the ring count is exactly 4, so it
                            // happens once per ringing call rather than on every ring. A call
                            // whose reported counts skip 4 is never forwarded.
                            if (nr == 4)
                            {
                                // SendToClient receives the digit-joined server address built at
                                // the top, not the dotted form.
                                SendToClient(serverIpName, displayPhoneNumber);
                            }
                        }
                    }
                    // A line-disconnect event only adds a list entry. No record or log changes.
                    if (th == 7)
                    {
                        //LineDisconnect
                        GetLineDisconnect(ref nd, ref ln);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + "- قطع شدن خط متصل");

                    }
                    if (th == 20)
                    {
                        //LineConnect
                        GetLineDisconnect(ref nd, ref ln);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + "- خط شماره " + ln + "- وصل شدن خط ");

                    }
                    // GetDeviceConnect fills nd, nr1 and nr2, and the list entry names only the
                    // device.
                    if (th == 9)
                    {
                        //IDconDelc
                        short nr1 = -1, nr2 = -1;
                        GetDeviceConnect(ref nd, ref nr1, ref nr2);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + " اتصال دستگاه ");
                    }
                    // Code 10 fills nd through GetDeviceDisConnect and only appends a list entry.
                    if (th == 10)
                    {
                        //IDconDelc
                        GetDeviceDisConnect(ref nd);
                        frmCallerIdAlarm.listBox1.Items.Add("دستگاه شماره " + nd + " قطع دستگاه از پورت USB");
                    }

                    // This runs after every event. Any exception is swallowed, so a network
                    // failure never stops the list logging that follows.
                    lastcommand = false;
                    try
                    {
                        // AppSettings returns null when the "CallerIdNetworkPeer" key is absent,
                        // and that null is what SendLastCommandToNetwork then receives.
                        lastcommand = SendLastCommandToNetwork(System.Configuration.ConfigurationManager.AppSettings["CallerIdNetworkPeer"]);

                    }
                    catch
                    {
                    }


                }
                // The raw buffer is logged even when the event code above was zero, so device text
                // that carries no event still appears. A buffer that is all NULs adds nothing.
                var xinput = System.Text.Encoding.Default.GetString(shortin).Replace("\0", string.Empty);
                if (!string.IsNullOrEmpty(xinput))
                {
                    frmCallerIdAlarm.listBox1.Items.Add(xinput);
                }
                // Selecting the last item keeps the newest entry in view. With an empty list this
                // sets -1, which clears the selection instead of throwing.
                frmCallerIdAlarm.listBox1.SelectedIndex = frmCallerIdAlarm.listBox1.Items.Count - 1;


            }
            else if (DeviceType == "Ouj Segal")
            {
                // This appends rather than replaces, so a command split over two reads is joined.
                datain += IDcallerPort.ReadExisting();

                // Each command is tested against every pattern below in turn, so a single command
                // can set a number, a duration and a ring count in the same pass. Only the text
                // after the last '@', a command still arriving, is kept for the next read.
                string[] commands = datain.Split('@');
                datain = commands[commands.Length - 1];
                // The loop runs over every element, including the fragment just kept in datain.
                // Reading "L1R03@L1R04" keeps "L1R04" and also parses it now. On the next read,
                // "L1R04" joined with the new text is parsed again.
                for (int b = 0; b < commands.Length; b++)
                {

                    // Find the phone number
                    if (commands[b].Contains("C"))
                    {
                        // Worked example for the command "L1C09123334444". Splitting on 'C' gives
                        // "L1" and "09123334444". PhoneNumber becomes "0" + "9123334444", which is
                        // "09123334444". PhoneNumber2 is taken from index 4 and becomes "3334444".
                        // A number part shorter than four characters makes Substring throw. Only
                        // the labels L1 to L4 are stored, but LineID is set for any label.
                        string[] oPhoneInfo = commands[b].Split('C');
                        if (oPhoneInfo.Length > 1)
                        {
                            // TrimStart('0') removes every leading zero before a single one is put
                            // back, so "0009123334444" and "9123334444" both give "09123334444".
                            // Any text after a second 'C' is dropped, because only oPhoneInfo[1]
                            // is read.
                            PhoneNumber = '0' + oPhoneInfo[1].TrimStart('0');
                            PhoneNumber1 = oPhoneInfo[1].Substring(4);
                            // The label must equal "L1" to "L4" exactly after Trim, so a command
                            // such as "XL1C09123334444" sets PhoneNumber but fills no line record.
                            if (oPhoneInfo[0].Trim() == "L1")
                            {
                                itemsL1.PhoneNumber1 = PhoneNumber;
                                itemsL1.PhoneNumber2 = oPhoneInfo[1].Substring(4);
                                itemsL1.LineNo = oPhoneInfo[0].Trim();
                            }
                            else if (oPhoneInfo[0].Trim() == "L2")
                            {
                                itemsL2.PhoneNumber1 = PhoneNumber;
                                itemsL2.PhoneNumber2 = oPhoneInfo[1].Substring(4);
                                itemsL2.LineNo = oPhoneInfo[0].Trim();

                            }
                            else if (oPhoneInfo[0].Trim() == "L3")
                            {
                                itemsL3.PhoneNumber1 = PhoneNumber;
                                itemsL3.PhoneNumber2 = oPhoneInfo[1].Substring(4);
                                itemsL3.LineNo = oPhoneInfo[0].Trim();

                            }
                            else if (oPhoneInfo[0].Trim() == "L4")
                            {
                                itemsL4.PhoneNumber1 = PhoneNumber;
                                itemsL4.PhoneNumber2 = oPhoneInfo[1].Substring(4);
                                itemsL4.LineNo = oPhoneInfo[0].Trim();
                            }

                            LineID = oPhoneInfo[0].Trim();
                        }
                    }
                    // AnsHF records that some command in this read contained "HF". That command is
                    // still tested against the later patterns.
                    if (commands[b].Contains("HF")) AnsHF = true;
                    // As soon as a command contains "L1R20" to "L4R20", parsing of this read
                    // stops. The HN and R checks for that same command are skipped, and so are all
                    // later commands of this read.
                    if (commands[b].Contains("L1R20") || commands[b].Contains("L2R20") || commands[b].Contains("L3R20") || commands[b].Contains("L4R20"))
                    {
                        break;
                    }


                    // The HN test runs on the same command as the C test. A command such as
                    // "L1HNT0035" has neither 'C' nor 'R', so only its duration is taken:
                    // Split('T') gives "L1HN" and "0035", and itemsL1.Time becomes "35".
                    if (commands[b].Contains("HN"))
                    {
                        string[] oPhonetime = commands[b].Split('T');
                        if (oPhonetime.Length > 1)
                        {
                            // A duration of all zeros, such as "0000", trims to "". That is
                            // neither "0" nor null, so the checks below treat it as a pending
                            // duration and write "" to DurationTime.
                            time = oPhonetime[1].TrimStart('0');
                            if (oPhonetime[0].Trim().Contains("L1"))
                            {
                                itemsL1.Time = oPhonetime[1].TrimStart('0');
                            }
                            else if (oPhonetime[0].Trim().Contains("L2"))
                            {
                                itemsL2.Time = oPhonetime[1].TrimStart('0');
                            }
                            else if (oPhonetime[0].Trim().Contains("L3"))
                            {
                                itemsL3.Time = oPhonetime[1].TrimStart('0');
                            }
                            else if (oPhonetime[0].Trim().Contains("L4"))
                            {
                                itemsL4.Time = oPhonetime[1].TrimStart('0');
                            }
                        }
                    }

                    //Get the Ring Number
                    if (commands[b].Contains("R"))
                    {
                        // Example: "L2R03" splits into "L2" and "03", and Convert.ToInt16 of "3"
                        // gives 3. A count of all zeros, as in "L2R00", trims to "", which makes
                        // Convert.ToInt16 throw FormatException. A count above 32767 throws
                        // OverflowException.
                        string[] Ringtime = commands[b].Split('R');
                        if (Ringtime.Length > 1)
                        {
                            NuRing = Convert.ToInt16(Ringtime[1].TrimStart('0'));
                            if (Ringtime[0].Trim() == "L1")
                            {
                                itemsL1.ringNo = Convert.ToInt16(Ringtime[1].TrimStart('0'));
                            }
                            else if (Ringtime[0].Trim() == "L2")
                            {
                                itemsL2.ringNo = Convert.ToInt16(Ringtime[1].TrimStart('0'));
                            }
                            else if (Ringtime[0].Trim() == "L3")
                            {
                                itemsL3.ringNo = Convert.ToInt16(Ringtime[1].TrimStart('0'));
                            }
                            else if (Ringtime[0].Trim() == "L4")
                            {
                                itemsL4.ringNo = Convert.ToInt16(Ringtime[1].TrimStart('0'));
                            }
                        }
                    }

                }

                // The alert blocks run only after the whole read has been parsed, so a number and
                // a ring count from the same read are tested together. A number whose line has
                // ringNo 1 or less stays stored and is tested again on the next read, after ringNo
                // has been reset to 2.
                if (itemsL1.PhoneNumber1 != "" && itemsL1.PhoneNumber1 != null && itemsL1.ringNo > 1)
                {
                    // In this branch the heading and number lines put the number before its label
                    // text, unlike the Manshor Simin message.
                    string vMsg = "\t1 شماره خط" + "\n";
                    vMsg = vMsg + itemsL1.PhoneNumber1.Trim() + ": تلفن شماره " + "\n";
                    rp1IDL1 = "0";
                    rp2IDL1 = "0";

                    itemsL1.LineNo = "L1";

                    string vFilter = "";
                    string ph1 = EscapeLikeValue(itemsL1.PhoneNumber1.Trim());
                    string ph2 = EscapeLikeValue(itemsL1.PhoneNumber2.Trim());
                    // This filter uses the rp1phone, rp1phone2, rp2phone and rp2phone2 columns, so
                    // rpDT must already hold them. This branch never creates rpDT, so it must be
                    // set before a number arrives here.
                    vFilter = vFilter + "rp1phone like '%" + ph1 + "%' or rp1phone2 like '%" + ph1 + "%' or rp2phone like '%" + ph1 + "%' or rp2phone2 like '%" + ph1 + "%' or ";
                    vFilter = vFilter + "rp1phone like '%" + ph2 + "%' or rp1phone2 like '%" + ph2 + "%' or rp2phone like '%" + ph2 + "%' or rp2phone2 like '%" + ph2 + "%'";

                    DataRow[] foundRows = rpDT.Select(vFilter);
                    if (foundRows.Length != 0)
                    {
                        // This relies on column positions rather than names. A non-empty column 2
                        // takes rp1id and shows columns 6 and 4 as the name. Otherwise, a
                        // non-empty column 3 takes rp2id and shows columns 7 and 5. If both are
                        // empty, both IDs stay "0".
                        if (foundRows[0][2].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][6].ToString() + " " + foundRows[0][4].ToString() + " : گیرنده تماس ";
                            rp1IDL1 = foundRows[0]["rp1id"].ToString();
                        }
                        else if (foundRows[0][3].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][7].ToString() + " " + foundRows[0][5].ToString() + " : گیرنده تماس ";
                            rp2IDL1 = foundRows[0]["rp2id"].ToString();
                        }
                    }
                    else
                    {
                        rp2IDL1 = "0";
                        rp1IDL1 = "0";
                    }
                    // The alert text is vMsg wrapped in html and span tags that set the MMA_Mitra
                    // font at size 12.
                    string m1 = "<html><span style=font-family:MMA_Mitra ><span style=font-size:12>" + vMsg + "</span></span></html>";
                    radDesktopAlert1.ContentText = m1;
                    // The image is loaded only when the resolved path exists. Otherwise
                    // ContentImage keeps whatever an earlier alert set, if any.
                    string strPath = GlobalClass.GetRealPath(picA);
                    if (System.IO.File.Exists(strPath))
                    {
                        Bitmap myImage = new Bitmap(strPath);
                        radDesktopAlert1.ContentImage = myImage;
                    }
                    // ContentText, ContentImage and AutoCloseDelay belong to the single
                    // radDesktopAlert1 that all four line blocks share, so each block overwrites
                    // what the previous block set.
                    radDesktopAlert1.AutoCloseDelay = 25;
                    radDesktopAlert1.Show();
                    // The number is cleared once shown, so a later read does not show it again.
                    itemsL1.PhoneNumber1 = "";


                }
                if (itemsL2.PhoneNumber1 != "" && itemsL2.PhoneNumber1 != null && itemsL2.ringNo > 1)
                {
                    string vMsg = "\t2 شماره خط" + "\n";
                    vMsg = vMsg + itemsL2.PhoneNumber1.Trim() + ": تلفن شماره " + "\n";
                    rp1IDL2 = "0";
                    rp2IDL2 = "0";

                    itemsL2.LineNo = "L2";

                    string vFilter = "";
                    string ph1 = EscapeLikeValue(itemsL2.PhoneNumber1.Trim());
                    string ph2 = EscapeLikeValue(itemsL2.PhoneNumber2.Trim());
                    vFilter = vFilter + "rp1phone like '%" + ph1 + "%' or rp1phone2 like '%" + ph1 + "%' or rp2phone like '%" + ph1 + "%' or rp2phone2 like '%" + ph1 + "%' or ";
                    vFilter = vFilter + "rp1phone like '%" + ph2 + "%' or rp1phone2 like '%" + ph2 + "%' or rp2phone like '%" + ph2 + "%' or rp2phone2 like '%" + ph2 + "%'";

                    DataRow[] foundRows = rpDT.Select(vFilter);
                    if (foundRows.Length != 0)
                    {
                        if (foundRows[0][2].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][6].ToString() + " " + foundRows[0][4].ToString() + " : گیرنده تماس ";
                            rp1IDL2 = foundRows[0]["rp1id"].ToString();
                        }
                        else if (foundRows[0][3].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][7].ToString() + " " + foundRows[0][5].ToString() + " : گیرنده تماس ";
                            rp2IDL2 = foundRows[0]["rp2id"].ToString();
                        }
                    }
                    else
                    {
                        rp2IDL2 = "0";
                        rp1IDL2 = "0";
                    }
                    string m1 = "<html><span style=font-family:MMA_Mitra ><span style=font-size:12>" + vMsg + "</span></span></html>";
                    radDesktopAlert1.ContentText = m1;
                    string strPath = GlobalClass.GetRealPath(picA);
                    if (System.IO.File.Exists(strPath))
                    {
                        Bitmap myImage = new Bitmap(strPath);
                        radDesktopAlert1.ContentImage = myImage;
                    }
                    radDesktopAlert1.AutoCloseDelay = 25;
                    radDesktopAlert1.Show();
                    itemsL2.PhoneNumber1 = "";

                }
                if (itemsL3.PhoneNumber1 != "" && itemsL3.PhoneNumber1 != null && itemsL3.ringNo > 1)
                {
                    var vMsg = "\t3 شماره خط" + "\n";
                    vMsg = vMsg + itemsL3.PhoneNumber1.Trim() + ": تلفن شماره " + "\n";
                    rp1IDL3 = "0";
                    rp2IDL3 = "0";

                    itemsL3.LineNo = "L3";

                    string vFilter = "";
                    string ph1 = EscapeLikeValue(itemsL3.PhoneNumber1.Trim());
                    string ph2 = EscapeLikeValue(itemsL3.PhoneNumber2.Trim());
                    vFilter = vFilter + "rp1phone like '%" + ph1 + "%' or rp1phone2 like '%" + ph1 + "%' or rp2phone like '%" + ph1 + "%' or rp2phone2 like '%" + ph1 + "%' or ";
                    vFilter = vFilter + "rp1phone like '%" + ph2 + "%' or rp1phone2 like '%" + ph2 + "%' or rp2phone like '%" + ph2 + "%' or rp2phone2 like '%" + ph2 + "%'";

                    DataRow[] foundRows = rpDT.Select(vFilter);
                    if (foundRows.Length != 0)
                    {
                        if (foundRows[0][2].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][6].ToString() + " " + foundRows[0][4].ToString() + " : گیرنده تماس ";
                            rp1IDL3 = foundRows[0]["rp1id"].ToString();
                        }
                        else if (foundRows[0][3].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][7].ToString() + " " + foundRows[0][5].ToString() + " : گیرنده تماس ";
                            rp2IDL3 = foundRows[0]["rp2id"].ToString();
                        }
                    }
                    else
                    {
                        rp2IDL3 = "0";
                        rp1IDL3 = "0";
                    }
                    string m1 = "<html><span style=font-family:MMA_Mitra ><span style=font-size:12>" + vMsg + "</span></span></html>";
                    radDesktopAlert1.ContentText = m1;
                    string strPath = GlobalClass.GetRealPath(picA);
                    if (System.IO.File.Exists(strPath))
                    {
                        Bitmap myImage = new Bitmap(strPath);
                        radDesktopAlert1.ContentImage = myImage;
                    }
                    radDesktopAlert1.AutoCloseDelay = 25;
                    radDesktopAlert1.Show();
                    itemsL3.PhoneNumber1 = "";

                }
                if (itemsL4.PhoneNumber1 != "" && itemsL4.PhoneNumber1 != null && itemsL4.ringNo > 1)
                {
                    var vMsg = "\t4 شماره خط" + "\n";
                    vMsg = vMsg + itemsL4.PhoneNumber1.Trim() + ": تلفن شماره " + "\n";
                    rp1IDL4 = "0";
                    rp2IDL4 = "0";

                    itemsL4.LineNo = "L4";


                    string vFilter = "";
                    string ph1 = EscapeLikeValue(itemsL4.PhoneNumber1.Trim());
                    string ph2 = EscapeLikeValue(itemsL4.PhoneNumber2.Trim());
                    vFilter = vFilter + "rp1phone like '%" + ph1 + "%' or rp1phone2 like '%" + ph1 + "%' or rp2phone like '%" + ph1 + "%' or rp2phone2 like '%" + ph1 + "%' or ";
                    vFilter = vFilter + "rp1phone like '%" + ph2 + "%' or rp1phone2 like '%" + ph2 + "%' or rp2phone like '%" + ph2 + "%' or rp2phone2 like '%" + ph2 + "%'";

                    DataRow[] foundRows = rpDT.Select(vFilter);
                    if (foundRows.Length != 0)
                    {
                        if (foundRows[0][2].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][6].ToString() + " " + foundRows[0][4].ToString() + " : گیرنده تماس ";
                            rp1IDL4 = foundRows[0]["rp1id"].ToString();
                        }
                        else if (foundRows[0][3].ToString() != "")
                        {
                            vMsg = vMsg + foundRows[0][7].ToString() + " " + foundRows[0][5].ToString() + " : گیرنده تماس ";
                            rp2IDL4 = foundRows[0]["rp2id"].ToString();
                        }
                    }
                    else
                    {
                        rp2IDL4 = "0";
                        rp1IDL4 = "0";
                    }
                    string m1 = "<html><span style=font-family:MMA_Mitra ><span style=font-size:12>" + vMsg + "</span></span></html>";
                    radDesktopAlert1.ContentText = m1;
                    string strPath = GlobalClass.GetRealPath(picA);
                    if (System.IO.File.Exists(strPath))
                    {
                        Bitmap myImage = new Bitmap(strPath);
                        radDesktopAlert1.ContentImage = myImage;
                    }
                    radDesktopAlert1.AutoCloseDelay = 25;
                    radDesktopAlert1.Show();

                    if (itemsL4.ringNo == 2)
                    {

                        SO.OpenCloseConnection(SO.FiscalSqlConnection);

                        // InsertLogCaller runs as a stored procedure with nine parameters. id is
                        // the only output and carries the new log ID back.
                        SqlServer.Data.SqlClient.SqlCommand x = new SqlServer.Data.SqlClient.SqlCommand("InsertLogCaller", SO.FiscalSqlConnection);


                        x.CommandType = CommandType.StoredProcedure;
                        x.Parameters.Add("rp1ID", SqlDbType.NVarChar);
                        x.Parameters.Add("rp2ID", SqlDbType.NVarChar);
                        x.Parameters.Add("CallerNum", SqlDbType.NVarChar);
                        x.Parameters.Add("Date", SqlDbType.NVarChar);
                        x.Parameters.Add("Time", SqlDbType.NVarChar);
                        x.Parameters.Add("status", SqlDbType.Int);
                        x.Parameters.Add("TimeofCall", SqlDbType.NVarChar);
                        x.Parameters.Add("LineID", SqlDbType.NVarChar);
                        x.Parameters.Add("id", SqlDbType.BigInt);
                        x.Parameters["id"].Direction = ParameterDirection.Output;
                        // rp1ID and rp2ID take the IDs found by the lookup above, or "0" when
                        // nothing matched. LineID gets "L4", set at the start of this block, and
                        // CallerNum gets the normalized number.
                        x.Parameters["rp1ID"].Value = rp1IDL4;
                        x.Parameters["rp2ID"].Value = rp2IDL4;
                        x.Parameters["LineID"].Value = itemsL4.LineNo;
                        x.Parameters["CallerNum"].Value = itemsL4.PhoneNumber1;
                        x.Parameters["Date"].Value = SO.ShamsiDate.GetSystemJalaliDateInt().ToString();
                        // "HH:mm tt" pairs a 24-hour hour with the AM/PM designator. So 14:05 is
                        // stored as "14:05 PM" and 09:30 as "09:30 AM". The designator text
                        // follows the current culture.
                        x.Parameters["TimeofCall"].Value = DateTime.Now.ToString("HH:mm tt");
                        // The row starts with Time "0" and status 0. The duration is written later
                        // by the update that uses L4insertedLogID.
                        x.Parameters["Time"].Value = "0";
                        x.Parameters["status"].Value = 0;
                        // ExecuteScalar's return value is not used. The new ID comes from the
                        // output parameter instead.
                        x.ExecuteScalar();


                        // The output id is read only after ExecuteScalar returns. If the procedure
                        // leaves it NULL, Value.ToString() gives "" and Convert.ToInt64 throws
                        // FormatException.
                        L4insertedLogID = Convert.ToInt64(x.Parameters["id"].Value.ToString());
                        // Cleared once logged, so a later read neither shows nor logs it again.
                        itemsL4.PhoneNumber1 = "";

                    }

                }

                if ((itemsL1.Time != "0" && itemsL1.Time != null) || (itemsL2.Time != "0" && itemsL2.Time != null) || (itemsL3.Time != "0" && itemsL3.Time != null) || (itemsL4.Time != "0" && itemsL4.Time != null))
                    if (L4insertedLogID != 0 || L3insertedLogID != 0 || L2insertedLogID != 0 || L1insertedLogID != 0)
                    {
                        string SQLSentence = "";
                        string durationTime = null;
                        long logId = 0;
                        // The else-if chain writes at most one duration per read: the first
                        // pending one in the order L1 to L4. Another line's pending Time waits for
                        // a later read. The line must also carry its fixed label, which its alert
                        // block sets. Unlike the Manshor Simin path, the log ID is not zeroed
                        // here, so a later duration on the same line updates the same row again.
                        if (itemsL1.LineNo != null && itemsL1.LineNo == "L1" && itemsL1.Time != "0" && itemsL1.Time != null)
                        {
                            SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                            durationTime = itemsL1.Time;
                            logId = L1insertedLogID;
                            itemsL1.Time = "0";
                        }
                        else if (itemsL2.LineNo != null && itemsL2.LineNo == "L2" && itemsL2.Time != "0" && itemsL2.Time != null)
                        {
                            SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                            durationTime = itemsL2.Time;
                            logId = L2insertedLogID;
                            itemsL2.Time = "0";

                        }
                        else if (itemsL3.LineNo != null && itemsL3.LineNo == "L3" && itemsL3.Time != "0" && itemsL3.Time != null)
                        {
                            SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                            durationTime = itemsL3.Time;
                            logId = L3insertedLogID;
                            itemsL3.Time = "0";
                        }
                        else if (itemsL4.LineNo != null && itemsL4.LineNo == "L4" && itemsL4.Time != "0" && itemsL4.Time != null)
                        {
                            SQLSentence = "update LogCallerId set DurationTime=@DurationTime where LogID=@LogID";
                            durationTime = itemsL4.Time;
                            logId = L4insertedLogID;
                            itemsL4.Time = "0";
                        }

                        // When none of the four arms matched, SQLSentence is still "", and the
                        // CommandText check below skips execution.
                        SO.OpenCloseConnection(SO.FiscalSqlConnection);
                        SqlServer.Data.SqlClient.SqlCommand myCom = new SqlServer.Data.SqlClient.SqlCommand(SQLSentence, SO.FiscalSqlConnection);
                        myCom.Parameters.AddWithValue("@DurationTime", (object)durationTime ?? DBNull.Value);
                        myCom.Parameters.AddWithValue("@LogID", logId);

                        if (myCom.CommandText != "")
                            myCom.ExecuteNonQuery();
                    }



            }

        }

        /// <summary>
        /// Escapes text so it can sit inside a single-quoted LIKE literal in a DataTable.Select
        /// filter. '[', ']', '%' and '*' are each wrapped in brackets so they match literally, and
        /// a single quote is doubled so it cannot end the literal. For example, "12%3'4" becomes
        /// "12[%]3''4". Every other character, including '_', is copied unchanged, and an empty
        /// string yields an empty string.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // value must be non-null, because its Length is read before any character is examined.
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // A character in brackets is taken literally by the DataTable LIKE operator. '%'
                // and '*' are its wildcards, and '[' and ']' would otherwise open or close such a
                // bracket.
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        // Example: "*12" becomes "[*]12", so one input character grows to three
                        // and the builder's starting capacity may be exceeded.
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        // Doubling the quote keeps the literal open until the quote the caller
                        // supplies, so "12'3" becomes "12''3".
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            // The returned text is meant to sit between the "'%" and "%'" that the callers place
            // around it. On its own it is not a complete filter.
            return sb.ToString();
        }

        #endregion

        #endregion
    }
}
