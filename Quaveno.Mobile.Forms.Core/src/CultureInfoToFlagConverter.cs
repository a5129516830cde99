/*
 * Declares a CultureInfo-to-image converter whose conversion is not supported; every call to
 * Convert throws NotSupportedException.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class CultureInfoToFlagConverter : ConverterBase<CultureInfo, Xamarin.Forms.ImageSource>
    {
        public override Xamarin.Forms.ImageSource Convert(CultureInfo culture, Type a, object __, CultureInfo ___)
        {
            throw new NotSupportedException();
        }
    }
}
