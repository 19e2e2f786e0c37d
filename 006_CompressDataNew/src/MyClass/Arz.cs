namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One row of table Arz: a currency code and its name.
    /// </summary>
    public class Arz
    {
        public string ArzCode
        {
            get;
            set;
        }
        public string ArzName
        {
            get;
            set;
        }
    }
}
