/*
 * Builds the trend series for a tag list. OnInit fetches the list's tag infos by TagList.ID.
 * MakeTrendItems then asks the analytics client for the past hour of each tag, one tag at a time,
 * and keeps only finite values in TrendsItems. When the view reports a selected chart point,
 * ShowTrendValues copies its value, time and tag description into bindable properties. TagList
 * must be set before OnInit runs.
 */
using Quaveno.Mobile.Platform.Net;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using GalraTec;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Strings = GalraTec.Strings;
using Quaveno.Mobile.ProcessEquipment;
using Telerik.XamarinForms.Chart;
using DataPoint = Telerik.XamarinForms.Chart.DataPoint;

namespace Quaveno.Mobile.DataAnalytics
{
	public class TrendsViewModel : ObjectsViewModel
	{
		private INavigator _navigator;
		private IDialogService _dialogService;
		private readonly IDataAnalyticsClient _dataAnalyticsClient;

		public TrendsViewModel(INavigator navigator, IDataAnalyticsClient dataAnalyticsClient, INetworkService networkService, IDialogService dialogService, TagValuesClient tagValuesObservable)
		{
			_navigator = navigator;
			_dataAnalyticsClient = dataAnalyticsClient;
			_dialogService = dialogService;

			NetworkService = networkService;
			TagValuesClient = tagValuesObservable;
			// Commands
			this.RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadItemsAsync);

			// Properties

			UpdateService = new RealTimeUpdateTags();
			// Setting the initial height raises a change notification during construction, because
			// the field starts at 0.
			InfoGridHeight = 50;
		}

		private int _InfoGridHeight;
		public int InfoGridHeight
		{
			get { return _InfoGridHeight; }
			set
			{
				if (_InfoGridHeight == value)
					return;

				_InfoGridHeight = value;

				OnPropertyChanged();
			}
		}


