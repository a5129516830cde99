/*
 * Shows a number as a row of filled stars capped at five. Null, zero, negative and NaN values get
 * DefaultValue, which starts as five empty stars.
 */
using System;
using System.Globalization;
using Quaveno.Shared.Core;
using System.Linq;

namespace Quaveno.Mobile.Forms.Core
{
    public class NumericToStarsConverter : ConverterBase
    {
        private static readonly string Default = new string('☆', 5);
        public NumericToStarsConverter()
        {
            DefaultValue = Default;
        }
        private string _defaultValue;

        public string DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                if (string.Equals(_defaultValue, value))
                    return;
                _defaultValue = value;
                OnPropertyChanged(nameof(DefaultValue));
            }
        }

        public override object Convert(object value, Type a, object __, CultureInfo ___)
        {
            double numeric = value == null ? 0 : System.Convert.ToDouble(value);

            // Written as !(numeric > 0) so that NaN also takes the default.
            if (!(numeric > 0))
                return DefaultValue;

            // The cast truncates: 3.7 gives three stars and 12 gives five. A value such as 0.5
            // passes the check above but yields an empty string.
            return new string('★', Math.Min((int)numeric, 5));
        }
    }
}
