/*
 * A serializable attachment record whose DataMember order fixes the wire layout. Required and
 * MaxLength on Description and Filename are checked when the inherited ValidateProperties runs.
 * FileExtension and ToString are derived from the stored fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Common
{
    [DataContract]
    public class AttachmentDTO : DataValidatingModel, IAttachment, IEntity<Guid>
    {
        [DataMember(Order = 1)]
        public Guid ID { get; set; }

        [DataMember(Order = 2)]
        public int EditedBy { get; set; }

        [DataMember(Order = 3)]
        public DateTime EditedTimestamp { get; set; }

        [DataMember(Order = 4)]
        public string EditedByName { get; set; }

        [DataMember(Order = 5)]
        public int SubjectID { get; set; }

        /// <summary>
        /// Validation fails for a null description or one over 50 characters; Filename allows up to
        /// 255.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        [Required]
        [MaxLength(50)]
        public string Description { get; set; }

        [DataMember(Order = 7, IsRequired = true)]
        [Required]
        [MaxLength(255)]
        public string Filename { get; set; }

        /// <summary>
        /// IsRequired affects serialization only. Without a Required attribute, validation accepts
        /// a null length.
        /// </summary>
        [DataMember(Order = 8, IsRequired = true)]
        public int? FileByteLength { get; set; }

        [DataMember(Order = 9)]
        public bool EditedByCurrentUser { get; set; }

        [DataMember(Order = 10)]
        public AttachmentEntity SubjectType { get; set; }

        [DataMember(Order = 11)]
        public bool? EditedBySubjectOwner { get; set; }

        [DataMember(Order = 12)]
        public string Path { get; set; }
        [Obsolete("Remove As of '24 SEP 2019' use the api/attachment api")]
        [DataMember(Order = 13)]
        public byte[] FileContent { get; set;}

        /// <summary>
        /// The text after the last dot is lowercased and prefixed with a dot. "Report.PDF" gives
        /// ".pdf", "README" gives ".readme", and a null Filename gives ".".
        /// </summary>
        public string FileExtension => $".{Filename?.Split('.').LastOrDefault()?.ToLowerInvariant()}";

        /// <summary>
        /// FileContent, Path and the user fields are left out, so logging an attachment does not
        /// dump its bytes.
        /// </summary>
        public override string ToString() => $"{{ID: '{ID}', Description: '{Description}', FileByteLength: {FileByteLength}, SubjectType: '{SubjectType}', Filename: '{Filename}', EditedTimestamp: '{EditedTimestamp}'}}";
    }
}
