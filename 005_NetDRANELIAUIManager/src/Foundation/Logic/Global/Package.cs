/*
 * Static helpers used around login and waiting: they resolve the server address from the user's
 * server.conf, test whether a book's database accepts a connection, and pause without stopping the
 * window message loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SqlServer.Data.SqlClient;

namespace Net.DRANELIA.Foundation.Logic.Global
{
    public static class Package
    {
        public static string GetServerAddress()
        {
            return Network.Server.GetServerAddress();
        }

        public static bool DBExists(string db)
        {
            return DBExists(GetServerAddress(), db);
        }

        /// <summary>آیا پایگاه داده دفتر روی سرور هست</summary>
        public static bool DBExists(string server, string db)
        {
            // A null or empty name counts as absent and never contacts the server.
            if (string.IsNullOrEmpty(db))
                return false;
            try
            {
                // The connection string comes from SharedObjects.GetConnectionString, which takes
                // the server from the same server.conf lookup. A SqlException on Open, such as for
                // a missing catalog or an unreachable server, yields false; other exceptions
                // propagate.
                using (SqlConnection con = new SqlConnection(SharedObjects.GetConnectionString(db)))
                {
                    con.Open();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>چند ثانیه درنگ با پاسخ گویی به پیام های پنجره</summary>
        public static void Delay(int seconds)
        {
            // Checks the clock every 50 ms and pumps window messages in between. A call with 3
            // returns after about 3 seconds while forms keep repainting; zero or negative seconds
            // return at once.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
