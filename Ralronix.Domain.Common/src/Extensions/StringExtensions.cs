/*
 * String helpers for sanitizing names, matching file extensions, parsing numbers into Parse
 * results and truncating. Column-name and file-name cleanup replace each listed or invalid
 * character with the replacement and then trim the result; both return null unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ralronix.Domain.Common.Utils;

namespace Ralronix.Domain.Common.Extensions
{
    public static class StringExtensions
    {
        public static string ReplaceNonAlphanumerics(this string o, string replacement = "")
        {
            return Regex.Replace(o, "[^0-9a-zA-Z]", replacement);
        }

        /// <summary>
        /// Each character of toRemove is replaced in turn. With the default space, "a.b" becomes "a
        /// b", and a trailing "?" leaves a space that Trim then removes.
        /// </summary>
        public static string CleanupColumnName(this string o, int chars = 100, char replacement = ' ')
        {
            if (o == null) return o;

            const string toRemove = ".,;'`:/\\*|?\"&%$!+=()[]{}<>";

            for (var i = 0; i < toRemove.Length; i++)
            {
                var c = toRemove[i];
                o = o.Replace(c, replacement);
            }
            return o.Trim();
        }

        public static string CleanupFileName(this string o, char replacement = ' ', bool handleSpaces = true)
        {
            return CleanupFileName(o, replacement.ToString(), handleSpaces);
        }

        /// <summary>
        /// An empty replacement deletes invalid characters, and handleSpaces false leaves spaces as
        /// they are.
        /// </summary>
        public static string RemoveInvalidFileNameChars(this string o)
        {
            return CleanupFileName(o, "", false);
        }

        public static string CleanupFileName(this string o, string replacement, bool handleSpaces = true)
        {
            if (o == null) return o;

            foreach (var c in Path.GetInvalidFileNameChars())
            {
                o = o.Replace(c.ToString(), replacement);
            }

            // This runs after the invalid characters are replaced, so a space used as the
            // replacement also ends up as an underscore: "a:b" becomes "a b" and then "a_b".
            if (handleSpaces) o = o.Replace(' ', '_');

            return o.Trim();
        }

        public static bool IsImageFilename(this string filenameOrExtension) => ContainsExtension(filenameOrExtension, "bmp", "gif", "jpg", "jpeg", "png");
        public static bool IsVideoImageFilename(this string filenameOrExtension) => ContainsExtension(filenameOrExtension, "mp4", "avi", "wmv", "mkv", "divx");
        public static bool IsAudioImageFilename(this string filenameOrExtension) => ContainsExtension(filenameOrExtension, "mp3", "wav", "wma");

        /// <summary>
        /// Leading dots are stripped on both sides, so ".PNG" and "png" both match "photo.png". A
        /// value with no extension yields "". Any exception inside the check makes the result
        /// false.
        /// </summary>
        public static bool ContainsExtension(this string value, params string[] extensions)
        {
            try
            {
                if (value.IsNullOrEmpty() || extensions.IsNullOrEmpty()) return false;

                extensions = extensions.Select(s => s.ToLowerInvariant().TrimStart('.')).ToArray();
                var extension = Path.GetExtension(value).ToLowerInvariant().TrimStart('.');
                return extensions.Contains(extension);
            }
            catch (Exception)
            {                
            }
            return false;
        }

        public static Parse<int> TryParseInt(this string @string, int @default = 0)
        {
            return new Parse<int>(Int32.TryParse(@string, out @default), @default);
        }

        public static Parse<double> TryParseDouble(this string @string, double @default = 0)
        {
            return new Parse<double>(Double.TryParse(@string, out @default), @default);
        }

        public static string Cut(this string @string, int length)
        {
            if (@string.Length > length)
                @string = @string.Substring(0, length);
            return @string;
        }
    }
}
