namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One checked row of table Pardakht_Detail, kept in Global's accepted and rejected lists. The row
    /// number is nullable, as in the sibling detail classes.
    /// </summary>
    public class PardakhtDetail
    {
        public int? Radiff
        {
            get;
            set;
        }
    }
}
