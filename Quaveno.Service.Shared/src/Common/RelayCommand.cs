/*
 * Wraps delegates as commands. RelayCommand<T> runs a synchronous action. RelayAsyncCommand<T>
 * runs a task-returning one and reports itself unavailable while that task runs.
 * RelayCommandCollection<T> is an observable list that carries add and remove commands. Object
 * parameters pass through Cast, which yields default(T) for anything that is not a T, so a
 * wrong-typed argument reaches the delegates as null or zero instead of throwing.
 * CanExecuteChanged is raised only by InvalidateCanExecuteChanged, which callers must invoke when
 * their predicate's inputs change.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows;

    using PropertyChanged;


    public class RelayCommand<T> : IRelayCommand<T>
    {
        readonly Action<T> execute;
        readonly Func<T, bool> canExecute;


        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            // With no predicate supplied, CanExecute returns true for every parameter.
            this.canExecute = canExecute ?? (_ => true);
        }

        public event EventHandler CanExecuteChanged;
        public virtual void Execute(object parameter) => execute(Cast(parameter));
        public virtual bool CanExecute(object parameter) => canExecute(Cast(parameter));
        public virtual void InvalidateCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// For T = int, Cast("5") returns 0, and Cast(null) also returns 0 because null is not an
        /// int.
        /// </summary>
        virtual public T Cast(object parameter) => parameter is T ? (T)parameter : default(T);
    }

    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null) : base(execute, canExecute) { }
    }

    public class RelayAsyncCommand<T> : IRelayCommand<T>
    {
        readonly Func<T, Task> executeAsync;
        readonly Func<T, bool> canExecute;

        public RelayAsyncCommand(Func<T, Task> executeAsync, Func<T, bool> canExecute = null)
        {
            this.executeAsync = executeAsync;
            this.canExecute = canExecute ?? (_ => true);
        }

        public bool IsExecuting { get; protected set; }
        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// Execute starts the task and returns without awaiting it, so the caller continues as soon
        /// as the delegate reaches its first incomplete await.
        /// </summary>
        public void Execute(object parameter) => ExecuteAsync(Cast(parameter)).ConfigureAwait(false);
        /// <summary>
        /// While a run is in progress, this returns false whatever the predicate says, which blocks
        /// a second overlapping execution through CanExecute.
        /// </summary>
        public bool CanExecute(object parameter) => !IsExecuting && canExecute(Cast(parameter));
        public void InvalidateCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        public virtual T Cast(object parameter) => parameter is T ? (T)parameter : default(T);
        protected virtual async Task ExecuteAsync(T parameter)
        {
            try
            {
                // IsExecuting is set and announced before the delegate starts, so bound controls
                // disable first. The finally block resets it even when the delegate throws.
                IsExecuting = true;
                InvalidateCanExecuteChanged();
                await executeAsync(parameter);
            }
            finally
            {
                IsExecuting = false;
                InvalidateCanExecuteChanged();
            }
        }
    }

    public class RelayCommandCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Backing fields for the two command properties below; they start null until a caller
        /// assigns commands.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private RelayCommand<T> addCommand;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private RelayCommand<T> removeCommand;

        public RelayCommand<T> AddCommand
        {
            get => addCommand;
            set
            {
                if (Equals(AddCommand, value)) return;
                addCommand = value;
                // ObservableCollection's protected OnPropertyChanged raises the same
                // PropertyChanged event it uses for Count, so listeners already attached to the
                // collection see command swaps.
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddCommand)));
            }
        }

        public RelayCommand<T> RemoveCommand
        {
            get => removeCommand;
            set
            {
                if (Equals(RemoveCommand, value)) return;
                removeCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(RemoveCommand)));
            }
        }
    }
}
