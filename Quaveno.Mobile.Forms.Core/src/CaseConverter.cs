/*
 * Changes the case of a value's text using the binding culture's casing rules, and returns the
 * original value unchanged if formatting or casing throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    
    public class CaseConverter : IValueConverter
    {
        public bool IsLowerCase { get; set; }

        public object Convert(object value, Type targetType, object isLowerCase, CultureInfo culture)
        {
            try
            {
                var text = string.Format(culture, "{0}", value);
                bool lower;

                // Lower case is chosen when IsLowerCase is set or the parameter is the string
                // "true" in any letter case. A boxed bool parameter is not a string, so it falls
                // through to upper case.
                return this.IsLowerCase || ((bool.TryParse(isLowerCase as string, out lower)) & lower)
                    ? culture.TextInfo.ToLower(text)
                    : culture.TextInfo.ToUpper(text);
            }
            catch
            {
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) 
            => throw new NotSupportedException();
    }
}
