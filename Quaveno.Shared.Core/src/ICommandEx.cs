using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// A named command that reports its run state (for bindings) and the outcome of its last run.
    /// </summary>
    public interface ICommandEx : ICommand, INotifyPropertyChanged
    {
        string Name { get; set; }

        bool IsEnabled { get; set; }

        bool IsRunning { get; }

        /// <summary>
        /// Running, or one of the commands given to IsBusyAs is running.
        /// </summary>
        bool IsBusy { get; }

        bool IsIdle { get; }

        bool IsRunningOrAwaitingFirstRun { get; }

        bool LastRunSuccessfull { get; }

        bool LastRunFaulted { get; }

        string LastErrorMessage { get; }

        bool ExecutedSuccessfullyAtLeastOnce { get; }

        /// <summary>
        /// Has a can-execute predicate of its own.
        /// </summary>
        bool IsConditional { get; }

        bool HasCanExecuteChangedSubscription { get; }

        /// <summary>
        /// Runs regardless of CanExecute; a fault is recorded and rethrown.
        /// </summary>
        Task ExecuteAsync(object parameter = null);

        void InvalidateCanExecute();

        /// <summary>
        /// A new command that runs the action after this command's work, or before it when
        /// preExecute.
        /// </summary>
        ICommandEx Append(Action action, bool preExecute = false);

        ICommandEx Prepend(Action action, bool preExecute = true);

        ICommandEx WithMetadata(object metadata);

        /// <summary>
        /// A new command doing the same work, with its own run state.
        /// </summary>
        ICommandEx Clone();

        /// <summary>
        /// This command also counts as busy while the other one runs; returns this command.
        /// </summary>
        ICommandEx IsBusyAs(ICommandEx other);
    }

    public static class ICommandExtensions
    {
        /// <summary>
        /// Starts a run when CanExecute allows; false when it did not start or the command is null.
        /// </summary>
        public static bool TryExecute(this ICommand command, object parameter = null)
        {
            if (command?.CanExecute(parameter) != true)
                return false;

            command.Execute(parameter);
            return true;
        }

        /// <summary>
        /// Runs when CanExecute allows and waits for an <see cref="AsyncCommand"/>; true when the run
        /// completed without fault, false when it did not run or the command is null.
        /// </summary>
        public static Task<bool> TryExecuteAsync(this ICommand command, object parameter = null)
            => command is AsyncCommand asyncCommand ? asyncCommand.TryExecuteAsync(parameter) : Task.FromResult(command.TryExecute(parameter));
    }
}
