/*
 * Adds shortcut overloads to attachment services. Each one forwards to the service's
 * UsingContentStreamAsync with the guid, access mode and cancellation token. It either adapts the
 * callback or copies the opened stream into the caller's output stream.
 */
using Ralronix.Domain.Common.Entities;
using Ralronix.Domain.Interface.Interfaces;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ralronix.Domain.Common.Interfaces
{
  public static class IAttachmentServiceExtensions
  {
    /// <summary>
    /// 1048576 bytes, or 1024 × 1024, passed as the CopyToAsync buffer size.
    /// </summary>
    public const int DefaultStreamBufferSize = 1048576;

    public static async Task UsingContentStreamAsync(this IAttachmentService service, Guid guid, FileAccess fileAccess,
                                               Func<Stream, Task> context,
                                               CancellationToken ct = default)
    {
      // The wrapper drops the token the service supplies, so context cannot see it.
      await service.UsingContentStreamAsync(guid, fileAccess,
        async (stream, _) => await context(stream), ct);
    }

    public static async Task CopyAttachmentToStreamAsync(this IAttachmentService service, Guid guid, Stream outputStream, CancellationToken ct = default)
    {
      await service.UsingContentStreamAsync(guid, FileAccess.Read, async (stream, ct1) =>
        await stream.CopyToAsync(outputStream, DefaultStreamBufferSize, ct1), ct);
    }

    public static async Task CopyAttachmentToStreamAsync<ContextT, EntityT, EditedByT>(this IAttachmentService<ContextT, EntityT, EditedByT> service, Guid guid, Stream outputStream, CancellationToken ct = default)
      where EntityT : class, IAttachmentEntity<EditedByT>
    {
      // The explicit cast picks the non-generic overload; it throws InvalidCastException if the
      // instance does not implement IAttachmentService.
      await ((IAttachmentService)service).UsingContentStreamAsync(guid, FileAccess.Read, async (stream, ct1) =>
        await stream.CopyToAsync(outputStream, DefaultStreamBufferSize, ct1), ct);
    }
  }
}
