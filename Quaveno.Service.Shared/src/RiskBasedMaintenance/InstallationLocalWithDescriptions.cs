using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Serializable InstallationLocal with no read-only properties for 
    /// WPF DataGrid to show expanded InstallationLocal information
    /// </summary>
    public class InstallationLocalWithDescriptions
    {
        /// <summary>
        /// InstallationLocal primary key
        /// </summary>
        [DataMember]
        public string InstallationLocal { get; set; }

        /// <summary>
        /// InstallationLocal description
        /// </summary>
        [DataMember]
        public string InstallationLocalDescription { get; set; }

        /// <summary>
        /// Object type
        /// </summary>
        [DataMember]
        public string ObjectType { get; set; }

        /// <summary>
        /// Object type description
        /// </summary>
        [DataMember]
        public string ObjectTypeDescription { get; set; }

        /// <summary>
        /// InstallationLocal location
        /// </summary>
        [DataMember]
        public string Location { get; set; }

        /// <summary>
        /// InstallationLocal location description
        /// </summary>
        [DataMember]
        public string LocationDescription { get; set; }

        /// <summary>
        /// InstallationLocal operational area
        /// </summary>
        [DataMember]
        public string OperationalArea { get; set; }

        /// <summary>
        /// InstallationLocal operational area description
        /// </summary>
        [DataMember]
        public string OperationalAreaDescription { get; set; }

        /// <summary>
        /// InstallationLocal criticiality
        /// </summary>
        [DataMember]
        public string Criticality { get; set; }

        /// <summary>
        /// Customer InstallationLocal catalog
        /// </summary>
        [DataMember]
        public string Catalog { get; set; }

        /// <summary>
        /// InstallationLocal catalog description
        /// </summary>
        [DataMember]
        public string CatalogDescription { get; set; }

        /// <summary>
        /// Customer InstallationLocal category
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// InstallationLocal category description
        /// </summary>
        [DataMember]
        public string CategoryDescription { get; set; }
    }
}
