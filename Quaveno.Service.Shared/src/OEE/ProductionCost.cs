using Quaveno.Service.Shared.Configuration;

using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// The MPA_ProductionRawMaterial class.
    /// </summary>
    [DataContract]
    public class ProductionCost
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductionCost"/> class.
        /// </summary>
        public ProductionCost()
        {
            // Enabled is set in the constructor, so a new instance reports IsEnabled as true.
            this.IsEnabled = true;
        }

        /// <summary>
        /// Gets or sets the production raw material identifier.
        /// </summary>
        [DataMember]
        public int IdProductionRawMaterial { get; set; }

        /// <summary>
        /// Gets or sets the production identifier.
        /// </summary>
        [DataMember]
        public int IdProduction { get; set; }

        /// <summary>
        /// Gets or sets the tag raw material identifier.
        /// </summary>
        [DataMember]
        public int IdTagRawMaterial { get; set; }

        /// <summary>
        /// Gets or sets the raw material identifier.
        /// </summary>
        [DataMember]
        public int IdRawMaterial { get; set; }

        /// <summary>
        /// Gets or sets the tag information.
        /// </summary>
        [DataMember]
        public SimpleTagInfo Tag { get; set; }

        /// <summary>
        /// Gets or sets the impact.
        /// </summary>
        [DataMember]
        public float? Impact { get; set; }

        /// <summary>
        ///   <para>Gets or sets a boolean value indicating if the tag is enabled.</para>
        /// </summary>
        /// <value>
        ///   <c>true</c> if the tag is enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsEnabled { get; set; }
    }
}
