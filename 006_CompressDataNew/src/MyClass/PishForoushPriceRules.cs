namespace CompressDataNew.MyClass
{
    /// <summary>
    /// The price rules of PishForoush (pre-sale of real estate) rows; see PriceRules.
    /// </summary>
    public class PishForoushPriceRules : PriceRules
    {
        private Amount _price;

        public PishForoushPriceRules SetPrice(string rial, string arz, string moadelRiali)
        {
            _price = Add("مبلغ", rial, arz, moadelRiali);
            return this;
        }

        protected override void Rules()
        {
            Required(_price);
        }
    }
}
