/*
 * Carries the fields for editing one feedback entry, namely its ID, new content, subject, parent
 * ID and edit timestamp, as plain auto-properties with no change notification.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class FeedbackEdit
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }
        [DataMember(Order = 2)]
        public DateTime EditedTimestamp { get; set; }
        [DataMember(Order = 3)]
        public int SubjectID { get; set; }
        [DataMember(Order = 4)]
        public string Content { get; set; }
        [DataMember(Order = 5)]
        public int ParentID { get; set; }
    }
}
