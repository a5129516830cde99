using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Equipment snapshot for one route entry, sent to clients working offline.
    /// </summary>
    [DataContract]
    public class OfflineRouteEquipmentDto
    {
        /// <summary>
        /// Unique identifier of <see cref="OfflineRouteEquipmentDto"/>
        /// </summary>
        [DataMember]
        public int RouteEquipementId { get; set; }
        /// <summary>
        /// Gets or sets the CheckList ID.
        /// </summary>
        [DataMember]
        public int CheckListId { get; set; }
        /// <summary>
        /// Installation local ID of the <see cref="OfflineRouteEquipmentDto"/>.
        /// </summary>
        [DataMember]
        public int InstallationLocalId { get; set; }
        /// <summary>
        /// Gets or sets the CheckList name.
        /// </summary>
        [DataMember]
        public string CheckListName { get; set; }
        /// <summary>
        /// Gets or sets the CheckList description.
        /// </summary>
        [DataMember]
        public string CheckListDescription { get; set; }
        /// <summary>
        /// Gets or sets the criticality factor.
        /// </summary>
        [DataMember]
        public float CriticalityFactor { get; set; }
        /// <summary>
        /// Gets or sets NotificationCount
        /// </summary>
        [DataMember]
        public int NotificationCount { get; set; }
        /// <summary>
        /// Gets or sets WorkOrderCount
        /// </summary>
        [DataMember]
        public int WorkOrderCount { get; set; }
        /// <summary>
        /// Gets or sets OpenNotificationCount
        /// </summary>
        [DataMember]
        public int OpenNotificationCount { get; set; }
        /// <summary>
        /// Gets or sets OpenWorkOrderCount
        /// </summary>
        [DataMember]
        public int OpenWorkOrderCount { get; set; }
        /// <summary>
        /// Gets or sets OnlyPermissionView
        /// </summary>
        [DataMember]
        public bool OnlyPermissionView { get; set; }
        /// <summary>
        /// Gets or sets Modified Timestamp
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets or sets RiskCriteria
        /// </summary>
        [DataMember]
        public float RiskCriteria { get; set; }

        /// <summary>
        /// Declared without a summary, but serialized like the other members.
        /// </summary>
        [DataMember] public bool HasNotificationType { get; set; }
    }
}
