namespace Net.DRANELIA.Foundation.Logic.Accounting.UParam
{
    /// <summary>
    ///     پارامترهای گزارش های کالا: بازه تاریخ (yyyymmdd) و سطح حساب و کالا
    /// </summary>
    public class ListSale_Data
    {
        public int FromIDate;
        public int ToIDate;
        public bool HasIDate;
        public int ExternalLevel;
        public int InternalLevel;
    }
}
