// Stands in for Telerik UI for Xamarin's RadTabView (Telerik.XamarinForms.Primitives, not served), as Logbook
// (ReactionSummaryDetailsView) and ProcessDisplay and DataAnalytics (LandingDataTagListView) use it: a Forms view
// with a strip of tab headers (tap one to select its tab) above or below the selected item's content.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public enum TabViewHeaderPosition { Top, Bottom }

    /// <summary>The strip that holds the items' headers.</summary>
    public class TabViewHeader : StackLayout
    {
        public TabViewHeader() { Orientation = StackOrientation.Horizontal; }
    }

    /// <summary>A tab's header: any content, made tappable by the tab view.</summary>
    public class TabViewHeaderItem : ContentView { }

    /// <summary>One tab: its header and its content (the item is what is shown when selected).</summary>
    public class TabViewItem : ContentView
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(TabViewHeaderItem), typeof(TabViewItem), null,
            propertyChanged: (b, o, n) => { if (n != null) ((TabViewHeaderItem)n).BindingContext = ((TabViewItem)b).BindingContext; });

        public TabViewHeaderItem Header { get => (TabViewHeaderItem)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Header != null) Header.BindingContext = BindingContext;
        }
    }

    public class RadTabView : ContentView
    {
        readonly StackLayout layout = new StackLayout { Spacing = 0 };
        readonly ContentView selectedHost = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };

        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(TabViewHeader), typeof(RadTabView), null,
            propertyChanged: (b, o, n) => ((RadTabView)b).Arrange());
        public static readonly BindableProperty HeaderPositionProperty = BindableProperty.Create(nameof(HeaderPosition), typeof(TabViewHeaderPosition), typeof(RadTabView), TabViewHeaderPosition.Top,
            propertyChanged: (b, o, n) => ((RadTabView)b).Arrange());
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(TabViewItem), typeof(RadTabView), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) =>
            {
                var tabView = (RadTabView)b;
                tabView.selectedHost.Content = (TabViewItem)n;
                // An item taken out of the tree loses its inherited context: give it back for its header.
                if (o != null) SetInheritedBindingContext((TabViewItem)o, tabView.BindingContext);
            });

        public RadTabView()
        {
            Items.CollectionChanged += OnItemsChanged;
            Header = new TabViewHeader();
            Content = layout;
        }

        public ObservableCollection<TabViewItem> Items { get; } = new ObservableCollection<TabViewItem>();
        public TabViewHeader Header { get => (TabViewHeader)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public TabViewHeaderPosition HeaderPosition { get => (TabViewHeaderPosition)GetValue(HeaderPositionProperty); set => SetValue(HeaderPositionProperty, value); }
        public TabViewItem SelectedItem { get => (TabViewItem)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (TabViewItem item in Items)
                SetInheritedBindingContext(item, BindingContext);
            if (SelectedItem == null || !Items.Contains(SelectedItem))
                SelectedItem = Items.Count > 0 ? Items[0] : null;
            Arrange();
        }

        /// <summary>Puts each item's header, tappable, into the header strip and the strip before or after the content.</summary>
        void Arrange()
        {
            if (Header == null) return;
            Header.Children.Clear();
            foreach (var item in Items)
            {
                if (item.Header == null) item.Header = new TabViewHeaderItem { Content = new Label { Text = $"Tab {Items.IndexOf(item) + 1}" } };
                var tapped = item;
                item.Header.GestureRecognizers.Clear();
                item.Header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => SelectedItem = tapped) });
                Header.Children.Add(item.Header);
            }
            layout.Children.Clear();
            if (HeaderPosition == TabViewHeaderPosition.Top) layout.Children.Add(Header);
            layout.Children.Add(selectedHost);
            if (HeaderPosition == TabViewHeaderPosition.Bottom) layout.Children.Add(Header);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var item in Items)
                SetInheritedBindingContext(item, BindingContext);
        }
    }
}
