using System;
using System.Globalization;

namespace Microsoft.Office.PowerPoint.STAMP.Common
{
    public class TimeSpanFormatter
    {
        /// <summary>
        /// Hours:minutes:seconds, then the culture's decimal separator and the first
        /// <paramref name="digits"/> digits of the fraction of a second (none when digits is 0).
        /// </summary>
        public string Format(TimeSpan time, CultureInfo culture, int digits)
        {
            var text = string.Format(culture, "{0:00}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
            if (digits <= 0)
            {
                return text;
            }

            var fraction = (time.Ticks % TimeSpan.TicksPerSecond).ToString("0000000", CultureInfo.InvariantCulture);
            return text + culture.NumberFormat.NumberDecimalSeparator + fraction.Substring(0, digits);
        }
    }
}
