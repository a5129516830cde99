/*
 * Shows each element of a bound list as a view inside a scrolling stack layout, and keeps those
 * views in step with the list when it raises change notifications. Assigning ItemsSource cancels
 * the current build token, clears the children, builds new views, selects the first element and
 * subscribes to the new collection. Change notifications are applied on the main thread and
 * dropped once a later rebuild has cancelled the token they captured. Each view gets a tap command
 * that sets SelectedItem, updates ISelectable state and highlights the view while SelectCommand
 * runs. Any SelectedItem change raises SelectedItemChanged.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemsView : ScrollView
    {
        public ItemsView()
        {
            InitializeComponent();

            // Created here so SetItems and the change handler can cancel or read it without a null
            // check, even before any source is assigned.
            ItemsBuilderCancellationToken = new CancellationTokenSource();
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (propertyName == OrientationProperty.PropertyName)
            {
                // Keeps the inner stack in line with the scroll direction: Horizontal gives a
                // horizontal stack, and every other scroll orientation gives a vertical one.
                stackLayout.Orientation = Orientation == ScrollOrientation.Horizontal ? StackOrientation.Horizontal : StackOrientation.Vertical;
            }

            base.OnPropertyChanged(propertyName);
        }

        public event EventHandler SelectedItemChanged;

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemsSource", typeof(IList), typeof(ItemsView), propertyChanged: ItemsSourceChanged);

        public static readonly BindableProperty SpacingProperty =
            BindableProperty.Create("Spacing", typeof(double), typeof(ItemsView), 6.0);

        /// <summary>
        /// Two-way by default, so a selection made by a tap flows back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(
                nameof(SelectedItem),
                typeof(object),
                typeof(ItemsView),
                propertyChanged: OnSelectedItemChanged,
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty SelectCommandProperty =
            BindableProperty.Create(
                nameof(SelectCommand),
                typeof(ICommandEx),
                typeof(ItemsView));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsView));

        public static readonly BindableProperty RenderIncrementallyProperty =
            BindableProperty.Create(nameof(RenderIncrementally), typeof(bool), typeof(ItemsView), false);

        /// <summary>
        /// Defaults to true, so a tap toggles the tapped element's selection and leaves the others
        /// as they are.
        /// </summary>
        public static readonly BindableProperty IsMultiSelectionProperty =
            BindableProperty.Create(nameof(IsMultiSelection), typeof(bool), typeof(ItemsView), true);

        public IList ItemsSource
        {
            get => (IList)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public double Spacing
        {
            get => (double)GetValue(SpacingProperty);
            set => SetValue(SpacingProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public ICommandEx SelectCommand
        {
            get => (ICommandEx)GetValue(SelectCommandProperty);
            set => SetValue(SelectCommandProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// When null, the tap highlight is derived from the view's own background colour in
        /// GetItemView.
        /// </summary>
        public Color? TapFeedbackColor { get; private set; }

        /// <summary>
        /// Replaced on every rebuild; tokens captured by earlier builds or queued updates stay
        /// cancelled, which is what makes them stop.
        /// </summary>
        public CancellationTokenSource ItemsBuilderCancellationToken { get; private set; }

        public bool RenderIncrementally
        {
            get => (bool)GetValue(RenderIncrementallyProperty);
            set => SetValue(RenderIncrementallyProperty, value);
        }

        public bool IsMultiSelection
        {
            get => (bool)GetValue(IsMultiSelectionProperty);
            set => SetValue(IsMultiSelectionProperty, value);
        }

        /// <summary>
        /// Assigning the same reference again does nothing. The old collection is unsubscribed
        /// before the rebuild so that its later notifications cannot change the new children.
        /// SetItems subscribes to the new one.
        /// </summary>
        private static void ItemsSourceChanged(BindableObject bindable, object old, object @new)
        {
            if (old == @new)
            {
                return;
            }

            if (old is INotifyCollectionChanged oldCollection)
            {
                oldCollection.CollectionChanged -= ((ItemsView)bindable).Collection_CollectionChanged;
            }

            ((ItemsView)bindable).SetItems();
        }

        private void SetItems()
        {
            // Cancelling before replacing the source stops queued main-thread updates and any
            // build still holding the old token.
            ItemsBuilderCancellationToken.Cancel();
            ItemsBuilderCancellationToken = new CancellationTokenSource();

            stackLayout.Children.Clear();

            if (ItemsSource == null)
            {
                return;
            }

            AddItems(ItemsSource, ItemsBuilderCancellationToken.Token);

            // Selects the first element, or null for an empty source, which raises
            // SelectedItemChanged if the value differs.
            SelectedItem = ItemsSource.Cast<object>().FirstOrDefault();

            // Only observable sources get live updates; any other list is shown as it was when it
            // was assigned.
            if (ItemsSource is not INotifyCollectionChanged observableCollection)
            {
                return;
            }

            observableCollection.CollectionChanged += Collection_CollectionChanged;
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The token is captured before dispatch, so an update queued before a rebuild is
            // discarded when it finally runs.
            var token = ItemsBuilderCancellationToken.Token;

            if (token.IsCancellationRequested)
            {
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                // Checked again on the main thread because a rebuild may happen between queuing
                // and running.
                if (token.IsCancellationRequested)
                {
                    return;
                }

                // A reset (a clear, or a range change) rebuilds every view from the source.
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    stackLayout.Children.Clear();
                    AddItems(ItemsSource, token);
                    return;
                }

                if (e.OldItems != null)
                {
                    // Views are matched to removed items directly or through BindingContext; the
                    // snapshot lets the children be removed while iterating.
                    foreach (var view in stackLayout.Children.Where(v => e.OldItems.Contains(v) || e.OldItems.Contains(v.BindingContext))
                                                            .ToArray()
                                                            .TakeWhile(_ => !token.IsCancellationRequested))
                    {
                        stackLayout.Children.Remove(view);
                    }
                }

                if (e.NewItems != null)
                {
                    // New items are inserted at the index the change reports; without a usable
                    // index they are appended at the end.
                    var index = e.NewStartingIndex;

                    // For example, with three children, NewStartingIndex 3 equals the count, so
                    // the items are appended; with index 1 and two new items, they go to positions
                    // 1 and 2.
                    if (index < 0 || index >= stackLayout.Children.Count)
                    {
                        AddItems(e.NewItems, token);
                    }
                    else
                    {
                        foreach (var view in e.NewItems.Cast<object>()
                                                       .ToArray()
                                                       .TakeWhile(_ => !token.IsCancellationRequested)
                                                       .Select(GetItemView))
                        {
                            // The post-increment keeps several new items in their reported order.
                            stackLayout.Children.Insert(index++, view);
                        }
                    }
                }
            });
        }

        private void AddItems(IEnumerable items, CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                return;
            }

            // ToArray takes a snapshot, so a source that changes during the build is not
            // enumerated live. TakeWhile stops creating views once the token is cancelled, because
            // Select creates each view lazily.
            var views = items.Cast<object>()
                            .ToArray()
                            .TakeWhile(_ => !token.IsCancellationRequested)
                            .Select(GetItemView);

            // In incremental mode each view is created and added one at a time, so it can appear
            // before the next one is built. Otherwise every view is created first and then all are
            // added.
            if (RenderIncrementally)
            {
                foreach (var view in views)
                {
                    AddItem(view);
                }
            }
            else
            {
                foreach (var view in views.ToArray())
                {
                    AddItem(view);
                }
            }
        }

        private void AddItem(View item)
        {
            stackLayout.Children.Add(item);
        }
        
        private View GetItemView(object item)
        {
            // An element that is already a View is used as is. Otherwise the template's content is
            // used, and without a template an empty placeholder view.
            var content = item as View ?? ItemTemplate?.CreateContent<View>(item, this)
                ?? new ContentView { AutomationId = "No Data" };

            // A View element keeps its own binding context; only data elements become the context
            // of their view.
            if (item is not View)
            {
                content.BindingContext = item;
            }

            var selectableItem = item as ISelectable;

            // A tap recognizer already present in the template is reused through its Tapped event
            // instead of adding a second one.
            var tapRecognizer = content.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

            var cmd = AsyncCommand.Create(async () =>
            {
                SelectedItem = item;

                if (selectableItem != null)
                {
                    // With single selection, Selected is cleared on every ISelectable in the
                    // source before the tapped one is set to true. With multi-selection, only the
                    // tapped one flips, for example from true to false.
                    if (!IsMultiSelection && ItemsSource != null)
                    {
                        ItemsSource.OfType<ISelectable>()
                                   .ForEach(option => option.Selected = false);
                    }

                    selectableItem.Selected = IsMultiSelection ? !selectableItem.Selected : true;
                }

                var color = content.BackgroundColor;
                // The highlight is TapFeedbackColor when set. Otherwise it is Accent for a default
                // background, or the background lightened by 0.2 luminosity. The original colour
                // returns once SelectCommand has finished.
                content.BackgroundColor = TapFeedbackColor ?? (color == Color.Default ? Color.Accent : color.AddLuminosity(0.2));

                await SelectCommand.TryExecuteAsync(item);

                content.BackgroundColor = color;
            });

            if (tapRecognizer == null)
            {
                content.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = cmd
                });
            }
            else
            {
                // The existing recognizer keeps its own handlers, and this one adds the selection
                // command after them.
                tapRecognizer.Tapped += (_, __) => cmd.TryExecute(item);
            }

            return content;
        }

        /// <summary>
        /// Runs for every change of the property, whether it comes from a tap, from SetItems or
        /// from a binding.
        /// </summary>
        private static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ItemsView)bindable;

            DelegateExtensions.Raise(view, view.SelectedItemChanged);
        }
    }
}
