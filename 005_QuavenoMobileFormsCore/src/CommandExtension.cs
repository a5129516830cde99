using System.Threading.Tasks;
using System.Windows.Input;

namespace Quaveno.Shared.Core
{
    public static class CommandExtension
    {
        /// <summary>
        /// Executes the command with the parameter when it can execute; false when it cannot or is null.
        /// </summary>
        public static bool TryExecute(ICommand command, object parameter) => command.TryExecute(parameter);

        /// <summary>
        /// Executes the command and waits for it when it is an <see cref="ICommandEx"/>; false when
        /// it cannot execute or is null.
        /// </summary>
        public static Task<bool> TryExecuteAsync(this ICommand command, object parameter)
            => command is ICommandEx commandEx ? commandEx.TryExecuteAsync(parameter) : Task.FromResult(command.TryExecute(parameter));
    }
}
