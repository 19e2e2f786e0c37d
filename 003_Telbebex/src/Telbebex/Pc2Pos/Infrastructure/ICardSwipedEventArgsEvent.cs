using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// COM source (event) interface of CardSwipedEventArgs; the payload raises no events of its own.
    /// </summary>
    [ComVisible(true)]
    [Guid("EF4241D1-9F98-4DE9-913D-D6664E360710")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICardSwipedEventArgsEvent
    {
    }
}
