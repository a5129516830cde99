/*
 * Holds attachment metadata and optional file bytes, and converts implicitly from AttachmentDTO.
 */
using System;

namespace Quaveno.Service.Shared.Common.Attachments
{
    public class Attachment
    {
        public Guid ID { get; set; }
        public int SubjectID { get; set; }
        public int EditedBy { get; set; }
        public DateTime EditedTimestamp { get; set; }
        public string Description { get; set; }
        public string Filename { get; set; }
        public int? FileByteLength { get; set; }
        /// <summary>
        /// Filled from the DTO's EditedByCurrentUser.
        /// </summary>
        public bool UserOwns { get; set; }
        public bool? EditedBySubjectOwner { get; set; }
        public byte[] FileContent { get; set; }

        /// <summary>
        /// A null DTO converts to null. Otherwise the metadata fields are copied,
        /// EditedByCurrentUser becomes UserOwns, and FileContent is not assigned, so it stays null
        /// after conversion.
        /// </summary>
        public static implicit operator Attachment(AttachmentDTO attachment)
        {
            if (attachment == null) return null;

            return new Attachment()
            {
                ID = attachment.ID,
                SubjectID = attachment.SubjectID,
                EditedBy = attachment.EditedBy,
                EditedTimestamp = attachment.EditedTimestamp,
                Description = attachment.Description,
                Filename = attachment.Filename,
                FileByteLength = attachment.FileByteLength,
                UserOwns = attachment.EditedByCurrentUser,
                EditedBySubjectOwner = attachment.EditedBySubjectOwner
            };
        }
    }
}
