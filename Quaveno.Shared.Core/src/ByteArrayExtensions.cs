/*
 * Formats byte counts as decimal-unit strings, where 1 KB is 1000 B, and wraps byte arrays in a
 * MemoryStream. Every numeric overload funnels into the nullable double version.
 */
using System;
using System.IO;

namespace Quaveno.Shared.Core
{
    public static class ByteArrayExtensions
    {
        private const string Default = "0 B";

        public const double Kilobyte = 1000;
        public const double Megabyte = 1000000;    // 1000 Kilobytes
        public const double Gigabyte = 1000000000; // 1000 Megabytes

        public static Stream ToStream(this byte[] bytes) => new MemoryStream(bytes);

        public static string ToByteSizeNotation(this float value) => ToByteSizeNotation((double)value);

        public static string ToByteSizeNotation(this int value) => ToByteSizeNotation((double)value);

        public static string ToByteSizeNotation(this int? value) => ToByteSizeNotation((double?)value);

        public static string ToByteSizeNotation(this long value) => ToByteSizeNotation((double)value);

        public static string ToByteSizeNotation(this double value) => ToByteSizeNotation((double?)value);

        public static string ToByteSizeNotation(this double? value)
        {
            // A null size is shown as "0 B".
            if (value == null) return Default;

            // A negative size is reported by its magnitude, so -2048 becomes "2.05 KB".
            value = Math.Abs(value.Value);

            try
            {
                // The comparisons are strict, so exactly 1000 stays "1000 B" while 1500 becomes
                // "1.5 KB". The "0.##" format keeps at most two decimals and uses the current
                // culture.
                if (value / Gigabyte > 1)
                    return string.Format("{0:0.##} GB", value / Gigabyte);

                if (value / Megabyte > 1)
                    return string.Format("{0:0.##} MB", value / Megabyte);

                if (value / Kilobyte > 1)
                    return string.Format("{0:0.##} KB", value / Kilobyte);

                return string.Format("{0:0.##} B", value);
            }
            catch { }

            return string.Format("{0:0.##} B", value);
        }
    }
}
