/*
 * Models a status entry of type NoteStatusType with a comment and last-edit data; unlike the other
 * models here, it carries no DataContract attributes. Every setter skips both the assignment and
 * OnPropertyChanged when the value is equal, using ordinal comparison for strings and tick
 * comparison for the timestamp.
 */
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Logbook {
    public class NoteStatus : DataValidatingModel {
        int _id;
        int _subjectId;
        NoteStatusType _statusType;
        string _comment;
        int _editedBy;
        string _editedByName;
        System.DateTime _editedTimestamp;

        public int ID {
            get => _id;
            set {
                if (_id==value) return;
                _id=value;
                OnPropertyChanged();
            }
        }
        public int SubjectID {
            get => _subjectId;
            set {
                if (_subjectId==value) return;
                _subjectId=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Enums compare by underlying value, so assigning a cast number equal to the current
        /// status is ignored.
        /// </summary>
        public NoteStatusType StatusType {
            get => _statusType;
            set {
                if (_statusType==value) return;
                _statusType=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// MaxLength(250) is only metadata for whatever validation reads it; the setter below
        /// stores a 251-character comment unchanged.
        /// </summary>
        [MaxLength(250)]
        public string Comment {
            get => _comment;
            set {
                if (string.Equals(_comment,value, System.StringComparison.Ordinal)) return;
                _comment=value;
                OnPropertyChanged();
            }
        }

        public int EditedBy {
            get => _editedBy;
            set {
                if (_editedBy==value) return;
                _editedBy=value;
                OnPropertyChanged();
            }
        }

        public string EditedByName {
            get => _editedByName;
            set {
                if (string.Equals(_editedByName,value, System.StringComparison.Ordinal)) return;
                _editedByName=value;
                OnPropertyChanged();
            }
        }

        public System.DateTime EditedTimestamp {
            get => _editedTimestamp;
            set {
                // This equality ignores DateTime.Kind, so setting the same ticks again with
                // another Kind leaves the stored Kind as it was.
                if (System.DateTime.Equals(_editedTimestamp,value)) return;
                _editedTimestamp=value;
                OnPropertyChanged();
            }
        }
    }
}
