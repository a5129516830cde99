/*
 * Replaces only a null value with a fallback, taking the binding parameter first and DefaultValue
 * second. Empty strings pass through as they are.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class NullValueConverter : ConverterBase
    {
        private object _defaultValue;

        public object DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                if (Equals(_defaultValue, value))
                    return;

                _defaultValue = value;
                OnPropertyChanged(nameof(DefaultValue));
            }
        }
        public override object Convert(object value, Type a, object specifiedDefaultValue, CultureInfo __)
        {
            return value ?? specifiedDefaultValue ?? DefaultValue;
        }
    }
}
