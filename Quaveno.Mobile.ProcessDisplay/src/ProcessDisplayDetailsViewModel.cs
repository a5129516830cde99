/*
 * Backs a process display screen: it loads a display model and its objects from the process
 * display client, turns each object into a ComponentContainerViewModel positioned and scaled to
 * the current display size, and builds tag view models for the objects that are tags. Loading runs
 * through RefreshCommand on first activation, and each activation then watches network status,
 * restarts TagValuesClient and subscribes it to the IDs in Tags with UpdateTagValues as the
 * callback. A reconnection watchdog, tied to the current ReconnectionCancellationToken, reruns
 * that setup every 15 seconds while connected and LastUpdate is stale. Deactivation or a lost
 * network cancels the token and stops the client, and changes to DisplayWidth or DisplayHeight go
 * through the OnPropertyChanged override to reposition components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
    public partial class ProcessDisplayDetailsViewModel : ViewModel
    {
        /// <summary>
        /// Per-object item for the display surface. Each setter raises a change only when the new
        /// value differs: == for value types, Equals for references. Because NaN == NaN is false,
        /// assigning NaN to a double property always notifies.
        /// </summary>
        public class ComponentContainerViewModel : Ralronix.Domain.Common.PropertyChangedNotifier
        {
            private int _iD;
            private Xamarin.Forms.Rectangle _rectPosition;
            private Quaveno.Service.Shared.ProcessDisplay.BaseObject _component;
            private Quaveno.Service.Shared.ProcessDisplay.Model _processDisplay;
            private Quaveno.Shared.Core.ICommandEx _selectCommand;
            private Quaveno.Mobile.ProcessEquipment.TagViewModel _tagModel;
            private double _minimumValue;
            private double _maximumValue;
            private int _fontSize;
            private double _rotationAngle;
            private double _step;

            /// <summary>
            /// Filled from GetTagId in LoadItemsAsync. The same ID is placed in the TagExtended
            /// that SelectCommand hands to the pushed view model.
            /// </summary>
            public int ID
            {
                get { return _iD; }
                set
                {
                    if (_iD == value)
                    {
                        return;
                    }

                    _iD = value;
                    OnPropertyChanged();
                }
            }


            /// <summary>
            /// Absolute rectangle in display units, produced by CalculatePosition from the object's
            /// offsets and the current DisplayWidth and DisplayHeight.
            /// </summary>
            public Xamarin.Forms.Rectangle RectPosition
            {
                get { return _rectPosition; }
                set
                {
                    if (_rectPosition == value)
                    {
                        return;
                    }

                    _rectPosition = value;
                    OnPropertyChanged();
                }
            }


            public Quaveno.Service.Shared.ProcessDisplay.BaseObject Component
            {
                get { return _component; }
                set
                {
                    if (Equals(_component, value))
                    {
                        return;
                    }

                    _component = value;
                    OnPropertyChanged();
                }
            }


            public Quaveno.Service.Shared.ProcessDisplay.Model ProcessDisplay
            {
                get { return _processDisplay; }
                set
                {
                    if (Equals(_processDisplay, value))
                    {
                        return;
                    }

                    _processDisplay = value;
                    OnPropertyChanged();
                }
            }


            public Quaveno.Shared.Core.ICommandEx SelectCommand
            {
                get { return _selectCommand; }
                set
                {
                    if (Equals(_selectCommand, value))
                    {
                        return;
                    }

                    _selectCommand = value;
                    OnPropertyChanged();
                }
            }


            /// <summary>
            /// Set only in SetupViewModelTags and only for tag objects. It is a separate
            /// TagViewModel instance from the one added to Tags, although both wrap the same
            /// equipment tag.
            /// </summary>
            public Quaveno.Mobile.ProcessEquipment.TagViewModel TagModel
            {
                get { return _tagModel; }
                set
                {
                    if (Equals(_tagModel, value))
                    {
                        return;
                    }

                    _tagModel = value;
                    OnPropertyChanged();
                }
            }

            public double MinimumValue
            {
                get { return _minimumValue; }
                set
                {
                    if (_minimumValue == value)
                    {
                        return;
                    }

                    _minimumValue = value;
                    OnPropertyChanged();
                }
            }

            public double MaximumValue
            {
                get { return _maximumValue; }
                set
                {
                    if (_maximumValue == value)
                    {
                        return;
                    }

                    _maximumValue = value;
                    OnPropertyChanged();
                }
            }

            public int FontSize
            {
                get { return _fontSize; }
                set
                {
                    if (_fontSize == value)
                    {
                        return;
                    }

                    _fontSize = value;
                    OnPropertyChanged();
                }
            }

            public double RotationAngle
            {
                get { return _rotationAngle; }
                set
                {
                    if (_rotationAngle == value)
                    {
                        return;
                    }

                    _rotationAngle = value;
                    OnPropertyChanged();
                }
            }

            public double Step
            {
                get { return _step; }
                set
                {
                    if (_step == value)
                    {
                        return;
                    }

                    _step = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Pairs a tag list item with its series points, each holding a timestamp, a value and a
        /// string.
        /// </summary>
        public class TrendViewModelData
        {
            public Quaveno.Service.Shared.DataAnalysis.ITagListItem TrendItem { get; set; }
            
            public System.Collections.Generic.ICollection<Quaveno.Service.Shared.Common.Xyz<System.DateTime, double, string>> TrendData { get; set; }
        }
        
        /// <summary>
        /// Real-time value source. SetUpRealTimeDataConnectionAsync restarts and subscribes it, and
        /// both the teardown path and the network-loss path stop it.
        /// </summary>
        public Quaveno.Mobile.ProcessEquipment.TagValuesClient TagValuesClient { get; }
        

        protected Quaveno.Mobile.Platform.Net.INetworkService NetworkService { get; }

        private Quaveno.Shared.Core.INavigator _navigator;
        private Quaveno.Shared.Core.IDialogService _dialogService;
        private readonly Quaveno.Service.Shared.Clients.IProcessDisplayClient _processDisplayClient;
        /// <summary>
        /// Controls the lifetime of the current reconnection watchdog. Each setup cancels it and
        /// assigns a fresh source, so at most one watchdog loop per setup keeps running.
        /// </summary>
        public Quaveno.Shared.Core.TokenSource ReconnectionCancellationToken {
            get {
                return _reconnectionCancellationToken;
            }
            set {
                if (object.Equals(_reconnectionCancellationToken, value)) {
                    return;
                }
                _reconnectionCancellationToken = value;
                OnPropertyChanged("ReconnectionCancellationToken");
            }
        }
        private Quaveno.Shared.Core.TokenSource _reconnectionCancellationToken;

        /// <summary>
        /// The watchdog compares this against now and reruns setup once more than 15 seconds have
        /// passed. It is set in the constructor and after each subscription attempt.
        /// </summary>
        public System.DateTime LastUpdate {
            get {
                return _lastUpdate;
            }
            set {
                if (System.DateTime.Equals(_lastUpdate, value)) {
                    return;
                }
                _lastUpdate = value;
                OnPropertyChanged("LastUpdate");
            }
        }
        private System.DateTime _lastUpdate;

        /// <summary>
        /// Starts with a fresh token source and LastUpdate set to now. No loading happens here;
        /// RefreshCommand only wraps LoadItemsAsync, and ProcessDisplayModelId must be set before
        /// the command runs.
        /// </summary>
        public ProcessDisplayDetailsViewModel(
            Quaveno.Service.Shared.Clients.IProcessDisplayClient processDisplayClient,
            Quaveno.Shared.Core.IDialogService dialogService,
            Quaveno.Mobile.Platform.Net.INetworkService networkService,
            Quaveno.Shared.Core.INavigator navigator,
            Quaveno.Mobile.ProcessEquipment.TagValuesClient tagValuesObservable)
        {
            _processDisplayClient = processDisplayClient;
            _dialogService = dialogService;
            LastUpdate = DateTime.Now;
            NetworkService = networkService;
            _navigator = navigator;

            TagValuesClient = tagValuesObservable;
            ReconnectionCancellationToken = new Quaveno.Shared.Core.TokenSource();
               
            // Create a command for retrieving data.
            RefreshCommand = Quaveno.Shared.Core.AsyncCommand.Create("Refresh ProcessDisplayModel Details", LoadItemsAsync); 
        }

        public System.Collections.Generic.ICollection<ProcessDisplayDetailsViewModel.TrendViewModelData> TrendsItems
        {
            get
            {
                return _trendsItems;
            }
            set
            {
                if (object.Equals(_trendsItems, value))
                {
                    return;
                }
                _trendsItems = value;
                OnPropertyChanged("TrendsItems");
            }
        }
        private System.Collections.Generic.ICollection<ProcessDisplayDetailsViewModel.TrendViewModelData> _trendsItems;

        public Telerik.XamarinForms.Chart.DataPoint SelectedTrendPoint
        {
            get
            {
                return _selectedTrendPoint;
            }
            set
            {
                if (object.Equals(_selectedTrendPoint, value))
                {
                    return;
                }
                _selectedTrendPoint = value;
                OnPropertyChanged("SelectedTrendPoint");
            }
        }
        private Telerik.XamarinForms.Chart.DataPoint _selectedTrendPoint;

        public double SelectedPointValue
        {
            get
            {
                return _selectedPointValue;
            }
            set
            {
                if (_selectedPointValue == value)
                {
                    return;
                }
                _selectedPointValue = value;
                OnPropertyChanged("SelectedPointValue");
            }
        }
        private double _selectedPointValue;

        public string SelectedPointTimestamp
        {
            get
            {
                return _selectedPointTimestamp;
            }
            set
            {
                if (string.Equals(_selectedPointTimestamp, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _selectedPointTimestamp = value;
                OnPropertyChanged("SelectedPointTimestamp");
            }
        }
        private string _selectedPointTimestamp;

        public string SelectedTagName
        {
            get
            {
                return _selectedTagName;
            }
            set
            {
                if (string.Equals(_selectedTagName, value, System.StringComparison.Ordinal))
                {
                    return;
                }
                _selectedTagName = value;
                OnPropertyChanged("SelectedTagName");
            }
        }
        private string _selectedTagName;

        /// <summary>
        /// Gets or sets the process display
        /// </summary>
        public Quaveno.Service.Shared.ProcessDisplay.Model ProcessDisplayModel
        {
            get
            {
                return _processDisplayModel;
            }
            set
            {
                if (Equals(_processDisplayModel, value))
                {
                    return;
                }
                _processDisplayModel = value;
                OnPropertyChanged();
            }
        }
        private Quaveno.Service.Shared.ProcessDisplay.Model _processDisplayModel;
        
        /// <summary>
        /// Gets or sets the ProcessDisplayModel's id.
        /// </summary>
        public int ProcessDisplayModelId
        {
            get
            {
                return _processDisplayModelId;
            }
            set
            {
                if (_processDisplayModelId == value)
                {
                    return;
                }
                _processDisplayModelId = value;
                OnPropertyChanged();
            }
        }
        private int _processDisplayModelId;

        /// <summary>
        /// Gets the RefreshCommand.
        /// </summary>
        public Quaveno.Shared.Core.ICommandEx RefreshCommand { get; }

        /// <summary>
        /// Components to display
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ComponentContainerViewModel> Components
        {
            get
            {
                // Components is the observable copy of DisplayComponents. It is assigned only at
                // the end of LoadItemsAsync, after tags and positions are ready.
                return _components;
            }
            set
            {
                if (Equals(_components, value))
                {
                    return;
                }
                _components = value;
                OnPropertyChanged();
            }
        }
        private System.Collections.ObjectModel.ObservableCollection<ComponentContainerViewModel> _components;

        /// <summary>
        /// Components to display
        /// </summary>
        public System.Collections.Generic.List<ComponentContainerViewModel> DisplayComponents
        {
            get
            {
                return _displayComponents;
            }
            set
            {
                if (Equals(_displayComponents, value))
                {
                    return;
                }
                _displayComponents = value;
                OnPropertyChanged();
            }
        }
        private System.Collections.Generic.List<ComponentContainerViewModel> _displayComponents;

        /// <summary>
        /// layout of the DisplayComponents
        /// </summary>
        public Xamarin.Forms.AbsoluteLayout AppLayout
        {
            get
            {
                return _layout;
            }
            set
            {
                if (Equals(_layout, value))
                {
                    return;
                }
                _layout = value;
                OnPropertyChanged();
            }
        }
        private Xamarin.Forms.AbsoluteLayout _layout;


        /// <summary>
        /// Target surface width. CalculatePosition multiplies relative offsets by it, so components
        /// built while it is zero sit at the origin until positions are updated.
        /// </summary>
        public float DisplayWidth
        {
            get
            {
                return _displayWidth;
            }
            set
            {
                if (_displayWidth == value)
                {
                    return;
                }
                _displayWidth = value;
                OnPropertyChanged();
            }
        }
        private float _displayWidth;

        public float DisplayHeight
        {
            get
            {
                return _displayHeight;
            }
            set
            {
                if (_displayHeight == value)
                {
                    return;
                }
                _displayHeight = value;
                OnPropertyChanged();
            }
        }
        private float _displayHeight;

        public Quaveno.Service.Shared.DataAnalysis.TagList TagList
        {
            get
            {
                return _tagList;
            }
            set
            {
                if (Equals(_tagList, value))
                {
                    return;
                }
                _tagList = value;
                OnPropertyChanged();
            }
        }
        private Quaveno.Service.Shared.DataAnalysis.TagList _tagList;
        
        private System.Collections.Generic.ICollection<Quaveno.Service.Shared.DataAnalysis.TagInfo> InfoTagItems
        {
            get
            {
                return _infoTagItems;
            }
            set
            {
                if (object.Equals(_infoTagItems, value))
                {
                    return;
                }
                _infoTagItems = value;
                OnPropertyChanged("InfoTagItems");
            }
        }
        private System.Collections.Generic.ICollection<Quaveno.Service.Shared.DataAnalysis.TagInfo> _infoTagItems;

        public Xamarin.Forms.Rectangle RectPosition
        {
            get
            {
                return _rectPosition;
            }
            set
            {
                if (_rectPosition == value)
                {
                    return;
                }
                _rectPosition = value;
                OnPropertyChanged();
            }
        }
        private Xamarin.Forms.Rectangle _rectPosition;
        
        /// <summary>
        /// Reset to (0, 0, 1, 1) by the OnPropertyChanged override whenever both display dimensions
        /// reach at least 200.
        /// </summary>
        public Xamarin.Forms.Rectangle ImgRectPosition
        {
            get
            {
                return _imgRectPosition;
            }
            set
            {
                if (_imgRectPosition == value)
                {
                    return;
                }
                _imgRectPosition = value;
                OnPropertyChanged();
            }
        }
        private Xamarin.Forms.Rectangle _imgRectPosition;
        public double TagValue
        {
            get
            {
                return _tagValue;
            }
            set
            {
                if (_tagValue == value)
                {
                    return;
                }
                _tagValue = value;
                OnPropertyChanged();
            }
        }
        private double _tagValue;

        
        /// <summary>
        /// Holds the array from GetObjectsAsync and is the source for DisplayComponents. LINQ's
        /// Select throws on a null array, so loading expects a non-null result.
        /// </summary>
        private Quaveno.Service.Shared.ProcessDisplay.BaseObject[] DynamicObjects
        {
            get
            {
                return _dynamicObjects;
            }
            set
            {
                if (Equals(_dynamicObjects, value))
                {
                    return;
                }

                _dynamicObjects = value;
                OnPropertyChanged();
            }
        }
        private Quaveno.Service.Shared.ProcessDisplay.BaseObject[] _dynamicObjects;
        
        private System.Collections.Generic.IDictionary<int, Quaveno.Mobile.ProcessEquipment.TagViewModel> TagsMap
        {
            get
            {
                return _tagsMap;
            }
            set
            {
                if (object.Equals(_tagsMap, value))
                {
                    return;
                }
                _tagsMap = value;
                OnPropertyChanged("TagsMap");
            }
        }
        /// <summary>
        /// Starts as an empty dictionary so lookups work before Tags is first assigned.
        /// </summary>
        private System.Collections.Generic.IDictionary<int, Quaveno.Mobile.ProcessEquipment.TagViewModel> _tagsMap = new System.Collections.Generic.Dictionary<int, Quaveno.Mobile.ProcessEquipment.TagViewModel>();

        

        /// <summary>
        /// Gets or sets the tags.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Quaveno.Mobile.ProcessEquipment.TagViewModel> Tags
        {
            get
            {
                return _tags;
            }
            set
            {
                if (!object.Equals(_tags, value))
                {
                    // A null assignment becomes an empty collection, so Tags and TagsMap are never
                    // null after the first set.
                    _tags = value ?? new System.Collections.ObjectModel.ObservableCollection<Quaveno.Mobile.ProcessEquipment.TagViewModel>();
                    OnPropertyChanged("Tags");
                    // Initialize and Update the tag maps.
                    TagsMap = _tags.Distinct(tag => tag.ID)
                        .ToDictionary(tag => tag.ID);
                }
          
            }
        }
        private System.Collections.ObjectModel.ObservableCollection<Quaveno.Mobile.ProcessEquipment.TagViewModel> _tags;
        /// <summary>
        /// Loads the display once via RefreshCommand. TryExecuteAsync is used, so a failure is
        /// recorded in LastRunFaulted and retried during a later setup.
        /// </summary>
        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            await RefreshCommand.TryExecuteAsync();
        }

        /// <summary>
        /// Every activation (re)connects real-time data. Setup also retries a faulted refresh
        /// first.
        /// </summary>
        protected override async Task OnActivated()
        {
            await base.OnActivated();
            await SetUpRealTimeDataConnectionAsync();
        }

        /// <summary>
        /// Tears down the data connection and unhooks the network handler, so nothing updates while
        /// the view is inactive.
        /// </summary>
        protected override async Task OnDeactivated()
        {
            await base.OnDeactivated();
            TearDownRealTimeDataConnection();
        }

        /// <summary>
        /// Loads the model, sets the title, fetches the display objects, wraps each in a
        /// ComponentContainerViewModel with a computed position, then builds tags and updates
        /// positions before publishing Components.
        /// </summary>
        private async Task LoadItemsAsync()
        {
        

            // ProcessDisplayModel must be non-null here because CalculatePosition reads its Width
            // and Height for every object.
            ProcessDisplayModel = await _processDisplayClient.GetModelAsync(ProcessDisplayModelId);
            // This pause allows the model and command to be properly initialized and reflected in the UI before further loading.
            await Task.Yield();
            var name = ProcessDisplayModel?.Name;

            if (!string.IsNullOrWhiteSpace(name))
            {
                // The title is kept unchanged when the model has no usable name.
                Title = name;
            }

            // This pause allows the title was be displayed on screen before other loading continues.
            await Task.Yield();
            // Objects are fetched separately from the model, using the same ProcessDisplayModelId.
            DynamicObjects = await _processDisplayClient.GetObjectsAsync(ProcessDisplayModelId);
            _navigator.PushCommandFor<TagExtendedViewModel>(null);

 
            // Each object is paired with its position first, then wrapped. SelectCommand captures
            // the object so the pushed TagExtendedViewModel receives that object's tag ID when it
            // is invoked.
            DisplayComponents = DynamicObjects
                    .Select(component => new { component, position = CalculatePosition(ProcessDisplayModel, component) })


                   .Select(b => new ComponentContainerViewModel
                   {
                       ID = GetTagId(b.component),
                       RectPosition = b.position,
                       Component = b.component,
                       SelectCommand = _navigator.PushCommandFor<TagExtendedViewModel>(vm => { vm.Tag = new TagExtended() { ID = GetTagId(b.component) }; })
                   })
                   .ToList();

            // Tags must be built before positions are refreshed and before Components is
            // published, so bound views see tag models on first display.
            SetupViewModelTags();
            UpdateComponentPositions();

            
            if(DisplayComponents != null)
            {
                // Copies the list into an ObservableCollection; later changes to DisplayComponents
                // are not reflected until the next load.
                Components = DisplayComponents.ToObservableCollection();
            }
        }

        /// <summary>
        /// Scales the object's offset from model coordinates to display coordinates. Example: a
        /// 1000×500 model, an object at (250, 100) and a 400×300 display give X = 400·0.25 = 100
        /// and Y = 300·0.2 = 60. A non-layout object gets 40×20, so the final shift yields (90,
        /// 55).
        /// </summary>
        private Xamarin.Forms.Rectangle CalculatePosition(Quaveno.Service.Shared.ProcessDisplay.Model processDisplayModel, BaseObject baseObject)
        {        
            var position = new Xamarin.Forms.Rectangle();
            var offsetY = (float)(baseObject.OffsetY / processDisplayModel.Height.Value);
            var offsetX = (float)(baseObject.OffsetX / processDisplayModel.Width.Value);
            position.X = DisplayWidth * offsetX;
            position.Y = DisplayHeight * offsetY;

            // Only objects that expose ILayout get a size scaled the same way as the offset; every
            // other object gets the fixed 40×20 size below.
            if (baseObject is Quaveno.Service.Shared.ProcessDisplay.ILayout layout)
            {
                var width = (float)(layout.Width / processDisplayModel.Width.Value);
                var height = (float)(layout.Height / processDisplayModel.Height.Value);
                position.Width = DisplayWidth * width;
                position.Height = DisplayHeight * height;
            }
            else
            {
                position.Width = 40;
                position.Height = 20;
            }
            // Bar graphs get a floor of 50×23 so they stay readable. A scaled 30×40 becomes 50×40.
            if(baseObject is BargraphTagObject)
            {
                if(position.Width < 50)
                {
                    position.Width = 50;
                }
                if(position.Height < 23)
                {
                    position.Height = 23;
                }
            }

            // Shifts the rectangle left and up by a quarter of its size. The offset is therefore
            // not the exact top-left corner; for example, a 40×20 box moves by 10 and 5.
            position.X =  position.X - (position.Width / 4);
            position.Y = position.Y - (position.Height / 4);
            return position;
        }

        /// <summary>
        /// Rebuilds Tags from the display components. Each component whose selected object is a
        /// process display Tag gets a TagViewModel, and components whose selected object is null
        /// are skipped.
        /// </summary>
        private void SetupViewModelTags()
        {
            if(DisplayComponents != null)
            {
                var tagList = new System.Collections.Generic.List<Quaveno.Mobile.ProcessEquipment.TagViewModel>();
                // Assigning an empty collection first also resets TagsMap through the Tags setter,
                // before the final list replaces it.
                Tags = new System.Collections.ObjectModel.ObservableCollection<Quaveno.Mobile.ProcessEquipment.TagViewModel>();
                foreach (var displayComponent in DisplayComponents)
                {
                    var selectedObject = SelectTypeObject(displayComponent);

                    if (selectedObject == null)
                    {
                        continue;
                    }

                    if (selectedObject is Quaveno.Service.Shared.ProcessDisplay.Tag tag)
                    {
                        var tagModel = CreateTag(tag);
                        // The component and the Tags list each get their own TagViewModel built
                        // from the same equipment tag.
                        displayComponent.TagModel = new TagViewModel(tagModel, true);
                        tagList.Add(new TagViewModel(tagModel, true));
                    }
                }
                Tags = tagList.ToObservableCollection();
            }
        }
        /// <summary>
        /// A connection while activated triggers a full setup. Any other case, including a
        /// connection while inactive, cancels the watchdog and stops the client.
        /// </summary>
        private async void OnNetworkStatusChanged(object sender, bool isConnected)
        {
            if (isConnected && IsActivated)
            {
                await SetUpRealTimeDataConnectionAsync();
            }
            else
            {
                // The network handler stays attached, so a later reconnect is still noticed.
                ReconnectionCancellationToken?.Cancel();
                TagValuesClient.Stop();
            }
        }


        /// <summary>
        /// Unlike the network-loss path, this removes the status handler, so reconnects are no
        /// longer noticed until the next activation.
        /// </summary>
        private void TearDownRealTimeDataConnection()
        {
            NetworkService.StatusChanged -= this.OnNetworkStatusChanged;
            ReconnectionCancellationToken?.Cancel();
            TagValuesClient.Stop();
        }

        /// <summary>
        /// Sets up real time data connection.
        /// </summary>
        /// <returns>The async.</returns>
        protected async Task SetUpRealTimeDataConnectionAsync()
        {
            // Removing before adding keeps exactly one subscription, because removing an
            // unattached handler does nothing.
            NetworkService.StatusChanged -= this.OnNetworkStatusChanged;
            NetworkService.StatusChanged += this.OnNetworkStatusChanged;

            // Cancelling the previous token ends the previous watchdog loop at its next delay, and
            // the new source governs the watchdog started below.
            ReconnectionCancellationToken?.Cancel();
            ReconnectionCancellationToken = new Quaveno.Shared.Core.TokenSource();

            // If the last refresh failed, run it again.
            if (RefreshCommand.LastRunFaulted)
            {
                await RefreshCommand.TryExecuteAsync();
            }

            // If we are not connected then return now.
            if (!NetworkService.IsConnected)
            {
                return;
            }
            // Queue the subscription on the thread pool.
            await await Task.Factory.StartNew(async () =>
            {
                try
                {
                    // On restarting the data connection we should start at the current TagValues.
                    await TagValuesClient.Restart();

                    // Set up the data connection.
                    await TagValuesClient.Subscribe(
                        Tags.Select(o => o.ID).ToArray(),
                        UpdateTagValues);
                }
                catch (System.Exception ex)
                {
                    // Errors are reported and swallowed, so LastUpdate is still set and a watchdog
                    // still starts after a failed subscribe.
                    ex.Report();
                }
            });

            // Reached only after the inner async lambda finishes: StartNew with an async delegate
            // returns a Task<Task>, and the double await waits on the inner task as well.
            LastUpdate = DateTime.Now;
            // The returned task is not awaited, so the watchdog loop runs alongside while this
            // method completes.
            ConnectivityWatchDog(ReconnectionCancellationToken);
            // Re-subscribe to network status changes.
            NetworkService.StatusChanged -= this.OnNetworkStatusChanged;
            NetworkService.StatusChanged += this.OnNetworkStatusChanged;
        }

        /// <summary>
        /// Reruns the full setup every 15 seconds whenever more than 15 seconds have passed since
        /// LastUpdate and the network is up. Each rerun cancels this token and starts a replacement
        /// watchdog.
        /// </summary>
        private Task ConnectivityWatchDog(CancellationToken ct)
        {
            return
                WatchDog(
                    $"SignalR Reconnection WatchDog:: {Title}",
                    task: SetUpRealTimeDataConnectionAsync,
                    shouldRun: () => (DateTime.Now - LastUpdate) > TimeSpan.FromSeconds(15) && NetworkService.IsConnected,
                    interval: TimeSpan.FromSeconds(15),
                    ct: ct);
        }

        /// <summary>
        /// Generic periodic runner. It waits 10 ms, then repeatedly runs the task when shouldRun is
        /// true and sleeps for the interval, until cancellation.
        /// </summary>
        private static async Task WatchDog(
            string title,
            Func<Task> task,
            Func<bool> shouldRun,
            TimeSpan interval,
            CancellationToken ct)
        {
            try
            {
                // A cancelled token makes Task.Delay throw TaskCanceledException, which ends the
                // loop through the filtered catch below without a report.
                await Task.Delay(10, ct).IgnoreContext();
                do
                {
                    // Execute task on interval.
                    try
                    {
                        // Both the check and the task run inside this try, so a failure in either
                        // one is reported and the loop continues.
                        if (shouldRun())
                        {
                            await task();
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.Report($"TaskRunner:: {title}");
                    }

                    // This delay is where cancellation normally takes effect; the while check
                    // catches a cancel requested after the delay completed.
                    await Task.Delay(interval, ct);
                }
                while (!ct.IsCancellationRequested);
            }
            catch (Exception ex) when (!(ex is TaskCanceledException))
            {
                // The exception filter lets TaskCanceledException end the loop silently, while any
                // other error escaping the loop is reported with the title.
                ex.Report(title);
            }
        }

        /// <summary>
        /// Stores the layout the view supplies; this method does not reposition any component.
        /// </summary>
        public void ApplyLayout(Xamarin.Forms.AbsoluteLayout layout)
        {
            AppLayout = layout;
        }
    #region  HelperFunctions
        /// <summary>
        /// Gets minimum from these set of data.
        /// </summary>
        /// <returns>The minimum value.</returns>
        /// <param name="tagModel">TagViewModel.</param>
        private double GetMinimumTagValue(TagViewModel tagModel)
        {
            double minValue = 0;
            // Returns the smallest of the six limits, starting from UEL. Example: UEL 100, UNL 90,
            // USL 80, LEL 0, LNL 10, LSL 20 gives 0. If UEL is NaN, every comparison is false and
            // NaN is returned.
            minValue = tagModel.UEL;

            if (minValue > tagModel.UNL)
            {
                minValue = tagModel.UNL;
            }

            if (minValue > tagModel.USL)
            {
                minValue = tagModel.USL;
            }

            if (minValue > tagModel.LEL)
            {
                minValue = tagModel.LEL;
            }

            if (minValue > tagModel.LNL)
            {
                minValue = tagModel.LNL;
            }

            if (minValue > tagModel.LSL)
            {
                minValue = tagModel.LSL;
            }

            return minValue;
        }

        /// <summary>
        /// Gets maximum from these set of data.
        /// </summary>
        /// <returns>The maximum value.</returns>
        /// <param name="tagModel">TagViewModel.</param>
        private double GetMaximumTagValue(TagViewModel tagModel)
        {
            double maxValue = 0;
            // Mirror of the minimum search. With the same example limits it returns 100, and a NaN
            // UEL again propagates as NaN.
            maxValue = tagModel.UEL;

            if (maxValue < tagModel.UNL)
            {
                maxValue = tagModel.UNL;
            }

            if (maxValue < tagModel.USL)
            {
                maxValue = tagModel.USL;
            }

            if (maxValue < tagModel.LEL)
            {
                maxValue = tagModel.LEL;
            }

            if (maxValue < tagModel.LNL)
            {
                maxValue = tagModel.LNL;
            }

            if (maxValue < tagModel.LSL)
            {
                maxValue = tagModel.LSL;
            }

            return maxValue;
        }

        /// <summary>
        /// Creates the equipment tag that a TagViewModel wraps.
        /// </summary>
        /// <returns>The equipment tag.</returns>
        /// <param name="data">Data.</param>
        private Quaveno.Service.Shared.ProcessEquipment.Tag CreateTag(Quaveno.Service.Shared.ProcessDisplay.Tag data)
        {
            // Copies the limits, identity and value into an equipment tag. The equipment LEL and
            // UEL come from the display tag's LEU and UEU.
            return new Quaveno.Service.Shared.ProcessEquipment.Tag
            {
                LEL = data.LEU,
                LNL = data.LNL,
                LSL = data.LSL,
                Name = data.Name,
                ID = data.ID,
                Description = data.Description,
                UEL = data.UEU,
                UNL = data.UNL,
                USL = data.USL,
                Value = data.Value,
            };
        }

        /// <summary>
        /// Maps sizes 10 to 15 onto 4 to 9, subtracting 6; any other input, including sizes below
        /// 10, becomes 9. For example, 12 gives 6 and 8 gives 9.
        /// </summary>
        private int SetFontSize(int FontSize)
        {
            switch (FontSize)
            {
                case 10:
                    FontSize = 4;
                    break;
                case 11:
                    FontSize = 5;
                    break;
                case 12:
                    FontSize = 6;
                    break;
                case 13:
                    FontSize = 7;
                    break;
                case 14:
                    FontSize = 8;
                    break;
                case 15:
                    FontSize = 9;
                    break;
                default:
                    FontSize = 9;
                    break;
            }

            return FontSize;

        }

        #endregion

        /// <summary>
        /// Calls OnPropertychanged on certain properties to enusre that the Items will be in correct position.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        public override void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // The base notification always runs first, so bindings see every change before any
            // repositioning.
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(DisplayHeight) || propertyName == nameof(DisplayWidth))
            {
                // Positions are not recomputed while either dimension is under 200.
                if (DisplayHeight < 200 || DisplayWidth < 200)
                {
                    return;
                }
                 // This assignment raises another change for ImgRectPosition. That name matches
                 // neither dimension, so it does not recurse into this branch.
                 ImgRectPosition = new Xamarin.Forms.Rectangle(0, 0, 1, 1);
                UpdateComponentPositions();
            }
        }
    }
}
