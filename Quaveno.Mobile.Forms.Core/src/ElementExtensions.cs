using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public static class ElementExtensions
    {
        /// <summary>
        /// Adds a tap recognizer that runs <paramref name="onTap"/>.
        /// </summary>
        public static void OnTap(this View view, Func<Task> onTap)
        {
            var recognizer = new TapGestureRecognizer();
            recognizer.Tapped += async (_, __) => await onTap();
            view.GestureRecognizers.Add(recognizer);
        }

        /// <summary>
        /// Creates the template's content for <paramref name="item"/> (through a selector when the
        /// template is one), bound to the item; a cell yields its view.
        /// </summary>
        public static T CreateContent<T>(this DataTemplate template, object item, BindableObject container) where T : class
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, container);

            var content = template?.CreateContent();
            if (content is Xamarin.Forms.ViewCell cell)
                content = cell.View;
            if (content is BindableObject bindable)
                bindable.BindingContext = item;
            return content as T;
        }

        public static Easing ToFormsEasing(this EasingType easing)
        {
            switch (easing)
            {
                case EasingType.BounceIn: return Easing.BounceIn;
                case EasingType.BounceOut: return Easing.BounceOut;
                case EasingType.CubicIn: return Easing.CubicIn;
                case EasingType.CubicInOut: return Easing.CubicInOut;
                case EasingType.CubicOut: return Easing.CubicOut;
                case EasingType.SinIn: return Easing.SinIn;
                case EasingType.SinInOut: return Easing.SinInOut;
                case EasingType.SinOut: return Easing.SinOut;
                case EasingType.SpringIn: return Easing.SpringIn;
                case EasingType.SpringOut: return Easing.SpringOut;
                default: return Easing.Linear;
            }
        }

        /// <summary>
        /// Animates a colour from <paramref name="fromColor"/> to <paramref name="toColor"/>,
        /// handing each step to <paramref name="callback"/>.
        /// </summary>
        public static Task<bool> ColorTo(this VisualElement element, Color fromColor, Color toColor, Action<Color> callback, uint length = 250, Easing easing = null)
        {
            Color Transform(double t) => Color.FromRgba(
                fromColor.R + t * (toColor.R - fromColor.R),
                fromColor.G + t * (toColor.G - fromColor.G),
                fromColor.B + t * (toColor.B - fromColor.B),
                fromColor.A + t * (toColor.A - fromColor.A));

            var tcs = new TaskCompletionSource<bool>();
            element.Animate(nameof(ColorTo), Transform, callback, 16, length, easing, (_, cancelled) => tcs.SetResult(cancelled));
            return tcs.Task;
        }

        /// <summary>
        /// Converts a XAML value to <paramref name="toType"/> (null to the type's default), through the type converter named on
        /// the member <paramref name="memberInfo"/> returns or on the type, else by enum parsing or
        /// <see cref="Convert.ChangeType(object, Type, IFormatProvider)"/>.
        /// </summary>
        public static object ConvertTo(this object value, Type toType, Func<object> memberInfo, IServiceProvider serviceProvider = null)
        {
            if (value == null)
                return toType.GetTypeInfo().IsValueType ? Activator.CreateInstance(toType) : null;
            if (toType.IsInstanceOfType(value))
                return value;

            var converterAttribute = (memberInfo?.Invoke() as MemberInfo)?.GetCustomAttribute<Xamarin.Forms.TypeConverterAttribute>()
                                     ?? toType.GetTypeInfo().GetCustomAttribute<Xamarin.Forms.TypeConverterAttribute>();
            if (converterAttribute != null && value is string text)
            {
                var converter = (Xamarin.Forms.TypeConverter)Activator.CreateInstance(Type.GetType(converterAttribute.ConverterTypeName));
                return converter.ConvertFromInvariantString(text);
            }

            var type = Nullable.GetUnderlyingType(toType) ?? toType;
            if (type.GetTypeInfo().IsEnum)
                return Enum.Parse(type, value.ToString());

            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes an informational message of the application to the debug output.
        /// </summary>
        public static void Info(this Application application, string message)
            => Debug.WriteLine($"[{application?.GetType().Name}] {message}");
    }
}
