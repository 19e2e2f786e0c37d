/*
 * Mutable holder for one transaction's request and response values. Every instance is created
 * through the public constructor, which chains to the private one, so each gets a fresh
 * TransactionUniqueId and a CreatedDateTime stamp along with its authorization id.
 */
using System;

namespace Telbebex.Pc2Pos.Infrastructure
{
    public class TransactionParameters
    {
        public string AuthorizationId { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string ReqAmount { get; set; }
        public string PaidAmount { get; set; }
        public string TraceNumber { get; set; }
        public string SerialId { get; set; }
        public string TxnDate { get; set; }
        public string PAN { get; set; }
        public string TerminalId { get; set; }
        public Guid TransactionUniqueId { get; set; }
        public DateTime CreatedDateTime { get; set; }
        private TransactionParameters()
        {
            TransactionUniqueId = Guid.NewGuid();
            // Records local time (DateTime.Now), not UTC.
            CreatedDateTime = DateTime.Now;
        }

        public TransactionParameters(string authorizationId)
            : this()
        {
            AuthorizationId = authorizationId;
        }
    }
}
