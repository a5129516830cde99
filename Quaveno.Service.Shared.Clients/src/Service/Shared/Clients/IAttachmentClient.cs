/*
 * Declares a Refit HTTP client that lists, deletes, uploads and downloads attachments. Each call
 * is addressed by an AttachmentEntity route segment plus either a subject id or an attachment
 * Guid. Metadata goes out and comes back as AttachmentDTO, and file bytes travel as Streams.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Refit;

namespace Quaveno.Service.Shared.Clients
{
    [Api("api/attachments")]
    public interface IAttachmentClient
    {
        /// <summary>
        /// Refit fills {entity} and {subjectId} from the parameters with the same names.
        /// </summary>
        [Get("/{entity}/{subjectId}")]
        Task<ICollection<AttachmentDTO>> GetAttachmentsAsync(AttachmentEntity entity, int subjectId, CancellationToken token = default);

        /// <summary>
        /// CollectionFormat.Multi repeats the key for each element, for example ids=a&amp;ids=b.
        /// </summary>
        [Delete("/{entity}")]
        Task DeleteAttachmentsAsync(AttachmentEntity entity, [Query(CollectionFormat.Multi)] Guid[] ids, CancellationToken token = default);

        /// <summary>
        /// Body(false) sends content unbuffered as the request body.
        /// </summary>
        [Post("/{entity}")]
        Task<AttachmentDTO> SaveAttachmentAsync(AttachmentEntity entity, AttachmentDTO info, [Body(false)] Stream content, CancellationToken token = default);

        /// <summary>
        /// The returned Stream is the response body, and the caller disposes it.
        /// </summary>
        [Get("/{entity}/{id}/content")]
        Task<Stream> GetAttachmentContentAsync(AttachmentEntity entity, Guid id, CancellationToken token = default);

        [Get("/{entity}/{id}/preview")]
        Task<Stream> GetAttachmentPreviewAsync(AttachmentEntity entity, Guid id, CancellationToken token = default);
    }
}
