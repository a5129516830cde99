/*
 * Runs OnExecute through an asynchronous command on a repeating timer, once right after Start and
 * then every Interval. Start builds a fresh Rx interval subscription held in Disposables, and Stop
 * disposes it. IsRunning guards against a second Start while a run is active.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public abstract class TimedServiceRunnerBase : ServiceRunnerBase
    {
        CompositeDisposable _disposables = new CompositeDisposable();
        protected CompositeDisposable Disposables
        {
            get => _disposables;
            set
            {
                if (Equals(_disposables, value)) return;
                _disposables = value;
                OnPropertyChanged();
            }
        }

        AsyncCommand _asyncCommand;
        public AsyncCommand Command
        {
            get => _asyncCommand;
            protected set
            {
                if (Equals(_asyncCommand, value)) return;
                _asyncCommand = value;
                OnPropertyChanged();
            }
        }

        TimeSpan _interval = TimeSpan.FromHours(1);
        /// <summary>
        /// The command wraps OnExecute and is given the runner's Name on each Start.
        /// </summary>
        public TimedServiceRunnerBase() => Command = AsyncCommand.Create(OnExecute);
        public TimeSpan Interval
        {
            get => _interval;
            set
            {
                if (_interval == value) return;
                _interval = value;
                OnPropertyChanged();
            }
        }

        public override async Task Start(CancellationToken token)
        {
            // A second Start while the runner is running returns at once without restarting the
            // timer.
            if (IsRunning) return;

            IsRunning = true;
            await Task.Delay(0);

            if (Command != null)
            {
                Command.Name = Name;
            }

            try
            {
                // Disposes any subscription from an earlier run before replacing the container.
                Disposables?.Dispose();
                Disposables = new CompositeDisposable();

                // The token is checked only here; cancelling it later does not stop the timer,
                // only Stop does.
                if (token.IsCancellationRequested)
                {
                    IsRunning = false;
                    return;
                }

                // Interval is read once per Start; with the one-hour default, the command runs
                // with -1 at once, then with 0 after an hour and with 1 after two hours.
                // Synchronize serialises the tick callbacks.
                var subscription = Observable.Interval(Interval)
                    .StartWith(-1)
                    .Synchronize()
                    .Subscribe(next =>
                    {
                        // Avoid using ObserveOn here since it will delay the execution 
                        // The our goal is to dispatch request as soon as possible
                        //
                        Command?.TryExecute(next);
                    });

                Disposables.Add(subscription);
            }
            catch (Exception)
            {
                // A failed setup clears the running flag before rethrowing, so Start can be
                // retried.
                IsRunning = false;
                throw;
            }
        }

        public override async Task Stop()
        {
            await Task.Delay(0);
            Disposables?.Dispose();
            IsRunning = false;
        }

        public virtual bool CanExecute() => true;

        public abstract Task OnExecute();
    }
}
