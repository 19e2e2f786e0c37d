using System;
using System.Runtime.InteropServices;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// This is a dispatch interface, so COM clients bind to each property by its DispId, 1 to 10.
    /// New members need new numbers, and existing numbers must not move. Every value here,
    /// including the amount and the date, is a string, so any numeric or date use needs parsing by
    /// the caller.
    /// </summary>
    [ComVisible(true)]
    [Guid("F86EB401-381D-4CC2-8802-3D0684520F11")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPosResultEventArgs
    {
        /// <summary>
        /// <para>نتیجه تراکنش موفق است یا ناموفق</para>
        /// </summary>
        [DispIdAttribute(1)]
        bool IsSuccessful { get; set; }

        /// <summary>
        /// <para>شماره مرجع در سایت پرداخت الکترونیک</para>
        /// </summary>
        [DispIdAttribute(2)]
        string AuthorizationId { get; set; }

        /// <summary>
        /// <para>کد پاسخ حاصله</para>
        /// </summary>
        [DispIdAttribute(3)]
        string ResponseCode { get; set; }

        /// <summary>
        /// <para>توضیح پاسخ حاصله</para>
        /// </summary>
        [DispIdAttribute(4)]
        string ResponseDescription { get; set; }

        /// <summary>
        /// <para>مبلغ تراکنش</para>
        /// </summary>
        [DispIdAttribute(5)]
        string PaidAmount { get; set; }

        /// <summary>
        /// <para>شماره سند</para>
        /// </summary>
        [DispIdAttribute(6)]
        string TraceNumber { get; set; }

        /// <summary>
        /// <para>شماره پیگیری</para>
        /// </summary>
        [DispIdAttribute(7)]
        string SerialId { get; set; }

        /// <summary>
        /// <para>تاریخ تراکنش</para>
        /// </summary>
        [DispIdAttribute(8)]
        string TxnDate { get; set; }

        /// <summary>
        /// <para>شماره کارت</para>
        /// </summary>
        [DispIdAttribute(9)]
        string ReturnPAN { get; set; }

        /// <summary>
        /// <para>شماره ترمنال</para>
        /// </summary>
        [DispIdAttribute(10)]
        string TerminalID { get; set; }
        
    }
}
