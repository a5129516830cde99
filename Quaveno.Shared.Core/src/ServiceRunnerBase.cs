/*
 * Base class for background services that are exposed as view models. It holds a display name, a
 * running flag and a busy context, and each one raises a change notification only when its value
 * actually differs. Subclasses supply Start and Stop and own the running flag, which outside code
 * can only read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Shared.Core
{
    public abstract class ServiceRunnerBase : ViewModel, IService
    {
        string _name;
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged();
            }
        }

        bool _isRunning;
        public bool IsRunning
        {
            get => _isRunning;
            protected set
            {
                if (_isRunning == value) return;
                _isRunning = value;
                OnPropertyChanged();
            }
        }

        IBusyContext _busyContext;
        public IBusyContext BusyContext
        {
            get => _busyContext;
            set
            {
                if (Equals(_busyContext, value)) return;
                _busyContext = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Implementations decide how the token is honoured; the timed subclass checks it only
        /// once, at start.
        /// </summary>
        public abstract Task Start(CancellationToken token);

        public abstract Task Stop();
    }
}
