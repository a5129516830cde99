/*
 * Declares a connectivity contract that extends the download contract: connection-type flags,
 * connect and status-change events, and an asynchronous host-reachability check with an optional
 * timeout.
 */
using System;

using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.Net
{
    public interface INetworkService : IDownloadService
    {
        bool IsConnected { get; }
        bool IsMobile { get; }
        bool IsWifi { get; }

        event EventHandler OnConnected;
        event EventHandler<bool> StatusChanged;
        event EventHandler<bool> ServerReachabilityChanged;

        Task<bool> IsHostReachable(string host, TimeSpan? timeout = default(TimeSpan?));
    }
}
