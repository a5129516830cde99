/*
 * Returns a named element from the XAML root object, or, when Property is set, the value of one of
 * that element's properties read by reflection.
 */
using System;
using System.Reflection;
using Ralronix.Domain.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    [ContentProperty(nameof(ElementName))]
    public class ElementSourceExtension : IMarkupExtension
    {
        public string ElementName { get; set; }
        public string Property { get; set; }

        public virtual object ProvideValue(IServiceProvider serviceProvider)
        {
            var target = (Element)GetValue(serviceProvider);
            if (target == null || string.IsNullOrWhiteSpace(Property))
            {
                return target;
            }

            // A name with no matching public property gives null rather than an error.
            var property = target.GetType().GetRuntimeProperty(Property);
            if (property == null)
            {
                return null;
            }

            return property.GetValue(target);
        }

        /// <summary>
        /// Returns null when the provider has no IRootObjectProvider, the root is not an Element,
        /// or no element has that name.
        /// </summary>
        public virtual object GetValue(IServiceProvider serviceProvider)
        {
            var targetProvider = serviceProvider.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider;
            if (targetProvider == null) return null;

            var target = targetProvider.RootObject as Element;

            return target?.FindByName<Element>(ElementName);
        }
    }
}
