/*
 * COM-visible front end that owns a serial client (PosClient) and a LAN client (PosClientLAN) and
 * routes WaitForPos and SendAmount to one of them according to _MediaType. The required order is:
 * construct, set the media type, attach handlers to all three events, call PosClientInitialize,
 * then issue requests. Property setters push port, address, language and listen-port changes down
 * to the inner clients and also keep a local copy for their getters.
 */
using System;
using System.Collections.Generic;
using Telbebex.Pc2Pos.Infrastructure;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    [Guid("6D1DE095-0620-4B3D-ABB1-610039AB9C22")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]     
    [ComSourceInterfaces(typeof(IPosClientEventBase), typeof(IPosClientBase))]  
    public class PosClientBase : IDisposable
    {
        /// <summary>
        /// The inner clients' events take these same delegate types, because PosClientInitialize
        /// adds these handlers to them directly.
        /// </summary>
        public delegate void CardSwipedDelegate(IPCPOS sender, CardSwipedEventArgs e);
        public delegate void ErrorReceivedDelegate(IPCPOS sender, ErrorReceivedEventArgs e);
        public delegate void PosResultReceivedDelegate(IPCPOS sender, PosResultEventArgs e);

        public event CardSwipedDelegate CardSwiped;
        public event ErrorReceivedDelegate ErrorReceived;
        public event PosResultReceivedDelegate PosResultReceived;

        private PosClient _PosClientRS232;
        private PosClientLAN _PosClientLAN;


        private AccountType _accountType;
        /// <summary>
        /// These public fields can be written directly, which bypasses the property setters, so the
        /// inner clients are not updated.
        /// </summary>
        public MediaType _mediaType;
        public string _comPort;
        public string _iP;
        public ClientLanguage _language;
        public int _listenPort;


        public AccountType _AccountType
        { get { return this._accountType; } set { this._accountType = value; } }

        public MediaType _MediaType
        { get { return this._mediaType; } set { this._mediaType = value; } }

        /// <summary>
        /// A null or empty value is stored locally but not forwarded, so the serial client keeps
        /// its previous port name.
        /// </summary>
        public string _COMPort
        {
            get { return this._comPort; }
            set
            {
                if (this._PosClientRS232 != null && !string.IsNullOrEmpty(value))
                {
                    this._PosClientRS232.PortName = value;
                }
                this._comPort = value;
            }
        }


        /// <summary>
        /// Forwards the value to the LAN client unconditionally, null included.
        /// </summary>
        public string _IP
        {
            get { return this._iP; }
            set
            {
                if (this._PosClientLAN != null)
                {
                    this._PosClientLAN.ServerIPAddress = value;
                }
                this._iP = value;

            }
        }

        /// <summary>
        /// Language applies to both transports, so it is forwarded to each.
        /// </summary>
        public ClientLanguage _Language
        {
            get { return this._language; }
            set
            {
                if (this._PosClientRS232 != null)
                {
                    this._PosClientRS232.Language = value;
                }
                if (this._PosClientLAN != null)
                {
                    this._PosClientLAN.Language = value;
                }
                this._language = value;
            }
        }

        public int _ListenPort
        {
            get { return this._listenPort; }
            set
            {
                if (this._PosClientLAN != null)
                {
                    this._PosClientLAN.ListenPort = value;
                }
                this._listenPort = value;
            }
        }

        /// <summary>
        /// Leaves _MediaType at default(MediaType) and stores none of its arguments in the local
        /// fields. WaitForPos and SendAmount return false until _MediaType is set to RS232 or LAN.
        /// </summary>
        public PosClientBase(int listenPort, string IP, string comPort)
        {
            // Instance fields are still null inside a constructor, so both clients are always
            // created here.
            if (_PosClientRS232 == null)
            {
                _PosClientRS232 = new PosClient(comPort);
            }
            if (_PosClientLAN == null)
            {
                _PosClientLAN = new PosClientLAN(listenPort, IP);
            }
        }

        public PosClientBase(int listenPort, string IP, ClientLanguage lang, string comPort, MediaType _MediaType, AccountType _AccountType)
        {
            if (_PosClientRS232 == null)
            {
                _PosClientRS232 = new PosClient();
                // A null or empty comPort keeps whatever port name the PosClient constructor
                // chose.
                if (!string.IsNullOrEmpty(comPort))
                    _PosClientRS232.PortName = comPort;
                _PosClientRS232.Language = lang;
            }
            if (_PosClientLAN == null)
            {
                _PosClientLAN = new PosClientLAN(listenPort, IP);
                _PosClientLAN.Language = lang;
                _PosClientLAN.ListenPort = listenPort;
            }
            // Going through the setters repeats the forwarding done above and fills the local
            // fields that the getters read. The IP goes only to the LAN client constructor; _iP
            // itself is not set.
            this._ListenPort = listenPort;
            this._Language = lang;
            this._COMPort = comPort;
            this._MediaType = _MediaType;
            this._AccountType = _AccountType;
           
        }

        /// <summary>
        /// Throws, after logging, unless all three events already have handlers. Each event's
        /// current delegate is then added to both inner clients. Handlers attached to this object
        /// later are not passed on, and a second call subscribes them again.
        /// </summary>
        public bool PosClientInitialize()
        {
             if (CardSwiped == null || PosResultReceived == null || ErrorReceived == null)
             {
                global::Infrastructure.LogHelper.ErrorLog.ErrorFormat("Method : PosClientInitialize . Error occured. message. Events have not been asigned");
                throw new Exception(string.Format("There is an Event is not initialized"));
             }
             this._PosClientRS232.CardSwiped += CardSwiped;
             this._PosClientRS232.ErrorReceived += ErrorReceived;
             this._PosClientRS232.PosResultReceived += PosResultReceived;

             this._PosClientLAN.CardSwiped += CardSwiped;
             this._PosClientLAN.ErrorReceived += ErrorReceived;
             this._PosClientLAN.PosResultReceived += PosResultReceived;

            return true;

        }

        /// <summary>
        /// Any _MediaType other than RS232 or LAN returns false without touching either client.
        /// </summary>
        public bool WaitForPos()
        {

            if (_MediaType == MediaType.RS232)
            {
                return _PosClientRS232.WaitForPos();
            }
            else if (_MediaType == MediaType.LAN)
            {
                return this._PosClientLAN.WaitForPos();
            }
            
            return false;
        }

        /// <summary>
        /// Passes amount and authorizationId unchanged to the client for the current media type,
        /// and returns false for any other media type.
        /// </summary>
        public bool SendAmount(string amount, string authorizationId)
        {
            if (_MediaType == MediaType.RS232)
            {
                return _PosClientRS232.SendAmount(amount, authorizationId);
            }
            else if (_MediaType == MediaType.LAN)
            {
                return this._PosClientLAN.SendAmount(amount, authorizationId);
            }
            return false;
        }

        /// <summary>
        /// Applies the same media-type routing to a list of amounts.
        /// </summary>
        public bool SendAmount(List<String> amount, string authorizationId)
        {
            if (_MediaType == MediaType.RS232)
            {
                return _PosClientRS232.SendAmount(amount, authorizationId);
            }
            else if (_MediaType == MediaType.LAN)
            {
                return this._PosClientLAN.SendAmount(amount, authorizationId);
            }
            return false;
        }

        /// <summary>
        /// Disposes the serial client when the media type is RS232; otherwise the call does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (_MediaType == MediaType.RS232)
            {
                _PosClientRS232.Dispose();
            }
        }
    }
}
