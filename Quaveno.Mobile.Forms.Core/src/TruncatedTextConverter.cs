/*
 * Shortens text for display. The text is trimmed, and if it exceeds the limit it is cut, followed
 * by "... " and a caption span. The limit is the smaller of MaxLength and a numeric binding
 * parameter.
 */
using System;
using System.Globalization;
using System.Linq;
using GalraTec;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class TruncatedTextConverter : ConverterBase<string, FormattedString>
    {
        private int _maxLength;
        private FormattedString _truncateCaption;

        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                if (_maxLength == value)
                    return;

                _maxLength = value;

                OnPropertyChanged(nameof(MaxLength));
            }
        }
        
        public FormattedString TruncateCaption
        {
            get { return _truncateCaption; }
            set
            {
                if (Equals(_truncateCaption, value))
                    return;

                _truncateCaption = value;
                OnPropertyChanged(nameof(TruncateCaption));
            }
        }
        public override FormattedString Convert(string value, Type targetType, object length, CultureInfo culture)
        {
            string lenString = length?.ToString() ?? "";
            int len;

            // With MaxLength 100, parameter "40" gives 40 and "200" gives 100. A missing or
            // non-numeric parameter uses MaxLength, which starts at 0 until set.
            if (Int32.TryParse(lenString, out len))
                len = Math.Min(MaxLength, len);
            else
                len = MaxLength;
            
            value = value.Trim();

            // Short text is returned as a string and implicitly converted to a FormattedString.
            if (value.Length <= len)
                return value;

            var formattedText = (FormattedString)(value.Substring(0, len) + "... ");

            // Only the first span of TruncateCaption is used. When it is null or has no spans, a
            // span with the localized More text in a fixed hex color is made.
            Span caption =
                    TruncateCaption == null || !TruncateCaption.Spans.Any() ?
                        new Span
                        {
                            Text = Strings.More,
                            ForegroundColor = Color.FromHex("CECECE")
                        } :
                        TruncateCaption.Spans.First();

            formattedText.Spans.Add(caption);

            return formattedText;

        }
    }    
}
