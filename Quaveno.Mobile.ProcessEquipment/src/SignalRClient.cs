/*
 * Manages one SignalR hub connection and its proxy, and reports connection state as bindable
 * properties. Start creates the connection lazily, hooks every connection event, builds the hub
 * proxy and calls SetUp for subclasses before connecting. Stop, Restart and Dispose tear
 * everything down through CleanUp. Each connection event re-raises the four state properties and
 * then calls an overridable hook. Resources collected in Disposables are disposed along with the
 * connection.
 */
using System;
using Microsoft.AspNet.SignalR.Client.Http;
using System.Collections.Generic;
using Microsoft.AspNet.SignalR.Client;
using System.Net.Http;
using System.Net;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Ralronix.Domain.Common;
using Quaveno.Shared.Core.Analytics;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class SignalRClient : PropertyChangedNotifier, IDisposable
    {
        protected HubConnection Connection;
        protected IHubProxy HubProxy;

        public ICollection<IDisposable> Disposables
        {
            get => disposables;
            set
            {
                // Equals keeps a change notification from firing when the same collection is
                // assigned again.
                if (Equals(disposables, value)) return;
                disposables = value;
                OnPropertyChanged();
            }
        }

        protected String Name { get; }
        protected Uri Uri { get; }

        private ICollection<IDisposable> disposables = new System.Collections.ObjectModel.Collection<IDisposable>();

        public SignalRClient(Uri url, String hubName)
        {
            Name = hubName;
            Uri  = url;
        }

        public Boolean IsConnectedOrConnecting =>
            ConnectionState == ConnectionState.Connected || ConnectionState == ConnectionState.Connecting;

        public Boolean IsConnected => ConnectionState == ConnectionState.Connected;
        public Boolean IsDisconnected => ConnectionState == ConnectionState.Disconnected;

        /// <summary>
        /// When there is no connection, for example after CleanUp, the state reads as Disconnected
        /// instead of throwing.
        /// </summary>
        public ConnectionState ConnectionState => Connection?.State ?? ConnectionState.Disconnected;

        public event Action Closed;

        private void InnerSetUp()
        {
            // An existing connection is reused, so calling Start while the connection is still
            // connecting does not create a second one.
            if (Connection != null) return;
            Connection = new HubConnection(Uri.AbsoluteUri);
            Connection.Closed               += InnerOnClosed;
            Connection.ConnectionSlow       += InnerOnConnectionSlow;
            Connection.Error                += InnerOnError;
            Connection.Reconnected          += InnerOnReconnected;
            Connection.Reconnecting         += InnerOnReconnecting;
            Connection.StateChanged         += InnerOnStateChanged;
            HubProxy                         = Connection.CreateHubProxy(Name);

            // SetUp runs after the proxy exists, so subclasses can register hub handlers on it.
            SetUp();
        }

        protected virtual void SetUp() { }

        public virtual async Task<Boolean> Start()
        {
            if (IsConnected)
            {
                return true;
            }

            InnerSetUp();
            AppInsights.Track(Name + " - Start");
            try
            {
                // A failure is reported and returned as false instead of propagating. The
                // connection object is kept, so a later Start tries again on the same object.
                await Connection.Start(new DefaultSignalRHttpClient()).IgnoreContext();
                return true;
            }
            catch (Exception e)
            {
                e.Report("Error Starting");
                return false;
            }
        }

        public virtual void Stop()
        {
            AppInsights.Track(Name + " - Stop");
            CleanUp();
        }

        public virtual async Task Restart()
        {
            AppInsights.Track(Name + " - Restart");
            // CleanUp clears Connection first, so the Start that follows builds a fresh connection
            // and proxy.
            CleanUp();
            await Start().IgnoreContext();
        }

        private void InnerOnReconnecting()
        {
            RaisePropertyChanges();
            OnReconnecting();
        }

        protected virtual void OnReconnecting() { }

        private void InnerOnReconnected()
        {
            RaisePropertyChanges();
            OnReconnected();
        }

        protected virtual void OnReconnected() { }

        private void InnerOnStateChanged(StateChange obj)
        {
            RaisePropertyChanges();
            OnStateChanged();
        }

        protected virtual void OnStateChanged() { }

        private void InnerOnError(Exception obj)
        {
            RaisePropertyChanges();
            OnError();
        }

        protected virtual void OnError() { }

        private void InnerOnConnectionSlow()
        {
            RaisePropertyChanges();
            OnConnectionSlow();
        }

        protected virtual void OnConnectionSlow() { }

        private void InnerOnClosed()
        {
            RaisePropertyChanges();
            // The public Closed event fires before the subclass hook runs.
            Closed?.Invoke();
            OnClosed();
        }

        protected virtual void OnClosed() { }

        protected void RaisePropertyChanges()
        {
            NotifyAllPropertiesChanged(nameof(IsConnected),     nameof(IsConnectedOrConnecting),
                                       nameof(IsDisconnected), nameof(ConnectionState));
        }

        private void CleanUp()
        {
            // Connection is cleared before the handlers are removed, so the state reads
            // Disconnected at once and a concurrent Start builds a new connection. Removing the
            // handlers stops late events from the old connection from reaching this object.
            var conn = Connection;
            Connection = null;
            if (conn == null) return;

            conn.Closed                  -= InnerOnClosed;
            conn.ConnectionSlow          -= InnerOnConnectionSlow;
            conn.Error                   -= InnerOnError;
            conn.Reconnected             -= InnerOnReconnected;
            conn.Reconnecting            -= InnerOnReconnecting;
            conn.StateChanged            -= InnerOnStateChanged;

            // Disposal runs on a background task so the caller does not block. Errors are reported
            // rather than thrown, and state notifications are raised after disposal finishes.
            Task.Run(() =>
                     {
                         try
                         {
                             // Everything added through Disposables is released before the
                             // connection itself is disposed.
                             Disposables.DisposeSafely();
                             conn.Dispose();
                             RaisePropertyChanges();
                         }
                         catch (Exception e)
                         {
                             e.Report($"{Name}: Connection Disposal");
                         }
                     });
        }

        public void Dispose()
        {
            CleanUp();
            // Drops all external Closed handlers, so this object stops holding references to them.
            Closed = null;
        }

        public class DefaultSignalRHttpClient : DefaultHttpClient
        {
            /// <summary>
            /// The handler is changed only when it is a DefaultHttpHandler. Redirects are enabled,
            /// and gzip/deflate decompression and proxy use are switched on only where the handler
            /// supports them.
            /// </summary>
            protected override HttpMessageHandler CreateHandler()
            {
                var handler = base.CreateHandler();
                if (!(handler is DefaultHttpHandler hand)) return handler;

                hand.AllowAutoRedirect = true;
                if (hand.SupportsAutomaticDecompression)
                {
                    hand.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
                }

                if (hand.SupportsProxy) hand.UseProxy = true;

                return handler;
            }
        }
    }
}
