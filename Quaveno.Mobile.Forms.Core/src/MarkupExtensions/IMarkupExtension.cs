/*
 * Typed variant of the Xamarin markup extension, covariant in its result.
 */
using System;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    internal interface IMarkupExtension<out T> : Xamarin.Forms.Xaml.IMarkupExtension
    {
        T ProvideValue(IServiceProvider serviceProvider);
    }
}
