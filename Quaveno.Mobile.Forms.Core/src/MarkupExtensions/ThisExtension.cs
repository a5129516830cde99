/*
 * Returns the object the markup extension is applied to, or null when there is no service provider
 * or no target.
 */
using System;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    public class ThisExtension : IMarkupExtension
    {
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (serviceProvider == null)
            {
                return null;
            }

	        return serviceProvider.GetTarget()?.TargetObject;
        }
    }
}
