/*
 * Tests the shared core's container, event stream and timed service runner. The container returns
 * one instance for a singleton registration and a new instance on each call for a concrete type
 * that was never registered. The event stream delivers only pushed values of the subscribed type,
 * and only while the subscription is alive. A service registered on the stream starts with its
 * first subscriber and stops with its last, and the service manager starts a counting runner and
 * then stops it by name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Quaveno.Shared.IoC;
using Xunit;

namespace Quaveno.Tests.SharedCore
{
    public class ServicesTests
    {
        public class CountingRunner : TimedServiceRunnerBase
        {
            public int Runs;
            /// <summary>
            /// "Counter" is the name later passed to ServiceManager.Stop, and the 20 ms interval
            /// lets three runs fit well inside the polling loop's two seconds.
            /// </summary>
            public CountingRunner() { Name = "Counter"; Interval = TimeSpan.FromMilliseconds(20); }
            public override Task OnExecute() { Interlocked.Increment(ref Runs); return Task.CompletedTask; }
        }

        [Fact]
        public void Container_ResolvesSingletonsAndUnregisteredConcreteTypes()
        {
            IContainer container = new Container();
            container.RegisterSingleton<IEventStream>(() => new EventStream());

            Assert.Same(container.GetInstance<IEventStream>(), container.GetInstance<IEventStream>());
            Assert.NotSame(container.GetInstance<CountingRunner>(), container.GetInstance<CountingRunner>());
        }

        [Fact]
        public void EventStream_DeliversPushedEventsOfTheSubscribedType()
        {
            var stream = new EventStream();
            var received = new List<string>();

            // Disposing the subscription ends delivery, so "after" is never received; 42 is
            // skipped because it is not a string.
            using (stream.Of<string>(received.Add))
            {
                stream.Push("hello");
                stream.Push(42);
            }
            stream.Push("after");

            Assert.Equal(new[] { "hello" }, received);
        }

        [Fact]
        public void RegisteredService_StartsOnFirstSubscriberAndStopsOnLast()
        {
            var stream = new EventStream();
            var log = new List<string>();
            stream.Of<ServiceStoppedEvent>(e => log.Add("stopped " + e.ServiceName));

            // The expected order is start on the first subscription, stop once that subscription
            // is disposed, and only then the ServiceStoppedEvent carrying the registered name.
            using (stream.RegisterService<int>("numbers", () => log.Add("start"), () => log.Add("stop")))
            {
                stream.Of<int>().Subscribe(_ => { }).Dispose();
            }

            Assert.Equal(new[] { "start", "stop", "stopped numbers" }, log);
        }

        [Fact]
        public async Task TimedRunner_RunsAtStartThenEveryIntervalUntilStopped()
        {
            var manager = new ServiceManager(new Container()).Add<CountingRunner>();
            await manager.Start();
            var runner = manager.GetService<CountingRunner>();

            Assert.True(runner.IsRunning);
            Assert.True(runner.Runs >= 1);
            for (int i = 0; i < 100 && runner.Runs < 3; i++)
                await Task.Delay(20);
            Assert.True(runner.Runs >= 3);

            await manager.Stop("Counter");
            var stoppedAt = runner.Runs;
            await Task.Delay(100);

            Assert.False(runner.IsRunning);
            // The range allows at most one run to finish after Stop returned; more would mean the
            // interval kept firing.
            Assert.InRange(runner.Runs, stoppedAt, stoppedAt + 1);
        }
    }
}
