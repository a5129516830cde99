/*
 * Extends Keyword with a KeywordDTO reference. Its setter uses object.Equals, so two nulls, or
 * DTOs that compare equal, raise no change notification.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Logbook {
    [DataContract]
    public class NoteKeyword : Keyword {
        KeywordDTO _keyword;

        [DataMember]
        public KeywordDTO Keyword {
            get => _keyword;
            set {
                if (Equals(_keyword,value)) return;
                _keyword=value;
                OnPropertyChanged();
            }
        }
    }
}
