using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// The Guid and DispIds identify this interface to late-bound COM callers, so changing them
    /// breaks existing clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("3AE89689-75EB-45AB-9487-87AB94322111")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICardSwipedEventArgs
    {
        /// <summary>
        /// شماره کارت بانکی مشتری
        /// </summary>
        [DispIdAttribute(1)]
        string CardNumber { get; set; }

        /// <summary>
        /// شماره مرجع در سایت پرداخت الکترونیک
        /// </summary>
        [DispIdAttribute(4)]
        string AuthorizationId { get; set;}
    }
}
