/*
 * Adds a Public directory to the standard locations declared by IFileSystem.
 */
namespace Quaveno.Mobile.Platform.IO
{
    public interface IExternalFileSystem : IFileSystem
    {
        IDirectory AppData { get; }
        IDirectory Cache { get; }
        IDirectory Pictures { get; }
        IDirectory Temp { get; }
        IDirectory Downloads { get; }
        IDirectory Public { get; }
    }
}
