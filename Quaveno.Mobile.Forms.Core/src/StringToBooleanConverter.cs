/*
 * Returns true only for strings with at least one non-whitespace character; null, "" and "  " give
 * false.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class StringToBooleanConverter : ConverterBase<string, bool>
    {
        public override bool Convert(string value, Type a, object specifiedDefaultValue, CultureInfo __)
        {
            return !string.IsNullOrWhiteSpace(value);
        }
    }
}
