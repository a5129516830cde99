/*
 * Wraps an inner list named ItemsList and a search element named Search, and exposes the list's
 * templates and scroll settings as properties of this view. Each bindable property's change
 * callback copies the new value onto ItemsList, so that state lives in ItemsList rather than here.
 * Item templates are wrapped so that templates producing a plain View still yield a Cell. Header
 * and footer take this view's BindingContext at the moment their template is set.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public partial class ItemsListContentView : ContentView
    {
        /// <summary>
        /// The callback runs only when the stored value actually changes, and a value that is not a
        /// DataTemplate becomes null and is then ignored.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsListContentView),
                propertyChanged: (s, o, n) => (s as ItemsListContentView)?.OnItemTemplateChange(n as DataTemplate));

        /// <summary>
        /// No default is given, so the value starts false, and ItemsList is not touched until the
        /// value first changes.
        /// </summary>
        public static readonly BindableProperty AutoScrollToTopProperty =
            BindableProperty.Create(nameof(AutoScrollToTop), typeof(bool), typeof(ItemsListContentView),
                propertyChanged: (s, o, n) => (s as ItemsListContentView)?.OnAutoScrollToTopChanged((bool)n));

        public static readonly BindableProperty FooterTemplateProperty =
            BindableProperty.Create(nameof(FooterTemplate), typeof(DataTemplate), typeof(ItemsListContentView),
                propertyChanged: (s, o, n) => (s as ItemsListContentView)?.OnFooterTemplateChange(n as DataTemplate));

        public static readonly BindableProperty HeaderTemplateProperty =
            BindableProperty.Create(nameof(HeaderTemplate), typeof(DataTemplate), typeof(ItemsListContentView),
                propertyChanged: (s, o, n) => (s as ItemsListContentView)?.OnHeaderTemplateChange(n as DataTemplate));

        public static readonly BindableProperty GroupHeaderTemplateProperty =
            BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(ItemsListContentView),
                propertyChanged: (s, o, n) =>
                    (s as ItemsListContentView)?.OnGroupHeaderTemplateChange(n as DataTemplate));

        public ItemsListContentView()
        {
            // Creates ItemsList and Search, so the callbacks and FocusOnSearchBar rely on this
            // having run.
            InitializeComponent();
        }

        public void FocusOnSearchBar()
        {
            Search.Focus();
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set
            {
                // Skipping equal values avoids a redundant SetValue and notification.
                if (Equals(ItemTemplate, value))
                {
                    return;
                }

                SetValue(ItemTemplateProperty, value);
                OnPropertyChanged();
            }
        }

        private void OnItemTemplateChange(DataTemplate @new)
        {
            // A null template is ignored rather than cleared, so ItemsList keeps whatever template
            // it had before.
            if (@new == null)
            {
                return;
            }

            ItemsList.ItemTemplate = WrapTemplate(@new);
        }

        /// <summary>
        /// Not a bindable property, so it cannot be a binding target; the value is read from and
        /// written to ItemsList directly.
        /// </summary>
        public ScrollToPosition? ItemAddedScrollToStrategy
        {
            get => ItemsList.ItemAddedScrollToStrategy;
            set
            {
                if (ItemAddedScrollToStrategy == value)
                {
                    return;
                }

                ItemsList.ItemAddedScrollToStrategy = value;
                OnPropertyChanged();
            }
        }

        public bool AutoScrollToTop
        {
            get => (bool)GetValue(AutoScrollToTopProperty);
            set
            {
                if (AutoScrollToTop == value)
                {
                    return;
                }

                SetValue(AutoScrollToTopProperty, value);
                OnPropertyChanged();
            }
        }

        private void OnAutoScrollToTopChanged(bool @new)
        {
            // No null check is needed because the property is a bool and always carries a value.
            ItemsList.AutoScrollToTop = @new;
        }

        public DataTemplate FooterTemplate
        {
            get => (DataTemplate)GetValue(FooterTemplateProperty);
            set
            {
                if (Equals(FooterTemplate, value))
                {
                    return;
                }

                SetValue(FooterTemplateProperty, value);
                OnPropertyChanged();
            }
        }

        private void OnFooterTemplateChange(DataTemplate @new)
        {
            if (@new == null)
            {
                return;
            }

            // The footer's data is the BindingContext at this moment, assigned before the
            // template. A later BindingContext change is not copied here unless the footer
            // template changes again.
            ItemsList.Footer = BindingContext;
            ItemsList.FooterTemplate = @new;
        }

        public DataTemplate HeaderTemplate
        {
            get => (DataTemplate)GetValue(HeaderTemplateProperty);
            set
            {
                if (Equals(HeaderTemplate, value))
                {
                    return;
                }

                SetValue(HeaderTemplateProperty, value);
                OnPropertyChanged();
            }
        }

        private void OnHeaderTemplateChange(DataTemplate @new)
        {
            if (@new == null)
            {
                return;
            }

            // Same rule as the footer: the header is bound to the BindingContext captured when the
            // template is set.
            ItemsList.Header = BindingContext;
            ItemsList.HeaderTemplate = @new;
        }

        public DataTemplate GroupHeaderTemplate
        {
            get => (DataTemplate)GetValue(GroupHeaderTemplateProperty);
            set
            {
                if (Equals(GroupHeaderTemplate, value))
                {
                    return;
                }

                SetValue(GroupHeaderTemplateProperty, value);
                OnPropertyChanged();
            }
        }

        private void OnGroupHeaderTemplateChange(DataTemplate @new)
        {
            if (@new == null)
            {
                return;
            }

            // Unlike ItemTemplate, this template is passed through unwrapped.
            ItemsList.GroupHeaderTemplate = @new;
        }

        /// <summary>
        /// Each time the list asks for content, the wrapped template builds fresh content from the
        /// original. For example, a template whose content is a Label gives a ViewCell whose View
        /// is that Label.
        /// </summary>
        private DataTemplate WrapTemplate(DataTemplate template)
            => new DataTemplate(() =>
            {
                var content = template.CreateContent();
                switch (content)
                {
                    case Cell nativeCell:
                        // Content that is already a Cell passes through unchanged.
                        return nativeCell;
                    case View view:
                        return new ViewCell { View = view };
                    default:
                        // Anything else is returned as is.
                        return content;
                }
            });


        /// <summary>
        /// Adapts a delegate to DataTemplateSelector. Each selection passes the item and its
        /// container to the delegate and returns the template it chooses.
        /// </summary>
        public class DelegateDataTemplateSelector : DataTemplateSelector
        {
            private readonly System.Func<object, BindableObject, DataTemplate> _selector;

            public DelegateDataTemplateSelector(System.Func<object, BindableObject, DataTemplate> selector)
            {
                _selector = selector;
            }
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            {
                return _selector.Invoke(item, container);
            }
        }
    }
}
