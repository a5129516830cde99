/*
 * Extends the Xamarin.Forms list view with bindable properties for incremental loading, tap-driven
 * selection and scrolling when the source changes. When an item appears near the end of an IList
 * source, the load-more command runs, but only if it is enabled and idle. A tap flips an
 * ISelectable item's Selected flag, awaits SelectCommand, then clears SelectedItem unless
 * KeepSelectedItem is set. Replacing ItemsSource scrolls to the first or last item. The footer is
 * the LoadMoreCommand object itself, so its spinner binds to that command's IsBusy.
 */
using Quaveno.Shared.Core;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ListView : Xamarin.Forms.ListView
    {
        public static readonly BindableProperty ItemsTextHighlightProperty = BindableProperty.Create(
            nameof(ItemsTextHighlight),
            typeof(string),
            typeof(ListView),
            "",
            BindingMode.OneWay);

        public static readonly BindableProperty LoadMoreCommandProperty = BindableProperty.Create(
            nameof(LoadMoreCommand),
            typeof(ICommandEx),
            typeof(ListView),
            default(ICommandEx),
            BindingMode.OneWay);

        public static readonly BindableProperty LoadMoreCommandParameterProperty = BindableProperty.Create(
            nameof(LoadMoreCommandParameter),
            typeof(object),
            typeof(ListView),
            default(object),
            BindingMode.OneWay);

        /// <summary>
        /// Counts items from the end of the list; the default of 1 fires only when the last item
        /// appears.
        /// </summary>
        public static readonly BindableProperty LoadMoreThresholdProperty = BindableProperty.Create(
            nameof(LoadMoreThreshold),
            typeof(int),
            typeof(ListView),
            defaultValue: 1,
            BindingMode.OneWay);

        public static readonly BindableProperty SelectedCountProperty = BindableProperty.Create(
            nameof(SelectedCount),
            typeof(int),
            typeof(ListView),
            0,
            BindingMode.OneWay);

        public static readonly BindableProperty SelectCommandProperty = BindableProperty.Create(
            nameof(SelectCommand),
            typeof(ICommandEx),
            typeof(ListView),
            default(ICommandEx),
            BindingMode.OneWay);

        public static readonly BindableProperty AutoScrollToTopProperty = BindableProperty.Create(
            nameof(AutoScrollToTop),
            typeof(bool),
            typeof(ListView),
            defaultValue: false,
            BindingMode.OneWay);

        public static readonly BindableProperty KeepSelectedItemProperty = BindableProperty.Create(
            nameof(KeepSelectedItem),
            typeof(bool),
            typeof(ListView),
            false,
            BindingMode.OneWay);

        /// <summary>
        /// Defaults to element recycling, so the same cells are reused as rows scroll.
        /// </summary>
        public ListView() : this(ListViewCachingStrategy.RecycleElement)
        {
        }

        public ListView(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
            ItemAppearing += OnItemAppearing;
            ItemTapped += OnItemTapped;
            AutoScrollToTop = false;

            // Makes the command the footer, so the template's bindings below resolve against the
            // command rather than the page's binding context.
            SetBinding(FooterProperty, new Binding(nameof(LoadMoreCommand), source: this));
            FooterTemplate = new DataTemplate(() =>
            {
                var indicator = new ActivityIndicator
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 50,
                    WidthRequest = 50,
                    IsRunning = true,
                    IsVisible = true
                };
                // Both bindings read a property named IsBusy on the footer object, so the spinner
                // shows and spins only while that property is true.
                const string isBusy = "IsBusy";
                indicator.SetBinding(ActivityIndicator.IsRunningProperty, isBusy);
                indicator.SetBinding(IsVisibleProperty, isBusy);
                indicator.SetDynamicResource(ActivityIndicator.ColorProperty, "AccentColor");
                return indicator;
            });
        }

        /// <summary>
        /// A plain CLR property, not bindable. When set and AutoScrollToTop is off, each new
        /// ItemsSource scrolls to its last item at this position.
        /// </summary>
        public ScrollToPosition? ItemAddedScrollToStrategy { get; set; }

        public ICommandEx LoadMoreCommand
        {
            get => (ICommandEx) GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        public object LoadMoreCommandParameter
        {
            get => GetValue(LoadMoreCommandParameterProperty);
            set => SetValue(LoadMoreCommandParameterProperty, value);
        }

        public int SelectedCount
        {
            get => (int) GetValue(SelectedCountProperty);
            private set => SetValue(SelectedCountProperty, value);
        }

        public string ItemsTextHighlight
        {
            get => (string) GetValue(ItemsTextHighlightProperty);
            set => SetValue(ItemsTextHighlightProperty, value);
        }

        public bool KeepSelectedItem
        {
            get => (bool) GetValue(KeepSelectedItemProperty);
            set => SetValue(KeepSelectedItemProperty, value);
        }

        public int LoadMoreThreshold
        {
            get => (int) GetValue(LoadMoreThresholdProperty);
            set => SetValue(LoadMoreThresholdProperty, value);
        }

        public ICommandEx SelectCommand
        {
            get => (ICommandEx) GetValue(SelectCommandProperty);
            set => SetValue(SelectCommandProperty, value);
        }

        public bool IsMultiSelect { get; set; }

        public bool AutoScrollToTop
        {
            get => (bool) GetValue(AutoScrollToTopProperty);
            set => SetValue(AutoScrollToTopProperty, value);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Only assigning a new ItemsSource scrolls. Items added to the existing collection
            // raise no property change here.
            if (propertyName == ItemsSourceProperty.PropertyName) HandleAutoScrollToTop();
        }

        private void HandleAutoScrollToTop()
        {
            this.ExecuteSafely(
                () =>
                {
                    var scrollPos = ItemAddedScrollToStrategy;
                    // The && binds tighter than ||. The method returns when neither
                    // AutoScrollToTop nor a strategy is set, or when there is no source.
                    if (!AutoScrollToTop && scrollPos == null || ItemsSource == null) return;
                    // AutoScrollToTop takes priority. With it on and no strategy, the first item
                    // is scrolled to ScrollToPosition.Start.
                    var item = AutoScrollToTop ? ItemsSource.FirstOrNull() : ItemsSource.LastOrNull();
                    if (item != null) ScrollTo(item, scrollPos ?? ScrollToPosition.Start, false);
                });
        }

        private async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
                return;
            // The flag is toggled before the command runs, so the command sees the new selection
            // state.
            if (e.Item is ISelectable selectable)
                selectable.Selected = !selectable.Selected;
            await SelectCommand.TryExecuteAsync(e.Item);
            // Clearing waits until the command finishes, so the tapped row stays highlighted
            // meanwhile.
            if (!KeepSelectedItem)
                SelectedItem = null;
        }

        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // Skips appearances while a load is already running, so rows appearing during a load
            // don't start overlapping loads.
            if (LoadMoreCommand is not {IsEnabled: true} || LoadMoreCommand.IsRunning)
                return;
            // Other enumerable sources have no Count or IndexOf here, so they never trigger
            // loading.
            if (ItemsSource is not System.Collections.IList items) return;
            var itemsCount = items.Count;
            var index = items.IndexOf(e.Item);
            // Example: 20 items with threshold 3. Indices 17, 18 and 19 give diffs of 3, 2 and 1,
            // and each triggers a load. An item that isn't found has index -1, which gives a diff
            // of 21, so it is skipped.
            var diff = itemsCount - index;
            var threshold = LoadMoreThreshold;
            if (diff > threshold) return;
            // Without an explicit parameter, the command receives the current item count.
            await LoadMoreCommand.TryExecuteAsync(LoadMoreCommandParameter ?? itemsCount);
        }
    }
}
