/*
 * Startup and account-flow navigation built on IBootstrapper, so the object that configures and
 * runs the app also resets to home, authentication or the welcome presentation, shows the about
 * and privacy screens, signs out and opens URIs.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Interface responsible for the initial navigation of the service enabled app
    /// </summary>
    public interface IStartUpNavigator : IBootstrapper
    {
        Task ResetToHomeAsync();

        Task ResetToAuthenticationViewAsync();

        Task<bool> RequestAuthenticationAsync(bool confirm, bool canExit = false);

        Task ShowAboutViewAsync(bool asModal = false);

        Task ShowPrivacyPolicyViewAsync(bool asModal = false);

        Task ResetToWelcomePresentationAsync();

        Task<bool> ShouldDisplayWelcomePresentation();

        Task SignOutAsync(bool confirm = true);

        Task OpenUriAsync(Uri uri);
    }
}
