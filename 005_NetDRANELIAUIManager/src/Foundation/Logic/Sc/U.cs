namespace Net.DRANELIA.Foundation.Logic.Sc
{
    /// <summary>
    ///     کاربر
    /// </summary>
    public class U
    {
        /// <summary>عنوان کاربر: نام، نام خانوادگی یا نام کامل</summary>
        public enum TitleType
        {
            Name, FamilyName, Long
        }
    }
}
