/*
 * Collects a rent row's amount and withheld tax, each as rial, currency and rial-equivalent text;
 * Rules passes the amount to Required and then both amounts, withheld tax first, to NotAbove.
 */
namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of Ejare (rent) rows; see PriceRules.
    /// </summary>
    public class EjarePriceRules : PriceRules
    {
        private Amount _price;
        private Amount _maksoore;

        /// <summary>
        /// Each setter returns this, so the calls can be chained.
        /// </summary>
        public EjarePriceRules SetPrice(string rial, string arz, string moadelRiali)
        {
            _price = Add("مبلغ", rial, arz, moadelRiali);
            return this;
        }

        public EjarePriceRules SetMaksoore(string rial, string arz, string moadelRiali)
        {
            _maksoore = Add("مالیات مکسوره", rial, arz, moadelRiali);
            return this;
        }

        protected override void Rules()
        {
            Required(_price);
            NotAbove(_maksoore, _price);
        }
    }
}
