/*
 * Serializable record linking a schedule detail to a dimension by their integer IDs, and recording
 * who last edited the link and when.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
   /// <summary>
   /// With DataContract, only properties marked DataMember are serialized, so a new property needs
   /// that attribute to travel.
   /// </summary>
   [DataContract]
   public class ScheduleDetailDimension
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int ScheduleDetailId { get; set; }
        [DataMember]
        public int DimensionId { get; set; }

        [DataMember]
        public string EditedByName { get; set; }
        [DataMember]
        public DateTime EditedTimestap { get; set; }
        [DataMember]
        public int EditedBy { get; set; }
    }

}
