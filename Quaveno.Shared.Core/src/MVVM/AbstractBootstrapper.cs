/*
 * Sets up an application in a fixed order: register core singletons, let the subclass add its own,
 * create the service manager and view factory, register views, then configure the application. Run
 * awaits that configuration before the subclass's Start and sets IsStarted only once Start
 * completes, so a throwing Start leaves it false.
 */
using Quaveno.Shared;
using Quaveno.Shared.IoC;
using System;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core.MVVM
{
	public abstract class AbstractBootstrapper<TView> : IBootstrapper
	{
		public bool IsConfigured { get; private set; }

		public bool IsStarted { get; private set; }

		private volatile Task _configTask;

		public Task Configure(IContainer container = null)
		{
			// The first call's task is cached and handed to every later caller, so a container
			// passed on a later call is ignored.
			return _configTask ?? (_configTask = Task.Factory.StartNew(() => InnerConfigure(container)));
		}

		protected virtual void InnerConfigure(IContainer container = null)
		{
			if (IsConfigured)
			{
				return;
			}

			if (container == null)
				container = Container.Default;

			// These go in before ConfigureContainer so the subclass's registrations can resolve
			// them.
			container.RegisterSingleton<IBootstrapper>(() => this);
			container.RegisterSingleton<IContainer>(() => container);
			container.RegisterSingleton<IEventStream>(() => EventStream.Default);

			ConfigureContainer(container);
			var serviceManager = new ServiceManager(container);
			container.RegisterSingleton<IServiceManager>(() => serviceManager);
			// Started on its own task and not awaited, so configuration carries on and the
			// returned task can finish before services are registered; exceptions thrown there do
			// not reach the Configure task.
			Task.Factory.StartNew(() => RegisterServices(serviceManager));
			var viewFactory = GetViewFactory(container);
			container.RegisterSingleton<IViewFactory<TView>>(() => viewFactory);
			RegisterViews(viewFactory);
			ConfigureApplication(container);
			IsConfigured = true;

		}

		protected abstract IViewFactory<TView> GetViewFactory(IContainer container);

		protected abstract Task Start();

		protected abstract void ConfigureContainer(IContainer container);

		protected abstract void RegisterViews(IViewFactory<TView> viewFactory);

		protected virtual void RegisterServices(IServiceManager manager)
		{
		}

		protected abstract void ConfigureApplication(IContainer container);

		public async Task Run()
		{
			await Configure().IgnoreContext();
			await Start().IgnoreContext();
			IsStarted = true;
		}
	}
}
