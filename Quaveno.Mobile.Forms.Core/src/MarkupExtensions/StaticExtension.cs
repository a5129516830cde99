/*
 * Extends x:Static so the static value can pass through Converter and then StringFormat; for
 * example, StringFormat "v{0}" with value 3 gives "v3".
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    public class StaticExtension : Xamarin.Forms.Xaml.StaticExtension, IMarkupExtension
    {
        public string StringFormat { get; set; }
        public IValueConverter Converter { get; set; }
        
        /// <summary>
        /// Re-implementing IMarkupExtension routes calls made through that interface here rather
        /// than to the base method.
        /// </summary>
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            object value = base.ProvideValue(serviceProvider);
            if (Converter != null)
            {
                var target = serviceProvider.GetTarget()?.TargetObject;

	            // The converter gets the target object's type as its target type, along with a
	            // null parameter and the current UI culture.
	            value = Converter.Convert(value, target?.GetType() ?? typeof(object), null, System.Globalization.CultureInfo.CurrentUICulture);
            }
            
            if (!string.IsNullOrWhiteSpace(StringFormat))
            {
                return string.Format(StringFormat, value);
            }

            return value;
        }
    }
}
