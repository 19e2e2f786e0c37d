using System;

namespace Telbebex.Pc2Pos.Infrastructure
{
    /// <summary>
    /// نوع واریز حسابها
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// This enum is public, so callers may rely on these numbers. Keep them unchanged.
        /// </summary>
        Single = 0x00,
        Share = 0x01,
    }

}
