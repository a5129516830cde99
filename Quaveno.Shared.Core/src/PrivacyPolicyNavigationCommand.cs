/*
 * Command that shows the privacy policy view through the start-up navigator and ignores its
 * parameter.
 */
namespace Quaveno.Shared.Core
{
    public class PrivacyPolicyNavigationCommand : AsyncCommand
    {
        public PrivacyPolicyNavigationCommand(IStartUpNavigator navigator) :
            base("-> Privacy Policy View", async _ => await navigator.ShowPrivacyPolicyViewAsync())
        {

        }
    }
}
