using System;
using static Ralronix.Domain.Common.Extensions.ObjectExtensions;

namespace Ralronix.Domain.Common.Utils
{
    /// <summary>
    /// Class used to invoke dispose of another object. It can be used during using block for direct Action execution.
    /// Es:
    /// void main()
    /// { 
    ///     using (var disposeableObj = new DisposeInvoker(() => {
    ///                                          _logger.Error("Execution time:{elapsed:0.0000} ms", watch.ElapsedMilliseconds), False));
    ///     
    ///     {
    ///     }
    /// }
    /// 
    /// </summary>
    public class DisposeInvoker : IDisposable
    {
        public readonly Action Action;

        /// <summary>
        /// A null action is accepted; Dispose then does nothing.
        /// </summary>
        public DisposeInvoker(Action action)
        {
            Action = action;
        }


        /// <summary>
        /// Each Dispose call runs Action, so disposing twice runs it twice.
        /// </summary>
        public void Dispose()
        {
            Action?.Invoke();
        }
    }
}
