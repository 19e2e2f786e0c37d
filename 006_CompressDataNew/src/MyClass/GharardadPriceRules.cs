namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of Pardakht (contractor payments) rows; see PriceRules.
    /// The year is the period's, kept with the rules.
    /// The total price has no rial equivalent of its own.
    /// </summary>
    public class GharardadPriceRules : PriceRules
    {
        private readonly int _year;
        private Amount _total;
        private Amount _naKhales;
        private Amount _khales;

        public GharardadPriceRules(int year)
        {
            _year = year;
        }

        public GharardadPriceRules SetTotalPrice(string rial, string arz, string moadelRiali)
        {
            _total = Add("مبلغ کل قرارداد", rial, arz, null);
            return this;
        }

        public GharardadPriceRules SetNaKhalesPrice(string rial, string arz, string moadelRiali)
        {
            _naKhales = Add("مبلغ ناخالص", rial, arz, moadelRiali);
            return this;
        }

        public GharardadPriceRules SetKhalesPrice(string rial, string arz, string moadelRiali)
        {
            _khales = Add("مبلغ خالص", rial, arz, moadelRiali);
            return this;
        }

        protected override void Rules()
        {
            Required(_naKhales);
        }
    }
}
