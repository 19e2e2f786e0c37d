using log4net;

namespace Infrastructure
{
    /// <summary>
    /// <para>ابزار ثبت وقایع در لاگ</para>
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// <para>شئ ثبت وقایع عمومی</para>
        /// </summary>
        public static readonly ILog DebugLog = LogManager.GetLogger("DebugLogger");
        /// <summary>
        /// <para>شئ ثبت وقایع تراکنش</para>
        /// </summary>
        public static readonly ILog TxnLog = LogManager.GetLogger("TxnLogger");
        /// <summary>
        /// <para>شئ ثبت وقایع خطا</para>
        /// </summary>
        public static readonly ILog ErrorLog = LogManager.GetLogger("ErrorLogger");
    }
}
