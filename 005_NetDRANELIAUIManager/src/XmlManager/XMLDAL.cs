using System.Data;
using System.IO;
using System.Windows.Forms;

namespace XmlManager
{
    /// <summary>
    ///     خواندن پرونده های XML زیر پوشه برنامه
    /// </summary>
    public class XMLDAL
    {
        private readonly string _path;

        public XMLDAL(string relPath)
        {
            _path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, relPath.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>گزارش تماس ها از پرونده ثبت شناسه تماس گیرنده؛ null اگر پرونده نباشد</summary>
        public DataTable CreateCallerIdReport()
        {
            if (!File.Exists(_path))
                return null;
            DataSet ds = new DataSet();
            ds.ReadXml(_path);
            return ds.Tables.Count == 0 ? null : ds.Tables[0];
        }
    }
}
