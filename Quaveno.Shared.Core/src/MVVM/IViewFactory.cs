using System;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.Core.MVVM
{
    /// <summary>
    /// Maps view-model types to concrete views of type TView and builds those views.
    /// </summary>
    public interface IViewFactory<TView> : IViewFactory
    {
        /// <summary>
        /// Register view <see cref="TView"/> for viewmodel <see cref="TBindingContext"/>
        /// This should only be called once per viewmodel type. Additional calls will replace the last.
        /// </summary>
        /// <typeparam name="TBindingContext">The viewmodel type</typeparam>
        /// <typeparam name="TViewToRegister">The view type</typeparam>
        void Register<TBindingContext, TViewToRegister>() where TBindingContext : class
                                                                    where TViewToRegister : TView;

        /// <summary>
        /// Registers a delegate that builds the view from a given view-model instance, for views
        /// needing the instance at creation.
        /// </summary>
        void Register<TBindingContext>(System.Func<TBindingContext, TView> viewCreator) where TBindingContext : class;

        /// <summary>
        /// Resolves the view given its model.
        /// </summary>
        /// <returns>The view.</returns>
        /// <param name="setStateAction">Sate action.</param>
        /// <typeparam name="TViewModel">The viewmodel type</typeparam>
        TView Resolve<TViewModel>(Action<TViewModel> setStateAction = null, bool databind = true)
            where TViewModel : class, IViewModel;

        /// <summary>
        /// Resolves the view given its viewmodel instance.
        /// </summary>
        /// <returns>The view.</returns>
        /// <param name="viewModel">The viewmodel.</param>
        /// <typeparam name="TViewModel">The viewmodel type</typeparam>
        TView Resolve<TViewModel>(TViewModel viewModel, bool databind = true)
            where TViewModel : class, IViewModel;

        /// <summary>
        /// Resolves the specified binding context.
        /// </summary>
        /// <param name="bindingContext">Binding context.</param>
        TView Resolve(object bindingContext, bool databind = true);

        /// <summary>
        /// Replace view for the PrevoisViewModel with viewModelToOverride
        /// </summary>
        /// <typeparam name="TViewToRegister"></typeparam>
        void Replace<TViewModelPrevious, TViewModelCurrent, TViewToRegister>()
            where TViewModelPrevious : class
            where TViewModelCurrent : class, TViewModelPrevious
            where TViewToRegister : TView;
    }

    /// <summary>
    /// Type-level mapping from view models to view types, independent of the concrete view base
    /// type.
    /// </summary>
    public interface IViewFactory
    {
        /// <summary>
        /// Register a view type creator for viewmodel <see cref="TBindingContext"/>
        /// This should only be called once per viewmodel type. Additional calls will replace the last.
        /// </summary>
        /// <typeparam name="TBindingContext">The viewmodel type</typeparam>
        /// <param name="viewTypeCreator">Creates the view type</param>
        void Register<TBindingContext>(Func<TBindingContext, Type> viewTypeCreator) where TBindingContext : class;

        /// <summary>
        /// Remove the mapping of a viewmodel to its view.
        /// </summary>
        /// <typeparam name="TBindingContext"></typeparam>
        void Remove<TBindingContext>();

        /// <summary>
        /// Resolves the view given its model.
        /// </summary>
        /// <returns>The view.</returns>
        /// <param name="viewModelType">The viewmodel type</param>
        /// <param name="viewModel">The viewmodel.</param>
        Type Resolve(Type viewModelType, object viewModel = null);

        /// <summary>
        /// resolvedTypeIsDynamic reports whether the view type came from a creator delegate that
        /// depends on the instance rather than a fixed registration.
        /// </summary>
        Type Resolve(object viewModel, out bool resolvedTypeIsDynamic);

        /// <summary>
        /// TViewModelCurrent must derive from TViewModelPrevious so the replacement can take over
        /// the previous view model's mapping.
        /// </summary>
        void Replace<TViewModelPrevious, TViewModelCurrent>()
            where TViewModelPrevious : class, IViewModel
            where TViewModelCurrent : class, TViewModelPrevious, IViewModel;
    }
}
