/*
 * IServiceManager is itself an IService, so one manager can be added to another. Its Add overloads
 * return the manager for chaining, and the string overloads of Start, Stop and GetService pick a
 * single service by name.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public interface IService
    {
        string Name { get; }

        Task Start(CancellationToken token = default);

        Task Stop();
    }

    public interface IServiceManager : IService
    {
        IServiceManager Add(IService service);

        IServiceManager Add<TService>() where TService : IService;

        Task Start(string serviceName, CancellationToken token = default);

        Task Stop(string serviceName);

        IService GetService(string serviceName);

        TService GetService<TService>() where TService : IService;
    }
}
