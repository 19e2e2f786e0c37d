/*
 * Result payload raised through PosResultReceived. It is exposed to COM only through
 * IPosResultEventArgs. The constructor takes a success flag and copies the response fields of a
 * TransactionParameters. PAN is renamed ReturnPAN and TerminalId becomes TerminalID. ReqAmount,
 * TransactionUniqueId and CreatedDateTime are not carried over.
 */
using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1EEB0F09-3640-4C56-820B-3C2546A40022")]
    [ComSourceInterfaces(typeof(IPosResultEventArgsEvent))]
    [ComVisible(true)]
    public class PosResultEventArgs : EventArgs, IPosResultEventArgs
    {
        public bool IsSuccessful { get; set; }
        public string AuthorizationId { get; set; }
        public String ResponseCode { get; set; }        
        public String ResponseDescription { get; set; }
        public String PaidAmount { get;  set; }
        public string TraceNumber { get; set; }
        public string SerialId { get;  set; }
        public string TxnDate { get; set; }
        public String ReturnPAN { get; set; }
        public string TerminalID { get; set; }

        /// <summary>
        /// A null txnParameters throws a NullReferenceException on the first property read. Later
        /// reassignments on the source object do not affect this instance, because each string
        /// reference is copied once here.
        /// </summary>
        public PosResultEventArgs(bool isSuccessful, TransactionParameters txnParameters)
        {
            IsSuccessful = isSuccessful;
            AuthorizationId = txnParameters.AuthorizationId;
            ResponseCode = txnParameters.ResponseCode;
            ResponseDescription = txnParameters.ResponseDescription;
            PaidAmount = txnParameters.PaidAmount;
            TraceNumber = txnParameters.TraceNumber;
            TxnDate = txnParameters.TxnDate;
            ReturnPAN = txnParameters.PAN;
            TerminalID = txnParameters.TerminalId;
            SerialId = txnParameters.SerialId;

        }
    }
}
