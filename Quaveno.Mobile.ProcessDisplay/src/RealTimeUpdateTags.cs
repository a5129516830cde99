/*
 * Keeps tag values live. It subscribes the target view model's tag-values client to the IDs in
 * Tags and writes incoming values into the matching Items. Setup cancels the earlier token,
 * retries a faulted refresh, restarts and subscribes the client, then starts a watchdog. The
 * watchdog reruns setup when no update has come for 15 seconds while the network is connected. A
 * network status change reruns setup or tears it down, and LastUpdate, written by both setup and
 * the update handler, is what marks a connection stale.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
	using Shared.Core;
	using Proxy = Mobile.ProcessEquipment;

	public class RealTimeUpdateTags
	{
		private ObservableCollection<Proxy.TagViewModel> _tags;
		private IDictionary<int, Proxy.TagViewModel> TagsMap { get; set; } = new Dictionary<int, Proxy.TagViewModel>();
		public ICollection<TagValueItem> Items { get; set; }
		public ObjectsViewModel TargetViewModel { get; set;}
		public DateTime LastUpdate { get; set; }
		public TokenSource ReconnectionCancellationToken { get; set; }

		public ObservableCollection<Proxy.TagViewModel> Tags
		{
			get => _tags;
			set
			{
				_tags = value ?? new ObservableCollection<Proxy.TagViewModel>();
				// Keys one tag per ID, so UpdateTagValues can skip values for tags that are not in
				// Tags.
				TagsMap = _tags.Distinct(o => o.ID).ToDictionary(o => o.ID);
			}
		}

		private async void OnNetworkStatusChanged(object sender, bool isConnected)
		{
			if (isConnected && TargetViewModel.IsActivated)
				await SetUpRealTimeDataConnectionAsync();
			else
				TearDownRealTimeDataConnection();
		}

		public void TearDownRealTimeDataConnection()
		{
			ReconnectionCancellationToken?.Cancel();
			TargetViewModel?.TagValuesClient?.Stop();
		}

		public async Task SetUpRealTimeDataConnectionAsync()
		{
			// Cancelling the previous source makes the older watchdog loop end at its next delay
			// instead of running beside the new one.
			ReconnectionCancellationToken?.Cancel();
			ReconnectionCancellationToken = new TokenSource();

			if (TargetViewModel.RefreshCommand.LastRunFaulted)
				await TargetViewModel.RefreshCommand.TryExecuteAsync();

			if (TargetViewModel.NetworkService == null || !TargetViewModel.NetworkService.IsConnected)
				return;
			// StartNew with an async lambda returns a Task<Task>, so the double await waits for
			// the restart and subscription to finish, not just to start.
			await await Task.Factory.StartNew(async () =>
			{
				try
				{
					await TargetViewModel.TagValuesClient.Restart();
					// The handle is kept, not disposed: disposing it would end the subscription at once.
					var _ = await TargetViewModel.TagValuesClient.Subscribe(Tags.Select(o => o.ID).ToArray(), UpdateTagValues);
				}
				catch (Exception ex) { ex.Report(); } ///This happens when connection fails somehow.
			});

			LastUpdate = DateTime.Now;
			ConnectivityWatchDog(ReconnectionCancellationToken);
			// Removing before adding keeps the handler attached only once, however often setup
			// runs.
			TargetViewModel.NetworkService.StatusChanged -= OnNetworkStatusChanged;
			TargetViewModel.NetworkService.StatusChanged += OnNetworkStatusChanged;
		}

		/// <summary>
		/// For example, with the last update at 10:00:00 and a check at 10:00:16 on a connected
		/// network, setup reruns; the checks come every 15 seconds.
		/// </summary>
		private Task ConnectivityWatchDog(CancellationToken ct) => 
			WatchDog($"SignalR Reconnection WatchDog:: {TargetViewModel.Title}", SetUpRealTimeDataConnectionAsync, () => (DateTime.Now - LastUpdate) > TimeSpan.FromSeconds(15) && TargetViewModel.NetworkService.IsConnected, TimeSpan.FromSeconds(15), ct);

		private static async Task WatchDog(string title, Func<Task> task, Func<bool> shouldRun, TimeSpan interval, CancellationToken ct)
		{
			try
			{
				await Task.Delay(10, ct).IgnoreContext();
				do
				{
					try
					{
						if (shouldRun())
						{
							await task();
						}
					}
					catch (Exception e) { e.Report($"TaskRunner:: {title}"); }
					await Task.Delay(interval, ct);
				}
				while (!ct.IsCancellationRequested);
			}
			catch (Exception e) when (!(e is TaskCanceledException)) { e.Report(title); }
		}

		protected virtual void UpdateTagValues(IEnumerable<Proxy.TagValue> tagValues)
		{
			try
			{
				LastUpdate = DateTime.Now;
				foreach (var tagValue in tagValues)
				{
					if (!TagsMap.TryGetValue(tagValue.ID, out var tagModel))
						continue;

					// Several items can show the same tag, so each item with that ID gets the
					// value; ToList takes the matches before they are written.
					foreach (var item in Items.Where(x => x.TagModel.ID == tagValue.ID).ToList())
					{
						item.TagModel.Value = tagValue.Value;
					}
				}
			}
			catch (Exception e) { e.Report(); }
		}
	}
}
