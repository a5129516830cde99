/*
 * Shared base for screens that show live tag values for one set of tags. A subclass's
 * LoadTagsAsync fills Tags, and activation then opens a real-time subscription that writes each
 * incoming value into the matching tag view model through an ID map. Activation, deactivation and
 * network status events set up or tear down that subscription. A watchdog re-runs setup whenever
 * no values have arrived for over 15 seconds while online, and each setup cancels the previous
 * token source so the older watchdog stops.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Mobile.Platform.Net;

namespace Quaveno.Mobile.ProcessEquipment
{
	public abstract class EquipmentOnlineViewModelBase<TTagViewModel> : ViewModel where TTagViewModel : TagViewModelBase
	{
		#region Construction

		/// <summary>
		/// RefreshCommand wraps OnLoadTagsAsync, so every load by a subclass is followed by wiring
		/// the per-tag selection commands.
		/// </summary>
		public EquipmentOnlineViewModelBase(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, INetworkService networkService, IDialogService dialogService,
			INavigator navigator, TagValuesClient tagValuesObservable)
		{
			ProcessEquipmentClient = processEquipmentClient;
			DataAnalyticsClient = dataAnalyticsClient;
			NetworkService = networkService;
			DialogService = dialogService;
			LastUpdate = DateTime.Now;
			TagValuesClient = tagValuesObservable;
			ReconnectionCancellationToken = new TokenSource();

			MoreDetailsCommand = navigator.PushCommandFor<TagExtendedViewModel>("Augmented Reality -> Tag Details", vm =>
			{
				// With no selected tag the detail page gets ID 0, which TagExtendedViewModel
				// treats as nothing to load.
				vm.Tag = new TagExtended { ID = SelectedTag?.ID ?? 0 };
			});

			RefreshCommand = AsyncCommand.Create("Load Tags", OnLoadTagsAsync);

			// Going through the setter also rebuilds TagsMap, here as an empty map.
			Tags = new ObservableCollection<TagViewModel>();
			SelectCommand = AsyncCommand.CreateFromAction<TagViewModelBase>(value =>
			{
				SelectedTag = value;
			});
		}

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Must assign Tags, since the subscription and the ID map are both built from it;
		/// OnLoadTagsAsync calls this before wiring selection.
		/// </summary>
		protected abstract Task LoadTagsAsync();

		#endregion

		#region Protected Properties 

		public TagValuesClient TagValuesClient { get; }

		protected INetworkService NetworkService { get; }

		protected IDialogService DialogService { get; }

		protected IProcessEquipmentClient ProcessEquipmentClient { get; }

		protected IDataAnalyticsClient DataAnalyticsClient { get; }

		#endregion

		#region Bindable Properties

		private ICollection<TTagViewModel> _tagAggregates;
		private TokenSource reconnectionCancellationToken;
		private TagViewModelBase _selectedTag;
		private ICommandEx _selectCommand;
		private ICommandEx _refreshCommand;
		private ICommandEx _moreDetailsCommand;
		private DateTime _lastUpdate;
		private Equipment _equipment;
		/// <summary>
		/// Maps tag ID to view model for UpdateTagValues. It is rebuilt only when Tags is
		/// reassigned, so tags added to the existing collection receive no live values.
		/// </summary>
		private IDictionary<int, TagViewModel> _tagsMap = new Dictionary<int, TagViewModel>();
		private ObservableCollection<TagViewModel> _tags;

		public ICollection<TTagViewModel> TagAggregates
		{
			get { return _tagAggregates; }
			set
			{
				if (Equals(_tagAggregates, value)) return;
				if (Equals(_tagAggregates, value)) return;
				_tagAggregates = value;
				OnPropertyChanged();
			}
		}

		public bool IsTagSelected => SelectedTag != null;

		/// <summary>
		/// Cancelled and replaced on every setup and cancelled on teardown; its token drives the
		/// watchdog loop.
		/// </summary>
		public TokenSource ReconnectionCancellationToken
		{
			get { return reconnectionCancellationToken; }
			set
			{
				if (Equals(reconnectionCancellationToken, value)) return;
				if (Equals(reconnectionCancellationToken, value)) return;
				reconnectionCancellationToken = value;
				OnPropertyChanged();
			}
		}

		public TagViewModelBase SelectedTag
		{
			get { return _selectedTag; }
			set
			{
				if (Equals(_selectedTag, value)) return;
				if (Equals(_selectedTag, value)) return;
				_selectedTag = value;
				// IsTagSelected is derived from SelectedTag, so its change is raised here too.
				OnPropertyChanged(nameof(IsTagSelected));
				OnPropertyChanged();
			}
		}

		public ICommandEx SelectCommand
		{
			get { return _selectCommand; }
			set
			{
				if (Equals(_selectCommand, value)) return;
				if (Equals(_selectCommand, value)) return;
				_selectCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx RefreshCommand
		{
			get { return _refreshCommand; }
			set
			{
				if (Equals(_refreshCommand, value)) return;
				if (Equals(_refreshCommand, value)) return;
				_refreshCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx MoreDetailsCommand
		{
			get { return _moreDetailsCommand; }
			set
			{
				if (Equals(_moreDetailsCommand, value)) return;
				if (Equals(_moreDetailsCommand, value)) return;
				_moreDetailsCommand = value;
				OnPropertyChanged();
			}
		}

		public DateTime LastUpdate
		{
			get { return _lastUpdate; }
			set
			{
				if (Equals(_lastUpdate, value)) return;
				if (Equals(_lastUpdate, value)) return;
				_lastUpdate = value;
				OnPropertyChanged();
			}
		}

		public Equipment Equipment
		{
			get { return _equipment; }
			set
			{
				if (Equals(_equipment, value)) return;
				if (Equals(_equipment, value)) return;
				_equipment = value;
				OnPropertyChanged();
			}
		}

		private IDictionary<int, TagViewModel> TagsMap
		{
			get { return _tagsMap; }
			set
			{
				if (Equals(_tagsMap, value)) return;
				if (Equals(_tagsMap, value)) return;
				_tagsMap = value;
				OnPropertyChanged();
			}
		}

		public ObservableCollection<TagViewModel> Tags
		{
			get { return _tags; }
			set
			{
				if (Equals(_tags, value)) return;
				if (Equals(_tags, value)) return;
				// Null becomes an empty collection, so Tags is never null after assignment.
				_tags = value ?? new ObservableCollection<TagViewModel>();
				OnPropertyChanged();
				// Taking distinct IDs first keeps ToDictionary from throwing when two tags share
				// an ID.
				TagsMap = _tags.Distinct(tag => tag.ID).ToDictionary(tag => tag.ID);
			}
		}

		#endregion

		#region Event Handlers 

		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();
			await RefreshCommand.TryExecuteAsync();
		}

		/// <summary>
		/// Going offline, or any change while the screen is inactive, tears the connection down;
		/// reconnecting while active sets it up again.
		/// </summary>
		private async void OnNetworkStatusChanged(object sender, bool isConnected)
		{
			if (isConnected && IsActivated)
			{
				await SetUpRealTimeDataConnectionAsync();
			}
			else
			{
				TearDownRealTimeDataConnection();
			}
		}

		protected override async Task OnActivated()
		{
			await base.OnActivated();
			await SetUpRealTimeDataConnectionAsync();
		}

		protected override async Task OnDeactivated()
		{
			await base.OnDeactivated();
			TearDownRealTimeDataConnection();
			// Once deactivated, the screen stops reacting to network changes; the next setup adds
			// the handler again.
			NetworkService.StatusChanged -= OnNetworkStatusChanged;
		}

		#endregion

		#region Methods

		private void TearDownRealTimeDataConnection()
		{
			// Cancelling first stops the watchdog, so it cannot restart the connection that is
			// being stopped.
			ReconnectionCancellationToken?.Cancel();
			TagValuesClient.Stop();
		}

		protected async Task SetUpRealTimeDataConnectionAsync()
		{
			ReconnectionCancellationToken?.Cancel();
			ReconnectionCancellationToken = new TokenSource();

			// A failed earlier load is retried here so the subscription below has tags to ask for.
			if (RefreshCommand.LastRunFaulted)
			{
				await RefreshCommand.TryExecuteAsync();
			}

			// When offline, no subscription, watchdog or status handler is set up by this call.
			if (!NetworkService.IsConnected)
				return;

			// StartNew with an async lambda returns a Task of Task; the outer await yields the
			// inner task, and the second await waits for Restart and Subscribe to finish.
			await await Task.Factory.StartNew(async () =>
			{
				try
				{
					await TagValuesClient.Restart();
					// The IDs are taken from Tags at this moment, so tags loaded later only
					// receive values after another setup.
					await TagValuesClient.Subscribe(Tags.Select(o => o.ID).ToArray(), UpdateTagValues);
				}
				catch (Exception e)
				{
					// The failure is reported and swallowed, so the watchdog still starts below
					// and retries after 15 seconds without data.
					e.Report();
				}
			});

			// Resetting LastUpdate gives the new connection a full 15 seconds before the watchdog
			// counts it as silent.
			LastUpdate = DateTime.Now;
			// Not awaited; the loop runs in the background until this token source is cancelled.
			ConnectivityWatchDog(ReconnectionCancellationToken);
			NetworkService.StatusChanged -= OnNetworkStatusChanged;
			// Removing before adding leaves one handler however many times setup runs.
			NetworkService.StatusChanged += OnNetworkStatusChanged;
		}

		protected virtual void UpdateTagValues(IEnumerable<TagValue> tagValues)
		{
			try
			{
				// Any batch, even an empty one, counts as a sign of life for the watchdog.
				LastUpdate = DateTime.Now;
				foreach (var tagValue in tagValues)
				{
					// Values for IDs not in the map are ignored.
					if (TagsMap.TryGetValue(tagValue.ID, out var tag))
					{
						tag.Value = tagValue.Value;
					}
				}
			}
			catch (Exception e)
			{
				e.Report();
			}
		}

		protected async Task OnLoadTagsAsync()
		{
			await LoadTagsAsync();

			foreach (var tag in Tags)
			{
				// Each tag's command forwards to the shared SelectCommand; a null parameter falls
				// back to the tag itself.
				tag.SelectCommand = AsyncCommand.CreateFromAction<TagViewModelBase>(passedTag =>
				{
					SelectCommand.Execute(passedTag ?? tag);
				});
			}
		}

		#endregion

		#region Watchdog

		private Task ConnectivityWatchDog(CancellationToken ct)
		{
			// Example: last value at 10:00:00 and a check at 10:00:16 gives 16 s, which exceeds 15
			// s, so while connected setup runs again, cancelling this watchdog and starting a new
			// one.
			return WatchDog("SignalR Reconnection WatchDog:: " + Title,
				SetUpRealTimeDataConnectionAsync,
				() => DateTime.Now - LastUpdate > TimeSpan.FromSeconds(15) && NetworkService.IsConnected,
				TimeSpan.FromSeconds(15), ct);
		}

		private static async Task WatchDog(string title, Func<Task> task, Func<bool> shouldRun, TimeSpan interval, CancellationToken ct)
		{
			try
			{
				// Waits 10 ms before the first check, and throws at once if the token is already
				// cancelled.
				await Task.Delay(10, ct).IgnoreContext();
				do
				{
					try
					{
						if (shouldRun())
						{
							// An exception from the task is reported and the loop carries on with
							// the next interval.
							await task();
						}
					}
					catch (Exception e)
					{
						e.Report($"TaskRunner:: {title}");
					}
					// Cancellation during this delay throws TaskCanceledException, which ends the
					// loop.
					await Task.Delay(interval, ct);
				} while (!ct.IsCancellationRequested);
			}
			catch (Exception e) when (!(e is TaskCanceledException))
			{
				// The filter lets TaskCanceledException pass unreported, so cancellation ends the
				// returned task as canceled rather than logging an error.
				e.Report(title);
			}
		}

		#endregion
	}
}
