/*
 * A disposable HTTP server with a port and explicit start and stop.
 */
using System;

namespace Quaveno.Mobile.Platform.Net
{
    public interface IHTTPServer : IDisposable
    {
        int Port { get; }

        void Start();

        void Stop();
    }
}
