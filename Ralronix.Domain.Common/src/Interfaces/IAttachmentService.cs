using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Attachments;

namespace Ralronix.Domain.Common.Interfaces
{
    public interface IAttachmentService
    {
        /// <summary>
        /// Allows access to attachment content from an attachment identified by its Guid.
        /// </summary>
        /// <param name="context">User-defined method to process the contents of a stream</param>
        Task UsingContentStreamAsync(Guid guid, FileAccess fileAccess, Func<Stream, CancellationToken, Task> context,
            CancellationToken ct = default);

        /// <summary>
        /// This returns a count, so callers can compare it with guids.Length.
        /// </summary>
        Task<int> DeleteAsync(Guid[] guids, CancellationToken ct = default);

        Task<string> GetFilenameAsync(Guid guid, CancellationToken ct = default);

        Task<AttachmentDTO> GetAsync(Guid guid, CancellationToken ct = default);

        /// <summary>
        /// One attachment can be assigned to many log entries.
        /// </summary>
        Task<IEnumerable<AttachmentDTO>> GetAsync(int subjectId, CancellationToken ct = default);

        /// <summary>
        /// Saves an attachment in the database, loading all DTO properties.
        /// </summary>
        Task<Guid> SaveAsync(Attachment attachment, Stream contentStream = null, CancellationToken ct = default);
    }
}
