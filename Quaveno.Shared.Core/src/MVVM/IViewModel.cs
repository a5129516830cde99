using System;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core.MVVM
{
    /// <summary>
    /// Lifecycle contract for a view model: initialize, activate and deactivate, then exit.
    /// </summary>
    public interface IViewModel
    {
        ICommandEx[] Commands { get; }

        /// <summary>
        /// Token for work that should run only while the view model is in the foreground.
        /// </summary>
        CancellationToken FgTasksToken { get; }

        Task Init();

        Task Activate();

        Task Deactivate();

        event EventHandler Activated;

        event EventHandler Deactivated;

        event EventHandler Exited;

        /// <summary>
        /// True when the view model keeps the screen, so the exit does not go ahead.
        /// </summary>
        Task<bool> Exit();
    }
}
