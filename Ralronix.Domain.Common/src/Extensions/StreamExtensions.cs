/*
 * Copies a stream, or the stream a task produces, into a new byte array through a MemoryStream,
 * and wraps a byte array in a stream for a callback.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ralronix.Domain.Common.Extensions
{
    public static class StreamExtensions
    {
        /// <summary>
        /// Awaits the task and then copies from the stream's current position; this method does not
        /// dispose the source stream.
        /// </summary>
        public static async Task<byte[]> ToArrayAsync<T>(this Task<T> task)
            where T : Stream
        {
            var stream = await task;
            using (var ms = new MemoryStream())
            {
                await stream.CopyToAsync(ms);
                return ms.ToArray();
            }
        }

        public static byte[] ToArray(this Stream stream, int bufferSize = 81920)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms, bufferSize);
                return ms.ToArray();
            }
        }

        public static async Task<byte[]> ToArray(this Stream stream, int bufferSize = 81920, CancellationToken ct = default(CancellationToken))
        {
            using (var ms = new MemoryStream())
            {
                await stream.CopyToAsync(ms, bufferSize, ct);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The stream is disposed as soon as func returns, so func must finish reading before it
        /// returns.
        /// </summary>
        public static T UsingStream<T>(this byte[] bytes, Func<Stream, T> func)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return func(stream);
            }
        }
    }
}
