/*
 * Wraps the start-up navigator's about-view call as a named asynchronous command; the command
 * parameter is ignored.
 */
namespace Quaveno.Shared.Core
{
    public class AboutNavigationCommand : AsyncCommand
    {
        public AboutNavigationCommand(IStartUpNavigator navigator) :
            base("-> About View", async _ => await navigator.ShowAboutViewAsync())
        {
        }
    }
}
