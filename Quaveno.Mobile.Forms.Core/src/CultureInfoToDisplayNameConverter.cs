/*
 * Shows a culture's native name; a null culture shows the native name of
 * Settings.DefaultCultureInfo instead.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class CultureInfoToDisplayNameConverter : ConverterBase<CultureInfo, string>
    {
        public override string DefaultValue => Quaveno.Shared.Core.Settings.DefaultCultureInfo.NativeName;
        public override string Convert(CultureInfo culture, Type _, object __, CultureInfo ___) => culture.NativeName;
    }
}
