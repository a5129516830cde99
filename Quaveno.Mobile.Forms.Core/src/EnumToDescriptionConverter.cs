/*
 * Turns localization keys and enum values into uppercase display text. Other values pass through
 * unchanged.
 */
using Quaveno.Shared.Core;
using System;
using Ralronix.Domain.Common.Extensions;
using System.Globalization;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class EnumToDescriptionConverter : ConverterBase
    {
        public override object Convert(object value, Type a, object @default, CultureInfo __)
        {
            // Strings are looked up with Utils.TryLocalize and enums go through GetDescription.
            // Both results are uppercased with invariant rules, so the output does not depend on
            // the device culture.
            if (value is string key)
                return Utils.TryLocalize(key).ToUpperInvariant();
            if (value is Enum enumkey)
                return enumkey.GetDescription().ToUpperInvariant();
            // Null matches neither pattern, so it comes back as null.
            return value;
        }
    }
}
