/*
 * Wraps a SignalR HubConnection and a proxy for one named hub. The constructor builds both through
 * InnerSetUp. Restart stops the connection, builds a new connection and proxy the same way, and
 * starts again. Every connection event first raises change notifications for
 * IsConnectedOrConnecting and ConnectionState, then calls a virtual hook that subclasses such as
 * TagValuesClient can override.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Infrastructure;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core.Analytics;

namespace Quaveno.Mobile.DataAnalytics
{
    public class SignalRClient : PropertyChangedNotifier, IDisposable
    {
        #region Fields

        private HubConnection _connection;
        private IHubProxy _proxy;
        private string _name;
        private Uri _uri;

        #endregion

        #region  Constructors

        public SignalRClient(Uri url, string hubName)
        {
            Name = hubName;
            Uri = url;
            InnerSetUp();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each call creates a new connection and proxy from Uri and Name and replaces the previous
        /// ones. The constructor calls it once, and Restart calls it again.
        /// </summary>
        private void InnerSetUp()
        {
            Connection = new HubConnection(Uri.AbsoluteUri);
            HubProxy = Connection.CreateHubProxy(Name);
            // The new connection has no handlers yet, so these removals find nothing, and the
            // additions below attach each handler once.
            Connection.Closed -= InnerOnClosed;
            Connection.ConnectionSlow -= InnerOnConnectionSlow;
            Connection.Error -= InnerOnError;
            Connection.Reconnected -= InnerOnReconnected;
            Connection.Reconnecting -= InnerOnReconnecting;
            Connection.StateChanged -= InnerOnStateChanged;
            Connection.Closed += InnerOnClosed;
            Connection.ConnectionSlow += InnerOnConnectionSlow;
            Connection.Error += InnerOnError;
            Connection.Reconnected += InnerOnReconnected;
            Connection.Reconnecting += InnerOnReconnecting;
            Connection.StateChanged += InnerOnStateChanged;
            // Runs last, so overrides see the new Connection and HubProxy. On the first call it
            // runs inside the base constructor, before any derived constructor body.
            SetUp();
        }

        protected virtual void SetUp()
        {
        }

        #endregion

        #region  Public Properties

        protected HubConnection Connection
        {
            get => _connection;
            private set {
                if (Equals(_connection, value))
                {
                    return;
                }

                _connection = value;
                // Both state properties read Connection, so they are announced together with it.
                OnPropertyChanged(nameof(IsConnectedOrConnecting));
                OnPropertyChanged(nameof(ConnectionState));
                OnPropertyChanged(nameof(Connection));
            }
        }

        protected IHubProxy HubProxy
        {
            get => _proxy;
            private set {
                if (Equals(_proxy, value))
                {
                    return;
                }

                _proxy = value;
                OnPropertyChanged(nameof(HubProxy));
            }
        }

        protected string Name
        {
            get => _name;
            private set {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        protected Uri Uri
        {
            get => _uri;
            private set {
                // Uri's == operator compares by value, so a separately built but equal Uri raises
                // no change.
                if (_uri == value)
                {
                    return;
                }

                _uri = value;
                OnPropertyChanged(nameof(Uri));
            }
        }

        /// <summary>
        /// True for Connecting, Connected and Reconnecting.
        /// </summary>
        public bool IsConnectedOrConnecting =>
            Connection.State != ConnectionState.Disconnected;

        public ConnectionState ConnectionState =>
            Connection.State;

        #endregion

        #region  Public Methods

        public virtual Task Start()
        {
            // Records an analytics event with the hub name before starting.
            AppInsights.Track($"{Name} - Start");
            return Connection.Start();
        }

        /// <summary>
        /// Handlers added earlier through HubProxy.On belong to the old proxy and are not carried
        /// over. They must be registered again after Restart, as RealTimeUpdateTags does by
        /// subscribing after it.
        /// </summary>
        public virtual Task Restart()
        {
            Connection.Stop();
            InnerSetUp();
            return Start();
        }

        #endregion

        #region  Event

        /// <summary>
        /// Each Inner handler announces the state properties before its hook runs, so bindings are
        /// already notified when a subclass reacts.
        /// </summary>
        private void InnerOnReconnecting()
        {
            RaisePropertyChanges();
            OnReconnecting();
        }

        protected virtual void OnReconnecting()
        {
        }

        private void InnerOnReconnected()
        {
            RaisePropertyChanges();
            OnReconnected();
        }

        protected virtual void OnReconnected()
        {
        }

        private void InnerOnStateChanged(StateChange obj)
        {
            RaisePropertyChanges();
            OnStateChanged();
        }

        protected virtual void OnStateChanged()
        {
        }

        private void InnerOnError(Exception obj)
        {
            RaisePropertyChanges();
            OnError();
        }

        protected virtual void OnError()
        {
        }

        private void InnerOnConnectionSlow()
        {
            RaisePropertyChanges();
            OnConnectionSlow();
        }

        protected virtual void OnConnectionSlow()
        {
        }

        private void InnerOnClosed()
        {
            RaisePropertyChanges();
            OnClosed();
        }

        protected virtual void OnClosed()
        {
        }

        #endregion

        /// <summary>
        /// Protected, so subclasses can announce state without waiting for a connection event.
        /// </summary>
        protected void RaisePropertyChanges()
        {
            OnPropertyChanged(nameof(IsConnectedOrConnecting));
            OnPropertyChanged(nameof(ConnectionState));
        }

        public void Dispose()
        {
            // Disposes the connection that the latest InnerSetUp created.
            _connection.Dispose();
        }
    }
}
