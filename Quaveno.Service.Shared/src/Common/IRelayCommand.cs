using System.Windows.Input;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents a relay command abstraction to be extended by concrete types.
    /// </summary>
    public interface IRelayCommand : ICommand
    {
        /// <summary>
        /// Invalidates the command's <see cref="ICommand.CanExecute(object)"/> state.
        /// </summary>
        void InvalidateCanExecuteChanged();
    }

    /// <summary>
    /// Represents a relay command abstraction to handle a specific data type to be extended by concrete types.
    /// </summary>
    public interface IRelayCommand<out T> : IRelayCommand
    {
         /// <summary>
         /// Converts the untyped ICommand parameter to T; T is covariant, so it may appear only as
         /// a return type.
         /// </summary>
         T Cast(object parameter);
    }
}
