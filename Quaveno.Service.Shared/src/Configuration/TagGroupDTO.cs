/*
 * Holds one group assignment with a rating and an editor stamp as a serializable, change-notifying
 * record. Each setter notifies by property name only when the value differs, and the related
 * GroupDTO is kept in memory alongside its GroupID.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TagGroupDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _GroupID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _Rating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GroupDTO _Group;

        [DataMember]
        public int ID { get => _ID; set { if (_ID == value) return; _ID = value; this.OnPropertyChanged("ID"); } }
        [DataMember]
        public int GroupID { get => _GroupID; set { if (_GroupID == value) return; _GroupID = value; this.OnPropertyChanged("GroupID"); } }
        /// <summary>
        /// Rating compares with ==, under which NaN never equals NaN, so assigning NaN over NaN
        /// still notifies, unlike the Nullable.Equals checks on double? values in
        /// TagCauseEffectDTO.
        /// </summary>
        [DataMember]
        public double Rating { get => _Rating; set { if (_Rating == value) return; _Rating = value; this.OnPropertyChanged("Rating"); } }
        [DataMember]
        public int EditedBy { get => _EditedBy; set { if (_EditedBy == value) return; _EditedBy = value; this.OnPropertyChanged("EditedBy"); } }
        [DataMember]
        public DateTime EditedTimestamp { get => _EditedTimestamp; set { if (DateTime.Equals(_EditedTimestamp,value)) return; _EditedTimestamp = value; this.OnPropertyChanged("EditedTimestamp"); } }
        /// <summary>
        /// Group is excluded from serialization, so a deserialized copy has Group null and only
        /// GroupID carries the link. The static Equals treats two nulls as equal and otherwise
        /// defers to GroupDTO's own Equals.
        /// </summary>
        [IgnoreDataMember]
        public GroupDTO Group { get => _Group; set { if (Equals(_Group, value)) return; _Group = value; this.OnPropertyChanged("Group"); } }
    }
}
