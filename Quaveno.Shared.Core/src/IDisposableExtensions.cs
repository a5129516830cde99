/*
 * Ties disposables to lifetimes: a view model's activation cycle, a collection such as
 * CompositeDisposable, a cancellation token, an observable or a task. Several helpers first pass
 * the disposable through MakeSafe, whose wrapper swallows exceptions from Dispose and turns null
 * into a no-op. They then register or dispose that wrapper rather than the original.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Shared.Core
{
    public static partial class IDisposableExtensions
    {
        /// <summary>
        /// Binds it to the Deactivation event of the viewmodel
        /// </summary>
        /// <param name="disposable"></param>
        /// <param name="vm"></param>
        public static IDisposable BindToDeactivation<T>(this T disposable, IViewModel vm)
            where T : IDisposable
        {
            // The MakeSafe wrapper, not the original, is registered with the view model's
            // FgTasksToken and returned.
            return disposable.MakeSafe().DisposeWith(vm.FgTasksToken);
        }

        public static void BindTo<T>(this IObservable<T> observable, IViewModel vm)
        {
            if (observable is null || vm is null)
                return;

            // Starts as an empty composite, so a Deactivated or Exited event that arrives before
            // any Activated has something harmless to dispose.
            IDisposable dispose = new CompositeDisposable();

            void OnActivated(object _, EventArgs __)
            {
                // The observable is subscribed only for its side effects; its values are ignored.
                dispose = observable.Subscribe();
            }

            void OnDeactivated(object _, EventArgs __)
            {
                dispose.DisposeSafely();
            }

            void OnExited(object _, EventArgs __)
            {
                dispose.DisposeSafely();
                vm.Activated -= OnActivated;
                vm.Deactivated -= OnDeactivated;
                vm.Exited -= OnExited;
            }

            vm.Activated += OnActivated;
            vm.Deactivated += OnDeactivated;
            vm.Exited += OnExited;
        }

        public static IDisposable DisposeWith<T>(this T disposable, ICollection<IDisposable> disposables)
            where T : IDisposable
        {
            // Returns the same instance it added, which allows chaining right after creation.
            disposables.Add(disposable);
            return disposable;
        }

        public static void DisposeSafely(this IEnumerable<IDisposable> disposables)
        {
            foreach (var item in disposables)
            {
                // Each item is wrapped, so a null entry or a throwing Dispose does not stop the
                // loop.
                item.DisposeSafely();
            }
        }

        /// <summary>
        /// Dispose all disposables in list
        /// </summary>
        /// <param name="disposables"></param>
        public static void Dispose(this IEnumerable<IDisposable> disposables)
        {
            foreach (var item in disposables)
            {
                // Unlike DisposeSafely, an exception here stops the loop and leaves the later
                // items undisposed.
                item.Dispose();
            }
        }

        public static IDisposable DisposeSafelyWith<T>(this T disposable, ICollection<IDisposable> disposables)
            where T : IDisposable
        {
            return disposable.MakeSafe().DisposeWith(disposables);
        }

        public static IDisposable DisposeSafelyWith(this IDisposable disposable, CancellationToken cancellationToken)
        {
            return disposable.MakeSafe().DisposeWith(cancellationToken);
        }

        public static void DisposeSafely(this IDisposable disposable)
        {
            disposable.MakeSafe().Dispose();
        }

        public static IDisposable DisposeSafelyWith<TEvent>(this IDisposable disposable, IObservable<TEvent> observable)
        {
            return disposable.MakeSafe().DisposeWith(observable);
        }

        public static IDisposable MakeSafe(this IDisposable disposable)
        {
            if (disposable is null)
                return Disposable.Empty;

            // Rx's Disposable.Create runs its action at most once, so disposing the wrapper
            // repeatedly calls the original Dispose only once.
            return Disposable.Create(() =>
            {
                try
                {
                    disposable?.Dispose();
                }
                catch (Exception) { }
            });
        }

        public static IDisposable DisposeSafelyWith(this IDisposable disposable, Task task)
        {
            // The continuation runs when the task ends in any state. It calls the original Dispose
            // directly, so any exception stays in the discarded continuation task.
            task.ContinueWith(t =>
            {
                disposable.Dispose();
            });
            return disposable;
        }

        public static IDisposable DisposeWith(this IDisposable disposable, Task task)
        {
            disposable.MakeSafe();
            return disposable.DisposeSafelyWith(task);
        }

        static CompositeDisposable AsComposite(this IDisposable disposable)
        {
            // A non-composite disposable is wrapped in a new CompositeDisposable; an existing one
            // is returned as is.
            if(!(disposable is CompositeDisposable))
                return new CompositeDisposable(disposable);
            return disposable as CompositeDisposable;
        }
    }
}
