namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One checked row of table Bime_Detail, kept in Global's accepted and rejected lists. The row
    /// number is nullable, as in the sibling detail classes.
    /// </summary>
    public class BimeDetail
    {
        public int? Radiff
        {
            get;
            set;
        }
    }
}
