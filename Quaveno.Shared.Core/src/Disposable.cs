using System;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Represents an <see cref="IDisposable"/> that can perform an <seealso cref="Action"/> to allow "cleanup" of an object.
    /// </summary>
    public class Disposable : IDisposable
    {
        string description;

        public Disposable(string description, Action disposer)
            : this(disposer)
        {
            this.description = description;
        }

        public Disposable(Action disposer)
        {
            Disposer = disposer;
        }

        public Action Disposer { get; private set; }

        public void Dispose()
        {
            // With the single-argument constructor, description is null, and string concatenation
            // treats it as empty. Each call runs the disposer again.
            Disposer.ExecuteSafely(description + " Disposal");
        }

        public IDisposable AsDisposable()
        {
            return this;
        }

        public static IDisposable Create(Action disposer)
        {
            return new Disposable(disposer);
        }

        /// <summary>
        /// A shared instance whose action does nothing, for callers that must return a disposable
        /// but have no cleanup.
        /// </summary>
        public static IDisposable Empty = new Disposable(() => { });
    }
}
