/*
 * Collects the import amounts through chained setters, with Add parsing each as it is set.
 * Validate then applies Rules, which requires the book-value amount and uses it as the ceiling of
 * the discount and the withheld tax. The licence amount, VAT and levies get only Add's number
 * checks.
 */
namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of Varedat (imports) rows; see PriceRules.
    /// checkTakhfif is false for the sale kind whose discount is not checked.
    /// </summary>
    public class VaredatPriceRules : PriceRules
    {
        /// <summary>
        /// This is fixed at construction. False skips only the discount comparison, not the
        /// discount's number checks.
        /// </summary>
        private readonly bool _checkTakhfif;
        private Amount _dafater;
        private Amount _parvane;
        private Amount _takhfif;
        private Amount _maksoore;
        private Amount _maliat;
        private Amount _avarez;
        private Amount _sayer;

        public VaredatPriceRules(bool checkTakhfif)
        {
            _checkTakhfif = checkTakhfif;
        }

        public VaredatPriceRules SetPriceDafater(string rial, string arz, string moadelRiali)
        {
            _dafater = Add("مبلغ طبق دفاتر", rial, arz, moadelRiali);
            return this;
        }

        public VaredatPriceRules SetPriceParvane(string rial, string arz, string moadelRiali)
        {
            _parvane = Add("مبلغ مطابق پروانه", rial, arz, moadelRiali);
            return this;
        }

        public VaredatPriceRules SetTakhfif(string rial, string arz, string moadelRiali)
        {
            _takhfif = Add("تخفیف", rial, arz, moadelRiali);
            return this;
        }

        public VaredatPriceRules SetMaksoore(string rial, string arz, string moadelRiali)
        {
            _maksoore = Add("مالیات مکسوره", rial, arz, moadelRiali);
            return this;
        }

        public VaredatPriceRules SetMaliat(string rial, string arz)
        {
            _maliat = Add("مالیات ارزش افزوده", rial, arz, null);
            return this;
        }

        public VaredatPriceRules SetAvarez(string rial, string arz)
        {
            _avarez = Add("عوارض ارزش افزوده", rial, arz, null);
            return this;
        }

        public VaredatPriceRules SetSayerAvarez(string rial, string arz)
        {
            _sayer = Add("سایر عوارض", rial, arz, null);
            return this;
        }

        protected override void Rules()
        {
            // This reports only when the book amount was set and both its rial and currency texts
            // are empty after trimming. A setter that was never called gives no message.
            Required(_dafater);
            if (_checkTakhfif)
                NotAbove(_takhfif, _dafater);
            // Each currency is compared on its own, so withheld 50 rial against a book amount of
            // 40 rial fails even when the currency parts fit.
            NotAbove(_maksoore, _dafater);
        }
    }
}
