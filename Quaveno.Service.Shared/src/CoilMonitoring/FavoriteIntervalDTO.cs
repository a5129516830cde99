/*
 * A serializable, validating record of a named interval tied to a subject ID, carrying comments
 * and last-edit details. Its start and end are of a caller-chosen type T. Each setter compares the
 * incoming value with its backing field, returns when they match, and otherwise stores it and
 * raises OnPropertyChanged with the property name. Display attributes take their labels from
 * resource classes. Clone builds a new instance from the current values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// T is unconstrained, so it may be a value type such as DateTime, a nullable type or a
    /// reference type. StartAt and FinishAt are set independently of each other.
    /// </summary>
    [DataContract]
    public class FavoriteIntervalDTO<T> : DataValidatingModel, IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, IName
    {
        #region Private fields

        /// <summary>
        /// Represents a ID property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        /// <summary>
        /// Represents a SubjectID property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int subjectID;

        /// <summary>
        /// Represents a Name property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        /// <summary>
        /// Represents a Comments property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string comments;

        /// <summary>
        /// Holds the default of T until set: 0 for T = int, null for a reference or nullable type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private T startAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private T finishAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        [Required]
        public int SubjectID
        {
            get { return subjectID; }
            set
            {
                if (subjectID == value)
                    return;
                subjectID = value;
                OnPropertyChanged("SubjectID");
            }
        }


        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(200)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name
        {
            get { return name; }
            set
            {
                // The attributes require Name to be non-empty, not whitespace-only and at most 200
                // characters. The ordinal check treats only an exact character match as unchanged.
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;
                name = value;
                OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        [DataMember]
        [MaxLength(1000)]
        [Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        public string Comments
        {
            get { return comments; }
            set
            {
                // Comments may be null or empty, but the attribute limits them to 1000 characters.
                if (string.Equals(comments, value, StringComparison.Ordinal))
                    return;
                comments = value;
                OnPropertyChanged(nameof(Comments));
            }
        }


        [DataMember]
        [Display(Name = nameof(Strings.StartAt), ResourceType = typeof(Strings))]
        public T StartAt
        {
            get { return startAt; }
            set
            {
                // Static object.Equals handles null on either side and then uses T's own Equals.
                // For T = DateTime, two equal instants skip the event; for a reference type
                // without an Equals override, only the same instance counts as equal.
                if (Equals(startAt, value))
                    return;
                startAt = value;
                OnPropertyChanged(nameof(StartAt));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.FinishAt), ResourceType = typeof(Strings))]
        public T FinishAt
        {
            get { return finishAt; }
            set
            {
                if (Equals(finishAt, value))
                    return;
                finishAt = value;
                OnPropertyChanged(nameof(FinishAt));
            }
        }

        /// <summary>
        ///  Gets or sets the EditedBy.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(GalraTec.Strings.EditedBy), ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy == value)
                    return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        [Display(Name = nameof(GalraTec.Strings.EditedTimestamp), ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                if (editedTimestamp == value)
                    return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion Public Properties

        /// <summary>
        /// Gets a clone of the instance.
        /// </summary>
        public FavoriteIntervalDTO<T> Clone()
        {
            // The object initializer runs each setter on the new instance, so properties that
            // differ from their defaults raise change events on the copy, not on this instance.
            // The copy is shallow: when T is a reference type, StartAt and FinishAt refer to the
            // same objects as the source. UniqueIdentifier is copied as well, so source and copy
            // report the same value.
            return new FavoriteIntervalDTO<T>
            {
                ID = ID,
                SubjectID = SubjectID,
                Name = Name,
                Comments = Comments,
                StartAt = StartAt,
                FinishAt = FinishAt,
                EditedBy = EditedBy,
                EditedTimestamp = EditedTimestamp,
                UniqueIdentifier = UniqueIdentifier
            };
        }
    }
}