		private RealTimeUpdateTags _updateService;
		public RealTimeUpdateTags UpdateService
		{
			get
			{
				return _updateService;
			}
			set
			{
				if (object.Equals(_updateService, value))
				{
					return;
				}

				_updateService = value;

				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Filled by MakeTrendItems and read by the landing page's OnAppearing, which builds one
		/// line series per entry.
		/// </summary>
		private ICollection<TrendViewModelData> _TrendsItems;
		public ICollection<TrendViewModelData> TrendsItems
		{
			get { return _TrendsItems; }
			set
			{
				if (object.Equals(_TrendsItems, value))
					return;

				_TrendsItems = value;

				OnPropertyChanged();
			}
		}

		private string _Title;
		public string Title
		{
			get { return _Title; }
			set
			{
				if ((_Title == value) || (StringComparer.Ordinal.Equals(_Title, value)))
					return;

				_Title = value;

				OnPropertyChanged();
			}
		}

		public TagList TagList
		{
			get { return _TagList; }
			set
			{
				if (object.Equals(_TagList, value))
					return;

				_TagList = value;

				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Set by the chart selection handler before ShowTrendValues reads it.
		/// </summary>
		private DataPoint _SelectedTrendPoint;
		public DataPoint SelectedTrendPoint
		{
			get { return _SelectedTrendPoint; }
			set
			{
				if (object.Equals(_SelectedTrendPoint, value))
					return;

				_SelectedTrendPoint = value;

				OnPropertyChanged();
			}
		}

		private ICollection<TagInfo> _InfoTagItems;
		private TagList _TagList;

		private ICollection<TagInfo> InfoTagItems
		{
			get { return _InfoTagItems; }
			set
			{
				if (object.Equals(_InfoTagItems, value))
					return;

				_InfoTagItems = value;

				OnPropertyChanged();
			}
		}

		private double _SelectedPointValue;
		public double SelectedPointValue
		{
			get { return _SelectedPointValue; }
			set
			{
				if (_SelectedPointValue == value)
					return;

				_SelectedPointValue = value;

				OnPropertyChanged();
			}
		}

		private string _SelectedPointTimestamp;
		public string SelectedPointTimestamp
		{
			get { return _SelectedPointTimestamp; }
			set
			{
				if ((_SelectedPointTimestamp == value) || (StringComparer.Ordinal.Equals(_SelectedPointTimestamp, value)))
					return;

				_SelectedPointTimestamp = value;

				OnPropertyChanged();
			}
		}

		private string _SelectedTagName;
		public string SelectedTagName
		{
			get { return _SelectedTagName; }
			set
			{
				if ((_SelectedTagName == value) || (StringComparer.Ordinal.Equals(_SelectedTagName, value)))
					return;

				_SelectedTagName = value;

				OnPropertyChanged();
			}
		}

		protected override async Task OnInit()
		{
			// TagList must be non-null here; its ID picks the tag infos that MakeTrendItems then
			// iterates.
			InfoTagItems = await _dataAnalyticsClient.GetTagListsItemsAsync(TagList.ID);
			await MakeTrendItems();
		}

		public void ShowTrendValues()
		{
			// Requires a point whose DataItem is one of the Xyz items made in MakeTrendItems; for
			// any other item, current is null.
			var current = SelectedTrendPoint.DataItem as Xyz<DateTime, double, string>;
			SelectedPointValue = current.Y;
			// The parts are joined without zero padding and the date is dropped, so 09:05:07
			// becomes "9:5:7".
			SelectedPointTimestamp = current.X.Hour + ":" + current.X.Minute + ":" + current.X.Second;
			// Z holds the tag description stored when the series was built.
			SelectedTagName = current.Z;
		}

		private async Task MakeTrendItems()
		{
			 // The new collection is assigned before the loop, so observers get one property
			 // change for it and then one collection change per Add.
			 TrendsItems = new ObservableCollection<TrendViewModelData>();
			foreach (var tagInfo in InfoTagItems)
			{
				var data = new TrendViewModelData();
				data.TrendItem = tagInfo;

				var resolution = 60;
				var resolutionType = InterpolationResolutionType.Seconds;
				var refreshIntervalTicks = TagList.InterpolationInterval.Ticks;

				// The request covers the hour up to now; TimeShift is cut to whole seconds, so
				// 90.7 s is sent as 90.
				TrendValuesParameters request = new TrendValuesParameters()
				{
					TagID = tagInfo.TagID,
					Start = DateTime.Now.AddHours(-1.0),
					End = DateTime.Now,				
					TimeShift = (int)tagInfo.TimeShift.TotalSeconds,
					InterpolationMethod = tagInfo.InterpolationMethod,
					InterpolationResolution = resolution,
					InterpolationResolutionType = resolutionType,
					AggregateFunction = tagInfo.AggregateFunction,
				};

				// Tags are fetched in turn. NaN and infinite values are dropped, and each point
				// carries the tag description for the selection readout.
				data.TrendData = (await _dataAnalyticsClient.GetTrendAsync(request))
					.Where(xy => !double.IsNaN(xy.Y) && !double.IsInfinity(xy.Y))
					.Select(xy => new Xyz<DateTime, double, string>() { X = xy.X, Y = xy.Y, Z = tagInfo.Description })
					.ToArray();

				// An entry is added only after its data arrives, so a failed request ends the loop
				// and leaves the earlier tags in place.
				TrendsItems.Add(data);
			}
		}

		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();

			this.Title = Strings.Trends;
			// Runs the refresh command, which calls LoadItemsAsync.
			await this.RefreshCommand.TryExecuteAsync();
		}

		private async Task LoadItemsAsync()
		{
			// The lifted comparison is false when TagList is null, so a missing list is skipped
			// without throwing.
			if (this.TagList?.ID > 0)
			{
				var id = this.TagList.ID;
			}
		}
	}

	/// <summary>
	/// Pairs one tag's info with its filtered points; chart series bind to the points through X and
	/// Y.
	/// </summary>
	public class TrendViewModelData
	{
		public TagInfo TrendItem { get; set; }

		public ICollection<Xyz<DateTime, double, string>> TrendData { get; set; }
	}
}
