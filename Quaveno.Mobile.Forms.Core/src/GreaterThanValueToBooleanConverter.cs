/*
 * Reports whether a comparable value is strictly greater than the bindable integer Comparison.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class GreaterThanValueToBooleanConverter : ConverterBase<IComparable, bool>
    {
        private int _comparison;

        public int Comparison
        {
            get { return _comparison; }
            set
            {
                if (_comparison == value)
                    return;

                _comparison = value;
                OnPropertyChanged(nameof(Comparison));
            }
        }

        public override bool Convert(IComparable value, Type targetType, object parameter, CultureInfo culture)
        {
            // Comparison is passed boxed as an int, so value must be a type whose CompareTo
            // accepts an int. With Comparison 0, a value of 3 gives true and 0 gives false.
            return value.CompareTo(Comparison) > 0;
        }
    }
}
