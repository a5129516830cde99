using System.Threading.Tasks;
using Quaveno.Shared.IoC;

namespace Quaveno.Shared.Core.MVVM
{
    /// <summary>
    /// Platform specific startup of the app.
    /// </summary>
    public interface IBootstrapper
    {
        /// <summary>
        /// Configures the IoCContainer for each platform.
        /// </summary>
        /// <returns>A task.</returns>
        /// <param name="container">IoC Container.</param>
        Task Configure(IContainer container = default);

        /// <summary>
        /// Run this instance.
        /// </summary>
        Task Run();
    }
}
