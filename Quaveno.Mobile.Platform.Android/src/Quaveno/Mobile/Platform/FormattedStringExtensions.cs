/*
 * Converts a Xamarin.Forms formatted string into an Android spannable string. A first pass joins
 * the text of every span whose text is non-null. A second pass walks the same spans with a running
 * offset and sets style and color spans over each one's character range. Null input returns null.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using Object = Java.Lang.Object;
using System.Text;
using Android.Text.Style;
using Android.Text;
using Android.Graphics;

namespace Quaveno.Mobile.Platform
{
    public static class FormattedStringExtensions
    {
        public static SpannableString ToAttributed(this Xamarin.Forms.FormattedString formattedString)
        {
            if (formattedString == null) return null;
            var text = new StringBuilder();
            foreach (var span in formattedString.Spans)
            {
                if (span.Text != null) { text.Append(span.Text); }
            }
            var spanString = new SpannableString(text.ToString());
            // ix is where the current span's text starts. Both loops skip null text the same way,
            // so the offsets match the joined string. For spans "Hi" and "there", the second
            // covers 2 to 7.
            int ix = 0;
            foreach (var span in formattedString.Spans)
            {
                if (span.Text != null)
                {
                    var start = ix;
                    var next = ix + span.Text.Length;
                    ix = next;

                    if (span.FontAttributes != Xamarin.Forms.FontAttributes.None)
                    {
                        TypefaceStyle style = TypefaceStyle.Normal;

                        // HasFlag with the combined value is true only when both bold and italic
                        // are set, so it must be tested before the single flags.
                        if (span.FontAttributes.HasFlag(Xamarin.Forms.FontAttributes.Bold | Xamarin.Forms.FontAttributes.Italic))
                        {
                            style = TypefaceStyle.BoldItalic;
                        }
                        else if (span.FontAttributes.HasFlag(Xamarin.Forms.FontAttributes.Bold))
                        {
                            style = TypefaceStyle.Bold;
                        }
                        else if (span.FontAttributes.HasFlag(Xamarin.Forms.FontAttributes.Italic))
                        {
                            style = TypefaceStyle.Italic;
                        }
                        // The range runs from start up to, but not including, next.
                        spanString.SetSpan(new StyleSpan(style), start, next, SpanTypes.InclusiveExclusive);
                    }

                    // Colors left at Default get no span, so that text keeps the view's own
                    // colors.
                    if (span.TextColor != Xamarin.Forms.Color.Default)
                    {
                        spanString.SetSpan(new ForegroundColorSpan(span.TextColor.ToAndroid()), start, next, SpanTypes.InclusiveExclusive);
                    }

                    if (span.BackgroundColor != Xamarin.Forms.Color.Default)
                    {
                        spanString.SetSpan(new BackgroundColorSpan(span.BackgroundColor.ToAndroid()), start, next, SpanTypes.InclusiveExclusive);
                    }
                }
            }
            return spanString;
        }
    }
}
