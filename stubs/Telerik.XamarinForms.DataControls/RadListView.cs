// Stands in for Telerik UI for Xamarin's RadListView (Telerik.XamarinForms.DataControls, not served), as the
// DataAnalytics and ProcessDisplay XAML (ModulesView, DashBoardView, LandingDataTagListView) and ModulesView.xaml.cs
// use it: a Forms ListView (rows from ItemsSource through ItemTemplate, SelectedItem) that also raises Telerik's
// ItemTapped and SelectionChanged events and keeps the layout, item styles and group descriptors it is given. Groups
// are not formed: the rows show ungrouped.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Telerik.XamarinForms.DataControls.ListView;
using Xamarin.Forms;
using SelectionMode = Telerik.XamarinForms.DataControls.ListView.SelectionMode;

namespace Telerik.XamarinForms.DataControls
{
    public class RadListView : Xamarin.Forms.ListView
    {
        public RadListView()
        {
            HasUnevenRows = true;
            base.ItemTapped += (s, e) => ItemTapped?.Invoke(this, new ItemTapEventArgs(e.Item));
            ItemSelected += (s, e) => SelectionChanged?.Invoke(this, e.SelectedItem == null
                ? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)
                : new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new[] { e.SelectedItem }));
        }

        public new event EventHandler<ItemTapEventArgs> ItemTapped;
        public event EventHandler<NotifyCollectionChangedEventArgs> SelectionChanged;

        public ListViewLayoutBase LayoutDefinition { get; set; }
        public ListViewItemStyle ItemStyle { get; set; }
        public ListViewItemStyle SelectedItemStyle { get; set; }
        public ListViewItemStyle PressedItemStyle { get; set; }
        public ObservableCollection<GroupDescriptorBase> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptorBase>();

        /// <summary>No swipe gestures on this device.</summary>
        public bool IsSwipingInProgress => false;

        public new SelectionMode SelectionMode
        {
            get => base.SelectionMode == ListViewSelectionMode.None ? SelectionMode.None : SelectionMode.Single;
            set => base.SelectionMode = value == SelectionMode.None ? ListViewSelectionMode.None : ListViewSelectionMode.Single;
        }
    }
}

namespace Telerik.XamarinForms.DataControls.ListView
{
    using Telerik.XamarinForms.Common;

    public enum SelectionMode { None, Single, Multiple }
    public enum Location { None, Left, Top, Right, Bottom, All }

    public class ItemTapEventArgs : EventArgs
    {
        public ItemTapEventArgs(object item) { Item = item; }
        public object Item { get; }
    }

    /// <summary>A row: its View (the XAML content) is what the list shows.</summary>
    public class ListViewTemplateCell : ViewCell { }

    public abstract class ListViewLayoutBase : BindableObject
    {
        public double GroupHeaderLength { get; set; }
        public double HorizontalItemSpacing { get; set; }
        public double VerticalItemSpacing { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public double ItemLength { get; set; } = -1;
    }

    public class ListViewLinearLayout : ListViewLayoutBase { }

    public class ListViewGridLayout : ListViewLayoutBase
    {
        public int SpanCount { get; set; } = 2;
    }

    public class ListViewItemStyle : BindableObject
    {
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public double BorderWidth { get; set; }
        public Location BorderLocation { get; set; }
    }

    public abstract class GroupDescriptorBase : BindableObject { }

    public class PropertyGroupDescriptor : GroupDescriptorBase
    {
        public string PropertyName { get; set; }
    }
}
