/*
 * Runs the app as a single instance: the assembly's GUID names a machine-wide mutex, a second copy
 * shows an error and exits, otherwise certificate checking is set and the Entekhab form runs.
 */
using System;
using System.Data;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;

namespace CompressDataNew
{
    internal static class Program
    {


        static System.Net.Security.RemoteCertificateValidationCallback si;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Index 0 assumes the assembly has a GuidAttribute; without one this throws before any
            // mutex exists.
            string sguid = ((GuidAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), false).GetValue(0)).Value.ToString();
            using (Mutex m = new Mutex(false, "Global\\" + sguid))
            {
                // A zero timeout makes this a non-blocking test.
                if (!m.WaitOne(0, false))
                {

                    MessageBox.Show("یک نسخه از نرم افزار فقط می تواند باز باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The added callback accepts a server certificate only when SslPolicyErrors is
                // None.
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback((object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);

                // Runs inside the using block so the mutex stays held until the form's message
                // loop ends.
                Application.Run(new Entekhab());

            }
        }
    }
}
