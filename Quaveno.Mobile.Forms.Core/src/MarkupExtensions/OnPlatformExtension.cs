/*
 * Picks the iOS, Android or UWP value for the running platform and converts it for the target
 * through GetValue. Default is used when the platform is not listed or its value is null.
 */
using System;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
	[ContentProperty(nameof(Property))]
    public class OnPlatformExtension : MarkupExtension<object>
    {
	    public string Property { get; set; }
		public object Default { get; set; }
        public object Android { get; set; }
        public object iOS { get; set; }
        public object UWP { get; set; }

		[Obsolete("Use UWP instead")]
        public object WinPhone { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
	        object value;

	        switch (Device.RuntimePlatform)
	        {
		        case Device.iOS:
			        value = iOS;
			        break;
		        case Device.Android:
			        value = Android;
			        break;
		        case Device.WPF:
		        case Device.UWP:
					// WPF shares the UWP value, and the obsolete WinPhone value is used when UWP
					// is null.
					value = UWP ?? WinPhone;
			        break;
				default:
			        value = Default;
			        break;
	        }

	        return serviceProvider.GetValue(Property, value ?? Default);
        }
    }
}
