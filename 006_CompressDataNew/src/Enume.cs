namespace CompressDataNew
{
    /// <summary>
    /// Named indexes of the entry forms' combos. ArzeMoadelType is the index of the "rial /
    /// currency" choice (0 is rial): 1 rial equivalent only, 2 and 3 the two currency kinds. KalaKhadamatType
    /// is the index of the goods-or-service choice (0 is goods).
    /// </summary>
    public static class Enume
    {
        public enum ArzeMoadelType
        {
            ArzBarabari = 1,
            Arz1 = 2,
            Arz2 = 3
        }

        public enum KalaKhadamatType
        {
            Service = 1
        }
    }
}
