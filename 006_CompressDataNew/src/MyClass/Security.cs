using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Session state handed from the validation forms to the send forms (period, counts and
    /// sums), the signed-in taxpayer filled by Login, and the client details and payload
    /// encryption the send forms pass to the tax service. Index.resetParameteres clears it.
    /// </summary>
    public class Security
    {
        public static string _Sal = "";
        public static string _FaslYaMah = "";
        public static string _NoeEtelaat = "";
        public static int _Tedad;
        public static int _Tedad_Sent;

        public static decimal _Mablagh;
        public static decimal _MAA;
        public static decimal _ASH;
        public static decimal _MM;
        public static decimal _MB;
        public static decimal _AAB;
        public static decimal _AB;
        public static decimal _MMB;
        public static decimal _NaKhales;
        public static decimal _Khales;
        public static decimal _NaKhales_Bargashti;
        public static decimal _Khales_Bargashti;

        public static string DbPath = "";

        // The taxpayer the tax service accepted at sign-in.
        public static string UserName = "";
        public static string NationalCode = "";
        public static string tprId = "";
        public static string postalCode = "";
        public static string provision = "";

        /// <summary>
        /// The key both this program and the tax service derive; the service decrypts each
        /// payload group with it.
        /// </summary>
        private const string PayloadKey = "CompressDataNew.TTMS.SentData";

        /// <summary>
        /// AES-256-CBC of the UTF-8 text under the shared key, a fresh IV in front, as Base64
        /// (which holds no '!', so the "!IROW!" row markers stay unambiguous). Null encrypts as "".
        /// </summary>
        public string EncryptMethod(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(PayloadKey));
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
                        cs.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// The first IPv4 address of this machine that is not loopback, else 127.0.0.1.
        /// </summary>
        public string GetIp()
        {
            try
            {
                IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
                if (ip != null)
                    return ip.ToString();
            }
            catch (Exception)
            {
            }
            return IPAddress.Loopback.ToString();
        }

        /// <summary>
        /// The hardware address of the first network card that is up and not loopback, as twelve
        /// hex digits; "" when there is none.
        /// </summary>
        public string GetSystemMACID()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up
                                     && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                                     && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        public string GetComputerName()
        {
            return Environment.MachineName;
        }
    }
}
