namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// لیست پیغام های ارسالی و دریافتی
    /// </summary>
    enum MessageState
    {
        Msg0x89 = 0x89,
        Msg0x91 = 0x91,
        Msg0x92 = 0x92,
        /// <summary>
        /// Ack, EOT and Nak use the ASCII control codes 0x06, 0x04 and 0x15.
        /// </summary>
        MsgAck = 0x06,
        MsgEOT = 0x04,
        MsgNak = 0x15,
    }
}
