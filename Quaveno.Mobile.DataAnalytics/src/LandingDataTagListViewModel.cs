/*
 * Loads one tag list's tags and feeds them to three child view models, for bar graphs, dashboards
 * and trends. OnInit sets the order: LoadTags fills InfoTagItems and SelectedItems, and MakeData
 * turns the tags into range items that the bar graph and dashboard share. MakeTrendItems then
 * fetches the last hour of values for each tag. OnFirstActivation hands the selected tags and
 * those items to each child's update service and opens its real-time connection. TagList must be
 * assigned before OnInit runs, because LoadTags and MakeData read its ID and Name.
 */
using Quaveno.Mobile.DataAnalytics.Utils;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.Notification;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Quaveno.Mobile.DataAnalytics
{
    public class LandingDataTagListViewModel : Quaveno.Shared.Core.MVVM.ViewModel
    {
        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        private TagList _tagList;
        private ICollection<TagViewModel> _selectedItems;
        private ICollection<TagInfo> _infoTagItems;
        private BarGraphsViewModel _barGraphDetailsViewModel;
        private DashBoardViewModel _dashBoardDetailsViewModel;
        private TrendsViewModel _trendsViewModel;
        private ICollection<ViewModel> _items;

        public TagList TagList
        {
            get => _tagList;
            internal set
            {
                // Assigning the instance already held raises no PropertyChanged, and the other
                // properties in this class use the same guard.
                if (Equals(_tagList, value))
                {
                    return;
                }
                _tagList = value;
                OnPropertyChanged(nameof(TagList));
            }
        }

        public ICollection<TagViewModel> SelectedItems
        {
            get => _selectedItems;
            internal set
            {
                if (Equals(_selectedItems, value))
                {
                    return;
                }
                _selectedItems = value;
                OnPropertyChanged(nameof(SelectedItems));
            }
        }

        /// <summary>
        /// Holds the raw list entries returned by the service. MakeTrendItems iterates it, so
        /// LoadTags must have set it first.
        /// </summary>
        ICollection<TagInfo> InfoTagItems
        {
            get => _infoTagItems;
            set
            {
                if (Equals(_infoTagItems, value))
                {
                    return;
                }
                _infoTagItems = value;
                OnPropertyChanged(nameof(InfoTagItems));
            }
        }

        public InterpolationOptions InterpolationOptions { get; } = new InterpolationOptions();

        public LandingDataTagListViewModel(IDataAnalyticsClient dataAnalyticsClient, BarGraphsViewModel barGraphDetailsViewModel, DashBoardViewModel dashBoardDetailsViewModel, TrendsViewModel trendViewModel, INavigator navigator, IDialogService dialogService)
        {
            // All three children are assigned before UpdatePartNames, which writes their titles
            // and would throw on any one left null.
            TrendsViewModel = trendViewModel;
            _dataAnalyticsClient = dataAnalyticsClient;
            BarGraphDetailsViewModel = barGraphDetailsViewModel;
            DashBoardDetailsViewModel = dashBoardDetailsViewModel;
            UpdatePartNames();
        }

        void UpdatePartNames()
        {
            BarGraphDetailsViewModel.Title = Strings.Bargraph;
            DashBoardDetailsViewModel.Title = Strings.Dashboards;
            TrendsViewModel.Title = Strings.Trends;
        }

        protected override async Task OnInit()
        {
            await base.OnInit();
            Title = Strings.TagLists;

            // LoadTags returns empty collections when the ID is zero or negative, so MakeData and
            // MakeTrendItems then have nothing to build.
            SelectedItems = await LoadTags();
            // The chained assignment gives all three children the same TagList instance.
            DashBoardDetailsViewModel.TagList = BarGraphDetailsViewModel.TagList = TrendsViewModel.TagList = TagList;
            ICollection<TagValueItem> data = MakeData(SelectedItems);
            // The bar graph and dashboard receive one shared list object, so an item changed
            // through one is seen by the other.
            BarGraphDetailsViewModel.BarGraphItems = data;
            DashBoardDetailsViewModel.DashBoardItems = data;
            // Trends come last because, unlike the range items, they need a service call per tag.
            await MakeTrendItems();
        }

        private async Task<ICollection<TagViewModel>> LoadTags()
        {
            // A null TagList makes the lifted comparison false, so this branch is taken only for a
            // present list whose ID is zero or below.
            if (TagList?.ID <= 0)
            {
                InfoTagItems = new TagInfo[0];
                return new TagViewModel[0];
            }
            // The view is logged before any data is fetched, so a later failing call still leaves
            // the log entry.
            await _dataAnalyticsClient.SaveTagListLogAsync(TagList.ID, ViewTypeLog.MobileDataAnalytics);

            InfoTagItems = await _dataAnalyticsClient.GetTagListsItemsAsync(TagList.ID);
            var tagsViewModel = new List<TagViewModel>();
            // There is one awaited details request per entry, issued one after another, so the
            // result keeps InfoTagItems' order. Any exception here escapes to OnInit, unlike the
            // per-tag catch in MakeTrendItems.
            foreach (TagInfo info in InfoTagItems)
            {
                var tag = await _dataAnalyticsClient.GetTagDetailsAsync(info.TagID);
                // CreateTag copies only the limits, the value and the identity fields into the
                // wrapped tag.
                var tagViewModel = new TagViewModel(CreateTag(tag), true);
                tagsViewModel.Add(tagViewModel);
            }
            return tagsViewModel.ToObservableCollection();
        }

        private async Task MakeTrendItems()
        {
            // A fresh collection replaces earlier trends, and items are added one at a time as
            // each request finishes.
            TrendsViewModel.TrendsItems = new ObservableCollection<TrendViewModelData>();
            foreach (var tagInfo in InfoTagItems)
            {
                try
                {
                    var data = new TrendViewModelData { TrendItem = tagInfo };
                    // The resolution is 60 points of type Points, spread across the one-hour
                    // window set below.
                    int resolution = 60;
                    InterpolationResolutionType resolutionType =  InterpolationResolutionType.Points;
                    long interval = (TagList.InterpolationInterval.Ticks);
                    // The int cast cuts TimeShift to whole seconds, so 90.7 s becomes 90.
                    // DateTime.Now is read twice, so Start and End are about one hour apart.
                    var trendValuesParameters = new TrendValuesParameters
                    {
                        TagID = tagInfo.TagID,
                        Start = DateTime.Now.AddHours(-1),
                        End = DateTime.Now,
                        TimeShift = (int)tagInfo.TimeShift.TotalSeconds,
                        InterpolationMethod = tagInfo.InterpolationMethod,
                        InterpolationResolution = resolution,
                        InterpolationResolutionType = resolutionType,
                        AggregateFunction = tagInfo.AggregateFunction,
                    };
                    var trendData = await _dataAnalyticsClient.GetTrendAsync(trendValuesParameters);
                    // NaN and infinite Y values are dropped, so only finite points reach the
                    // trend, and each point carries the tag description in Z.
                    Xyz<DateTime, double, string>[] xyzs = trendData.Where(xy => !double.IsNaN(xy.Y) && !double.IsInfinity(xy.Y)).Select(xy => new Xyz<DateTime, double, string>
                    {
                        X = xy.X,
                        Y = xy.Y,
                        Z = tagInfo.Description
                    }).ToArray();
                    data.TrendData = xyzs;
                    TrendsViewModel.TrendsItems.Add(data);

                }
                catch (Exception ex)
                {
                    // A failing tag is reported and left out of TrendsItems, and the loop goes on
                    // with the next tag.
                    ex.Report();
                }
            }
        }


        private ICollection<TagValueItem> MakeData(ICollection<TagViewModel> selectedData)
        {
            var itemCollection = new List<TagValueItem>();

            foreach (var tagViewModel in selectedData)
            {
                var bargraphItem = new TagValueItem
                {
                    TagModel = tagViewModel,
                    MaximumValue = MaxValue(tagViewModel),
                    MinimumValue = MinValue(tagViewModel),
                    TagListName = TagList.Name
                };
                // Step is a tenth of the range, rounded by Convert.ToInt32 to the nearest integer
                // with halves going to the even one. Range 0..100 gives 10, range -5..100 gives
                // 10.5, which becomes 10, and range 0..7 gives 0.7, which becomes 1.
                bargraphItem.Step = Convert.ToInt32((Math.Abs(bargraphItem.MaximumValue - bargraphItem.MinimumValue)) / 10d);
                itemCollection.Add(bargraphItem);
            }

            return itemCollection;

        }

        double MaxValue(TagViewModel data)
        {
            // The upper bound uses only the six limits, while MinValue also includes the current
            // Value. With limits 0..100 and Value -20 the minimum is -20, but a Value of 150 still
            // leaves the maximum at 100.
            return new[] { data.LEL, data.LNL, data.LSL, data.UEL, data.UNL, data.USL }.Max();
        }

        double MinValue(TagViewModel data)
        {
            return new[] { data.LEL, data.LNL, data.LSL, data.UEL, data.UNL, data.USL, data.Value }.Min();
        }

        /// <summary>
        /// Builds a plain Tag from the extended details, and fields not listed here are not carried
        /// into the TagViewModel.
        /// </summary>
        Quaveno.Service.Shared.ProcessEquipment.Tag CreateTag(TagExtended data)
        {
            return new Quaveno.Service.Shared.ProcessEquipment.Tag()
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
                Value = data.Value
            };
        }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            // The titles are written again on the same child view models that the constructor
            // already set.
            UpdatePartNames();
            // Each update service gets the selected tags, the items to refresh and its target
            // before its connection is opened. The bar graph connection is awaited before the
            // dashboard's is set up, and both read SelectedItems and the item lists that OnInit
            // filled.
            BarGraphDetailsViewModel.UpdateService.Tags = SelectedItems.ToObservableCollection();
            BarGraphDetailsViewModel.UpdateService.Items = BarGraphDetailsViewModel.BarGraphItems;
            BarGraphDetailsViewModel.UpdateService.TargetViewModel = BarGraphDetailsViewModel;
            await BarGraphDetailsViewModel.UpdateService.SetUpRealTimeDataConnectionAsync();
            DashBoardDetailsViewModel.UpdateService.Tags = SelectedItems.ToObservableCollection();
            DashBoardDetailsViewModel.UpdateService.Items = DashBoardDetailsViewModel.DashBoardItems;
            DashBoardDetailsViewModel.UpdateService.TargetViewModel = DashBoardDetailsViewModel;
            await DashBoardDetailsViewModel.UpdateService.SetUpRealTimeDataConnectionAsync();
        }      
        
        public BarGraphsViewModel BarGraphDetailsViewModel
        {
            get => _barGraphDetailsViewModel;
            set
            {
                if (Equals(_barGraphDetailsViewModel, value))
                {
                    return;
                }
                _barGraphDetailsViewModel = value;
                OnPropertyChanged(nameof(BarGraphDetailsViewModel));
            }
        }
        public DashBoardViewModel DashBoardDetailsViewModel
        {
            get => _dashBoardDetailsViewModel;
            set
            {
                if (Equals(_dashBoardDetailsViewModel, value))
                {
                    return;
                }
                _dashBoardDetailsViewModel = value;
                OnPropertyChanged(nameof(DashBoardDetailsViewModel));
            }
        }
        public TrendsViewModel TrendsViewModel
        {
            get => _trendsViewModel;
            set
            {
                if (Equals(_trendsViewModel, value))
                {
                    return;
                }
                _trendsViewModel = value;
                OnPropertyChanged(nameof(TrendsViewModel));
            }
        }
        public ICommandEx TrendCommand { get; }
        public ICollection<ViewModel> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                {
                    return;
                }
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }
    }
}
