/*
 * Shape of a stored attachment row, typed by the editor's identity; the get-only column properties
 * name the ID, subject and content columns, and FileByteLength may be null.
 */
using System;

namespace Ralronix.Domain.Common.Interfaces
{
    public interface IAttachmentEntity<EditedByT>
    {
        Guid ID { get; set; }

        int SubjectID { get; set; }

        EditedByT EditedBy { get; set; }

        DateTime EditedTimestamp { get; set; }

        string Description { get; set; }

        string Filename { get; set; }

        int? FileByteLength { get; set; }

        byte[] FileContent { get; set; }

        string IdColumn { get; }

        string SubjectIdColumn { get; }

        string FileContentColumn { get; }
    }
}
