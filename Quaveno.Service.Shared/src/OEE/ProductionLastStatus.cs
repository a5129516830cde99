using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// The MPA_ProductionLastStatus class.
    /// </summary>
    [DataContract]
    public class ProductionLastStatus
    {
        /// <summary>
        /// Gets or sets the mill identifier.
        /// </summary>
        [DataMember]
        public int MillID { get; set; }

        /// <summary>
        /// Gets or sets the mill name.
        /// </summary>
        [DataMember]
        public string MillName { get; set; }

        /// <summary>
        /// Gets or sets the tag identifier.
        /// </summary>
        /// <value>
        /// The tag identifier.
        /// </value>
        [DataMember]
        public int TagID { get; set; }

        /// <summary>
        /// Gets or sets the tag name.
        /// </summary>
        [DataMember]
        public string TagName { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the availability.
        /// </summary>
        [DataMember]
        public float? Availability { get; set; }

        /// <summary>
        /// Gets or sets the performance.
        /// </summary>
        [DataMember]
        public float? Performance { get; set; }
    }
}
