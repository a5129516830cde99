/*
 * Attachment record for a mining model, implementing IAttachment, that carries file bytes, file
 * name, description and editor details. It has no data-contract attributes, and only its
 * annotations limit Description to 50 characters and Filename to 255.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.DataMining
{
    public class MiningModelAttachmentDTO : IAttachment
    {
        public Guid ID { get; set; }

        public int SubjectID { get; set; }

        [Required]
        [MaxLength(50)]
        public string Description { get; set; }

        [Required]
        [MaxLength(255)]
        public string Filename { get; set; }

        public byte[] FileContent { get; set; }

        public int? FileByteLength { get; set; }

        public int EditedBy { get; set; }

        public string EditedByName { get; set; }

        public DateTime EditedTimestamp { get; set; }

        public string FileExtension { get; set; }

        public string Path { get; set; }
    }
}
