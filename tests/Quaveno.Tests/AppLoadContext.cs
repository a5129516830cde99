using System;
using System.IO;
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
}
