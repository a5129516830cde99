/*
 * Groups a list of work orders under one InstallationLocal value, together with its object type,
 * location, operational area, criticality, catalog and category fields and their descriptions, for
 * serialization.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Unlike the models above, these are plain auto-properties with no change notification and no
    /// validation attributes.
    /// </summary>
    [DataContract]
    public class WorkOrdersByInstallationLocal
    {
        /// <summary>
        /// Order fixes the member sequence for DataContractSerializer, so members serialize in the
        /// numbered order 1 to 14 instead of alphabetically. Renumbering changes the output order.
        /// </summary>
        [DataMember(Order = 1)]
        public string InstallationLocal { get; set; }
        [DataMember(Order = 2)]
        public string InstallationLocalDescription { get; set; }
        [DataMember(Order = 3)]
        public string ObjectType { get; set; }
        [DataMember(Order = 4)]
        public string Location { get; set; }
        [DataMember(Order = 5)]
        public string OperationalArea { get; set; }
        [DataMember(Order = 6)]
        public string Criticality { get; set; }
        [DataMember(Order = 7)]
        public string Catalog { get; set; }
        [DataMember(Order = 8)]
        public string Category { get; set; }
        [DataMember(Order = 9)]
        public string CategoryDescription { get; set; }
        [DataMember(Order = 10)]
        public string ObjectTypeDescription { get; set; }
        [DataMember(Order = 11)]
        public string LocationDescription { get; set; }
        [DataMember(Order = 12)]
        public string OperationalAreaDescription { get; set; }
        [DataMember(Order = 13)]
        public string CatalogDescription { get; set; }
        /// <summary>
        /// WorkOrders is null until it is assigned.
        /// </summary>
        [DataMember(Order = 14)]
        public System.Collections.Generic.List<WorkOrderDetail> WorkOrders { get; set; }
    }
}
