/*
 * Builds the purchase checks the same chained way as the other rule sets, with the year given at
 * construction for the levy rule. Rules requires the price, bounds the discount and the withheld
 * tax by it, and rejects a levy the year does not allow.
 */
namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of Kharid (purchases) rows; see PriceRules.
    /// The year decides whether the VAT levy may be given.
    /// </summary>
    public class KharidPriceRules : PriceRules
    {
        private readonly int _year;
        private Amount _price;
        private Amount _takhfif;
        private Amount _maksoore;
        private Amount _maliat;
        private Amount _avarez;
        private Amount _sayer;

        public KharidPriceRules(int year)
        {
            _year = year;
        }

        public KharidPriceRules SetPrice(string rial, string arz, string moadelRiali)
        {
            _price = Add("مبلغ", rial, arz, moadelRiali);
            return this;
        }

        public KharidPriceRules SetTakhfif(string rial, string arz, string moadelRiali)
        {
            _takhfif = Add("تخفیف", rial, arz, moadelRiali);
            return this;
        }

        public KharidPriceRules SetMaksoore(string rial, string arz, string moadelRiali)
        {
            _maksoore = Add("مالیات مکسوره", rial, arz, moadelRiali);
            return this;
        }

        public KharidPriceRules SetMaliat(string rial, string arz)
        {
            _maliat = Add("مالیات ارزش افزوده", rial, arz, null);
            return this;
        }

        public KharidPriceRules SetAvarez(string rial, string arz)
        {
            _avarez = Add("عوارض ارزش افزوده", rial, arz, null);
            return this;
        }

        public KharidPriceRules SetSayerAvarez(string rial, string arz)
        {
            _sayer = Add("سایر عوارض", rial, arz, null);
            return this;
        }

        protected override void Rules()
        {
            Required(_price);
            NotAbove(_takhfif, _price);
            // The check runs per currency, so withheld tax of 100 in currency against a price of
            // 80 in currency fails even when the rial parts fit.
            NotAbove(_maksoore, _price);
            // When FullMethod does not show the levy for this year, any nonzero rial or currency
            // levy is an error. An empty or zero levy, or one never set, passes.
            NoAvarez(_year, _avarez);
        }
    }
}
