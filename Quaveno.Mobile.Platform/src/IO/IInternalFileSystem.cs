/*
 * Internal storage view that redeclares the IFileSystem directories, adds an assets directory and
 * opens named assets synchronously as streams.
 */
using System.IO;

namespace Quaveno.Mobile.Platform.IO
{
    public interface IInternalFileSystem : IFileSystem
    {
        IDirectory AppData { get; }
        IDirectory Cache { get; }
        IDirectory Pictures { get; }
        IDirectory Temp { get; }
        IDirectory Downloads { get; }
        IDirectory AssetsPath { get; }
        Stream OpenAsset(string assetName);
    }
}
