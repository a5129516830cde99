/*
 * Plain data contract of scheduling fields using auto-properties: unlike the other models here it
 * raises no change notifications and does no equality checks, and its non-nullable ints and
 * DateTimes default to 0 and DateTime.MinValue when unset.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Rezolve
{
    [DataContract]
    public class EngineScheduler
    {
        [DataMember]
        public int IdEngineSchedule { get; set; }
        [DataMember]
        public int IdProject { get; set; }
        [DataMember]
        public int? RunInterval { get; set; }
        [DataMember]
        public bool IsScheduled { get; set; }
        [DataMember]
        public DateTime? LastRun { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime CreatedTimestamp { get; set; }
        [DataMember]
        public int EditedBy { get; set; }
        [DataMember]
        public DateTime EditedTimestamp { get; set; }
    }
}
