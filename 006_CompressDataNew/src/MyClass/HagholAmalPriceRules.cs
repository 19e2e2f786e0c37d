/*
 * Chained setters turn each commission-trade amount into an Amount through Add, which records
 * number errors at once. Validate then runs Rules, which requires the price and keeps the discount
 * within it.
 */
namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of HagholAmalKari (commission trade) rows; see PriceRules.
    /// </summary>
    public class HagholAmalPriceRules : PriceRules
    {
        private Amount _price;
        private Amount _takhfif;
        private Amount _maliat;
        private Amount _avarez;
        private Amount _sayer;

        public HagholAmalPriceRules SetPrice(string rial, string arz, string moadelRiali)
        {
            _price = Add("مبلغ", rial, arz, moadelRiali);
            return this;
        }

        public HagholAmalPriceRules SetTakhfif(string rial, string arz, string moadelRiali)
        {
            _takhfif = Add("تخفیف", rial, arz, moadelRiali);
            return this;
        }

        /// <summary>
        /// This setter and the two below pass no rial equivalent, so Add only checks that their
        /// texts are numbers, and no rule compares them.
        /// </summary>
        public HagholAmalPriceRules SetMaliat(string rial, string arz)
        {
            _maliat = Add("مالیات ارزش افزوده", rial, arz, null);
            return this;
        }

        public HagholAmalPriceRules SetAvarez(string rial, string arz)
        {
            _avarez = Add("عوارض ارزش افزوده", rial, arz, null);
            return this;
        }

        public HagholAmalPriceRules SetSayerAvarez(string rial, string arz)
        {
            _sayer = Add("سایر عوارض", rial, arz, null);
            return this;
        }

        protected override void Rules()
        {
            Required(_price);
            // A discount of 500 rial against a price of 400 rial fails, while an empty discount
            // reads as 0 and passes.
            NotAbove(_takhfif, _price);
        }
    }
}
