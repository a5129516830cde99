/*
 * Declares connectivity state and a download request with optional headers. It also declares
 * events for status, server reachability and new connections, and a host reachability check with
 * an optional timeout.
 */
using System;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.Net
{
    public interface INetworkService
    {
        bool IsConnected { get; }
        bool IsWifi { get; }
        bool IsMobile { get; }

        Task Download(string url, string filename, string description = null, params Header[] headers);

        event EventHandler<bool> ServerReachabilityChanged;
        event EventHandler<bool> StatusChanged;
        event EventHandler OnConnected;

        Task<bool> IsHostReachable(string host, TimeSpan? timeout = null);
    }
}
