/*
 * Loads the items of the current tag list and, for each tag, builds a chart series from the last
 * hour of trend values, then shows the value, time and tag name of a tapped chart point. OnInit
 * fetches the tag items by TagList.ID and then builds TrendsItems from them, so TagList has to be
 * assigned first. Each series keeps only finite values and carries the tag description in every
 * point, which ShowTrendValues later reads back from SelectedTrendPoint. Every public property
 * raises change notification only when its value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;
using TrendValuesParameters = Quaveno.Service.Shared.DataAnalysis.TrendValuesParameters;
using Quaveno.Shared.Core;
using GalraTec;
using Telerik.XamarinForms.Chart;
using DataPoint = Telerik.XamarinForms.Chart.DataPoint;

namespace Quaveno.Mobile.ProcessDisplay
{
    /// <inheritdoc />
    public class TrendsViewModel : ObjectsViewModel
    {
        private INavigator _navigator;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        private IDialogService _dialogService;
        private int _infoGridHeight;
        private RealTimeUpdateTags _updateService;
        private ICollection<TrendViewModelData> _trendsItems;
        private TagList _tagList;
        private DataPoint _selectedTrendPoint;
        private ICollection<TagInfo> _infoTagItems;
        private double _selectedPointValue;
        private string _selectedPointTimestamp;
        private string _selectedTagName;
        
        public TrendsViewModel(
            INavigator navigator,
            IDataAnalyticsClient dataAnalyticsClient,
            INetworkService networkService,
            IDialogService dialogService,
            TagValuesClient tagValuesObservable)
        {
            _navigator = navigator;
            _dataAnalyticsClient = dataAnalyticsClient;
            _dialogService = dialogService;
        
            NetworkService = networkService;
            TagValuesClient = tagValuesObservable;
        
            // The refresh command runs LoadItemsAsync, which OnFirstActivation triggers when the
            // view is first shown.
            RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadItemsAsync);
        
            UpdateService = new RealTimeUpdateTags();
        
            // Going through the property rather than the field raises one change notification for
            // the starting height.
            InfoGridHeight = 50;
        }

        /// <summary>
        /// The height of the TagGird element.
        /// </summary>
        public int InfoGridHeight
        {
            get => _infoGridHeight;
            set
            {
                // This guard keeps bindings from refreshing when the same height is assigned
                // again.
                if (_infoGridHeight == value)
                    return;
                _infoGridHeight = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The service that handles the real-time updating of the tag values.
        /// </summary>
        public RealTimeUpdateTags UpdateService
        {
            get => _updateService;
            set
            {
                if (Equals(_updateService, value))
                    return;
                _updateService = value;
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// A collection of the TrendItem used in the application.
        /// </summary>
        public ICollection<TrendViewModelData> TrendsItems
        {
            get => _trendsItems;
            set
            {
                // Only replacing the whole collection passes through here; items added later are
                // reported by the ObservableCollection that MakeTrendItems assigns.
                if (Equals(_trendsItems, value))
                    return;
                _trendsItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The info of the opened TagList.
        /// </summary>
        public TagList TagList
        {
            get => _tagList;
            set
            {
                if (Equals(_tagList, value))
                    return;
                _tagList = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The selected DataPoint of the Trends chart.
        /// </summary>
        public DataPoint SelectedTrendPoint
        {
            get => _selectedTrendPoint;
            set
            {
                if (Equals(_selectedTrendPoint, value))
                    return;
                _selectedTrendPoint = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The items of the opened TagList.
        /// </summary>
        private ICollection<TagInfo> InfoTagItems
        {
            get => _infoTagItems;
            set
            {
                if (Equals(_infoTagItems, value))
                    return;
                _infoTagItems = value;
                OnPropertyChanged();
            }
        }

        public double SelectedPointValue
        {
            get => _selectedPointValue;
            set
            {
                // This is an exact double comparison, so assigning NaN again still raises a
                // notification because NaN never equals itself.
                if (_selectedPointValue == value)
                    return;
                _selectedPointValue = value;
                OnPropertyChanged();
            }
        }

        public string SelectedPointTimestamp
        {
            get => _selectedPointTimestamp;
            set
            {
                // Ordinal comparison treats two nulls as equal, so clearing an already empty
                // timestamp raises nothing.
                if (string.Equals(_selectedPointTimestamp, value, StringComparison.Ordinal))
                    return;
                _selectedPointTimestamp = value;
                OnPropertyChanged();
            }
        }

        public string SelectedTagName
        {
            get => _selectedTagName;
            set
            {
                if (string.Equals(_selectedTagName, value, StringComparison.Ordinal))
                    return;
                _selectedTagName = value;
                OnPropertyChanged();
            }
        }
        
        protected override async Task OnInit()
        {
            // TagList must be set before this runs, since its ID is read without a null check.
            InfoTagItems = await _dataAnalyticsClient.GetTagListsItemsAsync(TagList.ID);

            // This runs only after InfoTagItems is filled, because MakeTrendItems iterates over
            // it.
            await MakeTrendItems();
        }
        
        /// <summary>
        /// Used on the single tap command of the Trends Chart.
        /// </summary>
        public void ShowTrendValues()
        {
            // This expects a chart point whose DataItem is one of the Xyz records built in
            // MakeTrendItems; for any other point the cast gives null.
            var selectedPoint = (SelectedTrendPoint.DataItem as Xyz<DateTime, double, string>);
            SelectedPointValue = selectedPoint.Y;
            var timeStamp = selectedPoint.X;
            // The parts are not zero-padded, so 09:05:03 is shown as "9:5:3".
            SelectedPointTimestamp = timeStamp.Hour.ToString() + ":" + timeStamp.Minute.ToString() + ":" + timeStamp.Second.ToString();
            // Z holds the tag description copied into each point when its series was built.
            SelectedTagName = selectedPoint.Z;
        }
        
        /// <summary>
        /// Builds the Trends items from the last hour of values of each tag.
        /// </summary>
        private async Task MakeTrendItems()
        {
            // A fresh collection is bound before any request, so series appear one by one as each
            // tag's values arrive.
            TrendsItems = new ObservableCollection<TrendViewModelData>();
            // Requests are awaited one after another, one per tag and in list order.
            foreach (var tagInfo in InfoTagItems)
            {
                var data = new TrendViewModelData();
                data.TrendItem = tagInfo;

                var interpolationResolution = 60;
                var resolutionType = InterpolationResolutionType.Seconds;
                
                // DateTime.Now is read twice, so the window is local time and spans a little more
                // than one hour; TimeShift is cut to whole seconds, so 90.7 s becomes 90.
                var trendParams = new TrendValuesParameters()
                {
                    TagID = tagInfo.TagID,
                    Start = DateTime.Now.AddHours(-1),
                    End = DateTime.Now,
                    TimeShift = (int) tagInfo.TimeShift.TotalSeconds,
                    InterpolationMethod = tagInfo.InterpolationMethod,
                    InterpolationResolution = interpolationResolution,
                    InterpolationResolutionType = resolutionType,
                    AggregateFunction = tagInfo.AggregateFunction
                };
                
                // NaN and positive or negative infinity are dropped so the chart gets only
                // plottable values, and each kept point is tagged with the tag description.
                var values = (await _dataAnalyticsClient.GetTrendAsync(trendParams))
                    .Where(xy => !double.IsNaN(xy.Y) && !double.IsInfinity(xy.Y))
                    .Select(xy => new Xyz<DateTime, double, string>()
                    {
                        X = xy.X,
                        Y = xy.Y,
                        Z = tagInfo.Description
                    }).ToArray();
                
                // The points are stored as an array behind the ICollection property.
                data.TrendData = values;
                TrendsItems.Add(data);
            }
        }

        /// <inheritdoc />
        protected override async Task OnFirstActivation()
        {
            // The base activation runs before the title is set and the refresh starts.
            await base.OnFirstActivation();

            Title = GalraTec.Strings.Trends;
            
            await RefreshCommand.TryExecuteAsync();
        }
        
        private async Task LoadItemsAsync()
        {
            // With a null TagList, TagList?.ID is null and null <= 0 is false, so the second check
            // is what catches it; an ID of 0 or less also returns early.
            if (TagList?.ID <= 0 || TagList == null)
                return;
        }
    }

    /// <summary>
    /// All items in the Trends app.
    /// </summary>
    public class TrendViewModelData
    {
        /// <summary>
        /// The tag this series belongs to, taken from the loaded tag list items.
        /// </summary>
        public TagInfo TrendItem { get; set; }
        
        /// <summary>
        /// The finite points of this tag's trend, with the time in X, the value in Y and the tag
        /// description in Z.
        /// </summary>
        public ICollection<Xyz<DateTime, double, string>> TrendData { get; set; }
    }
}
