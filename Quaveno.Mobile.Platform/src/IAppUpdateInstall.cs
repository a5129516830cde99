/*
 * Declares a platform hook that installs an update from a file path.
 */
namespace Quaveno.Mobile.Platform
{
    public interface IAppUpdateInstall
    {
        void InstallFile(string filePath);
    }
}
