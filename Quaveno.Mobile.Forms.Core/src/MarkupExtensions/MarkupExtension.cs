/*
 * Base for typed markup extensions: derived classes implement only the typed ProvideValue, and
 * calls through the untyped interface are forwarded to it.
 */
using System;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    public abstract class MarkupExtension<T> : IMarkupExtension<T>
    {
        public abstract T ProvideValue(IServiceProvider serviceProvider);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ((IMarkupExtension<T>) this).ProvideValue(serviceProvider);
        }
    }
}
