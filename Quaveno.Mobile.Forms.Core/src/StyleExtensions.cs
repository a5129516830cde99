/*
 * Fluent helpers for building Xamarin.Forms styles. Extend returns a new style for the same target
 * type based on the given one, and Set appends a setter and returns the same style for chaining.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public static class StyleExtensions
    {
        public static Xamarin.Forms.Style Extend(this Xamarin.Forms.Style style)
        {
            return new Xamarin.Forms.Style(style.TargetType)
            {
                BasedOn = style
            };
        }

        public static Xamarin.Forms.Style Set<T>(this Xamarin.Forms.Style style, BindableProperty property, T value)
        {
            style.Setters.Add(new Setter
            {
                Property = property,
                Value = value
            });

            return style;
        }

        public static Xamarin.Forms.Style Set<T>(
            this Xamarin.Forms.Style style,
            BindableProperty property,
            T iOS,
            T Android = default,
            T WinPhone = default)
        {
            // Device.OnPlatform picks the value for the running platform; the Android and WinPhone
            // values are default(T) when omitted.
            style.Setters.Add(new Setter
            {
                Property = property,
                Value = Device.OnPlatform(iOS, Android, WinPhone)
            });

            return style;
        }
    }
}
