using System.IO;
using System.Windows.Forms;

namespace Net.Landedor.Utils
{
    public class GlobalClass
    {
        /// <summary>
        /// The full path of a file under the install folder, e.g. "Image\arr_003.png" gives
        /// "<startup>/Image/arr_003.png" on Linux. A rooted path stays where it is.
        /// </summary>
        public static string GetRealPath(string path)
        {
            string local = path.Replace('\\', Path.DirectorySeparatorChar);
            if (Path.IsPathRooted(local))
            {
                return local;
            }
            return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, local);
        }
    }
}
