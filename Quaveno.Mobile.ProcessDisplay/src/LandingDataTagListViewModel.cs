/*
 * Loads one tag list by ID and presents it in three child views: a bar graph, a dashboard and
 * hourly trends. The constructor creates one RealTimeUpdateTags and hands that same instance to
 * the bar graph and dashboard. OnInit fetches the list, its items and each tag's details. It
 * builds a single TagValueItem collection that both of those views share, then fetches a trend
 * series per item. OnFirstActivation points the update service at the loaded tags and dashboard
 * items. Each activation opens its real-time connection, and each deactivation closes it.
 */
using System;
using System.Collections.Generic;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.Clients;
using OxyPlot;
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.Common;
using TrendValuesParameters = Quaveno.Service.Shared.DataAnalysis.TrendValuesParameters;
using System.Linq;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Mobile.ProcessDisplay.Utils;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class LandingDataTagListViewModel : ViewModel
    {
        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        /// <summary>
        /// An explicitly set ID; when null, TagListID falls back to the loaded TagList's ID.
        /// </summary>
        private int? _tagListID;
        private TagList tagList;
        private ICollection<TagViewModel> selectedItems;
        private ICollection<TagInfo> infoTagItems;
        private RealTimeUpdateTags updateService;
        private BarGraphsViewModel barGraphDetailsViewModel;
        private DashBoardViewModel dashBoardDetailsViewModel;
        private TrendsViewModel trendsViewModel;
        private ICollection<ViewModel> items;

        public TagList TagList
        {
            get => tagList;
            internal set
            {
                // TagListID is raised too, because its getter can fall back to this list's ID.
                if (Equals(tagList, value)) return;
                tagList = value;
                OnPropertyChanged(nameof(TagListID));
                OnPropertyChanged(nameof(TagList));
            }
        }

        public int? TagListID
        {
            // Before a list is loaded and without an explicit ID this is null, and LoadTags then
            // loads nothing.
            get => (_tagListID ?? TagList?.ID);
            set
            {
                if (_tagListID == value) return;
                _tagListID = value;
                OnPropertyChanged(nameof(TagListID));
            }
        }

        public ICollection<TagViewModel> SelectedItems
        {
            get => selectedItems;
            internal set
            {
                if (Equals(selectedItems, value)) return;
                selectedItems = value;
                OnPropertyChanged(nameof(SelectedItems));
            }
        }

        /// <summary>
        /// The raw list items from the analytics client; MakeTrendItems reads them later, so a null
        /// here means no trends.
        /// </summary>
        private ICollection<TagInfo> InfoTagItems
        {
            get => infoTagItems;
            set {
                    if (Equals(infoTagItems, value)) return;
                    infoTagItems = value;
                    OnPropertyChanged(nameof(InfoTagItems));
                }
        }

        public InterpolationOptions InterpolationOptions { get; } = new InterpolationOptions();

        public LandingDataTagListViewModel(IDataAnalyticsClient dataAnalyticsClient, BarGraphsViewModel barGraphDetailsViewModel,
            DashBoardViewModel dashBoardDetailsViewModel, TrendsViewModel trendViewModel,
            INavigator navigator, IDialogService dialogService)
        {
            TrendsViewModel = trendViewModel;
            _dataAnalyticsClient = dataAnalyticsClient;
            BarGraphDetailsViewModel = barGraphDetailsViewModel;
            DashBoardDetailsViewModel = dashBoardDetailsViewModel;
           
            // Bar graph and dashboard get the same instance, so one connection serves both.
            UpdateService = new RealTimeUpdateTags();
            BarGraphDetailsViewModel.UpdateService = UpdateService;
            DashBoardDetailsViewModel.UpdateService = UpdateService;
            UpdatePartNames();
        }
      
        public RealTimeUpdateTags UpdateService
        {
            get => updateService;
            set { if (Equals(updateService, value)) return;
                updateService = value;
                OnPropertyChanged(nameof(UpdateService));
            }
        }

        private void UpdatePartNames()
        {
            BarGraphDetailsViewModel.Title = GalraTec.Strings.Bargraph;
            DashBoardDetailsViewModel.Title = GalraTec.Strings.Dashboards;
            TrendsViewModel.Title = GalraTec.Strings.Trends;
        }

        /// <summary>
        /// The order matters: TagList and InfoTagItems are only set inside LoadTags. So the
        /// children's TagList and the trend fetches must come after it.
        /// </summary>
        protected override async Task OnInit()
        {
            await base.OnInit();
            Title = GalraTec.Strings.TagLists;
            SelectedItems = await LoadTags();
            // When no ID was given, TagList is still null here and all three children get null.
            DashBoardDetailsViewModel.TagList = BarGraphDetailsViewModel.TagList = TrendsViewModel.TagList = TagList;
            // The same collection instance goes to both the bar graph and the dashboard, so a
            // change through one is seen by the other.
            var data = MakeData(SelectedItems);
            BarGraphDetailsViewModel.BarGraphItems = data;
            DashBoardDetailsViewModel.DashBoardItems = data;
            await MakeTrendItems();
        }

        async Task<ICollection<TagViewModel>> LoadTags()
        {
                // GetValueOrDefault turns a null ID into 0, so a null or non-positive ID yields an
                // empty list. TagList and InfoTagItems then stay unset.
                if (TagListID.GetValueOrDefault() <= 0) return new List<TagViewModel>();
                var tagListId = TagListID.Value;
                TagList = await _dataAnalyticsClient.GetTagListAsync(tagListId);
                InfoTagItems = await _dataAnalyticsClient.GetTagListsItemsAsync(tagListId);
                // The log call is not awaited; loading goes on without waiting for it.
                _dataAnalyticsClient.SaveTagListLogAsync(tagListId, ViewTypeLog.Overview).ExecuteSafely();

                var tagsViewModel = new List<TagViewModel>();
                // Details are fetched one tag at a time. The result keeps the order of
                // InfoTagItems.
                foreach (var item in InfoTagItems)
                {
                    var data = await _dataAnalyticsClient.GetTagDetailsAsync(item.TagID);
                    var viewModel = new TagViewModel(CreateTag(data), true);
                    tagsViewModel.Add(viewModel);
                }

                return tagsViewModel.ToObservableCollection();
        }

        private async Task MakeTrendItems()
        {
            // A fresh collection is set on every call, so earlier trend items are dropped even
            // when nothing new loads.
            TrendsViewModel.TrendsItems = new System.Collections.ObjectModel.ObservableCollection<TrendViewModelData>();
            if (InfoTagItems == null) return;
            foreach (var tagInfo in InfoTagItems)
            {
                // A failure for one tag is reported and that tag is skipped. The other tags still
                // get their trends.
                try
                {
                    var data = new TrendViewModelData { TrendItem = tagInfo };
                    // FromMinutes(1).TotalSeconds is 60, so with type Seconds the resolution is
                    // one value per 60 seconds.
                    var interpolationResolution = (int)TimeSpan.FromMinutes(1).TotalSeconds;
                    var interpolationResolutionType = InterpolationResolutionType.Seconds;
                    var interpolationInterval = TagList.InterpolationInterval.Ticks;
                    // The window covers the last hour of local time, ending now.
                    var parameters = new TrendValuesParameters
                    {
                        TagID = tagInfo.TagID,
                        Start = DateTime.Now.AddHours(-1),
                        End = DateTime.Now,
                        TimeShift = (int)tagInfo.TimeShift.TotalSeconds,
                        InterpolationMethod = tagInfo.InterpolationMethod,
                        InterpolationResolution = interpolationResolution,
                        InterpolationResolutionType = interpolationResolutionType,
                        AggregateFunction = tagInfo.AggregateFunction,
                    };
                    // trends value
                    var trendValues = (await _dataAnalyticsClient.GetTrendAsync(parameters)).Where(xy => !double.IsNaN(xy.Y) && !double.IsInfinity(xy.Y));

                    // Z carries the tag description with each point, and points are sorted by time
                    // after NaN and infinite values are removed.
                    var trendData = trendValues.OrderBy(xy => xy.X).Select(xy => new Xyz<DateTime, double, String>() { X = xy.X, Y = xy.Y, Z = tagInfo.Description }).ToArray();
                    data.TrendData = trendData;
                    TrendsViewModel.TrendsItems.Add(data);
                }
                catch (Exception ex)
                {
                    ex.Report();
                }
            }
        }

        /// <summary>
        /// With an empty input this returns an empty list and never reads TagList.Name. That keeps
        /// it safe when no list was loaded.
        /// </summary>
        private ICollection<TagValueItem> MakeData(ICollection<TagViewModel> selectedData)
        {
            var items = new List<TagValueItem>();
            foreach (var tagViewModel in selectedData)
            {
                var item = new TagValueItem
                {
                    TagModel = tagViewModel,
                    MaximumValue = MaxValue(tagViewModel),
                    MinimumValue = MinValue(tagViewModel),
                    TagListName = TagList.Name
                };
                // The step is one tenth of the range, rounded by Convert.ToInt32 to the nearest
                // integer with ties to even. For example, max 100 and min -20 give 12, while max
                // 105 and min -20 give 12.5, which rounds to 12.
                item.Step = Convert.ToInt32(Math.Abs(item.MaximumValue - item.MinimumValue) / 10);
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// The maximum is taken over the six limit values only.
        /// </summary>
        double MaxValue(TagViewModel data) => new[] { data.LEL, data.LNL, data.LSL, data.UEL, data.UNL, data.USL }.Max();

        /// <summary>
        /// The minimum also counts the tag's current value, so a value below every limit lowers
        /// MinimumValue.
        /// </summary>
        double MinValue(TagViewModel data) => new[] { data.LEL, data.LNL, data.LSL, data.UEL, data.UNL, data.USL, data.Value }.Min();

        Tag CreateTag(TagExtended data)
        {
            return new Tag()
            {
                LEL = data.LEL,
                LNL = data.LNL,
                LSL = data.LSL,
                Name = data.Name,
                ID = data.ID,
                Description = data.Description,
                UEL = data.UEL,
                UNL = data.UNL,
                USL = data.USL,
                Value = data.Value,
            };
        }

        /// <summary>
        /// This reads SelectedItems and DashBoardItems, which OnInit fills. Updates are sent to the
        /// dashboard view model.
        /// </summary>
        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            UpdatePartNames();
            UpdateService.Tags = SelectedItems.ToObservableCollection();
            UpdateService.Items = DashBoardDetailsViewModel.DashBoardItems;
            UpdateService.TargetViewModel = DashBoardDetailsViewModel;
        }

        public BarGraphsViewModel BarGraphDetailsViewModel
        {
            get => barGraphDetailsViewModel;

            set
            {
                if (Equals(barGraphDetailsViewModel, value)) return;
                barGraphDetailsViewModel = value;
                OnPropertyChanged(nameof(BarGraphDetailsViewModel));
            }
        }
        public DashBoardViewModel DashBoardDetailsViewModel
        {
            get => dashBoardDetailsViewModel;
            set
            {
                if (Equals(dashBoardDetailsViewModel, value)) return;
                dashBoardDetailsViewModel = value;
                OnPropertyChanged(nameof(DashBoardDetailsViewModel));
            }
        }
        public TrendsViewModel TrendsViewModel
        {
            get => trendsViewModel;
            set
            {
                if (Equals(trendsViewModel, value)) return;
                trendsViewModel = value;
                OnPropertyChanged(nameof(TrendsViewModel));
            }
        }

        public ICommandEx TrendCommand { get; }
        public ICollection<ViewModel> Items
        {
            get => items;
            set
            {
                if (Equals(items, value)) return;
                items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        protected override async Task OnActivated()
        {
            await base.OnActivated();
            // The connection is set up on every activation and torn down in OnDeactivated. The two
            // stay paired over the page's lifecycle.
            await UpdateService.SetUpRealTimeDataConnectionAsync();  
        }

        protected override async Task OnDeactivated()
        {
            await base.OnDeactivated();
            UpdateService.TearDownRealTimeDataConnection();
        }
    }
}
