using System;
using System.Runtime.CompilerServices;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public static class PageExtensions
    {
        private static readonly ConditionalWeakTable<Page, object> Wired = new ConditionalWeakTable<Page, object>();

        /// <summary>
        /// Ties the page's appearing and disappearing to the activation of its view model (its
        /// BindingContext at that moment). Wiring a page more than once has no further effect.
        /// </summary>
        public static void AutoWire(this Page page)
        {
            if (page == null || Wired.TryGetValue(page, out _))
                return;

            Wired.Add(page, null);
            page.Appearing += async (_, __) =>
            {
                if (page.BindingContext is IViewModel vm)
                    await vm.Activate().IgnoreContext();
            };
            page.Disappearing += async (_, __) =>
            {
                if (page.BindingContext is IViewModel vm)
                    await vm.Deactivate().IgnoreContext();
            };
        }

        /// <summary>
        /// The nearest ancestor of type <typeparamref name="T"/>, or null.
        /// </summary>
        public static T GetParent<T>(this Element element) where T : Element
        {
            for (var parent = element?.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is T found)
                    return found;
            }

            return null;
        }

        /// <summary>
        /// Runs <paramref name="action"/> on the nearest ancestor of type <typeparamref name="T"/>, if any.
        /// </summary>
        public static void GetParent<T>(this Element element, Action<T> action) where T : Element
        {
            var parent = element.GetParent<T>();
            if (parent != null)
                action(parent);
        }

        public static bool IsLandscape(this Page page) => page.Width > page.Height;

        public static bool IsPortrait(this Page page) => !page.IsLandscape();
    }
}
