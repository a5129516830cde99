/*
 * Helpers that markup extensions use to fetch XAML services and to convert a chosen value to the
 * type of the property it is assigned to.
 */
using System;
using System.Reflection;
using System.Xml;
using Ralronix.Domain.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    public static class IServiceProviderExtensions
    {
        public static IProvideValueTarget GetTarget(this IServiceProvider serviceProvider)
        {
            return serviceProvider.GetService<IProvideValueTarget>();
        }

        public static IXmlLineInfo GetLineInfo(this IServiceProvider serviceProvider)
        {
            return serviceProvider.GetService<IXmlLineInfoProvider>().XmlLineInfo;
        }

        /// <summary>
        /// Casts whatever GetService returns, so a missing service gives null for reference types.
        /// </summary>
        public static TService GetService<TService> (this IServiceProvider serviceProvider)
        {
            return (TService)serviceProvider.GetService(typeof(TService));
        }

        public static object GetValue(this IServiceProvider serviceProvider, string propertyName, object value)
        {
			var targetObject = serviceProvider.GetTarget().TargetObject;

			// With no property name, a Setter target converts the value to its bindable property's
			// return type; any other target gets the value's string form, or null.
			if (string.IsNullOrWhiteSpace(propertyName))
			{
				var setter = serviceProvider.GetTarget().TargetObject as Setter;
				if (setter == null)
				{
					return value?.ToString();
				}

				return value.ConvertTo(setter.Property.ReturnType, (Func<object>)null, serviceProvider);
			}

			if (targetObject == null)
            {
                throw new DevDomainException($"Target object not found for property '{propertyName}'");
            }

	        // Otherwise the named property is found by reflection on the target, and a missing
	        // target or property throws DevDomainException before any conversion.
	        var property = targetObject.GetType().GetRuntimeProperty(propertyName);
	        if (property == null)
	        {
		        throw new DevDomainException($"Property '{propertyName}' not found on object '{value}'");
	        }

			return value.ConvertTo(
				                property.PropertyType,
				                () => property,
				                serviceProvider);
        }
    }
}
