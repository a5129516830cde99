/*
 * Turns a numeric value into a byte-size string through ToByteSizeNotation. Format and
 * DefaultValue are bindable settings that raise change notifications. The constructor seeds them
 * with the class constants through their setters.
 */
using Quaveno.Shared.Core;
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class FileSizeHumanizerConverter : ConverterBase
    {
        private const string Default = "0 B";
        private const string DefaultFormat = "0. ";

        private string _format;
        private string _defaultValue;
        
        public string Format
        {
            get { return _format; }
            set
            {
                if (string.Equals(_format, value))
                    return;

                _format = value;
                OnPropertyChanged(nameof(Format));
            }
        }
        public FileSizeHumanizerConverter()
        {
            Format = DefaultFormat;
            DefaultValue = Default;
        }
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
        public override object Convert(object value, Type a, object format, CultureInfo  ___)
        {
            return System.Convert.ToDouble(value).ToByteSizeNotation();
        }
    }
}
