/*
 * Navigation contract keyed on view models rather than pages: callers give a view model type or
 * instance, and every push, pop and reset runs asynchronously with an animated flag that defaults
 * to true. Push and reset each come in two forms, one taking an optional setStateAction that
 * receives the TViewModel, the other taking an instance the caller built.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Shared.Core
{
    public interface INavigator
    {
        bool IsNavigating { get; }

        Task<IViewModel> PopAsync(bool animated = true, bool force = false);

        Task<IViewModel> PopModalAsync(bool animated = true, bool force = false);

        Task PopToRootAsync(bool animated = true);

        Task<IViewModel> NavigateBackAsync(bool animated = true);

        Task ResetToAsync<TViewModel>(Action<TViewModel> setStateAction = null, bool animated = true)
            where TViewModel : class, IViewModel;

        Task ResetToAsync<TViewModel>(TViewModel viewModel, bool animated = true)
            where TViewModel : class, IViewModel;

        /// <summary>
        /// Only the setStateAction forms of push return the view model; the instance forms return a
        /// plain Task because the caller already holds it.
        /// </summary>
        Task<TViewModel> PushAsync<TViewModel>(Action<TViewModel> setStateAction = null, bool animated = true)
            where TViewModel : class, IViewModel;

        Task PushAsync<TViewModel>(TViewModel viewModel, bool animated = true)
            where TViewModel : class, IViewModel;

        Task<TViewModel> PushModalAsync<TViewModel>(
            Action<TViewModel> setStateAction = null,
            bool animated = true,
            bool navigatable = false) where TViewModel : class, IViewModel;

        Task PushModalAsync<TViewModel>(TViewModel viewModel, bool animated = true, bool navigatable = false)
            where TViewModel : class, IViewModel;
    }
}
