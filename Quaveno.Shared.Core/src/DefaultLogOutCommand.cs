/*
 * Command named Log Out that signs the user out through the start-up navigator.
 */
namespace Quaveno.Shared.Core
{
    public class DefaultLogOutCommand : AsyncCommand
    {
        public DefaultLogOutCommand(IStartUpNavigator navigator) : base("Log Out", async _ => await navigator.SignOutAsync())
        {

        }
    }
}
