/*
 * Copies one stream into another in buffer-sized chunks and reports the running byte total after
 * each write.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.IO
{
    public static class Extensions
    {
        public static async Task CopyToAsync(this Stream fromStream, Stream toStream, System.IProgress<long> progress,
            int bufferSize = 4096, CancellationToken ct = default(CancellationToken))
        {
            var buffer = new byte[bufferSize];
            long totalRead = 0;
            int bytesRead;

            // The loop ends when ReadAsync returns 0 at end of stream. For example, 10000 bytes
            // with the 4096 default report 4096, 8192 and then 10000.
            while ((bytesRead = await fromStream.ReadAsync(buffer, 0, buffer.Length, ct)) != 0)
            {
                await toStream.WriteAsync(buffer, 0, bytesRead, ct);

                totalRead += bytesRead;
                // Report is called on every chunk with no null check, so progress must be
                // supplied.
                progress.Report(totalRead);
            }
        }
    }
}
