/*
 * Drives a card payment terminal over a serial port using a small framed byte protocol, and
 * reports progress to the host application through three events. The flow is a state machine kept
 * in State. WaitForPos opens the port and waits for a card frame (0x89). Each received burst goes
 * to the handler for the current state. A valid card frame is acknowledged, starts a
 * TransactionParameters with a new authorization id and raises CardSwiped. The caller then passes
 * that id to SendAmount, which writes a 0x91 request. The terminal's 0x92 result is parsed,
 * acknowledged and raised through PosResultReceived, while failures surface as ErrorReceived with
 * two-digit codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SerialPorts;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Configuration;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using Infrastructure;
using Telbebex.Pc2Pos.Infrastructure;

namespace Telbebex.Pc2Pos
{
    /// <summary>
    /// Each instance owns one serial port and one in-flight Transaction. After a result arrives,
    /// State stays at MsgEOT and later card frames are ignored, so every new payment must start
    /// with another WaitForPos call.
    /// </summary>
    public class PosClient : IPCPOS, IDisposable
    {
        #region Field And Properties
        /// <summary>
        /// Static, so all instances share this counter. It mirrors the last id handed out by
        /// GetAuthorizationId and is the fallback source when the config file cannot be read.
        /// </summary>
        private static int _AuthorizationId = 0;
        /// <summary>
        /// Static, and rewritten by every constructor. Its only use is the text of the "02"
        /// message.
        /// </summary>
        private static int _MinimumAmount = 0;
        /// <summary>
        /// Set by SendAmount to Share when the amount string contains a comma, otherwise to Single.
        /// </summary>
        private static AccountType _AccountType;
        private SerialPort _Port;
        private AutoResetEvent _WaitHandle;
        /// <summary>
        /// Null until the first valid card frame. It is replaced on every swipe, and SendAmount,
        /// SendMessage0x91 and ReceiveMessage0x92 all read from it.
        /// </summary>
        private TransactionParameters _Transaction;
        private string _portName;
        private int port;
        private ClientLanguage lang;
        private MediaType _MediaType;
        
        /// <summary>
        /// The getter reads from Port, so it needs a prepared port. The setter compares the name
        /// case-insensitively with the machine's port names and rebuilds Port under the upper-cased
        /// name. Any failure, including an unknown name, is rethrown as a plain Exception whose
        /// text starts with "Wrong COM port". The port is not opened here; WaitForPos opens it.
        /// </summary>
        public string PortName
        {
            get { return Port.PortName; }
            set
            {
                try
                {
                    string[] port = SerialPort.GetPortNames();
                    if (port.Any(p => p.ToUpper() == value.ToUpper()))
                    {
                        PreparePort(value.ToUpper());
                    }
                    else
                    {
                        throw new Exception(string.Format("The \"{0}\" does not exist as COM port.", value));
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Wrong COM port. Exception : \"{0}\" ", ex.InnerException));
                }
            }
        }
        private SerialPort Port
        {
            get { return _Port; }
            set { _Port = value; }
        }
        private AutoResetEvent WaitHandle
        {
            get { return _WaitHandle; }
            set { _WaitHandle = value; }
        }
        private TransactionParameters Transaction
        {
            get { return _Transaction; }
            set { _Transaction = value; }
        }
        /// <summary>
        /// The message the client expects next. WaitForPos sets it to Msg0x89, a card
        /// acknowledgement moves it to Msg0x91, SendAmount moves it to Msg0x92 and a result moves
        /// it to MsgEOT. DataReceivedHandler dispatches on this value.
        /// </summary>
        private MessageState State { get; set; }
        /// <summary>
        /// Only ClientLanguage.English selects English text in GetResponseMessage; every other
        /// value produces the Persian strings.
        /// </summary>
        public ClientLanguage Language { get; set; }
        #endregion

        #region Events

        #region CardSwiped
        /// <summary>
        /// Backing delegate for CardSwiped. ReceiveMessage0x89 reads this field directly to raise
        /// the event.
        /// </summary>
        private PosClientBase.CardSwipedDelegate _CardSwipedHandler;
        /// <summary>
        /// Occurs when client swipes a card
        /// </summary>
        public event PosClientBase.CardSwipedDelegate CardSwiped
        {
            // Subscribes without a lock. It takes a snapshot of the handler, builds the combined
            // delegate, and lets CompareExchange install it only if the field still equals the
            // snapshot. If another thread changed the field in between, the loop retries with the
            // newer value, so no concurrent subscription is lost.
            add
            {
                PosClientBase.CardSwipedDelegate local;
                PosClientBase.CardSwipedDelegate tmp = this._CardSwipedHandler;
                do
                {
                    local = tmp;
                    tmp = System.Threading.Interlocked.CompareExchange(ref this._CardSwipedHandler, (PosClientBase.CardSwipedDelegate)System.Delegate.Combine(local, value), local);
                } while (!object.ReferenceEquals(local, tmp));
            }
            // Same lock-free retry loop as add, except that it uses Delegate.Remove. Removing a
            // handler that was never added leaves the list unchanged.
            remove
            {
                PosClientBase.CardSwipedDelegate local;
                PosClientBase.CardSwipedDelegate tmp = this._CardSwipedHandler;
                do
                {
                    local = tmp;
                    tmp = System.Threading.Interlocked.CompareExchange(ref this._CardSwipedHandler, (PosClientBase.CardSwipedDelegate)System.Delegate.Remove(local, value), local);
                } while (!object.ReferenceEquals(local, tmp));
            }
        }
        #endregion

        #region ErrorReceived
        /// <summary>
        /// Backing delegate for ErrorReceived. SendAmount and DataReceivedHandler invoke it
        /// directly with codes such as "01", "02", "96" and "98".
        /// </summary>
        private PosClientBase.ErrorReceivedDelegate _ErrorReceivedHandler;
        /// <summary>
        /// Occurs when any mistake happens and client receives an error message
        /// </summary>
        public event PosClientBase.ErrorReceivedDelegate ErrorReceived
        {
            // Same CompareExchange retry pattern as the CardSwiped accessors.
            add
            {
                PosClientBase.ErrorReceivedDelegate local;
                PosClientBase.ErrorReceivedDelegate tmp = this._ErrorReceivedHandler;
                do
                {
                    local = tmp;
                    tmp = System.Threading.Interlocked.CompareExchange(ref this._ErrorReceivedHandler, (PosClientBase.ErrorReceivedDelegate)System.Delegate.Combine(local, value), local);
                } while (!object.ReferenceEquals(local, tmp));
            }
            remove
            {
                PosClientBase.ErrorReceivedDelegate local;
                PosClientBase.ErrorReceivedDelegate tmp = this._ErrorReceivedHandler;
                do
                {
                    local = tmp;
                    tmp = System.Threading.Interlocked.CompareExchange(ref this._ErrorReceivedHandler, (PosClientBase.ErrorReceivedDelegate)System.Delegate.Remove(local, value), local);
                } while (!object.ReferenceEquals(local, tmp));
            }
        }
        #endregion

        #region PosResultReceived
        /// <summary>
        /// Backing delegate for PosResultReceived, which is raised only from ReceiveMessage0x92.
        /// </summary>
        private PosClientBase.PosResultReceivedDelegate _PosResultReceivedHandler;
        /// <summary>
        /// Occurs when client receives the result of a payment
        /// </summary>
        public event PosClientBase.PosResultReceivedDelegate PosResultReceived
        {
            // Same CompareExchange retry pattern as the CardSwiped accessors.
            add
            {
                PosClientBase.PosResultReceivedDelegate local;
                PosClientBase.PosResultReceivedDelegate tmp = this._PosResultReceivedHandler;
                do
                {
                    local = tmp;
                    tmp = System.Threading.Interlocked.CompareExchange(ref this._PosResultReceivedHandler, (PosClientBase.PosResultReceivedDelegate)System.Delegate.Combine(local, value), local);
                } while (!object.ReferenceEquals(local, tmp));
            }
            remove
            {
                PosClientBase.PosResultReceivedDelegate local;
                PosClientBase.PosResultReceivedDelegate tmp = this._PosResultReceivedHandler;
                do
                {
                    local = tmp;
                    tmp = System.Threading.Interlocked.CompareExchange(ref this._PosResultReceivedHandler, (PosClientBase.PosResultReceivedDelegate)System.Delegate.Remove(local, value), local);
                } while (!object.ReferenceEquals(local, tmp));
            }
        }
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Sets up logging, the minimum amount and the wait handle only. Port stays null until
        /// PortName is assigned, so until then WaitForPos throws IOException.
        /// </summary>
        public PosClient()
        {
            InitializeClient();
        }
        /// <summary>
        /// A null or empty name leaves the client without a port. Any other name goes through the
        /// PortName setter, which throws if the port does not exist.
        /// </summary>
        public PosClient(string portName)
            : this()
        {
            if (!string.IsNullOrEmpty(portName))
            {
                PrepareClient(portName);
            }
        }
        /// <summary>
        /// The chained constructor sets Language to Persian when a port name is given. The
        /// assignment here runs afterwards, so the caller's language always wins.
        /// </summary>
        public PosClient(string portName, ClientLanguage language)
            : this(portName)
        {
            Language = language;
        }

        #endregion

        #region Methods
        /// <summary>
        /// log4net is configured only once per process. If it has not been configured, the default
        /// config text is written to _ConfigPathValue when that file is missing, and log4net is
        /// then configured from the file. The same file later serves as the authorization id store.
        /// </summary>
        private void InitializeClient()
        {
            if (!log4net.LogManager.GetRepository().Configured)
            {
                FileInfo fileInfo = new FileInfo(_ConfigPathValue);
                if (!fileInfo.Exists)
                {
                    using (StreamWriter sw = new StreamWriter(_ConfigPathValue, false, Encoding.UTF8))
                    {
                        sw.Write(_InitialConfigValue);
                    }
                }
                if (File.Exists(_ConfigPathValue))
                {
                    XmlConfigurator.Configure(fileInfo);
                }
                else
                {
                    throw new FileLoadException(string.Format("The configuration file {0} does not exist", fileInfo));
                }
                
            }

            // Defaults to 1000 and is replaced only when the MinimumAmount app setting parses as
            // an integer. For example, "500" gives 500, while "abc" or a missing key keeps 1000.
            _MinimumAmount = 1000;
            int tmpMinimumAmount;
            if (ConfigurationManager.AppSettings["MinimumAmount"] != null &&
                int.TryParse(ConfigurationManager.AppSettings["MinimumAmount"], out tmpMinimumAmount))
            {
                _MinimumAmount = tmpMinimumAmount;
            }
            if (WaitHandle == null)
            {
                WaitHandle = new AutoResetEvent(false);
            }
        }

        /// <summary>
        /// Opens the requested port for communicating with Pos. 
        /// Takes the port name as parameter.
        /// </summary>
        /// <param name="portName">The name of the port to be opened as string. For example : "COM1"</param>
        private void PrepareClient(string portName)
        {
            PortName = portName;
            Language = ClientLanguage.Persian;
        }

        /// <summary>
        /// Any previous port is closed and disposed before being replaced, so reassigning PortName
        /// does not keep two handles on the device.
        /// </summary>
        private void PreparePort(string portName)
        {
            if (Port != null)
            {
                if (Port.IsOpen)
                {
                    Port.Close();
                }
                Port.Dispose();
                Port = null;
                GC.Collect();
            }
            Port = new SerialPort();
            Port.PortName = portName;
            Port.BaudRate = 19200;
            // A threshold of 1 makes DataReceived fire on the first byte of a frame.
            // DataReceivedHandler therefore sleeps before reading so that the rest of the frame
            // can arrive.
            Port.ReceivedBytesThreshold = 1;
            Port.Parity = Parity.None;
            Port.StopBits = StopBits.One;
            // Reads and writes give up after 3000 timeout units instead of blocking indefinitely
            // on a silent terminal.
            Port.ReadTimeout = 3000;
            Port.WriteTimeout = 3000;
            Port.DtrEnable = true;
            Port.RtsEnable = true;
            Port.Disposed += new EventHandler(Port_Disposed);
            // Every received burst is routed through Port_DataReceived to DataReceivedHandler.
            Port.DataReceived += new SerialDataReceivedEventHandler(Port_DataReceived);
            LogHelper.DebugLog.ErrorFormat("Method : PreparePort After call - Port: \"{0}\" - BaudRate : \"{1}\"", Port.PortName, Port.BaudRate);
        }

        /// <summary>
        /// Waits for Pos to be ready
        /// </summary>
        public bool WaitForPos()
        {
            LogHelper.DebugLog.InfoFormat("Method : WaitForPos called.");
            if (Port == null)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : WaitForPos . Error occured. message: \"{0}\"", "There is no Port specified for client.");
                throw new IOException(string.Format("There is no Port specified for client."));
            }
            try
            {
                if (!Port.IsOpen)
                {
                    Port.Open();
                }
                State = MessageState.Msg0x89;
                return Port.IsOpen;
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : WaitForPos Error occured. message: Cannot Open \"{0}\" port. Exception: \"{1}\"", Port.PortName, ex.InnerException);
                return false;
            }
        }

        /// <summary>
        /// Enterammount starts a payment scenario.
        /// </summary>
        /// <param name="amount">The amount should be paied. If the amount is 8194 tomans, then should be sent as 81940.</param>
        /// <param name="authorizationId">Is the authorizationId number shown on the pos screen to the client.</param>
        /// <returns>true, if the amount is sent to pos successfully, otherwise: false.</returns>
        public bool SendAmount(string amount, string authorizationId)
        {
            LogHelper.DebugLog.InfoFormat("Method : SendAmount Before Call -  Txn Guid: \"{0}\",{1}amount: \"{2}\",{3}authorizationId : \"{4}\"", Transaction.TransactionUniqueId, Environment.NewLine, amount, Environment.NewLine, authorizationId);
            try
            {
                // The id is left-padded to six digits before it is compared. For example, "42"
                // becomes "000042" and matches a Transaction id of "000042". A mismatch raises
                // code "01"; an empty amount raises "02".
                authorizationId = authorizationId.PadLeft(6, '0');
                if (authorizationId != Transaction.AuthorizationId)
                {
                    _ErrorReceivedHandler(this, new ErrorReceivedEventArgs("01", GetResponseMessage("01")));
                    LogHelper.TxnLog.ErrorFormat("Method : SendAmount (ErrorReceived)- amount: \"{0}\",{1}authorizationId : \"{2}\",{3}Transaction.AuthorizationId : \"{4}\",{5}ResponseCode : \"{6}\",{7}ResponseMsg : \"{8}\"", amount, Environment.NewLine, authorizationId, Environment.NewLine, Transaction.AuthorizationId, Environment.NewLine, "01", Environment.NewLine, GetResponseMessage("01"));
                    return false;
                }
                if (string.IsNullOrEmpty(amount))
                {
                    _ErrorReceivedHandler(this, new ErrorReceivedEventArgs("02", GetResponseMessage("02")));
                    LogHelper.TxnLog.ErrorFormat("Method : SendAmount amount is null");
                    return false;
                }
                else
                {
                    // A comma-separated string means several card shares with the total last. That
                    // format is what the List overload produces and what SendMessage0x91 splits
                    // again.
                    var tmps = amount.Split(',');
                    if (tmps.Length != 1)
                    {
                        _AccountType = AccountType.Share;
                    }
                    else
                    {
                        _AccountType = AccountType.Single;
                    }
                }
                Transaction.ReqAmount = amount;
                // SendMessage0x91 only logs write failures. So true here means the frame was
                // built, and State moves to Msg0x92 whether or not the bytes reached the terminal.
                SendMessage0x91(amount, authorizationId);
                State = MessageState.Msg0x92;
                LogHelper.TxnLog.InfoFormat("Method : SendAmount . Amount \"{0}\" Sent", amount);
                LogHelper.DebugLog.InfoFormat("Method : SendAmount After Call - amount: \"{0}\" - authorizationId : \"{1}\" - ReqAmount : \"{2}\"", amount, authorizationId, Transaction.ReqAmount);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat("Error occured in \"SendAmount\" method (catch).  Txn Guid: \"{0}\",{1}message: \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, ex.InnerException);
                return false;
            }
        }

        /// <summary>
        /// EnterAmount starts a payment scenario.
        /// </summary>
        /// <param name="amount">The list of amounts that needs to be paied. Some people wants to pay with more than one card, so you can add some amount and 
        /// add them up and at the end you should send the summation.If the amount is 8194 tomans, then should be sent as 81940.</param>
        /// <param name="authorizationId">Is the authorizationId number shown on the pos screen to the client.</param>
        /// <returns>true, if the amount is sent to pos successfully, otherwise: false.</returns>
        public bool SendAmount(List<string> amount, string authorizationId)
        {
            // The join happens before the try block so that the catch can log the raw values.
            string amounts = string.Join(",", amount.ToArray());
            try
            {
                int sum = 0;
                // A non-numeric entry, an int overflow or an empty list (amount[-1]) throws here.
                // All of these end in the "Wrong Values for amounts" box and false.
                amount.ForEach(x => sum += int.Parse(x));
                if ((sum / 2) != int.Parse(amount[amount.Count - 1]))
                {
                    MessageBox.Show("Sum value is wrong");
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.InfoFormat("Method : SendAmount, amount: \"{0}\" Exception :  \"{1}\"", amounts, ex.InnerException);
                MessageBox.Show("Wrong Values for amounts");
                return false;
            }
            return SendAmount(amounts, authorizationId);
        }

        /// <summary>
        /// Handles a frame while State is Msg0x89. A frame that fails validation or carries fewer
        /// than 16 PAN digits gets a NAK and no event, and State stays at Msg0x89, so the terminal
        /// can resend.
        /// </summary>
        private void ReceiveMessage0x89(byte[] msg)
        {
            LogHelper.TxnLog.InfoFormat("Message0x89 Received");
            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 Before Call - msg: \"{0}\"", Utility.hexString(msg));
            bool result = false;
            string PAN = string.Empty;
            result = ValidateMessage(MessageState.Msg0x89, msg);
            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 ValidateMessage: \"{0}\"", result);
            if (result)
            {
                PAN = GetPAN(MessageState.Msg0x89, msg);
                LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 pan size: \"{0}\"", PAN.Length);
                if (PAN.Length >= 16)
                {
                    // The ACK and the state change happen before Transaction is created and the
                    // event is raised. A CardSwiped handler can therefore call SendAmount straight
                    // away and find a Transaction with the id it was given.
                    SendMsg(MessageState.MsgAck);
                    State = MessageState.Msg0x91;
                    // The numeric id is padded to six characters, so 42 becomes "000042". This is
                    // the value SendAmount later compares against.
                    Transaction = new TransactionParameters(GetAuthorizationId().ToString().PadLeft(6, '0')) { PAN = PAN };
                    // Transaction is created even when nobody subscribes to CardSwiped; only the
                    // event call is skipped.
                    if (_CardSwipedHandler != null)
                    {
                        LogHelper.TxnLog.InfoFormat("Card Swiped, Txn Guid: \"{0}\",{1}PAN: \"{2}\",{3}AuthorizationId: \"{4}\".", Transaction.TransactionUniqueId, Environment.NewLine, Utility.GetMasked(PAN), Environment.NewLine, Transaction.AuthorizationId);
                        // The two empty strings fill CardSwipedEventArgs slots that this client
                        // never populates.
                        _CardSwipedHandler(this, new CardSwipedEventArgs(PAN, string.Empty, string.Empty, Transaction.AuthorizationId));
                    }
                }
                else
                {
                    LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 Card Swiped, PAN is lower than 16 digits.{0} RawMsg: \"{1}\"", Environment.NewLine, Utility.hexString(msg));
                    SendMsg(MessageState.MsgNak);
                }
            }
            else
            {
                LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 Card Swiped, Validate Result: false.{0} RawMsg: \"{1}\"", Environment.NewLine, Utility.hexString(msg));
                SendMsg(MessageState.MsgNak);
            }
        }
        /// <summary>
        /// Builds and writes the 0x91 amount request. There are two layouts: a 44-byte frame for a
        /// single amount and a 124-byte frame for a comma list whose last element is the total. In
        /// both, the checksum byte comes from Utility.GetLRC over every byte except the first and
        /// the last.
        /// </summary>
        private void SendMessage0x91(string amount, string authorizationId)
        {
            
            LogHelper.DebugLog.InfoFormat("Method : SendMessage0x91 Before Call - Txn Guid: \"{0}\",{1}amount: \"{2}\" ,{3}authorizationId : \"{4}\"", Transaction.TransactionUniqueId, Environment.NewLine, amount, Environment.NewLine, authorizationId);
            /***initialization part***/
            byte[]
            sendToPos1 = null, sendToPos2 = null,
            ReqAmount = null,
            ReqAmount1 = new byte[8], ReqAmount2 = new byte[8], ReqAmount3 = new byte[8], ReqAmount4 = new byte[8], ReqAmount5 = new byte[8],
            ReqAmount6 = new byte[8], ReqAmount7 = new byte[8], ReqAmount8 = new byte[8], ReqAmount9 = new byte[8],ReqAmount0 = new byte[8]
             ,EmptyAmount1 = null, EmptyAmount2 = null, bAuthorizationId = null, bAccType = null;
            // The number of comma parts selects the layout; a single part means a plain amount.
            string[] tempAmount = amount.Split(',');
            if(tempAmount.Count()==1)
            {
                ReqAmount = Utility.StringToBCD(amount, true, 8);
                ReqAmount1 = new byte[8];
                ReqAmount2 = new byte[8];
                bAuthorizationId = Encoding.ASCII.GetBytes(authorizationId);
                // Bytes 1–2 of both layouts carry the BCD conversion of the constant "39".
                bAccType = Utility.StringToBCD("39", true, 2);
                // Single layout: byte 0 = 2, bytes 1–2 the "39" field, byte 3 = 145 (0x91, the
                // message type ValidateMessage also checks), bytes 4–7 = 0, 3, 4, 2, bytes 8–15
                // the amount as 8 BCD bytes, bytes 16–34 zero, bytes 35–40 the ASCII auth id, byte
                // 41 = 0, byte 42 = 3, byte 43 the LRC.
                sendToPos1 = new byte[44];
                sendToPos2 = new byte[sendToPos1.Length - 2];
                sendToPos1[0] = 2;
                Array.Copy(bAccType, 0, sendToPos1, 1, 2);
                sendToPos1[3] = 145;
                sendToPos1[4] = 0;
                sendToPos1[5] = 3;
                sendToPos1[6] = 4;
                sendToPos1[7] = 2;
                Array.Copy(ReqAmount, 0, sendToPos1, 8, 8);
                Array.Copy(ReqAmount1, 0, sendToPos1, 16, 8);
                Array.Copy(ReqAmount2, 0, sendToPos1, 24, 8);
                // Copies exactly six bytes, so the id must be at least six ASCII characters.
                // SendAmount pads it to six, and any characters beyond six are not sent.
                Array.Copy(bAuthorizationId, 0, sendToPos1, 35, 6);
                sendToPos1[41] = 0;
                sendToPos1[42] = 3;
                // The LRC input is bytes 1–42, which excludes the leading byte and the LRC slot
                // itself. This mirrors how ValidateMessage checks incoming frames.
                Array.Copy(sendToPos1, 1, sendToPos2, 0, sendToPos1.Length - 2);
                sendToPos1[43] = Utility.GetLRC(sendToPos2);
            }
            else
            {
            // The first part goes into the first slot of the part block, and the last element, the
            // total, goes into ReqAmount9.
            ReqAmount = Utility.StringToBCD(tempAmount[0], true, 8);
            ReqAmount9 = Utility.StringToBCD(tempAmount[tempAmount.Length - 1], true, 8);
            // The total is dropped so that tempAmount holds only the parts. For example,
            // "5000,3000,8000" leaves the parts 5000 and 3000, with 8000 kept as the total.
            var amountList = new List<string>(tempAmount);
            amountList.RemoveAt(tempAmount.Length - 1);
            tempAmount = amountList.ToArray();
            // Part i fills its slot only if it exists; empty slots stay 8 zero bytes. At most ten
            // parts are placed (indexes 0–9, with index 9 in ReqAmount0), and any further parts
            // are not sent.
            if (tempAmount.Length > 1)
            {
                ReqAmount1 = Utility.StringToBCD(tempAmount[1], true, 8);
            }
            if (tempAmount.Length > 2)
            {
                ReqAmount2 = Utility.StringToBCD(tempAmount[2], true, 8);
            }
            if (tempAmount.Length > 3)
            {
                ReqAmount3 = Utility.StringToBCD(tempAmount[3], true, 8);
            }
            if (tempAmount.Length > 4)
            {
                ReqAmount4 = Utility.StringToBCD(tempAmount[4], true, 8);
            }
            if (tempAmount.Length > 5)
            {
                ReqAmount5 = Utility.StringToBCD(tempAmount[5], true, 8);
            }
            if (tempAmount.Length > 6)
            {
                ReqAmount6 = Utility.StringToBCD(tempAmount[6], true, 8);
            }
            if (tempAmount.Length > 7)
            {
                ReqAmount7 = Utility.StringToBCD(tempAmount[7], true, 8);
            }
            if (tempAmount.Length > 8)
            {
                ReqAmount8 = Utility.StringToBCD(tempAmount[8], true, 8);
            }
            if (tempAmount.Length > 9)
            {
                ReqAmount0 = Utility.StringToBCD(tempAmount[9], true, 8);
            }
            EmptyAmount1 = new byte[8];
            EmptyAmount2 = new byte[8];
            bAuthorizationId = Encoding.ASCII.GetBytes(authorizationId);
            bAccType = Utility.StringToBCD("39", true, 2);

            // Multi layout: the same header in bytes 0–7, the total in bytes 8–15, zeros in bytes
            // 16–34, the auth id in bytes 35–40, byte 41 = 0, ten 8-byte part slots in bytes
            // 42–121, byte 122 = 3 and the LRC in byte 123.
            sendToPos1 = new byte[124];
            sendToPos2 = new byte[sendToPos1.Length - 2];
            sendToPos1[0] = 2;
            Array.Copy(bAccType, 0, sendToPos1, 1, 2);
            sendToPos1[3] = 145;
            sendToPos1[4] = 0;
            sendToPos1[5] = 3;
            sendToPos1[6] = 4;
            sendToPos1[7] = 2;
            // The total takes the offset-8 slot that the single layout uses for its only amount.
            Array.Copy(ReqAmount9, 0, sendToPos1, 8, 8);
            Array.Copy(EmptyAmount1, 0, sendToPos1, 16, 8);
            Array.Copy(EmptyAmount2, 0, sendToPos1, 24, 8);
            Array.Copy(bAuthorizationId, 0, sendToPos1, 35, 6);
            sendToPos1[41] = 0;
            // Part k starts at 42 + 8k. For the earlier example, 5000 goes to bytes 42–49, 3000 to
            // bytes 50–57, and bytes 58–121 stay zero.
            Array.Copy(ReqAmount, 0, sendToPos1, 42, 8);
            Array.Copy(ReqAmount1, 0, sendToPos1, 50, 8);
            Array.Copy(ReqAmount2, 0, sendToPos1, 58, 8);
            Array.Copy(ReqAmount3, 0, sendToPos1, 66, 8);
            Array.Copy(ReqAmount4, 0, sendToPos1, 74, 8);
            Array.Copy(ReqAmount5, 0, sendToPos1, 82, 8);
            Array.Copy(ReqAmount6, 0, sendToPos1, 90, 8);
            Array.Copy(ReqAmount7, 0, sendToPos1, 98, 8);
            Array.Copy(ReqAmount8, 0, sendToPos1, 106, 8);
            Array.Copy(ReqAmount0, 0, sendToPos1, 114, 8);
            sendToPos1[122] = 3;
            // The LRC covers bytes 1–122, following the same rule as the single layout.
            Array.Copy(sendToPos1, 1, sendToPos2, 0, sendToPos1.Length - 2);
            sendToPos1[123] = Utility.GetLRC(sendToPos2);
            }

            // Write errors are only logged. The caller is not told, and State is still advanced by
            // SendAmount.
            try
            {
                Port.Write(sendToPos1,0,sendToPos1.Length);
                LogHelper.DebugLog.InfoFormat("Method : SendMessage0x91 After Call - TxtGuid: \"{0}\", {1}AuthId: \"{2}\", {3}message: \"{4}\"", Transaction.TransactionUniqueId, Environment.NewLine, Transaction.AuthorizationId, Environment.NewLine, Utility.hexString(sendToPos1));
                LogHelper.TxnLog.InfoFormat("Message0x91 Sent.Txn Guid: \"{0}\",{1}amount: \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, amount);
            }
            catch (Exception exc)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : SendMessage0x91 : Error occured in Writing port. Txn Guid: \"{0}\",{1}message: \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, exc.InnerException);
            }

        }
        /// <summary>
        /// Handles the result frame while State is Msg0x92. Every field is read from a fixed
        /// offset, so a frame shorter than 85 bytes makes an Array.Copy throw. That exception is
        /// caught in DataReceivedHandler and reported as code "96".
        /// </summary>
        private void ReceiveMessage0x92(byte[] msg)
        {
            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x92 Before Call - msg: \"{0}\"", Utility.hexString(msg));
            bool result = false;
            string PAN = string.Empty;
            string ResponseCode = string.Empty;
            string ResponseMsg = string.Empty;
            string TraceNumber = string.Empty;
            string PaidAmount = string.Empty;
            string TerminalId = string.Empty;
            string SerialId = string.Empty;
            bool isSuccess = false;
            result = ValidateMessage(MessageState.Msg0x92, msg);
            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x92 . ValidateMessage : \"{0}\"", result);
            if (result)
            {
                PAN = GetPAN(MessageState.Msg0x92, msg);
                LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x92 . pan Size : \"{0}\"", PAN.Length);
                TraceNumber = GetTraceNumber(msg);
                PaidAmount = GetAuthAmount(msg);
                TerminalId = GetTerminalID(msg);
                SerialId = GetSerialId(msg);
                // The paid amount is compared with the last comma element, which is the whole
                // string for a single amount and the total for a list.
                var tempAmount=Transaction.ReqAmount.Split(',');
                // This is a string comparison after GetAuthAmount trims leading zeros. A request
                // of "81940" matches a returned BCD of 0000000000081940. An all-zero paid amount
                // trims to empty and skips the check, so the terminal's own response code is used.
                if (!string.IsNullOrEmpty(PaidAmount) && !string.Equals(PaidAmount, tempAmount[tempAmount.Length - 1]))
                {
                    // "92" is a code set locally to flag differing amounts. It replaces whatever
                    // code the terminal sent.
                    ResponseCode = "92";
                }
                else
                {
                    ResponseCode = GetResponseCode(msg);
                }
                ResponseMsg = GetResponseMessage(ResponseCode);
                // A result with fewer than 16 PAN digits gets a NAK and no event. State stays
                // Msg0x92, so a resent result can still be handled.
                if (PAN.Length >= 16)
                {
                    SendMsg(MessageState.MsgAck);
                    // Moving to MsgEOT makes the terminal's closing EOT byte count as normal, not
                    // as the "98" cancellation.
                    State = MessageState.MsgEOT;
                    Transaction.PaidAmount = PaidAmount;
                    Transaction.PAN = PAN;
                    Transaction.ResponseCode = ResponseCode;
                    Transaction.ResponseDescription = ResponseMsg;
                    Transaction.TraceNumber = TraceNumber;
                    Transaction.SerialId = SerialId;
                    Transaction.TerminalId = TerminalId;
                    Transaction.TxnDate = Transaction.CreatedDateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    int tmpResponseCode;
                    // Success means the code parses to zero, as "00" does. A "92" mismatch or a
                    // non-numeric code leaves isSuccess false.
                    if (int.TryParse(ResponseCode, out tmpResponseCode))
                    {
                        isSuccess = tmpResponseCode == 0;
                    }
                    LogHelper.DebugLog.InfoFormat("ReceiveMessage0x92 After Call, Txn Guid: \"{0}\",{1}PAN: \"{2}\",{3}AuthorizationId: \"{4}\"{5}RawData: \"{6}\"",
                        Transaction.TransactionUniqueId, Environment.NewLine, Utility.GetMasked(PAN), Environment.NewLine, Transaction.AuthorizationId, Environment.NewLine, Utility.hexString(msg));
                    if (_PosResultReceivedHandler != null)
                    {
                        // The event carries the same Transaction object this client keeps, not a
                        // copy.
                        _PosResultReceivedHandler(this, new PosResultEventArgs(isSuccess, Transaction));
                    }
                    LogHelper.TxnLog.InfoFormat("Message0x92 Received. Txn Guid: \"{0}\",{1}message : \"{2}\",{3}PaidAmount: \"{4}\",{5}PAN: \"{6}\",{7}ResponseCode: \"{8}\",{9}ResponseMsg: \"{10}\",{11}TraceNumber: \"{12}\",{13}SerialId: \"{14}\",{15}TerminalId: \"{16}\"", Transaction.TransactionUniqueId, Environment.NewLine, Utility.hexString(msg), Environment.NewLine, Transaction.PaidAmount, Environment.NewLine, Utility.GetMasked(PAN), Environment.NewLine, ResponseCode, Environment.NewLine, ResponseMsg, Environment.NewLine, Transaction.TraceNumber, Environment.NewLine, Transaction.SerialId, Environment.NewLine, Transaction.TerminalId);
                }
                else
                {
                    SendMsg(MessageState.MsgNak);
                    LogHelper.DebugLog.InfoFormat("Message0x92 MsgNak.  Txn Guid: \"{0}\",{1}pan Size problem : \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, PAN.Length);
                }
            }
            else
            {
                SendMsg(MessageState.MsgNak);
                LogHelper.DebugLog.InfoFormat("Message0x92 MsgNak.  Txn Guid: \"{0}\",{1}Unvalid Msg problem : \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, Utility.hexString(msg));
            }
        }

        /// <summary>
        /// Reads bytes 82–84 as three BCD bytes and returns them as a six-digit string.
        /// </summary>
        private string GetSerialId(byte[] msg)
        {
            string SerialId = string.Empty;
            byte[] tmpSerialId = new byte[3];
            Array.Copy(msg, 82, tmpSerialId, 0, 3);
            SerialId = Utility.BCDToString2(tmpSerialId, 0, 6, true);
            return SerialId;
        }
        /// <summary>
        /// Reads bytes 71–78 as eight ASCII characters, returned untrimmed.
        /// </summary>
        private string GetTerminalID(byte[] msg)
        {
            string TerminalId = string.Empty;
            byte[] tmpTerminalID = new byte[8];
            Array.Copy(msg, 71, tmpTerminalID, 0, 8);
            TerminalId = Encoding.ASCII.GetString(tmpTerminalID);
            return TerminalId;
        }
        /// <summary>
        /// Reads bytes 33–40 as 16 BCD digits and strips leading zeros, so 0000000000081940 becomes
        /// "81940" and all zeros become an empty string.
        /// </summary>
        private string GetAuthAmount(byte[] msg)
        {
            string AuthAmount = string.Empty;
            byte[] tmpAuthAmount = new byte[8];
            Array.Copy(msg, 33, tmpAuthAmount, 0, 8);
            AuthAmount = Utility.BCDToString2(tmpAuthAmount, 0, 16, true).TrimStart('0');
            return AuthAmount;
        }
        /// <summary>
        /// Reads bytes 27–32 as six ASCII characters.
        /// </summary>
        private string GetTraceNumber(byte[] msg)
        {
            string TraceNumber = string.Empty;
            byte[] tmpTraceNumber = new byte[6];
            Array.Copy(msg, 27, tmpTraceNumber, 0, 6);
            TraceNumber = Encoding.ASCII.GetString(tmpTraceNumber);
            return TraceNumber;
        }
        /// <summary>
        /// Copies 20 bytes, from offset 4 for a card frame and offset 51 for a result frame, and
        /// keeps only the leading digits. Sixteen digits followed by a non-digit give a
        /// 16-character PAN, and 20 digits give all 20. Any other state returns an empty string,
        /// which callers reject as shorter than 16.
        /// </summary>
        private string GetPAN(MessageState messageState, byte[] msg)
        {
            string PAN = string.Empty;
            string tmpPan = string.Empty;
            byte[] tmpPAN = new byte[20];
            switch (messageState)
            {
                case MessageState.Msg0x89:
                    Array.Copy(msg, 4, tmpPAN, 0, 20);
                    tmpPan = Encoding.ASCII.GetString(tmpPAN);
                    break;
                case MessageState.Msg0x92:
                    Array.Copy(msg, 51, tmpPAN, 0, 20);
                    tmpPan = Encoding.ASCII.GetString(tmpPAN);
                    break;
            }
            for (int i = 0; i < tmpPan.Length; i++)
            {
                if (!char.IsDigit(tmpPan[i]))
                    break;
                PAN += tmpPan[i];
            }
            return PAN;
        }
        /// <summary>
        /// Reads the two ASCII characters at bytes 5–6 as the terminal's response code.
        /// </summary>
        private string GetResponseCode(byte[] msg)
        {
            string ResponseCode = string.Empty;
            byte[] tmpResponseCode = new byte[2];
            Array.Copy(msg, 5, tmpResponseCode, 0, 2);
            ResponseCode = Encoding.ASCII.GetString(tmpResponseCode);
            return ResponseCode;
        }
        /// <summary>
        /// Checks a frame against the type the caller expects, not a type read from the frame.
        /// Multi-byte types need more than three bytes and the matching byte at index 3. Control
        /// bytes need exactly one byte equal to the enum value. The first byte of a multi-byte
        /// frame is never examined.
        /// </summary>
        private bool ValidateMessage(MessageState state, byte[] rawMsg)
        {
            byte[] msg;
            byte receivedLRC = 0;
            byte calculatedLRC = 0;
            switch (state)
            {
                case MessageState.Msg0x89:
                case MessageState.Msg0x91:
                case MessageState.Msg0x92:
                    // Requiring at least four bytes makes index 3 readable and leaves a non-empty
                    // span for the LRC.
                    if (rawMsg.Length - 3 <= 0)
                        return false;
                    break;
            }
            switch (state)
            {
                case MessageState.MsgAck:
                case MessageState.MsgNak:
                case MessageState.MsgEOT:
                    if (rawMsg.Length != 1)
                        return false;
                    break;
            }
            switch (state)
            {
                case MessageState.MsgEOT:
                    if (rawMsg[0] != (int)MessageState.MsgEOT)
                        return false;
                    return true;
                case MessageState.MsgAck:
                    if (rawMsg[0] != (int)MessageState.MsgAck)
                        return false;
                    return true;
                case MessageState.MsgNak:
                    if (rawMsg[0] != (int)MessageState.MsgNak)
                        return false;
                    return true;
                case MessageState.Msg0x89:
                    // 137, 145 and 146 are 0x89, 0x91 and 0x92, the type byte each framed message
                    // carries at index 3.
                    if (rawMsg[3] != 137)
                        return false;
                    break;
                case MessageState.Msg0x91:
                    if (rawMsg[3] != 145)
                        return false;
                    break;
                case MessageState.Msg0x92:
                    if (rawMsg[3] != 146)
                        return false;
                    break;
            }
            // The LRC is computed over bytes 1 to Length−2 and compared with the last byte. For a
            // 6-byte frame, bytes 1–4 are checked against byte 5.
            msg = new byte[rawMsg.Length - 2];
            Array.Copy(rawMsg, 1, msg, 0, rawMsg.Length - 2);
            receivedLRC = rawMsg[rawMsg.Length - 1];
            calculatedLRC = Utility.GetLRC(msg);
            return calculatedLRC == receivedLRC ? true : false;
        }
        /// <summary>
        /// Maps a two-digit code to English or Persian text. Some codes come from the terminal,
        /// while others are raised by this class: "01" for an auth id mismatch, "02" for an empty
        /// amount, "92" for differing amounts, "96" for a closed port or read failure, and "98" for
        /// an early EOT. "96" has no case of its own and gets the default text.
        /// </summary>
        private string GetResponseMessage(string responseCode)
        {
            switch (responseCode)
            {
                case "00":
                    if (Language == ClientLanguage.English)
                        return "Successful Transaction";
                    else
                        return "پرداخت موفق";
                case "01":
                    if (Language == ClientLanguage.English)
                        return "POS Timeout";
                    else
                        return "عدم دریافت پاسخ در زمان مناسب در کارتخوان";
                case "02":
                    // The text includes the current _MinimumAmount, for example 1000 when no app
                    // setting overrides it.
                    if (Language == ClientLanguage.English)
                        return string.Format("Amount can not be less than \"{0}\"", _MinimumAmount.ToString());
                    else
                        return string.Format("مبلغ تراکنش نمی تواند از \"{0}\" کوچکتر باشد", _MinimumAmount.ToString());
                case "12":
                    if (Language == ClientLanguage.English)
                        return "Invalid Transaction";
                    else
                        return "تراکنش نامعتبر";
                // Several codes share one message; the case labels simply fall through to a common
                // return.
                case "13":
                case "79":
                    if (Language == ClientLanguage.English)
                        return "Invalid Amount";
                    else
                        return "مبلغ نامعتبر";
                case "20":
                    if (Language == ClientLanguage.English)
                        return "Invalid Response";
                    else
                        return "پاسخ نامعتبر";
                case "26":
                    if (Language == ClientLanguage.English)
                        return "Transaction Error";
                    else
                        return "خطا در تراکنش";
                case "28":
                    if (Language == ClientLanguage.English)
                        return "Not Payable";
                    else
                        return "غیرقابل پرداخت";
                case "30":
                    if (Language == ClientLanguage.English)
                        return "Format Error";
                    else
                        return "خطا در قالب اطلاعات";
                case "33":
                    if (Language == ClientLanguage.English)
                        return "Expired Card";
                    else
                        return "تاریخ انقضای کارت سپری شده است";
                case "34":
                case "43":
                case "63":
                    if (Language == ClientLanguage.English)
                        return "Warning";
                    else
                        return "اخطار امنیتی";
                case "38":
                    if (Language == ClientLanguage.English)
                        return "Pin Try Exceeded";
                    else
                        return "تعداد دفعات ورود رمز غلط بیش از حدمجاز است";
                case "51":
                    if (Language == ClientLanguage.English)
                        return "Insufficient Funds";
                    else
                        return "موجودی کافی نمی باشد";
                case "55":
                    if (Language == ClientLanguage.English)
                        return "Incorrect Pin";
                    else
                        return "رمز کارت نا معتبر است";
                case "57":
                    if (Language == ClientLanguage.English)
                        return "Not Permitted By Card Holder";
                    else
                        return "انجام تراکنش مربوطه توسط دارنده ی کارت مجاز نمی باشد";
                case "58":
                    if (Language == ClientLanguage.English)
                        return "Not Permitted By Terminal";
                    else
                        return "انجام تراکنش مربوطه توسط پایانه ی انجام دهنده مجاز نمی باشد";
                case "61":
                    if (Language == ClientLanguage.English)
                        return "Pay Amount Exceeds Withdraw";
                    else
                        return "مبلغ تراکنش بیش از حد مجاز می باشد";
                case "68":
                    if (Language == ClientLanguage.English)
                        return "Late Response";
                    else
                        return "عدم دریافت پاسخ در زمان مناسب";
                case "69":
                    if (Language == ClientLanguage.English)
                        return "Pin Try Exceeded";
                    else
                        return "تعداد دفعات ورود رمزغلط بیش از حدمجاز است";
                case "75":
                    if (Language == ClientLanguage.English)
                        return "Pin Try Exceeded";
                    else
                        return "تعداد دفعات ورود رمزغلط بیش از حدمجاز است";
                case "78":
                    if (Language == ClientLanguage.English)
                        return "CARD IS INACTIVE";
                    else
                        return "کارت غیرفعال می  باشد";
                case "80":
                case "84":
                case "91":
                    if (Language == ClientLanguage.English)
                        return "Issuer Is Down";
                    else
                        return "عدم پاسخ از سوی صادرکننده ی کارت";
                case "92":
                    if (Language == ClientLanguage.English)
                        return "Different Amounts";
                    else
                        return "مبالغ متفاوت";
                case "97":
                    if (Language == ClientLanguage.English)
                        return "No Connection";
                    else
                        return "عدم ارتباط با مرکز";
                case "98":
                    if (Language == ClientLanguage.English)
                        return "Canceled By User";
                    else
                        return "لغو عملیات توسط کاربر";
                case "99":
                    if (Language == ClientLanguage.English)
                        return "POS Timeout";
                    else
                        return "عدم دریافت پاسخ در زمان مناسب در کارتخوان";
                // Any code without a case, including "96" and non-numeric codes, gets the generic
                // unknown-error text.
                default:
                    if (Language == ClientLanguage.English)
                        return "Unknown Error";
                    else
                        return "خطای نامشخص";
            }
        }
        /// <summary>
        /// Keeps a persistent counter in the config file. It reads the value attribute of the
        /// second element under the second child of the root, which is the AuthorizationId entry in
        /// _InitialConfigValue. The file must keep that positional layout, or the read fails and
        /// only the in-memory counter advances.
        /// </summary>
        private static int GetAuthorizationId()
        {
            int value = 0;
            try
            {
                string content = File.ReadAllText(_ConfigPathValue);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(content);
                // If the in-memory counter is outside 0–999998, numbering restarts at 1 instead of
                // reading the file. After the increment below, the next id is 2.
                if ((_AuthorizationId < 0) || (_AuthorizationId >= 999999))
                {
                    value = 1;
                }
                else
                {
                    // Parses the stored value; for example, "000001" parses to 1.
                    value = int.Parse(doc.DocumentElement.ChildNodes[1].ChildNodes[1].Attributes[1].Value);
                }
                // Increments the value and writes it back unpadded, so 1 becomes "2" in the file.
                // ReceiveMessage0x89 pads the returned number to six digits.
                doc.DocumentElement.ChildNodes[1].ChildNodes[1].Attributes[1].Value = (value += 1).ToString();
                content = doc.OuterXml;
                File.WriteAllText(_ConfigPathValue, content);
                _AuthorizationId = value;

            }
            catch (Exception ex)
            {
                // Any read, parse or write failure leaves the file untouched, and the id comes
                // from the in-memory counter alone.
                LogHelper.DebugLog.InfoFormat("Method : GetAuthorizationId Wrong Config File masg:{0}\"{1}\"", Environment.NewLine, ex.InnerException);
            }
            // Returns the stored id and then advances the static field past it. With "000001" in
            // the file, this returns 2, writes "2" and leaves _AuthorizationId at 3.
            return _AuthorizationId++;

        }

        /// <summary>
        /// Sends a single control byte equal to the enum value for ACK, EOT or NAK; any other state
        /// sends one zero byte. Write failures are logged and not rethrown.
        /// </summary>
        private void SendMsg(MessageState messageState)
        {
            byte[] msg;
            switch (messageState)
            {
                case MessageState.MsgAck:
                    msg = new byte[] { (byte)MessageState.MsgAck };
                    break;
                case MessageState.MsgEOT:
                    msg = new byte[] { (byte)MessageState.MsgEOT };
                    break;
                case MessageState.MsgNak:
                    msg = new byte[] { (byte)MessageState.MsgNak };
                    break;
                default:
                    msg = new byte[1];
                    break;
            }
            try
            {
                Port.Write(msg, 0, msg.Length);
                LogHelper.DebugLog.InfoFormat("Method : SendMsg After Call - msg: \"{0}\"", Utility.hexString(msg));
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : SendMsg : Error occured.  msg: \"{0}\",{1}, message: \"{2}\"", Utility.hexString(msg), Environment.NewLine, ex.InnerException);
            }
        }

        /// <summary>
        /// Expects a prepared port, because Port is dereferenced without a null test.
        /// </summary>
        public void Dispose()
        {
            if (Port.IsOpen)
            {
                Port.Close();
            }
            Port.Dispose();
        }

        /// <summary>
        /// For received messages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ex"></param>
        private void Port_DataReceived(object sender, SerialDataReceivedEventArgs ex)
        {
            DataReceivedHandler();
        }
        /// <summary>
        /// Reads one burst and routes it. A closed port or any exception raises code "96". A single
        /// byte is treated as a control byte, and anything longer goes to the handler for the
        /// current State.
        /// </summary>
        public void DataReceivedHandler()
        {
            int i = 0;
            byte[] recieve;
            byte[] tmp = new byte[500];
            // The 300 sleep gives the rest of a frame time to arrive after the first byte triggers
            // the event, so a whole frame is usually read in one call.
            Thread.Sleep(300);
            try
            {
                if (Port.IsOpen)
                    i = Port.Read(tmp, 0, Port.BytesToRead);
                else
                {
                    if (_ErrorReceivedHandler != null)
                    {
                        _ErrorReceivedHandler(this, new ErrorReceivedEventArgs("96", GetResponseMessage("96")));
                        if (Transaction != null)
                        {
                            LogHelper.TxnLog.InfoFormat("Method : DataReceivedHandler(ErrorReceived). TxtGuid: \"{0}\", AuthId: \"{1}\",  ResponseCode: \"{2}\",  ResponseMsg: \"{3}\""
                        , Transaction.TransactionUniqueId, Transaction.AuthorizationId, "96", GetResponseMessage("96"));
                        }
                    }
                    return;
                }
                recieve = new byte[i];
                Array.Copy(tmp, recieve, i);
                LogHelper.DebugLog.InfoFormat("Method : DataReceivedHandler.{0}RawMsg: \"{1}\"", Environment.NewLine, Utility.hexString(recieve));
                // A NAK is ignored, and any unlisted single byte is dropped.
                if (recieve.Length == 1)
                {
                    switch ((MessageState)recieve[0])
                    {
                        case MessageState.MsgNak:
                            return;
                        case MessageState.MsgAck:
                            // In Msg0x92 an ACK confirms the amount request and is only logged.
                            if (State == MessageState.Msg0x92)
                            {
                                if (Transaction != null)
                                {
                                    LogHelper.TxnLog.InfoFormat("Message91 Ack Received. TxtGuid: \"{0}\",{1}AuthId: \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, Transaction.AuthorizationId);
                                }
                                return;
                            }
                            // In other states an ACK falls through to the state dispatch. In
                            // Msg0x89 that one byte fails ValidateMessage and a NAK is sent back;
                            // in Msg0x91 and MsgEOT it is ignored.
                            break;
                        case MessageState.MsgEOT:
                            // An EOT before the result has been handled means the terminal ended
                            // the exchange early, so it is reported as code "98". After a result,
                            // EOT is the normal end and is silent.
                            if (State != MessageState.MsgEOT)
                            {
                                if (_ErrorReceivedHandler != null)
                                {
                                    _ErrorReceivedHandler(this, new ErrorReceivedEventArgs("98", GetResponseMessage("98")));
                                    if (Transaction != null)
                                    {
                                        LogHelper.TxnLog.InfoFormat("DataReceived(MessageState.MsgEOT , State: Msg0x91) , Txn Guid: \"{0}\",{1}Response Code: \"{2}\",{3}ResponseMsg: \"{4}\""
                                        , Transaction.TransactionUniqueId, Environment.NewLine, "98", Environment.NewLine, GetResponseMessage("98"));
                                    }
                                }
                            }
                            return;
                        default:
                            return;
                    }
                }
                // Msg0x91 drops frames while waiting for SendAmount. MsgEOT has no case, so frames
                // are ignored until WaitForPos rearms the client.
                switch (State)
                {
                    case MessageState.Msg0x89:
                        ReceiveMessage0x89(recieve);
                        break;
                    case MessageState.Msg0x91:
                        break;
                    case MessageState.Msg0x92:
                        ReceiveMessage0x92(recieve);
                        break;
                }
            }
            catch (Exception)
            {
                if (_ErrorReceivedHandler != null)
                {
                    _ErrorReceivedHandler(this, new ErrorReceivedEventArgs("96", GetResponseMessage("96")));
                    if (Transaction != null)
                    {
                        LogHelper.TxnLog.InfoFormat("Method : DataReceivedHandler(ErrorReceived). TxtGuid: \"{0}\", AuthId: \"{1}\",  ResponseCode: \"{2}\",  ResponseMsg: \"{3}\""
                    , Transaction.TransactionUniqueId, Transaction.AuthorizationId, "96", GetResponseMessage("96"));
                    }
                }
            }
        }
        private void Port_Disposed(object sender, EventArgs e)
        {
        }
        private void Port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }
        
        
        #endregion

        #region Setting up XMLCongif
        /// <summary>
        /// Default content written when the config file is missing. It holds the MinimumAmount and
        /// AuthorizationId settings and three rolling-file loggers named DebugLogger, TxnLogger and
        /// ErrorLogger. AuthorizationId must stay the second add element under appSettings, which
        /// must stay the second child of configuration, because GetAuthorizationId finds it by
        /// position.
        /// </summary>
        private static readonly string _InitialConfigValue =
        "<?xml version=\"1.0\"?>" +
        "  <configuration>" +
        "    <configSections>" +
        "      <section name=\"log4net\" type=\"log4net.Config.Log4NetConfigurationSectionHandler, log4net\" />" +
        "    </configSections>" +
        "    <appSettings>" +
        "      <add key=\"MinimumAmount\" value=\"1000\" />" +
        "      <add key=\"AuthorizationId\" value=\"000001\"/>" +
        "    </appSettings>" +
        "    <log4net>" +
        "      <appender name=\"DebugAppender\" type=\"log4net.Appender.RollingFileAppender\">" +
        "        <file value=\"Log [TELBEBEX (PC to POS)]\\Debug.log\" />" +
        "        <appendToFile value=\"true\" />" +
        "        <rollingStyle value=\"Date\"/>" +
        "        <maximumFileSize value=\"40000KB\" />" +
        "       <maxSizeRollBackups value=\"2\" />" +
        "        <staticLogFileName value=\"true\"/>" +
        "       <encoding value=\"utf-8\"/>" +
        "        <layout type=\"log4net.Layout.PatternLayout\">" +
        "          <conversionPattern value=\"[%date]%newline%message%newline%newline\" />" +
        "        </layout>" +
        "      </appender>" +
        "      <logger name=\"DebugLogger\">" +
        "        <level value=\"DEBUG\" />" +
        "        <appender-ref ref=\"DebugAppender\" />" +
        "      </logger>" +
        "      <appender name=\"TxnAppender\" type=\"log4net.Appender.RollingFileAppender\">" +
        "        <file value=\"Log [TELBEBEX (PC to POS)]\\Txn.log\" />" +
        "        <appendToFile value=\"true\" />" +
        "        <rollingStyle value=\"Date\"/>" +
        "        <maximumFileSize value=\"40000KB\" />" +
        "        <maxSizeRollBackups value=\"2\" />" +
        "        <staticLogFileName value=\"true\"/>" +
        "        <encoding value=\"utf-8\"/>" +
        "        <layout type=\"log4net.Layout.PatternLayout\">" +
        "          <conversionPattern value=\"[%date] %newline%message%newline%newline\" />" +
        "        </layout>" +
        "      </appender>" +
        "      <logger name=\"TxnLogger\">" +
        "        <level value=\"DEBUG\" />" +
        "        <appender-ref ref=\"TxnAppender\" />" +
        "      </logger>" +
        "      <appender name=\"ErrorAppender\" type=\"log4net.Appender.RollingFileAppender\">" +
        "        <file value=\"Log [TELBEBEX (PC to POS)]\\Error.log\" />" +
        "        <lockingModel type=\"log4net.Appender.FileAppender+MinimalLock\" />" +
        "        <appendToFile value=\"true\" />" +
        "        <encoding value=\"utf-8\" />" +
        "        <maxSizeRollBackups value=\"0\" />" +
        "        <maximumFileSize value=\"800KB\" />" +
        "        <rollingStyle value=\"Size\" />" +
        "        <staticLogFileName value=\"true\" />" +
        "        <layout type=\"log4net.Layout.PatternLayout\">" +
        "          <conversionPattern value=\"[%date]  %newline%message%newline\" />" +
        "        </layout>" +
        "      </appender>" +
        "      <logger name=\"ErrorLogger\">" +
        "        <level value=\"DEBUG\" />" +
        "       <appender-ref ref=\"ErrorAppender\" />" +
        "      </logger>" +
        "    </log4net>" +
        "  </configuration> ";
        /// <summary>
        /// A relative path, so it resolves against the process's current directory.
        /// InitializeClient writes and loads this file, and GetAuthorizationId rewrites it.
        /// </summary>
        private static readonly string _ConfigPathValue = "Telbebex.Pc2Pos.config";
        #endregion
    }
}
