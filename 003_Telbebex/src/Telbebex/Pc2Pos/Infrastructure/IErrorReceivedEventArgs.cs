using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// COM clients reach ErrorCode and ErrorDescription through IDispatch by DispIds 1 and 2, so
    /// keep those numbers stable.
    /// </summary>
    [ComVisible(true)]
    [Guid("47BF47A5-0214-45AD-8494-BCF4E226B711")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IErrorReceivedEventArgs
    {
        /// <summary>
        /// کد خطای بروز کرده
        /// </summary>
        [DispIdAttribute(1)]
        string ErrorCode { get; set; }

        /// <summary>
        /// توضیح خطای رخ داده
        /// </summary>
        [DispIdAttribute(2)]
        string ErrorDescription { get; set; }
    }
}
