namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of Daryaft (employer side of contracts) rows; see PriceRules.
    /// The total price has no rial equivalent of its own.
    /// </summary>
    public class DaryaftGharardadPriceRules : PriceRules
    {
        private Amount _total;
        private Amount _naKhales;
        private Amount _khales;

        public DaryaftGharardadPriceRules SetTotalPrice(string rial, string arz, string moadelRiali)
        {
            _total = Add("مبلغ کل قرارداد", rial, arz, null);
            return this;
        }

        public DaryaftGharardadPriceRules SetNaKhalesPrice(string rial, string arz, string moadelRiali)
        {
            _naKhales = Add("مبلغ ناخالص", rial, arz, moadelRiali);
            return this;
        }

        public DaryaftGharardadPriceRules SetKhalesPrice(string rial, string arz, string moadelRiali)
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
