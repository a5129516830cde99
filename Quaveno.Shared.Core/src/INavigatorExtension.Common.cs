using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.Core
{
    public static class INavigatorExtension
    {
        /// <summary>
        /// Returns a command that will reset the navigation stack to the specified view model.
        /// The command will be enabled if a valid type of page is passed to it.
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="setStateAction">Action to set the initial state of the view model.</param>
        /// <seealso cref="ICommand" />
        /// <typeparam name="TViewModel"></typeparam>
        public static ICommandEx ResetToCommandFor<TViewModel>(this INavigator navigator, System.Action<TViewModel> setStateAction = null) where TViewModel : class, IViewModel
        {
            // A null name falls through to the default name built from the view model type.
            return ResetToCommandFor<TViewModel>(navigator, null, setStateAction);
        }

        /// <summary>
        /// Returns a command that will reset the navigation stack to the specified view model.
        /// The command will be enabled if a valid type of page is passed to it.
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="setStateAction">Action to set the initial state of the view model.</param>
        /// <param name="name">Optional name, will default to "Reseting To {PageName}"</param>
        /// <seealso cref="ICommand" />
        /// <typeparam name="TViewModel"></typeparam>
        public static ICommandEx ResetToCommandFor<TViewModel>(this INavigator navigator, string name, System.Action<TViewModel> setStateAction = null) where TViewModel : class, IViewModel
        {
            // The default name uses the type's short name, e.g. a view model named LoginViewModel
            // gives "Reseting To LoginViewModel".
            return AsyncCommand.Create(name ?? "Reseting To " + typeof(TViewModel).Name, () => navigator.ResetToAsync<TViewModel>(setStateAction));
        }

        /// <summary>
        /// Returns a command that will initiate navigation to the specified view model.
        /// The command will be enabled if a valid type of page is passed to it.
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="setStateAction">Action to set the initial state of the view model.</param>
        /// <seealso cref="ICommand" />
        /// <typeparam name="TViewModel"></typeparam>
        public static ICommandEx PushCommandFor<TViewModel>(this INavigator navigator, System.Action<TViewModel> setStateAction = null) where TViewModel : class, IViewModel
        {
            // The canExecute argument is not passed, so this overload builds a command without a
            // canExecute predicate.
            return PushCommandFor<TViewModel>(navigator, null, setStateAction);
        }

        /// <summary>
        /// Returns a command that will initiate navigation to the specified view model.
        /// The command will be enabled if a valid type of page is passed to it.
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="setStateAction">Action to set the initial state of the view model.</param>
        /// <param name="name">Optional name, will default to "Navigating To {PageName}"</param>
        /// <seealso cref="ICommand" />
        /// <typeparam name="TViewModel"></typeparam>
        public static ICommandEx PushCommandFor<TViewModel>(this INavigator navigator, string name, System.Action<TViewModel> setStateAction = null, System.Func<bool> canExecute = null) where TViewModel : class, IViewModel
        {
            // Only this overload takes a canExecute predicate; the other navigation commands pass
            // none.
            return AsyncCommand.Create(name ?? "Navigating To " + typeof(TViewModel).Name, () => navigator.PushAsync<TViewModel>(setStateAction), canExecute);
        }

        /// <summary>
        /// Returns a command that will initiate modal navigation to the specified view model.
        /// The command will be enabled if a valid type of page is passed to it.
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="setStateAction">Action to set the initial state of the view model.</param>
        /// <param name="name">Optional name, will default to "Navigating Modally To {PageName}"</param>
        /// <seealso cref="ICommand" />
        /// <typeparam name="TViewModel"></typeparam>
        public static ICommandEx PushModalCommandFor<TViewModel>(this INavigator navigator, System.Action<TViewModel> setStateAction = null, string name = null) where TViewModel : class, IViewModel
        {
            // The arguments are reordered here because this overload takes setStateAction before
            // name.
            return PushModalCommandFor<TViewModel>(navigator, name, setStateAction);
        }

        /// <summary>
        /// Returns a command that will initiate modal navigation to the specified view model.
        /// The command will be enabled if a valid type of page is passed to it.
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="setStateAction">Action to set the initial state of the view model.</param>
        /// <param name="name">Optional name, will default to "Navigating Modally To {PageName}"</param>
        /// <seealso cref="ICommand" />
        /// <typeparam name="TViewModel"></typeparam>
        public static ICommandEx PushModalCommandFor<TViewModel>(this INavigator navigator, string name, System.Action<TViewModel> setStateAction = null) where TViewModel : class, IViewModel
        {
            // The default name uses the type's short name, e.g. "Navigating Modally To
            // SettingsViewModel".
            return AsyncCommand.Create(name ?? "Navigating Modally To " + typeof(TViewModel).Name, () => navigator.PushModalAsync<TViewModel>(setStateAction));
        }

        /// <summary>
        /// Returns a command that will initiate navigation to the previous view model in the navigation stack.
        /// The command will always be enabled
        /// </summary>
        /// <returns>The to command for.</returns>
        /// <param name="navigator">Navigator.</param>
        /// <param name="name">Optional name.</param>
        /// <seealso cref="ICommand" />
        public static ICommandEx GetBackNavigationCommand(this INavigator navigator, string name = null)
        {
            // The name is passed through as given, with no default, so it may be null.
            return AsyncCommand.Create(name, () => navigator.PopAsync(true,false));
        }
    }
}
