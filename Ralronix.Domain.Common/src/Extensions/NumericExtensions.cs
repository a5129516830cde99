/*
 * Formats byte counts with decimal units, rounds and prints doubles to a number of decimals chosen
 * from their size, clamps values, reads decimal digits from invariant-culture text, and compares
 * floats and doubles within a tolerance. Round and Print fall back to DecimalResolution when no
 * digit count is given. GetNumberOfDisplayDecimalDigits goes through GetNumberOfUsedDigits to
 * DigitAtPosition or GetDecimalDigitCount, and both read the text after the '.' from
 * GetDecimalString. The comparison overloads without an epsilon pass one of two shared defaults,
 * the nullable and mixed forms settle null cases first, and whenever both values are present the
 * test reaches the non-nullable NearlyEqual.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Ralronix.Domain.Common.Extensions
{
    public static class NumericExtensions
    {
        /// <summary>
        /// These are decimal units, powers of 1000, not 1024. For example, 1500000 gives "1.5 MB".
        /// </summary>
        public const double Kilobyte = 1e3;
        public const double Megabyte = Kilobyte * Kilobyte;
        public const double Gigabyte = Kilobyte * Kilobyte * Kilobyte;

        /// <summary>
        /// The float, int and long forms widen to double, so all the unit logic lives in the double
        /// overload.
        /// </summary>
        public static string ToByteSizeNotation(this float value) => ToByteSizeNotation((double) value);

        public static string ToByteSizeNotation(this int value) => ToByteSizeNotation((double) value);

        public static string ToByteSizeNotation(this long value) => ToByteSizeNotation((double) value);

        /// <summary>
        /// Units are tried from largest to smallest, and the first quotient above 1 wins. "0.##"
        /// keeps at most two decimals and drops trailing zeros, so 1234567 gives "1.23 MB" and
        /// 2000000 gives "2 MB". Negative values never pass a test and print in bytes, so -5000
        /// gives "-5000 B".
        /// </summary>
        public static string ToByteSizeNotation(this double value)
        {
            // The comparisons are strict, so exactly 1000 prints as "1000 B" rather than "1 KB".
            if (value / Gigabyte > 1.0)
                return $"{value / Gigabyte:0.##} GB";

            if (value / Megabyte > 1.0)
                return $"{value / Megabyte:0.##} MB";

            if (value / Kilobyte > 1.0)
                return $"{value / Kilobyte:0.##} KB";

            return $"{value:0.##} B";
        }

        /// <summary>
        /// Without digits the count comes from DecimalResolution, so 1234.567 rounds to 1234.6 and
        /// 3.14159 to 3.1416. Math.Round rounds halves to even here, and it throws for a digit
        /// count outside 0 to 15.
        /// </summary>
        public static double Round(this double o, int? digits = null) => Math.Round(o, digits ?? o.DecimalResolution());
        /// <summary>
        /// Builds a composite format with a fixed number of decimals and applies it in the current
        /// culture, so it pads with zeros: 12.5 with its automatic resolution of 3 prints 12.500,
        /// with the culture's separator.
        /// </summary>
        public static string Print(this double o, int? digits = null)
        {
            // Both stay zero: min is only the start of the range, whose values are discarded, and
            // max makes a negative digits argument count as zero.
            int min = 0;
            int max = 0;
            // Builds one "0" for each digit, so 2 gives "{0:0.00}". Zero digits give "{0:0}".
            var seq = Enumerable.Range(min, Math.Max(max, digits ?? o.DecimalResolution())).Select(_ => "0");

            var formatterParam = seq.Any() ? "{0:0." + string.Join("", seq) + "}" : "{0:0}";
            return string.Format(formatterParam, o);
        }

        /// <summary>
        /// A null Round result stays null, and a null Print falls back to the nullable's own
        /// ToString instead of a format.
        /// </summary>
        public static double? Round(this double? o, int? digits = null) => o.HasValue ? o.Value.Round(digits) : o;
        public static string Print(this double? o, int? digits = null) => o.HasValue ? o.Value.Print(digits) : o.ToString();

        /// <summary>
        /// Gives fewer decimals for larger values: 1000 or more gives 1, 100 or more gives 2, 10 or
        /// more gives 3, and anything else, including every negative value, gives 4.
        /// </summary>
        public static int DecimalResolution(this double o)
        {
            // NaN also fails o >= 0, so it takes the early return and gets 4. Past that return
            // sign is always 1, so the thresholds are plain 1000, 100 and 10, and 250 gives 2.
            int sign = o >= 0 ? 1 : -1;

            if (sign == -1)
                return 4;

            if (o >= 1000 * sign)
                return 1;

            if (o >= 100 * sign)
                return 2;

            if (o >= 10 * sign)
                return 3;

            return 4;
        }

        /// <summary>
        /// Maps minimum to 0 and maximum to 1, for example 15 in the range 10 to 20 gives 0.5.
        /// Values outside the range are not clamped. When minimum equals maximum the result is a
        /// division by zero, giving NaN or infinity.
        /// </summary>
        public static double Normalize(this double value, double minimum, double maximum)
        {
            return (value - minimum) / (maximum - minimum);
        }

        /// <summary>
        /// Each typed overload only fixes T for the generic Clamp below, which passes each bound to
        /// IComparable.CompareTo(object) as a boxed value.
        /// </summary>
        public static decimal Clamp(this decimal self, decimal min, decimal max)
            => Clamp<decimal>(self, min, max);

        public static double Clamp(this double self, double min, double max)
            => Clamp<double>(self, min, max);

        public static float Clamp(this float self, float min, float max)
            => Clamp<float>(self, min, max);

        public static long Clamp(this long self, long min, long max)
            => Clamp<long>(self, min, max);

        public static ulong Clamp(this ulong self, ulong min, ulong max)
            => Clamp<ulong>(self, min, max);

        public static int Clamp(this int self, int min, int max)
            => Clamp<int>(self, min, max);

        public static uint Clamp(this uint self, uint min, uint max)
            => Clamp<uint>(self, min, max);

        public static short Clamp(this short self, short min, short max)
            => Clamp<short>(self, min, max);

        public static ushort Clamp(this ushort self, ushort min, ushort max)
            => Clamp<ushort>(self, min, max);

        /// <summary>
        /// The min bound is applied first, so if min is greater than max the result is max.
        /// </summary>
        public static T Clamp<T>(this T self, T min, T max) where T : IComparable
        {
            // For 7 in 0 to 5, tmp stays 7 and the second test gives 5. For -2, tmp becomes 0 and
            // passes the max test unchanged. A null self of a reference type throws on CompareTo.
            var tmp = self.CompareTo(min) < 0 ? min : self;
            return tmp.CompareTo(max) > 0 ? max : tmp;
        }

        /// <summary>
        /// For 3.14159, position 2 reads the second character of "14159" and gives 4, and position
        /// 6 is past the end and gives null. Whole numbers give null for every position, because
        /// their text has no separator.
        /// </summary>
        public static int? DigitAtPosition(this double value, int pos)
        {
            if (pos <= 0)
                throw new ArgumentException("Position must be positive");

            // Positions count from 1 after the decimal separator. Text without a '.' separator
            // yields no digits, so the result is null.
            char[] chars = value.GetDecimalString().ToCharArray();

            if (chars.Count() >= pos)
                return (int)Char.GetNumericValue(chars[pos - 1]);

            return null;
        }

        /// <summary>
        /// Counts the characters after the separator in the invariant text. For example, 2.125
        /// gives 3 and 7.0 gives 0, because a double's text keeps no trailing zeros.
        /// </summary>
        public static int GetDecimalDigitCount(this double value)
        {
            return value.GetDecimalString().Length;
        }

        private static string GetDecimalString(this double value)
        {
            // Uses the invariant culture and exponent form, so a value such as
            // 1E-05 gives an empty string.
            string[] ss = value.ToString(CultureInfo.InvariantCulture).Split('.');
            // Invariant text has at most one '.', so two parts mean a fractional part, and a whole
            // number lands in the else branch.
            if (ss.Count() == 2)
            {
                return ss[1];
            }
            else
                return "";
        }

        /// <summary>
        /// 3.75 gives 0.75. An infinite input gives NaN, since infinity minus infinity is NaN.
        /// </summary>
        public static double GetDecimalDigitsOnly(this double value)
        {
            // For negative values this is measured from the floor, so -1.25 gives 0.75.
            return value - Math.Floor(value);
        }

        /// <summary>
        /// Null gives 0 without looking at max. For 2.5 with max 3, positions 3 and 2 are past the
        /// text "5" and give null, and position 1 gives 5, so the result is 1.
        /// </summary>
        public static int GetNumberOfDisplayDecimalDigits(this double? value, int? max)
        {
            if (!value.HasValue)
                return 0;

            return value.Value.GetNumberOfUsedDigits(max);
        }
        private static int GetNumberOfUsedDigits(this double value, int? max)
        {
            // if max is null than take into account automatic resolution of decimal digits
            if (!max.HasValue)
                return value.GetDecimalDigitCount();

            // Scans from the max position back toward the first digit, so the result is the last
            // nonzero digit within max. For 1.230 with max 3 the result is 2.
            for (int pos = max.Value; pos > 0; pos--)
            {
                var digit = value.DigitAtPosition(pos);

                if (digit.HasValue && digit.Value != 0)
                    return pos;
            }

            // Reached when every digit up to max is zero or absent, as for whole numbers or for
            // 0.001 with max 2. A max of zero or less also lands here, because the loop is
            // skipped, so DigitAtPosition never throws from this path.
            return 0;
        }

        #region compare

        /// <summary>
        /// Used by every float overload that takes no epsilon. The double overloads use the field
        /// below, which holds the same tolerance.
        /// </summary>
        private static readonly float _defaultEpsilon = 0.00001f;
        /// <summary>
        /// This matches the float default 0.00001f widened to double.
        /// </summary>
        private static readonly double _defaultEpsilonDouble = 0.000009999999747378752;
        /// <summary>
        /// The a == b shortcut also covers equal infinities, whose difference would be NaN. When
        /// both are nonzero the difference is divided by |a| + |b|, capped at float.MaxValue, so
        /// 100 and 100.001 give about 5e-6, below the default 1e-5. If either is zero only the
        /// absolute difference counts, so 0 and 0.000005 are equal. NaN compares unequal to
        /// everything.
        /// </summary>
        public static bool NearlyEqual(this float a, float b, float epsilon)
        {
            double absA = Math.Abs(a);
            double absB = Math.Abs(b);
            double diff = Math.Abs(a - b);

            if (a == b) //  shortcut
                return true;
            else if (a != 0 && b != 0 && diff >= float.Epsilon)
            {
                // use relative error
                return diff / Math.Min((absA + absB), float.MaxValue) < epsilon;
            }
            else
            {
                // use absolute error
                return diff < epsilon;
            }
        }

        public static bool NearlyEqual(this float? a, float? b, float epsilon)
        {
            // Two nulls count as equal. One null compares as unequal, and also as neither greater
            // nor lesser.
            if (!a.HasValue && !b.HasValue)
                return true;
            else if (a.HasValue && b.HasValue)
            {
                float aValue = (float)a;
                float bValue = (float)b;
                return aValue.NearlyEqual(bValue, epsilon);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The defaults route to the three-argument forms. A plain float converts implicitly where
        /// a float? is expected, and two plain floats use the non-nullable form.
        /// </summary>
        public static bool NearlyEqual(this float? a, float? b) => NearlyEqual(a, b, _defaultEpsilon);
        public static bool NearlyEqual(this float? a, float b) => NearlyEqual(a, b, _defaultEpsilon);
        /// <summary>
        /// The arguments are swapped so the nullable overload is chosen, which is valid because the
        /// test is symmetric.
        /// </summary>
        public static bool NearlyEqual(this float a, float? b) => NearlyEqual(b, a, _defaultEpsilon);
        public static bool NearlyEqual(this float a, float b) => NearlyEqual(a, b, _defaultEpsilon);

        /// <summary>
        /// Near equality is tested first, so two nulls give true, and 1.0 against 1.000001 gives
        /// true although a is smaller. a &gt; b decides only when both are present.
        /// </summary>
        public static bool GreaterOrNearlyEquals(this float? a, float? b, float epsilon)
        {
            if (a.NearlyEqual(b, epsilon) || (a.HasValue && b.HasValue && a > b))
                return true;
            else
                return false;
        }
        /// <summary>
        /// A null b gives false: the nullable NearlyEqual rejects a single null, and the b.HasValue
        /// guard stops the comparison.
        /// </summary>
        public static bool GreaterOrNearlyEquals(this float a, float? b, float epsilon)
        {
            if (b.NearlyEqual(a, epsilon) || (b.HasValue && a > b))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Two plain floats pick the float, float? form, because their first argument matches it
        /// exactly.
        /// </summary>
        public static bool GreaterOrNearlyEquals(this float? a, float? b) => GreaterOrNearlyEquals(a, b, _defaultEpsilon);
        public static bool GreaterOrNearlyEquals(this float? a, float b) => GreaterOrNearlyEquals(a, b, _defaultEpsilon);
        public static bool GreaterOrNearlyEquals(this float a, float? b) => GreaterOrNearlyEquals(a, b, _defaultEpsilon);
        public static bool GreaterOrNearlyEquals(this float a, float b) => GreaterOrNearlyEquals(a, b, _defaultEpsilon);

        /// <summary>
        /// Mirrors GreaterOrNearlyEquals with a &lt; b as the fallback, so two nulls also give true
        /// and a single null gives false.
        /// </summary>
        public static bool LesserOrNearlyEquals(this float? a, float? b, float epsilon)
        {
            if (a.NearlyEqual(b, epsilon) || (a.HasValue && b.HasValue && a < b))
                return true;
            else
                return false;
        }
        public static bool LesserOrNearlyEquals(this float a, float? b, float epsilon)
        {
            if (b.NearlyEqual(a, epsilon) || (b.HasValue && a < b))
                return true;
            else
                return false;
        }
        public static bool LesserOrNearlyEquals(this float? a, float? b) => LesserOrNearlyEquals(a, b, _defaultEpsilon);
        public static bool LesserOrNearlyEquals(this float? a, float b) => LesserOrNearlyEquals(a, b, _defaultEpsilon);
        public static bool LesserOrNearlyEquals(this float a, float? b) => LesserOrNearlyEquals(a, b, _defaultEpsilon);
        public static bool LesserOrNearlyEquals(this float a, float b) => LesserOrNearlyEquals(a, b, _defaultEpsilon);

        /// <summary>
        /// Same scheme as the float version. Capping |a| + |b| at double.MaxValue matters here: two
        /// values near double.MaxValue would sum to infinity, and dividing by infinity would make
        /// any difference look equal. With the cap the ratio stays finite.
        /// </summary>
        public static bool NearlyEqual(this double a, double b, double epsilon)
        {
            var absA = Math.Abs(a);
            var absB = Math.Abs(b);
            var diff = Math.Abs(a - b);

            if (a == b) //  shortcut
                return true;
            else if (a != 0 && b != 0 && diff >= double.Epsilon)
            {
                // use relative error
                return diff / Math.Min((absA + absB), double.MaxValue) < epsilon;
            }
            else
            {
                // use absolute error
                return diff < epsilon;
            }
        }

        /// <summary>
        /// Null handling matches the float? version: two nulls are equal and one null is not.
        /// </summary>
        public static bool NearlyEqual(this double? a, double? b, double epsilon)
        {
            if (!a.HasValue && !b.HasValue)
            {
                return true;
            }
            else if (a.HasValue && b.HasValue)
            {
                double aValue = (double)a;
                double bValue = (double)b;
                return aValue.NearlyEqual(bValue, epsilon);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Double defaults use _defaultEpsilonDouble, and the double, double? form swaps its
        /// arguments into the nullable overload, as the float one does.
        /// </summary>
        public static bool NearlyEqual(this double? a, double? b) => NearlyEqual(a, b, _defaultEpsilonDouble);
        public static bool NearlyEqual(this double? a, double b) => NearlyEqual(a, b, _defaultEpsilonDouble);
        public static bool NearlyEqual(this double a, double? b) => NearlyEqual(b, a, _defaultEpsilonDouble);
        public static bool NearlyEqual(this double a, double b) => NearlyEqual(a, b, _defaultEpsilonDouble);

        /// <summary>
        /// Same rules as the float forms: near equality first, then a &gt; b only when both are
        /// present. A null on one side alone gives false.
        /// </summary>
        public static bool GreaterOrNearlyEquals(this double? a, double? b, double epsilon)
        {
            if (a.NearlyEqual(b, epsilon) || (a.HasValue && b.HasValue && a > b))
                return true;
            else
                return false;
        }
        public static bool GreaterOrNearlyEquals(this double a, double? b, double epsilon)
        {
            if (b.NearlyEqual(a, epsilon) || (b.HasValue && a > b))
                return true;
            else
                return false;
        }
        public static bool GreaterOrNearlyEquals(this double? a, double? b) => GreaterOrNearlyEquals(a, b, _defaultEpsilonDouble);
        public static bool GreaterOrNearlyEquals(this double? a, double b) => GreaterOrNearlyEquals(a, b, _defaultEpsilonDouble);
        public static bool GreaterOrNearlyEquals(this double a, double? b) => GreaterOrNearlyEquals(a, b, _defaultEpsilonDouble);
        public static bool GreaterOrNearlyEquals(this double a, double b) => GreaterOrNearlyEquals(a, b, _defaultEpsilonDouble);

        /// <summary>
        /// Lesser form of the rule above, with a &lt; b as the fallback test.
        /// </summary>
        public static bool LesserOrNearlyEquals(this double? a, double? b, double epsilon)
        {
            if (a.NearlyEqual(b, epsilon) || (a.HasValue && b.HasValue && a < b))
                return true;
            else
                return false;
        }
        public static bool LesserOrNearlyEquals(this double a, double? b, double epsilon)
        {
            if (b.NearlyEqual(a, epsilon) || (b.HasValue && a < b))
                return true;
            else
                return false;
        }
        public static bool LesserOrNearlyEquals(this double? a, double? b) => LesserOrNearlyEquals(a, b, _defaultEpsilonDouble);
        public static bool LesserOrNearlyEquals(this double? a, double b) => LesserOrNearlyEquals(a, b, _defaultEpsilonDouble);
        public static bool LesserOrNearlyEquals(this double a, double? b) => LesserOrNearlyEquals(a, b, _defaultEpsilonDouble);
        public static bool LesserOrNearlyEquals(this double a, double b) => LesserOrNearlyEquals(a, b, _defaultEpsilonDouble);

        #endregion
    }
}
