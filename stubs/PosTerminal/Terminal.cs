// Stand-in for the bank card terminal that Telbebex.Pc2Pos drives (over TCP, where the terminal connects
// to the PC, or a serial line). It speaks the protocol as the library implements it: frames are
// STX, 2-byte BCD length, type, fields, ETX, LRC (XOR of everything after STX); ACK 0x06, NAK 0x15 and
// EOT 0x04 are single bytes. It swipes a card (0x89), checks and acknowledges the PC's amount request
// (0x91, single or split), answers with a result (0x92) and ends with EOT, or cancels with EOT.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace PosTerminal
{
    /// <summary>One link to the PC: sends a message, receives the next one (null when none came in time).</summary>
    public interface ILink : IDisposable
    {
        void Send(byte[] message);
        byte[] Receive(int timeoutMs);
    }

    public class Terminal
    {
        public const byte STX = 0x02, ETX = 0x03, EOT = 0x04, ACK = 0x06, NAK = 0x15;
        static int traceNumber;
        static readonly Random random = new Random();

        /// <summary>Card number sent in the swipe.</summary>
        public string Pan = "6037991234567890";
        /// <summary>"00" or another two-digit response code, "paid=AMOUNT" (pays another amount than asked),
        /// "cancel" (EOT instead of a result) or "badlrc" (the first swipe goes out with a wrong LRC).</summary>
        public string Outcome = "00";
        public string TerminalId = "10203040";
        /// <summary>Pause before each message, so the PC reads every message apart.</summary>
        public int Pace = 600;
        public Action<string> Say = Console.WriteLine;

        // What the terminal saw.
        public readonly List<byte> Replies = new List<byte>();
        public byte[] AmountFrame;
        public string Amount, AuthorizationId, TraceNumber, SerialId, Failure;
        public readonly List<string> Parts = new List<string>();

        /// <summary>Runs one transaction; returns false (and sets Failure) when the PC broke the protocol.</summary>
        public bool Run(ILink link)
        {
            try
            {
                byte[] swipe = Frame(0x89, Ascii(Pan.PadRight(20, 'F'), 20));
                if (Outcome == "badlrc")
                {
                    byte[] bad = (byte[])swipe.Clone();
                    bad[bad.Length - 1] ^= 0xFF;
                    Say("swipe " + Pan + " (wrong LRC)");
                    link.Send(bad);
                    Expect(link, NAK, 5000);
                    Thread.Sleep(Pace);
                }
                Say("swipe " + Pan);
                link.Send(swipe);
                Expect(link, ACK, 5000);

                byte[] request = link.Receive(120000);
                if (request == null)
                    return Fail("no amount request came");
                string problem = ReadAmountRequest(request);
                if (problem != null)
                {
                    link.Send(new[] { NAK });
                    return Fail("amount request refused: " + problem);
                }
                Say(string.Format("amount {0}{1}, authorization id {2}", Amount,
                    Parts.Count > 0 ? " in parts " + string.Join(" + ", Parts) : "", AuthorizationId));
                link.Send(new[] { ACK });
                Thread.Sleep(Pace);

                if (Outcome == "cancel")
                {
                    Say("cancelled");
                    link.Send(new[] { EOT });
                    return true;
                }
                string code = Outcome.Length == 2 ? Outcome : "00";
                string paid = Outcome.StartsWith("paid=") ? Outcome.Substring(5) : code == "00" ? Amount : "0";
                Say(string.Format("result {0}, paid {1}", code, paid));
                link.Send(Result(code, paid));
                Expect(link, ACK, 5000);
                Thread.Sleep(Pace);
                link.Send(new[] { EOT });
                Say("done");
                return true;
            }
            catch (Exception ex) when (ex is ProtocolException || ex is System.IO.IOException || ex is System.Net.Sockets.SocketException)
            {
                return Fail(ex.Message);
            }
        }

        bool Fail(string why)
        {
            Failure = why;
            Say("failed: " + why);
            return false;
        }

        void Expect(ILink link, byte expected, int timeoutMs)
        {
            byte[] reply = link.Receive(timeoutMs);
            if (reply == null || reply.Length != 1)
                throw new ProtocolException(string.Format("expected 0x{0:x2}, got {1}", expected, reply == null ? "nothing" : Hex(reply)));
            Replies.Add(reply[0]);
            Say(string.Format("PC: {0}", reply[0] == ACK ? "ACK" : reply[0] == NAK ? "NAK" : Hex(reply)));
            if (reply[0] != expected)
                throw new ProtocolException(string.Format("expected 0x{0:x2}, got 0x{1:x2}", expected, reply[0]));
        }

        /// <summary>Checks a 0x91 frame: 44 bytes, or 124 with ten 8-byte part slots before ETX whose sum is the total.</summary>
        string ReadAmountRequest(byte[] f)
        {
            AmountFrame = f;
            int n = f.Length;
            if (n != 44 && n != 124)
                return "length " + n;
            if (f[0] != STX || f[n - 2] != ETX || f[3] != 0x91)
                return "not an amount request: " + Hex(f);
            if (Bcd(f, 1, 2) != "0039")
                return "length field " + Hex(f.Skip(1).Take(2).ToArray());
            if (Lrc(f, 1, n - 2) != f[n - 1])
                return "wrong LRC";
            AuthorizationId = Encoding.ASCII.GetString(f, 35, 6);
            if (!AuthorizationId.All(char.IsDigit))
                return "authorization id " + Hex(f.Skip(35).Take(6).ToArray());
            string total = Bcd(f, 8, 8);
            if (!total.All(char.IsDigit) || decimal.Parse(total) == 0)
                return "amount " + total;
            Amount = total.TrimStart('0');
            if (n == 124)
            {
                decimal sum = 0;
                for (int slot = 42; slot < 122; slot += 8)
                {
                    string part = Bcd(f, slot, 8);
                    if (!part.All(char.IsDigit))
                        return "part " + part;
                    if (decimal.Parse(part) > 0)
                        Parts.Add(part.TrimStart('0'));
                    sum += decimal.Parse(part);
                }
                if (sum != decimal.Parse(total))
                    return string.Format("parts add up to {0}, not {1}", sum, Amount);
            }
            return null;
        }

        /// <summary>The 0x92 result: code at 5, trace number at 27, paid amount at 33, PAN at 51,
        /// terminal id at 71, serial id at 82.</summary>
        byte[] Result(string code, string paid)
        {
            TraceNumber = (Interlocked.Increment(ref traceNumber) % 1000000).ToString("000000");
            lock (random) SerialId = random.Next(1000000).ToString("000000");
            var fields = new byte[81];  // offsets 4 to 84
            Array.Copy(Ascii(code, 2), 0, fields, 1, 2);
            Array.Copy(Ascii(TraceNumber, 6), 0, fields, 23, 6);
            Array.Copy(ToBcd(paid, 8), 0, fields, 29, 8);
            Array.Copy(Ascii(Pan.PadRight(20, 'F'), 20), 0, fields, 47, 20);
            Array.Copy(Ascii(TerminalId, 8), 0, fields, 67, 8);
            Array.Copy(ToBcd(SerialId, 3), 0, fields, 78, 3);
            return Frame(0x92, fields);
        }

        /// <summary>STX, BCD count of the bytes from the type up to ETX, type, fields, ETX, LRC.</summary>
        public static byte[] Frame(byte type, byte[] fields)
        {
            var f = new byte[fields.Length + 6];
            f[0] = STX;
            Array.Copy(ToBcd((fields.Length + 1).ToString(), 2), 0, f, 1, 2);
            f[3] = type;
            Array.Copy(fields, 0, f, 4, fields.Length);
            f[f.Length - 2] = ETX;
            f[f.Length - 1] = Lrc(f, 1, f.Length - 2);
            return f;
        }

        static byte Lrc(byte[] f, int from, int to)
        {
            byte lrc = 0;
            for (int i = from; i <= to; i++)
                lrc ^= f[i];
            return lrc;
        }

        static byte[] Ascii(string s, int size)
        {
            var b = new byte[size];
            Encoding.ASCII.GetBytes(s, 0, Math.Min(s.Length, size), b, 0);
            return b;
        }

        /// <summary>Packed BCD, right-aligned in size bytes.</summary>
        static byte[] ToBcd(string digits, int size)
        {
            var b = new byte[size];
            digits = digits.PadLeft(size * 2, '0');
            if (digits.Length > size * 2 || !digits.All(char.IsDigit))
                throw new ArgumentException("not " + size * 2 + " digits: " + digits);
            for (int i = 0; i < size; i++)
                b[i] = (byte)((digits[2 * i] - '0') << 4 | (digits[2 * i + 1] - '0'));
            return b;
        }

        static string Bcd(byte[] f, int offset, int size)
        {
            var sb = new StringBuilder();
            for (int i = offset; i < offset + size; i++)
                sb.Append("0123456789ABCDEF"[f[i] >> 4]).Append("0123456789ABCDEF"[f[i] & 15]);
            return sb.ToString();
        }

        public static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", "").ToLowerInvariant();
        }

        class ProtocolException : Exception
        {
            public ProtocolException(string message) : base(message) { }
        }
    }
}
