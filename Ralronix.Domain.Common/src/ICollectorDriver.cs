/*
 * Driver contracts layered by capability: IDriver starts and reloads from a session DTO and is
 * disposable, ILoggableDriver adds a log stream, the three-parameter IDriver adds streams of
 * packages read, packages to write and session state changes, and IOPCDriver fixes packages to
 * DataPackage of DataPoint and adds read-group refresh.
 */
using Ralronix.Domain.Common.Entities;
using System;
using System.Threading.Tasks;

namespace Ralronix.Domain.Common
{
    public interface IDataItem
    {
        object ID { get; set; }
        DateTime? Timestamp { get; set; }
    }

    public interface IDriverSetup
    {
        void Setup();
    }

    public interface IDriver<TIDentifier> : IDisposable
           where TIDentifier : IComparable
    {
        Task Start(DriverSessionDTO<TIDentifier> driverSessionDTO);

        Task Reload(DriverSessionDTO<TIDentifier> driverSessionDTO);
    }

    public interface ILoggableDriver<TIDentifier> : IDriver<TIDentifier>
        where TIDentifier : IComparable
    {
        IObservable<LogItem> Logs { get; }
    }

    public interface IDriver<TIDentifier, T1, T2> : ILoggableDriver<TIDentifier>
        where TIDentifier : IComparable
        where T1 : IPackage<T2>
        where T2 : IDataItem
    {
        IObservable<T1> DataPackages { get; }

        /// <summary>
        /// The only settable stream: the caller assigns the packages the driver is to write.
        /// </summary>
        IObservable<T1> DataPackagesToWrite { get; set; }

        IObservable<OpcSessionStateChange> SessionStates { get; }
    }

    public interface IOPCDriver<TIDentifier> : IDriver<TIDentifier, DataPackage, DataPoint>, ILoggableDriver<TIDentifier>
        where TIDentifier : IComparable
    {
        Task RefreshReadGroups(System.Collections.Generic.IList<DriverSubscriptionDTO<TIDentifier>> activeSubscriptions);
    }
}
