using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// InstallationLocal work permit information
    /// </summary>
    [DataContract]
    public class InstallationLocalWorkPermit: IDescribedItem
    {

        /// <summary>
        /// Work permit ID
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Work permit name
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// Work permit decription
        /// </summary>
        [DataMember(Order =3)]
        public string Description { get; set; }

        /// <summary>
        /// ID for the location of permit owner/holder
        /// </summary>
        [DataMember(Order =4)]
        public int? LocationID { get; set; }

        /// <summary>
        /// Location of permit owner/holder
        /// </summary>
        [DataMember(Order =5)]
        public Location Location { get; set; }
    }
}
