using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// رسانه‌ی ارتباطی با پایانه‌ی فروش
    /// </summary>
    public enum MediaType
    { 
        /// <summary>
        /// Values start at 1, so an unset MediaType field holds 0, which matches neither RS232 nor
        /// LAN.
        /// </summary>
        RS232 = 0x0001,
        LAN = 0x0002,
    }

    /// <summary>
    /// زبان فارسی یا انگلیسی
    /// </summary>
    public enum ClientLanguage
    { 
        /// <summary>
        /// Language crosses COM as this integer. An unset field holds 0, which reads as Persian, so
        /// keep Persian at zero.
        /// </summary>
        Persian =0,
        English = 1,
    }

    /// <summary>
    /// رابط کاربر سرویس نصب و استفاده از کتابخانه
    /// </summary>
    [ComVisible(true)]
    [Guid("5D1DE095-0620-4B3D-ABB1-610039AB9C22")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPosClientBase
    {
        /// <summary>
        /// <para>مقدار دهی پیکربندی و ارتباط با پایانه فروش</para>
        /// </summary>
        void PosClientInitialize();

        /// <summary>
        /// <para>دریافت و تنظیم، پورت ارتباطی با پایانه فروش</para>
        /// </summary>
        string PortName { get; set; }

        /// <summary>
        /// <para>دریافت و تنظیم، پورت گوش دادن به دستگاه</para>
        /// </summary>
        int ListenPort { get; set; }

        /// <summary>
        /// <para>انتظار شروع تراکنش</para>
        /// </summary>
        bool WaitForPos();

        /// <summary>
        /// <para>ارسال مبلغ به دستگاه</para>
        /// </summary>
        bool SendAmount(string amount, string authorizationId);

        /// <summary>
        /// <para>دریافت و تنظیم، زبان</para>
        /// </summary>
        ClientLanguage Language { get; set; }
    }
}
