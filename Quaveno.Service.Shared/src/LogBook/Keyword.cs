/*
 * Holds one keyword record as a data-contract model: eight private fields back eight virtual
 * properties. Each setter returns early when the new value equals the stored one, and otherwise
 * stores it and calls OnPropertyChanged from DataValidatingModel. Because the properties are
 * virtual, a derived type such as NoteKeyword could override them and replace this
 * guard-then-notify pattern.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Logbook {
    [DataContract]
    public class Keyword : DataValidatingModel {
        int _id;
        int _keywordID;
        string _keywordName;
        int _subjectID;
        int _editedBy;
        string _editedByName;
        DateTime _editedTimestamp;
        bool _isArchived;

        [DataMember]
        public virtual int ID {
            get => _id;
            set {
                if (_id==value) return;
                _id=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual int KeywordID {
            get => _keywordID;
            set {
                if (_keywordID==value) return;
                _keywordID=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual string KeywordName {
            get => _keywordName;
            set {
                // Ordinal comparison treats "Pump" and "pump" as different, so a change in case
                // alone is stored and notified. Setting null over null counts as equal and is
                // ignored.
                if (string.Equals(_keywordName,value, StringComparison.Ordinal)) return;
                _keywordName=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual int SubjectID {
            get => _subjectID;
            set {
                if (_subjectID==value) return;
                _subjectID=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual int EditedBy {
            get => _editedBy;
            set {
                if (_editedBy==value) return;
                _editedBy=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual string EditedByName {
            get => _editedByName;
            set {
                if (string.Equals(_editedByName,value, StringComparison.Ordinal)) return;
                _editedByName=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual DateTime EditedTimestamp {
            get => _editedTimestamp;
            set {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind (Utc
                // versus Local at the same ticks) is treated as unchanged and is not stored.
                if (DateTime.Equals(_editedTimestamp,value)) return;
                _editedTimestamp=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public virtual bool IsArchived {
            get => _isArchived;
            set {
                if (_isArchived==value) return;
                _isArchived=value;
                OnPropertyChanged();
            }
        }
    }
}
