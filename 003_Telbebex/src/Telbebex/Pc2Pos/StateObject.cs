using System.Net.Sockets;

namespace Telbebex.Pc2Pos
{
    /// <summary>
    /// State of one asynchronous receive on the terminal's connection (PosClientLAN).
    /// </summary>
    internal class StateObject
    {
        public const int BufferSize = 1024;
        public Socket workSocket = null;
        public byte[] buffer = new byte[BufferSize];
    }
}
