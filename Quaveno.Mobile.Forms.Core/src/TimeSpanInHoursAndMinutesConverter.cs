/*
 * Formats a TimeSpan as signed total hours and minutes, such as "26:05", and drops seconds. Only
 * one-way conversion is supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{ 
    public class TimeSpanInHoursAndMinutesConverter : IValueConverter
    {
        public object Convert(object referenceTime, Type targetType, object @default, CultureInfo culture)
        {
            // Null returns the binding parameter as it is.
            if (referenceTime == null)
                return @default;

            // A non-null value that is not a TimeSpan stays zero and shows "00:00".
            TimeSpan referenceValue = TimeSpan.Zero;

            if (referenceTime is System.TimeSpan)
                referenceValue = ((System.TimeSpan)referenceTime);


            // The sign is taken once from the ticks, because the components below are made
            // positive.
            var sign = referenceValue.Ticks >= 0 ? string.Empty : "-";
            // Days are folded into hours: 1 day 2 h 5 min gives 26. Minus 90 minutes has Hours -1
            // and Minutes -30, giving "-01:30". "#00" pads to two digits but allows more, such as
            // "123".
            var hours = Math.Abs((referenceValue.Days * 24) + referenceValue.Hours);
            var minutes = Math.Abs(referenceValue.Minutes);
            return sign + hours.ToString("#00") + ":" + minutes.ToString("00");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
