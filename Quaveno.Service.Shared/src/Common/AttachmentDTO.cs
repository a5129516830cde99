/*
 * Serializable attachment record carrying identity, subject link, editor details, file name and
 * size, and optional raw content, with change notification on every settable property. Each setter
 * returns early when the new value equals the stored one; otherwise it stores the value and raises
 * the inherited OnPropertyChanged, so listeners see only real changes. The DataMember orders fix
 * the serialized member sequence, and the inherited validation checks the Required and MaxLength
 * limits on Description and Filename. FileExtension has no field of its own and is recomputed from
 * Filename on each read, which is why the Filename setter announces both names.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// DTO Class for attachment object serializable to/from Json to be exposed as API
    /// </summary>
    [DataContract]
    public class AttachmentDTO : DataValidatingModel, IAttachment
    {
        #region Private Fields

        private Guid id;
        private int editedBy;
        private DateTime editedTimestamp;
        private string editedByName;
        private int subjectID;
        private string description;
        private string filename;
        private int? fileByteLength;
        private bool editedByCurrentUser;
        private AttachmentEntity subjectType;
        private bool? editedBySubjectOwner;
        private string path;
        /// <summary>
        /// Holds the caller's array itself: the setter assigns the reference, so later edits to
        /// that array show through this property.
        /// </summary>
        private byte[] fileContent;

        #endregion Private Fields

        #region Public Properties

        [DataMember(Order = 1)]
        public Guid ID
        {
            get
            {
                return id;
            }
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(this.ID));
            }
        }

        [DataMember(Order = 2)]
        public int EditedBy
        {
            get
            {
                return editedBy;
            }
            set
            {
                if (editedBy == value)
                    return;

                editedBy = value;
                OnPropertyChanged(nameof(this.EditedBy));
            }
        }

        [DataMember(Order = 3)]
        public DateTime EditedTimestamp
        {
            get
            {
                return editedTimestamp;
            }
            set
            {
                // DateTime.Equals compares tick counts only, so a value that differs just in Kind
                // (local versus UTC with the same ticks) counts as unchanged and is not stored.
                if (DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

        [DataMember(Order = 4)]
        public string EditedByName
        {
            get
            {
                return editedByName;
            }
            set
            {
                // String == compares contents ordinally, so a new string with the same characters
                // raises nothing, while null and empty count as different.
                if (editedByName == value)
                    return;

                editedByName = value;
                OnPropertyChanged(nameof(this.EditedByName));
            }
        }

        [DataMember(Order = 5)]
        public int SubjectID
        {
            get
            {
                return subjectID;
            }
            set
            {
                if (subjectID == value)
                    return;

                subjectID = value;
                OnPropertyChanged(nameof(this.SubjectID));
            }
        }

        /// <summary>
        /// IsRequired makes the member mandatory in the serialized payload, which is a separate
        /// check from the Required and MaxLength validation; for example, a 51-character
        /// description deserializes but fails MaxLength(50).
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        [Required, MaxLength(50)]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (description == value)
                    return;

                description = value;
                OnPropertyChanged(nameof(this.Description));
            }
        }

        [DataMember(Order = 7, IsRequired = true)]
        [Required, MaxLength(255)]
        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                if (filename == value)
                    return;

                filename = value;
                // FileExtension is derived from the filename, so its change is announced too; both
                // notifications fire only when the filename really changed.
                OnPropertyChanged(nameof(this.FileExtension));
                OnPropertyChanged(nameof(this.Filename));
            }
        }

        /// <summary>
        /// The member must be present when deserializing, but because it is nullable it may still
        /// carry null, which ToString prints as an empty size.
        /// </summary>
        [DataMember(Order = 8, IsRequired = true)]
        public int? FileByteLength
        {
            get
            {
                return fileByteLength;
            }
            set
            {
                // Lifted comparison: null equals null, and null never equals a number, so
                // switching between null and 0 does raise a change.
                if (fileByteLength == value)
                    return;

                fileByteLength = value;
                OnPropertyChanged(nameof(this.FileByteLength));
            }
        }

        [DataMember(Order = 9)]
        public bool EditedByCurrentUser
        {
            get
            {
                return editedByCurrentUser;
            }
            set
            {
                if (editedByCurrentUser == value)
                    return;

                editedByCurrentUser = value;
                OnPropertyChanged(nameof(this.EditedByCurrentUser));
            }
        }

        [DataMember(Order = 10)]
        public AttachmentEntity SubjectType
        {
            get
            {
                return subjectType;
            }
            set
            {
                if (subjectType == value)
                    return;

                subjectType = value;
                OnPropertyChanged(nameof(this.SubjectType));
            }
        }

        [DataMember(Order = 11)]
        public bool? EditedBySubjectOwner
        {
            get
            {
                return editedBySubjectOwner;
            }
            set
            {
                if (editedBySubjectOwner == value)
                    return;

                editedBySubjectOwner = value;
                OnPropertyChanged(nameof(this.EditedBySubjectOwner));
            }
        }

        [DataMember(Order = 12)]
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                if (path == value)
                    return;

                path = value;
                OnPropertyChanged(nameof(this.Path));
            }
        }

        /// <summary>
        /// Content of file
        /// </summary>
        [Obsolete("Remove As of '24 SEP 2019' use the api/attachment api"), DataMember(Order = 13)]
        public byte[] FileContent
        {
            get
            {
                return fileContent;
            }
            set
            {
                // For arrays, == is reference equality, so assigning a different array with
                // identical bytes still counts as a change, while the same array altered in place
                // does not.
                if (fileContent == value)
                    return;

                fileContent = value;
                OnPropertyChanged(nameof(this.FileContent));
            }
        }

        /// <summary>
        /// Read Only property only returns the extension of file name. Not considers the file name can contain more than one extension
        /// </summary>
        public string FileExtension
        {
            get
            {
                // Takes the text after the last dot, lower-cases it and prefixes a dot:
                // "Report.Final.PDF" gives ".pdf", a name with no dot like "readme" gives
                // ".readme", and a null or empty filename gives just ".".
                return "." + this.Filename?.Split('.').LastOrDefault()?.ToLowerInvariant();
            }
        }

        #endregion Public Properties

        public override string ToString()
        {
            // Doubled braces produce literal braces in the interpolated string; a null
            // Description, Filename or FileByteLength appears as empty text, and FileContent is
            // left out of the summary.
            return $"{{ID: '{ID}', Description: '{Description}', FileByteLength: {FileByteLength}, SubjectType: '{SubjectType}', Filename: '{Filename}', EditedTimestamp: '{EditedTimestamp}'}}";
        }


    }
}
