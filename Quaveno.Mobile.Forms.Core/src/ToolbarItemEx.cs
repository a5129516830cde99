/*
 * Adds an attached IsVisible property for ToolbarItem. Hiding an item records its index in the
 * page's ToolbarItems and removes every still-hidden item on the page's next Appearing. Showing it
 * again reinserts it at the recorded index, bounded by the current item count through Clamp. When
 * GetParent finds no Page, the item waits for its Parent property to change and then retries.
 */
using Ralronix.Domain.Common.Extensions;
using System;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ToolbarItemEx
    {
        /// <summary>
        /// The default is true, so items are visible unless set to false.
        /// </summary>
        public static readonly BindableProperty IsVisibleProperty =
            BindableProperty.CreateAttached("IsVisible", typeof(bool), typeof (ToolbarItemEx), true, propertyChanged: OnIsToolbarItemVisibleChanged);

        /// <summary>
        /// Holds the index recorded when the item was last hidden on a page. Until then it is null,
        /// and showing the item does nothing.
        /// </summary>
        private static readonly BindableProperty ToolbarItemOrderProperty =
            BindableProperty.CreateAttached("EffectiveToolbarItemOrder", typeof(int?), typeof(ToolbarItemEx), null);

        public static bool GetIsVisible(BindableObject bindable) => (bool)bindable.GetValue(IsVisibleProperty);

        public static void SetIsVisible(BindableObject bindable, bool value) => bindable.SetValue(IsVisibleProperty, value);

        private static int? GetToolbarItemOrder(BindableObject bindable) => (int?)bindable.GetValue(ToolbarItemOrderProperty);

        private static void SetToolbarItemOrder(BindableObject bindable, int? value) => bindable.SetValue(ToolbarItemOrderProperty, value);

        public static void OnIsToolbarItemVisibleChanged(BindableObject bindable, object old, object @new) => UpdateToolbarItems(bindable as ToolbarItem);

        private static void UpdateToolbarItems(ToolbarItem item)
        {
            // Bindables that are not ToolbarItem are ignored.
            if (item == null) return;

            if (GetIsVisible(item))
            {
                var pos = GetToolbarItemOrder(item);
                if (!pos.HasValue) return;

                var page = item.GetParent<Page>();
                if (page == null)
                {
                    SetupParentSet(item);

                    return;
                }
                // Guards against a duplicate entry when the item is shown again before the page
                // appeared and so was never removed. The Appearing filter then skips it because it
                // is visible again.
                if (!page.ToolbarItems.Contains(item))
                {
                    // Example: a recorded index of 3 on a page that now has 2 items inserts at 2,
                    // the end of the list.
                    var newPosition = pos.Value.Clamp(0, page.ToolbarItems.Count);
                    page.ToolbarItems.Insert(newPosition, item);
                }
            }
            else
            {
                var page = item.GetParent<Page>();

                if (page == null)
                {
                    SetupParentSet(item);
                    return;
                }

                // IndexOf yields −1 when the item is not in the list. That value is recorded, and
                // a later reinsert clamps it to 0, the front.
                var pos = page.ToolbarItems.IndexOf(item);
                // Removal is deferred to the page's next Appearing, which removes every item still
                // hidden. The handler is static, so the -= before += keeps one subscription per page.
                page.Appearing -= Page_Appearing;
                page.Appearing += Page_Appearing;

                static void Page_Appearing(object sender, EventArgs e)
                {
                    var page = (Page)sender;
                    page.Appearing -= Page_Appearing;
                    foreach (var item in page.ToolbarItems.Where(i => !GetIsVisible(i)).ToList())
                        page.ToolbarItems.Remove(item);
                }
                SetToolbarItemOrder(item, pos);
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps at most one subscription per item. The
        /// handler detaches itself on the first Parent change and reruns UpdateToolbarItems, which
        /// subscribes again if the item still has no Page.
        /// </summary>
        private static void SetupParentSet(ToolbarItem item)
        {
            item.PropertyChanged -= Item_PropertyChanged;

            item.PropertyChanged += Item_PropertyChanged;

            static void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Parent")
                {
                    var item = (ToolbarItem)sender;
                    item.PropertyChanged -= Item_PropertyChanged;

                    UpdateToolbarItems(item);
                }
            }
        }

        private static void HandleToolbarParentUpdate(object sender, PropertyChangedEventArgs e) =>
            UpdateToolbarItems(sender as ToolbarItem);
    }
}
