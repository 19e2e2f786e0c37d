namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One checked row of table Saderat_Detail, kept in Global's accepted and rejected lists. The row
    /// number is nullable, as in the sibling detail classes.
    /// </summary>
    public class SaderatDetail
    {
        public int? Radiff
        {
            get;
            set;
        }
    }
}
