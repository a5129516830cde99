/*
 * Holds background services as lazy entries and fans Start and Stop out to all of them at once.
 * Every read of Services snapshots the list under its lock and forces each entry. So the first
 * Start, Stop or lookup resolves the services added by type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Keeps the app's background services; services added by type are resolved from the container
    /// on first use, so adding them does not lock the container while it is still being configured.
    /// </summary>
    public class ServiceManager : IServiceManager
    {
        readonly IContainer _container;
        /// <summary>
        /// Lazy in its default thread-safe mode runs each factory once, so later reads reuse the
        /// same instance. A factory that throws has its exception cached and rethrown on every
        /// read.
        /// </summary>
        readonly List<Lazy<IService>> _services = new List<Lazy<IService>>();

        public ServiceManager(IContainer container) => _container = container;

        public string Name => nameof(ServiceManager);

        IService[] Services
        {
            get { lock (_services) return _services.Select(s => s.Value).ToArray(); }
        }

        public IServiceManager Add(IService service) => Add(new Lazy<IService>(() => service));

        public IServiceManager Add<TService>() where TService : IService
            => Add(new Lazy<IService>(() => (IService)_container.GetInstance(typeof(TService))));

        IServiceManager Add(Lazy<IService> service)
        {
            lock (_services) _services.Add(service);
            return this;
        }

        public Task Start(CancellationToken token = default) => Task.WhenAll(Services.Select(s => s.Start(token)));

        public Task Stop() => Task.WhenAll(Services.Select(s => s.Stop()));

        /// <summary>
        /// An unknown name completes at once without error. With duplicate names, the first one
        /// added is used.
        /// </summary>
        public Task Start(string serviceName, CancellationToken token = default) => GetService(serviceName)?.Start(token) ?? Task.CompletedTask;

        public Task Stop(string serviceName) => GetService(serviceName)?.Stop() ?? Task.CompletedTask;

        public IService GetService(string serviceName) => Services.FirstOrDefault(s => s.Name == serviceName);

        public TService GetService<TService>() where TService : IService => Services.OfType<TService>().FirstOrDefault();
    }
}
