/*
 * A SOAP client for the tax service's sign-in and batch-send operations, plus completion-argument
 * classes for asynchronous calls. Each synchronous method hands its arguments to Invoke, which
 * serialises them as the wrapped request and returns the reply's values as an object array, with
 * the return value first. The completion classes keep such an array beside the error, the cancel
 * flag and the user state, and their Result property rethrows a failure before it reads the first
 * element.
 */
namespace CompressDataNew.SendDataServices
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the tax organisation's send service (SOAP, namespace http://tempuri.org/). Its
    /// address is appSetting "SendDataServicesUrl" of the program's config file.
    /// </summary>
    [WebServiceBinding(Name = "SendDataServicesSoap", Namespace = "http://tempuri.org/")]
    public class SendDataServices : SoapHttpClientProtocol
    {
        public SendDataServices()
        {
            // Url is set from the appSetting each time a client is created, because the binding
            // attribute carries no address.
            this.Url = ConfigurationManager.AppSettings["SendDataServicesUrl"];
        }

        /// <summary>
        /// Signs the taxpayer in for sending one kind of one period. The answer is
        /// "1|userName|nationalCode|tprId|postalCode|provision" when the service accepts him, or
        /// "0|reason".
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckTaxPayerPermission", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CheckTaxPayerPermission(string userName, string password, string sal, string fasl, string kind, string maxFactorDate)
        {
            // Invoke sends the arguments by position as the wrapped request elements, so this
            // array must follow the parameter order. A SOAP fault surfaces as an exception from
            // Invoke, not as a reply string.
            object[] results = this.Invoke("CheckTaxPayerPermission", new object[] { userName, password, sal, fasl, kind, maxFactorDate });
            return (string)results[0];
        }

        /// <summary>
        /// Sends one batch (at most 50 rows) of one kind. Each payload group holds, per row,
        /// "!IROW!" and the row's fields encrypted by Security.EncryptMethod. True when the
        /// service accepted the batch.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/SentDataMethod", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SentDataMethod(string name, string kind, string formatVersion, string ip, string mac, string computerName,
            string userName, string code, string faslCode, string yearCode, string trackingCode,
            string group1, string group2, string group3, string group4, string group5, string group6, string group7,
            string group8, string group9, string nationalCode, string tprId, string postalCode, string version,
            string key1, string key2, string group10)
        {
            // These are twenty-seven values in the declared parameter order, with group10 after
            // key1 and key2 as in the signature. Reordering either side would send values under
            // the wrong element names.
            object[] results = this.Invoke("SentDataMethod", new object[]
            {
                name, kind, formatVersion, ip, mac, computerName, userName, code, faslCode, yearCode, trackingCode,
                group1, group2, group3, group4, group5, group6, group7, group8, group9, nationalCode, tprId, postalCode,
                version, key1, key2, group10
            });
            // The cast assumes a boolean reply, where false is the service refusing the batch
            // while still answering normally.
            return (bool)results[0];
        }
    }

    /// <summary>
    /// Each of the six completion classes holds the reply array of one finished asynchronous call,
    /// together with the error, cancel flag and caller state kept by AsyncCompletedEventArgs.
    /// </summary>
    public class CheckSal_FaslCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these arguments, and
        /// the array is stored as given.
        /// </summary>
        internal CheckSal_FaslCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // This throws first if the call failed or was cancelled, so results[0] is never
                // read for a call that produced none.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    public class CheckTaxPayerPermissionCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CheckTaxPayerPermissionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    /// <summary>
    /// This has the same layout as CheckSal_FaslCompletedEventArgs, and only the name differs.
    /// </summary>
    public class CheckTaxPayerPermissionWithMianSaliCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CheckTaxPayerPermissionWithMianSaliCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    public class CheckVersionCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CheckVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    /// <summary>
    /// This differs from CheckVersionCompletedEventArgs by name only, and both read a string reply.
    /// </summary>
    public class Check_VersionCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal Check_VersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }

    /// <summary>
    /// This is the only completion class whose result is a boolean, matching SentDataMethod's
    /// reply.
    /// </summary>
    public class SentDataMethodCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SentDataMethodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                // As in the string versions, the check runs before the cast, so a failed send
                // raises its error here instead of reading a result array that may be absent.
                this.RaiseExceptionIfNecessary();
                return (bool)this.results[0];
            }
        }
    }
}
