/*
 * Lists the standard directories a file system exposes: app data, cache, pictures, temp and
 * downloads.
 */
namespace Quaveno.Mobile.Platform.IO
{
    public interface IFileSystem
    {
        IDirectory AppData { get; }
        IDirectory Cache { get; }
        IDirectory Pictures { get; }
        IDirectory Temp { get; }
        IDirectory Downloads { get; }
    }
}
