/*
 * Payload handed to ErrorReceived handlers, carrying an error code and description as strings. It
 * is exposed to COM only through IErrorReceivedEventArgs, with no generated class interface.
 */
using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    [ComSourceInterfaces(typeof(IErrorReceivedEventArgsEvent))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("C029A4A8-FAC4-4822-B08F-BF594C25E622")]
    public class ErrorReceivedEventArgs : EventArgs, IErrorReceivedEventArgs
    {
        public String ErrorCode { get; set; }
        public String ErrorDescription { get; set; }

        public ErrorReceivedEventArgs(string errorCode, string errorDescription)
        {
            ErrorCode = errorCode;
            ErrorDescription = errorDescription;
        }
    }
}
