using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading.Tasks;

namespace Quaveno.Tests
{
    /// <summary>
    /// An app's own load context: its statics (container, settings, Forms, main looper) hold one app per context, and
    /// the other apps' tests start theirs in this process. The app's steps (static methods) run in it.
    /// </summary>
    sealed class AppLoadContext : AssemblyLoadContext
    {
        public AppLoadContext(string app) : base(app) { }

        protected override Assembly Load(AssemblyName name)
        {
            var path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
            return name.Name.StartsWith("xunit") || !File.Exists(path) ? null : LoadFromAssemblyPath(path);
        }

        /// <summary>Runs the step of <paramref name="steps"/> as this context loads it.</summary>
        public Task Run(Type steps, string step, params object[] args)
        {
            using (EnterContextualReflection())
                return (Task)LoadFromAssemblyPath(steps.Assembly.Location).GetType(steps.FullName).GetMethod(step).Invoke(null, args);
        }
    }

    /// <summary>
    /// An app in its own load context against the server stand-in (seeded from a file beside the tests, on a free
    /// loopback port); its steps' Start(serverUrl) starts it, then Run runs each further step.
    /// </summary>
    public abstract class ServedApp : IDisposable
    {
        readonly Microsoft.AspNetCore.Builder.WebApplication server;
        readonly AppLoadContext context;
        readonly Type steps;

        protected ServedApp(string app, string seed, Type steps)
        {
            context = new AppLoadContext(app);
            this.steps = steps;
            server = Quaveno.Stubs.Server.StubServer.StartAsync(Path.Combine(AppContext.BaseDirectory, "../../..", seed), 0, 0.3).GetAwaiter().GetResult();
            Run("Start", server.Urls.First()).GetAwaiter().GetResult();
        }

        /// <summary>Runs a step inside the app's load context.</summary>
        public Task Run(string step, params object[] args) => context.Run(steps, step, args);

        public void Dispose() => server.StopAsync().GetAwaiter().GetResult();
    }
}
