/*
 * Keeps a view model's tag values live over a push connection. SetUpRealTimeDataConnectionAsync
 * reruns a faulted refresh, restarts the target's TagValuesClient and subscribes the IDs in Tags.
 * UpdateTagValues is the callback that copies incoming values onto matching Items. A background
 * watchdog, cancelled through ReconnectionCancellationToken, repeats the setup when no update has
 * arrived for 15 seconds, and network status changes either repeat the setup or tear it down.
 * LastUpdate is the state shared by the callback and the watchdog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Xamarin.Forms;

namespace Quaveno.Mobile.DataAnalytics
{
    public class RealTimeUpdateTags
    {
        #region Fields
        private ObservableCollection<TagViewModel> _tags;
        #endregion

        #region Constructors

        public RealTimeUpdateTags()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// UpdateTagValues overwrites the TagModel values of these items. Items must be non-null
        /// when a known tag value arrives, otherwise the update fails and is reported.
        /// </summary>
        public ICollection<TagValueItem> Items { get; set; }

        /// <summary>
        /// Supplies RefreshCommand, NetworkService, TagValuesClient, Title and IsActivated. It must
        /// be set before setup or any network status change.
        /// </summary>
        public ObjectsViewModel TargetViewModel { get; set; }
        public DateTime LastUpdate { get; set; }

        public TokenSource ReconnectionCancellationToken { get; set; }

        public ObservableCollection<TagViewModel> Tags
        {
            get => _tags;
            set
            {
                // Null becomes an empty collection. Duplicate IDs collapse before ToDictionary:
                // tags with IDs 3, 3 and 5 give a map with keys 3 and 5, so the dictionary never
                // sees a repeated key.
                _tags = value ?? new ObservableCollection<TagViewModel>();
                TagsMap = _tags.Distinct(tag => tag.ID)
                               .ToDictionary(tag => tag.ID);
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Starts empty, so values that arrive before Tags is set match nothing.
        /// </summary>
        private IDictionary<int, TagViewModel> TagsMap { get; set; } = new Dictionary<int, TagViewModel>();

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets up again only when the network is up and the target view model is active. Any other
        /// change, including a connection while the target is inactive, tears the connection down.
        /// </summary>
        private async void OnNetworkStatusChanged(object sender, bool isConnected)
        {
            if (isConnected && TargetViewModel.IsActivated)
            {
                await SetUpRealTimeDataConnectionAsync();
                return;
            }

            TearDownRealTimeDataConnection();
        }

        /// <summary>
        /// The StatusChanged handler stays attached, so a later reconnect can set everything up
        /// again.
        /// </summary>
        private void TearDownRealTimeDataConnection()
        {
            ReconnectionCancellationToken?.Cancel();
            TargetViewModel.TagValuesClient.Stop();
        }

        #endregion

        #region Public Methods

        public async Task SetUpRealTimeDataConnectionAsync()
        {
            // Cancelling the previous token ends the watchdog from an earlier call, so only one
            // watchdog runs. The watchdog itself calls this method, which ends its own loop and
            // starts a new one.
            ReconnectionCancellationToken?.Cancel();
            ReconnectionCancellationToken = new TokenSource();

            if (TargetViewModel.RefreshCommand.LastRunFaulted)
            {
                await TargetViewModel.RefreshCommand.TryExecuteAsync();
            }

            // When offline or NetworkService is null, the method returns before the watchdog and
            // the StatusChanged handler are set up, although the previous token is already
            // cancelled.
            if (!(TargetViewModel.NetworkService?.IsConnected ?? false))
            {
                return;
            }

            // StartNew with an async lambda yields a Task<Task>. The double await waits for the
            // inner restart and subscription to finish, not only for them to start.
            await await Task.Factory.StartNew(async () =>
            {
                // Failures are reported and swallowed, so LastUpdate is still stamped and the
                // watchdog still starts. The watchdog then retries once more than 15 seconds pass
                // without updates.
                try
                {
                    await TargetViewModel.TagValuesClient.Restart();

                    // Restart rebuilds the hub proxy, so the subscription must follow it. If Tags
                    // was never set, Select throws and the error is reported. The returned
                    // disposable is discarded.
                    var _ = await TargetViewModel.TagValuesClient.Subscribe(Tags.Select(o => o.ID).ToArray(), UpdateTagValues);
                }
                catch (Exception e)
                {
                    e.Report();
                }
            });
            LastUpdate = DateTime.Now;
            // Not awaited: the watchdog loops in the background until this token is cancelled.
            ConnectivityWatchDog(ReconnectionCancellationToken);
            // Removing the handler before adding it keeps exactly one StatusChanged handler across
            // repeated setups.
            TargetViewModel.NetworkService.StatusChanged -= OnNetworkStatusChanged;
            TargetViewModel.NetworkService.StatusChanged += OnNetworkStatusChanged;
        }

        /// <summary>
        /// Example: the last update at t=0 s and a check at t=20 s gives 20 s, which is more than
        /// 15 s, so the setup reruns if the network is connected. A check at t=10 s does nothing.
        /// </summary>
        private Task ConnectivityWatchDog(CancellationToken ct) =>
            WatchDog(
                title: $"SignalR Reconnection WatchDog:: {TargetViewModel.Title}",
                task: SetUpRealTimeDataConnectionAsync,
                shouldRun: () => DateTime.Now - LastUpdate > TimeSpan.FromSeconds(15) && TargetViewModel.NetworkService.IsConnected,
                interval: TimeSpan.FromSeconds(15),
                ct);

        private static async Task WatchDog(string title, Func<Task> task, Func<bool> shouldRun, TimeSpan interval, CancellationToken ct)
        {
            try
            {
                // The short cancellable delay lets the caller continue before the first check.
                await Task.Delay(10, ct).IgnoreContext();
                do
                {
                    try
                    {
                        // Task failures are reported and the loop keeps going, so one failed
                        // reconnect doesn't stop later attempts.
                        if (shouldRun())
                            await task();
                    }
                    catch (Exception ex)
                    {
                        ex.Report($"TaskRunner:: {title}");
                    }
                    // Cancellation during this delay throws TaskCanceledException, and the outer
                    // filter lets that exception end the loop without a report.
                    await Task.Delay(interval, ct);
                } while (!ct.IsCancellationRequested);
            }
            catch (Exception ex) when (!(ex is TaskCanceledException))
            {
                // Only unexpected errors reach this point, and they end the watchdog.
                ex.Report(title);
            }
        }

        protected virtual void UpdateTagValues(IEnumerable<ProcessEquipment.TagValue> tagValues)
        {
            try
            {
                // The time is stamped before the loop, so any push, even one for IDs not in
                // TagsMap, counts as activity for the watchdog.
                LastUpdate = DateTime.Now;
                foreach (var tagValue in tagValues)
                {
                    // Values for IDs not in Tags are ignored.
                    if (TagsMap.TryGetValue(tagValue.ID, out var tagModel))
                    {
                        // Every item with a matching ID is updated: a push of ID 7 with value 3.2
                        // sets both items whose TagModel.ID is 7 to 3.2. ToList takes the matches
                        // before any value is assigned.
                        foreach (var value in Items.Where(x => x.TagModel.ID == tagValue.ID).ToList())
                            value.TagModel.Value = tagValue.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Report();
            }
        }
        #endregion
    }
}
