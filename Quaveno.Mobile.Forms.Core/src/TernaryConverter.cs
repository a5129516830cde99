/*
 * Picks Then or Else from the truthiness of a value. A null value returns a fallback when one
 * exists, taken from the binding parameter first and then from Default.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class TernaryConverter : ConverterBase
    {
        private object _then;
        private object _else;
        private object _default;

        public object Then
        {
            get { return _then; }
            set
            {
                if (Equals(_then, value))
                    return;

                _then = value;
                OnPropertyChanged(nameof(Then));
            }
        }
        public object Else
        {
            get { return _else; }
            set
            {
                if (Equals(_else, value))
                    return;

                _else = value;
                OnPropertyChanged(nameof(Else));
            }
        }
        public object Default
        {
            get { return _default; }
            set
            {
                if (Equals(_default, value))
                    return;

                _default = value;
                OnPropertyChanged(nameof(Default));
            }
        }
        public override object Convert(object value, Type a, object nullValueDefault, CultureInfo ___)
        {
            // The binding parameter takes precedence over the Default property.
            nullValueDefault = nullValueDefault ?? Default;

            if ((value == null) && (nullValueDefault != null))
                return nullValueDefault;

            // With no fallback, null reaches Convert.ToBoolean, which returns false, so Else is
            // chosen. The strings "true" and "false" are parsed, while other text such as "yes"
            // throws FormatException.
            return System.Convert.ToBoolean(value) ? Then : Else;
        }
    }
}
