/*
 * Renders each item of a bindable list as a child view inside a layout that becomes the control's
 * content, and tracks the selected item. Any change to the list, template or layout runs SetItems,
 * which cancels earlier building, clears the layout, rebuilds every view, selects the first item
 * and subscribes to change notifications. Later notifications rebuild on Reset, or else remove and
 * append single views. Each view's tap selects its item and shows a highlight color while
 * SelectCommand runs.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using Quaveno.Shared;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ContentControl : ContentView
    {
        private static Type ThisType = typeof(ContentControl);
        
        /// <summary>
        /// Changing the list, the template or the layout all route to ItemsSourceChanged, so any of
        /// the three triggers a full rebuild.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IList), ThisType, null, BindingMode.OneWay, propertyChanged: ItemsSourceChanged);

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), ThisType, null, BindingMode.TwoWay, propertyChanged: OnSelectedItemChanged);

        public event EventHandler SelectedItemChanged;

        public static readonly BindableProperty SelectCommandProperty = BindableProperty.Create(nameof(SelectCommand), typeof(ICommandEx), ThisType, null, BindingMode.OneWay);

        public static readonly BindableProperty RenderIncrementallyProperty = BindableProperty.Create(nameof(RenderIncrementally), typeof(bool), ThisType, false, BindingMode.OneWay);

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), ThisType, null, BindingMode.OneWay, propertyChanged: ItemsSourceChanged);

        public static readonly BindableProperty ContainerProperty = BindableProperty.Create(nameof(Container), typeof(Layout<View>), ThisType, null, BindingMode.OneWay, propertyChanged: ItemsSourceChanged, defaultValueCreator: _ => new StackLayout());

        public ContentControl()
        {
            // Created up front so Collection_CollectionChanged can read its Token before any
            // rebuild has run.
            ItemsBuilderCancellationToken = new CancellationTokenSource();
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        private static void ItemsSourceChanged(BindableObject bindable, object oldValue, object __)
        {
            var c = (ContentControl)bindable;
            // The template and layout properties share this callback, so oldValue may be a
            // template or layout; only an old collection that raises change notifications is
            // unsubscribed.
            if (oldValue is INotifyCollectionChanged old)
            {
                old.CollectionChanged -= c.Collection_CollectionChanged;
            }
            c.Content = c.Container;
            c.SetItems();
        }

        public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        public ICommandEx SelectCommand { get => (ICommandEx)GetValue(SelectCommandProperty); set => SetValue(SelectCommandProperty, value); }

        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

        public Layout<View> Container { get => (Layout<View>)GetValue(ContainerProperty); set => SetValue(ContainerProperty, value); }

        public Color? TapFeedbackColor { get; private set; }
        public CancellationTokenSource ItemsBuilderCancellationToken { get; private set; }

        public bool RenderIncrementally
        {
            get { return (bool)GetValue(RenderIncrementallyProperty); }
            set { SetValue(RenderIncrementallyProperty, value); }
        }

        private void SetItems()
        {
            // Cancelling here stops a build still adding views from the previous source, since
            // AddItems checks the token before each item.
            ItemsBuilderCancellationToken?.Cancel();
            ItemsBuilderCancellationToken = new CancellationTokenSource();
            Container.Children.Clear();

            if (ItemsSource == null)
            {
                return;
            }

            AddItems(ItemsSource, ItemsBuilderCancellationToken.Token);

            // Selects the first item, or null for an empty list, which raises SelectedItemChanged
            // if the selection changes.
            SelectedItem = ItemsSource.Cast<object>().FirstOrDefault();

            if (!(ItemsSource is INotifyCollectionChanged o))
            {
                return;
            }

            // Unsubscribe before subscribing so rebuilding from the same collection never attaches
            // the handler twice; an earlier, different collection is unsubscribed when replaced.
            o.CollectionChanged -= Collection_CollectionChanged;
            o.CollectionChanged += Collection_CollectionChanged;
        }

        private void Collection_CollectionChanged(object a, NotifyCollectionChangedEventArgs e)
        {
            // Reset carries no item lists, so the whole layout is rebuilt from the current source.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                SetItems();
                return;
            }
            var token = ItemsBuilderCancellationToken.Token;
            if(e.OldItems != null)
            {
                // Views are matched to removed items by BindingContext and copied to an array
                // first, because the children list is modified inside the loop.
                foreach (var v in Container.Children.Where(v => e.OldItems.Contains(v.BindingContext)).ToArray().TakeWhile(_ => !token.IsCancellationRequested))
                {
                    Container.Children.Remove(v);
                }
            }
            if(e.NewItems != null)
            {
                // New views are appended after the existing children; the event's starting index
                // is not used.
                AddItems(e.NewItems, token);
            }
        }

        void AddItems(IEnumerable items, CancellationToken token)
        {
            // The items are snapshotted, and the lazy TakeWhile stops creating views once a newer
            // rebuild cancels the token.
            var views = items.Cast<object>().ToArray().TakeWhile(_ => !token.IsCancellationRequested).Select(GetItemView);
            if (RenderIncrementally)
            {
                foreach (var item in views)
                {
                    AddItem(item);
                }
            }
            else
            {
                // Without incremental rendering all views are created first, then added inside a
                // batch; finally ensures the batch is committed even if adding throws.
                BatchBegin();
                try
                {
                    foreach (var item in views.ToArray())
                    {
                        AddItem(item);
                    }
                }
                finally
                {
                    BatchCommit();
                }
            }
        }

        void AddItem(View item)
        {
            Container.Children.Add(item);
        }

        private View GetItemView(object item)
        {
            // A View item is shown as-is; otherwise the template builds one, and with no template
            // a placeholder ContentView with AutomationId "No Data" is used.
            var content = (item as View) ?? ItemTemplate?.CreateContent<View>(item, this) ?? new ContentView { AutomationId = "No Data" };
            if (!(item is View))
            {
                content.BindingContext = item;
            }
            var selectableItem = item as ISelectable;
            var cmd = AsyncCommand.Create(async () =>
            {
                SelectedItem = item;
                if (selectableItem != null)
                {
                    selectableItem.Selected = !selectableItem.Selected;
                }
                var current = content.BackgroundColor;
                // Highlight is TapFeedbackColor if set; otherwise Accent when the background is
                // Default, else the current color lightened by 0.2 luminosity. The earlier color
                // is restored after SelectCommand completes.
                content.BackgroundColor = TapFeedbackColor ?? (current == Color.Default ? Color.Accent : current.AddLuminosity(0.2));
                await SelectCommand.TryExecuteAsync(item);
                content.BackgroundColor = current;
            });
            // If the content already has a tap recognizer, the command is hooked to its Tapped
            // event instead of adding a second recognizer.
            var r = content.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (r is null)
            {
                content.GestureRecognizers.Add(new TapGestureRecognizer { Command = cmd });
            }
            else
            {
                r.Tapped += (_, __) => cmd.TryExecute(item);
            }
            return content;
        }

        private static void OnSelectedItemChanged(BindableObject bindable, object a, object __)
        {
            var c = (ContentControl) bindable;
            c.Raise(c.SelectedItemChanged);
        }
    }
}
