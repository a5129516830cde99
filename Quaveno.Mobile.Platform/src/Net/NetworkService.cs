/*
 * Tracks network connectivity through Plugin.Connectivity and turns its changes into three events.
 * A connectivity change raises StatusChanged, raises OnConnected when connected, and then checks
 * whether the configured server endpoint can be reached, raising ServerReachabilityChanged with
 * the result. A settings change runs the same reachability check using the current connection
 * state. Downloads are passed to the IDownloadService registered with DependencyService.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using Xamarin.Forms;

namespace Quaveno.Mobile.Platform.Net
{
    public class NetworkService : INetworkService, IDownloadService
    {
        /// <summary>
        /// Lazy creates the shared instance on the first access to Instance, and its constructor
        /// subscribes to both change sources at that point.
        /// </summary>
        private static readonly Lazy<INetworkService> instance = new Lazy<INetworkService>(() => new NetworkService());
        public static INetworkService Instance => instance.Value;

        public NetworkService()
        {
            // A settings change calls the parameterless overload, which reads IsConnected itself,
            // so reachability is checked again against the current settings.
            Settings.Changed += (c, e) => OnConnectivityChanged();
            CrossConnectivity.Current.ConnectivityChanged += OnConnectivityChanged;
        }

        private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            var isConnected = e.IsConnected;
            // StatusChanged is raised before the reachability probe starts, so listeners learn the
            // link state without waiting for the host check.
            this.Raise(StatusChanged, isConnected);

            if (isConnected)
                this.Raise(OnConnected);

            OnConnectivityChanged(isConnected);
        }

        /// <summary>
        /// Being async void, it runs fire-and-forget from the event handlers; callers do not wait
        /// for the reachability result.
        /// </summary>
        private async void OnConnectivityChanged(bool? isConnected = null)
        {
            isConnected = isConnected ?? IsConnected;
            // When disconnected, reports the server as unreachable without probing it.
            if (!isConnected.Value)
            {
                this.Raise(ServerReachabilityChanged, false);
                return;
            }

            // When settings are not initialized or no server is defined, ServerReachabilityChanged
            // is not raised at all.
            if (Settings.IsInitialized && Settings.UserSettings.IsServerDefined)
            {
                var isReachable = await IsHostReachable(Settings.UserSettings.ServerEndPoint);
                this.Raise(ServerReachabilityChanged, isReachable);
            }
        }

        public Task<bool> IsHostReachable(string host, TimeSpan? timeout = null)
        {
            // Defaults to 15 seconds. The plugin takes an int of milliseconds, so 15 s becomes
            // 15000 and any fractional milliseconds are truncated.
            timeout = timeout ?? TimeSpan.FromSeconds(15);
            return CrossConnectivity.Current.IsReachable(host, (int)timeout.Value.TotalMilliseconds);            
        }

        public event EventHandler<bool> ServerReachabilityChanged;
        public event EventHandler<bool> StatusChanged;
        public event EventHandler OnConnected;

        public bool IsConnected => CrossConnectivity.Current.IsConnected;
        public bool IsWifi => CrossConnectivity.Current.ConnectionTypes.Contains(ConnectionType.WiFi);
        public bool IsMobile => CrossConnectivity.Current.ConnectionTypes.Contains(ConnectionType.Cellular);

        /// <summary>
        /// Resolves the platform downloader on each call and awaits it, so exceptions it throws
        /// reach the caller.
        /// </summary>
        public async Task Download(string url, string filename, string description = null, params Header[] headers)
        {
            await DependencyService.Get<IDownloadService>().Download(url, filename, description, headers);
        }
    }
}
