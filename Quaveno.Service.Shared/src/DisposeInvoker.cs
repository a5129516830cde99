/*
 * Runs the given delegate when disposed, so a using block can trigger it on exit.
 */
using System;

namespace Quaveno.Service.Shared
{
    public class DisposeInvoker : IDisposable
    {
        public readonly Action Action;
        public DisposeInvoker(Action action)
        {
            Action = action;
        }

        public void Dispose()
        {
            Action?.Invoke();
        }
    }
}
