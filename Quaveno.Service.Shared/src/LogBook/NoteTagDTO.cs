/*
 * Carries the link between a note and a tag as a data contract, together with the tag's name, the
 * link's content text and who last edited it. All setters follow one pattern: return when the new
 * value equals the stored one, otherwise store it and call OnPropertyChanged, so listeners see
 * only real changes.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Logbook {
    [DataContract]
    public class NoteTagDTO : DataValidatingModel {
        int _noteTagId;
        int _noteId;
        int _tagId;
        string _tagName;
        string _content;
        string _editedByName;
        DateTime _editedTimestamp;

        [DataMember]
        public int NoteTagID {
            get => _noteTagId;
            set {
                if (_noteTagId==value) return;
                _noteTagId=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public int NoteID {
            get => _noteId;
            set {
                if (_noteId==value) return;
                _noteId=value;
                OnPropertyChanged();
            }
        }
        [DataMember]
        public int TagID {
            get => _tagId;
            set {
                if (_tagId==value) return;
                _tagId=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string TagName {
            get => _tagName;
            set {
                if (string.Equals(_tagName,value, StringComparison.Ordinal)) return;
                _tagName=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string Content {
            get => _content;
            set {
                // The ordinal check treats changing "abc" to "ABC" as a change and notifies.
                // Changing null to an empty string is also a change, since null and "" are not
                // equal.
                if (string.Equals(_content,value, StringComparison.Ordinal)) return;
                _content=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string EditedByName {
            get => _editedByName;
            set {
                if (string.Equals(_editedByName,value, StringComparison.Ordinal)) return;
                _editedByName=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public DateTime EditedTimestamp {
            get => _editedTimestamp;
            set {
                // Only ticks are compared, so a difference in Kind alone is ignored and the old
                // value is kept.
                if (DateTime.Equals(_editedTimestamp,value)) return;
                _editedTimestamp=value;
                OnPropertyChanged();
            }
        }
    }
}
