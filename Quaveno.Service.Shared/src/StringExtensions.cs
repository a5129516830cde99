/*
 * Provides string helpers for recognising file types by extension, searching, shortening,
 * wrapping, and building display or file-name text. IsPdfFile, IsImageFile and IsPlaybackFile all
 * reduce to ContainsExtension with a fixed list. Both ForceLineBreaks overloads share
 * ForceLineBreaksInner, which the array overload calls directly after its own guards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Quaveno.Service.Shared
{
    public static class StringExtensions
    {
        public static bool IsPdfFile(this string filename)
        {
            return filename.ContainsExtension(".pdf");
        }

        public static bool IsImageFile(this string filename)
        {
            return filename.ContainsExtension(".bmp", ".gif", ".jpg", ".jpeg", ".png");
        }
        
        public static bool IsPlaybackFile(this string filename)
        {
            return filename.ContainsExtension(".mp3", ".mp4", ".mp4a", ".m4a", ".mov", ".wmv", ".ogg", ".3gp");            
        }

        public static bool ContainsExtension(this string text, params string[] extensions)
        {
            // Blank text, or a null or empty extension list, gives false before any path parsing.
            if (string.IsNullOrWhiteSpace(text) || extensions == null || !extensions.GetEnumerator().MoveNext())
                return false;

            text = text.Trim();
            extensions = extensions.Select(s => s.ToLowerInvariant()).ToArray();

            // Path.GetExtension keeps the dot and takes only the last extension, so "Scan.PDF"
            // matches ".pdf" but "a.pdf.zip" does not. Listed extensions must therefore include
            // the dot.
            var extension = Path.GetExtension(text).ToLowerInvariant();

            return extensions.Contains(extension);
        }


        public static bool ContainsWithCulture(this string baseString, string textToSearch, StringComparison comparisonMode)
        {
            // Blank input on either side returns false, rather than the true that IndexOf would
            // give for an empty search.
            return !(string.IsNullOrWhiteSpace(baseString) || string.IsNullOrWhiteSpace(textToSearch)) && baseString.IndexOf(textToSearch, comparisonMode)!= -1;
        }


        public static string Truncate(this string text, uint maxLength, string ellipsis = "...")
        {
            // When the limit cannot fit the ellipsis, a raw prefix is returned without newline
            // normalisation or trimming, and null stays null.
            if (maxLength <= ellipsis?.Length)
                return text?.Substring(0, Math.Min((int)maxLength, text.Length));
            var normalized = text?.Replace(Environment.NewLine, " ")?.Trim() ?? string.Empty;
            var textLength = normalized.Length;
            // Longer text keeps maxLength - 1 - ellipsis length characters, at least one. With
            // maxLength 10 and "..." that is 6 characters plus "...", 9 in all.
            var result = textLength <= maxLength ? normalized : normalized.Substring(0, Math.Max((int)maxLength - 1 - ellipsis?.Length ?? 0, 1)) + ellipsis;
            return result;
        }

        public static string Ellipsify(this string possiblyTrimmedText, int? originalLength, string ellipsis = "...")
        {
            if (string.IsNullOrWhiteSpace(possiblyTrimmedText))
                return default;
            // A null originalLength counts as 0, so no ellipsis is added. Blank text has already
            // returned null above.
            var wasTructated = possiblyTrimmedText?.Trim()?.Length < Math.Max(0, originalLength ?? 0);
            var result = possiblyTrimmedText + (wasTructated ? ellipsis : string.Empty);
            return result;
        }
        public static string ForceLineBreaks(this string text, short maxCharsPerLine)
        {
            if (maxCharsPerLine < 1)
                return text;
            return ForceLineBreaksInner(text, maxCharsPerLine);
        }

        private static string ForceLineBreaksInner(this string text, short maxCharsPerLine)
        {
            if (string.IsNullOrWhiteSpace(text))
                return text;
            // Only "\n" is removed, so a "\r" from Windows line endings stays. With width 3,
            // "abcdefg" becomes "abc", a newline, then "defg".
            text = text.Trim().Replace("\n", "");
            int i = maxCharsPerLine;
            // A break goes in every maxCharsPerLine characters, not counting the inserted newlines,
            // and none when at most one character would follow.
            while (text.Length - i > 1)
            {
                text = text.Insert(i, Environment.NewLine);
                i += maxCharsPerLine + Environment.NewLine.Length;
            }
            return text;
        }

        public static TSource[] ForceLineBreaks<TSource>(this TSource[] source, Func<TSource, string> selector, Action<TSource, string> updater, short maxCharsPerLine)
        {
            // A null array, a null updater or a non-positive width returns the array unchanged.
            // Otherwise every item is written back through updater, even when its text did not
            // change.
            if(source ==null || maxCharsPerLine < 1 || updater == null)
                return source;
            foreach (var item in source)
            {
                var source2 = ForceLineBreaksInner(selector(item), maxCharsPerLine);
                updater(item, source2);
            }
            return source;
        }

        public static string ToBreadcrumb(this IEnumerable<string> paths, string separator = "»")
        {
            // A blank separator falls back to the resource separator, and the parts are joined
            // with a space on each side, for example "A » B".
            if(string.IsNullOrWhiteSpace(separator))
                separator = GalraTec.Strings.BreadcrumbSeparator;
            return string.Join(" " + separator + " ", paths);
        }



        /// <summary>
        /// Si <paramref name="o"/> no es null, limpia todos los caracteres inválidos del nombre de archivo reemplazados por reemplazo, y opcionalmente espacios por guiones bajos, luego hace trim del resultado.
        /// </summary>
        public static string CleanupFileName(this string o, char replacement = ' ', bool handleSpaces = true)
        {
            return o.CleanupFileName(replacement.ToString(), handleSpaces);
        }

        public static string RemoveInvalidFileNameChars(this string o)
        {
            return o.CleanupFileName("", false);
        }


        /// <summary>
        /// Si <paramref name="o"/> no es null, limpia todos los caracteres inválidos del nombre de archivo reemplazados por reemplazo, y opcionalmente espacios por guiones bajos, luego hace trim del resultado.
        /// </summary>
        public static string CleanupFileName(this string o, string replacement, bool handleSpaces = true)
        {
            if (o == null)
                return o;

            // Path.GetInvalidFileNameChars depends on the platform. With the defaults, "a:b" on
            // Windows becomes "a b" and then "a_b", because replaced characters stay spaces until
            // the underscore step.
            foreach (var invalidFileNameChar in Path.GetInvalidFileNameChars())
            {
                o = o.Replace(invalidFileNameChar.ToString(), replacement);
            }

            if (handleSpaces)
                o = o.Replace(' ', '_');

            return o.Trim();
        }
    }
}
