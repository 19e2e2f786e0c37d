using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// COM-visible swipe data; only the card number and authorization id are kept from the
    /// constructor arguments.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("4EC5E2DB-C3BC-48CA-A728-49E9C6C13A22")]
    [ComSourceInterfaces(typeof(ICardSwipedEventArgsEvent))]
    public class CardSwipedEventArgs : EventArgs, ICardSwipedEventArgs
    {
        public string CardNumber { get; set; }
        public string AuthorizationId { get; set; }

        /// <summary>
        /// The terminal and merchant ids are accepted but not stored.
        /// </summary>
        public CardSwipedEventArgs(string cardNumber, string terminalId, string merchantId, string authorizationId)
        {
            CardNumber = cardNumber;
            AuthorizationId = authorizationId;
        }
    }
}
