using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// COM source (event) interface of PosResultEventArgs; the payload raises no events of its own.
    /// </summary>
    [ComVisible(true)]
    [Guid("6BC55442-AE47-4232-8EEE-46355A79C5D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPosResultEventArgsEvent
    {
    }
}
