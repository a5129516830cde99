/*
 * Holds one editable keyword record tied to a subject, with its last editor, edit time and
 * archived flag, for data-bound use. Each property setter compares the new value with the stored
 * one and returns early when they match. As a result, OnPropertyChanged from DataValidatingModel
 * fires only on an actual change, and always with the property's own name.
 */
using Ralronix.Domain.Common;
using System;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Represnet a keyword model
    /// </summary>
    public class Keyword : DataValidatingModel
    {
        /// <summary>
        /// The shown code sets the backing fields only through the properties below, so assigning a
        /// field directly would skip change notification.
        /// </summary>
        private int id;
        private int keywordID;
        private string keywordName;
        private int subjectID;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        private bool isArchived;

        /// <summary>
        /// Id the change package
        /// </summary>
        public virtual int ID
        {
            get => id;
            set
            {
                // Setting the same ID again is a no-op: the field is not written and no
                // notification is raised.
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        /// <summary>
        /// Id of the keyword
        /// </summary>
        public virtual int KeywordID
        {
            get => keywordID;
            set
            {
                if (keywordID == value) return;
                keywordID = value;
                OnPropertyChanged(nameof(KeywordID));
            }
        }
        /// <summary>
        /// Name of the keyword
        /// </summary>
        public virtual string KeywordName
        {
            get => keywordName;
            set
            {
                // Ordinal comparison is case-sensitive, so renaming "tag" to "Tag" counts as a
                // change and raises the event, while two nulls compare equal.
                if (string.Equals(keywordName, value, StringComparison.Ordinal)) return;
                keywordName = value;
                OnPropertyChanged(nameof(KeywordName));
            }
        }
        /// <summary>
        /// Id of the subject
        /// </summary>
        public virtual int SubjectID
        {
            get => subjectID;
            set
            {
                if (subjectID == value) return;
                subjectID = value;
                OnPropertyChanged(nameof(SubjectID));
            }
        }
        /// <summary>
        /// Numeric editor value kept alongside EditedByName. The two setters are independent, so
        /// nothing here keeps them consistent.
        /// </summary>
        public virtual int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        public virtual string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        /// <summary>
        /// Date of the edition
        /// </summary>
        public virtual DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so changing just the Kind of an otherwise
                // equal timestamp raises no event.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        public virtual bool IsArchived
        {
            get => isArchived;
            set
            {
                if (isArchived == value) return;
                isArchived = value;
                OnPropertyChanged(nameof(IsArchived));
            }
        }

    }
}
