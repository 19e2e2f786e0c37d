/*
 * Drives a card terminal over a TCP connection that the terminal opens to this PC: the class
 * listens on a local address, waits for a card-swipe frame (0x89), answers with an amount frame
 * (0x91) and then reads the result frame (0x92). A caller constructs it with a local IP and port,
 * calls WaitForPos, handles CardSwiped, calls SendAmount with the authorization id from that
 * event, and then receives PosResultReceived or ErrorReceived. Socket callbacks run on background
 * threads and route each received buffer by the private State property, which moves from Msg0x89
 * through Msg0x91 and Msg0x92 to MsgEOT. The listening and connection sockets are static, so every
 * instance shares them, and authorization ids are persisted in the XML file that InitializeClient
 * also uses to configure log4net.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using log4net;
using log4net.Config;
using Infrastructure;
using Telbebex.Pc2Pos.Infrastructure;
using System.IO;

namespace Telbebex.Pc2Pos
{
    /// <summary>
    /// Implements IPCPOS over TCP; StartListening, AcceptCallback and ReadCallback are public as
    /// well but are driven by the socket machinery rather than by the caller.
    /// </summary>
    public class PosClientLAN : IPCPOS
    {
        #region Fields

        /// <summary>
        /// Current transaction; replaced on each accepted swipe in ReceiveMessage0x89 and read by
        /// SendAmount, SendMessage0x91 and ReceiveMessage0x92, so it is null until the first valid
        /// 0x89 frame arrives.
        /// </summary>
        private TransactionParameters _Transaction;
        /// <summary>
        /// Static, set to 1000 and then overwritten from the MinimumAmount app setting by every
        /// constructor; it is only used in the text returned for response code "02".
        /// </summary>
        private static int _MinimumAmount;
        /// <summary>
        /// In-memory copy of the authorization id counter; static, so shared by all instances, and
        /// kept in step with the value stored in the config file by GetAuthorizationId.
        /// </summary>
        private static int _AuthorizationId = 0;
        /// <summary>
        /// Set by SendAmount to Share when the amount string contains a comma, otherwise Single.
        /// </summary>
        private static AccountType _AccountType;

        #endregion

        #region Properties

        /// <summary>
        /// Local address the listener binds to; the constructor only accepts an address of this
        /// machine or loopback.
        /// </summary>
        public string ServerIPAddress { get; set; }

        /// <summary>
        /// TCP port to listen on; zero makes WaitForPos throw.
        /// </summary>
        public int ListenPort { get; set; }

        /// <summary>
        /// Selects the English texts in GetResponseMessage; any other value yields the non-English
        /// texts.
        /// </summary>
        public ClientLanguage Language { get; set; }

        /// <summary>
        /// Protocol step expected next: Msg0x89 waits for a swipe, Msg0x91 waits for SendAmount,
        /// Msg0x92 waits for the result, MsgEOT means the result has arrived. ReadCallback
        /// dispatches incoming data on this value.
        /// </summary>
        private MessageState State { get; set; }

        private TransactionParameters Transaction
        {
            get { return this._Transaction; }
            set { this._Transaction = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised from ReceiveMessage0x89 for a valid swipe with a PAN of at least 16 digits; the
        /// args carry the PAN and the zero-padded authorization id that must be passed back to
        /// SendAmount.
        /// </summary>
        public event PosClientBase.CardSwipedDelegate CardSwiped;

        /// <summary>
        /// Raised with code "01" or "02" from SendAmount, "96" on socket or processing failures and
        /// "98" when the terminal ends the session before a result; SendAmount invokes it without a
        /// null check.
        /// </summary>
        public event PosClientBase.ErrorReceivedDelegate ErrorReceived;

        /// <summary>
        /// Raised for a valid 0x92 frame with a PAN of at least 16 digits; success means the
        /// response code parsed as the integer zero.
        /// </summary>
        public event PosClientBase.PosResultReceivedDelegate PosResultReceived;

        #endregion

        #region Constructors

        /// <summary>
        /// Validates IP against this host's addresses plus loopback, then stores port and IP and
        /// configures logging; a non-local address throws before any logging configuration is done.
        /// </summary>
        public PosClientLAN(int port, String IP)
        {
            bool ipFound = false;
            IPHostEntry ipHost;
            ipHost = Dns.Resolve(Dns.GetHostName());

            ipHost.AddressList.Concat(new[] { IPAddress.Loopback }).ToList().ForEach(x =>
            {
                if (x.ToString() == IP)
                    ipFound = true;
            });

            // Binding would fail later for an address the machine does not own; this check fails
            // early with a logged error instead.
            if (!ipFound)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : PosClientLAN . Error occured. message: \"{0}\"", "IP is wrong.");
                throw new Exception(string.Format("IP is wrong"));
            }
            InitializeClient(port, IP);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// To start Listener for PosClient
        /// </summary>
        /// <returns></returns>
        public bool WaitForPos()
        {
            LogHelper.DebugLog.InfoFormat("Method : WaitForPos called.");
            // Both values come from the constructor, so this only trips if the public setters were
            // later changed to empty or zero; it throws rather than returning false.
            if (ListenPort == 0 || String.IsNullOrEmpty(ServerIPAddress))
            {
                LogHelper.ErrorLog.ErrorFormat("Method : WaitForPos . Error occured. message: \"{0}\"", "There is no Port specified.");
                throw new Exception(string.Format("There is no ListenPort/ServerIPAddress specified."));
            }
            try
            {
                // Resets the protocol to expect a swipe frame first; an earlier Transaction object
                // stays until a new swipe replaces it.
                State = MessageState.Msg0x89;

                //Listening for POS
                _ContinueWaiting = true;
                // Reuses a bound listener on the same address or creates and binds a new one; bind
                // errors are only logged there.
                StartListening();
                // Starts the asynchronous accept and returns at once, so true only means the
                // accept was started, not that a terminal connected. If binding failed above,
                // BeginAccept throws and the catch returns false.
                ContinueListening();

                return true;
            }
            catch (Exception ex)
            {
                // Only the fact of failure is logged, not the exception.
                LogHelper.ErrorLog.ErrorFormat("Method : WaitForPos Error occured.");
                return false;
            }
        }

        /// <summary>
        /// To send amount to POS
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool SendAmount(String amount, String authorizationId)
        {
            // Transaction is dereferenced before the try, so calling SendAmount before any swipe
            // has been accepted throws NullReferenceException to the caller instead of returning
            // false.
            LogHelper.DebugLog.InfoFormat("Method : SendAmount Before Call -  Txn Guid: \"{0}\",{1}amount: \"{2}\",{3}authorizationId : \"{4}\"", Transaction.TransactionUniqueId,
                                                                                                                                                    Environment.NewLine, amount,
                                                                                                                                                    Environment.NewLine, authorizationId);
            try
            {
                // Padded to six digits the same way the swipe handler pads its id, so "42" matches
                // a stored "000042".
                authorizationId = authorizationId.PadLeft(6, '0');
                // A mismatched id means the amount does not belong to the current swipe; it is
                // reported as code "01", whose text is the POS-timeout message, and nothing is
                // sent.
                if (authorizationId != Transaction.AuthorizationId)
                {
                    // ErrorReceived is invoked without a null check; with no subscriber the call
                    // throws and the catch below returns false.
                    ErrorReceived(this, new ErrorReceivedEventArgs("01", GetResponseMessage("01")));
                    LogHelper.TxnLog.ErrorFormat("Method : SendAmount (ErrorReceived)- amount: \"{0}\",{1}authorizationId : \"{2}\",{3}Transaction.AuthorizationId : \"{4}\",{5}ResponseCode : \"{6}\",{7}ResponseMsg : \"{8}\"", amount, Environment.NewLine,
                                                                                                                                                                                                              authorizationId, Environment.NewLine,
                                                                                                                                                                                                              Transaction.AuthorizationId, Environment.NewLine,
                                                                                                                                                                                                              "01", Environment.NewLine, GetResponseMessage("01"));
                    return false;
                }
                // An empty amount reports code "02", whose text states the minimum amount; the
                // amount itself is not compared with _MinimumAmount here.
                if (String.IsNullOrEmpty(amount))
                {
                    ErrorReceived(this, new ErrorReceivedEventArgs("02", GetResponseMessage("02")));
                    LogHelper.TxnLog.ErrorFormat("Method : SendAmount amount is null");
                    return false;
                }

                #region account type
                // A comma-separated list marks a shared payment: "300,200,500" gives Share and
                // "500" gives Single. SendMessage0x91 picks its frame layout from the same comma
                // count.
                if (amount.Split(',').Length > 1)
                    _AccountType = AccountType.Share;
                else
                    _AccountType = AccountType.Single;
                #endregion

                // Stored so ReceiveMessage0x92 can compare the authorized amount with the last
                // element of this string.
                Transaction.ReqAmount = amount;

                // Errors while building the frame propagate to the catch below, but socket errors
                // inside SendMessage0x91 are only logged there, so true does not guarantee the
                // frame reached the terminal.
                this.SendMessage0x91(amount, authorizationId);
                // From here a multi-byte frame is handed to ReceiveMessage0x92 and a single ACK
                // byte is only logged.
                State = MessageState.Msg0x92;
                LogHelper.TxnLog.InfoFormat("Method : SendAmount . Amount \"{0}\" Sent", amount);
                LogHelper.DebugLog.InfoFormat("Method : SendAmount After Call - amount: \"{0}\" - authorizationId : \"{1}\" - ReqAmount : \"{2}\"", amount, authorizationId, Transaction.ReqAmount);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat("Error occured in \"SendAmount\" method (catch).  Txn Guid: \"{0}\",{1}message: \"{2}\"", Transaction.TransactionUniqueId,
                                                                                                                                           Environment.NewLine, ex.InnerException);
                return false;
            }
        }

        /// <summary>
        /// To send amount to POS
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        public bool SendAmount(List<string> amount, String authorizationId)
        {

            // Joins the parts into the comma form the string overload expects; the last element is
            // treated as the total of the others. A null list throws here, outside the try.
            string amounts = string.Join(",", amount.ToArray());
            
            try
            {
                // The last element must equal the sum of all elements divided by two, that is the
                // sum of the others: for ["300","200","500"] the sum is 1000 and 1000 / 2 = 500
                // matches. Integer division rounds an odd sum down before the comparison.
                int sum = 0;
                // int.Parse throws on non-numeric parts or values beyond Int32, and an empty list
                // makes the index below throw; all of these land in the catch.
                amount.ForEach(x => sum += int.Parse(x));
                if ((sum / 2) != int.Parse(amount[amount.Count - 1]))
                {
                    // Validation failures are shown in a modal message box on the calling thread
                    // rather than raised through ErrorReceived, and the method returns false.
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
            // Only after the sum check passes does the joined string go through the string
            // overload, which checks the authorization id and sends the frame.
            return SendAmount(amounts, authorizationId);

        }

        #endregion

        #region Methods

        /// <summary>
        /// To Initialize Log4Net and create config file
        /// </summary>
        private void InitializeClient(int port, String IP)
        {
            ListenPort = port;
            ServerIPAddress = IP;

            // Logging is configured only once per process: if log4net already has a configuration,
            // the file is not written or read here, although GetAuthorizationId still reads and
            // writes it.
            if (!log4net.LogManager.GetRepository().Configured)
            {
                // The path is relative, so the file is looked up in the process's current working
                // directory.
                var configFile = new FileInfo(_ConfigPathValue);
                // A missing file is created from _InitialConfigValue; an existing file is never
                // overwritten, so edited log settings and the stored authorization id survive
                // restarts.
                if (!configFile.Exists)
                {
                    using (StreamWriter file = new StreamWriter(_ConfigPathValue, false, Encoding.UTF8))
                    {
                        file.Write(_InitialConfigValue);
                    }
                }

                if (!File.Exists(_ConfigPathValue))
                {
                    throw new FileLoadException(String.Format("The configuration file {0} does not exist", configFile));
                }

                XmlConfigurator.Configure(configFile);
            }

            // Reset on every construction; because the field is static, the last constructed
            // instance decides the value every instance shows in the "02" text. The setting is
            // read through ConfigurationManager, i.e. from the application's own configuration,
            // not from the file written above.
            _MinimumAmount = 1000;
            int minimumAmount;
            if (ConfigurationManager.AppSettings["MinimumAmount"] != null &&
                int.TryParse(ConfigurationManager.AppSettings["MinimumAmount"], out minimumAmount))
            {
                _MinimumAmount = minimumAmount;
            }
        }

        #region Receive 0x89

        /// <summary>
        /// To Decode "0x89" message and Receive PAN and save packet to log
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveMessage0x89(Byte[] msg)
        {
            LogHelper.TxnLog.InfoFormat("Message0x89 Received");
            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 Before Call - msg: \"{0}\"", Utility.hexString(msg));

            Boolean validateResult = false;
            String pan = String.Empty;

            // Checks a length of at least 24 bytes, the type byte at offset 3 and the trailing LRC
            // before any field is read.
            validateResult = ValidateMessage(MessageState.Msg0x89, msg);

            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 ValidateMessage: \"{0}\"", validateResult);

            if (validateResult)
            {
                // Reads the leading digits of the 20 ASCII bytes at offsets 4 to 23.
                pan = GetPAN(MessageState.Msg0x89, msg);

                LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 pan size: \"{0}\"", pan.Length);

                // A PAN shorter than 16 digits is refused with NAK and no transaction is created,
                // so State stays Msg0x89 and a new swipe frame is handled the same way.
                if (pan.Length >= 16)
                {
                    // The ACK, the new State and the new Transaction are all in place before
                    // CardSwiped fires, so a handler may call SendAmount directly from the event.
                    SendMsg(MessageState.MsgAck);

                    State = MessageState.Msg0x91;
                    // Each accepted swipe takes a new id from GetAuthorizationId, which also
                    // persists it; for example id 42 becomes "000042". The previous Transaction
                    // object is discarded.
                    Transaction = new TransactionParameters(GetAuthorizationId().ToString().PadLeft(6, '0')) { PAN = pan };

                    // Without a CardSwiped subscriber the transaction is still created and State
                    // still advances, but the caller never receives the authorization id
                    // SendAmount requires.
                    if (CardSwiped != null)
                    {
                        LogHelper.TxnLog.InfoFormat("Card Swiped, Txn Guid: \"{0}\",{1}PAN: \"{2}\",{3}AuthorizationId: \"{4}\".", Transaction.TransactionUniqueId, Environment.NewLine,
                                                                                                                                   pan.GetMasked(), Environment.NewLine,
                                                                                                                                   Transaction.AuthorizationId);
                        CardSwiped(this, new CardSwipedEventArgs(pan, String.Empty, String.Empty, Transaction.AuthorizationId));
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
                // Frames that fail validation are NAKed and State is left at Msg0x89.
                LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x89 Card Swiped, Validate Result: false.{0} RawMsg: \"{1}\"", Environment.NewLine, Utility.hexString(msg));
                SendMsg(MessageState.MsgNak);
            }
        }
        #endregion

        #region Send 0x91

        /// <summary>
        /// Builds and sends the amount frame. A single amount gives a 44-byte frame; a comma list
        /// gives a 124-byte frame with the total in the main amount field and up to ten parts after
        /// it. Both start with 0x02, carry 0x03 before a one-byte LRC, and the LRC covers every
        /// byte between the first and the last.
        /// </summary>
        private void SendMessage0x91(String amount, String authorizationId)
        {
            LogHelper.DebugLog.InfoFormat("Method : SendMessage0x91 Before Call - Txn Guid: \"{0}\",{1}amount: \"{2}\" ,{3}authorizationId : \"{4}\"", Transaction.TransactionUniqueId, Environment.NewLine,
                                                                                                                                                       amount, Environment.NewLine,
                                                                                                                                                       authorizationId);
            #region variable

            Byte[] message91, message91toSum;
            // The part buffers start as eight zero bytes each, so slots for parts that are not
            // supplied go out as zeros.
            Byte[] amount2 = new Byte[8], amount3 = new Byte[8], amount4 = new Byte[8], amount5 = new Byte[8], amount6 = new Byte[8]
                                        , amount7 = new Byte[8], amount8 = new Byte[8], amount9 = new Byte[8], amount10 = new Byte[8], amount11 = new Byte[8];
            Byte[] amount1, balance, ot, traceNumber, transactionTypeConfirmed, lengthToSum;
            // The comma count decides the layout here on its own, independent of _AccountType.
            string[] amounts = amount.Split(',');

            #endregion

            if (amounts.Count() == 1)
            {
                // The whole amount string is encoded by Utility.StringToBCD and eight bytes of it
                // go into the amount field at offset 8.
                amount1 = Utility.StringToBCD(amount, true, 8);
                // Balance and the following eight-byte field are sent as zeros.
                balance = new Byte[8];
                ot = new Byte[8];
                // ASCII bytes of the padded authorization id; exactly six are copied to offsets 35
                // to 40, so a longer id is cut to its first six bytes and a shorter one would make
                // Array.Copy throw.
                traceNumber = Encoding.ASCII.GetBytes(authorizationId);
                transactionTypeConfirmed = Utility.StringToBCD("39", true, 2);


                // Layout: 0 start byte, 1-2 BCD type field, 3 frame type, 4-7 fixed header bytes,
                // 8-15 amount, 16-31 zero fields, 32-34 left zero, 35-40 trace number, 41 zero, 42
                // end byte, 43 LRC.
                message91 = new Byte[44];
                message91toSum = new Byte[message91.Length - 2];

                #region LRC

                message91[0] = 0x02;
                Array.Copy(transactionTypeConfirmed, 0, message91, 1, 2);
                message91[3] = 0x91; //NT
                message91[4] = 0x00; //LL1
                message91[5] = 0x03; //LL2
                message91[6] = 0x04; //Tar
                message91[7] = 0x02; //Tr
                Array.Copy(amount1, 0, message91, 8, 8);
                Array.Copy(balance, 0, message91, 16, 8);
                Array.Copy(ot, 0, message91, 24, 8);
                Array.Copy(traceNumber, 0, message91, 35, 6);
                message91[41] = 0x00;
                message91[42] = 0x03;
                #endregion

                // The LRC input is bytes 1 to 42, everything after the start byte up to and
                // including the end byte, the same span ValidateMessage checks on received frames.
                Array.Copy(message91, 1, message91toSum, 0, message91.Length - 2);
                message91[43] = Utility.GetLRC(message91toSum);
            }
            else
            {
                // amounts[0] is the first part and the last element is the total; for
                // "300,200,500" the total 500 goes to offset 8 and the parts 300 and 200 to
                // offsets 42 and 50.
                amount1 = Utility.StringToBCD(amounts[0], true, 8);
                amount11 = Utility.StringToBCD(amounts[amounts.Length - 1], true, 8);

                // Drops the total so the array holds only the parts; indexes 1 to 9 fill the
                // remaining part slots, and parts beyond the tenth are not sent.
                List<string> lengthToSumList = new List<string>(amounts);
                lengthToSumList.RemoveAt(amounts.Length - 1);
                amounts = lengthToSumList.ToArray();

                if (amounts.Length > 1)
                    amount2 = Utility.StringToBCD(amounts[1], true, 8);
                if (amounts.Length > 2)
                    amount3 = Utility.StringToBCD(amounts[2], true, 8);
                if (amounts.Length > 3)
                    amount4 = Utility.StringToBCD(amounts[3], true, 8);
                if (amounts.Length > 4)
                    amount5 = Utility.StringToBCD(amounts[4], true, 8);
                if (amounts.Length > 5)
                    amount6 = Utility.StringToBCD(amounts[5], true, 8);
                if (amounts.Length > 6)
                    amount7 = Utility.StringToBCD(amounts[6], true, 8);
                if (amounts.Length > 7)
                    amount8 = Utility.StringToBCD(amounts[7], true, 8);
                if (amounts.Length > 8)
                    amount9 = Utility.StringToBCD(amounts[8], true, 8);
                if (amounts.Length > 9)
                    amount10 = Utility.StringToBCD(amounts[9], true, 8);

                balance = new Byte[8];
                ot = new Byte[8];
                traceNumber = Encoding.ASCII.GetBytes(authorizationId);
                transactionTypeConfirmed = Utility.StringToBCD("39", true, 2);

                // Layout: the same header and fields as the single frame through offset 41, then
                // ten eight-byte part slots at 42 to 121, the end byte at 122 and the LRC at 123.
                message91 = new Byte[124];
                message91toSum = new Byte[message91.Length - 2];

                #region LRC

                message91[0] = 0x02;
                Array.Copy(transactionTypeConfirmed, 0, message91, 1, 2);
                message91[3] = 0x91; //NT
                message91[4] = 0x00; //LL1
                message91[5] = 0x03; //LL2
                message91[6] = 0x04; //Tar
                message91[7] = 0x02; //Tr
                Array.Copy(amount11, 0, message91, 8, 8);
                Array.Copy(balance, 0, message91, 16, 8);
                Array.Copy(ot, 0, message91, 24, 8);
                Array.Copy(traceNumber, 0, message91, 35, 6);
                message91[41] = 0x00;
                Array.Copy(amount1, 0, message91, 42, 8);
                Array.Copy(amount2, 0, message91, 50, 8);
                Array.Copy(amount3, 0, message91, 58, 8);
                Array.Copy(amount4, 0, message91, 66, 8);
                Array.Copy(amount5, 0, message91, 74, 8);
                Array.Copy(amount6, 0, message91, 82, 8);
                Array.Copy(amount7, 0, message91, 90, 8);
                Array.Copy(amount8, 0, message91, 98, 8);
                Array.Copy(amount9, 0, message91, 106, 8);
                Array.Copy(amount10, 0, message91, 114, 8);
                message91[122] = 0x03;
                #endregion

                // The LRC covers bytes 1 to 122.
                Array.Copy(message91, 1, message91toSum, 0, message91.Length - 2);
                message91[123] = Utility.GetLRC(message91toSum);
            }

            try
            {
                // handler is the static connection socket set by AcceptCallback; if no terminal
                // has connected it is null and BeginSend throws, which is only logged below, so
                // SendAmount still returns true.
                Send(handler, message91);
                LogHelper.DebugLog.InfoFormat("Method : SendMessage0x91 After Call - TxtGuid: \"{0}\", {1}AuthId: \"{2}\", {3}message: \"{4}\"", Transaction.TransactionUniqueId, Environment.NewLine,
                                                                                                                                                     Transaction.AuthorizationId, Environment.NewLine,
                                                                                                                                                     Utility.hexString(message91));

                LogHelper.TxnLog.InfoFormat("Message0x91 Sent.Txn Guid: \"{0}\",{1}amount: \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, amount);
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : SendMessage0x91 : Error occured in Writing port. Txn Guid: \"{0}\",{1}message: \"{2}\"", Transaction.TransactionUniqueId,
                                                                                                           Environment.NewLine, ex.InnerException);
            }
        }
        #endregion

        #region Receive 0x92

        /// <summary>
        /// To Decode "0x92" message and Receive Authorized Amount and Response message
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveMessage0x92(Byte[] msg)
        {
            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x92 Before Call - msg: \"{0}\"", Utility.hexString(msg));

            Boolean validateResult = false;
            String pan = String.Empty, responseCode = String.Empty, responseMessage = String.Empty, terminalId = String.Empty,
                   authAmount = String.Empty, traceNumber = String.Empty, serialId = String.Empty;
            bool isSuccessful = false;
            // Requires at least 85 bytes, so every field read below up to the serial id at 82 to
            // 84 lies inside the frame, plus a 0x92 type byte and a matching LRC.
            validateResult = ValidateMessage(MessageState.Msg0x92, msg);

            LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x92 . ValidateMessage : \"{0}\"", validateResult);

            if (validateResult)
            {
                pan = GetPAN(MessageState.Msg0x92, msg);

                LogHelper.DebugLog.InfoFormat("Method : ReceiveMessage0x92 . pan Size : \"{0}\"", pan.Length);

                // Field offsets in the result frame: trace number 27-32, authorized amount 33-40,
                // PAN 51-70, terminal id 71-78, serial id 82-84, response code 5-6.
                traceNumber = GetTraceNumber(msg);
                authAmount = GetAuthAmount(msg);
                terminalId = GetTerminalID(msg);
                serialId = GetSerialId(msg);

                // Compares with the last comma element, which is the total for a split payment or
                // the whole amount otherwise. The comparison is textual and the authorized amount
                // has its leading zeros stripped, so a requested "0500" against an authorized
                // "500" yields code "92"; an empty authorized amount skips the check.
                string[] amounts = Transaction.ReqAmount.Split(',');
                if (authAmount != String.Empty && !string.Equals(authAmount, amounts[amounts.Length - 1]))
                    responseCode = "92";
                else
                    responseCode = GetResponseCode(msg);

                // Codes not listed in GetResponseMessage, such as "96", give the unknown-error
                // text.
                responseMessage = GetResponseMessage(responseCode);
                // The PAN is required here as well; a short PAN NAKs the frame and leaves State at
                // Msg0x92 with the transaction unchanged, so a resent frame is handled the same
                // way.
                if (pan.Length >= 16)
                {
                    SendMsg(MessageState.MsgAck);

                    // From MsgEOT, a following EOT byte closes the listener without raising an
                    // error.
                    State = MessageState.MsgEOT;
                    Transaction.PaidAmount = authAmount;
                    Transaction.PAN = pan;
                    Transaction.ResponseCode = responseCode;
                    Transaction.ResponseDescription = responseMessage;
                    Transaction.TraceNumber = traceNumber;
                    Transaction.SerialId = serialId;
                    Transaction.TerminalId = terminalId;
                    // The date comes from the transaction's creation time, not from the terminal's
                    // frame.
                    Transaction.TxnDate = Transaction.CreatedDateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    // isSuccessful stays false unless the code parses as an integer equal to zero:
                    // "00" succeeds, while "92" from the amount check and non-numeric codes fail.
                    int code;
                    if (int.TryParse(responseCode, out code))
                        isSuccessful = code == 0;

                    LogHelper.DebugLog.InfoFormat("ReceiveMessage0x92 After Call, Txn Guid: \"{0}\",{1}PAN: \"{2}\",{3}AuthorizationId: \"{4}\"{5}RawData: \"{6}\"", Transaction.TransactionUniqueId, Environment.NewLine,
                                                                                                                                                               pan.GetMasked(), Environment.NewLine,
                                                                                                                                                               Transaction.AuthorizationId, Environment.NewLine, Utility.hexString(msg));
                    // Raised on the socket callback thread; an exception from a handler propagates
                    // to ReadCallback's catch, which raises ErrorReceived with "96" and skips the
                    // log entry below.
                    if (PosResultReceived != null)
                    {
                        PosResultReceived(this, new PosResultEventArgs(isSuccessful, Transaction));
                    }

                    LogHelper.TxnLog.InfoFormat("Message0x92 Received. Txn Guid: \"{0}\",{1}message : \"{2}\",{3}PaidAmount: \"{4}\",{5}PAN: \"{6}\",{7}ResponseCode: \"{8}\",{9}ResponseMsg: \"{10}\",{11}TraceNumber: \"{12}\",{13}SerialId: \"{14}\",{15}TerminalId: \"{16}\"",
                                                Transaction.TransactionUniqueId, Environment.NewLine, Utility.hexString(msg),
                                                Environment.NewLine, Transaction.PaidAmount, Environment.NewLine, pan.GetMasked(), Environment.NewLine, responseCode, Environment.NewLine, responseMessage,
                                                Environment.NewLine, Transaction.TraceNumber, Environment.NewLine, Transaction.SerialId, Environment.NewLine, Transaction.TerminalId);
                }
                else
                {
                    SendMsg(MessageState.MsgNak);
                    LogHelper.DebugLog.InfoFormat("Message0x92 MsgNak.  Txn Guid: \"{0}\",{1}pan Size problem : \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, pan.Length);
                }
            }
            else
            {
                SendMsg(MessageState.MsgNak);
                LogHelper.DebugLog.InfoFormat("Message0x92 MsgNak.  Txn Guid: \"{0}\",{1}Unvalid Msg problem : \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, Utility.hexString(msg));
            }
        }

        #endregion

        #region Receive EOT

        /// <summary>
        /// Closes and clears the static listening socket so the next StartListening creates a new
        /// one; the connected handler socket is left open, and close errors are swallowed.
        /// </summary>
        private void ReceiveMessageEOT()
        {
            try
            {
                if (listener != null)
                {
                    listener.Close();
                    listener = null;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Parsing

        /// <summary>
        /// Decodes the three BCD bytes at offsets 82 to 84 through Utility.BCDToString2 with a
        /// length of 6.
        /// </summary>
        private String GetSerialId(byte[] msg)
        {
            string serialId = string.Empty;
            var serialBytes = new byte[3];

            Array.Copy(msg, 82, serialBytes, 0, 3);
            serialId = Utility.BCDToString2(serialBytes, 0, 6, true);
            return serialId;
        }

        /// <summary>
        /// Eight ASCII bytes at offsets 71 to 78, returned as they are, including any padding.
        /// </summary>
        private String GetTerminalID(byte[] msg)
        {
            string terminalID = string.Empty;
            var terminalBytes = new byte[8];

            Array.Copy(msg, 71, terminalBytes, 0, 8);
            terminalID = Encoding.ASCII.GetString(terminalBytes);
            return terminalID;
        }

        /// <summary>
        /// Eight BCD bytes at offsets 33 to 40, decoded through Utility.BCDToString2 with a length
        /// of 16, then leading zeros are trimmed: "0000000000000500" becomes "500" and an all-zero
        /// result becomes an empty string.
        /// </summary>
        private String GetAuthAmount(Byte[] msg)
        {
            String authAmount = String.Empty;
            Byte[] bytesAmount = new Byte[8];
            Array.Copy(msg, 33, bytesAmount, 0, 8);
            authAmount = (Utility.BCDToString2(bytesAmount, 0, 16, true)).TrimStart('0');

            return authAmount;
        }

        /// <summary>
        /// Six ASCII bytes at offsets 27 to 32, returned as they are.
        /// </summary>
        private String GetTraceNumber(byte[] msg)
        {
            string traceNumber = String.Empty;
            var bytesTrace = new byte[6];

            Array.Copy(msg, 27, bytesTrace, 0, 6);
            traceNumber = Encoding.ASCII.GetString(bytesTrace);

            return traceNumber;
        }

        /// <summary>
        /// Takes the digits from the start of a 20-byte ASCII window and stops at the first
        /// non-digit, so "1234567890123456" followed by padding gives 16 digits, while a window
        /// starting with a non-digit gives an empty PAN. States other than the two handled also
        /// give an empty PAN.
        /// </summary>
        private String GetPAN(MessageState messageState, Byte[] msg)
        {
            String PAN = string.Empty, str = string.Empty;
            var panbytes = new Byte[20];

            switch (messageState)
            {
                case MessageState.Msg0x89:
                    Array.Copy(msg, 4, panbytes, 0, 20);
                    str = Encoding.ASCII.GetString(panbytes);
                    break;

                case MessageState.Msg0x92:
                    Array.Copy(msg, 51, panbytes, 0, 20);
                    str = Encoding.ASCII.GetString(panbytes);
                    break;
            }

            for (int index = 0; index < str.Length; index++)
            {
                if (!Char.IsDigit(str[index]))
                    break;
                PAN += str[index];
            }

            return PAN;
        }

        /// <summary>
        /// Two ASCII characters at offsets 5 and 6.
        /// </summary>
        private String GetResponseCode(Byte[] msg)
        {
            String responseCode = string.Empty;
            var resCode = new Byte[2];

            Array.Copy(msg, 5, resCode, 0, 2);
            responseCode = Encoding.ASCII.GetString(resCode);

            return responseCode;
        }

        /// <summary>
        /// Applies, in order, a minimum length per frame type, a single-byte check for ACK, NAK and
        /// EOT, the type byte at offset 3 for data frames, and finally an LRC over bytes 1 to
        /// length-2 compared with the last byte.
        /// </summary>
        private Boolean ValidateMessage(MessageState state, Byte[] rawMsg)
        {
            Byte[] dataLrcRaw;
            Byte lrc1, lrc2;
            lrc1 = lrc2 = 0;

            switch (state)
            {
                case MessageState.Msg0x89 :
                    // PAN is read from offsets 4..23
                    if (rawMsg.Length < 24)
                        return false;
                    break;
                case MessageState.Msg0x91 :
                    // Needs at least four bytes so offset 3 can be read below.
                    if (rawMsg.Length - 3 <= 0)
                        return false;
                    break;
                case MessageState.Msg0x92 :
                    // response fields are read up to the serial id at offsets 82..84
                    if (rawMsg.Length < 85)
                        return false;
                    break;
            }

            switch (state)
            {
                // Control messages must be exactly one byte; ACK, NAK and EOT return from the next
                // switch without an LRC check.
                case MessageState.MsgAck :
                case MessageState.MsgNak :
                case MessageState.MsgEOT :
                    if (rawMsg.Length != 1)
                        return false;
                    break;
            }

            switch (state)
            {
                case MessageState.MsgAck :
                    if (rawMsg[0] != 0x06)
                        return false;
                    return true;
                case MessageState.MsgEOT :
                    if (rawMsg[0] != 0x04)
                        return false;
                    return true;
                case MessageState.MsgNak :
                    if (rawMsg[0] != 0x15)
                        return false;
                    return true;
                case MessageState.Msg0x89 :
                    if (rawMsg[3] != 0x89)
                        return false;
                    break;
                case MessageState.Msg0x91 :
                    if (rawMsg[3] != 0x91)
                        return false;
                    break;
                case MessageState.Msg0x92 :
                    if (rawMsg[3] != 0x92)
                        return false;
                    break;
            }

            // For data frames the LRC input excludes the start byte and the LRC byte itself, the
            // same span SendMessage0x91 uses.
            dataLrcRaw = new Byte[rawMsg.Length - 2];
            Array.Copy(rawMsg, 1, dataLrcRaw, 0, rawMsg.Length - 2);
            lrc1 = rawMsg[rawMsg.Length - 1];
            lrc2 = Utility.GetLRC(dataLrcRaw);

            return lrc2 == lrc1;
        }

        /// <summary>
        /// Maps a two-character response code to text in the current Language; several codes share
        /// a text, for example "80", "84" and "91" all give the issuer-down text, and "01", used by
        /// SendAmount for a wrong authorization id, shares the POS-timeout text with "99".
        /// </summary>
        private String GetResponseMessage(String responseCode)
        {
            switch (responseCode)
            {
                case "00":
                    return Language == ClientLanguage.English ? "Successful Transaction" : "پرداخت موفق";
                case "02":
                    // The minimum comes from the static _MinimumAmount, so with the default the
                    // English text reads: Amount can not be less than "1000".
                    return Language == ClientLanguage.English ? "Amount can not be less than \"" + _MinimumAmount + "\"" : "مبلغ تراکنش نمي تواند از \"" + _MinimumAmount + "\" کوچکتر باشد";
                case "12":
                    return Language == ClientLanguage.English ? "Invalid Transaction" : "تراکنش نامعتبر";
                case "20":
                    return Language == ClientLanguage.English ? "Invalid Response" : "پاسخ نامعتبر";
                case "26":
                    return Language == ClientLanguage.English ? "Transaction Error" : "خطا در تراکنش";
                case "28":
                    return Language == ClientLanguage.English ? "Not Payable" : "غيرقابل پرداخت";
                case "30":
                    return Language == ClientLanguage.English ? "Format Error" : "خطا در قالب اطلاعات";
                case "33":
                    return Language == ClientLanguage.English ? "Expired Card" : "تاريخ انقضاي کارت سپري شده است";
                case "38":
                    return Language == ClientLanguage.English ? "Pin Try Exceeded" : "تعداد دفعات ورود رمز غلط بيش از حدمجاز است";
                case "51":
                    return Language == ClientLanguage.English ? "Insufficient Funds" : "موجودي کافي نمي باشد";
                case "55":
                    return Language == ClientLanguage.English ? "Incorrect Pin" : "رمز کارت نا معتبر است";
                case "57":
                    return Language == ClientLanguage.English ? "Not Permitted By Card Holder" : "انجام تراکنش مربوطه توسط دارنده ي کارت مجاز نمي باشد";
                case "58":
                    return Language == ClientLanguage.English ? "Not Permitted By Terminal" : "انجام تراکنش مربوطه توسط پايانه ي انجام دهنده مجاز نمي باشد";
                case "61":
                    return Language == ClientLanguage.English ? "Pay Amount Exceeds Withdraw" : "مبلغ تراکنش بيش از حد مجاز مي باشد";
                case "34":
                case "43":
                case "63":
                    return Language == ClientLanguage.English ? "Warning" : "اخطار امنيتي";
                case "68":
                    return Language == ClientLanguage.English ? "Late Response" : "عدم دريافت پاسخ در زمان مناسب";
                case "69":
                    return Language == ClientLanguage.English ? "Pin Try Exceeded" : "تعداد دفعات ورود رمزغلط بيش از حدمجاز است";
                case "75":
                    return Language == ClientLanguage.English ? "Pin Try Exceeded" : "تعداد دفعات ورود رمزغلط بيش از حدمجاز است";
                case "78":
                    return Language == ClientLanguage.English ? "CARD IS INACTIVE" : "کارت غيرفعال مي  باشد";
                case "79":
                case "13":
                    return Language == ClientLanguage.English ? "Invalid Amount" : "مبلغ نامعتبر";
                case "80":
                case "84":
                case "91":
                    return Language == ClientLanguage.English ? "Issuer Is Down" : "عدم پاسخ از سوي صادرکننده ي کارت";
                case "92":
                    // Also produced locally by ReceiveMessage0x92 when the authorized amount
                    // differs from the requested one.
                    return Language == ClientLanguage.English ? "Different Amounts" : "مبالغ متفاوت";
                case "97":
                    return Language == ClientLanguage.English ? "No Connection" : "عدم ارتباط با مرکز";
                case "98":
                    return Language == ClientLanguage.English ? "Canceled By User" : "لغو عمليات توسط کاربر";
                case "01":
                case "99":
                    return Language == ClientLanguage.English ? "POS Timeout" : "عدم دريافت پاسخ در زمان مناسب در کارتخوان";
            }
            // Fallback for every code not listed, including "96" used for socket failures.
            return Language == ClientLanguage.English ? "Unknown Error" : "خطاي نامشخص";

        }

        /// <summary>
        /// Returns the next authorization id and persists it in the config file. With the initial
        /// config, DocumentElement child 1 is appSettings, its child 1 is the AuthorizationId add
        /// element and attribute 1 is its value; the stored value is read, incremented, written
        /// back and returned.
        /// </summary>
        private static int GetAuthorizationId()
        {
            var f = 0;

            try
            {
                String config = File.ReadAllText(_ConfigPathValue);
                XmlDocument xDocument = new XmlDocument();
                // Loads the file without resolving external DTDs or entities.
                xDocument.XmlResolver = null;
                xDocument.LoadXml(config);

                // Once the in-memory counter is negative or has reached 999999 the stored value is
                // ignored and counting restarts, so the next id returned is 2.
                if (_AuthorizationId < 0 || _AuthorizationId >= 999999)
                    f = 1;
                else
                    f = Int32.Parse(xDocument.DocumentElement.ChildNodes[1].ChildNodes[1].Attributes[1].Value);

                xDocument.DocumentElement.ChildNodes[1].ChildNodes[1].Attributes[1].Value = (++f).ToString();

                config = xDocument.OuterXml;

                File.WriteAllText(_ConfigPathValue, config);

                _AuthorizationId = f;
            }
            catch (Exception ex)
            {
                // If the file cannot be read, parsed or written, or the node path does not exist,
                // only the in-memory counter is used: its current value is returned and
                // incremented, so ids keep rising for this process but are not persisted.
                LogHelper.DebugLog.InfoFormat("Method : GetAuthorizationId Wrong Config File masg:{0}\"{1}\"", Environment.NewLine, ex.InnerException);
            }

            // Post-increment leaves the field one above the returned id; the next successful call
            // overwrites it with the file value anyway.
            return _AuthorizationId++;
        }

        /// <summary>
        /// Sends a one-byte control message over the current connection; states without a mapped
        /// byte send a single zero byte. Send failures, including when no terminal is connected
        /// yet, are logged and not rethrown.
        /// </summary>
        private void SendMsg(MessageState messageState)
        {
            Byte[] msg;
            switch (messageState)
            {
                case MessageState.MsgAck :
                    msg = new Byte[] {6};
                    break;
                case MessageState.MsgEOT:
                    msg = new Byte[]{0x04};
                    break;
                case MessageState.MsgNak:
                    msg = new Byte[] {0x15};
                    break;
                default:
                    msg = new Byte[1];
                    break;
            }
            try
            {
                Send(handler, msg);
                LogHelper.DebugLog.InfoFormat("Method : SendMsg After Call - msg: \"{0}\"", Utility.hexString(msg));
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : SendMsg : Error occured.  msg: \"{0}\",{1}, message: \"{2}\"", Utility.hexString(msg),
                                               Environment.NewLine, ex.InnerException);
            }
        }
        #endregion

        #region Send & Receive

        /// <summary>
        /// To start listening
        /// </summary>
        public void StartListening()
        {
            try
            {
                if (listener != null && listener.LocalEndPoint != null)
                {
                    if (listener.LocalEndPoint.ToString().Split(':')[0].ToString() != ServerIPAddress)
                        ReceiveMessageEOT();
                }
            }
            catch (Exception ex)
            {
                LogHelper.ErrorLog.ErrorFormat(String.Format("Method : StartListenings Error occured Different IP : {0}", ex.InnerException));
            }

            // A listener is created only when none exists or the existing one is not bound; a
            // bound listener on the right address is reused, which is what happens on each call
            // from SendCallback.
            if (listener == null || (listener != null && !listener.IsBound))
            {
                IPAddress ipAddress = IPAddress.Parse(ServerIPAddress);
                localEndPoint = new IPEndPoint(ipAddress, ListenPort);

                // Create a TCP/IP socket.
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Bind the socket to the local endpoint and listen for incoming connections.
                try
                {
                    listener.Bind(localEndPoint);
                    // Backlog of 100 pending connections; only one accept is outstanding at a
                    // time, issued by ContinueListening.
                    listener.Listen(100);
                    LogHelper.TxnLog.InfoFormat("Listener Started");
                }
                catch (Exception ex)
                {
                    LogHelper.ErrorLog.ErrorFormat(String.Format("Method : StartListenings Error occured : {0}", ex.InnerException));
                }
            }

        }

        /// <summary>
        /// Issues a single asynchronous accept on the static listener; a null listener, for example
        /// after an EOT closed and cleared it, makes this throw to the caller.
        /// </summary>
        private void ContinueListening()
        {
            // Set the event to nonsignaled state.
            allDone.Reset();

            // Start an asynchronous socket to listen for incoming connections.
            listener.BeginAccept(AcceptCallback, listener);

            LogHelper.TxnLog.InfoFormat("Waiting for callback");

        }

        /// <summary>
        /// Completes the accept, stores the new connection in the static handler field used by
        /// every send path, and starts the first receive into a fresh StateObject buffer. No
        /// further accept is issued here, so another connection is not taken until
        /// ContinueListening runs again.
        /// </summary>
        public void AcceptCallback(IAsyncResult ar)
        {
            try
            {
                LogHelper.TxnLog.InfoFormat("CallBack accepted.");

                // Signal the main thread to continue.
                allDone.Set();

                // Get the socket that handles the client request.
                Socket listener = (Socket)ar.AsyncState;
                handler = listener.EndAccept(ar);

                // Create the state object.
                StateObject state = new StateObject();
                state.workSocket = handler;
                handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, ReadCallback, state);
            }
            catch (Exception e)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : AcceptCallback : Error occured .Exception: \"{0}\"", e.InnerException);
                // On failure a listener is ensured again, but no new accept is started here.
                StartListening();
            }
        }

        /// <summary>
        /// Handles each completed receive: ends the read, re-arms the next read unless the first
        /// byte is EOT, then interprets the bytes. A single byte is a control message; a longer
        /// read is validated as one whole frame for the current State.
        /// </summary>
        public void ReadCallback(IAsyncResult ar)
        {
            Int32 bytesRead = 0;
            StateObject state = null;
            LogHelper.TxnLog.InfoFormat("ReadCallback Started");

            try
            {
                // Retrieve the state object and the handler socket
                // from the asynchronous state object.
                state = (StateObject)ar.AsyncState;
                handler = state.workSocket;

                // Read data from the client socket. 
                bytesRead = handler.EndReceive(ar);

            }
            catch (Exception e)
            {
                if (ErrorReceived != null)
                {
                    ErrorReceived(this, new ErrorReceivedEventArgs("96", GetResponseMessage("96")));
                    if (Transaction != null)
                        LogHelper.TxnLog.InfoFormat("Method : DataReceivedHandler(ErrorReceived). handler Error. TxtGuid: \"{0}\", AuthId: \"{1}\",  ResponseCode: \"{2}\",  ResponseMsg: \"{3}\"", Transaction.TransactionUniqueId, Transaction.AuthorizationId,
                                                                                                                                                 "96", GetResponseMessage("96"));
                }
                return;
            }

            // Zero bytes means the terminal closed the connection; a new accept is started and
            // reading on this connection stops.
            if (bytesRead == 0)
            {
                ContinueListening();
                return;
            }

            try
            {
                LogHelper.DebugLog.InfoFormat("Method : DataReceivedHandler.{0}RawMsg: \"{1}\"", Environment.NewLine, Utility.hexString(state.buffer));

                // Re-arms the next read on the same state object unless this read starts with EOT,
                // after which reading on this connection stops.
                if (state.buffer[0] != 0x04)
                    handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, ReadCallback, state);

                Byte[] data = new Byte[bytesRead];
                Array.Copy(state.buffer, data, bytesRead);
                if (bytesRead == 1)
                {

                    switch (data[0])
                    {
                        // An ACK while waiting for the result is logged as the acknowledgement of
                        // the 0x91 frame; in other states the break falls through to the State
                        // dispatch below with the one-byte data.
                        case 0x06://6
                            switch (State)
                            {
                                case MessageState.Msg0x92:
                                    if (Transaction != null)
                                        LogHelper.TxnLog.InfoFormat("Message91 Ack Received. TxtGuid: \"{0}\",{1}AuthId: \"{2}\"", Transaction.TransactionUniqueId, Environment.NewLine, Transaction.AuthorizationId);
                                    return;
                            }
                            break;
                        case 0x04: //4
                            // EOT closes the listener; if the result has not yet been received
                            // (State is not MsgEOT) the session is reported as cancelled with code
                            // "98".
                            ReceiveMessageEOT();
                            if (State != MessageState.MsgEOT && ErrorReceived != null)
                            {
                                ErrorReceived(this, new ErrorReceivedEventArgs("98", GetResponseMessage("98")));
                                if (Transaction != null)
                                    LogHelper.TxnLog.InfoFormat("DataReceived(MessageState.MsgEOT , State: Msg0x91) , Txn Guid: \"{0}\",{1}Response Code: \"{2}\",{3}ResponseMsg: \"{4}\"", Transaction.TransactionUniqueId, Environment.NewLine,
                                                                                                                                            "98", Environment.NewLine, GetResponseMessage("98"));
                            }
                            return;
                        // NAK and any other single byte are ignored; nothing is resent.
                        case 0x15://21
                            return;
                        default:
                            return;
                    }
                }

                // Frames are processed only in Msg0x89 and Msg0x92; in Msg0x91, after a swipe but
                // before SendAmount, incoming frames are dropped.
                switch (State)
                {
                    case MessageState.Msg0x89:
                        ReceiveMessage0x89(data);
                        break;
                    case MessageState.Msg0x92:
                        ReceiveMessage0x92(data);
                        break;
                }
                _ContinueWaiting = false;
            }
            catch (Exception e)
            {
                // Any exception while handling the data, including one from an event handler, is
                // reported as code "96".
                if (ErrorReceived != null)
                {
                    ErrorReceived(this, new ErrorReceivedEventArgs("96", GetResponseMessage("96")));
                    if (Transaction != null)
                        LogHelper.TxnLog.InfoFormat("Method : DataReceivedHandler(ErrorReceived). TxtGuid: \"{0}\", AuthId: \"{1}\",  ResponseCode: \"{2}\",  ResponseMsg: \"{3}\"", Transaction.TransactionUniqueId, Transaction.AuthorizationId,
                                                                                                                                   "96", GetResponseMessage("96"));
                }
            }
        }

        /// <summary>
        /// Sends ASCII text over the given socket and then closes the listening socket; the
        /// connection itself stays open.
        /// </summary>
        private void Send(Socket handler, String data)
        {
            LogHelper.TxnLog.InfoFormat("Send Data Started");

            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.
            handler.BeginSend(byteData, 0, byteData.Length, 0, SendCallback, handler);

            listener.Close();
        }

        /// <summary>
        /// Starts an asynchronous send of raw bytes completed by SendCallback; a null handler
        /// throws here, and both callers catch and log that.
        /// </summary>
        private void Send(Socket handler, Byte[] byteData)
        {
            handler.BeginSend(byteData, 0, byteData.Length, 0, SendCallback, handler);
        }

        /// <summary>
        /// Completes a send and then calls StartListening, which recreates the listener if an EOT
        /// had closed and cleared it.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            LogHelper.TxnLog.InfoFormat("SendCallback Started");

            try
            {
                // Retrieve the socket from the state object.
                handler = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.
                handler.EndSend(ar);
                StartListening();
            }
            catch (Exception e)
            {
                LogHelper.ErrorLog.ErrorFormat("Method : SendCallback : Error occured. Exception: \"{0}\"", e.InnerException);
            }
        }
        #endregion

        #region Variables

        // Thread signal.
        private static ManualResetEvent allDone = new ManualResetEvent(false);

        /// <summary>
        /// Endpoint built from ServerIPAddress and ListenPort when the listener was last created.
        /// </summary>
        private IPEndPoint localEndPoint;
        /// <summary>
        /// Current terminal connection, set by AcceptCallback, ReadCallback and SendCallback and
        /// used by every send; static, so all instances share one connection.
        /// </summary>
        private static Socket handler = null;
        /// <summary>
        /// Listening socket, static and shared by all instances; closed and set to null on EOT.
        /// </summary>
        private static Socket listener = null;

        #endregion

        /// <summary>
        /// Default contents written when the config file is missing: a log4net setup with debug,
        /// transaction and error rolling file appenders, plus appSettings holding MinimumAmount and
        /// the AuthorizationId counter. GetAuthorizationId finds that counter by node position, so
        /// the element order inside this text has to stay as it is.
        /// </summary>
        private static readonly String _InitialConfigValue = @"<?xml version=""1.0""?>  <configuration>    <configSections>      <section name=""log4net"" type=""log4net.Config.Log4NetConfigurationSectionHandler, log4net"" />    </configSections>    <appSettings>      <add key=""MinimumAmount"" value=""1000"" />      <add key=""AuthorizationId"" value=""000001""/>    </appSettings>    <log4net>      <appender name=""DebugAppender"" type=""log4net.Appender.RollingFileAppender"">        <file value=""Log [TELBEBEX (PC to POS)]\Debug.log"" />        <appendToFile value=""true"" />        <rollingStyle value=""Date""/>        <maximumFileSize value=""40000KB"" />       <maxSizeRollBackups value=""2"" />        <staticLogFileName value=""true""/>       <encoding value=""utf-8""/>        <layout type=""log4net.Layout.PatternLayout"">          <conversionPattern value=""[%date]%newline%message%newline%newline"" />        </layout>      </appender>      <logger name=""DebugLogger"">        <level value=""DEBUG"" />        <appender-ref ref=""DebugAppender"" />      </logger>      <appender name=""TxnAppender"" type=""log4net.Appender.RollingFileAppender"">        <file value=""Log [TELBEBEX (PC to POS)]\Txn.log"" />        <appendToFile value=""true"" />        <rollingStyle value=""Date""/>        <maximumFileSize value=""40000KB"" />        <maxSizeRollBackups value=""2"" />        <staticLogFileName value=""true""/>        <encoding value=""utf-8""/>        <layout type=""log4net.Layout.PatternLayout"">          <conversionPattern value=""[%date] %newline%message%newline%newline"" />        </layout>      </appender>      <logger name=""TxnLogger"">        <level value=""DEBUG"" />        <appender-ref ref=""TxnAppender"" />      </logger>      <appender name=""ErrorAppender"" type=""log4net.Appender.RollingFileAppender"">        <file value=""Log [TELBEBEX (PC to POS)]\Error.log"" />        <lockingModel type=""log4net.Appender.FileAppender+MinimalLock"" />        <appendToFile value=""true"" />        <encoding value=""utf-8"" />        <maxSizeRollBackups value=""0"" />        <maximumFileSize value=""800KB"" />        <rollingStyle value=""Size"" />        <staticLogFileName value=""true"" />        <layout type=""log4net.Layout.PatternLayout"">          <conversionPattern value=""[%date]  %newline%message%newline"" />        </layout>      </appender>      <logger name=""ErrorLogger"">        <level value=""DEBUG"" />       <appender-ref ref=""ErrorAppender"" />      </logger>    </log4net>  </configuration> ";

        /// <summary>
        /// Relative path, resolved against the current working directory by both InitializeClient
        /// and GetAuthorizationId.
        /// </summary>
        private static readonly String _ConfigPathValue = "Telbebex.Pc2Pos.config";
        /// <summary>
        /// Set true by WaitForPos and false by ReadCallback after each processed data frame.
        /// </summary>
        private static bool _ContinueWaiting = true;
        #endregion
    }
}
