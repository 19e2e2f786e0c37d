/*
 * Static helpers for packing digit strings into nibble bytes (BCD) and unpacking them again,
 * computing an XOR checksum over a byte array, masking 16- and 19-character card numbers, and
 * rendering bytes as lowercase hex. The two shorter StringToBCD overloads size a buffer and
 * delegate to the four-argument version, which ORs each digit's nibble into a caller-supplied
 * array at an offset, so the bytes it writes to must start out zero. BCDToString and BCDToString2
 * read nibbles back using the same position and padding rules.
 */
using System;
using System.Linq;
using System.Text;
using log4net.Config;
using log4net;

namespace Infrastructure
{
    public static class Utility
    {
       
        /// <summary>
        /// XORs every byte together. An empty array returns 0. Example: {0x02, 0x31, 0x03} gives
        /// 0x02^0x31 = 0x33, then 0x33^0x03 = 0x30.
        /// </summary>
        public static byte GetLRC(byte[] input)
        {
            byte lrc = 0;
            int count = 0;
            int inCounter = 0;
            count = input.Length;

            while (count > 0)
            {
                lrc = (byte)(lrc ^ input[inCounter++]);
                count--;
            }
            return lrc;
        }

        /// <summary>
        /// Accepts only ASCII '0'-'9' (0-9) and uppercase 'A'-'F' (10-15). Lowercase letters and
        /// all other characters throw. Example: 'C' (67) gives 10 + 67 - 65 = 12.
        /// </summary>
        public static byte GetDigit(byte b)
        {
            if (b >= '0' && b <= '9')
                return (byte)(b - '0');
            if (b >= 'A' && b <= 'F')
                return (byte)(10 + b - 'A');
            throw new Exception("Invalid Hex String");
        }

        /// <summary>
        /// Allocates ceil(length/2) bytes, all zero, which the packing loop needs. Example: "12345"
        /// packs to 01 23 45 with padLeft, or to 12 34 50 without.
        /// </summary>
        public static byte[] StringToBCD(string s, bool padLeft)
        {

            int sLen = s.Length;


            byte[] d = new byte[(sLen + 1) / 2];
            return StringToBCD(s, padLeft, d, 0);
        }

        /// <summary>
        /// Right-aligns the packed digits in an outputLen-byte array with zero bytes in front. An
        /// outputLen smaller than the packed size is raised to that size. Example: "123", padLeft
        /// true, outputLen 4 gives 00 00 01 23.
        /// </summary>
        public static byte[] StringToBCD(string s, bool padLeft, int outputLen)
        {
            int sLen = s.Length;
            if (outputLen < ((sLen + 1) / 2))
                outputLen = (sLen + 1) / 2;

            byte[] d = new byte[(sLen + 1) / 2];
            byte[] ret = new byte[outputLen];
            d = StringToBCD(s, padLeft, d, 0);
            Array.Copy(d, 0, ret, outputLen - d.Length, d.Length);
            return ret;
        }

        /// <summary>
        /// Digit k lands at position i = k + startPos: byte offset + i/2, high nibble when i is
        /// even, low nibble when odd. An odd-length string with padLeft starts at position 1,
        /// leaving the first high nibble as a leading zero. Otherwise the final low nibble is left
        /// untouched. Nibbles are ORed in, so d needs offset + (length+1)/2 bytes, zero where
        /// digits go.
        /// </summary>
        public static byte[] StringToBCD(string s, bool padLeft, byte[] d, int offset)
        {
            int sLen = s.Length;
            int startPos;

            if ((sLen % 2 == 1) && (true == padLeft))
            {
                startPos = 1;
            }
            else
            {
                startPos = 0;
            }

            for (int i = startPos; i < (sLen + startPos); i++)
            {
                d[offset + (i >> 1)] |= (byte)(GetDigit((byte)s[i - startPos])
                    << ((((i & 1) == 1) ? 0 : 4)));
            }

            return d;
        }

