using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// سازگاری رابط کاربری کتابخانه با مدل زبانی کام
    /// </summary>
    [ComVisible(true)]
    [Guid("47C976E0-C208-4740-AC42-41212D3C3422")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPosClientEventBase
    {
        /// <summary>
        /// اتفاقی که در صورت خواندن کارت رخ خواهد داد
        /// </summary>
        [DispIdAttribute(1)]
        void CardSwiped(IPCPOS sender, CardSwipedEventArgs e);

        /// <summary>
        /// اتفاقی که در صورت بروز خطا رخ خواهد داد
        /// </summary>
        [DispIdAttribute(2)]
        void ErrorReceived(IPCPOS sender, ErrorReceivedEventArgs e);

        /// <summary>
        /// نتیجه دریافتی از پایانه
        /// </summary>
        [DispIdAttribute(3)]
        void PosResultReceived(IPCPOS sender, PosResultEventArgs e);
    }
}
