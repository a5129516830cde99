/*
 * Groups notifications under one installation local as a data contract. It holds the local's code
 * and description, and the texts and descriptions for object type, location, operational area,
 * criticality, catalog and category. It also holds a list of NotificationDetails entries. These
 * are plain auto-properties with no change notifications, ordered 1 to 14 by DataMember Order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class NotificationsByInstallationLocal
    {
        [DataMember(Order=1)]
        public string InstallationLocal { get; set; }
        [DataMember(Order=2)]
        public string InstallationLocalDescription { get; set; }
        [DataMember(Order=3)]
        public string ObjectType { get; set; }
        /// <summary>
        /// A plain string, not the Location class of this namespace.
        /// </summary>
        [DataMember(Order=4)]
        public string Location { get; set; }
        [DataMember(Order=5)]
        public string OperationalArea { get; set; }
        [DataMember(Order=6)]
        public string Criticality { get; set; }
        [DataMember(Order=7)]
        public string Catalog { get; set; }
        [DataMember(Order=8)]
        public string Category { get; set; }
        [DataMember(Order=9)]
        public string CategoryDescription { get; set; }
        [DataMember(Order=10)]
        public string ObjectTypeDescription { get; set; }
        [DataMember(Order=11)]
        public string LocationDescription { get; set; }
        [DataMember(Order=12)]
        public string OperationalAreaDescription { get; set; }
        [DataMember(Order=13)]
        public string CatalogDescription { get; set; }
        /// <summary>
        /// No initializer, so the list is null until assigned; code reading it needs to handle null
        /// as well as an empty list.
        /// </summary>
        [DataMember(Order=14)]
        public List<NotificationDetails> Notifications { get; set; }
    }
}
