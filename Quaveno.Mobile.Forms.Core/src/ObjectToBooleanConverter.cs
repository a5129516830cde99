/*
 * Converts any value to a boolean, treating null as false.
 */
using System;
using System.Globalization;

namespace Quaveno.Mobile.Forms.Core
{
    public class ObjectToBooleanConverter : ConverterBase
    {
        public override object Convert(object value, Type a, object specifiedDefaultValue, CultureInfo __)
        {
            if (value == null)
                return false;

            try
            {
                // Values Convert.ToBoolean accepts are converted, so "False" or 0 give false.
                return System.Convert.ToBoolean(value);
            }
            catch
            {
                // Values it rejects, such as "abc" or objects that are not IConvertible, count as
                // true.
                return true;
            }
        }
    }
}
