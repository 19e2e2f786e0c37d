// Transports of the card terminal stand-in: TCP to the PC's listener on 127.0.0.1, and the master side
// of a pseudo-terminal whose other side the PC opens as its serial port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace PosTerminal
{
    public abstract class Link : ILink
    {
        /// <summary>Reads what has arrived, waiting up to timeoutMs; 0 on time-out, -1 when the line is closed.</summary>
        protected abstract int ReadSome(byte[] buffer, int timeoutMs);
        public abstract void Send(byte[] message);
        public abstract void Dispose();

        private readonly Queue<byte> pending = new Queue<byte>();

        /// <summary>A control byte alone, or a frame: STX and everything that follows it without a pause.</summary>
        public byte[] Receive(int timeoutMs)
        {
            if (!Fill(timeoutMs))
                return null;
            byte first = pending.Dequeue();
            var message = new List<byte> { first };
            if (first == Terminal.STX)
            {
                while (pending.Count > 0 || Fill(150))
                    message.Add(pending.Dequeue());
            }
            return message.ToArray();
        }

        private bool Fill(int timeoutMs)
        {
            if (pending.Count > 0)
                return true;
            var buffer = new byte[1024];
            int n = ReadSome(buffer, timeoutMs);
            for (int i = 0; i < n; i++)
                pending.Enqueue(buffer[i]);
            return n > 0;
        }
    }

    public class TcpLink : Link
    {
        private readonly Socket socket;

        /// <summary>Connects to the PC listening on 127.0.0.1:port, trying again until it listens.</summary>
        public TcpLink(int port, int timeoutMs = 30000)
        {
            var until = DateTime.Now.AddMilliseconds(timeoutMs);
            while (true)
            {
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    socket.Connect(new IPEndPoint(IPAddress.Loopback, port));
                    return;
                }
                catch (SocketException)
                {
                    socket.Close();
                    if (DateTime.Now > until)
                        throw;
                    Thread.Sleep(200);
                }
            }
        }

        protected override int ReadSome(byte[] buffer, int timeoutMs)
        {
            if (!socket.Poll(timeoutMs * 1000, SelectMode.SelectRead))
                return 0;
            int n = socket.Receive(buffer);
            return n == 0 ? -1 : n;
        }

        public override void Send(byte[] message)
        {
            socket.Send(message);
        }

        public override void Dispose()
        {
            socket.Close();
        }
    }

    public class PtyLink : Link
    {
        private readonly int master;

        /// <summary>The device the PC opens as its serial port, e.g. /dev/pts/3.</summary>
        public string PortName { get; private set; }

        public PtyLink()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("No pseudo-terminal");
            PortName = Marshal.PtrToStringAnsi(ptsname(master));
        }

        /// <summary>Waits until the PC has opened the port raw at 19200 baud, the line the terminal expects.</summary>
        public bool WaitForPc(int timeoutMs)
        {
            var termios = new byte[256];
            for (var until = DateTime.Now.AddMilliseconds(timeoutMs); DateTime.Now < until; Thread.Sleep(50))
            {
                if (tcgetattr(master, termios) == 0 && cfgetospeed(termios) == B19200 && (BitConverter.ToUInt32(termios, 12) & ICANON) == 0)
                    return true;
            }
            return false;
        }

        protected override int ReadSome(byte[] buffer, int timeoutMs)
        {
            var pfd = new[] { new PollFd { fd = master, events = POLLIN } };
            if (poll(pfd, (UIntPtr)1, timeoutMs) <= 0)
                return 0;
            int n = (int)read(master, buffer, (IntPtr)buffer.Length);
            return n <= 0 ? -1 : n;
        }

        public override void Send(byte[] message)
        {
            if ((int)write(master, message, (IntPtr)message.Length) != message.Length)
                throw new IOException("Write to the pseudo-terminal failed");
        }

        /// <summary>Closing the master drops what the PC has not read yet, so the line stays open until the PC
        /// closes its side (reading the master then fails), at most 5 seconds.</summary>
        public override void Dispose()
        {
            var buffer = new byte[1024];
            for (var until = DateTime.Now.AddSeconds(5); DateTime.Now < until && ReadSome(buffer, 100) >= 0; ) { }
            close(master);
        }

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const uint B19200 = 14, ICANON = 2;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern uint cfgetospeed(byte[] termios);
        [DllImport("libc")] private static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);
    }
}
