using System.Windows.Input;

namespace Quaveno.Shared.Core
{
    public static class CommandExtension
    {
        /// <summary>
        /// Executes the command with the parameter when it can execute; false when it cannot or is null.
        /// </summary>
        public static bool TryExecute(ICommand command, object parameter) => command.TryExecute(parameter);
    }
}
