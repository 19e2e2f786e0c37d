using System.Collections.Generic;
using System.Globalization;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// Shared rules of the per-kind price checks. Each amount is given as its rial text, its
    /// currency text and (where the form has one) its rial equivalent. Validate returns null when
    /// all rules pass, else the messages one a line:
    /// every given text is a number that is not negative; a currency amount needs its rial
    /// equivalent and a rial equivalent needs its currency amount; the main amount is given in
    /// rial or currency; a deduction (discount, withholding, net) is not larger than the amount
    /// it is taken from, in each currency.
    /// </summary>
    public abstract class PriceRules
    {
        protected class Amount
        {
            public string Label;
            public string Rial;
            public string Arz;
            public string MoadelRiali;
        }

        private readonly List<string> _errors = new List<string>();

        protected Amount Add(string label, string rial, string arz, string moadelRiali)
        {
            var amount = new Amount { Label = label, Rial = (rial ?? "").Trim(), Arz = (arz ?? "").Trim(), MoadelRiali = moadelRiali == null ? null : moadelRiali.Trim() };
            Check(amount.Rial, label);
            Check(amount.Arz, label + " ارزی");
            if (amount.MoadelRiali != null)
            {
                Check(amount.MoadelRiali, "معادل ریالی " + label);
                if (Value(amount.Arz) != 0 && amount.MoadelRiali == "")
                    Error("معادل ریالی " + label + " وارد نشده است");
                if (Value(amount.MoadelRiali) != 0 && amount.Arz == "")
                    Error("مبلغ ارزی " + label + " وارد نشده است");
            }
            return amount;
        }

        protected void Error(string message)
        {
            if (!_errors.Contains(message))
                _errors.Add(message);
        }

        private void Check(string text, string label)
        {
            decimal value;
            if (text != "" && (!decimal.TryParse(text.Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)))
                Error("مبلغ " + label + " معتبر نیست");
        }

        protected static decimal Value(string text)
        {
            decimal value;
            decimal.TryParse((text ?? "").Replace(FullMethod.NumberGroupSeparator, "").Replace(FullMethod.DecimalSeparator, "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value);
            return value;
        }

        protected void Required(Amount amount)
        {
            if (amount != null && amount.Rial == "" && amount.Arz == "")
                Error(amount.Label + " وارد نشده است");
        }

        protected void NotAbove(Amount part, Amount whole)
        {
            if (part == null || whole == null)
                return;
            if (Value(part.Rial) > Value(whole.Rial) || Value(part.Arz) > Value(whole.Arz)
                || (part.MoadelRiali != null && whole.MoadelRiali != null && Value(part.MoadelRiali) > Value(whole.MoadelRiali)))
                Error(part.Label + " نباید بیشتر از " + whole.Label + " باشد");
        }

        /// <summary>
        /// From the year after FullMethod's last levy year the levy is not reported.
        /// </summary>
        protected void NoAvarez(int year, Amount avarez)
        {
            if (avarez != null && !FullMethod.IsVisibleAvarezArzeshAfzoode(year.ToString(), "") && (Value(avarez.Rial) != 0 || Value(avarez.Arz) != 0))
                Error("در سال " + year + " عوارض ارزش افزوده جداگانه اعلام نمی شود");
        }

        protected abstract void Rules();

        public string Validate()
        {
            Rules();
            return _errors.Count == 0 ? null : string.Join("\n", _errors);
        }
    }
}
