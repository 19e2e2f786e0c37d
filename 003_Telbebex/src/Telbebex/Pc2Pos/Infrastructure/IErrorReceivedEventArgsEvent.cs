using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// COM source (event) interface of ErrorReceivedEventArgs; the payload raises no events of its own.
    /// </summary>
    [ComVisible(true)]
    [Guid("CF782217-CF70-4C80-B403-246243B3D86F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IErrorReceivedEventArgsEvent
    {
    }
}
