using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos
{
    /// <summary>
    /// The PC-to-POS client (PosClient over a serial port, PosClientLAN over TCP); it is the sender
    /// of the CardSwiped, ErrorReceived and PosResultReceived events.
    /// </summary>
    [ComVisible(true)]
    [Guid("47A0707E-307E-42EC-8AC9-6B74B45EBBB1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPCPOS
    {
    }
}
