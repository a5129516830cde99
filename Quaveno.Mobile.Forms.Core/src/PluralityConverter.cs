/*
 * Chooses a singular, plural or none representation from a numeric count. Plural is a format
 * string filled with the original value, while Singular and None are returned as given.
 */
using System;
using System.Globalization;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class PluralityConverter : ConverterBase
    {
        private string _plural;
        private object _singular;
        private object _none;
        
        public string Plural
        {
            get { return _plural; }
            set
            {
                if (string.Equals(_plural, value))
                    return;

                _plural = value;
                OnPropertyChanged(nameof(Plural));
            }
        }

        public object Singular
        {
            get { return _singular; }
            set
            {
                if (Equals(_singular, value))
                    return;

                _singular = value;
                OnPropertyChanged(nameof(Singular));
            }
        }
        public object None
        {
            get { return _none; }
            set
            {
                if (Equals(_none, value))
                    return;

                _none = value;
                OnPropertyChanged(nameof(None));
            }
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null converts to 0 and so ends at None. Non-numeric strings throw FormatException.
            double count = System.Convert.ToDouble(value);
            // Only an exact count of 1 is singular.
            if (count == 1)
                return Singular;

            if (count > 1)
                return string.Format(Plural, value);
            
            // Zero, negatives, NaN and fractions below 1 such as 0.5 all land here.
            return None;
        }
    }
}
