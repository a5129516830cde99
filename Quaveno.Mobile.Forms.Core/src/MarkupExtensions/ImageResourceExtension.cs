/*
 * Loads an embedded image resource named by Source from the assembly that defines Type; with Type
 * unset no assembly is passed, and a null Source gives null.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : MarkupExtension<ImageSource>
    {
        public Type Type { get; set; }
        public string Source { get; set; }

        public override ImageSource ProvideValue(IServiceProvider a)
        {
            if (Source == null)
            {
                return null;
            }

            return ImageSource.FromResource(Source, Type?.GetTypeInfo()?.Assembly);
        }
    }
}
