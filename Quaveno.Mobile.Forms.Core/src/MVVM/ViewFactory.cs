/*
 * Maps view-model types to views and builds a bound view for a view model, with the container
 * creating view models and fixed view types. Three concurrent dictionaries keyed by view-model
 * type hold, for each registration, a view builder, a view-type reporter that builds nothing, and
 * a flag for views chosen per instance. Lookups try the exact type first, then its interfaces and
 * base classes from most to least specific, and cache a hit under the requested type. Failures
 * while building are reported and replaced by a GenericErrorView.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.IoC;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core.MVVM
{
    using Platform = Ralronix.Domain.Common.Platform;

    public class ViewFactory : IViewFactory<Element>
    {
		public ViewFactory(IContainer container)
		{
			_container = container;
		}

		/// <summary>
		/// Fixed mapping, where every view model gets a fresh TView from the container. It
		/// overwrites an earlier mapping for the same type but leaves in place a dynamic flag set
		/// by an earlier dynamic registration.
		/// </summary>
		public void Register<TViewModel, TView>()
			where TViewModel : class
			where TView : Element
		{
			_viewModelToViewFactoryMap[typeof(TViewModel)] = _ => _container.GetInstance<TView>();
			_viewModelToViewMap[typeof(TViewModel)] = _ => typeof(TView);
		}
		public Element Resolve<TViewModel>(Action<TViewModel> setStateAction = null, bool databind = true) where TViewModel : class, IViewModel
		{
			return BindToView(() => GetViewModel<TViewModel>(), setStateAction, databind);
		}

		public Element Resolve<TViewModel>(TViewModel viewModel, bool databind = true) where TViewModel : class, IViewModel
		{
			return BindToView(() => viewModel, null, databind);
		}

		/// <summary>
		/// bindingContext must be non-null, because its type is read before the try block.
		/// </summary>
		public Element Resolve(object bindingContext, bool databind = true)
		{
			return BindToView(bindingContext, databind);
		}

		private Element BindToView(object viewModel, bool databind)
		{
			// Off iOS the build runs through Platform.ResultFromUiThread and its result is
			// returned; on iOS the same steps run directly on the calling thread.
			if (Device.RuntimePlatform != Device.iOS)
			{
				return Platform.ResultFromUiThread(() =>
				{
					Element toReturn = null;
					Type viewModelType = viewModel.GetType();
					try
					{
						// The factory gets the view model so that dynamic mappings can choose a
						// view per instance; an unmapped type ends in a catch block and yields
						// GenericErrorView.
						toReturn = this.ViewFactoryFor(viewModelType)(viewModel);
						if (databind) { toReturn.BindingContext = viewModel; }
						(toReturn as Page)?.AutoWire();

					}
					catch (KeyNotFoundException e)
					{
						e.Report(this.GetType().Name + ".BindToView: NoMapping Was found for - " + viewModelType.Name);
						toReturn = new GenericErrorView();
					}
					catch (Exception e)
					{
						e.Report(this.GetType().Name + ".BindToView");
						toReturn = new GenericErrorView();
					}
					return toReturn;
				});

			}
			else
			{
				Element toReturn = null;
				Type viewModelType = viewModel.GetType();
				try
				{
					toReturn = this.ViewFactoryFor(viewModelType)(viewModel);
					if (databind) { toReturn.BindingContext = viewModel; }
					(toReturn as Page)?.AutoWire();
				}
				catch (KeyNotFoundException e)
				{
					e.Report(this.GetType().Name + ".BindToView: NoMapping Was found for - " + viewModelType.Name);
					toReturn = new GenericErrorView();
				}
				catch (Exception e)
				{
					e.Report(this.GetType().Name + ".BindToView");
					toReturn = new GenericErrorView();
				}

				return toReturn;
			}
		}

		/// <summary>
		/// The view model is created inside the try block, so a container failure is reported like
		/// a view failure. setStateAction runs before the factory, so dynamic mappings see the
		/// state it sets.
		/// </summary>
		private Element BindToView<TViewModel>(Func<TViewModel> viewModelFactory, Action<TViewModel> setStateAction = null, bool databind = true) where TViewModel : class, IViewModel
		{
			if (Device.RuntimePlatform != Device.iOS)
			{
			  return Platform.ResultFromUiThread(() =>
				{
					Element toReturn = null;
					Type viewModelType = typeof(TViewModel);
					try
					{
						TViewModel viewModel = viewModelFactory();
						setStateAction?.Invoke(viewModel);
						// The lookup uses the runtime type first, since GetViewModel can return a
						// mapped subtype; a null view model falls back to TViewModel.
						toReturn = this.ViewFactoryFor(viewModel?.GetType() ?? viewModelType)(viewModel);
						if (databind) { toReturn.BindingContext = viewModel; }
						(toReturn as Page)?.AutoWire();
					}
					catch (KeyNotFoundException e)
					{
						e.Report(this.GetType().Name + ".BindToView: NoMapping Was found for - " + viewModelType.Name);
						toReturn = new GenericErrorView();
					}
					catch (Exception e)
					{
						e.Report(this.GetType().Name + ".BindToView");
						toReturn = new GenericErrorView();
					}
					return toReturn;
				});
			}
			else
			{
				Element toReturn = null;
				Type viewModelType = typeof(TViewModel);
				try
				{
					TViewModel viewModel = viewModelFactory();
					setStateAction?.Invoke(viewModel);
					toReturn = this.ViewFactoryFor(viewModel?.GetType() ?? viewModelType)(viewModel);
					if (databind) { toReturn.BindingContext = viewModel; }
					(toReturn as Page)?.AutoWire();
				}
				catch (KeyNotFoundException e)
				{
					e.Report(this.GetType().Name + ".BindToView: NoMapping Was found for - " + viewModelType.Name);
					toReturn = new GenericErrorView();
				}
				catch (Exception e)
				{
					e.Report(this.GetType().Name + ".BindToView");
					toReturn = new GenericErrorView();
				}

				return toReturn;
			}
		}

		/// <summary>
		/// After the exact key, it walks interfaces and base classes and stores the first hit under
		/// the requested type. Example: with only BaseVm registered, resolving VM : BaseVm adds a
		/// VM entry sharing BaseVm's factory, and a later Remove, Replace or Register on BaseVm
		/// leaves that entry as it is. Returns null when nothing matches.
		/// </summary>
		private Func<object, Element> ViewFactoryFor(Type type)
		{
			var viewModelfactory = _viewModelToViewFactoryMap;
			if (viewModelfactory.ContainsKey(type)) return viewModelfactory[type];
			foreach (var assignableType in GetAssignableTypes(type))
			{
				if (viewModelfactory.ContainsKey(assignableType))
				{
					return viewModelfactory[type] = viewModelfactory[assignableType];
				}
			}
			return null;
		}
		private Func<object, Type> ViewTypeFactoryFor(Type type)
		{
			var viewModelTypefactory = _viewModelToViewMap;
			if (viewModelTypefactory.ContainsKey(type)) return viewModelTypefactory[type];
			foreach (var assignableType in GetAssignableTypes(type))
			{
				if (viewModelTypefactory.ContainsKey(assignableType))
				{
					return viewModelTypefactory[type] = viewModelTypefactory[assignableType];
				}
			}
			return null;
		}


		/// <summary>
		/// Dynamic mapping by type: viewTypeCreator picks a type per view model and the container
		/// builds it, giving null if the result is not an Element. Type queries call
		/// viewTypeCreator too, passing null when Resolve(Type) gets no view model.
		/// </summary>
		public void Register<TViewModel>(Func<TViewModel, Type> viewTypeCreator) where TViewModel : class
		{
			_viewModelToViewFactoryMap[typeof(TViewModel)] = vm =>
			{
				return _container.GetInstance(viewTypeCreator((TViewModel)vm)) as Element;
			};
			_viewModelToViewMap[typeof(TViewModel)] = vm =>
			{
				return viewTypeCreator((TViewModel)vm);
			};
			_viewModelToViewIsDynamicMap[typeof(TViewModel)] = true;
		}

		/// <summary>
		/// Dynamic mapping by instance; answering a type query also calls viewCreator, which builds
		/// an element just to read its type.
		/// </summary>
		public void Register<TViewModel>(Func<TViewModel, Element> viewCreator) where TViewModel : class
		{
			_viewModelToViewFactoryMap[typeof(TViewModel)] = vm =>
			{
				return viewCreator((TViewModel)vm);
			};
			_viewModelToViewMap[typeof(TViewModel)] = vm =>
			{
				return viewCreator((TViewModel)vm)?.GetType();
			};
			_viewModelToViewIsDynamicMap[typeof(TViewModel)] = true;
		}

		public void Remove<TViewModel>()
		{
			var key = typeof(TViewModel);

			Func<object, Element> viewFactory;
			if (_viewModelToViewFactoryMap.TryGetValue(key, out viewFactory))
			{
				_viewModelToViewFactoryMap.Remove(key);
			}

			bool viewIsDynamic;
			if (_viewModelToViewIsDynamicMap.TryGetValue(key, out viewIsDynamic))
			{
				_viewModelToViewIsDynamicMap.Remove(key);
			}

			Func<object, Type> viewType;
			if (_viewModelToViewMap.TryGetValue(key, out viewType))
			{
				_viewModelToViewMap.Remove(key);
			}
		}
			
		/// <summary>
		/// Moves each map entry the previous type has over to the current type, then registers the
		/// pair in the container even when no entry existed.
		/// </summary>
		public void Replace<TViewModelPrevious, TViewModelCurrent>()
			where TViewModelPrevious : class, IViewModel
			where TViewModelCurrent : class, TViewModelPrevious, IViewModel
		{
			var previousType = typeof(TViewModelPrevious);
			var currentType = typeof(TViewModelCurrent);

			Func<object, Element> viewFactory;
			if (_viewModelToViewFactoryMap.TryGetValue(previousType, out viewFactory))
			{
				_viewModelToViewFactoryMap.Remove(previousType);
				_viewModelToViewFactoryMap[currentType] = viewFactory;
			}

			Func<object, Type> viewType;
			if (_viewModelToViewMap.TryGetValue(previousType, out viewType))
			{
				_viewModelToViewMap.Remove(previousType);
				_viewModelToViewMap[currentType] = viewType;
			}

			bool viewIsDynamic;
			if (_viewModelToViewIsDynamicMap.TryGetValue(previousType, out viewIsDynamic))
			{
				_viewModelToViewIsDynamicMap.Remove(previousType);
				_viewModelToViewIsDynamicMap[currentType] = viewIsDynamic;
			}

			_container.Register<TViewModelPrevious, TViewModelCurrent>();
		}

		/// <summary>
		/// The current type gets a mapping only when a view factory existed, and that mapping is
		/// marked dynamic even though its view type is fixed; the previous type is left with no
		/// entries.
		/// </summary>
		public void Replace<TViewModelPrevious, TViewModelCurrent, TViewToRegister>()
			where TViewModelPrevious : class
			where TViewModelCurrent : class, TViewModelPrevious
			where TViewToRegister : Element
		{
			var previoustype = typeof(TViewModelPrevious);

			Func<object, Type> viewType;
			if (_viewModelToViewMap.TryGetValue(previoustype, out viewType))
			{
				_viewModelToViewMap.Remove(previoustype);
			}

			bool viewIsDynamic;
			if (_viewModelToViewIsDynamicMap.TryGetValue(previoustype, out viewIsDynamic))
			{
				_viewModelToViewIsDynamicMap.Remove(previoustype);
			}

			Func<object, Element> viewFactory;
			if (_viewModelToViewFactoryMap.TryGetValue(previoustype, out viewFactory))
			{
				_viewModelToViewFactoryMap.Remove(previoustype);
				Register<TViewModelCurrent>(_ => typeof(TViewToRegister));
			}

			_container.Register<TViewModelPrevious, TViewModelCurrent>();
		}

		/// <summary>
		/// Reports the view type without building a view, and returns null when nothing matches.
		/// </summary>
		public Type Resolve(Type viewModelType, object viewModel = null)
		{
			var factory = ViewTypeFactoryFor(viewModelType);

			return factory?.Invoke(viewModel);
		}

		/// <summary>
		/// A null view model gives null and false. The flag checks only the exact runtime type, so
		/// a view found through a dynamic registration on a base type reports false.
		/// </summary>
		public Type Resolve(object viewModel, out bool resolvedTypeIsDynamic)
		{
			resolvedTypeIsDynamic = false;
			if (viewModel == null) return null;
			var viewModelType = viewModel.GetType();
			resolvedTypeIsDynamic = _viewModelToViewIsDynamicMap.ContainsKey(viewModelType);

			return Resolve(viewModelType, viewModel);
		}

		/// <summary>
		/// If the exact type is mapped, it returns the container's TViewModel. Otherwise it takes
		/// the first mapped key assignable to TViewModel, such as a registered subclass, in
		/// dictionary enumeration order. If none matches, it returns the container's TViewModel
		/// anyway.
		/// </summary>
		private TViewModel GetViewModel<TViewModel>() where TViewModel : class, IViewModel
		{
			var tvmType = typeof(TViewModel);
			if (_viewModelToViewFactoryMap.ContainsKey(tvmType) || _viewModelToViewMap.ContainsKey(tvmType)) return _container.GetInstance<TViewModel>();
			Func<TypeInfo, bool> isAssignableFromNewTypeInfo = typeof(TViewModel).GetTypeInfo().IsAssignableFrom;
			foreach (var assignableVmType in _viewModelToViewFactoryMap.Keys.Where((t) => isAssignableFromNewTypeInfo(t.GetTypeInfo())))
			{
				return (TViewModel) _container.GetInstance(assignableVmType);
			}

			return _container.GetInstance<TViewModel>();
		}

		/// <summary>
		/// Reverses the inner order so the type itself comes first and object last. Example: VM :
		/// BaseVm, where BaseVm implements IViewModel and VM adds IFoo; the inner order is object,
		/// IViewModel, BaseVm, IFoo, VM, so callers see VM, IFoo, BaseVm, IViewModel, object.
		/// </summary>
		private IEnumerable<Type> GetAssignableTypes(Type type)
		{
			return GetAssignableTypesInner(type).Reverse();
		}
		private IEnumerable<Type> GetAssignableTypesInner(Type type)
		{
			if (type == null) yield break;

			List<Type> examined = new List<Type>();
			foreach (var aType in GetBaseTypes(type).Reverse())
			{
				// ImplementedInterfaces includes inherited interfaces, so examined keeps each
				// interface listed once, at the least derived class that implements it.
				foreach (Type interfaceType in aType.GetTypeInfo().ImplementedInterfaces.Where(x => !examined.Contains(x)))
				{
					examined.Add(interfaceType);
					yield return interfaceType;
				}

				yield return aType;
			}
			foreach (Type iInterface in type.GetTypeInfo().ImplementedInterfaces.Where(x => !examined.Contains(x)))
			{
				yield return iInterface;
			}

			yield return type;
		}

		/// <summary>
		/// Yields base classes from the direct parent up to object, excluding the type itself; an
		/// interface type yields nothing.
		/// </summary>
		internal static IEnumerable<Type> GetBaseTypes(Type currenttype)
		{
			while ((currenttype = currenttype?.GetTypeInfo()?.BaseType) != null)
			{
				yield return currenttype;
			}
		}
        /// <summary>
        /// View builders per view-model type, each taking the view model; this map also holds
        /// entries that ViewFactoryFor caches under subtypes.
        /// </summary>
        private readonly IDictionary<Type, Func<object, Element>> _viewModelToViewFactoryMap = new ConcurrentDictionary<Type, Func<object, Element>>();
        /// <summary>
        /// A key's presence marks a mapping whose view is chosen per instance; only Resolve(object,
        /// out bool) reads it.
        /// </summary>
        private readonly IDictionary<Type, bool> _viewModelToViewIsDynamicMap = new ConcurrentDictionary<Type, bool>();
        /// <summary>
        /// View-type reporters per view-model type, answering the view type without creating a
        /// view.
        /// </summary>
        private readonly IDictionary<Type, Func<object, Type>> _viewModelToViewMap = new ConcurrentDictionary<Type, Func<object, Type>>();
        private readonly IContainer _container;
    }
}
