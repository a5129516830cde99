/*
 * Replaces null, empty and whitespace-only strings with a fallback. The binding parameter is tried
 * first, then DefaultValue, and other values pass through unchanged.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class NullOrEmptyStringValueConverter : ConverterBase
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
            if (value is string str && string.IsNullOrWhiteSpace(str))
                return specifiedDefaultValue ?? DefaultValue;
            // Reached for non-strings and non-blank strings; only null falls back here.
            return value ?? specifiedDefaultValue ?? DefaultValue;
        }
    }
}
