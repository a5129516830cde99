/*
 * Adds helpers on top of IFile: copying onto another IFile and writing a whole byte array.
 */
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Platform.IO
{
    public static class IFileExtensions
    {
        public static async Task<IFile> CopyToAsync(this IFile source, IFile destination, CancellationToken ct = default(CancellationToken))
        {
            // Copies to the destination's Path, so only the destination's location is used, and
            // returns whatever IFile.CopyToAsync yields.
            return await source.CopyToAsync(destination.Path).IgnoreContext();
        }

        public static async Task WriteAllAsync(this IFile source, byte[] data, CancellationToken ct = default(CancellationToken))
        {
            // The using block disposes the write stream once the single write completes.
            using (var stream = await source.OpenWriteAsync())
            {
                await stream.WriteAsync(data, 0, data.Length);
            }
        }
    }
}
