/*
 * Adapts a SimpleInjector container to the IContainer abstraction. Each interface member is
 * implemented explicitly and forwards straight to the matching base method, so callers holding
 * IContainer get SimpleInjector behaviour unchanged. A shared instance is exposed through Default
 * and is built lazily on first access.
 */
using System;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.IoC
{
    public class Container : SimpleInjector.Container, IContainer
    {
        public Container()
        {
            // Registering the same service type a second time replaces the earlier registration
            // instead of throwing, so later setup code can override earlier registrations.
            Options.AllowOverridingRegistrations = true;
            // SimpleInjector 5 defaults: the callers resolve unregistered concrete types (commands,
            // view models, services) and register nothing to verify up front.
            Options.ResolveUnregisteredConcreteTypes = true;
            Options.EnableAutoVerification = false;
        }

        /// <summary>
        /// Every access returns the same container, so registrations made through it are visible to
        /// all callers.
        /// </summary>
        public static IContainer Default { get { return s_container.Value; } }

        /// <summary>
        /// A thread-safe Lazy runs the parameterless constructor at most once, even when several
        /// threads read Default at the same time.
        /// </summary>
        readonly static Lazy<Container> s_container = new Lazy<Container>(isThreadSafe: true);

        void Verify()
        {
        }

        #region interface methods

        object IContainer.GetInstance(Type serviceType)
        {
            return GetInstance(serviceType);
        }

        TService IContainer.GetInstance<TService>()
        {
            return GetInstance<TService>();
        }

        void IContainer.Register(Type serviceType, Func<object> instanceCreator)
        {
            Register(serviceType, instanceCreator);
        }

        void IContainer.Register(Type serviceType, Type implementation)
        {
            Register(serviceType, implementation);
        }

        void IContainer.Register<TConcrete>()
        {
            Register<TConcrete>();
        }

        void IContainer.Register<TService>(Func<TService> instanceCreator)
        {
            Register<TService>(instanceCreator);
        }

        void IContainer.Register<TService, TImplementation>()
        {
            Register<TService, TImplementation>();
        }

        void IContainer.RegisterSingleton(Type serviceType, Func<object> instanceCreator)
        {
            RegisterSingleton(serviceType, instanceCreator);
        }

        void IContainer.RegisterSingleton(Type serviceType, Type implementation)
        {
            RegisterSingleton(serviceType, implementation);
        }

        void IContainer.RegisterSingleton<TConcrete>()
        {
            RegisterSingleton<TConcrete>();
        }

        void IContainer.RegisterSingleton<TService>(Func<TService> instanceCreator)
        {
            RegisterSingleton<TService>(instanceCreator);
        }

        void IContainer.RegisterSingleton<TService, TImplementation>()
        {
            RegisterSingleton<TService, TImplementation>();
        }

        void IContainer.Verify()
        {
            // The base qualifier is required: an unqualified Verify() here would bind to the empty
            // private method above and check nothing.
            base.Verify();
        }

        #endregion
    }
}
