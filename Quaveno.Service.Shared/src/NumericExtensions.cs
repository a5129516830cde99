/*
 * Numeric helpers for clamping common number types and nullable values, and for reading the
 * decimal digits after the point. Each typed Clamp routes to the generic IComparable version. The
 * digit helpers read the invariant-culture string of a double and split it at the point.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Quaveno.Service.Shared
{
	public static class NumericExtensions
	{
		public static decimal Clamp(this decimal self, decimal min, decimal max)
		{
			return Clamp<decimal>(self, min, max);
		}

		public static double Clamp(this double self, double min, double max)
		{
			return Clamp<double>(self, min, max);
		}

		public static float Clamp(this float self, float min, float max)
		{
			return Clamp<float>(self, min, max);
		}

		public static long Clamp(this long self, long min, long max)
		{
			return Clamp<long>(self, min, max);
		}

		public static int Clamp(this int self, int min, int max)
		{
			return Clamp<int>(self, min, max);
		}

		/// <summary>
		/// Bounds may come in either order and are swapped when min exceeds max, so Clamp(5, 10, 0)
		/// returns 5 and Clamp(12, 10, 0) returns 10.
		/// </summary>
		public static T Clamp<T>(this T self, T min, T max) where T : IComparable
		{
			T lower = min;
			T upper = max;

			if (min.CompareTo(max) > 0)
			{
				upper = min;
				lower = max;
			}

			if (self.CompareTo(lower) < 0)
			{
				return lower;
			}
			if (self.CompareTo(upper) > 0)
			{
				return upper;
			}
			return self;
		}

		/// <summary>
		/// A null value or null bound becomes default(T), zero for numeric types, before clamping,
		/// so the result is never null: ((int?)null).Clamp(3, 9) gives 3.
		/// </summary>
		public static T? Clamp<T>(this T? self, T min, T max) where T : struct, IComparable
		{
			return (self ?? default(T)).Clamp(min, max);
		}

		public static T? Clamp<T>(this T? self, T? min, T max) where T : struct, IComparable
		{
			return (self ?? default(T)).Clamp(min ?? default(T), max);
		}

		public static T? Clamp<T>(this T? self, T min, T? max) where T : struct, IComparable
		{
			return (self ?? default(T)).Clamp(min, max ?? default(T));
		}

		public static T? Clamp<T>(this T? self, T? min, T? max) where T : struct, IComparable
		{
			return (self ?? default(T)).Clamp(min ?? default(T), max ?? default(T));
		}

		/// <summary>
		/// Returns the nth decimal digit after decimal point or null if fewer decimals are used.
		/// </summary>
		/// <param name="value">Number</param>
		/// <param name="pos">The wanted decimal position: 1 = first decimal after comma</param>
		/// <returns>The nth decimal position or null if fewer.</returns>
		public static int? DigitAtPosition(this double value, int pos)
		{
			if (pos <= 0) throw new ArgumentException("Position must be positive");
			// The sign is dropped so only the digits are read: for 12.345 at position 2, the
			// fractional text "345" yields 4.
			value = Math.Abs(value);
			var digits = value.GetDecimalString().ToCharArray();

			if (digits.Count() >= pos)
			{
				return (int)char.GetNumericValue(digits[pos - 1]);
			}

			return null;
		}

		public static int GetDecimalDigitCount(this double value)
		{
			return value.GetDecimalString().Length;
		}

		private static string GetDecimalString(this double value)
		{
			// Invariant culture makes '.' the separator. Whole numbers have no point, so they give
			// an empty string and a digit count of 0.
			var parts = value.ToString(CultureInfo.InvariantCulture).Split('.');
			if(parts.Count() == 2)
			{
				return parts[1];
			}
			return "";
		}

		private static int DigitAtPositionVariant(this double value, int pos)
		{
			double digits = value.GetDecimalDigitsOnly();
			if (pos == 1)
			{
				return (int)(digits * 10);
			}
			else
				return DigitAtPositionVariant(digits * 10, pos - 1);
		}

		/// <summary>
		/// Uses Math.Floor, so a negative input gives its distance above the next lower integer:
		/// -1.25 yields 0.75.
		/// </summary>
		public static double GetDecimalDigitsOnly(this double value)
		{
			return value - Math.Floor(value);
		}

		public static int GetNumberOfDisplayDecimalDigits(this double? value, int? max)
		{
			if (value == null) return 0;

			return GetNumberOfUsedDigits(value.Value, max);
		}

		private static int GetNumberOfUsedDigits(double value, int? max)
		{
			if (max == null) return GetDecimalDigitCount(value);

			// Scans down from max and returns the highest position holding a nonzero digit, which
			// drops trailing zeros: 1.2005 with max 3 checks 0, then 0, then 2, and returns 1.
			for (int pos = max.Value; pos > 0; pos--)
			{
				var decimalAtPos = value.DigitAtPosition(pos);
				if (decimalAtPos != null && decimalAtPos.Value != 0)
				{
					return pos;
				}
			}
			return 0;
		}
	}
}
