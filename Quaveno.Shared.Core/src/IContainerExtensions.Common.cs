/*
 * Registers a service along with a Func<TService> and a Lazy<TService> that produce it, so
 * consumers can depend on any of the three forms.
 */
using System;
using System.Runtime.CompilerServices;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.Core

{
    public static class IContainerExtensions
	{
		public static void RegisterVariants<TService>(this IContainer container, Func<TService> instanceCreator)
            where TService : class
		{
			container.Register(instanceCreator);
			container.RegisterSingleton<Func<TService>>(() => instanceCreator);
			container.Register<Lazy<TService>>(() => new Lazy<TService>(instanceCreator));
		}

		public static void RegisterVariants<TService, TImplementation>(this IContainer container)
			where TService : class
			where TImplementation : class, TService
		{
			// Binding the method group stores no instance; every call of factory resolves TService
			// from the container at that moment, after the registration below is in place.
			Func<TService> factory = container.GetInstance<TService>;
			container.Register<TService, TImplementation>();
			container.RegisterSingleton<Func<TService>>(() => factory);
			container.Register<Lazy<TService>>(() => new Lazy<TService>(factory));
		}

		public static void RegisterVariantsAsSingleton<TService, TImplementation>(this IContainer container)
			where TService : class
			where TImplementation : class, TService
		{
			Func<TService> factory = container.GetInstance<TService>;
			container.RegisterSingleton<TService, TImplementation>();
			container.RegisterSingleton<Func<TService>>(() => factory);
			// Unlike the overload above, the Lazy registration here uses RegisterSingleton rather
			// than Register.
			container.RegisterSingleton<Lazy<TService>>(() => new Lazy<TService>(factory));
		}
	}
}
