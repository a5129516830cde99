/*
 * Code-behind for a page that shows a list of modules and lets the user switch how that list is
 * laid out. Selecting an entry in the layout picker rebuilds the list's layout as either a
 * two-column grid or a single column. Tapping an item hands it to the list's ModulesViewModel
 * binding context.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Forms.Core;
using Telerik.XamarinForms.DataControls.ListView;
using Quaveno.Service.Shared.ProcessDisplay;
using Telerik.XamarinForms.Common;
using Orientation = Telerik.XamarinForms.Common.Orientation;

namespace Quaveno.Mobile.ProcessDisplay
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ModulesView : ContentPage
	{
		public ModulesView()
		{
			InitializeComponent();
			this.AutoWire();
            // Handlers are attached after InitializeComponent, because that call creates the named
            // controls list and availableLayoutsList.
            availableLayoutsList.SelectionChanged += LayoutOptionList_SelectionChanged;
            list.ItemTapped += list_ItemTapped;
		}

        void LayoutOptionList_SelectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Events with no added items are ignored, and only the first added item is checked.
            if (e.NewItems != null)
            {
                // Only the first entry of LayoutOptions, matched by reference, selects the grid
                // layout; any other option falls through to the linear layout.
                if (e.NewItems[0] == (list.BindingContext as ModulesViewModel).LayoutOptions[0])
                {
                    list.LayoutDefinition = null;
                    // Two items per row, each 190 tall, with 5 units of spacing both ways.
                    list.LayoutDefinition = new ListViewGridLayout
                    {
                        GroupHeaderLength = 34,
                        HorizontalItemSpacing = 5,
                        VerticalItemSpacing = 5,
                        Orientation = Orientation.Vertical,
                        SpanCount = 2,
                        ItemLength = 190
                    };
                }
                else
                {
                    list.LayoutDefinition = null;
                    // One item per row, 190 tall, with a 10-unit vertical gap between items.
                    list.LayoutDefinition = new ListViewLinearLayout
                    {
                        GroupHeaderLength = 34,
                        HorizontalItemSpacing = 0,
                        VerticalItemSpacing = 10,
                        Orientation = Orientation.Vertical,
                        ItemLength = 190
                    };
                }
            }
        }

        void list_ItemTapped(object sender, ItemTapEventArgs e)
        {
            // Taps only drive selection in single-selection mode. A tapped item that is not a
            // MenuItem is stored as null, and SelectedItem is set before ItemSelected is called.
            if (list.SelectionMode == Telerik.XamarinForms.DataControls.ListView.SelectionMode.Single)
            {
                // Workaround for when swipe does not work (no swipe events are fired) and item will remain selected.
                if (!list.IsSwipingInProgress)
                {
                    (list.BindingContext as ModulesViewModel).SelectedItem = e.Item as Quaveno.Service.Shared.ProcessDisplay.MenuItem;
                    (list.BindingContext as ModulesViewModel).ItemSelected();
                }
            }
        }
	}
}