        /// <summary>
        /// Performs the same packing as the four-argument StringToBCD, with each step held in a
        /// named local.
        /// </summary>
        public static byte[] StringToBCD2(string s, bool padLeft, byte[] d, int offset)
        {
            int sLen = s.Length;
            int startPos = (sLen % 2) == 1 && padLeft == true ? 1 : 0;

            for (int i = startPos; i < (sLen + startPos); i++)
            {
                int dOfs = offset + (i >> 1);
                var dat = d[dOfs];
                byte digitV = GetDigit((byte)s[i - startPos]);
                byte maskedDigit = (byte)((i & 1) == 1 ? digitV : digitV << 4);
                d[dOfs] = (byte)(dat | maskedDigit);
            }

            return d;
        }

        /// <summary>
        /// Reads len nibbles starting at b[offset], high nibble first, using the same padLeft rule
        /// as the packer. Each nibble n becomes the character '0' + n, so values 10-15 come out as
        /// the six ASCII characters that follow '9'. Example: {0x01, 0x23}, len 3, padLeft true
        /// gives "123".
        /// </summary>
        public static string BCDToString(byte[] b, int offset, int len, bool padLeft)
        {
            StringBuilder sb = new StringBuilder(len);
            int startPos = ((len % 2) == 1) && (true == padLeft) ? 1 : 0;

            for (int i = startPos; i < (len + startPos); i++)
            {
                int shift = ((i & 1) == 1) ? 0 : 4;
                char c = (char)(((b[offset + (i >> 1)] >> shift) & 0x0f) + '0');
                if (c == 'd')
                    c = '=';
                sb.Append(Char.ToUpper(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Uses the same nibble-decoding loop as BCDToString, with no character substitution.
        /// </summary>
        public static string BCDToString2(byte[] b, int offset, int len, bool padLeft)
        {
            StringBuilder sb = new StringBuilder(len);
            int startPos = ((len % 2) == 1) && (true == padLeft) ? 1 : 0;

            for (int i = startPos; i < (len + startPos); i++)
            {
                int shift = ((i & 1) == 1) ? 0 : 4;
                char c = (char)(((b[offset + (i >> 1)] >> shift) & 0x0f) + '0');
                sb.Append(Char.ToUpper(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Keeps the first six characters and the last four, joined by "-**-". Example:
        /// "1234567890123456" gives "123456-**-3456". For 19 characters ending in "000", the zeros
        /// are skipped and characters 12-15 are shown instead. Any other length is returned
        /// unchanged. A null pan throws on Length.
        /// </summary>
        public static string GetMasked(this string pan)
        {
            if (pan.Length == 16)
            {
                return pan.Substring(0, 6) + "-**-" + pan.Substring(pan.Length - 4, 4);
            }
            else if (pan.Length == 19)
            {
                if (pan.Substring(16, 3) != "000")
                {
                    return pan.Substring(0, 6) + "-**-" + pan.Substring(pan.Length - 4, 4);
                }
                else
                {
                    return pan.Substring(0, 6) + "-**-" + pan.Substring(pan.Length - 7, 4);
                }
            }
            return pan;
        }

        /// <summary>
        /// Emits two lowercase hex characters per byte, high nibble first. Example: {0x0A, 0xF3}
        /// gives "0af3". An empty array gives "".
        /// </summary>
        public static string hexString(byte[] b)
        {
            StringBuilder sb = new StringBuilder(b.Length * 2);

            for (int i = 0; i < b.Length; i++)
            {
                char c0 = (char)(((b[i] >> 4) & 0xf) + '0');
                char c1 = (char)(((b[i] >> 0) & 0xf) + '0');
                // A nibble above 9 first lands past '9' and is shifted down to the letters. For
                // 10: ':' (58) - 57 + 65 - 1 = 65, which is 'A'.
                c0 = (char)(c0 <= '9' ? c0 : c0 - '9' + 'A' - 1);
                c1 = (char)(c1 <= '9' ? c1 : c1 - '9' + 'A' - 1);
                sb.Append(Char.ToLower(c0));
                sb.Append(Char.ToLower(c1));
            }
            return sb.ToString();
        }
    }
}
