/*
 * Busy state contract: IsBusy and BusyContent are read-only, and Running takes the busy content
 * and returns an IDisposable.
 */
using System;
using System.ComponentModel;

namespace Quaveno.Shared.Core.MVVM
{
    public interface IBusyContext : INotifyPropertyChanged
    {
        bool IsBusy { get; }

        string BusyContent { get; }

        IDisposable Running(object busyContent);
    }
}
