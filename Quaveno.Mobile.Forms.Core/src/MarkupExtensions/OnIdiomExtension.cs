/*
 * Picks Phone, Tablet or Desktop by device idiom, falls back to Default when the chosen value is
 * null, and converts the result for the target through GetValue.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    [ContentProperty(nameof(Property))]
    public class OnIdiomExtension : MarkupExtension<object>
    {
        public string Property { get; set; }
        public object Default { get; set; }
        public object Tablet { get; set; }
        public object Phone { get; set; }
        public object Desktop { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            object value;
            switch (Device.Idiom)
            {
                case TargetIdiom.Phone:
                    value = Phone ?? Default;
                    break;
                case TargetIdiom.Tablet:
                    value = Tablet ?? Default;
                    break;
                // Every idiom other than Phone and Tablet, such as TV or Watch, uses Desktop.
                case TargetIdiom.Desktop:
                default:
                    value = Desktop ?? Default;
                    break;
            }

            // An empty Property converts the value for a Setter, or otherwise returns it as a
            // string.
            return serviceProvider.GetValue(Property, value);
        }
    }
}
