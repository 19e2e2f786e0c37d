using System.IO;
using System.Windows.Forms;

namespace Net.DRANELIA.Foundation.Logic.Network
{
    /// <summary>
    ///     نشانی سرور پایگاه داده؛ در پرونده server.conf کاربر نگه داشته می شود
    /// </summary>
    public static class Server
    {
        private static string ConfPath
        {
            get { return Path.Combine(Application.UserAppDataPath, "server.conf"); }
        }

        /// <summary>"localhost" یا نام سرور</summary>
        public static string GetServerAddress()
        {
            if (File.Exists(ConfPath))
            {
                string s = File.ReadAllText(ConfPath).Trim();
                if (s != "")
                    return s;
            }
            return "localhost";
        }

        public static void SetServerAddress(string address)
        {
            File.WriteAllText(ConfPath, address.Trim());
        }
    }
}
