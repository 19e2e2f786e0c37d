namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Holds one rejected row for display. Radif and the copied name and price fields are typed
    /// object, so they can hold raw cell content such as text that did not parse as a number.
    /// DecError holds the message that explains the rejection. Note that the row number here is
    /// spelled Radif, while BarDetail spells it Radiff.
    /// </summary>
    public class BarDetailError
    {
        /// <summary>
        /// ردیف
        /// </summary>
        public object Radif { get; set; }

        /// <summary>
        /// نام شخص حقیقی/موسسه یا شرکت تابع تعهدات ارزی خریدار
        /// </summary>
        public object G_LastNameSherkatName { get; set; }

        /// <summary>
        /// نام شخص حقیقی/موسسه یا شرکت تابع تعهدات ارزی فروشنده
        /// </summary>
        public object F_LastNameSherkatName { get; set; }

        /// <summary>
        /// قیمت پایه
        /// </summary>
        public object Price { get; set; }

        /// <summary>
        /// قیمت پایه به ارز
        /// </summary>
        public object Com_Price { get; set; }

        /// <summary>
        /// پیام خطا
        /// </summary>
        public string DecError { get; set; }
    }
}
