/*
 * Command that pops the current page off the navigator when run, ignoring its parameter.
 */
namespace Quaveno.Shared.Core
{
    public class BackNavigationCommand : AsyncCommand
    {
        public BackNavigationCommand(INavigator navigator) :
            base("Back Navigation", async _ => await navigator.PopAsync())
        {
        }
    }
}
