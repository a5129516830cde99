/*
 * Dependency injection container contract. Each registration maps a service type to an
 * implementation Type, a Func factory or the concrete class itself, and each comes as a Register
 * form and a RegisterSingleton form. GetInstance resolves a registered service either by Type or
 * generically.
 */
using System;

namespace Quaveno.Shared.IoC
{
    public interface IContainer
    {
        object GetInstance(Type serviceType);

        /// <summary>
        /// Every generic member here, both this lookup and the generic registrations, requires
        /// TService to be a reference type.
        /// </summary>
        TService GetInstance<TService>() where TService : class;

        #region Registration

        void Register(Type serviceType, Func<object> instanceCreator);

        void RegisterSingleton(Type serviceType, Func<object> instanceCreator);

        void Register(Type serviceType, Type implementation);

        void RegisterSingleton(Type serviceType, Type implementation);

        /// <summary>
        /// Takes a single type argument, so the concrete class serves as its own service type.
        /// </summary>
        void Register<TConcrete>() where TConcrete : class;

        void RegisterSingleton<TConcrete>() where TConcrete : class;

        void Register<TService>(Func<TService> instanceCreator) where TService : class;

        void RegisterSingleton<TService>(Func<TService> instanceCreator) where TService : class;

        void Register<TService, TImplementation>() where TService : class where TImplementation : class, TService;

        void RegisterSingleton<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        void Verify();

        #endregion
    }
}
