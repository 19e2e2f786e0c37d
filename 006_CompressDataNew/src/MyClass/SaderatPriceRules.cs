/*
 * Collects the export amounts through chained setters, and Add parses each one as soon as it is
 * set. Validate then applies Rules, where the book-value amount is required and bounds the
 * deductions. The licence amount, the VAT and both levies get only Add's number checks.
 */
namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of Saderat (exports) rows; see PriceRules.
    /// checkTakhfif is false for the sale kind whose discount is not checked.
    /// </summary>
    public class SaderatPriceRules : PriceRules
    {
        /// <summary>
        /// This is set by the constructor only. When false, the discount still goes through Add's
        /// number checks but is never compared.
        /// </summary>
        private readonly bool _checkTakhfif;
        private Amount _dafater;
        private Amount _parvane;
        private Amount _takhfif;
        private Amount _maksoore;
        private Amount _maliat;
        private Amount _avarez;
        private Amount _sayer;

        public SaderatPriceRules(bool checkTakhfif)
        {
            _checkTakhfif = checkTakhfif;
        }

        public SaderatPriceRules SetPriceDafater(string rial, string arz, string moadelRiali)
        {
            _dafater = Add("مبلغ طبق دفاتر", rial, arz, moadelRiali);
            return this;
        }

        public SaderatPriceRules SetPriceParvane(string rial, string arz, string moadelRiali)
        {
            _parvane = Add("مبلغ مطابق پروانه", rial, arz, moadelRiali);
            return this;
        }

        public SaderatPriceRules SetTakhfif(string rial, string arz, string moadelRiali)
        {
            _takhfif = Add("تخفیف", rial, arz, moadelRiali);
            return this;
        }

        public SaderatPriceRules SetMaksoore(string rial, string arz, string moadelRiali)
        {
            _maksoore = Add("مالیات مکسوره", rial, arz, moadelRiali);
            return this;
        }

        public SaderatPriceRules SetMaliat(string rial, string arz)
        {
            _maliat = Add("مالیات ارزش افزوده", rial, arz, null);
            return this;
        }

        public SaderatPriceRules SetAvarez(string rial, string arz)
        {
            _avarez = Add("عوارض ارزش افزوده", rial, arz, null);
            return this;
        }

        public SaderatPriceRules SetSayerAvarez(string rial, string arz)
        {
            _sayer = Add("سایر عوارض", rial, arz, null);
            return this;
        }

        protected override void Rules()
        {
            Required(_dafater);
            // Rial equivalents are compared only when both setters were given a non-null
            // equivalent, since NotAbove skips the equivalent otherwise.
            if (_checkTakhfif)
                NotAbove(_takhfif, _dafater);
            // This runs whatever checkTakhfif says. For example, withheld 0 against an empty book
            // amount reads as 0 > 0 and passes.
            NotAbove(_maksoore, _dafater);
        }
    }
}
