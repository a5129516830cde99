// Stands in for Xam.Plugin.Connectivity (Plugin.Connectivity, not served), as Quaveno.Mobile.Platform's
// NetworkService uses it: CrossConnectivity.Current reports the machine's network interfaces (IsConnected when one is
// up, the loopback included, since the apps' server may run on it; ConnectionTypes from the interface kinds), raises
// ConnectivityChanged when that changes, and tests reachability for real: IsReachable pings a host (for a URL,
// connects to its host and port over TCP), IsRemoteReachable connects over TCP to host:port.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType { Cellular, WiFi, Desktop, Wimax, Other, Bluetooth }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }

    public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);

    /// <summary>
    /// Narrower than the plugin's interface, which also has a Bandwidths property and a
    /// ConnectivityTypeChanged event; here a change in ConnectionTypes alone raises nothing.
    /// </summary>
    public interface IConnectivity : IDisposable
    {
        bool IsConnected { get; }
        IEnumerable<ConnectionType> ConnectionTypes { get; }
        Task<bool> IsReachable(string host, int msTimeout = 5000);
        Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000);
        event ConnectivityChangedEventHandler ConnectivityChanged;
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly Lazy<IConnectivity> implementation = new Lazy<IConnectivity>(() => new ConnectivityImplementation());
        public static IConnectivity Current => implementation.Value;
    }

    public class ConnectivityImplementation : IConnectivity
    {
        bool wasConnected;

        public ConnectivityImplementation()
        {
            wasConnected = IsConnected;
            NetworkChange.NetworkAddressChanged += OnNetworkChanged;
            NetworkChange.NetworkAvailabilityChanged += OnNetworkChanged;
        }

        public event ConnectivityChangedEventHandler ConnectivityChanged;

        static IEnumerable<NetworkInterface> UpInterfaces =>
            NetworkInterface.GetAllNetworkInterfaces().Where(i => i.OperationalStatus == OperationalStatus.Up
                || i.NetworkInterfaceType == NetworkInterfaceType.Loopback && i.OperationalStatus != OperationalStatus.Down);

        public bool IsConnected => UpInterfaces.Any();

        public IEnumerable<ConnectionType> ConnectionTypes => UpInterfaces.Select(i =>
            i.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? ConnectionType.WiFi
            : i.NetworkInterfaceType == NetworkInterfaceType.Wwanpp || i.NetworkInterfaceType == NetworkInterfaceType.Wwanpp2 ? ConnectionType.Cellular
            : i.NetworkInterfaceType == NetworkInterfaceType.Ethernet || i.NetworkInterfaceType == NetworkInterfaceType.Loopback ? ConnectionType.Desktop
            : ConnectionType.Other).Distinct().ToList();

        void OnNetworkChanged(object sender, EventArgs e)
        {
            var connected = IsConnected;
            if (connected == wasConnected) return;
            wasConnected = connected;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = connected });
        }

        public async Task<bool> IsReachable(string host, int msTimeout = 5000)
        {
            if (string.IsNullOrEmpty(host)) throw new ArgumentNullException(nameof(host));
            if (!IsConnected) return false;
            if (Uri.TryCreate(host, UriKind.Absolute, out var uri) && !uri.IsFile)
                return await IsRemoteReachable(uri.Host, uri.Port, msTimeout).ConfigureAwait(false);
            try
            {
                using (var ping = new Ping())
                    return (await ping.SendPingAsync(host, msTimeout).ConfigureAwait(false)).Status == IPStatus.Success;
            }
            catch (Exception) { return false; }
        }

        public async Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000)
        {
            if (string.IsNullOrEmpty(host)) throw new ArgumentNullException(nameof(host));
            if (!IsConnected) return false;
            using (var client = new TcpClient())
            {
                try
                {
                    var connect = client.ConnectAsync(host, port);
                    return await Task.WhenAny(connect, Task.Delay(msTimeout)).ConfigureAwait(false) == connect && client.Connected;
                }
                catch (Exception) { return false; }
            }
        }

        public void Dispose()
        {
            NetworkChange.NetworkAddressChanged -= OnNetworkChanged;
            NetworkChange.NetworkAvailabilityChanged -= OnNetworkChanged;
        }
    }
}
