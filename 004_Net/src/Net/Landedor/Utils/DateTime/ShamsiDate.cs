using System.Globalization;

namespace Net.Landedor.Utils.DateTime
{
    /// <summary>
    /// Solar Hijri (Shamsi) dates, as text "yyyy/mm/dd" or as the number yyyymmdd, e.g. 1403/01/01
    /// and 14030101 for 20 March 2024.
    /// </summary>
    public class ShamsiDate
    {
        private readonly PersianCalendar _calendar = new PersianCalendar();

        public string GetSystemJalaliDate()
        {
            return this.GetStrDateWithSlash(this.GetSystemJalaliDateInt());
        }

        public int GetSystemJalaliDateInt()
        {
            System.DateTime now = System.DateTime.Now;
            return (this._calendar.GetYear(now) * 10000) + (this._calendar.GetMonth(now) * 100) + this._calendar.GetDayOfMonth(now);
        }

        /// <summary>The time of day, "HH:mm:ss".</summary>
        public string GetSystemTime()
        {
            return System.DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public string GetStrDateWithSlash(int date)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}/{1:00}/{2:00}", date / 10000, (date / 100) % 100, date % 100);
        }

        /// <summary>"1403/1/5" or "1403/01/05" gives 14030105; no date gives 0.</summary>
        public int GetIntDate(string date)
        {
            if (string.IsNullOrEmpty(date))
            {
                return 0;
            }
            string[] parts = date.Split('/');
            return (int.Parse(parts[0]) * 10000) + (int.Parse(parts[1]) * 100) + int.Parse(parts[2]);
        }

        /// <summary>The days from date b to date a: positive when a is later.</summary>
        public int GetDiff(int a, int b)
        {
            return (int) (this.ToGregorian(a) - this.ToGregorian(b)).TotalDays;
        }

        private System.DateTime ToGregorian(int date)
        {
            return this._calendar.ToDateTime(date / 10000, (date / 100) % 100, date % 100, 0, 0, 0, 0);
        }
    }
}
