/*
 * Pairs a schedule detail ID with a flag saying whether that detail has feedback, serialized in
 * that order.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    [DataContract]
    public class ScheduleDetailFeedbackDTO
    {
        [DataMember(Order = 1)]
        public int ScheduleDetailID { get; set; }

        [DataMember(Order = 2)]
        public bool HasFeedback { get; set; }
    }
}
