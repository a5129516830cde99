/*
 * Describes one recorded feedback entry of an inspection route as a flat serializable row. It
 * records the installation local, the checklist item and option chosen, whether attachments,
 * comments or a suggestion exist, and who edited it and when.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class InspectionHistoricalRouteFeedbackDetail
    {
        [DataMember(Order = 1)]
        public int RouteFeedbackDetailId { get; set; }
        [DataMember(Order = 2)]
        public int RouteFeedbackId { get; set; }
        [DataMember(Order = 3)]
        public string Group { get; set; }
        [DataMember(Order = 4)]
        public string Route { get; set; }
        [DataMember(Order = 5)]
        public int IdInstallationLocal { get; set; }
        /// <summary>
        /// This id and the option id are both nullable, so a row may name no item or no chosen
        /// option.
        /// </summary>
        [DataMember(Order = 6)]
        public int? IdCheckListItem { get; set; }
        [DataMember(Order = 7)]
        public int? IdCheckListOptionDetail { get; set; }
        [DataMember(Order = 8)]
        public bool HasAttachments { get; set; }
        [DataMember(Order = 9)]
        public bool HasComments { get; set; }
        [DataMember(Order = 10)]
        public bool HasSuggestion { get; set; }
        [DataMember(Order = 11)]
        public int EditedBy { get; set; }
        [DataMember(Order = 12)]
        public DateTime Timestamp { get; set; }
    }
}
