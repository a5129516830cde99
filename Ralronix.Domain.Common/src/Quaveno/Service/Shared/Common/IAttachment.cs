/*
 * Attachment metadata contract. FileExtension has no setter, and EditedBy is an integer paired
 * with the editor's EditedByName.
 */
using System;

namespace Quaveno.Service.Shared.Common
{
    public interface IAttachment
    {
        Guid ID { get; set; }
        string Description { get; set; }
        string Filename { get; set; }
        string FileExtension { get; }
        int? FileByteLength { get; set; }
        string Path { get; set; }
        int EditedBy { get; set; }
        string EditedByName { get; set; }
        DateTime EditedTimestamp { get; set; }
    }
}
