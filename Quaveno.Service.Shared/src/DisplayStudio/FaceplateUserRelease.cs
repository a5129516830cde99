/*
 * An empty class that holds no state and does nothing.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    public class FaceplateUserRelease
    {
        public FaceplateUserRelease()
        {
        }
    }
}
