/*
 * Maps view-model navigation requests onto Xamarin.Forms page stacks. A factory resolves an
 * Element for a view model, GetPage turns it into a Page, and the page's view model is initialized
 * before the page is pushed, pushed modally or made the application's main page. Every public
 * operation except a forced pop is guarded by the shared IsNavigating flag. A request made while
 * another is in flight therefore returns null, default or nothing instead of waiting. Pops first
 * ask the top page's view model through Exit(), which can veto them. The target stack is found
 * from Application.Current.MainPage, and back and push prefer the stack of a modal on top.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.MVVM;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core.MVVM
{
    using Platform = Ralronix.Domain.Common.Platform;

    /// <summary>
    /// Raises PropertyChanged through its base class, so bindings can observe IsNavigating.
    /// </summary>
    public class FormsNavigator : PropertyChangedNotifier, INavigator
    {
        /// <summary>
        /// Builds the Element that displays a view model, either by type with a state callback or
        /// from an existing instance; every push and reset goes through it.
        /// </summary>
        private readonly IViewFactory<Element> _viewFactory;

        public FormsNavigator(IViewFactory<Element> viewFactory)
        {
            _viewFactory = viewFactory;
        }

        /// <summary>
        /// Re-evaluated on each access, so after ResetToAsync replaces MainPage the next call
        /// targets the new root's stack.
        /// </summary>
        private INavigation Navigation => GetNavigation(Application.Current.MainPage);

        /// <summary>
        /// Picks the INavigation to drive: a NavigationPage's own, a MasterDetailPage's Detail, or
        /// else the page's own. A MasterDetailPage with a null Detail falls through to its own
        /// Navigation.
        /// </summary>
        private static INavigation GetNavigation(Page page)
        {
            if (page is NavigationPage np)
            {
                return np.Navigation;
            }

            if (page is MasterDetailPage mp && mp.Detail != null)
            {
                return mp.Detail.Navigation;
            }

            return page.Navigation;
        }

        /// <summary>
        /// Re-entrancy guard for all operations. It is set before any awaited work and cleared in
        /// finally, so an exception does not leave navigation blocked.
        /// </summary>
        private bool _isNavigating = false;

        public bool IsNavigating
        {
            get => _isNavigating;
            private set
            {
                // Notifies only on a real change, so repeated assignments raise no extra events.
                if (_isNavigating == value)
                    return;

                _isNavigating = value;
                OnPropertyChanged(nameof(IsNavigating));
            }
        }
        #region Pop

        /// <summary>
        /// Pops whatever the user currently sees, which may be inside a modal. Returns null when
        /// busy, when nothing can be popped, when a view model vetoes, or when the popped page has
        /// no IViewModel context.
        /// </summary>
        public async Task<IViewModel> NavigateBackAsync(bool animated = true)
        {
            if (IsNavigating)
            {
                return null;
            }

            IsNavigating = true;

            try
            {
                // Default action pops the main stack; it is replaced below when a modal is on top.
                Func<Task<Page>> navAction = () => Navigation.PopAsync(animated);

                var lastPage = Navigation.ModalStack.LastOrDefault();

                // A modal is on top. If its own stack holds more than one page, pop inside it: a
                // modal NavigationPage with pages A and B pops B and stays open. With a single
                // page, the whole modal is dismissed.
                if (lastPage != null && lastPage != Application.Current.MainPage)
                {
                    var navigation = GetNavigation(lastPage);
                    if (navigation.NavigationStack.Count > 1)
                    {
                        lastPage = navigation.NavigationStack.Last();
                        navAction = () => navigation.PopAsync(animated);
                    }
                    else
                    {
                        navAction = () => Navigation.PopModalAsync(animated);
                    }
                }
                else
                {
                    // With no modal, the page checked for a veto is the top of the main stack.
                    lastPage = Navigation.NavigationStack.LastOrDefault();
                }
                

                if (lastPage == null)
                    return null;

                // For a container page, the child it currently shows is asked first; Exit()
                // returning true cancels the pop.
                if (lastPage is IPageContainer<Page> container 
                    && container.CurrentPage?.BindingContext is IViewModel vm
                    && await vm.Exit())
                {
                    return null;
                }

                // The page's own view model is asked next, so a container with view models at both
                // levels gives two chances to veto.
                if ((lastPage.BindingContext is IViewModel viewModel) && (await viewModel.Exit()))
                    return null;

                // navAction runs only here, after the vetoes, and is marshalled through
                // Platform.ResultFromUiThread.
                var popPage = await Platform.ResultFromUiThread(
                    async () => await navAction());

                return popPage?.BindingContext as IViewModel;
            }
            catch (Exception ex)
            {
                // Reported under an operation tag and rethrown. The first PushAsync overload also
                // rethrows, while the other push and reset methods swallow errors.
                ex.Report("NavigateBack");
                throw;
            }
            finally
            {
                IsNavigating = false;
            }
        }

        /// <summary>
        /// Pops the main stack only and ignores a modal's inner stack. With force true, the busy
        /// guard, the Exit() vetoes and the error reporting are all skipped. IsNavigating is not
        /// touched either, so a forced pop can run while another operation is in progress.
        /// </summary>
        public async Task<IViewModel> PopAsync(bool animated, bool force)
        {
            if (force)
            {
                return await DoPop();
            }
            if (IsNavigating)
            {
                return null;
            }

            IsNavigating = true;

            try
            {
                // An empty stack means there is nothing to pop, so the result is null.
                var lastPage = Navigation.NavigationStack.LastOrDefault();
                if (lastPage == null)
                    return null;

                if (lastPage is IPageContainer<Page> container 
                    && container.CurrentPage?.BindingContext is IViewModel vm
                    && await vm.Exit())
                {
                    return null;
                }

                if ((lastPage.BindingContext is IViewModel viewModel) && (await viewModel.Exit()))
                    return null;

                return await DoPop();
            }
            catch (Exception ex)
            {
                ex.Report("PopAsync");
                throw;
            }
            finally
            {
                IsNavigating = false;
            }
            // Shared by the forced and guarded paths; yields the popped page's view model or null.
            async Task<IViewModel> DoPop()
            {
                return (await Platform.ResultFromUiThread(
                    async () => await Navigation.PopAsync(animated)))
                    ?.BindingContext as IViewModel;
            }
        }

        /// <summary>
        /// Same pattern as PopAsync, applied to the modal stack. Only the modal page's own view
        /// model is asked, not the current child of a container.
        /// </summary>
        public async Task<IViewModel> PopModalAsync(bool animated, bool force)
        {
            if (force)
            {
                return await DoPopModal();
            }
            if (IsNavigating)
            {
                return null;
            }

            IsNavigating = true;

            try
            {
                var last = Navigation.ModalStack.LastOrDefault();

                if (last == null)
                    return null;

                if (last.BindingContext is IViewModel viewModel && (await viewModel.Exit()))
                    return null;

                return await DoPopModal();
            }
            catch (Exception ex)
            {
                ex.Report("PopModalAsync");
                throw;
            }
            finally
            {
                IsNavigating = false;
            }

            async Task<IViewModel> DoPopModal()
            {
                return (await Platform.ResultFromUiThread(
                    async () => await Navigation.PopModalAsync(animated)))
                    ?.BindingContext as IViewModel;
            }
        }

        /// <summary>
        /// Returns silently when busy. Pops the resolved stack to its root with no Exit() checks
        /// and without Platform.ResultFromUiThread.
        /// </summary>
        public async Task PopToRootAsync(bool animated = true)
        {
            if (IsNavigating)
            {
                return;
            }

            IsNavigating = true;
            try
            {
                await Navigation.PopToRootAsync(animated).IgnoreContext();
            }
            catch (Exception ex)
            {
                ex.Report("PopToRootAsync");
                throw;
            }
            finally
            {
                IsNavigating = false;
            }
        }

        #endregion

        #region Push

        /// <summary>
        /// Pushes the specified vm to the active navigation.
        /// </summary>
        public async Task<TViewModel> PushAsync<TViewModel>(Action<TViewModel> setStateAction = null, bool animated = true)
            where TViewModel : class, IViewModel
        {
            // When busy this returns null. Errors inside DoPushAsync are reported there and not
            // rethrown, so this catch only sees failures from the factory or from the returned
            // context.
            if (IsNavigating)
            {
                return default(TViewModel);
            }

            IsNavigating = true;

            try
            {
                var view = _viewFactory.Resolve(setStateAction);

                await DoPushAsync(view, animated).IgnoreContext();
                return view.BindingContext as TViewModel;
            }
            catch (Exception ex)
            {
                ex.Report("PushAsync 1");
                throw;
            }
            finally
            {
                IsNavigating = false;
            }
        }

        /// <summary>
        /// Pushes the specified vm to the active navigation.
        /// </summary>
        /// <param name="viewModel">The vm.</param>
        public async Task PushAsync<TViewModel>(TViewModel viewModel, bool animated = true)
            where TViewModel : class, IViewModel
        {
            // Variant that takes an existing view model; failures are reported and not rethrown.
            if (IsNavigating)
            {
                return;
            }

            IsNavigating = true;

            try
            {
                var view = _viewFactory.Resolve(viewModel);
                await DoPushAsync(view, animated);
            }
            catch (Exception ex)
            {
                ex.Report("PushAsync 2");
            }
            finally
            {
                IsNavigating = false;
            }
        }

        #endregion

        #region PushModal
        /// <summary>
        /// Pushes the specified vm as a modal.
        /// </summary>
        public async Task<TViewModel> PushModalAsync<TViewModel>(Action<TViewModel> setStateAction = null, bool animated = true, bool navigatable = false)
            where TViewModel : class, IViewModel
        {
            // With navigatable, GetPage wraps the page in a NavigationBasePage unless the view
            // already is a NavigationPage. Errors are reported and yield default.
            if (IsNavigating)
            {
                return default(TViewModel);
            }

            IsNavigating = true;

            try
            {
                var view = _viewFactory.Resolve(setStateAction);

                await DoPushModalAsync(view, animated, navigatable).IgnoreContext();
                return view.BindingContext as TViewModel;
            }
            catch (Exception ex)
            {
                ex.Report("PushModalAsync 1");
                return default(TViewModel);
            }
            finally
            {
                IsNavigating = false;
            }
        }


        /// <summary>
        /// Pushes the specified view as a modal.
        /// </summary>
        /// <param name="viewModel">The vm.</param>
        public async Task PushModalAsync<TViewModel>(TViewModel viewModel, bool animated = true, bool navigatable = false)
            where TViewModel : class, IViewModel
        {
            // Variant that takes an existing view model; errors are only reported.
            if (IsNavigating)
            {
                return;
            }

            IsNavigating = true;

            try
            {
                var view = _viewFactory.Resolve(viewModel);

                await DoPushModalAsync(view, animated, navigatable).IgnoreContext();
            }
            catch (Exception ex)
            {
                ex.Report("PushModalAsync 2");
            }
            finally
            {
                IsNavigating = false;
            }
        }
        #endregion

        #region ResetTo
        /// <summary>
        /// Resets the root and reinitalizes it with the given view model.
        /// </summary>
        public async Task ResetToAsync<TViewModel>(Action<TViewModel> setStateAction = null, bool _ = true)
            where TViewModel : class, IViewModel
        {
            // The bool parameter is unused. Init() runs before the page becomes root. The MainPage
            // assignment goes through Platform.RunOnUiThread, which is not awaited here, and
            // IsNavigating is cleared in finally.
            if (IsNavigating)
            {
                return;
            }
            IsNavigating = true;
            try
            {
                var view = _viewFactory.Resolve<TViewModel>(setStateAction);

                if (view.BindingContext is IViewModel viewModel)
                {
                    await viewModel.Init();
                }

                // If the view is neither a Page nor a View, the root is left unchanged, although
                // Init() has already run.
                if (!GetPage(view, out Page page))
                    return;

                // GetPage already logged one event; this logs a second one carrying the page
                // title.
                Track(page);
                
                Platform.RunOnUiThread(() =>
                {
                    Application.Current.MainPage = page;
                });
            }
            catch (Exception ex)
            {
                ex.Report("ResetToAsync 1");
            }
            finally
            {
                IsNavigating = false;
            }
        }

        /// <summary>
        /// Resets the root and reinitalizes it with the given vm.
        /// </summary>
        /// <param name="viewModel">The vm.</param>
        public async Task ResetToAsync<TViewModel>(TViewModel viewModel, bool _ = false)
            where TViewModel : class, IViewModel
        {
            if (IsNavigating)
            {
                return;
            }
            IsNavigating = true;
            try
            {
                var view = _viewFactory.Resolve(viewModel);

                // Unlike the first overload, Init() is called on the passed instance rather than
                // on the view's BindingContext.
                await viewModel.Init();

                if (!GetPage(view, out var page))
                    return;

                Track(page);

                Platform.RunOnUiThread(() =>
                {
                    Application.Current.MainPage = page;
                });
            }
            catch (Exception ex)
            {
                ex.Report("ResetToAsync 2");
            }
            finally
            {
                IsNavigating = false;
            }
        }
        #endregion



        /// <summary>
        /// Targets a modal's own stack when a modal other than the main page is on top, and
        /// otherwise the main stack. If the view is already on top of that stack, nothing is pushed
        /// and its view model is only reactivated. Exceptions are reported and swallowed.
        /// </summary>
        private async Task DoPushAsync(Element view, bool animated)
        {
            Page lastPage = null;

            try
            {
                if (!GetPage(view, out var page))
                    return;

                var navigation = Navigation;

                lastPage = Navigation.ModalStack.LastOrDefault();
                if (lastPage != null && lastPage != Application.Current.MainPage)
                {
                    navigation = GetNavigation(lastPage);
                }

                // Compares the original view, not the page from GetPage, so a View wrapped in a
                // fresh ContentPage never counts as already on top.
                var isLast = view == navigation.NavigationStack.LastOrDefault();

                var vm = view.BindingContext as IViewModel;
                // Runs in both branches, so a view model already on top is initialized again
                // before Activate().
                if (vm != null)
                    await vm.Init();

                if (!isLast)
                {
                    // !isLast is true in this branch, so this push always animates.
                    await Platform.ResultFromUiThread(
                        async () => await navigation.PushAsync(page, !isLast));
                }
                else
                {
                    //Do not navigate, but just force activation
                    if (vm != null)
                    {
                        await vm.Activate().IgnoreContext();
                    }
                }

                // Logged even when the page was only reactivated.
                Track(page);
            }
            catch (Exception ex)
            {
                ex.Report("DoPushAsync");
            }
        }

        /// <summary>
        /// Turns a resolved Element into a pushable Page. A Page is used as is, a View is wrapped
        /// in a new ContentPage with the same BindingContext, and anything else returns false.
        /// Parent is cleared, detaching the page from any earlier parent before navigation takes
        /// it. Every call logs an analytics event.
        /// </summary>
        private static bool GetPage(Element view, out Page page, bool navigatable = false)
        {
            page = view as Page;
            if (page != null)
            {
                var title = view.GetType().Name;
                if (view is NavigationPage np)
                {
                    // Describes a NavigationPage by its current child's AutomationId, falling back
                    // to the child's type name.
                    title = $"NavigationPage - {np?.CurrentPage?.AutomationId ?? np?.CurrentPage?.GetType()?.Name}";
                    AppInsights.Track(title, new { title = np?.CurrentPage?.Title });
                }
                else
                {
                    AppInsights.Track(title);
                }

                page.Parent = null;
            }
            else
            {
                if (view is View)
                {
                    AppInsights.Track("View Navigation", new { message = "Can´t navigate directly to view, wrapping with a ContentPage" });
                    // The wrapper copies the BindingContext, so callers that read
                    // view.BindingContext still reach the same view model.
                    page = new ContentPage { Content = (View) view, BindingContext = view.BindingContext };
                }
            }

            if (page == null)
            {
                AppInsights.Track("Null Page Navigation", new { view = view?.GetType()?.Name });
                return false;
            }

            // Repeated here so the ContentPage created for a View is also detached.
            page.Parent = null;

            // The wrap happens after detaching, so NavigationBasePage receives a page without a
            // parent.
            if (navigatable && !(view is NavigationPage))
            {
                page = new NavigationBasePage(page);
            }
            return page != null;
        }

        /// <summary>
        /// Always uses the main navigation's modal stack, even when a modal is already showing. The
        /// view model is initialized first, and errors are reported, not rethrown.
        /// </summary>
        private async Task DoPushModalAsync(Element view, bool animated, bool navigatable = false)
        {
            try
            {
                if (!GetPage(view, out var page, navigatable))
                    return;

                var vm = view.BindingContext as IViewModel;
                if (vm != null)
                    await vm.Init();

                await Navigation.PushModalAsync(page, animated).IgnoreContext();
                Track(page, modal: true);
            }
            catch (Exception ex)
            {
                ex.Report("DoPushModalAsync");
            }
        }

        /// <summary>
        /// The event name is the page type or a NavigationPage description, with " - Modal" added
        /// for modal pushes. For example, a modal NavigationPage whose child has AutomationId
        /// "Login" logs "NavigationPage - Login - Modal". Unlike GetPage, the fallback tries Title
        /// before the type name.
        /// </summary>
        private static void Track(Page view, bool modal = false)
        {
            var title = view.GetType().Name;
            if (view is NavigationPage np)
            {
                title = $"NavigationPage - {np?.CurrentPage?.AutomationId ?? np?.CurrentPage?.Title ?? np?.CurrentPage?.GetType()?.Name}";
            }
            var modalExt = modal ? " - Modal" : string.Empty;
            AppInsights.Track($"{title}{modalExt}", new { title = view.Title });
        }
    }
}
