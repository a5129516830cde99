/*
 * An attachment model that receives data from AttachmentDTO through an implicit conversion.
 */
using Ralronix.Domain.Common;
using System;

namespace Quaveno.Service.Shared.Common.Attachments
{
    public class Attachment : DataValidatingModel
    {
        public Guid ID { get; set; }
        public int SubjectID { get; set; }
        public int EditedBy { get; set; }
        public DateTime EditedTimestamp { get; set; }
        public string Description { get; set; }
        public string Filename { get; set; }
        public int? FileByteLength { get; set; }
        public bool UserOwns { get; set; }
        public bool? EditedBySubjectOwner { get; set; }
        public byte[] FileContent { get; set; }

        /// <summary>
        /// A null DTO converts to null. EditedByCurrentUser becomes UserOwns. FileContent, Path,
        /// EditedByName and SubjectType are not copied, and neither are stored errors or
        /// UniqueIdentifier, so the new instance gets a fresh identifier when first read.
        /// </summary>
        public static implicit operator Attachment(AttachmentDTO attachment)
        {
            if (attachment == null)
                return null;

            return new Attachment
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
