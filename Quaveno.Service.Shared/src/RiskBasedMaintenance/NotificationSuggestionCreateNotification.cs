/*
 * Two serializable shapes for notification suggestions. The first carries a suggestion's
 * identifier, the notification text, its timestamp and its status, all marked Required. The second
 * carries a suggestion's descriptive work fields and has no validation attributes. Both use plain
 * auto-properties, so assigning a value raises no change notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class NotificationSuggestionCreateNotification
    {
        /// <summary>
        /// DataContract serialization includes only members marked DataMember, and DataAnnotations
        /// validation reads the Required attribute.
        /// </summary>
        [DataMember, Required]
        public int NotificationSuggestionID { get; set; }

        [DataMember, Required]
        public string Notification { get; set; }

        [DataMember, Required]
        public DateTime NotificationTimestamp { get; set; }

        [DataMember, Required]
        public string NotificationStatus { get; set; }
    }

    /// <summary>
    /// No member of this class is marked Required, so any string field may stay null and still
    /// serialize.
    /// </summary>
    [DataContract]
    public class NotificationSuggestionSimple
    {
        [DataMember]
        public int NotificationSuggestionID { get; set; }

        [DataMember]
        public string NotificationType { get; set; }

        [DataMember]
        public string InstallationLocal { get; set; }

        [DataMember]
        public string PlanningGroup { get; set; }

        [DataMember]
        public string WorkCenter { get; set; }

        [DataMember]
        public string WorkNoteTitle { get; set; }

        [DataMember]
        public string Priority { get; set; }

        [DataMember]
        public string Consequence { get; set; }

        [DataMember]
        public string Symptom { get; set; }

        [DataMember]
        public string WorkNoteDescription { get; set; }

        [DataMember]
        public string EditedBy { get; set; }
    }
}
