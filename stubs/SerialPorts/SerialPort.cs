// Stand-in for System.IO.Ports.SerialPort: Mono's SerialPort has no ReceivedBytesThreshold, never raises
// DataReceived on Unix and cannot open a pseudo-terminal. Only the members PosClient (003) and 005's
// caller-ID port call, over the tty's file descriptor: Open puts the line in raw mode (8N1) at BaudRate
// (DataBits, Parity and StopBits are kept only), a reader thread keeps what arrives,
// and DataReceived is raised one call at a time when new bytes arrive, as on Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace SerialPorts
{
    /// <summary>
    /// Open starts two background threads tied to the descriptor. One polls it every 100 ms and
    /// appends what it reads to a shared buffer, waking blocked Read calls and signalling the other
    /// thread. That thread raises DataReceived once BytesToRead reaches ReceivedBytesThreshold.
    /// Both threads end when Close changes the stored descriptor, and the reader also ends when a
    /// read returns nothing or fails.
    /// </summary>
    public enum Parity { None = 0, Odd = 1, Even = 2, Mark = 3, Space = 4 }

    public enum StopBits { None = 0, One = 1, Two = 2, OnePointFive = 3 }

    public class SerialDataReceivedEventArgs : EventArgs { }

    public class SerialErrorReceivedEventArgs : EventArgs { }

    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialPort : IDisposable
    {
        public string PortName { get; set; }
        public int BaudRate { get; set; } = 9600;
        public int ReceivedBytesThreshold { get; set; } = 1;
        public int DataBits { get; set; } = 8;
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; } = StopBits.One;
        public int ReadTimeout { get; set; } = -1;
        public int WriteTimeout { get; set; } = -1;
        // A pseudo-terminal has no modem lines; the values are kept only.
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }

        public event EventHandler Disposed;
        public event SerialDataReceivedEventHandler DataReceived;

        private int fd = -1;
        private readonly List<byte> received = new List<byte>();
        private readonly AutoResetEvent arrived = new AutoResetEvent(false);

        public bool IsOpen { get { return fd >= 0; } }

        /// <summary>
        /// Gives the buffered count even when closed, unlike System.IO.Ports, which throws
        /// InvalidOperationException.
        /// </summary>
        public int BytesToRead { get { lock (received) return received.Count; } }

        /// <summary>
        /// The serial devices of this machine, pseudo-terminals (/dev/pts/N) included.
        /// </summary>
        public static string[] GetPortNames()
        {
            var names = new List<string>();
            foreach (var pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
                names.AddRange(Directory.GetFiles("/dev", pattern));
            if (Directory.Exists("/dev/pts"))
                names.AddRange(Directory.GetFiles("/dev/pts").Where(p => Path.GetFileName(p) != "ptmx"));
            return names.ToArray();
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            // Device paths are case-sensitive here: a name given in other case opens the listed device.
            string path = GetPortNames().FirstOrDefault(p => string.Equals(p, PortName, StringComparison.OrdinalIgnoreCase)) ?? PortName;
            int handle = open(path, O_RDWR | O_NOCTTY);
            if (handle < 0)
                throw new IOException(string.Format("Cannot open {0} (errno {1})", path, Marshal.GetLastWin32Error()));
            var termios = new byte[256];
            if (tcgetattr(handle, termios) != 0 || cfsetspeed(termios, Speed(BaudRate)) != 0)
            {
                close(handle);
                throw new IOException(string.Format("{0} is not a serial device", path));
            }
            cfmakeraw(termios);
            tcsetattr(handle, 0, termios);
            lock (received) received.Clear();
            fd = handle;
            new Thread(() => ReadLoop(handle)) { IsBackground = true }.Start();
            new Thread(() => EventLoop(handle)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Checks neither buffer, offset nor count, where System.IO.Ports throws
        /// ArgumentNullException or ArgumentOutOfRangeException.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            lock (received)
            {
                while (received.Count == 0)
                    if (!Monitor.Wait(received, ReadTimeout < 0 ? Timeout.Infinite : ReadTimeout))
                        throw new TimeoutException();
                int n = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, n);
                received.RemoveRange(0, n);
                return n;
            }
        }

        /// <summary>All that has arrived so far, as ASCII text (none: "").</summary>
        public string ReadExisting()
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            lock (received)
            {
                string text = System.Text.Encoding.ASCII.GetString(received.ToArray());
                received.Clear();
                return text;
            }
        }

        /// <summary>
        /// WriteTimeout is ignored, so no TimeoutException is thrown here, unlike System.IO.Ports.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            for (int done = 0; done < count; )
            {
                int n = (int)write(fd, data.Skip(done).ToArray(), (IntPtr)(count - done));
                if (n < 0)
                    throw new IOException(string.Format("Write to {0} failed (errno {1})", PortName, Marshal.GetLastWin32Error()));
                done += n;
            }
        }

        /// <summary>
        /// Raises no Disposed, unlike System.IO.Ports, whose Close disposes the port.
        /// </summary>
        public void Close()
        {
            int handle = fd;
            fd = -1;
            if (handle >= 0)
                close(handle);
        }

        public void Dispose()
        {
            Close();
            if (Disposed != null)
                Disposed(this, EventArgs.Empty);
        }

        private void ReadLoop(int handle)
        {
            var buffer = new byte[512];
            var pfd = new[] { new PollFd { fd = handle, events = POLLIN } };
            while (fd == handle)
            {
                if (poll(pfd, (UIntPtr)1, 100) <= 0)
                    continue;
                int n = (int)read(handle, buffer, (IntPtr)buffer.Length);
                if (n <= 0)
                    break;
                lock (received)
                {
                    received.AddRange(buffer.Take(n));
                    Monitor.PulseAll(received);
                }
                arrived.Set();
            }
        }

        private void EventLoop(int handle)
        {
            while (fd == handle)
            {
                if (arrived.WaitOne(100) && fd == handle && BytesToRead >= ReceivedBytesThreshold && DataReceived != null)
                    DataReceived(this, new SerialDataReceivedEventArgs());
            }
        }

        /// <summary>
        /// Only these five rates open, and any other makes Open throw ArgumentOutOfRangeException,
        /// while System.IO.Ports rejects only rates of zero or less.
        /// </summary>
        private static uint Speed(int baudRate)
        {
            switch (baudRate)
            {
                case 9600: return 13;
                case 19200: return 14;
                case 38400: return 15;
                case 57600: return 4097;
                case 115200: return 4098;
                default: throw new ArgumentOutOfRangeException("BaudRate");
            }
        }

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int optionalActions, byte[] termios);
        [DllImport("libc")] private static extern int cfsetspeed(byte[] termios, uint speed);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
    }
}
