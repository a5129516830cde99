/*
 * Wraps an async delegate, or a subclass's OnExecute override, as a bindable command. Execute and
 * TryExecute check CanExecute and start RunSafely without waiting, while TryExecuteAsync waits for
 * it. Both paths end in ExecuteAsync, which counts the run in _running, records the outcome in the
 * last-run fields and raises the matching property changes. CanExecute combines IsEnabled, IsBusy
 * and the optional predicate, so it is false while a run of this command or of any command linked
 * by IsBusyAs is in progress. The static factories adapt parameterless and typed delegates to the
 * object-based shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Command over an async delegate (or an OnExecute override). It cannot start while busy or
    /// disabled, and its run state properties notify so views can bind them.
    /// </summary>
    public class AsyncCommand : PropertyChangedNotifier, ICommandEx
    {
        readonly Func<object, Task> _execute;
        readonly Func<object, bool> _canExecute;
        /// <summary>
        /// Commands linked by IsBusyAs. While any of them runs, IsBusy is true and CanExecute is
        /// false.
        /// </summary>
        readonly List<ICommandEx> _busyAs = new List<ICommandEx>();
        /// <summary>
        /// Count of runs in progress, changed with Interlocked. ExecuteAsync can start a second run
        /// directly, so two overlapping calls give 2, and IsRunning stays true until both finish.
        /// </summary>
        int _running;
        string _name;
        bool _isEnabled = true;
        bool _lastRunSuccessfull;
        bool _lastRunFaulted;
        string _lastErrorMessage;
        bool _executedSuccessfullyAtLeastOnce;
        /// <summary>
        /// Passed to ConfigureAwait in ExecuteAsync. When false, the notifications raised after the
        /// work may come from another thread.
        /// </summary>
        bool _continueOnCapturedContext = true;

        protected AsyncCommand()
        {
        }

        public AsyncCommand(string name, Func<object, Task> execute, Func<object, bool> canExecute = null)
        {
            _name = name;
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
                InvalidateCanExecute();
            }
        }

        public bool IsRunning => _running > 0;

        public bool IsBusy => IsRunning || _busyAs.Any(c => c.IsRunning);

        public bool IsIdle => !IsBusy;

        /// <summary>
        /// True before any run has finished, since both last-run flags start false. After the first
        /// finish one of them is always set, so it then just follows IsRunning.
        /// </summary>
        public bool IsRunningOrAwaitingFirstRun => IsRunning || !(LastRunSuccessfull || LastRunFaulted);

        public bool LastRunSuccessfull => _lastRunSuccessfull;

        public bool LastRunFaulted => _lastRunFaulted;

        public string LastErrorMessage => _lastErrorMessage;

        public bool ExecutedSuccessfullyAtLeastOnce => _executedSuccessfullyAtLeastOnce;

        public bool IsConditional => _canExecute != null;

        public bool HasCanExecuteChangedSubscription => CanExecuteChanged != null;

        public object Metadata { get; private set; }

        public virtual bool CanExecute(object parameter) => IsEnabled && !IsBusy && (_canExecute?.Invoke(parameter) ?? true);

        protected virtual Task OnExecute(object parameter) => _execute?.Invoke(parameter) ?? Task.CompletedTask;

        public void Execute(object parameter) => TryExecute(parameter);

        /// <summary>
        /// The run's task is discarded, so true means only that the run started, not that it
        /// succeeded. Failures are handled inside RunSafely.
        /// </summary>
        public bool TryExecute(object parameter = null)
        {
            if (!CanExecute(parameter))
                return false;

            _ = RunSafely(parameter);
            return true;
        }

        /// <summary>
        /// A false CanExecute short-circuits to false without running.
        /// </summary>
        public async Task<bool> TryExecuteAsync(object parameter = null) => CanExecute(parameter) && await RunSafely(parameter);

        /// <summary>
        /// Catches the fault after ExecuteAsync has recorded and rethrown it, hands it to Report
        /// with the command's name, and turns the outcome into a bool.
        /// </summary>
        async Task<bool> RunSafely(object parameter)
        {
            try
            {
                await ExecuteAsync(parameter);
                return true;
            }
            catch (Exception e)
            {
                e.Report(Name);
                return false;
            }
        }

        /// <summary>
        /// Does not check CanExecute. The increment before the try and the decrement in finally
        /// keep _running balanced whether OnExecute completes or throws.
        /// </summary>
        public async Task ExecuteAsync(object parameter = null)
        {
            ChangeRunning(1);
            try
            {
                await OnExecute(parameter).ConfigureAwait(_continueOnCapturedContext);
                SetLastRun(null);
            }
            catch (Exception e)
            {
                SetLastRun(e);
                throw;
            }
            finally
            {
                ChangeRunning(-1);
            }
        }

        void ChangeRunning(int delta)
        {
            Interlocked.Add(ref _running, delta);
            OnPropertyChanged(nameof(IsRunning));
            OnPropertyChanged(nameof(IsRunningOrAwaitingFirstRun));
            OnBusyChanged();
        }

        void OnBusyChanged()
        {
            OnPropertyChanged(nameof(IsBusy));
            OnPropertyChanged(nameof(IsIdle));
            InvalidateCanExecute();
        }

        /// <summary>
        /// The success and fault flags are set as a pair, so exactly one is true after any finished
        /// run. ExecutedSuccessfullyAtLeastOnce only ever turns on.
        /// </summary>
        void SetLastRun(Exception fault)
        {
            _lastRunSuccessfull = fault == null;
            _lastRunFaulted = fault != null;
            _lastErrorMessage = fault?.Message;
            _executedSuccessfullyAtLeastOnce |= fault == null;
            OnPropertyChanged(nameof(LastRunSuccessfull));
            OnPropertyChanged(nameof(LastRunFaulted));
            OnPropertyChanged(nameof(LastErrorMessage));
            OnPropertyChanged(nameof(ExecutedSuccessfullyAtLeastOnce));
        }

        public void InvalidateCanExecute() => this.RaiseOnUI(CanExecuteChanged);

        /// <summary>
        /// The new command runs this command's OnExecute and uses this command's CanExecute as its
        /// predicate, so it cannot start while this one is busy. Its own runs do not mark this
        /// command as running.
        /// </summary>
        public ICommandEx Append(Action action, bool preExecute = false)
            => new AsyncCommand(Name, async parameter =>
            {
                if (preExecute) action();
                await OnExecute(parameter);
                if (!preExecute) action();
            }, CanExecute);

        /// <summary>
        /// The same as Append, but preExecute defaults to true, so the action runs before the work.
        /// </summary>
        public ICommandEx Prepend(Action action, bool preExecute = true) => Append(action, preExecute);

        public AsyncCommand WithMetadata(object metadata)
        {
            Metadata = metadata;
            return this;
        }

        ICommandEx ICommandEx.WithMetadata(object metadata) => WithMetadata(metadata);

        /// <summary>
        /// Passing OnExecute carries a subclass override into the copy. Metadata, IsBusyAs links,
        /// IsEnabled and the captured-context setting are not copied.
        /// </summary>
        public ICommandEx Clone() => new AsyncCommand(Name, OnExecute, _canExecute);

        public ICommandEx IsBusyAs(ICommandEx other)
        {
            _busyAs.Add(other);
            // Only the other command's IsRunning changes re-raise this command's busy
            // notifications and CanExecuteChanged.
            other.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == nameof(IsRunning))
                    OnBusyChanged();
            };
            return this;
        }

        public override string ToString() => $"{{Name: '{Name}', IsEnabled: {IsEnabled}, IsRunning: {IsRunning}}}";

        #region Factories

        /// <summary>
        /// Each read returns a new disabled instance, so changing one does not affect the next.
        /// </summary>
        public static AsyncCommand DisabledCommand => new AsyncCommand(nameof(DisabledCommand), null) { IsEnabled = false };

        public static AsyncCommand Create(string name, Func<Task> execute, Func<bool> canExecute = null)
            => new AsyncCommand(name, _ => execute(), canExecute == null ? null : new Func<object, bool>(_ => canExecute()));

        public static AsyncCommand Create(Func<Task> execute, Func<bool> canExecute = null) => Create((string)null, execute, canExecute);

        /// <summary>
        /// A parameter that is not of type T reaches both delegates as default(T), e.g. a string
        /// passed to Create&lt;int&gt; gives 0.
        /// </summary>
        public static AsyncCommand Create<T>(string name, Func<T, Task> execute, Func<T, bool> canExecute = null)
            => new AsyncCommand(name, p => execute(Cast<T>(p)), canExecute == null ? null : new Func<object, bool>(p => canExecute(Cast<T>(p))));

        public static AsyncCommand Create<T>(Func<T, Task> execute, Func<T, bool> canExecute = null) => Create((string)null, execute, canExecute);

        public static AsyncCommand CreateFromAction(string name, Action execute, Func<bool> canExecute = null)
            => Create(name, () => { execute(); return Task.CompletedTask; }, canExecute);

        public static AsyncCommand CreateFromAction(Action execute, Func<bool> canExecute = null) => CreateFromAction((string)null, execute, canExecute);

        public static AsyncCommand CreateFromAction<T>(string name, Action<T> execute, Func<T, bool> canExecute = null, bool continueOnCapturedContext = true)
        {
            var command = Create<T>(name, p => { execute(p); return Task.CompletedTask; }, canExecute);
            command._continueOnCapturedContext = continueOnCapturedContext;
            return command;
        }

        public static AsyncCommand CreateFromAction<T>(Action<T> execute, Func<bool> canExecute = null)
            => CreateFromAction((string)null, execute, canExecute == null ? null : new Func<T, bool>(_ => canExecute()));

        public static AsyncCommand FromAction<T>(string name, Action<T> execute, Func<T, bool> canExecute = null) => CreateFromAction(name, execute, canExecute);

        /// <summary>
        /// A parameter that is not a T, including null, becomes default(T).
        /// </summary>
        static T Cast<T>(object parameter) => parameter is T t ? t : default;

        #endregion
    }
}
