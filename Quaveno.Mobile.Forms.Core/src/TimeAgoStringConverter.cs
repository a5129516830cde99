/*
 * Describes how long ago a moment was, using TimeLapseDescription with the binding culture. The
 * moment can be a DateTime, a TimeSpan offset from now or a DateTimeOffset.
 */
using System;
using System.Globalization;
using Quaveno.Shared.Core;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class TimeAgoStringConverter : ConverterBase
    {
        /// <summary>
        /// DefaultValue is the localized AMomentAgo text.
        /// </summary>
        public string DefaultValue { get { return Strings.AMomentAgo; } }
        public override object Convert(object referenceTime, Type a, object __, CultureInfo culture)
        {
            
            // Any other input, including null, leaves the reference at the current time.
            DateTime referenceDateTime = DateTime.Now;

            if (referenceTime is DateTime)
                referenceDateTime = (DateTime)referenceTime;
            else if (referenceTime is TimeSpan)
                referenceDateTime = referenceDateTime.Add((TimeSpan)referenceTime);
            else if (referenceTime is DateTimeOffset)
                referenceDateTime = ((DateTimeOffset)referenceTime).LocalDateTime;

            return referenceDateTime.TimeLapseDescription(formatProvider: culture);
        }
    }
}
