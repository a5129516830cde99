/*
 * Gives rounding that sends midpoints away from zero and decimal versions of Log10, Pow and Sqrt.
 * The class shadows System.Math inside this namespace, so every call inside it names System.Math
 * in full.
 */
using System;
using JetBrains.Annotations;

namespace Quaveno.Service.Shared.Core
{
    public static class Math
    {
        [Pure]
        public static double Round(double value, int digits)
        {
            // Rounding through decimal works on the shortest decimal form of the double, so 1.005
            // gives 1.01 and 2.5 gives 3; the cast throws OverflowException for NaN, infinity or
            // values outside decimal's range, and digits must be 0 to 28.
            return (double)System.Math.Round((decimal)value, digits, MidpointRounding.AwayFromZero);
        }

        [Pure]
        public static decimal Log10(decimal d)
        {
            // The work is done in double, so precision is double's; a zero argument yields
            // negative infinity, and the cast back to decimal then throws OverflowException.
            return (decimal)System.Math.Log10((double)d);
        }

        [Pure]
        public static double? Round(double? value, int digits)
        {
            // Null passes through unchanged; otherwise the double overload does the rounding.
            return value.HasValue ? Round(value.Value, digits) : value;
        }

        [Pure]
        public static decimal Round(decimal value, int digits)
        {
            return System.Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        [Pure]
        public static decimal? Round(decimal? value, int digits)
        {
            return value.HasValue ? Round(value.Value, digits) : value;
        }

        [Pure]
        public static decimal Pow(decimal x, decimal y)
        {
            // Inputs whose double result is NaN or infinite, such as -8 to the power 0.5, make the
            // cast back to decimal throw OverflowException.
            return (decimal)System.Math.Pow((double)x, (double)y);
        }

        /// <summary>
        /// Square root of
        /// </summary>
        [Pure]
        public static decimal Sqrt(decimal d)
        {
            // A negative argument gives NaN in double, which the decimal cast rejects with
            // OverflowException.
            return (decimal)System.Math.Sqrt((double)d);
        }
    }
}
