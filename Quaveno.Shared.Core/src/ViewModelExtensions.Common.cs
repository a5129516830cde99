/*
 * Converts source sequences to view models by casting each item, deferred until the result is
 * enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Shared.Core
{
    public static class ViewModelExtensions
    {
        public static IEnumerable<ViewModel<TSource>> ToViewModels<TSource>(this IEnumerable<TSource> items)
        {
            return items.Select(item => (ViewModel<TSource>)item);
        }

        public static IEnumerable<TViewModel> ToViewModels<TSource, TViewModel>(this IEnumerable<TSource> items) where TViewModel : ViewModel<TSource>
        {
            // The second cast narrows to TViewModel and throws InvalidCastException if the
            // produced view model is another subtype.
            return items.Select(item => (TViewModel)(ViewModel<TSource>)item);
        }

        public static IEnumerable<ViewModel<TSource>> ToViewModels<TSource>(this IEnumerable<TSource> items, System.Action<ViewModel<TSource>> action)
        {
            // The converted, still lazy sequence is handed with the action to Apply.
            return items.ToViewModels().Apply(action);
        }
    }
}
